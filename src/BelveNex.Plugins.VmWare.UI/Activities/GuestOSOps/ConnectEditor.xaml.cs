using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Plugins.UI.WPF.Controls;
using BelveNex.Plugins.VmWare.Activities.GuestOSOps;
using BelveNex.Plugins.VmWare.Binders.GuestOperations;
using System.Windows.Controls;

namespace BelveNex.Plugins.VmWare.UI.Activities.GuestOSOps
{
    /// <summary>
    /// Interaction logic for ConnectEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(ConnectActivity))]
    public partial class ConnectEditor : ActivityPropertyPane
    {
        /// <summary>
        /// Handlers are attached after InitializeComponent, so the named controls they use already
        /// exist.
        /// </summary>
        public ConnectEditor()
        {
            InitializeComponent();

            ActivityChanged += ConnectEditor_ActivityChanged;
            ActivityChanging += ConnectEditor_ActivityChanging;
            ActivityValidating += ConnectEditor_ActivityValidating;
        }

        /// <summary>
        /// Gets or Sets the <see cref="ConnectBinder"/>
        /// </summary>
        public ConnectBinder Binder
        {
            // Null when the DataContext holds anything other than a ConnectBinder.
            get { return DataContext as ConnectBinder; }
            set { DataContext = value; }
        }

        #region Private methods

        /// <summary>
        /// Handles the <see cref="ConnectEditor.ActivityValidating"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="args">Arguments for the validating event.</param>
        private void ConnectEditor_ActivityValidating(object sender,
            ActivityValidateEventArgs args)
        {
            // Starts invalid, so each early return below leaves the activity invalid; only passing
            // every check sets it valid.
            args.IsValid = false;

            // The two Workstation kinds need no host name; a name of only whitespace fails, while
            // the fields below fail only when empty.
            if (Binder.HostType != HostType.Workstation && Binder.HostType != HostType.WorkstationLocal)
            {
                if (!Validate(txtHostName, !string.IsNullOrWhiteSpace(txtHostName.Text),
                    BelveNex.Resources.Plugins.VmWare.R.SpecifyValidHostname)) return;
            }

            if (!Validate(cmbSession, !string.IsNullOrEmpty(cmbSession.Text),
                 BelveNex.Resources.Plugins.VmWare.R.SpecifyValidSession)) return;

            if (!Validate(txtVmPath, !string.IsNullOrEmpty(txtVmPath.Text),
              BelveNex.Resources.Plugins.VmWare.R.SpecifyValidVmPath)) return;

            if (!Validate(txtGuestUsername, !string.IsNullOrEmpty(txtGuestUsername.Text),
                 BelveNex.Resources.Plugins.VmWare.R.SpecifyValidUsername)) return;

            if (!Validate(txtGuestPassword, !string.IsNullOrEmpty(txtGuestPassword.Password),
                BelveNex.Resources.Plugins.VmWare.R.SpecifyValidPassword)) return;

            args.IsValid = true;
        }

        /// <summary>
        /// Handles the <see cref="ConnectEditor.ActivityChanging"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="args">Arguments for the activity changing event.</param>
        private void ConnectEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            // Password boxes are copied into the binder by hand, before Save, so the saved
            // parameters carry the current entries.
            Binder.Password = txtPassword.Password;
            Binder.GuestPassword = txtGuestPassword.Password;
            Binder.Save(args.Parameters, this);
        }

        /// <summary>
        /// Handles the <see cref="ConnectEditor.ActivityChanged"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="args">Arguments for the activity changed event.</param>
        private void ConnectEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            // The binder is set first because the password boxes are filled from it; a binder of
            // another type gives null here.
            Binder = args.Binder as ConnectBinder;

            txtPassword.Password = Binder.Password;
            txtGuestPassword.Password = Binder.GuestPassword;
        }
        #endregion

    }
}
