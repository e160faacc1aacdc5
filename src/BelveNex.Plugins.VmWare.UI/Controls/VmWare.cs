using Microsoft.Win32;

namespace BelveNex.Plugins.VmWare.UI.Controls
{
    /// <summary>
    /// Facts about the VMware software on this machine.
    /// </summary>
    public static class VmWare
    {
        /// <summary>
        /// The COM class of the VMware VIX API, registered when the API is installed.
        /// </summary>
        private const string VixProgId = "VixCOM.VixLib";

        /// <summary>
        /// Tells whether the VMware VIX API is installed, by its COM registration; the registry is read
        /// rather than Type.GetTypeFromProgID, which Mono does not implement.
        /// </summary>
        public static bool IsVixInstalled()
        {
            using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(VixProgId))
            {
                return key != null;
            }
        }
    }
}
