/*
 * User control with the connection and guest login fields, which an activity pane drives through
 * Load, Save and Validate. Its Binder is the DataContext, a GosConnectionBinder, and that binder's
 * HostTypeConnection picks the mode: Connect uses the host, VM path and guest credential fields,
 * any other value uses the session box. In Connect mode only, passwords are copied by hand between
 * the binder and the password boxes.
 */
using BelveNex.Plugins.UI.WPF;
using BelveNex.Plugins.UI.WPF.Controls;
using BelveNex.Plugins.VmWare.Binders.GuestOperations;
using System.Windows;
using System.Windows.Controls;

namespace BelveNex.Plugins.VmWare.UI.Controls
{
    /// <summary>
    /// Interaction logic for GosConnectionEditor.xaml
    /// </summary>
    public partial class GosConnectionEditorControl : UserControl
    {
        /// <summary>
        /// Use lazy intialization.  Do not access it directly - use the prop.
        /// </summary>
        private ActivityPropertyPane mContainer;

        public GosConnectionEditorControl()
        {
            this.InitializeComponent();
            mContainer = null;
        }

        /// <summary>
        /// This prop is here to provide a binding target for the .Source="{Binder}" bindings within this users
        /// control.  By doing this, all the bindings do not need to know where there source is, since they can
        /// just rely on the user control inheriting the DataContext from the parent editor control.
        /// </summary>
        public GosConnectionBinder Binder
        {
            get { return this.DataContext as GosConnectionBinder; }
            set { this.DataContext = value; }
        }

        public bool HideSession
        { get; set; }

        /// <summary>
        /// Forwards to the expConnection expander so a pane can open or close the connection
        /// section.
        /// </summary>
        public bool IsExpanded
        {
            get
            {
                return expConnection.IsExpanded;
            }
            set
            {
                expConnection.IsExpanded = value;
            }
        }

        #region Helpers

        /// <summary>
        /// Walks the logical tree upward from Parent until it meets an ActivityPropertyPane and
        /// caches it in mContainer; a null result is not cached, so a control not yet inside a pane
        /// searches again on the next read.
        /// </summary>
        private ActivityPropertyPane Editor
        {
            get
            {
                if (mContainer != null) return mContainer;

                DependencyObject p = this.Parent;
                while (p != null && !(p is ActivityPropertyPane)) p = LogicalTreeHelper.GetParent(p);

                return mContainer = p as ActivityPropertyPane;
            }
        }

        #endregion

        #region Editor Methods

        public void Load(AmlParam p)
        {
            // Passwords are copied only in Connect mode; the AmlParam argument is not read here.
            if (Binder.HostTypeConnection == HostTypeConnection.Connect)
            {
                txtPassword.Password = Binder.Password;
                txtGuestPassword.Password = Binder.GuestPassword;
            }
        }

        public void Save(AmlParam p)
        {
            if (Binder.HostTypeConnection == HostTypeConnection.Connect)
            {
                Binder.Password = txtPassword.Password;
                Binder.GuestPassword = txtGuestPassword.Password;
            }
        }

        public bool Validate(ActivityPropertyPane parent)
        {
            // Checks run in order and stop at the first failure. For example, in Connect mode with
            // HostType VCenter and a blank hostname, false is returned before the VM path is
            // checked; a host type other than Remote, VSphereHost or VCenter skips the hostname.
            if (Binder.HostTypeConnection == HostTypeConnection.Connect)
            {
                HostType lHostType = Binder.HostType;
                if (lHostType == HostType.Remote || lHostType == HostType.VSphereHost || lHostType == HostType.VCenter)
                {
                    if (!parent.Validate(txtHostName, !string.IsNullOrWhiteSpace(txtHostName.Text), BelveNex.Resources.Plugins.VmWare.R.SpecifyValidHostname)) return false;
                }
                // IsNullOrEmpty lets whitespace-only text pass here, while hostname and session
                // use IsNullOrWhiteSpace.
                if (!parent.Validate(txtVmPath, !string.IsNullOrEmpty(txtVmPath.Text), BelveNex.Resources.Plugins.VmWare.R.SpecifyValidVmPath)) return false;
                if (!parent.Validate(txtGuestUsername, !string.IsNullOrEmpty(txtGuestUsername.Text), BelveNex.Resources.Plugins.VmWare.R.SpecifyValidUsername)) return false;
                if (!parent.Validate(txtGuestPassword, !string.IsNullOrEmpty(txtGuestPassword.Password), BelveNex.Resources.Plugins.VmWare.R.SpecifyValidPassword)) return false;
            }
            else
            {
                if (!parent.Validate(cmbSession, !string.IsNullOrWhiteSpace(cmbSession.Text), BelveNex.Resources.Plugins.VmWare.R.SpecifyValidSession)) return false;
            }

            return true;
        }

        #endregion
    }
}
