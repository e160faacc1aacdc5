namespace BelveNex.Plugins.VmWare.Activities.VMOps
{
    /// <summary>
    /// Powers on a virtual machine.
    /// </summary>
    public class PowerOnActivity
    {
    }
}
