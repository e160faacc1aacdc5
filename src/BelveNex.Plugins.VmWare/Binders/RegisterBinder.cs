namespace BelveNex.Plugins.VmWare.Binders
{
    /// <summary>
    /// Binds the editor of the Register activity.
    /// </summary>
    public class RegisterBinder : VmConnectionBinder
    {
        /// <summary>
        /// Declared here, so Saves writes these in both connection modes.
        /// </summary>
        public string VmPath { get; set; }

        public string Timeout { get; set; }
    }
}
