/*
 * Checks the plug-in's registration with the host: the attributes that tie its presentation to the
 * plug-in class and the WPF interface. It also checks that each action presentation is bound to
 * its action and supplies icons of the expected sizes. The last test checks the VIX detection
 * result on the test machine.
 */
using System.Reflection;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Plugins.VmWare.Actions;
using BelveNex.Plugins.VmWare.UI;
using BelveNex.Plugins.VmWare.UI.Actions;
using Xunit;

namespace BelveNex.Plugins.VmWare.Tests
{
    public class PluginTests
    {
        [Fact]
        public void PluginRegistersWithItsWpfUi()
        {
            var type = typeof(VmWarePluginPresentation);

            // The host finds the presentation by these attributes, so both must be present and
            // name the right types.
            Assert.Equal(typeof(VmWarePlugin), type.GetCustomAttribute<PluginAttribute>().DefinedBy);
            Assert.Equal(typeof(WpfUi), type.GetCustomAttribute<PluginPresentationAttribute>().Ui);
        }

        [Fact]
        public void ActionsShowTheirIconsAtEachSize()
        {
            var presentations = new ActionPresentation[] { new VMOpsPresentation(), new GuestOSOpsPresentation() };
            Assert.Equal(typeof(VMOpsAction), typeof(VMOpsPresentation).GetCustomAttribute<ActionPresentationAttribute>().Presents);
            Assert.Equal(typeof(GuestOSOpsAction), typeof(GuestOSOpsPresentation).GetCustomAttribute<ActionPresentationAttribute>().Presents);

            foreach (var presentation in presentations)
            {
                // Width is checked for the two small sizes and Height for the two large ones; the
                // combo icon only has to exist.
                Assert.Equal(16, presentation.ActionIcon16.Width);
                Assert.Equal(32, presentation.ActionIcon32.Width);
                Assert.Equal(48, presentation.ActionIcon48.Height);
                Assert.Equal(64, presentation.ActionIcon64.Height);
                Assert.NotNull(presentation.ActionIconCombo);
            }
        }

        [Fact]
        public void VixWarningFindsNoVixOnThisMachine()
        {
            // The test expects the check to report false on the machine that runs these tests.
            Assert.False(VmWare.UI.Controls.VmWare.IsVixInstalled());
        }
    }
}
