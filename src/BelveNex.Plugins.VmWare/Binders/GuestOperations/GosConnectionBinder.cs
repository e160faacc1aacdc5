using System.Reflection;

namespace BelveNex.Plugins.VmWare.Binders.GuestOperations
{
    /// <summary>
    /// Binds the GosConnectionEditorControl, the connection part of a guest activity: with Connect,
    /// the fields of the Connect activity; otherwise the session that a Connect activity opened.
    /// The binder of each editor that holds the control derives from this one.
    /// </summary>
    public abstract class GosConnectionBinder : ConnectBinder
    {
        public HostTypeConnection HostTypeConnection { get; set; }

        /// <summary>
        /// Writes the activity's own fields and the choice itself; of the Connect activity's fields, those of the
        /// connection with Connect, and otherwise the session alone.
        /// </summary>
        protected override bool Saves(PropertyInfo property)
        {
            if (!property.DeclaringType.IsAssignableFrom(typeof(ConnectBinder))) return true;

            return (property.Name == nameof(Session)) != (HostTypeConnection == HostTypeConnection.Connect);
        }
    }
}
