// Stand-in for the BelveNex host's plug-in UI SDK (assembly BelveNex.Plugins.UI). The host program is not rebuilt;
// this holds only what the plug-in calls.
using System.Windows.Controls;

namespace BelveNex.Plugins.UI.WPF.Controls
{
    /// <summary>
    /// The host's password box: WPF's PasswordBox is sealed, so this control holds one and gives its Password.
    /// </summary>
    public class PasswordBox : UserControl
    {
        private readonly System.Windows.Controls.PasswordBox mBox = new System.Windows.Controls.PasswordBox();

        public PasswordBox()
        {
            Content = mBox;
        }

        public string Password
        {
            get { return mBox.Password; }
            set { mBox.Password = value; }
        }
    }
}
