/*
 * Property pane for ListDirActivity. ActivityChanged installs the binder as the data context and
 * loads ucCec from the parameters. ActivityChanging saves ucCec and then the binder into one
 * AmlParam. ActivityValidating passes only when ucCec validates and both the guest directory path
 * and the dataset name are non-empty.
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
    [ActivityPresentationAttribute(Presents = typeof(ListDirActivity))]
    public partial class ListDirEditor : ActivityPropertyPane
    {
        public ListDirBinder Binder
        {
            get { return DataContext as ListDirBinder; }
            set { DataContext = value; }
        }

        public ListDirEditor() : base()
        {
            // Builds the named controls first, so the handlers attached next can rely on them.
            InitializeComponent();
            ActivityChanged += new ActivityChangedEventHandler(ListDirEditor_ActivityChanged);
            ActivityChanging += new ActivityChangingEventHandler(ListDirEditor_ActivityChanging);
            ActivityValidating += new ActivityValidateEventHandler(ListDirEditor_ActivityValidating);
        }

        void ListDirEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Invalid by default; reaching the end is the only way to set it true.
            args.IsValid = false;
            if (!ucCec.Validate(this)) return;

            if (!Validate(txtGuestDirPath, !string.IsNullOrEmpty(txtGuestDirPath.Text), R.SpecifyValidDir)) return;
            // Checked only after a directory path is present, so an empty path hides a missing
            // dataset name.
            if (!Validate(txtDataset, !string.IsNullOrEmpty(txtDataset.Text), R.SpecifyValidDataset)) return;

            args.IsValid = true;
        }

        void ListDirEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            AmlParam parameters = args.Parameters;
            ucCec.Save(parameters);
            Binder.Save(parameters, this);
        }

        void ListDirEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            AmlParam parameters = args.Parameters;
            // A binder of another type casts to null here and is stored as the data context as is.
            Binder = args.Binder as ListDirBinder;
            ucCec.Load(parameters);
            expGuestOps.IsExpanded = true;
        }
    }
}
