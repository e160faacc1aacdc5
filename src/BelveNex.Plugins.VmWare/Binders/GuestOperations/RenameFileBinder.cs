namespace BelveNex.Plugins.VmWare.Binders.GuestOperations
{
    /// <summary>
    /// Binds the editor of the RenameFile activity.
    /// </summary>
    public class RenameFileBinder : GosConnectionBinder
    {
        public string GuestFilePath { get; set; }

        public string NewName { get; set; }

        public string Timeout { get; set; }
    }
}
