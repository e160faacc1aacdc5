namespace BelveNex.Plugins.VmWare.Binders.GuestOperations
{
    /// <summary>
    /// Binds the editor of the guest Connect activity: the host, as the VMware host's Connect activity has it,
    /// then the virtual machine and the guest login, and the session it opens.
    /// </summary>
    public class ConnectBinder : Binders.ConnectBinder
    {
        public string VmPath { get; set; }

        public string GuestUsername { get; set; }

        public string GuestPassword { get; set; }

        public bool Console { get; set; }

        public bool LaunchGui { get; set; }

        public string OpenVmTimeout { get; set; }

        public string PowerOnTimeout { get; set; }

        public string ToolsTimeout { get; set; }

        public string LoginTimeout { get; set; }
    }
}
