namespace BelveNex.Plugins.VmWare.Binders.GuestOperations
{
    /// <summary>
    /// Binds the editor of the CaptureScreen activity.
    /// </summary>
    public class CaptureScreenBinder : GosConnectionBinder
    {
        public string Image { get; set; }
    }
}
