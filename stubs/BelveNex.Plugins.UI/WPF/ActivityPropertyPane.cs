// Stand-in for the BelveNex host's plug-in UI SDK (assembly BelveNex.Plugins.UI). The host program is not rebuilt;
// this holds only what the plug-in calls.
using System.Windows.Controls;

namespace BelveNex.Plugins.UI.WPF
{
    /// <summary>
    /// The editor that the host opens for an activity.
    /// </summary>
    public class ActivityPropertyPane : UserControl
    {
        public event ActivityChangedEventHandler ActivityChanged;

        public event ActivityChangingEventHandler ActivityChanging;

        public event ActivityValidateEventHandler ActivityValidating;

        /// <summary>
        /// Shows the message at the control when the condition fails, and returns the condition.
        /// </summary>
        public bool Validate(Control control, bool condition, string message)
        {
            if (!condition)
            {
                var tip = new ToolTip { Content = message, PlacementTarget = control };
                control.ToolTip = tip;
                tip.IsOpen = true;
                control.Focus();
            }
            return condition;
        }
    }
}
