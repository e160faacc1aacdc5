namespace BelveNex.Plugins.VmWare.Binders
{
    /// <summary>
    /// Binds the editor of the Clone activity.
    /// </summary>
    public class CloneBinder : VmConnectionBinder
    {
        /// <summary>
        /// Declared here, so Saves writes these in both connection modes.
        /// </summary>
        public string VmPath { get; set; }

        public string DestPath { get; set; }

        public bool Linked { get; set; }

        public string Timeout { get; set; }

        public string OpenVmTimeout { get; set; }
    }
}
