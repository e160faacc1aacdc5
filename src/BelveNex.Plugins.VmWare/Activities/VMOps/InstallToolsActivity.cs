namespace BelveNex.Plugins.VmWare.Activities.VMOps
{
    /// <summary>
    /// Installs VMware Tools in a virtual machine.
    /// </summary>
    public class InstallToolsActivity
    {
    }
}
