// Stand-in for the BelveNex host's plug-in UI SDK (assembly BelveNex.Plugins.UI). The host program is not rebuilt;
// this holds only what the plug-in calls.
namespace BelveNex.Plugins.UI
{
    public delegate void ActivityChangedEventHandler(object sender, ActivityChangedEventArgs args);

    /// <summary>
    /// Raised when the host opens an editor on an activity: the binder loaded from it and its AML parameters.
    /// </summary>
    public class ActivityChangedEventArgs
    {
        public ActivityChangedEventArgs(object binder, AmlParam parameters)
        {
            Binder = binder;
            Parameters = parameters;
        }

        public object Binder { get; private set; }

        public AmlParam Parameters { get; private set; }
    }
}
