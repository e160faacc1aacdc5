namespace BelveNex.Plugins.VmWare.Activities.VMOps
{
    /// <summary>
    /// Deletes a virtual machine.
    /// </summary>
    public class DeleteActivity
    {
    }
}
