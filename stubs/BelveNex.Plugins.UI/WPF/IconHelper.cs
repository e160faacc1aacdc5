// Stand-in for the BelveNex host's plug-in UI SDK (assembly BelveNex.Plugins.UI). The host program is not rebuilt;
// this holds only what the plug-in calls.
using System.Drawing;

namespace BelveNex.Plugins.UI.WPF
{
    /// <summary>
    /// Picks the image of an icon at one size.
    /// </summary>
    public static class IconHelper
    {
        public static Icon GetSize16(Icon icon)
        {
            return new Icon(icon, 16, 16);
        }

        public static Icon GetSize32(Icon icon)
        {
            return new Icon(icon, 32, 32);
        }

        public static Icon GetSize48(Icon icon)
        {
            return new Icon(icon, 48, 48);
        }

        public static Icon GetSize64(Icon icon)
        {
            return new Icon(icon, 64, 64);
        }
    }
}
