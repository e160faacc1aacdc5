namespace BelveNex.Plugins.VmWare.Binders.GuestOperations
{
    /// <summary>
    /// Binds the editor of the LogIn activity; the login's user name, password and console flag are its own, apart from the guest connection's.
    /// </summary>
    public class LoginBinder : GosConnectionBinder
    {
        public string LoginUsername { get; set; }

        public string LoginPassword { get; set; }

        public bool LoginConsole { get; set; }

        public string Timeout { get; set; }
    }
}
