namespace BelveNex.Plugins.VmWare.Activities.VMOps
{
    /// <summary>
    /// Reverts a virtual machine to a snapshot.
    /// </summary>
    public class RevertToSnapshotActivity
    {
    }
}
