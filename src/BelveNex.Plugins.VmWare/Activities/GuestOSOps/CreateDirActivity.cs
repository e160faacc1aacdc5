namespace BelveNex.Plugins.VmWare.Activities.GuestOSOps
{
    /// <summary>
    /// Creates a directory in the guest.
    /// </summary>
    public class CreateDirActivity
    {
    }
}
