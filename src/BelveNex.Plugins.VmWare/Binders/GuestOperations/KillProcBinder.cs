namespace BelveNex.Plugins.VmWare.Binders.GuestOperations
{
    /// <summary>
    /// Binds the editor of the KillProc activity.
    /// </summary>
    public class KillProcBinder : GosConnectionBinder
    {
        public string Pid { get; set; }
    }
}
