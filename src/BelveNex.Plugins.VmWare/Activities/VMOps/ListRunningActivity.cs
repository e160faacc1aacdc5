namespace BelveNex.Plugins.VmWare.Activities.VMOps
{
    /// <summary>
    /// Lists the running virtual machines.
    /// </summary>
    public class ListRunningActivity
    {
    }
}
