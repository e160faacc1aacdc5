namespace BelveNex.Plugins.VmWare.Binders.GuestOperations
{
    /// <summary>
    /// Binds the editor of the SetGuestVar activity.
    /// </summary>
    public class SetGuestVarBinder : GosConnectionBinder
    {
        public string VarName { get; set; }

        public string VarValue { get; set; }
    }
}
