namespace BelveNex.Plugins.VmWare.Activities.GuestOSOps
{
    /// <summary>
    /// Tells whether a file exists in the guest.
    /// </summary>
    public class DoesFileExistActivity
    {
    }
}
