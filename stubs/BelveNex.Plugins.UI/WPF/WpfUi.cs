// Stand-in for the BelveNex host's plug-in UI SDK (assembly BelveNex.Plugins.UI). The host program is not rebuilt;
// this holds only what the plug-in calls.
namespace BelveNex.Plugins.UI.WPF
{
    /// <summary>
    /// Names the host's WPF user interface, in which a plug-in presentation is shown.
    /// </summary>
    public class WpfUi
    {
    }
}
