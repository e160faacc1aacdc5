namespace BelveNex.Plugins.VmWare.Activities.VMOps
{
    /// <summary>
    /// Creates a snapshot of a virtual machine.
    /// </summary>
    public class CreateSnapshotActivity
    {
    }
}
