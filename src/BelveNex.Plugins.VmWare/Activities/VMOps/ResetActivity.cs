namespace BelveNex.Plugins.VmWare.Activities.VMOps
{
    /// <summary>
    /// Resets a virtual machine.
    /// </summary>
    public class ResetActivity
    {
    }
}
