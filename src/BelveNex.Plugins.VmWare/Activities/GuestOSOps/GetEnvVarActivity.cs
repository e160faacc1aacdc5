namespace BelveNex.Plugins.VmWare.Activities.GuestOSOps
{
    /// <summary>
    /// Reads an environment variable of the guest.
    /// </summary>
    public class GetEnvVarActivity
    {
    }
}
