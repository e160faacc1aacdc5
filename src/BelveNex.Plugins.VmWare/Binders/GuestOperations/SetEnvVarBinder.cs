namespace BelveNex.Plugins.VmWare.Binders.GuestOperations
{
    /// <summary>
    /// Binds the editor of the SetEnvVar activity.
    /// </summary>
    public class SetEnvVarBinder : GosConnectionBinder
    {
        public string VarName { get; set; }

        public string VarValue { get; set; }
    }
}
