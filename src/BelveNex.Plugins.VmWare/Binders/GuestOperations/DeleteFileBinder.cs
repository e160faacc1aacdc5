namespace BelveNex.Plugins.VmWare.Binders.GuestOperations
{
    /// <summary>
    /// Binds the editor of the DeleteFile activity.
    /// </summary>
    public class DeleteFileBinder : GosConnectionBinder
    {
        public string GuestFilePath { get; set; }

        public string Timeout { get; set; }
    }
}
