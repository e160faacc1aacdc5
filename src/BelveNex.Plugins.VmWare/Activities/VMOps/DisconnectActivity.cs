namespace BelveNex.Plugins.VmWare.Activities.VMOps
{
    /// <summary>
    /// Closes a session with a VMware host.
    /// </summary>
    public class DisconnectActivity
    {
    }
}
