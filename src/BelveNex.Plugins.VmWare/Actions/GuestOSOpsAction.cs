namespace BelveNex.Plugins.VmWare.Actions
{
    /// <summary>
    /// The action "VMware guest": operations in the guest operating system of a virtual machine.
    /// </summary>
    public class GuestOSOpsAction
    {
    }
}
