/*
 * Edits a capture-screen activity through three events of the ActivityPropertyPane base.
 * ActivityChanged stores the binder as DataContext and loads ucCec from the parameters.
 * ActivityValidating runs its checks in a fixed order, and ActivityChanging writes ucCec and then
 * the binder into the same parameters. Saving reads Binder back from DataContext, so
 * ActivityChanged must have run first with a CaptureScreenBinder.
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
    /// Interaction logic for CaptureScreenEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(VmWare.Activities.GuestOSOps.CaptureScreenActivity))]
    public partial class CaptureScreenEditor : ActivityPropertyPane
    {
        public CaptureScreenBinder Binder
        {
            // The as cast gives null instead of throwing when DataContext holds another type.
            get { return this.DataContext as CaptureScreenBinder; }
            set { this.DataContext = value; }
        }

        public CaptureScreenEditor()
        {
            InitializeComponent();

            this.ActivityChanged += new ActivityChangedEventHandler(CaptureScreenEditor_ActivityChanged);
            this.ActivityChanging += new ActivityChangingEventHandler(CaptureScreenEditor_ActivityChanging);
            this.ActivityValidating += new ActivityValidateEventHandler(CaptureScreenEditor_ActivityValidating);
        }

        
        private void CaptureScreenEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Starts as invalid so every early return leaves the activity rejected; an empty
            // txtImage, for example, returns with IsValid still false.
            args.IsValid = false;

            if (!ucCec.Validate(this)) return;
            if (!this.Validate(txtImage, !string.IsNullOrEmpty(txtImage.Text), R.SpecifyValidImage)) return;
    
            //pass it all
            args.IsValid = true;
        }

        private void CaptureScreenEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            var parameters = args.Parameters;

            ucCec.Save(parameters);


            this.Binder.Save(parameters, this);
        }

        private void CaptureScreenEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            var parameters = args.Parameters;
            this.Binder = args.Binder as CaptureScreenBinder;

            ucCec.Load(parameters);

            expGuestOps.IsExpanded = true;
            
        }
    }
}
