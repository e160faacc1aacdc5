// Stand-in for the BelveNex host's plug-in UI SDK (assembly BelveNex.Plugins.UI). The host program is not rebuilt;
// this holds only what the plug-in calls.
using System;

namespace BelveNex.Plugins.UI
{
    /// <summary>
    /// Marks a activity editor with the activity it presents.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ActivityPresentationAttribute : Attribute
    {
        public Type Presents { get; set; }
    }
}
