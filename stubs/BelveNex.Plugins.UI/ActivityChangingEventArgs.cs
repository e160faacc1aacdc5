// Stand-in for the BelveNex host's plug-in UI SDK (assembly BelveNex.Plugins.UI). The host program is not rebuilt;
// this holds only what the plug-in calls.
namespace BelveNex.Plugins.UI
{
    public delegate void ActivityChangingEventHandler(object sender, ActivityChangingEventArgs args);

    /// <summary>
    /// Raised when the host applies an editor: the AML parameters that the editor writes its values into.
    /// </summary>
    public class ActivityChangingEventArgs
    {
        public ActivityChangingEventArgs(AmlParam parameters)
        {
            Parameters = parameters;
        }

        public AmlParam Parameters { get; private set; }
    }
}
