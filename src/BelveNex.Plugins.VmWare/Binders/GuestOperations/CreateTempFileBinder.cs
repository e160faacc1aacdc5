namespace BelveNex.Plugins.VmWare.Binders.GuestOperations
{
    /// <summary>
    /// Binds the editor of the CreateTempFile activity.
    /// </summary>
    public class CreateTempFileBinder : GosConnectionBinder
    {
        public string ResultVariable { get; set; }

        public string Timeout { get; set; }
    }
}
