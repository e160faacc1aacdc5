/*
 * Property pane for DoesFileExistActivity. Its binder, held as the data context, arrives with
 * ActivityChanged alongside the parameters that ucCec loads. ActivityChanging writes ucCec and
 * then the binder into one AmlParam. ActivityValidating wants ucCec to pass, plus a guest file
 * path and a result variable name.
 */
using System.Windows.Controls;

using BelveNex.Plugins;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Plugins.UI.WPF.Controls;
using BelveNex.Plugins.VmWare.Activities.GuestOSOps;
using BelveNex.Plugins.VmWare.Binders.GuestOperations;
using BelveNex.Resources.Plugins.VmWare;

namespace BelveNex.Plugins.VmWare.UI.Activities.GuestOSOps
{
    [ActivityPresentationAttribute(Presents = typeof(DoesFileExistActivity))]
    public partial class DoesFileExistEditor : ActivityPropertyPane
    {
        /// <summary>
        /// Private, and null whenever DataContext is not a DoesFileExistBinder.
        /// </summary>
        private DoesFileExistBinder Binder
        {
            get { return DataContext as DoesFileExistBinder; }
            set { DataContext = value; }
        }

        public DoesFileExistEditor() : base()
        {
            InitializeComponent();
            ActivityChanged += new ActivityChangedEventHandler(DoesFileExistEditor_ActivityChanged);
            ActivityChanging += new ActivityChangingEventHandler(DoesFileExistEditor_ActivityChanging);
            ActivityValidating += new ActivityValidateEventHandler(DoesFileExistEditor_ActivityValidating);
        }

        void DoesFileExistEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Starts false; the checks run in order and stop at the first failure, so later fields
            // are not checked.
            args.IsValid = false;
            if (!ucCec.Validate(this)) return;

            if (!Validate(txtGuestFilePath, !string.IsNullOrEmpty(txtGuestFilePath.Text), R.SpecifyValidFile)) return;
            // Reached only when the file path is non-empty; the result variable text must be
            // non-empty too.
            if (!Validate(cmbResultVariable, !string.IsNullOrEmpty(cmbResultVariable.Text), R.SpecifyValidNewName)) return;

            args.IsValid = true;
        }

        void DoesFileExistEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            AmlParam parameters = args.Parameters;
            ucCec.Save(parameters);
            Binder.Save(parameters, this);
        }

        void DoesFileExistEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            AmlParam parameters = args.Parameters;
            Binder = args.Binder as DoesFileExistBinder;
            ucCec.Load(parameters);
            // Expands the guest operations section on every load.
            expGuestOps.IsExpanded = true;
        }
    }
}
