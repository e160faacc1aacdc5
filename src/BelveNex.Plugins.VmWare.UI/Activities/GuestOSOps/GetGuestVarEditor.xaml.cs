/*
 * Backs the property pane presenting GetGuestVarActivity, whose controls see a GetGuestVarBinder
 * through DataContext. Loading an activity through ActivityChanged stores that binder and fills
 * ucCec from the parameters. Saving through ActivityChanging has ucCec write first and the binder
 * second into one shared parameter set. Validation must pass before the save, and it requires
 * ucCec to succeed and both the variable name and the result variable to be non-empty.
 */
using System.Windows;
using BelveNex.Plugins;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Plugins.VmWare.Activities.GuestOSOps;
using BelveNex.Plugins.VmWare.Binders.GuestOperations;

namespace BelveNex.Plugins.VmWare.UI.Activities.GuestOSOps
{
    [ActivityPresentation(Presents = typeof(GetGuestVarActivity))]
    public partial class GetGuestVarEditor : ActivityPropertyPane
    {
        public GetGuestVarEditor()
        {
            InitializeComponent();

            ActivityChanged += new ActivityChangedEventHandler(GetGuestVarEditor_ActivityChanged);
            ActivityChanging += new ActivityChangingEventHandler(GetGuestVarEditor_ActivityChanging);
            ActivityValidating += new ActivityValidateEventHandler(GetGuestVarEditor_ActivityValidating);
        }

        public GetGuestVarBinder Binder
        {
            get
            {
                // Returns null when DataContext is unset or is not a GetGuestVarBinder.
                return DataContext as GetGuestVarBinder;
            }

            set
            {
                DataContext = value;
            }
        }

        private void GetGuestVarEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            args.IsValid = false;

            // Checks run in order and stop at the first failure, so ucCec is judged before either
            // text field.
            if (!ucCec.Validate(this)) return;
            if (!Validate(txtVarName, !string.IsNullOrEmpty(txtVarName.Text), BelveNex.Resources.Plugins.VmWare.R.SpecifyValidVariable)) return;
            if (!Validate(cmbResultVariable, !string.IsNullOrEmpty(cmbResultVariable.Text), BelveNex.Resources.Plugins.VmWare.R.SpecifyValidVariable)) return;

            args.IsValid = true;
        }

        private void GetGuestVarEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            AmlParam parameters = args.Parameters;
            // ucCec puts its values into the shared parameters before the binder adds its own.
            ucCec.Save(parameters);            
            Binder.Save(parameters, this);
        }

        private void GetGuestVarEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            AmlParam parameters = args.Parameters;
            Binder = args.Binder as GetGuestVarBinder;

            ucCec.Load(parameters);
            // Opens expGuestOps whenever a new activity is shown.
            expGuestOps.IsExpanded = true;
        }

    }
}
