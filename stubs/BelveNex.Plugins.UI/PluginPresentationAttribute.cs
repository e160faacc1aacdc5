// Stand-in for the BelveNex host's plug-in UI SDK (assembly BelveNex.Plugins.UI). The host program is not rebuilt;
// this holds only what the plug-in calls.
using System;

namespace BelveNex.Plugins.UI
{
    /// <summary>
    /// Marks a plug-in presentation with the user interface it is shown in.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class PluginPresentationAttribute : Attribute
    {
        public Type Ui { get; set; }
    }
}
