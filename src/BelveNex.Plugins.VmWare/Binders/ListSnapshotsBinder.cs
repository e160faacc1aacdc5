namespace BelveNex.Plugins.VmWare.Binders
{
    /// <summary>
    /// Binds the editor of the ListSnapshots activity.
    /// </summary>
    public class ListSnapshotsBinder : VmConnectionBinder
    {
        /// <summary>
        /// Declared here, so Saves writes these in both connection modes.
        /// </summary>
        public string VmPath { get; set; }

        public string Dataset { get; set; }

        public string Timeout { get; set; }
    }
}
