namespace BelveNex.Plugins.VmWare.Activities.VMOps
{
    /// <summary>
    /// Suspends a virtual machine.
    /// </summary>
    public class SuspendActivity
    {
    }
}
