/*
 * Property pane for DeleteFileActivity. When an activity arrives, the event's binder becomes the
 * data context and ucCec is loaded from the parameters. On change, ucCec and then the binder save
 * into the same AmlParam. Validation wants ucCec to pass and a guest file path to be typed.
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
    [ActivityPresentationAttribute(Presents = typeof(DeleteFileActivity))]
    public partial class DeleteFileEditor : ActivityPropertyPane
    {
        public DeleteFileBinder Binder
        {
            get { return DataContext as DeleteFileBinder; }
            set { DataContext = value; }
        }

        public DeleteFileEditor() : base()
        {
            // Creates the XAML-named controls used by the handlers, so it runs before they are
            // attached.
            InitializeComponent();
            ActivityChanged += new ActivityChangedEventHandler(DeleteFileEditor_ActivityChanged);
            ActivityChanging += new ActivityChangingEventHandler(DeleteFileEditor_ActivityChanging);
            ActivityValidating += new ActivityValidateEventHandler(DeleteFileEditor_ActivityValidating);
        }

        void DeleteFileEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Any failed check returns with this still false, so the activity is refused.
            args.IsValid = false;
            if (!ucCec.Validate(this)) return;

            // Validate takes the control, the condition and the message; a false result ends the
            // method.
            if (!Validate(txtGuestFilePath, !string.IsNullOrEmpty(txtGuestFilePath.Text), R.SpecifyValidFile)) return;

            args.IsValid = true;
        }

        void DeleteFileEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            AmlParam parameters = args.Parameters;
            ucCec.Save(parameters);
            Binder.Save(parameters, this);
        }

        void DeleteFileEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            AmlParam parameters = args.Parameters;
            Binder = args.Binder as DeleteFileBinder;
            ucCec.Load(parameters);
            expGuestOps.IsExpanded = true;
        }
    }
}
