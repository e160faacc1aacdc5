/*
 * Ties the plugin type to a WPF presentation, and exposes the class to COM under a fixed GUID with
 * a dual class interface.
 */
using System.Runtime.InteropServices;
using BelveNex.Plugins;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;

namespace BelveNex.Plugins.VmWare.UI
{
    [Guid("568C34BC-F6E6-4CFB-ADAE-521D35C08772")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Plugin(DefinedBy = typeof(VmWarePlugin))]
    [PluginPresentation(Ui = typeof(WpfUi))]
    public class VmWarePluginPresentation : AmPresentation
    {
        /// <summary>
        /// COM can only create the class through a public parameterless constructor.
        /// </summary>
        public VmWarePluginPresentation()
        {
            
        }
    }
}
