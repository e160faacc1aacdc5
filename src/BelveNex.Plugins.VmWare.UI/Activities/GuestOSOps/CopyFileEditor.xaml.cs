using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Plugins.UI.WPF.Controls;
using BelveNex.Plugins.VmWare.Activities.GuestOSOps;
using BelveNex.Plugins.VmWare.Binders.GuestOperations;
using System.Windows.Controls;

namespace BelveNex.Plugins.VmWare.UI.Activities.GuestOSOps
{
    /// <summary>
    /// Interaction logic for CopyFileEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(CopyFileActivity))]
    public partial class CopyFileEditor : ActivityPropertyPane
    {
        public CopyFileEditor()
        {
            InitializeComponent();

            ActivityChanged += CopyFileEditor_ActivityChanged;
            ActivityChanging += CopyFileEditor_ActivityChanging;
            ActivityValidating += CopyFileEditor_ActivityValidating;
        }

        /// <summary>
        /// Gets or Sets the <see cref="CopyFileBinder"/>
        /// </summary>
        public CopyFileBinder Binder
        {
            get { return DataContext as CopyFileBinder; }
            set { DataContext = value; }
        }

        #region Private methods

        /// <summary>
        /// Handles the <see cref="CopyFileEditor.ActivityValidating"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="args">Arguments for the activity validating event.</param>
        private void CopyFileEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            args.IsValid = false;

            if (!ucCec.Validate(this)) return;

            if (!Validate(txtHostFilePath, !string.IsNullOrEmpty(txtHostFilePath.Text),
               BelveNex.Resources.Plugins.VmWare.R.SpecifyValidFile)) return;

            if (!Validate(txtGuestFilePath, !string.IsNullOrEmpty(txtGuestFilePath.Text),
               BelveNex.Resources.Plugins.VmWare.R.SpecifyValidFile)) return;

            args.IsValid = true;
        }

        /// <summary>
        /// Handles the <see cref="CopyFileEditor.ActivityChanging"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="args">Arguments for the activity changing event.</param>
        private void CopyFileEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            var parameters = args.Parameters;

            ucCec.Save(parameters);

            Binder.Save(parameters, this);
        }

        /// <summary>
        /// Handles the <see cref="CopyFileEditor.ActivityChanged"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="args">Arguments for the activity changed event.</param>
        private void CopyFileEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            var parameters = args.Parameters;

            Binder = args.Binder as CopyFileBinder;

            ucCec.Load(parameters);

            expGuestOps.IsExpanded = true;
        }
        #endregion

    }
}
