namespace BelveNex.Plugins.VmWare.Activities.GuestOSOps
{
    /// <summary>
    /// Deletes a directory in the guest.
    /// </summary>
    public class DeleteDirActivity
    {
    }
}
