/*
 * Property pane for GetFileInfoActivity. On load, it sets the event's binder as the data context
 * and fills ucCec from the parameters. On save, ucCec writes first and the binder second into the
 * same AmlParam. Validation needs ucCec, a guest file path and a dataset name, checked in that
 * order.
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
    [ActivityPresentationAttribute(Presents = typeof(GetFileInfoActivity))]
    public partial class GetFileInfoEditor : ActivityPropertyPane
    {
        public GetFileInfoBinder Binder
        {
            // Null when DataContext is not a GetFileInfoBinder.
            get { return DataContext as GetFileInfoBinder; }
            set { DataContext = value; }
        }

        public GetFileInfoEditor() : base()
        {
            InitializeComponent();
            ActivityChanged += new ActivityChangedEventHandler(GetFileInfoEditor_ActivityChanged);
            ActivityChanging += new ActivityChangingEventHandler(GetFileInfoEditor_ActivityChanging);
            ActivityValidating += new ActivityValidateEventHandler(GetFileInfoEditor_ActivityValidating);
        }

        void GetFileInfoEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Every return before the last line leaves this false.
            args.IsValid = false;
            if (!ucCec.Validate(this)) return;

            if (!Validate(txtGuestFilePath, !string.IsNullOrEmpty(txtGuestFilePath.Text), R.SpecifyValidFile)) return;
            // Only runs once the path check passes; a dataset name of just spaces still counts as
            // filled.
            if (!Validate(txtDataset, !string.IsNullOrEmpty(txtDataset.Text), R.SpecifyValidNewName)) return;

            args.IsValid = true;
        }

        void GetFileInfoEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            AmlParam parameters = args.Parameters;
            ucCec.Save(parameters);
            // Binder.Save receives the pane itself along with the parameters.
            Binder.Save(parameters, this);
        }

        void GetFileInfoEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            AmlParam parameters = args.Parameters;
            Binder = args.Binder as GetFileInfoBinder;
            ucCec.Load(parameters);
            expGuestOps.IsExpanded = true;
        }
    }
}
