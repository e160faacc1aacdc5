namespace BelveNex.Plugins.VmWare.Binders.GuestOperations
{
    /// <summary>
    /// Binds the editor of the DoesFileExist activity.
    /// </summary>
    public class DoesFileExistBinder : GosConnectionBinder
    {
        public string GuestFilePath { get; set; }

        public string ResultVariable { get; set; }

        public string Timeout { get; set; }
    }
}
