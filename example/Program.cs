// Stands in for the host program, which cannot be had: composes the plug-ins found in its own
// folder through MEF, hands them itself as the IHostController and shows each one's control.
using System;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Talvavan.DeviceConfigUI;
using Talvavan.IAddOns;

namespace Talvavan.Host
{
    public class HostForm : Form, IHostController
    {
        /// <summary>
        /// Receives every line passed to ActivityLog, so the plug-ins' messages show at the bottom
        /// of the window.
        /// </summary>
        private readonly TextBox activityLog = new TextBox { Dock = DockStyle.Bottom, Height = 150, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };

        public HostForm()
        {
            Text = "Device Config Host";
            ClientSize = new Size(920, 780);
            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem dialogs = new ToolStripMenuItem("Dialogs");
            dialogs.DropDownItems.Add("CEFS Backup...", null, (sender, e) => OpenCefsDialog());
            dialogs.DropDownItems.Add("EFS Golden Copy...", null, (sender, e) => OpenGoldenCopyDialog());
            menu.Items.Add(dialogs);

            // DirectoryCatalog loads the exports of the assemblies in the program's own folder,
            // and this form is registered as the IHostController export before any plug-in is
            // built, so plug-ins that import the host can be composed.
            CompositionContainer container = new CompositionContainer(new DirectoryCatalog(AppDomain.CurrentDomain.BaseDirectory));
            container.ComposeExportedValue<IHostController>(this);

            foreach (IPluginModule plugin in container.GetExportedValues<IPluginModule>())
            {
                // The cast makes each IPluginModule export also a Control; one that is not throws
                // InvalidCastException and stops the form from being built.
                Control control = (Control)plugin;
                control.Dock = DockStyle.Fill;
                Controls.Add(control);
            }

            // WinForms docks the last-added controls first, so the menu takes the top and the log
            // the bottom before the fill-docked plug-ins get the space left over.
            Controls.Add(activityLog);
            Controls.Add(menu);
            MainMenuStrip = menu;
        }

        public void ActivityLog(string message, string type, bool verbose = false)
        {
            // For example, ("done", "STATUS") becomes "[STATUS] done", written to the console and
            // to the log box.
            string line = "[" + type + "] " + message;
            Console.WriteLine(line);
            activityLog.AppendText(line + Environment.NewLine);
        }

        private void OpenCefsDialog()
        {
            using (CefsUI dialog = new CefsUI(this))
            {
                // The dialog's values are read after ShowDialog returns and before the using block
                // disposes it.
                ActivityLog(dialog.ShowDialog(this) == DialogResult.OK ? "CEFS backup dialog: " + dialog.GetPath() + ", " + dialog.GetFileSystemType() : "CEFS backup dialog cancelled", "STATUS");
            }
        }

        private void OpenGoldenCopyDialog()
        {
            using (GoldenCopyUI dialog = new GoldenCopyUI())
            {
                ActivityLog(dialog.ShowDialog(this) == DialogResult.OK ? "EFS golden copy dialog: " + dialog.GetDirectoryPath() + ", " + dialog.GetFileSystemType() : "EFS golden copy dialog cancelled", "STATUS");
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // While the shared flag is set, closing is cancelled; base.OnFormClosing still runs,
            // so FormClosing handlers see e.Cancel.
            if (CommonCallbackServices.IsFormClosingPrevented)
            {
                ActivityLog("An operation is running, the window stays open", "WARNING");
                e.Cancel = true;
            }

            base.OnFormClosing(e);
        }

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new HostForm());
        }
    }
}
