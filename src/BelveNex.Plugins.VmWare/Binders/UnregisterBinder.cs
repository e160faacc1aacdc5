namespace BelveNex.Plugins.VmWare.Binders
{
    /// <summary>
    /// Binds the editor of the Unregister activity.
    /// </summary>
    public class UnregisterBinder : VmConnectionBinder
    {
        /// <summary>
        /// Declared here, so Saves writes these in both connection modes.
        /// </summary>
        public string VmPath { get; set; }

        public string Timeout { get; set; }
    }
}
