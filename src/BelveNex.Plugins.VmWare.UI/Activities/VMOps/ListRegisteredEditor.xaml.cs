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
    /// Interaction logic for ListRegisteredEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(ListRegisteredActivity))]
    public partial class ListRegisteredEditor : ActivityPropertyPane
    {
        /// <summary>
        /// Construction - initialize components and bind events.
        /// </summary>
        public ListRegisteredEditor()
        {
            // InitializeComponent creates ucCec, txtDataset and expVm, which every handler below
            // uses, so it runs before any handler is attached.
            InitializeComponent();
            ActivityChanged += ListRegisteredEditor_ActivityChanged;
            ActivityChanging += ListRegisteredEditor_ActivityChanging;
            ActivityValidating += ListRegisteredEditor_ActivityValidating;
        }

        /// <summary>
        /// The binder used to bind values to controls.
        /// </summary>
        public ListRegisteredBinder Binder
        {
            get { return DataContext as ListRegisteredBinder; }
            set { DataContext = value; }
        }

        /// <summary>
        /// Allow host program to validate the current input
        /// before assigning changes to our activity object.
        /// </summary>
        private void ListRegisteredEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Starts as invalid so each early return reports failure; only passing every check
            // reaches the true below.
            args.IsValid = false;

            if (!ucCec.Validate(this))
                return;

            // Only null or empty text fails here; text made of spaces passes.
            if (!Validate(txtDataset, !string.IsNullOrEmpty(txtDataset.Text), R.SpecifyValidDataset))
                return;

            args.IsValid = true;
        }

        /// <summary>
        /// Raised before the Activity changes are made to our activity object.
        /// </summary>
        private void ListRegisteredEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            var p = args.Parameters;

            ucCec.Save(p);
            Binder.Save(p, this);
        }

        /// <summary>
        /// Raised after the Activity changes are made to our activity object.
        /// </summary>
        private void ListRegisteredEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            var p = args.Parameters;

            // ActivityChanging calls Binder.Save, so this must be a ListRegisteredBinder; any
            // other type leaves Binder null.
            Binder = args.Binder as ListRegisteredBinder;

            ucCec.Load(p);

            expVm.IsExpanded = true;
        }
    }
}
