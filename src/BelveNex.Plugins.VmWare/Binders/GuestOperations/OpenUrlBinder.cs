namespace BelveNex.Plugins.VmWare.Binders.GuestOperations
{
    /// <summary>
    /// Binds the editor of the OpenUrl activity.
    /// </summary>
    public class OpenUrlBinder : GosConnectionBinder
    {
        public string Url { get; set; }
    }
}
