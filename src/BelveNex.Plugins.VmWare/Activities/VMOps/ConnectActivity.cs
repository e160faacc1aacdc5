namespace BelveNex.Plugins.VmWare.Activities.VMOps
{
    /// <summary>
    /// Connects to a VMware host and opens a session.
    /// </summary>
    public class ConnectActivity
    {
    }
}
