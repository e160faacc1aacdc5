namespace BelveNex.Plugins.VmWare.Activities.VMOps
{
    /// <summary>
    /// Lists the snapshots of a virtual machine.
    /// </summary>
    public class ListSnapshotsActivity
    {
    }
}
