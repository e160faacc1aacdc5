namespace BelveNex.Plugins.VmWare.Activities.GuestOSOps
{
    /// <summary>
    /// Opens a URL in the guest.
    /// </summary>
    public class OpenUrlActivity
    {
    }
}
