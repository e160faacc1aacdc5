using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Plugins.UI.WPF.Controls;
using BelveNex.Plugins.VmWare.Activities.GuestOSOps;
using BelveNex.Plugins.VmWare.Binders.GuestOperations;

namespace BelveNex.Plugins.VmWare.UI.Activities.GuestOSOps
{
    /// <summary>
    /// Interaction logic for LogInEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(LogInActivity))]
    public partial class LogInEditor : ActivityPropertyPane
    {
        public LogInEditor()
        {
            InitializeComponent();

            ActivityChanged += LogInEditor_ActivityChanged;
            ActivityChanging += LogInEditor_ActivityChanging;
            ActivityValidating += LogInEditor_ActivityValidating;
        }

        /// <summary>
        /// Gets or Sets the <see cref="LoginBinder"/>
        /// </summary>
        public LoginBinder Binder
        {
            get { return DataContext as LoginBinder; }
            set { DataContext = value; }
        }

        #region Private methods

        /// <summary>
        /// Handles the <see cref="LogInEditor.ActivityValidating"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="args">Arguments for the activity validating event.</param>
        private void LogInEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            args.IsValid = false;

            if (!ucCec.Validate(this)) return;

            if (!Validate(txtUsername, !string.IsNullOrEmpty(txtUsername.Text),
                 BelveNex.Resources.Plugins.VmWare.R.SpecifyValidUsername)) return;

            if (!Validate(txtPassword, !string.IsNullOrEmpty(txtPassword.Password),
                 BelveNex.Resources.Plugins.VmWare.R.SpecifyValidPassword)) return;

            args.IsValid = true;
        }

        /// <summary>
        /// Handles the <see cref="LogInEditor.ActivityChanging"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="args">Arguments for the activity changing event.</param>
        private void LogInEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            var parameters = args.Parameters;

            ucCec.Save(parameters);
            Binder.LoginPassword = txtPassword.Password;

            Binder.Save(parameters, this);
        }

        /// <summary>
        /// Handles the <see cref="LogInEditor.ActivityChanged"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="args">Arguments for the activity changed event.</param>
        private void LogInEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            var parameters = args.Parameters;

            Binder = args.Binder as LoginBinder;

            ucCec.Load(parameters);

            txtPassword.Password = Binder.LoginPassword;

            expGuestOps.IsExpanded = true;
        }
        #endregion

    }
}
