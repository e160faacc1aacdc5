namespace BelveNex.Plugins.VmWare.Activities.GuestOSOps
{
    /// <summary>
    /// Copies a file from the host to the guest, or from the guest to the host.
    /// </summary>
    public class CopyFileActivity
    {
    }
}
