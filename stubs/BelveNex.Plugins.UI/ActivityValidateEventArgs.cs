// Stand-in for the BelveNex host's plug-in UI SDK (assembly BelveNex.Plugins.UI). The host program is not rebuilt;
// this holds only what the plug-in calls.
namespace BelveNex.Plugins.UI
{
    public delegate void ActivityValidateEventHandler(object sender, ActivityValidateEventArgs args);

    /// <summary>
    /// Raised before the host applies an editor: the editor tells whether the user's input is valid.
    /// </summary>
    public class ActivityValidateEventArgs
    {
        public bool IsValid { get; set; }
    }
}
