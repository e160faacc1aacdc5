/*
 * Property pane for DeleteDirActivity, linking the ucCec control and a DeleteDirBinder to one
 * activity's AmlParam. ActivityChanged sets the binder as the data context and loads ucCec.
 * ActivityChanging saves ucCec first and the binder second into the event's parameters.
 * ActivityValidating accepts the activity only when ucCec validates and a guest directory path is
 * entered.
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
    [ActivityPresentationAttribute(Presents = typeof(DeleteDirActivity))]
    public partial class DeleteDirEditor : ActivityPropertyPane
    {
        public DeleteDirBinder Binder
        {
            // Returns null if the data context is not a DeleteDirBinder, because of the as cast.
            get { return DataContext as DeleteDirBinder; }
            set { DataContext = value; }
        }

        public DeleteDirEditor() : base()
        {
            InitializeComponent();
            ActivityChanged += new ActivityChangedEventHandler(DeleteDirEditor_ActivityChanged);
            ActivityChanging += new ActivityChangingEventHandler(DeleteDirEditor_ActivityChanging);
            ActivityValidating += new ActivityValidateEventHandler(DeleteDirEditor_ActivityValidating);
        }

        void DeleteDirEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Left false on every early exit; set true only at the end.
            args.IsValid = false;
            if (!ucCec.Validate(this)) return;

            // The text must merely be non-empty; spaces alone pass.
            if (!Validate(txtGuestDirPath, !string.IsNullOrEmpty(txtGuestDirPath.Text), R.SpecifyValidDir)) return;

            args.IsValid = true;
        }

        void DeleteDirEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            AmlParam parameters = args.Parameters;
            ucCec.Save(parameters);
            Binder.Save(parameters, this);
        }

        void DeleteDirEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            AmlParam parameters = args.Parameters;
            // The setter replaces DataContext, so the XAML bindings now read from this activity's
            // binder.
            Binder = args.Binder as DeleteDirBinder;
            ucCec.Load(parameters);
            expGuestOps.IsExpanded = true;
        }
    }
}
