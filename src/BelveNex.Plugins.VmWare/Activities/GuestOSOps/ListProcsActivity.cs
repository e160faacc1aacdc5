namespace BelveNex.Plugins.VmWare.Activities.GuestOSOps
{
    /// <summary>
    /// Lists the processes of the guest.
    /// </summary>
    public class ListProcsActivity
    {
    }
}
