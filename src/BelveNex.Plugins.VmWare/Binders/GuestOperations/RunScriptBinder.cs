namespace BelveNex.Plugins.VmWare.Binders.GuestOperations
{
    /// <summary>
    /// Binds the editor of the RunScript activity.
    /// </summary>
    public class RunScriptBinder : GosConnectionBinder
    {
        public string Interpreter { get; set; }

        public string Script { get; set; }
    }
}
