namespace BelveNex.Plugins.VmWare.Activities.GuestOSOps
{
    /// <summary>
    /// Reads the information of a file in the guest.
    /// </summary>
    public class GetFileInfoActivity
    {
    }
}
