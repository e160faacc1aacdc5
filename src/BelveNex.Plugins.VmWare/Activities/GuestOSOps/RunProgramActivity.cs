namespace BelveNex.Plugins.VmWare.Activities.GuestOSOps
{
    /// <summary>
    /// Runs a program in the guest.
    /// </summary>
    public class RunProgramActivity
    {
    }
}
