// Stand-in for the BelveNex host's plug-in UI SDK (assembly BelveNex.Plugins.UI). The host program is not rebuilt;
// this holds only what the plug-in calls.
namespace BelveNex.Plugins.UI.WPF.Controls
{
    /// <summary>
    /// The host's ComboBox, as the editors use it.
    /// </summary>
    public class ComboBox : System.Windows.Controls.ComboBox
    {
    }
}
