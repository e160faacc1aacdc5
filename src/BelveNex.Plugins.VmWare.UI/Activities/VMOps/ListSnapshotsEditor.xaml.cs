/*
 * Property pane for a ListSnapshotsActivity, the type named in its attribute. Three handlers wired
 * in the constructor carry the work: ActivityChanged swaps in the event's binder as DataContext
 * and loads ucCec, ActivityValidating checks ucCec, the VM path and the dataset box, and
 * ActivityChanging saves ucCec and then the binder into the AmlParam. The XAML bindings read and
 * write the binder through DataContext.
 */
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Plugins.UI.WPF.Controls;
using BelveNex.Plugins.VmWare.Activities.VMOps;
using BelveNex.Plugins.VmWare.Binders;
using System;
using System.Windows.Controls;

namespace BelveNex.Plugins.VmWare.UI.Activities.VMOps
{
    [ActivityPresentation(Presents = typeof(ListSnapshotsActivity))]
    public partial class ListSnapshotsEditor : ActivityPropertyPane
    {
        public ListSnapshotsEditor()
        {
            InitializeComponent();
            ActivityChanged += new ActivityChangedEventHandler(ListSnapshotsEditor_ActivityChanged);
            ActivityChanging += new ActivityChangingEventHandler(ListSnapshotsEditor_ActivityChanging);
            ActivityValidating += new ActivityValidateEventHandler(ListSnapshotsEditor_ActivityValidating);
        }

        /// <summary>
        /// This is the property binding object used for data binding in XAML.
        /// </summary>
        public ListSnapshotsBinder Binder
        {
            get { return DataContext as ListSnapshotsBinder; }
            set { DataContext = value; }
        }

        private void ListSnapshotsEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Set false first so each early return below leaves the activity invalid.
            args.IsValid = false;

            if (!ucCec.Validate(this)) return;
            if (!Validate(txtVmPath, !String.IsNullOrEmpty(txtVmPath.Text), BelveNex.Resources.Plugins.VmWare.R.SpecifyValidVmPath)) return;
            // This pane requires a dataset rather than a name; IsNullOrEmpty still accepts
            // whitespace-only text.
            if (!Validate(txtDataset, !String.IsNullOrEmpty(txtDataset.Text), BelveNex.Resources.Plugins.VmWare.R.SpecifyValidDataset)) return;

            args.IsValid = true;
        }

        private void ListSnapshotsEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            AmlParam lAmlParam = args.Parameters;

            ucCec.Save(lAmlParam);
            Binder.Save(lAmlParam, this);
        }

        private void ListSnapshotsEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            AmlParam lAmlParam = args.Parameters;
            Binder = args.Binder as ListSnapshotsBinder;
            ucCec.Load(lAmlParam);
            expVm.IsExpanded = true;
        }
    }
}
