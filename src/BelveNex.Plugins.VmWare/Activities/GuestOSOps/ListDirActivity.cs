namespace BelveNex.Plugins.VmWare.Activities.GuestOSOps
{
    /// <summary>
    /// Lists a directory of the guest.
    /// </summary>
    public class ListDirActivity
    {
    }
}
