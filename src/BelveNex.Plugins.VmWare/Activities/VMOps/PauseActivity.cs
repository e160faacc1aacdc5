namespace BelveNex.Plugins.VmWare.Activities.VMOps
{
    /// <summary>
    /// Pauses a virtual machine.
    /// </summary>
    public class PauseActivity
    {
    }
}
