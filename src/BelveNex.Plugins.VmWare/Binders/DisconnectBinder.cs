namespace BelveNex.Plugins.VmWare.Binders
{
    /// <summary>
    /// Binds the editor of the Disconnect activity: the session it closes.
    /// </summary>
    public class DisconnectBinder : ActivityBinder
    {
        /// <summary>
        /// Derives from ActivityBinder, so VmConnectionBinder's Saves rule does not apply.
        /// </summary>
        public string Session { get; set; }
    }
}
