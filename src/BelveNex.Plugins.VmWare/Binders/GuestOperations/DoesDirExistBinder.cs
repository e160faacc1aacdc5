namespace BelveNex.Plugins.VmWare.Binders.GuestOperations
{
    /// <summary>
    /// Binds the editor of the DoesDirExist activity.
    /// </summary>
    public class DoesDirExistBinder : GosConnectionBinder
    {
        public string GuestDirPath { get; set; }

        public string ResultVariable { get; set; }
    }
}
