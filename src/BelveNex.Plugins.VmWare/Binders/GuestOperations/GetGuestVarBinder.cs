namespace BelveNex.Plugins.VmWare.Binders.GuestOperations
{
    /// <summary>
    /// Binds the editor of the GetGuestVar activity.
    /// </summary>
    public class GetGuestVarBinder : GosConnectionBinder
    {
        public string VarName { get; set; }

        public string ResultVariable { get; set; }
    }
}
