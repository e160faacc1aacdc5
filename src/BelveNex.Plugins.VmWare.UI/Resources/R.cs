/*
 * Keeps the VMware plug-in's editor messages as string constants and loads its two action icons
 * from resources embedded in this assembly. Each icon property goes through LoadIcon, which opens
 * the embedded resource by its exact manifest name and builds an Icon from that stream.
 */
using System.Drawing;

namespace BelveNex.Resources.Plugins.VmWare
{
    /// <summary>
    /// The VMware plug-in's resources: the messages its editors show and the icons of its actions.
    /// The icons are blank placeholders, each holding a 16, 32, 48 and 64 pixel image.
    /// </summary>
    public static class R
    {
        /// <summary>
        /// These are const fields, so their text is copied into every assembly that uses them;
        /// changing a message means rebuilding those assemblies as well.
        /// </summary>
        public const string SpecifyValidDataset = "Specify a valid dataset name.";
        public const string SpecifyValidDescription = "Specify a valid description.";
        public const string SpecifyValidDir = "Specify a valid directory.";
        public const string SpecifyValidExe = "Specify a valid program to run.";
        public const string SpecifyValidFile = "Specify a valid file.";
        public const string SpecifyValidHostname = "Specify a valid host name.";
        public const string SpecifyValidImage = "Specify a valid image file.";
        public const string SpecifyValidInterpreter = "Specify a valid script interpreter.";
        public const string SpecifyValidName = "Specify a valid name.";
        public const string SpecifyValidNewName = "Specify a valid new name.";
        public const string SpecifyValidPassword = "Specify a valid password.";
        public const string SpecifyValidPid = "Specify a valid process ID.";
        public const string SpecifyValidScript = "Specify a valid script.";
        public const string SpecifyValidSession = "Specify a valid session name.";
        public const string SpecifyValidUrl = "Specify a valid URL.";
        public const string SpecifyValidUsername = "Specify a valid user name.";
        public const string SpecifyValidValue = "Specify a valid value.";
        public const string SpecifyValidVariable = "Specify a valid variable name.";
        public const string SpecifyValidVmPath = "Specify a valid virtual machine path.";
        public const string VixApiNotInstalled =
            "The VMware VIX API is not installed on this computer. Install it to run the VMware activities.";

        /// <summary>
        /// Each get reloads the resource and returns a new Icon object.
        /// </summary>
        public static Icon ActionVMWareHost
        {
            get { return LoadIcon("ActionVMWareHost.ico"); }
        }

        public static Icon ActionVMWareGuest
        {
            get { return LoadIcon("ActionVMWareGuest.ico"); }
        }

        /// <summary>
        /// GetManifestResourceStream returns null when no embedded resource has exactly this name,
        /// so the name must match the manifest name.
        /// </summary>
        private static Icon LoadIcon(string name)
        {
            // Icon reads the stream's data in its constructor, so the stream can be disposed once
            // the Icon is built.
            using (var stream = typeof(R).Assembly.GetManifestResourceStream(name))
            {
                return new Icon(stream);
            }
        }
    }
}
