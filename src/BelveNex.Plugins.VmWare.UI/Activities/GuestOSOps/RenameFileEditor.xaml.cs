using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Plugins.UI.WPF.Controls;
using BelveNex.Plugins.VmWare.Activities.GuestOSOps;
using BelveNex.Plugins.VmWare.Binders.GuestOperations;

namespace BelveNex.Plugins.VmWare.UI.Activities.GuestOSOps
{
    /// <summary>
    /// Interaction logic for RenameFileEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(RenameFileActivity))]
    public partial class RenameFileEditor : ActivityPropertyPane
    {
        public RenameFileEditor()
        {
            InitializeComponent();

            ActivityChanged += RenameFileEditor_ActivityChanged;
            ActivityChanging += RenameFileEditor_ActivityChanging;
            ActivityValidating += RenameFileEditor_ActivityValidating;
        }

        /// <summary>
        /// Gets or Sets the <see cref="RenameFileBinder"/>
        /// </summary>
        public RenameFileBinder Binder
        {
            get { return DataContext as RenameFileBinder; }
            set { DataContext = value; }
        }

        #region Private methods

        /// <summary>
        /// Handles the <see cref="RenameFileEditor.ActivityValidating"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="args">Arguments for the activity validating event.</param>
        private void RenameFileEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            args.IsValid = false;

            if (!ucCec.Validate(this)) return;


            if (!Validate(txtGuestFilePath, !string.IsNullOrEmpty(txtGuestFilePath.Text),
               BelveNex.Resources.Plugins.VmWare.R.SpecifyValidFile)) return;

            if (!Validate(txtNewName, !string.IsNullOrEmpty(txtNewName.Text),
                BelveNex.Resources.Plugins.VmWare.R.SpecifyValidNewName)) return;

            args.IsValid = true;
        }

        /// <summary>
        /// Handles the <see cref="RenameFileEditor.ActivityChanging"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="args">Arguments for the activity changing event.</param>
        private void RenameFileEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            var parameters = args.Parameters;

            ucCec.Save(parameters);

            Binder.Save(parameters, this);
        }

        /// <summary>
        /// Handles the <see cref="RenameFileEditor.ActivityChanged"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="args">Arguments for the activity changed event.</param>
        private void RenameFileEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            var parameters = args.Parameters;

            Binder = args.Binder as RenameFileBinder;

            ucCec.Load(parameters);

            expGuestOps.IsExpanded = true;
        }
        #endregion

    }
}
