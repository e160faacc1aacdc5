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
    /// Interaction logic for PauseEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(PauseActivity))]
    public partial class PauseEditor : ActivityPropertyPane
    {
        /// <summary>
        /// Construction - initialize components and bind events.
        /// </summary>
        public PauseEditor()
        {
            // The controls the handlers touch (ucCec, txtVmPath, expVm) are created here, so this
            // runs before the handlers are attached.
            InitializeComponent();
            ActivityChanged += PauseEditor_ActivityChanged;
            ActivityChanging += PauseEditor_ActivityChanging;
            ActivityValidating += PauseEditor_ActivityValidating;
        }

        /// <summary>
        /// The binder used to bind values to controls.
        /// </summary>
        public PauseBinder Binder
        {
            get { return DataContext as PauseBinder; }
            set { DataContext = value; }
        }

        /// <summary>
        /// Allow host program to validate the current input
        /// before assigning changes to our activity object.
        /// </summary>
        private void PauseEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Invalid unless every check below passes; each early return keeps it false.
            args.IsValid = false;

            if (!ucCec.Validate(this))
                return;

            // Only null or empty text fails; whitespace still counts as a path.
            if (!Validate(txtVmPath, !string.IsNullOrEmpty(txtVmPath.Text), R.SpecifyValidVmPath))
                return;

            args.IsValid = true;
        }

        /// <summary>
        /// Raised before the Activity changes are made to our activity object.
        /// </summary>
        private void PauseEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            var p = args.Parameters;

            ucCec.Save(p);
            Binder.Save(p, this);
        }

        /// <summary>
        /// Raised after the Activity changes are made to our activity object.
        /// </summary>
        private void PauseEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            var p = args.Parameters;

            // Binder.Save in ActivityChanging depends on this being a PauseBinder; any other type
            // leaves Binder null.
            Binder = args.Binder as PauseBinder;

            ucCec.Load(p);

            expVm.IsExpanded = true;
        }
    }
}
