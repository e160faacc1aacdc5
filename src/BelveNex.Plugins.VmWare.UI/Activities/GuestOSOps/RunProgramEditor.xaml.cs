/*
 * Edits a run-program activity through the pane's three events. On change it installs the
 * RunProgramBinder as DataContext, loads ucCec and expands expGuestOps. On validation it stops at
 * the first failing check, ucCec before txtProgramName. On save it writes ucCec first, then the
 * binder, into the same parameters.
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
    /// Interaction logic for RunProgramEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(VmWare.Activities.GuestOSOps.RunProgramActivity))]
    public partial class RunProgramEditor : ActivityPropertyPane
    {
        public RunProgramBinder Binder
        {
            get { return this.DataContext as RunProgramBinder; }
            set { this.DataContext = value; }
        }

        public RunProgramEditor()
        {
            InitializeComponent();

            this.ActivityChanged += new ActivityChangedEventHandler(RunProgramEditor_ActivityChanged);
            this.ActivityChanging += new ActivityChangingEventHandler(RunProgramEditor_ActivityChanging);
            this.ActivityValidating += new ActivityValidateEventHandler(RunProgramEditor_ActivityValidating);
        }

        
        private void RunProgramEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Set false up front so that any return before the end reports failure.
            args.IsValid = false;

            if (!ucCec.Validate(this)) return;
            // A blank txtProgramName fails here even after ucCec has passed.
            if (!this.Validate(txtProgramName, !string.IsNullOrEmpty(txtProgramName.Text), R.SpecifyValidExe)) return;
    
            //pass it all
            args.IsValid = true;
        }

        private void RunProgramEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            var parameters = args.Parameters;

            ucCec.Save(parameters);


            this.Binder.Save(parameters, this);
        }

        private void RunProgramEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            var parameters = args.Parameters;
            // Binder and ucCec are both refreshed from the same event, so the pane shows the
            // incoming activity, not the previous one.
            this.Binder = args.Binder as RunProgramBinder;

            ucCec.Load(parameters);

            expGuestOps.IsExpanded = true;
            
        }
    }
}
