namespace BelveNex.Plugins.VmWare.Binders.GuestOperations
{
    /// <summary>
    /// Binds the editor of the ListDir activity.
    /// </summary>
    public class ListDirBinder : GosConnectionBinder
    {
        public string GuestDirPath { get; set; }

        public bool Recursive { get; set; }

        public string Dataset { get; set; }

        public string Timeout { get; set; }
    }
}
