namespace BelveNex.Plugins.VmWare.Binders.GuestOperations
{
    /// <summary>
    /// Binds the editor of the GetFileInfo activity.
    /// </summary>
    public class GetFileInfoBinder : GosConnectionBinder
    {
        public string GuestFilePath { get; set; }

        public string Dataset { get; set; }

        public string Timeout { get; set; }
    }
}
