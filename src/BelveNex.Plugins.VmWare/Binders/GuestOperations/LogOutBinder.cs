namespace BelveNex.Plugins.VmWare.Binders.GuestOperations
{
    /// <summary>
    /// Binds the editor of the LogOut activity.
    /// </summary>
    public class LogOutBinder : GosConnectionBinder
    {
        public string Timeout { get; set; }
    }
}
