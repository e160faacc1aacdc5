/*
 * Lets a user set up a register activity in a WPF property pane. The host's ActivityChanged event
 * supplies the binder, which becomes the DataContext, and the parameters that ucCec loads from.
 * ActivityChanging saves ucCec and then the binder into those parameters. Validation requires
 * ucCec to pass and a VM path.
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
    [ActivityPresentation(Presents = typeof(RegisterActivity))]
    public partial class RegisterEditor : BelveNex.Plugins.UI.WPF.ActivityPropertyPane
    {
        public RegisterEditor()
        {
            InitializeComponent();
            // ActivityChanged must fire before ActivityChanging, since the save handler uses
            // Binder without a null check.
            this.ActivityChanged += new ActivityChangedEventHandler(RegisterEditor_ActivityChanged);
            this.ActivityChanging += new ActivityChangingEventHandler(RegisterEditor_ActivityChanging);
            this.ActivityValidating += new ActivityValidateEventHandler(RegisterEditor_ActivityValidating);
        }

        public RegisterBinder Binder
        {
            get { return this.DataContext as RegisterBinder; }
            set { this.DataContext = value; }
        }

        void RegisterEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Set false first so that returning on a failed check reports the activity invalid.
            args.IsValid = false;
            if (!ucCec.Validate(this)) return;
            if (!Validate(txtVmPath, !string.IsNullOrEmpty(txtVmPath.Text), R.SpecifyValidVmPath)) return;
            args.IsValid = true;
        }

        void RegisterEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            AmlParam activityParams = args.Parameters;

            ucCec.Save(activityParams);
            Binder.Save(activityParams, this);
        }

        void RegisterEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            AmlParam activityParams = args.Parameters;

            // Yields null for a binder of another type, and later saves then fail.
            this.Binder = args.Binder as RegisterBinder;
            ucCec.Load(activityParams);

            expVm.IsExpanded = true;
        }
    }
}
