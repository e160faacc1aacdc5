/*
 * Edits a kill-process activity by handling the pane's changed, validating and changing events.
 * Loading puts the KillProcBinder into DataContext and fills ucCec. Validation needs ucCec to pass
 * and txtPid to be non-empty. Saving hands the same parameters first to ucCec and then to the
 * binder.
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
    /// Interaction logic for KillProcEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(VmWare.Activities.GuestOSOps.KillProcActivity))]
    public partial class KillProcEditor : ActivityPropertyPane
    {
        public KillProcBinder Binder
        {
            get { return this.DataContext as KillProcBinder; }
            set { this.DataContext = value; }
        }

        public KillProcEditor()
        {
            InitializeComponent();

            this.ActivityChanged += new ActivityChangedEventHandler(KillProcEditor_ActivityChanged);
            this.ActivityChanging += new ActivityChangingEventHandler(KillProcEditor_ActivityChanging);
            this.ActivityValidating += new ActivityValidateEventHandler(KillProcEditor_ActivityValidating);
        }

        
        private void KillProcEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            args.IsValid = false;

            if (!ucCec.Validate(this)) return;
            // Only emptiness is tested here; text such as "abc" passes this check and reaches the
            // save unchanged by this method.
            if (!this.Validate(txtPid, !string.IsNullOrEmpty(txtPid.Text), R.SpecifyValidPid)) return;
    
            //pass it all
            args.IsValid = true;
        }

        private void KillProcEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            var parameters = args.Parameters;

            // ucCec writes before the binder, so if both set the same key, the binder's value is
            // the one left in parameters.
            ucCec.Save(parameters);


            this.Binder.Save(parameters, this);
        }

        private void KillProcEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            var parameters = args.Parameters;
            // Replacing DataContext makes WPF child elements that inherit it bind to the new
            // binder.
            this.Binder = args.Binder as KillProcBinder;

            ucCec.Load(parameters);

            expGuestOps.IsExpanded = true;
            
        }
    }
}
