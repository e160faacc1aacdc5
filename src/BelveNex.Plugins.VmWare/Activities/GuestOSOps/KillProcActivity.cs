namespace BelveNex.Plugins.VmWare.Activities.GuestOSOps
{
    /// <summary>
    /// Ends a process in the guest.
    /// </summary>
    public class KillProcActivity
    {
    }
}
