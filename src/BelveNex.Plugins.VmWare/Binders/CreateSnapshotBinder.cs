namespace BelveNex.Plugins.VmWare.Binders
{
    /// <summary>
    /// Binds the editor of the CreateSnapshot activity.
    /// </summary>
    public class CreateSnapshotBinder : VmConnectionBinder
    {
        /// <summary>
        /// Declared here, so Saves writes these whether Connect or a session is chosen.
        /// </summary>
        public string VmPath { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public bool IncludeRam { get; set; }

        public string Timeout { get; set; }

        public string OpenVmTimeout { get; set; }
    }
}
