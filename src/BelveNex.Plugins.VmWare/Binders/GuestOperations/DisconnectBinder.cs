namespace BelveNex.Plugins.VmWare.Binders.GuestOperations
{
    /// <summary>
    /// Binds the editor of the guest Disconnect activity: the session it closes.
    /// </summary>
    public class DisconnectBinder : ActivityBinder
    {
        public string Session { get; set; }
    }
}
