using BelveNex.Plugins.UI.WPF;
using BelveNex.Plugins.UI.WPF.Controls;
using BelveNex.Plugins.VmWare.Binders;
using System.Windows;
using System.Windows.Controls;

namespace BelveNex.Plugins.VmWare.UI.Controls
{
    /// <summary>
    /// Interaction logic for VmConnectionEditor.xaml
    /// </summary>
    public partial class VmConnectionEditorControl : UserControl
    {
        /// <summary>
        /// Use lazy intialization.  Do not access it directly - use the prop.
        /// </summary>
        private ActivityPropertyPane mContainer;

        public VmConnectionEditorControl()
        {
            this.InitializeComponent();
            mContainer = null;
        }

        /// <summary>
        /// This prop is here to provide a binding target for the .Source="{Binder}" bindings within this users
        /// control.  By doing this, all the bindings do not need to know where there source is, since they can
        /// just rely on the user control inheriting the DataContext from the parent editor control.
        /// </summary>
        public VmConnectionBinder Binder
        {
            // Inherited from the parent editor's DataContext; null when that is not a
            // VmConnectionBinder.
            get { return this.DataContext as VmConnectionBinder; }
            set { this.DataContext = value; }
        }

        #region Helpers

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

        /// <summary>
        /// Only the password box is filled, and only with Connect.
        /// </summary>
        public void Load(AmlParam p)
        {
            if (Binder.HostTypeConnection == HostTypeConnection.Connect)
            {
                txtPassword.Password = Binder.Password;
            }
        }

        /// <summary>
        /// The password reaches the binder only with Connect and a host type that has a host name;
        /// otherwise the binder keeps its earlier password.
        /// </summary>
        public void Save(AmlParam p)
        {
            if (Binder.HostTypeConnection == HostTypeConnection.Connect)
            {
                HostType lHostType = Binder.HostType;
                if (lHostType == HostType.Remote || lHostType == HostType.VSphereHost || lHostType == HostType.VCenter)
                {
                    Binder.Password = txtPassword.Password;
                }
            }
        }

        public bool Validate(ActivityPropertyPane parent)
        {
            if (Binder.HostTypeConnection == HostTypeConnection.Connect)
            {
                // Read from the combo's selection rather than the binder; a host type must be
                // selected, as a null SelectedValue cannot be cast.
                HostType lHostType = (HostType)cmbHostType.SelectedValue;
                if (lHostType == HostType.Remote || lHostType == HostType.VSphereHost || lHostType == HostType.VCenter)
                    if (!parent.Validate(txtHostName, !string.IsNullOrWhiteSpace(txtHostName.Text), BelveNex.Resources.Plugins.VmWare.R.SpecifyValidHostname)) return false;
            }
            else
            {
                // Without Connect only the session is checked; whitespace alone fails.
                if (!parent.Validate(cmbSession, !string.IsNullOrWhiteSpace(cmbSession.Text), BelveNex.Resources.Plugins.VmWare.R.SpecifyValidSession)) return false;
            }

            return true;
        }

        #endregion
    }
}
