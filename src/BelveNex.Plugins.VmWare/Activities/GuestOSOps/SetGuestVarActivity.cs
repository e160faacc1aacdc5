namespace BelveNex.Plugins.VmWare.Activities.GuestOSOps
{
    /// <summary>
    /// Sets a guest variable of the virtual machine.
    /// </summary>
    public class SetGuestVarActivity
    {
    }
}
