namespace BelveNex.Plugins.VmWare.Activities.VMOps
{
    /// <summary>
    /// Resumes a paused virtual machine.
    /// </summary>
    public class ResumeActivity
    {
    }
}
