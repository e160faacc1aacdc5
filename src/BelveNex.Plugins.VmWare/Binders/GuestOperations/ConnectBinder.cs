namespace BelveNex.Plugins.VmWare.Binders.GuestOperations
{
    /// <summary>
    /// Binds the editor of the guest Connect activity: the host, the virtual machine and the guest login, and the session it opens.
    /// </summary>
    public class ConnectBinder : ActivityBinder
    {
        public HostType HostType { get; set; }

        public string HostName { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }

        public string Session { get; set; }

        public string VmPath { get; set; }

        public string GuestUsername { get; set; }

        public string GuestPassword { get; set; }

        public bool Console { get; set; }

        public bool LaunchGui { get; set; }

        public string OpenVmTimeout { get; set; }

        public string PowerOnTimeout { get; set; }

        public string ToolsTimeout { get; set; }

        public string LoginTimeout { get; set; }

        public string ConnTimeout { get; set; }
    }
}
