namespace BelveNex.Plugins.VmWare.Activities.VMOps
{
    /// <summary>
    /// Powers off a virtual machine.
    /// </summary>
    public class PowerOffActivity
    {
    }
}
