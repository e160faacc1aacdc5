/*
 * Lets a user edit a delete activity in a WPF property pane. ActivityChanged installs the binder
 * as DataContext and loads ucCec from the parameters. ActivityChanging saves ucCec and then the
 * binder into the event's parameters. Validation needs ucCec to pass and a non-empty VM path.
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
    [ActivityPresentation(Presents = typeof(DeleteActivity))]
    public partial class DeleteEditor : BelveNex.Plugins.UI.WPF.ActivityPropertyPane
    {
        public DeleteEditor()
        {
            InitializeComponent();
            this.ActivityChanged += new ActivityChangedEventHandler(DeleteEditor_ActivityChanged);
            this.ActivityChanging += new ActivityChangingEventHandler(DeleteEditor_ActivityChanging);
            this.ActivityValidating += new ActivityValidateEventHandler(DeleteEditor_ActivityValidating);
        }

        public DeleteBinder Binder
        {
            // Null if DataContext is not a DeleteBinder.
            get { return this.DataContext as DeleteBinder; }
            set { this.DataContext = value; }
        }

        void DeleteEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Defaults to invalid; IsValid becomes true only after both checks pass in order.
            args.IsValid = false;
            if (!ucCec.Validate(this)) return;
            if (!Validate(txtVmPath, !string.IsNullOrEmpty(txtVmPath.Text), R.SpecifyValidVmPath)) return;
            args.IsValid = true;
        }

        void DeleteEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            AmlParam activityParams = args.Parameters;

            ucCec.Save(activityParams);
            // Throws if Binder is null, which is the case before ActivityChanged runs or when it
            // received a binder of another type.
            Binder.Save(activityParams, this);
        }

        void DeleteEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            AmlParam activityParams = args.Parameters;

            this.Binder = args.Binder as DeleteBinder;
            ucCec.Load(activityParams);

            // Expands expVm on every load.
            expVm.IsExpanded = true;
        }
    }
}
