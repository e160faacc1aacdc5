namespace BelveNex.Plugins.VmWare.Binders.GuestOperations
{
    /// <summary>
    /// Binds the editor of the ListProcs activity.
    /// </summary>
    public class ListProcsBinder : GosConnectionBinder
    {
        public string Dataset { get; set; }
    }
}
