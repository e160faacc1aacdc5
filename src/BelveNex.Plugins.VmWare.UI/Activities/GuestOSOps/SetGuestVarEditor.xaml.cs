/*
 * Backs the property pane for SetGuestVarActivity, with a SetGuestVarBinder as its DataContext.
 * Each load through ActivityChanged swaps in the event's binder and fills ucCec from the
 * parameters. Each save through ActivityChanging writes ucCec first and then the binder into those
 * parameters. ActivityValidating accepts the pane only when ucCec validates and both the variable
 * name and the value are non-empty. Because Binder is set in ActivityChanged, a save needs a load
 * to have happened first.
 */
using System.Windows;
using BelveNex.Plugins;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Plugins.VmWare.Activities.GuestOSOps;
using BelveNex.Plugins.VmWare.Binders.GuestOperations;

namespace BelveNex.Plugins.VmWare.UI.Activities.GuestOSOps
{
    [ActivityPresentation(Presents = typeof(SetGuestVarActivity))]
    public partial class SetGuestVarEditor : ActivityPropertyPane
    {
        public SetGuestVarEditor()
        {
            InitializeComponent();

            ActivityChanged += new ActivityChangedEventHandler(SetGuestVarEditor_ActivityChanged);
            ActivityChanging += new ActivityChangingEventHandler(SetGuestVarEditor_ActivityChanging);
            ActivityValidating += new ActivityValidateEventHandler(SetGuestVarEditor_ActivityValidating);
		}

        public SetGuestVarBinder Binder
        {
            get
            {
                // Null when DataContext is unset or holds another type.
                return DataContext as SetGuestVarBinder;
            }

            set
            {
                DataContext = value;
            }
        }

        private void SetGuestVarEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Any early return below leaves this false.
            args.IsValid = false;

            if (!ucCec.Validate(this)) return;
            if (!Validate(txtVarName, !string.IsNullOrEmpty(txtVarName.Text), BelveNex.Resources.Plugins.VmWare.R.SpecifyValidVariable)) return;
            // A value of one space passes, because IsNullOrEmpty does not trim; only null or ""
            // fail.
            if (!Validate(txtVarValue, !string.IsNullOrEmpty(txtVarValue.Text), BelveNex.Resources.Plugins.VmWare.R.SpecifyValidValue)) return;

            args.IsValid = true;
        }

        private void SetGuestVarEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            AmlParam parameters = args.Parameters;
            // Both saves target the same parameters object, ucCec's values going in first.
            ucCec.Save(parameters);            
            Binder.Save(parameters, this);
        }

        private void SetGuestVarEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            AmlParam parameters = args.Parameters;
            // DataContext is replaced here, so the controls now read the new binder.
            Binder = args.Binder as SetGuestVarBinder;

            ucCec.Load(parameters);
            expGuestOps.IsExpanded = true;
        }

    }
}
