using System;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Windows;
using System.Windows.Controls;

using BelveNex.Plugins;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Plugins.VmWare.Binders;
using BelveNex.Plugins.VmWare.UI;

namespace EditorHost
{
    /// <summary>
    /// Plays the host's part: EditorHost VMOps.PowerOn VMPATH=... TIMEOUT=... opens the editor of that activity
    /// on the parameters given, and on OK prints the activity's parameters as AML attributes.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            var editors = typeof(VmWarePluginPresentation).Assembly.GetTypes()
                .Select(type => new { Type = type, Presentation = type.GetCustomAttribute<ActivityPresentationAttribute>() })
                .Where(editor => editor.Presentation != null)
                .ToDictionary(editor => ActivityName(editor.Presentation.Presents), editor => editor.Type);

            Type editorType;
            if (args.Length == 0 || !editors.TryGetValue(args[0], out editorType))
            {
                Console.WriteLine("Usage: EditorHost <activity> [NAME=value ...], where <activity> is one of:");
                foreach (string name in editors.Keys.OrderBy(name => name)) Console.WriteLine("  " + name);
                return 1;
            }

            var parameters = new AmlParam();
            foreach (string arg in args.Skip(1))
            {
                int split = arg.IndexOf('=');
                parameters.Set(arg.Substring(0, split), arg.Substring(split + 1), false);
            }

            // The binder that the editor works with: the type of its Binder property.
            Type binderType = editorType.GetProperty("Binder", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).PropertyType;
            var binder = (ActivityBinder)Activator.CreateInstance(binderType);
            binder.Load(parameters);

            var pane = (ActivityPropertyPane)Activator.CreateInstance(editorType);
            pane.Open(binder, parameters);

            var ok = new Button { Content = "OK" };
            var layout = new DockPanel();
            DockPanel.SetDock(ok, Dock.Bottom);
            layout.Children.Add(ok);
            layout.Children.Add(new ScrollViewer { Content = pane });
            var window = new Window { Title = args[0], Content = layout, Width = 480, Height = 640 };

            ok.Click += (sender, e) =>
            {
                // When a check fails, the pane shows its message at the field and the window stays open.
                if (!pane.Apply()) return;

                foreach (var parameter in parameters)
                    Console.WriteLine(parameter.Key + "=\"" + SecurityElement.Escape(parameter.Value) + "\"");
                window.Close();
            };

            new Application().Run(window);
            return 0;
        }

        /// <summary>
        /// The name an activity is asked for by: "VMOps.PowerOn" for Activities.VMOps.PowerOnActivity.
        /// </summary>
        private static string ActivityName(Type activity)
        {
            string section = activity.Namespace.Substring(activity.Namespace.LastIndexOf('.') + 1);
            return section + "." + activity.Name.Substring(0, activity.Name.Length - "Activity".Length);
        }
    }
}
