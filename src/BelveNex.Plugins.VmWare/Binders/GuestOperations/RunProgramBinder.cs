namespace BelveNex.Plugins.VmWare.Binders.GuestOperations
{
    /// <summary>
    /// Binds the editor of the RunProgram activity.
    /// </summary>
    public class RunProgramBinder : GosConnectionBinder
    {
        public string ProgramName { get; set; }
    }
}
