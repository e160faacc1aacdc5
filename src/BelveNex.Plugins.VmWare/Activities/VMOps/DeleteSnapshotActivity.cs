namespace BelveNex.Plugins.VmWare.Activities.VMOps
{
    /// <summary>
    /// Deletes a snapshot of a virtual machine.
    /// </summary>
    public class DeleteSnapshotActivity
    {
    }
}
