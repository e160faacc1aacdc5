// Stand-in for the BelveNex host's plug-in SDK: PluginAttribute. The host program is not rebuilt.
using System;

namespace BelveNex.Plugins
{
    /// <summary>
    /// Marks a plug-in presentation with the plug-in class that defines it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class PluginAttribute : Attribute
    {
        public Type DefinedBy { get; set; }
    }
}
