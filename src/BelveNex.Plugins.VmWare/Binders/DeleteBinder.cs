namespace BelveNex.Plugins.VmWare.Binders
{
    /// <summary>
    /// Binds the editor of the Delete activity.
    /// </summary>
    public class DeleteBinder : VmConnectionBinder
    {
        /// <summary>
        /// Declared here, so Saves writes these in both connection modes.
        /// </summary>
        public string VmPath { get; set; }

        public bool DeleteDiskFiles { get; set; }

        public string Timeout { get; set; }

        public string OpenVmTimeout { get; set; }
    }
}
