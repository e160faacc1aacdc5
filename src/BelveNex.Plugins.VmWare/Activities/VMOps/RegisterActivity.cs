namespace BelveNex.Plugins.VmWare.Activities.VMOps
{
    /// <summary>
    /// Registers a virtual machine with the host.
    /// </summary>
    public class RegisterActivity
    {
    }
}
