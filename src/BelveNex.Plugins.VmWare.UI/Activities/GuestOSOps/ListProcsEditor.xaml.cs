/*
 * Edits a list-processes activity whose pane reacts to three base-class events. ActivityChanged
 * sets the ListProcsBinder as DataContext, loads ucCec and expands expGuestOps. ActivityValidating
 * passes only when ucCec validates and txtDataset is non-empty. ActivityChanging saves ucCec and
 * then the binder into one parameters object.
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
    /// Interaction logic for ListProcsEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(VmWare.Activities.GuestOSOps.ListProcsActivity))]
    public partial class ListProcsEditor : ActivityPropertyPane
    {
        public ListProcsBinder Binder
        {
            get { return this.DataContext as ListProcsBinder; }
            set { this.DataContext = value; }
        }

        public ListProcsEditor()
        {
            // Creates the named controls such as ucCec and txtDataset that the handlers wired
            // below use when the events later fire.
            InitializeComponent();

            this.ActivityChanged += new ActivityChangedEventHandler(ListProcsEditor_ActivityChanged);
            this.ActivityChanging += new ActivityChangingEventHandler(ListProcsEditor_ActivityChanging);
            this.ActivityValidating += new ActivityValidateEventHandler(ListProcsEditor_ActivityValidating);
        }

        
        private void ListProcsEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Defaults to invalid; only reaching the end after both checks sets it true.
            args.IsValid = false;

            if (!ucCec.Validate(this)) return;
            if (!this.Validate(txtDataset, !string.IsNullOrEmpty(txtDataset.Text), R.SpecifyValidDataset)) return;
    
            //pass it all
            args.IsValid = true;
        }

        private void ListProcsEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            var parameters = args.Parameters;

            ucCec.Save(parameters);


            this.Binder.Save(parameters, this);
        }

        private void ListProcsEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            var parameters = args.Parameters;
            this.Binder = args.Binder as ListProcsBinder;

            ucCec.Load(parameters);

            // Each load opens the expander, whatever state it had before.
            expGuestOps.IsExpanded = true;
            
        }
    }
}
