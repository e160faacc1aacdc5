namespace BelveNex.Plugins.VmWare.Binders
{
    /// <summary>
    /// Binds the editor of the ListRegistered activity.
    /// </summary>
    public class ListRegisteredBinder : VmConnectionBinder
    {
        /// <summary>
        /// Declared here, so Saves writes it in both connection modes.
        /// </summary>
        public string Dataset { get; set; }
    }
}
