namespace BelveNex.Plugins.VmWare.Binders.GuestOperations
{
    /// <summary>
    /// Binds the editor of the CreateDir activity.
    /// </summary>
    public class CreateDirBinder : GosConnectionBinder
    {
        public string GuestDirPath { get; set; }

        public string Timeout { get; set; }
    }
}
