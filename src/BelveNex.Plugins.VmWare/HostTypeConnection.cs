namespace BelveNex.Plugins.VmWare
{
    /// <summary>
    /// How an activity reaches its host: it connects on its own, or it uses the session that a Connect activity opened.
    /// </summary>
    public enum HostTypeConnection
    {
        Connect,
        Session
    }
}
