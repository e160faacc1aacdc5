namespace BelveNex.Plugins.VmWare.Activities.GuestOSOps
{
    /// <summary>
    /// Renames a file in the guest.
    /// </summary>
    public class RenameFileActivity
    {
    }
}
