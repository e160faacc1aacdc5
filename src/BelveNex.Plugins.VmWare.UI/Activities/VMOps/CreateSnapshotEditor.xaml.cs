/*
 * Presents the create-snapshot activity's parameters for editing in a WPF property pane.
 * ActivityChanged sets the binder as DataContext and loads ucCec from the parameters.
 * ActivityChanging saves ucCec first and then the binder into the same parameter object.
 * Validation requires ucCec to pass plus a VM path, a name and a description.
 */
using System.Windows;

using BelveNex.Plugins;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.VmWare;
using BelveNex.Plugins.VmWare.Binders;
using BelveNex.Plugins.VmWare.Activities.VMOps;
using BelveNex.Resources.Plugins.VmWare;

namespace BelveNex.Plugins.VmWare.UI.Activities.VMOps
{
    [ActivityPresentation(Presents = typeof(CreateSnapshotActivity))]
    public partial class CreateSnapshotEditor : BelveNex.Plugins.UI.WPF.ActivityPropertyPane
    {
        public CreateSnapshotEditor()
        {
            InitializeComponent();
            this.ActivityChanged += new ActivityChangedEventHandler(CreateSnapshotEditor_ActivityChanged);
            this.ActivityChanging += new ActivityChangingEventHandler(CreateSnapshotEditor_ActivityChanging);
            this.ActivityValidating += new ActivityValidateEventHandler(CreateSnapshotEditor_ActivityValidating);
        }

        public CreateSnapshotBinder Binder
        {
            // The as cast returns null rather than throwing when DataContext is not a
            // CreateSnapshotBinder.
            get { return this.DataContext as CreateSnapshotBinder; }
            set { this.DataContext = value; }
        }

        void CreateSnapshotEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Preset to false so any failed check below, which returns at once, leaves the
            // activity invalid.
            args.IsValid = false;
            if (!ucCec.Validate(this)) return;
            if (!Validate(txtVmPath, !string.IsNullOrEmpty(txtVmPath.Text), R.SpecifyValidVmPath)) return;
            if (!Validate(txtName, !string.IsNullOrEmpty(txtName.Text), R.SpecifyValidName)) return;
            // A description is required too, but one made only of spaces still passes, since
            // IsNullOrEmpty checks length, not content.
            if (!Validate(txtDescription, !string.IsNullOrEmpty(txtDescription.Text), R.SpecifyValidDescription)) return;
            args.IsValid = true;
        }

        void CreateSnapshotEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            AmlParam activityParams = args.Parameters;

            ucCec.Save(activityParams);
            // Relies on ActivityChanged having set Binder; a null Binder throws here.
            Binder.Save(activityParams, this);
        }

        void CreateSnapshotEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            AmlParam activityParams = args.Parameters;

            this.Binder = args.Binder as CreateSnapshotBinder;
            ucCec.Load(activityParams);

            expVm.IsExpanded = true;
        }
    }
}
