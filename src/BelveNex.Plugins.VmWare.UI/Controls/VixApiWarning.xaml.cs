/*
 * Shows a warning only when VmWare.IsVixInstalled() returns false, checked once at construction;
 * otherwise the control is collapsed.
 */
using System.Windows;
using System.Windows.Controls;

namespace BelveNex.Plugins.VmWare.UI.Controls
{
    /// <summary>
    /// Interaction logic for VixApiWarning.xaml
    /// </summary>
    public partial class VixApiWarningControl : UserControl
    {
        public VixApiWarningControl()
        {
            InitializeComponent();

            this.Visibility = VmWare.IsVixInstalled() ? Visibility.Collapsed : Visibility.Visible;
        }
    }
}
