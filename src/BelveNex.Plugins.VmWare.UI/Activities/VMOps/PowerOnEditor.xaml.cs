/*
 * Backs the property pane for PowerOnActivity, with a PowerOnBinder as DataContext and a ucCec
 * control that keeps its own part of the parameters. ActivityChanged stores the binder and has
 * ucCec read the parameters. ActivityChanging has ucCec write first and then the binder.
 * ActivityValidating requires ucCec to validate and a VM path to be entered. A save relies on a
 * prior load having set Binder.
 */
using System.Windows;
using BelveNex.Plugins;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Plugins.VmWare.Binders;
using BelveNex.Plugins.VmWare.Activities.VMOps;

namespace BelveNex.Plugins.VmWare.UI.Activities.VMOps
{
    [ActivityPresentation(Presents = typeof(PowerOnActivity))]
    public partial class PowerOnEditor : ActivityPropertyPane
    {
        public PowerOnEditor()
        {
            InitializeComponent();

            ActivityChanged += new ActivityChangedEventHandler(PowerOnEditor_ActivityChanged);
            ActivityChanging += new ActivityChangingEventHandler(PowerOnEditor_ActivityChanging);
            ActivityValidating += new ActivityValidateEventHandler(PowerOnEditor_ActivityValidating);
        }

        public PowerOnBinder Binder
        {
            get
            {
                // The as cast yields null when DataContext is unset or holds another type.
                return DataContext as PowerOnBinder;
            }

            set
            {
                DataContext = value;
            }
        }

        private void PowerOnEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Only set to true once both checks below pass.
            args.IsValid = false;
           
            // ucCec is checked first, so a ucCec failure returns before the VM path is looked at.
            if (!ucCec.Validate(this)) return;
            // Only null or "" fail; the path's form is not checked here.
            if (!Validate(txtVmPath, !string.IsNullOrEmpty(txtVmPath.Text), BelveNex.Resources.Plugins.VmWare.R.SpecifyValidVmPath)) return;
            args.IsValid = true;
        }

        private void PowerOnEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            AmlParam parameters = args.Parameters;
            
            // ucCec and the binder write into the same parameters object, ucCec first.
            ucCec.Save(parameters);            
            Binder.Save(parameters, this);
        }

        private void PowerOnEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            AmlParam parameters = args.Parameters;
            Binder = args.Binder as PowerOnBinder;
            
            ucCec.Load(parameters);
            // Opens the VM expander on every load.
            expVm.IsExpanded = true;
        }
    }
}
