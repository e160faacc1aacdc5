namespace BelveNex.Plugins.VmWare.Binders
{
    /// <summary>
    /// Binds the editor of the Connect activity: the host to connect to and the session it opens.
    /// </summary>
    public class ConnectBinder : ActivityBinder
    {
        public HostType HostType { get; set; }

        public string HostName { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }

        public string Session { get; set; }

        public string ConnTimeout { get; set; }
    }
}
