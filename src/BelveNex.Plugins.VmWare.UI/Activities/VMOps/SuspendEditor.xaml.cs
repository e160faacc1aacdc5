using System.Windows;
using System.Windows.Controls;
using BelveNex.Plugins.VmWare.Activities.VMOps;
using BelveNex.Plugins.VmWare.Binders;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Plugins.UI.WPF.Controls;
using BelveNex.Plugins.VmWare.UI.Controls;

using R = BelveNex.Resources.Plugins.VmWare.R;

namespace BelveNex.Plugins.VmWare.UI.Activities.VMOps
{
    /// <summary>
    /// Interaction logic for SuspendEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(SuspendActivity))]
    public partial class SuspendEditor : ActivityPropertyPane
    {
        /// <summary>
        /// Construction - initialize components and bind events.
        /// </summary>
        public SuspendEditor()
        {
            // InitializeComponent creates ucCec, txtVmPath and expVm, which the handlers use, so
            // it runs before they are attached.
            InitializeComponent();
            ActivityChanged += SuspendEditor_ActivityChanged;
            ActivityChanging += SuspendEditor_ActivityChanging;
            ActivityValidating += SuspendEditor_ActivityValidating;
        }

        /// <summary>
        /// The binder used to bind values to controls.
        /// </summary>
        public SuspendBinder Binder
        {
            get { return DataContext as SuspendBinder; }
            set { DataContext = value; }
        }

        /// <summary>
        /// Allow host program to validate the current input
        /// before assigning changes to our activity object.
        /// </summary>
        private void SuspendEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // False until every check below passes; each early return keeps it that way.
            args.IsValid = false;

            // The connection settings are validated first, and the first failure skips the path
            // check.
            if (!ucCec.Validate(this))
                return;

            // Only null or empty text fails; whitespace-only text passes.
            if (!Validate(txtVmPath, !string.IsNullOrEmpty(txtVmPath.Text), R.SpecifyValidVmPath))
                return;

            args.IsValid = true;
        }

        /// <summary>
        /// Raised before the Activity changes are made to our activity object.
        /// </summary>
        private void SuspendEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            var p = args.Parameters;

            ucCec.Save(p);
            Binder.Save(p, this);
        }

        /// <summary>
        /// Raised after the Activity changes are made to our activity object.
        /// </summary>
        private void SuspendEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            var p = args.Parameters;

            // Binder.Save in ActivityChanging needs a SuspendBinder here; any other type leaves
            // Binder null.
            Binder = args.Binder as SuspendBinder;

            ucCec.Load(p);

            expVm.IsExpanded = true;
        }
    }
}
