/*
 * Backs the WPF property pane that the ActivityPresentation attribute ties to GetEnvVarActivity,
 * with a GetEnvVarBinder held as its DataContext. ActivityChanged takes the binder from the event
 * and fills ucCec from the parameters. ActivityChanging writes ucCec and then the binder back into
 * the same parameters. ActivityValidating holds the save back until every field passes. Binder is
 * assigned only in ActivityChanged, so ActivityChanging depends on that event having run first.
 */
using System.Windows;
using BelveNex.Plugins;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Plugins.VmWare.Activities.GuestOSOps;
using BelveNex.Plugins.VmWare.Binders.GuestOperations;

namespace BelveNex.Plugins.VmWare.UI.Activities.GuestOSOps
{
    [ActivityPresentation(Presents = typeof(GetEnvVarActivity))]
    public partial class GetEnvVarEditor : ActivityPropertyPane
    {
        public GetEnvVarEditor()
        {
            InitializeComponent();

            ActivityChanged += new ActivityChangedEventHandler(GetEnvVarEditor_ActivityChanged);
            ActivityChanging += new ActivityChangingEventHandler(GetEnvVarEditor_ActivityChanging);
            ActivityValidating += new ActivityValidateEventHandler(GetEnvVarEditor_ActivityValidating);
        }

        public GetEnvVarBinder Binder
        {
            get
            {
                // The as cast yields null when DataContext is unset or holds another type.
                return DataContext as GetEnvVarBinder;
            }

            set
            {
                DataContext = value;
            }
        }

        private void GetEnvVarEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Starts invalid so that each early return below leaves the activity rejected.
            args.IsValid = false;

            if (!ucCec.Validate(this)) return;
            // IsNullOrEmpty does not trim, so a name made of a single space passes this check.
            if (!Validate(txtVarName, !string.IsNullOrEmpty(txtVarName.Text), BelveNex.Resources.Plugins.VmWare.R.SpecifyValidVariable)) return;
            if (!Validate(cmbResultVariable, !string.IsNullOrEmpty(cmbResultVariable.Text), BelveNex.Resources.Plugins.VmWare.R.SpecifyValidVariable)) return;

            args.IsValid = true;
        }

        private void GetEnvVarEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            AmlParam parameters = args.Parameters;
            ucCec.Save(parameters);            
            Binder.Save(parameters, this);
        }

        private void GetEnvVarEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            AmlParam parameters = args.Parameters;
            Binder = args.Binder as GetEnvVarBinder;

            ucCec.Load(parameters);
            // The guest operations expander is opened on every load.
            expGuestOps.IsExpanded = true;
        }

    }
}
