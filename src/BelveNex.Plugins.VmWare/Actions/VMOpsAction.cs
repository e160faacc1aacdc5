namespace BelveNex.Plugins.VmWare.Actions
{
    /// <summary>
    /// The action "VMware host": operations on VMware hosts and their virtual machines.
    /// </summary>
    public class VMOpsAction
    {
    }
}
