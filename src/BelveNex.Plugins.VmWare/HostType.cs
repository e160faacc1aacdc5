namespace BelveNex.Plugins.VmWare
{
    /// <summary>
    /// The kind of VMware host that a connection is made to.
    /// </summary>
    public enum HostType
    {
        /// <summary>
        /// Editors ask a host name only for Remote, VSphereHost and VCenter.
        /// </summary>
        Workstation,
        WorkstationLocal,
        Remote,
        VSphereHost,
        VCenter
    }
}
