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
    /// Interaction logic for ListRunningEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(ListRunningActivity))]
    public partial class ListRunningEditor : ActivityPropertyPane
    {
        /// <summary>
        /// Construction - initialize components and bind events.
        /// </summary>
        public ListRunningEditor()
        {
            // The named controls used by the handlers exist only after InitializeComponent, so it
            // comes before the handlers are attached.
            InitializeComponent();
            ActivityChanged += ListRunningEditor_ActivityChanged;
            ActivityChanging += ListRunningEditor_ActivityChanging;
            ActivityValidating += ListRunningEditor_ActivityValidating;
        }

        /// <summary>
        /// The binder used to bind values to controls.
        /// </summary>
        public ListRunningBinder Binder
        {
            get { return DataContext as ListRunningBinder; }
            set { DataContext = value; }
        }

        /// <summary>
        /// Allow host program to validate the current input
        /// before assigning changes to our activity object.
        /// </summary>
        private void ListRunningEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Defaults to invalid; any check that fails returns early and leaves it so.
            args.IsValid = false;

            // The connection settings are checked before the dataset, and the first failing check
            // stops the rest.
            if (!ucCec.Validate(this))
                return;

            if (!Validate(txtDataset, !string.IsNullOrEmpty(txtDataset.Text), R.SpecifyValidDataset))
                return;

            args.IsValid = true;
        }

        /// <summary>
        /// Raised before the Activity changes are made to our activity object.
        /// </summary>
        private void ListRunningEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            var p = args.Parameters;

            ucCec.Save(p);
            Binder.Save(p, this);
        }

        /// <summary>
        /// Raised after the Activity changes are made to our activity object.
        /// </summary>
        private void ListRunningEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            var p = args.Parameters;

            // A binder of another type makes Binder null, and ActivityChanging later calls Save on
            // it.
            Binder = args.Binder as ListRunningBinder;

            ucCec.Load(p);

            expVm.IsExpanded = true;
        }
    }
}
