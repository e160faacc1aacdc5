namespace BelveNex.Plugins.VmWare.Binders.GuestOperations
{
    /// <summary>
    /// Binds the editor of the GetEnvVar activity.
    /// </summary>
    public class GetEnvVarBinder : GosConnectionBinder
    {
        public string VarName { get; set; }

        public string ResultVariable { get; set; }
    }
}
