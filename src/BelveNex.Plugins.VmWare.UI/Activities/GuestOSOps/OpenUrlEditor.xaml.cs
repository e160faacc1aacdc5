/*
 * Edits an open-URL activity. ActivityChanged takes the OpenUrlBinder from the event as
 * DataContext and loads ucCec. ActivityValidating accepts the activity only when ucCec validates
 * and txtUrl has text. ActivityChanging writes ucCec, then the binder read back from DataContext,
 * into the same parameters.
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
    /// Interaction logic for OpenUrlEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(VmWare.Activities.GuestOSOps.OpenUrlActivity))]
    public partial class OpenUrlEditor : ActivityPropertyPane
    {
        public OpenUrlBinder Binder
        {
            get { return this.DataContext as OpenUrlBinder; }
            set { this.DataContext = value; }
        }

        public OpenUrlEditor()
        {
            InitializeComponent();

            this.ActivityChanged += new ActivityChangedEventHandler(OpenUrlEditor_ActivityChanged);
            this.ActivityChanging += new ActivityChangingEventHandler(OpenUrlEditor_ActivityChanging);
            this.ActivityValidating += new ActivityValidateEventHandler(OpenUrlEditor_ActivityValidating);
        }

        
        private void OpenUrlEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            args.IsValid = false;

            if (!ucCec.Validate(this)) return;
            // Any non-empty text passes; this check does not test whether it has URL form.
            if (!this.Validate(txtUrl, !string.IsNullOrEmpty(txtUrl.Text), R.SpecifyValidUrl)) return;
    
            //pass it all
            args.IsValid = true;
        }

        private void OpenUrlEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            var parameters = args.Parameters;

            ucCec.Save(parameters);


            // Binder is null here unless ActivityChanged has stored an OpenUrlBinder in
            // DataContext.
            this.Binder.Save(parameters, this);
        }

        private void OpenUrlEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            var parameters = args.Parameters;
            this.Binder = args.Binder as OpenUrlBinder;

            ucCec.Load(parameters);

            expGuestOps.IsExpanded = true;
            
        }
    }
}
