namespace BelveNex.Plugins.VmWare.Activities.GuestOSOps
{
    /// <summary>
    /// Captures the screen of the guest.
    /// </summary>
    public class CaptureScreenActivity
    {
    }
}
