namespace BelveNex.Plugins.VmWare.Activities.GuestOSOps
{
    /// <summary>
    /// Deletes a file in the guest.
    /// </summary>
    public class DeleteFileActivity
    {
    }
}
