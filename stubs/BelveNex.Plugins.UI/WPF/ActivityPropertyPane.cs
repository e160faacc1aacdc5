// Stand-in for the BelveNex host's plug-in UI SDK (assembly BelveNex.Plugins.UI). The host program is not rebuilt;
// this holds only what the plug-in calls, and the host's two calls that open and apply a pane.
using System.Windows.Controls;

namespace BelveNex.Plugins.UI.WPF
{
    /// <summary>
    /// The editor that the host opens for an activity.
    /// </summary>
    public class ActivityPropertyPane : UserControl
    {
        private AmlParam mParameters;

        public event ActivityChangedEventHandler ActivityChanged;

        public event ActivityChangingEventHandler ActivityChanging;

        public event ActivityValidateEventHandler ActivityValidating;

        /// <summary>
        /// The host's call: opens the pane on the activity's binder and AML parameters (ActivityChanged).
        /// </summary>
        public void Open(object binder, AmlParam parameters)
        {
            mParameters = parameters;
            if (ActivityChanged != null) ActivityChanged(this, new ActivityChangedEventArgs(binder, parameters));
        }

        /// <summary>
        /// The host's call: checks the user's input (ActivityValidating) and, only when it is valid, writes it
        /// into the AML parameters the pane was opened on (ActivityChanging). Returns whether it was written.
        /// </summary>
        public bool Apply()
        {
            var validate = new ActivityValidateEventArgs { IsValid = true };
            if (ActivityValidating != null) ActivityValidating(this, validate);
            if (!validate.IsValid) return false;

            if (ActivityChanging != null) ActivityChanging(this, new ActivityChangingEventArgs(mParameters));
            return true;
        }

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
