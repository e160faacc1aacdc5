namespace BelveNex.Plugins.VmWare.Activities.GuestOSOps
{
    /// <summary>
    /// Reads a guest variable of the virtual machine.
    /// </summary>
    public class GetGuestVarActivity
    {
    }
}
