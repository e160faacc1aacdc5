namespace BelveNex.Plugins.VmWare.Activities.GuestOSOps
{
    /// <summary>
    /// Logs in to the guest.
    /// </summary>
    public class LogInActivity
    {
    }
}
