/*
 * Edits a clone activity's settings in a WPF property pane. When the host raises ActivityChanged,
 * the pane installs the supplied binder as its DataContext and loads ucCec from the parameters. On
 * ActivityChanging it writes ucCec and then the binder into those same parameters.
 * ActivityValidating decides whether the entered values are accepted.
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
    [ActivityPresentation(Presents = typeof(CloneActivity))]
    public partial class CloneEditor : BelveNex.Plugins.UI.WPF.ActivityPropertyPane
    {
        public CloneEditor()
        {
            InitializeComponent();
            this.ActivityChanged += new ActivityChangedEventHandler(CloneEditor_ActivityChanged);
            this.ActivityChanging += new ActivityChangingEventHandler(CloneEditor_ActivityChanging);
            this.ActivityValidating += new ActivityValidateEventHandler(CloneEditor_ActivityValidating);
        }

        public CloneBinder Binder
        {
            // Yields null when DataContext holds another type, since the as cast does not throw.
            get { return this.DataContext as CloneBinder; }
            set { this.DataContext = value; }
        }

        void CloneEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Starts false so each early return reports the activity invalid; the checks stop at
            // the first failure.
            args.IsValid = false;
            if (!ucCec.Validate(this)) return;
            // Only empty text fails: a path of spaces passes IsNullOrEmpty.
            if (!Validate(txtVmPath, !string.IsNullOrEmpty(txtVmPath.Text), R.SpecifyValidVmPath)) return;
            if (!Validate(txtDestPath, !string.IsNullOrEmpty(txtDestPath.Text), R.SpecifyValidVmPath)) return;
            args.IsValid = true;
        }

        void CloneEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            AmlParam activityParams = args.Parameters;

            ucCec.Save(activityParams);
            // Binder is null until ActivityChanged sets it, so this call throws if
            // ActivityChanging runs first.
            Binder.Save(activityParams, this);
        }

        void CloneEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            AmlParam activityParams = args.Parameters;

            this.Binder = args.Binder as CloneBinder;
            ucCec.Load(activityParams);

            expVm.IsExpanded = true;
        }
    }
}
