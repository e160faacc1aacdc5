/*
 * Backs the property pane for DisconnectActivity, with a DisconnectBinder as DataContext. Loading
 * through ActivityChanged stores the event's binder and opens the connection expander. Saving
 * through ActivityChanging hands the parameters straight to the binder, since there is no ucCec
 * control and no password to copy. The only validation is that a session name is entered.
 */
using System.Windows;
using BelveNex.Plugins;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Plugins.VmWare.Binders;
using BelveNex.Plugins.VmWare.Activities.VMOps;

namespace BelveNex.Plugins.VmWare.UI.Activities.VMOps
{
    [ActivityPresentation(Presents = typeof(DisconnectActivity))]
    public partial class DisconnectEditor : ActivityPropertyPane
    {
        public DisconnectEditor()
        {
            InitializeComponent();

            ActivityChanged += new ActivityChangedEventHandler(DisconnectEditor_ActivityChanged);
            ActivityChanging += new ActivityChangingEventHandler(DisconnectEditor_ActivityChanging);
            ActivityValidating += new ActivityValidateEventHandler(DisconnectEditor_ActivityValidating);
        }

        public DisconnectBinder Binder
        {
            get
            {
                // Returns null when DataContext is unset or holds another type.
                return DataContext as DisconnectBinder;
            }

            set
            {
                DataContext = value;
            }
        }

        private void DisconnectEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Starts invalid, so the early return below leaves the activity rejected.
            args.IsValid = false;

            // A session is required whatever else is set; null or "" fail, but whitespace passes.
            if (!Validate(cmbSession, !string.IsNullOrEmpty(cmbSession.Text), BelveNex.Resources.Plugins.VmWare.R.SpecifyValidSession)) return;
            args.IsValid = true;
        }

        private void DisconnectEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            // Needs Binder to have been set by ActivityChanged.
            Binder.Save(args.Parameters, this);
        }

        private void DisconnectEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            Binder = args.Binder as DisconnectBinder;
            // Opens expConnection on every load.
            expConnection.IsExpanded = true;
        }
    }

}
