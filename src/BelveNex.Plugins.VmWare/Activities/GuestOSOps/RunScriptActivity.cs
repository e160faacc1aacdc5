namespace BelveNex.Plugins.VmWare.Activities.GuestOSOps
{
    /// <summary>
    /// Runs a script in the guest.
    /// </summary>
    public class RunScriptActivity
    {
    }
}
