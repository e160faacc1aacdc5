// Stand-in for the BelveNex host's plug-in UI SDK (assembly BelveNex.Plugins.UI). The host program is not rebuilt;
// this holds only what the plug-in calls.
namespace BelveNex.Plugins.UI.WPF
{
    /// <summary>
    /// The base of a plug-in's presentation, that the host finds by its attributes.
    /// </summary>
    public class AmPresentation
    {
    }
}
