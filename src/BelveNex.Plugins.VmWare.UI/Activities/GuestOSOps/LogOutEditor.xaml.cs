using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Plugins.VmWare.Activities.GuestOSOps;
using BelveNex.Plugins.VmWare.Binders.GuestOperations;

namespace BelveNex.Plugins.VmWare.UI.Activities.GuestOSOps
{
    /// <summary>
    /// Interaction logic for LogOutEditor.xaml
    /// </summary>
    [ActivityPresentation(Presents = typeof(LogOutActivity))]
    public partial class LogOutEditor : ActivityPropertyPane
    {
        public LogOutEditor()
        {
            InitializeComponent();

            // Handlers are attached after InitializeComponent, so ucCec and expGuestOps already
            // exist when any of these events fires.
            ActivityChanged += LogOutEditor_ActivityChanged;
            ActivityChanging += LogOutEditor_ActivityChanging;
            ActivityValidating += LogOutEditor_ActivityValidating;
        }

        /// <summary>
        /// Gets or Sets the <see cref="LogOutBinder"/>
        /// </summary>
        public LogOutBinder Binder
        {
            // The "as" cast returns null instead of throwing when DataContext holds some other
            // type.
            get { return DataContext as LogOutBinder; }
            set { DataContext = value; }
        }

        #region Private methods

        /// <summary>
        /// Handles the <see cref="LogOutEditor.ActivityValidating"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="args">Arguments for the activity validating event.</param>
        private void LogOutEditor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Validity starts false, so any early return leaves the activity invalid; only a
            // successful ucCec check sets it true.
            args.IsValid = false;

            if (!ucCec.Validate(this)) return;

            args.IsValid = true;
        }

        /// <summary>
        /// Handles the <see cref="LogOutEditor.ActivityChanging"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="args">Arguments for the activity changing event.</param>
        private void LogOutEditor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
            var parameters = args.Parameters;

            ucCec.Save(parameters);

            // Binder is assigned only in ActivityChanged and is null if the supplied binder was
            // not a LogOutBinder.
            Binder.Save(parameters, this);
        }

        /// <summary>
        /// Handles the <see cref="LogOutEditor.ActivityChanged"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="args">Arguments for the activity changed event.</param>
        private void LogOutEditor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            var parameters = args.Parameters;

            // Assigning Binder replaces DataContext, which rebinds the XAML fields to this binder.
            Binder = args.Binder as LogOutBinder;

            ucCec.Load(parameters);

            expGuestOps.IsExpanded = true;
        }
        #endregion

    }
}
