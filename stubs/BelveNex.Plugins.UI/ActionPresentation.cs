// Stand-in for the BelveNex host's plug-in UI SDK (assembly BelveNex.Plugins.UI). The host program is not rebuilt;
// this holds only what the plug-in calls.
using System.Drawing;

namespace BelveNex.Plugins.UI
{
    /// <summary>
    /// How the host shows an action: its icons at each size, the one in the action combo, and its vector drawing.
    /// </summary>
    public abstract class ActionPresentation
    {
        public abstract Icon ActionIcon16 { get; }

        public abstract Icon ActionIcon32 { get; }

        public abstract Icon ActionIcon48 { get; }

        public abstract Icon ActionIcon64 { get; }

        public abstract Icon ActionIconCombo { get; }

        public abstract string VectorDrawingBrush { get; }
    }
}
