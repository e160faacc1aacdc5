/*
 * Edits an install-tools activity in a WPF property pane driven by three host events.
 * ActivityChanged sets the binder as DataContext and loads ucCec from the parameters.
 * ActivityChanging writes ucCec, then the binder, back into them. ActivityValidating accepts the
 * pane only when ucCec validates and a VM path is entered.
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
    [ActivityPresentation(Presents = typeof(InstallToolsActivity))]
    public partial class InstallToolsEditor : BelveNex.Plugins.UI.WPF.ActivityPropertyPane
    {
        public InstallToolsEditor()
        {
            InitializeComponent();
            this.ActivityChanged += new ActivityChangedEventHandler(InstallToolsEditor_ActivityChanged);
            this.ActivityChanging += new ActivityChangingEventHandler(InstallToolsEditor_ActivityChanging);
            this.ActivityValidating += new ActivityValidateEventHandler(InstallToolsEditor_ActivityValidating);
        }

        public InstallToolsBinder Binder
        {
            // The as cast gives null instead of an exception for a DataContext of another type.
            get { return this.DataContext as InstallToolsBinder; }
            set { this.DataContext = value; }
        }

        void InstallToolsEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            args.IsValid = false;
            // ucCec is checked before the path, and a failure here skips the path check and keeps
            // IsValid false.
            if (!ucCec.Validate(this)) return;
            // A path of spaces passes: IsNullOrEmpty rejects only null and zero length.
            if (!Validate(txtVmPath, !string.IsNullOrEmpty(txtVmPath.Text), R.SpecifyValidVmPath)) return;
            args.IsValid = true;
        }

        void InstallToolsEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            AmlParam activityParams = args.Parameters;

            ucCec.Save(activityParams);
            Binder.Save(activityParams, this);
        }

        void InstallToolsEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            AmlParam activityParams = args.Parameters;

            this.Binder = args.Binder as InstallToolsBinder;
            ucCec.Load(activityParams);

            expVm.IsExpanded = true;
        }
    }
}
