/*
 * Backs the property pane for SetEnvVarActivity, keeping a SetEnvVarBinder as DataContext so the
 * pane's controls see it. ActivityChanged replaces that binder and reloads ucCec from the incoming
 * parameters. ActivityChanging saves ucCec and then the binder into the outgoing parameters, and
 * it relies on ActivityChanged having set the binder. ActivityValidating needs ucCec to pass and
 * needs non-empty text in both the name box and the value box.
 */
using System.Windows;
using BelveNex.Plugins;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Plugins.VmWare.Activities.GuestOSOps;
using BelveNex.Plugins.VmWare.Binders.GuestOperations;

namespace BelveNex.Plugins.VmWare.UI.Activities.GuestOSOps
{
    [ActivityPresentation(Presents = typeof(SetEnvVarActivity))]
    public partial class SetEnvVarEditor : ActivityPropertyPane
    {
        public SetEnvVarEditor()
        {
            InitializeComponent();

            ActivityChanged += new ActivityChangedEventHandler(SetEnvVarEditor_ActivityChanged);
            ActivityChanging += new ActivityChangingEventHandler(SetEnvVarEditor_ActivityChanging);
            ActivityValidating += new ActivityValidateEventHandler(SetEnvVarEditor_ActivityValidating);
        }

        /// <summary>
        /// Private, so only this pane reads or replaces its binder.
        /// </summary>
        private SetEnvVarBinder Binder
        {
            get
            {
                return DataContext as SetEnvVarBinder;
            }

            set
            {
                DataContext = value;
            }
        }

        private void SetEnvVarEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Defaults to invalid, and is only flipped to valid after all three checks pass.
            args.IsValid = false;

            if (!ucCec.Validate(this)) return;
            if (!Validate(txtVarName, !string.IsNullOrEmpty(txtVarName.Text), BelveNex.Resources.Plugins.VmWare.R.SpecifyValidVariable)) return;
            // An empty value is rejected, so this pane cannot save a variable set to an empty
            // string.
            if (!Validate(txtVarValue, !string.IsNullOrEmpty(txtVarValue.Text), BelveNex.Resources.Plugins.VmWare.R.SpecifyValidValue)) return;

            args.IsValid = true;
        }

        private void SetEnvVarEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            AmlParam parameters = args.Parameters;
            ucCec.Save(parameters);            
            Binder.Save(parameters, this);
        }

        private void SetEnvVarEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            AmlParam parameters = args.Parameters;
            // Yields null if the event carries a binder of another type.
            Binder = args.Binder as SetEnvVarBinder;

            ucCec.Load(parameters);
            expGuestOps.IsExpanded = true;
        }

    }
}
