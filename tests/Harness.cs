/*
 * Test scaffolding shared by the test classes. It builds the plug-in through MEF with a
 * RecordingHost in the host's place and puts it on a shown form. It also offers reflection helpers
 * that reach private controls and protected event methods. Dialogs are answered by Windows Forms
 * timers, which tick only while something pumps messages, either a modal loop or WaitFor's
 * DoEvents. So a handler must be registered before the action that opens its window. Tests run one
 * at a time, which the process-wide QUTS_DEVICE variable and the shared clipboard need.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Talvavan.IAddOns;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Talvavan.DeviceConfigUI.Tests
{
    /// <summary>The host's part in a test: records each ActivityLog line as "TYPE: message".</summary>
    public class RecordingHost : IHostController
    {
        /// <summary>
        /// Lines are appended in call order, so tests read the newest one with Last() or count back
        /// from the end; the verbose flag is ignored.
        /// </summary>
        public readonly List<string> Lines = new List<string>();

        public void ActivityLog(string message, string type, bool verbose = false)
        {
            Lines.Add(type + ": " + message);
        }
    }

    /// <summary>
    /// Composes the plug-in through MEF as the host does, shows it in a window, and makes a
    /// temporary device folder that QUTS_DEVICE names.
    /// </summary>
    public sealed class Harness : IDisposable
    {
        public readonly RecordingHost Host = new RecordingHost();
        public readonly DeviceConfigUI Plugin;
        /// <summary>
        /// A GUID in "N" format gives each harness its own folder under the temp path, and Dispose
        /// deletes that folder with everything in it.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "devcfg-" + Guid.NewGuid().ToString("N"));
        public readonly string Device;
        private readonly Form window = new Form();

        public Harness()
        {
            // Gives this thread a Windows Forms context, so code that posts to the current context
            // comes back to this thread and runs when WaitFor pumps messages.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Device = Path.Combine(Folder, "device");
            // Creating EFS/nv also creates Device and Folder. The one file inside is what the
            // archive tests expect as "nv/config".
            Directory.CreateDirectory(Path.Combine(Device, "EFS", "nv"));
            File.WriteAllText(Path.Combine(Device, "EFS", "nv", "config"), "mode=LTE");
            Environment.SetEnvironmentVariable("QUTS_DEVICE", Device);

            // The catalog covers only the plug-in's assembly. The host object is added by hand to
            // satisfy IHostController imports, and GetExportedValue throws unless exactly one
            // IPluginModule is exported.
            CompositionContainer container = new CompositionContainer(new AssemblyCatalog(typeof(DeviceConfigUI).Assembly));
            container.ComposeExportedValue<IHostController>(Host);
            Plugin = (DeviceConfigUI)container.GetExportedValue<IPluginModule>();
            window.Controls.Add(Plugin);
            // Showing the form creates the control handles, which later steps rely on, such as
            // grid.Handle and Visible checks.
            window.Show();
        }

        public T Get<T>(string name)
        {
            return Field<T>(Plugin, name);
        }

        /// <summary>Shows the button's tab, as a user does, and clicks it.</summary>
        public void Click(string button)
        {
            Button control = Get<Button>(button);
            // First throws if the button sits on no TabPage.
            Get<TabControl>("TabControlDeviceConfig").SelectedTab = (TabPage)Ancestors(control).First(c => c is TabPage);
            control.PerformClick();
        }

        public string WriteFile(string name, string text)
        {
            string path = Path.Combine(Folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        public void Dispose()
        {
            // The window is disposed before its folder is deleted.
            window.Dispose();
            Environment.SetEnvironmentVariable("QUTS_DEVICE", null);
            Directory.Delete(Folder, true);
        }

        public static T Field<T>(object owner, string name)
        {
            // Only fields declared on the runtime type itself are found. An unknown name makes
            // GetField return null, and the call then throws.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Raises a protected On... event method of a control, as the user's action would.</summary>
        public static void Raise(Control control, string method, EventArgs args)
        {
            // The overload is chosen by the exact runtime type of args.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { args.GetType() }, null).Invoke(control, new object[] { args });
        }

        /// <summary>
        /// Depth-first over the whole tree under parent: each match is yielded before its own
        /// descendants.
        /// </summary>
        public static IEnumerable<T> Find<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T)
                {
                    yield return (T)child;
                }

                foreach (T grandChild in Find<T>(child))
                {
                    yield return grandChild;
                }
            }
        }

        /// <summary>Starts a timer that runs act on the first visible window that matches.</summary>
        public static void OnDialog(Func<Form, bool> match, Action<Form> act)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form != null)
                {
                    // The timer is disposed before act runs, so act runs at most once, even if act
                    // opens another modal loop that keeps pumping ticks.
                    timer.Dispose();
                    act(form);
                }
            };
            timer.Start();
        }

        /// <summary>Answers the save-file dialog with the given title by typing a path and pressing Save.</summary>
        public static void SaveAs(string title, string path)
        {
            OnDialog(form => form.Text == title, form =>
            {
                // The first editable ComboBox of exactly that type, not a derived one, is taken as
                // the file-name box.
                Find<ComboBox>(form).First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Find<Button>(form).First(b => b.Text == "Save").PerformClick();
            });
        }

        public static void WaitFor(Func<bool> condition)
        {
            DateTime deadline = DateTime.Now.AddSeconds(20);
            while (!condition())
            {
                // Fails the test after 20 seconds instead of hanging it.
                Assert.True(DateTime.Now < deadline, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private static IEnumerable<Control> Ancestors(Control control)
        {
            // The control itself is skipped; the walk ends at the top-level form.
            for (Control parent = control.Parent; parent != null; parent = parent.Parent)
            {
                yield return parent;
            }
        }
    }
}
