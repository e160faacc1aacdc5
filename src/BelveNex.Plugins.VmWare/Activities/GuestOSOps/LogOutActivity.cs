namespace BelveNex.Plugins.VmWare.Activities.GuestOSOps
{
    /// <summary>
    /// Logs out of the guest.
    /// </summary>
    public class LogOutActivity
    {
    }
}
