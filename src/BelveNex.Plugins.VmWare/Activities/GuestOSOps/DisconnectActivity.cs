namespace BelveNex.Plugins.VmWare.Activities.GuestOSOps
{
    /// <summary>
    /// Closes a session with a guest.
    /// </summary>
    public class DisconnectActivity
    {
    }
}
