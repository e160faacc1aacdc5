namespace BelveNex.Plugins.VmWare.Binders.GuestOperations
{
    /// <summary>
    /// Binds the editor of the DeleteDir activity.
    /// </summary>
    public class DeleteDirBinder : GosConnectionBinder
    {
        public string GuestDirPath { get; set; }

        public string Timeout { get; set; }
    }
}
