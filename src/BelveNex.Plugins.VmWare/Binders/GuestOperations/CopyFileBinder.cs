namespace BelveNex.Plugins.VmWare.Binders.GuestOperations
{
    /// <summary>
    /// Binds the editor of the CopyFile activity; CopyFrom is Host to copy from the host to the guest, Guest for the other way.
    /// </summary>
    public class CopyFileBinder : GosConnectionBinder
    {
        public string CopyFrom { get; set; } = "Host";

        public string HostFilePath { get; set; }

        public string GuestFilePath { get; set; }

        public string Timeout { get; set; }
    }
}
