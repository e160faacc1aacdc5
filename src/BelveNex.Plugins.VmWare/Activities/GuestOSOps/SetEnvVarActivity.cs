namespace BelveNex.Plugins.VmWare.Activities.GuestOSOps
{
    /// <summary>
    /// Sets an environment variable of the guest.
    /// </summary>
    public class SetEnvVarActivity
    {
    }
}
