namespace BelveNex.Plugins.VmWare.Activities.VMOps
{
    /// <summary>
    /// Clones a virtual machine.
    /// </summary>
    public class CloneActivity
    {
    }
}
