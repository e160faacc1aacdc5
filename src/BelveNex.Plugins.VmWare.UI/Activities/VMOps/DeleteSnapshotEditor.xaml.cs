/*
 * Property pane for a DeleteSnapshotActivity, the type named in its attribute. The constructor
 * hooks three pane events: ActivityChanged takes a new binder from the event and has ucCec load
 * its fields, ActivityValidating checks ucCec and then the VM path and name boxes, and
 * ActivityChanging writes ucCec's fields and then the binder into the AmlParam. Binder is the
 * DataContext, so the XAML bindings read and write through it.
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
    [ActivityPresentation(Presents = typeof(DeleteSnapshotActivity))]
    public partial class DeleteSnapshotEditor : ActivityPropertyPane
    {
        public DeleteSnapshotEditor()
        {
            InitializeComponent();
            ActivityChanged += new ActivityChangedEventHandler(DeleteSnapshotEditor_ActivityChanged);
            ActivityChanging += new ActivityChangingEventHandler(DeleteSnapshotEditor_ActivityChanging);
            ActivityValidating += new ActivityValidateEventHandler(DeleteSnapshotEditor_ActivityValidating);
        }

        /// <summary>
        /// This is the property binding object used for data binding in XAML.
        /// </summary>
        public DeleteSnapshotBinder Binder
        {
            get { return DataContext as DeleteSnapshotBinder; }
            set { DataContext = value; }
        }

        private void DeleteSnapshotEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Starts invalid so any early return below leaves the activity rejected; only passing
            // every check reaches the true at the end.
            args.IsValid = false;

            if (!ucCec.Validate(this)) return;
            // IsNullOrEmpty lets whitespace-only text such as "  " pass this check.
            if (!Validate(txtVmPath, !String.IsNullOrEmpty(txtVmPath.Text), BelveNex.Resources.Plugins.VmWare.R.SpecifyValidVmPath)) return;
            if (!Validate(txtName, !String.IsNullOrEmpty(txtName.Text), BelveNex.Resources.Plugins.VmWare.R.SpecifyValidName)) return;

            args.IsValid = true;
        }

        private void DeleteSnapshotEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            AmlParam lAmlParam = args.Parameters;

            ucCec.Save(lAmlParam);
            Binder.Save(lAmlParam, this);
        }

        private void DeleteSnapshotEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            AmlParam lAmlParam = args.Parameters;
            Binder = args.Binder as DeleteSnapshotBinder;
            ucCec.Load(lAmlParam);
            expVm.IsExpanded = true;
        }
    }
}
