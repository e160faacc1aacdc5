namespace BelveNex.Plugins.VmWare.Activities.VMOps
{
    /// <summary>
    /// Unregisters a virtual machine from the host.
    /// </summary>
    public class UnregisterActivity
    {
    }
}
