namespace BelveNex.Plugins.VmWare.Activities.GuestOSOps
{
    /// <summary>
    /// Creates a temporary file in the guest.
    /// </summary>
    public class CreateTempFileActivity
    {
    }
}
