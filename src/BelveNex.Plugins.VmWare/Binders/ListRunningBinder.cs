namespace BelveNex.Plugins.VmWare.Binders
{
    /// <summary>
    /// Binds the editor of the ListRunning activity.
    /// </summary>
    public class ListRunningBinder : VmConnectionBinder
    {
        /// <summary>
        /// Declared here, so Saves writes it in both connection modes.
        /// </summary>
        public string Dataset { get; set; }
    }
}
