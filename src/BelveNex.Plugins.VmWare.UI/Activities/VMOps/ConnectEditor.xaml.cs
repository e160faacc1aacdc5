/*
 * Backs the property pane for ConnectActivity, with a ConnectBinder as DataContext and no ucCec
 * control. The password is carried by hand: ActivityChanged copies it from the binder into
 * txtPassword, and ActivityChanging copies it back into the binder before saving. Validation asks
 * for a host name only for some host types, and a session name is always required.
 */
using System.Windows;
using BelveNex.Plugins;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Plugins.VmWare.Binders;
using BelveNex.Plugins.VmWare.Activities.VMOps;

namespace BelveNex.Plugins.VmWare.UI.Activities.VMOps
{
    [ActivityPresentation(Presents = typeof(ConnectActivity))]
    public partial class ConnectEditor : ActivityPropertyPane
    {
        public ConnectEditor()
        {
            InitializeComponent();

            ActivityChanged += new ActivityChangedEventHandler(ConnectEditor_ActivityChanged);
            ActivityChanging += new ActivityChangingEventHandler(ConnectEditor_ActivityChanging);
            ActivityValidating += new ActivityValidateEventHandler(ConnectEditor_ActivityValidating);
        }

        public ConnectBinder Binder
        {
            get
            {
                return DataContext as ConnectBinder;
            }

            set
            {
                DataContext = value;
            }
        }

        private void ConnectEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            args.IsValid = false;
            
            // Reads HostType from the binder, so a binder must already be set by ActivityChanged.
            HostType hostType = Binder.HostType;
            // For example, with HostType.Remote an empty host name fails, while for any other type
            // not listed here only the session is checked.
            if (hostType == HostType.VCenter || hostType == HostType.VSphereHost || hostType == HostType.Remote)
                if (!Validate(txtHostName, !string.IsNullOrEmpty(txtHostName.Text), BelveNex.Resources.Plugins.VmWare.R.SpecifyValidHostname)) return;
            if (!Validate(cmbSession, !string.IsNullOrEmpty(cmbSession.Text), BelveNex.Resources.Plugins.VmWare.R.SpecifyValidSession)) return;
            args.IsValid = true;
        }

        private void ConnectEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            // Copied before Save so the saved parameters hold what was typed into txtPassword.
            Binder.Password = txtPassword.Password;
            Binder.Save(args.Parameters, this);
        }

        private void ConnectEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            Binder = args.Binder as ConnectBinder;
            // The reverse of the copy in ActivityChanging: it shows the loaded password.
            txtPassword.Password = Binder.Password;
        }
    }
}
