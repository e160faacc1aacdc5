namespace BelveNex.Plugins.VmWare.Activities.GuestOSOps
{
    /// <summary>
    /// Connects to a virtual machine's guest and opens a session.
    /// </summary>
    public class ConnectActivity
    {
    }
}
