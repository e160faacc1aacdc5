namespace BelveNex.Plugins.VmWare.Activities.GuestOSOps
{
    /// <summary>
    /// Tells whether a directory exists in the guest.
    /// </summary>
    public class DoesDirExistActivity
    {
    }
}
