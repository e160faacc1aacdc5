namespace BelveNex.Plugins.VmWare.Activities.VMOps
{
    /// <summary>
    /// Lists the virtual machines registered with the host.
    /// </summary>
    public class ListRegisteredActivity
    {
    }
}
