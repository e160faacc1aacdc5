/*
 * Property pane for a RevertToSnapshotActivity, the type named in its attribute. The constructor
 * wires ActivityChanged to take the event's binder as DataContext and load ucCec,
 * ActivityValidating to check ucCec and then the VM path and name boxes, and ActivityChanging to
 * save ucCec and then the binder into the AmlParam. XAML bindings go through the binder held in
 * DataContext.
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
    [ActivityPresentation(Presents = typeof(RevertToSnapshotActivity))]
    public partial class RevertToSnapshotEditor : ActivityPropertyPane
    {
        public RevertToSnapshotEditor()
        {
            InitializeComponent();
            ActivityChanged += new ActivityChangedEventHandler(RevertToSnapshotEditor_ActivityChanged);
            ActivityChanging += new ActivityChangingEventHandler(RevertToSnapshotEditor_ActivityChanging);
            ActivityValidating += new ActivityValidateEventHandler(RevertToSnapshotEditor_ActivityValidating);
        }

        /// <summary>
        /// This is the property binding object used for data binding in XAML.
        /// </summary>
        public RevertToSnapshotBinder Binder
        {
            get { return DataContext as RevertToSnapshotBinder; }
            set { DataContext = value; }
        }

        private void RevertToSnapshotEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Begins false so a failed check only needs to return; the true below is reached only
            // when all three checks pass.
            args.IsValid = false;

            if (!ucCec.Validate(this)) return;
            if (!Validate(txtVmPath, !String.IsNullOrEmpty(txtVmPath.Text), BelveNex.Resources.Plugins.VmWare.R.SpecifyValidVmPath)) return;
            if (!Validate(txtName, !String.IsNullOrEmpty(txtName.Text), BelveNex.Resources.Plugins.VmWare.R.SpecifyValidName)) return;

            args.IsValid = true;
        }

        private void RevertToSnapshotEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            AmlParam lAmlParam = args.Parameters;

            ucCec.Save(lAmlParam);
            Binder.Save(lAmlParam, this);
        }

        private void RevertToSnapshotEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            AmlParam lAmlParam = args.Parameters;
            // The binder is replaced before ucCec.Load runs, so DataContext already holds the new
            // activity's binder when the connection fields load.
            Binder = args.Binder as RevertToSnapshotBinder;
            ucCec.Load(lAmlParam);
            expVm.IsExpanded = true;
        }
    }
}
