using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Plugins.UI.WPF.Controls;
using BelveNex.Plugins.VmWare.Activities.GuestOSOps;
using BelveNex.Plugins.VmWare.Binders.GuestOperations;

namespace BelveNex.Plugins.VmWare.UI.Activities.GuestOSOps
{
    /// <summary>
    /// Interaction logic for DisconnectEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(DisconnectActivity))]
    public partial class DisconnectEditor : ActivityPropertyPane
    {
        public DisconnectEditor()
        {
            InitializeComponent();

            ActivityChanged += DisconnectEditor_ActivityChanged;
            ActivityChanging += DisconnectEditor_ActivityChanging;
            ActivityValidating += DisconnectEditor_ActivityValidating;
        }

        /// <summary>
        /// Gets or Sets the <see cref="DisconnectBinder"/>
        /// </summary>
        public DisconnectBinder Binder
        {
            get { return DataContext as DisconnectBinder; }
            set { DataContext = value; }
        }

        #region Private methods

        /// <summary>
        /// Handles the <see cref="DisconnectEditor.ActivityValidating"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="args">Arguments for the activity validating event.</param>
        private void DisconnectEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            args.IsValid = false;

            if (!Validate(cmbSession, !string.IsNullOrEmpty(cmbSession.Text),
                 BelveNex.Resources.Plugins.VmWare.R.SpecifyValidSession)) return;

            args.IsValid = true;
        }

        /// <summary>
        /// Handles the <see cref="DisconnectEditor.ActivityChanging"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="args">Arguments for the activity changing event.</param>
        private void DisconnectEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            Binder.Save(args.Parameters, this);
        }

        /// <summary>
        /// Handles the <see cref="DisconnectEditor.ActivityChanged"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="args">Arguments for the activity changed event.</param>
        private void DisconnectEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            Binder = args.Binder as DisconnectBinder;

            expConnection.IsExpanded = true;
        }
        #endregion

    }
}
