/*
 * Property pane for CreateTempFileActivity. Loading takes the binder from the event as the data
 * context and fills ucCec from the parameters. Saving has ucCec and then the binder write into one
 * AmlParam. Validation needs ucCec to pass and the result variable combo box to hold some text.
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
    [ActivityPresentationAttribute(Presents = typeof(CreateTempFileActivity))]
    public partial class CreateTempFileEditor : ActivityPropertyPane
    {
        public CreateTempFileBinder Binder
        {
            get { return DataContext as CreateTempFileBinder; }
            set { DataContext = value; }
        }

        public CreateTempFileEditor() : base()
        {
            // Must come before the handlers are attached so ucCec, cmbResultVariable and
            // expGuestOps exist before any event arrives.
            InitializeComponent();
            ActivityChanged += new ActivityChangedEventHandler(CreateTempFileEditor_ActivityChanged);
            ActivityChanging += new ActivityChangingEventHandler(CreateTempFileEditor_ActivityChanging);
            ActivityValidating += new ActivityValidateEventHandler(CreateTempFileEditor_ActivityValidating);
        }

        void CreateTempFileEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Set false first; only getting past both checks below marks the activity valid.
            args.IsValid = false;
            if (!ucCec.Validate(this)) return;

            // Checks the combo box's Text, so any non-empty text passes whether it was typed or
            // selected.
            if (!Validate(cmbResultVariable, !string.IsNullOrEmpty(cmbResultVariable.Text), R.SpecifyValidFile)) return;

            args.IsValid = true;
        }

        void CreateTempFileEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            AmlParam parameters = args.Parameters;
            ucCec.Save(parameters);
            // Binder is whatever the last ActivityChanged set; it writes its values after ucCec
            // has written its own.
            Binder.Save(parameters, this);
        }

        void CreateTempFileEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            AmlParam parameters = args.Parameters;
            Binder = args.Binder as CreateTempFileBinder;
            ucCec.Load(parameters);
            expGuestOps.IsExpanded = true;
        }
    }
}
