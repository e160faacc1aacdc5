/*
 * Edits a run-script activity. ActivityChanged stores the RunScriptBinder as DataContext, loads
 * ucCec and expands expGuestOps. ActivityValidating checks ucCec, then the interpreter, then the
 * script, and stops at the first failure. ActivityChanging writes ucCec and then the binder into
 * the parameters passed with the event.
 */
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Plugins.UI.WPF.Controls;
using BelveNex.Plugins.VmWare.Binders.GuestOperations;
using BelveNex.Resources.Plugins.VmWare;
using System.Windows.Controls;

namespace BelveNex.Plugins.VmWare.UI.Activities.GuestOSOps
{
    /// <summary>
    /// Interaction logic for RunScriptEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(VmWare.Activities.GuestOSOps.RunScriptActivity))]
    public partial class RunScriptEditor : ActivityPropertyPane
    {
        public RunScriptBinder Binder
        {
            get { return this.DataContext as RunScriptBinder; }
            set { this.DataContext = value; }
        }

        public RunScriptEditor()
        {
            InitializeComponent();

            this.ActivityChanged += new ActivityChangedEventHandler(RunScriptEditor_ActivityChanged);
            this.ActivityChanging += new ActivityChangingEventHandler(RunScriptEditor_ActivityChanging);
            this.ActivityValidating += new ActivityValidateEventHandler(RunScriptEditor_ActivityValidating);
        }

        
        private void RunScriptEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            args.IsValid = false;

            if (!ucCec.Validate(this)) return;
            // The interpreter is checked before the script, so with both empty only the
            // interpreter check runs and the script field is not validated.
            if (!this.Validate(txtInterpreter, !string.IsNullOrEmpty(txtInterpreter.Text), R.SpecifyValidInterpreter)) return;
            if (!this.Validate(txtScript, !string.IsNullOrEmpty(txtScript.Text), R.SpecifyValidScript)) return;
        
            //pass it all
            args.IsValid = true;
        }

        private void RunScriptEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            var parameters = args.Parameters;

            // Both saves share one parameters object, so the binder can overwrite a key that ucCec
            // set.
            ucCec.Save(parameters);


            this.Binder.Save(parameters, this);
        }

        private void RunScriptEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            var parameters = args.Parameters;
            this.Binder = args.Binder as RunScriptBinder;

            // Parameters feed only ucCec; the binder arrives already built in the event.
            ucCec.Load(parameters);

            expGuestOps.IsExpanded = true;
            
        }
    }
}
