/*
 * Property pane for CreateDirActivity. When an activity is loaded, the pane adopts the event's
 * binder as its data context and fills the ucCec control from the parameters. When the activity is
 * saved, ucCec and then the binder write into the same AmlParam. Validation requires ucCec to pass
 * and a non-empty guest directory path.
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
    [ActivityPresentationAttribute(Presents = typeof(CreateDirActivity))]
    public partial class CreateDirEditor : ActivityPropertyPane
    {
        public CreateDirBinder Binder
        {
            // Uses as, so this yields null whenever the data context is not a CreateDirBinder.
            get { return DataContext as CreateDirBinder; }
            set { DataContext = value; }
        }

        public CreateDirEditor() : base()
        {
            InitializeComponent();
            ActivityChanged += new ActivityChangedEventHandler(CreateDirEditor_ActivityChanged);
            ActivityChanging += new ActivityChangingEventHandler(CreateDirEditor_ActivityChanging);
            ActivityValidating += new ActivityValidateEventHandler(CreateDirEditor_ActivityValidating);
        }

        void CreateDirEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Defaults to invalid so each early return below rejects the activity.
            args.IsValid = false;
            if (!ucCec.Validate(this)) return;

            // IsNullOrEmpty lets a path made only of spaces through.
            if (!Validate(txtGuestDirPath, !string.IsNullOrEmpty(txtGuestDirPath.Text), R.SpecifyValidDir)) return;

            args.IsValid = true;
        }

        void CreateDirEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            AmlParam parameters = args.Parameters;
            ucCec.Save(parameters);
            Binder.Save(parameters, this);
        }

        void CreateDirEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            AmlParam parameters = args.Parameters;
            Binder = args.Binder as CreateDirBinder;
            ucCec.Load(parameters);
            // Opens the guest operations expander every time an activity is loaded into the pane.
            expGuestOps.IsExpanded = true;
        }
    }
}
