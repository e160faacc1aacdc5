/*
 * Edits a does-directory-exist activity: ActivityChanged installs the DoesDirExistBinder as
 * DataContext and loads ucCec, ActivityValidating checks ucCec, the directory path and the result
 * variable in that order, and ActivityChanging writes ucCec and then the binder into the shared
 * parameters. Both the save and the load reach the same ucCec instance, so its saved state comes
 * from what it loaded plus user edits.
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
    /// Interaction logic for DoesDirExistEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(VmWare.Activities.GuestOSOps.DoesDirExistActivity))]
    public partial class DoesDirExistEditor : ActivityPropertyPane
    {
        public DoesDirExistBinder Binder
        {
            get { return this.DataContext as DoesDirExistBinder; }
            set { this.DataContext = value; }
        }

        public DoesDirExistEditor()
        {
            InitializeComponent();

            this.ActivityChanged += new ActivityChangedEventHandler(DoesDirExistEditor_ActivityChanged);
            this.ActivityChanging += new ActivityChangingEventHandler(DoesDirExistEditor_ActivityChanging);
            this.ActivityValidating += new ActivityValidateEventHandler(DoesDirExistEditor_ActivityValidating);
        }

        
        private void DoesDirExistEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            args.IsValid = false;

            // The first failing check ends validation, so with an empty directory path the result
            // variable is never checked.
            if (!ucCec.Validate(this)) return;
            if (!this.Validate(txtGuestDirPath, !string.IsNullOrEmpty(txtGuestDirPath.Text), R.SpecifyValidDir)) return;       
            // Only the combo box Text is tested, so a typed name that matches no list entry still
            // passes.
            if (!this.Validate(cmbResultVariable, !string.IsNullOrEmpty(cmbResultVariable.Text), R.SpecifyValidNewName)) return;

            //pass it all
            args.IsValid = true;
        }

        private void DoesDirExistEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            var parameters = args.Parameters;

            ucCec.Save(parameters);


            this.Binder.Save(parameters, this);
        }

        private void DoesDirExistEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            var parameters = args.Parameters;
            // If args.Binder is not a DoesDirExistBinder, DataContext becomes null and the later
            // save has no binder.
            this.Binder = args.Binder as DoesDirExistBinder;

            ucCec.Load(parameters);

            expGuestOps.IsExpanded = true;
            
        }
    }
}
