/*
 * Edits an unregister activity in a WPF property pane. ActivityChanged puts the binder into
 * DataContext and loads ucCec from the parameters. ActivityChanging stores ucCec, then the binder,
 * into the same parameters. ActivityValidating passes only when ucCec validates and a VM path is
 * present.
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
    [ActivityPresentation(Presents = typeof(UnregisterActivity))]
    public partial class UnregisterEditor : BelveNex.Plugins.UI.WPF.ActivityPropertyPane
    {
        public UnregisterEditor()
        {
            InitializeComponent();
            this.ActivityChanged += new ActivityChangedEventHandler(UnregisterEditor_ActivityChanged);
            this.ActivityChanging += new ActivityChangingEventHandler(UnregisterEditor_ActivityChanging);
            this.ActivityValidating += new ActivityValidateEventHandler(UnregisterEditor_ActivityValidating);
        }

        public UnregisterBinder Binder
        {
            // Returns null when DataContext holds no UnregisterBinder.
            get { return this.DataContext as UnregisterBinder; }
            set { this.DataContext = value; }
        }

        void UnregisterEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Invalid until both checks, run in order, succeed; the first failure returns with
            // IsValid still false.
            args.IsValid = false;
            if (!ucCec.Validate(this)) return;
            // Whitespace counts as a path, as IsNullOrEmpty rejects only null or zero length.
            if (!Validate(txtVmPath, !string.IsNullOrEmpty(txtVmPath.Text), R.SpecifyValidVmPath)) return;
            args.IsValid = true;
        }

        void UnregisterEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            AmlParam activityParams = args.Parameters;

            ucCec.Save(activityParams);
            Binder.Save(activityParams, this);
        }

        void UnregisterEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            AmlParam activityParams = args.Parameters;

            this.Binder = args.Binder as UnregisterBinder;
            ucCec.Load(activityParams);

            // Opens the expVm section whenever an activity is loaded.
            expVm.IsExpanded = true;
        }
    }
}
