/*
 * Modal dialog that collects a CEFS file path and a file-system type. The caller constructs it,
 * can preset values with SetPath and SetFileSytemType, shows it, and then reads GetPath and
 * GetFileSystemType. OK closes the dialog only when the path is non-empty. Cancel clears the path
 * first, so GetPath returns an empty string afterwards.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Talvavan.IAddOns;
using Talvavan.QcomControls;
using Talvavan.QUTSManager;
using Talvavan.Logging;
using Talvavan.PCATApp;
using DeviceConfig = Talvavan.PCATApp.DeviceConfig;

namespace Talvavan.DeviceConfigUI
{
    public partial class CefsUI: System.Windows.Forms.Form
    {
        private DialogState dialogState;
        private IHostController HostController;

        public CefsUI(IHostController hostController)
        {
            InitializeComponent();
            HostController = hostController;
            dialogState = new DialogState();

            ComboBoxFileSystemType.Items.Clear();
            ComboBoxFileSystemType.DropDownStyle = ComboBoxStyle.DropDownList;
            // The list holds the boxed enum values in the order Enum.GetValues returns them,
            // sorted by numeric value, and index 0 is the default choice.
            ComboBoxFileSystemType.DataSource = Enum.GetValues(typeof(DeviceConfig.EFSFileSystem));
            ComboBoxFileSystemType.SelectedIndex = 0;
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TextBoxPath.Text))
            {
                QcDialogWindow.ShowDialog("Error", "Provide CEFS file path", QcDialogWindow.MessageBoxButtons.OK);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            // Clearing before closing means a caller that reads GetPath after a cancel gets an
            // empty string.
            TextBoxPath.Text = "";
            DialogResult = DialogResult.Cancel;
            Close();
        }
        public DeviceConfig.EFSFileSystem GetFileSystemType()
        {
            // SelectedItem is one of the enum values bound in the constructor, so this cast
            // matches the bound type.
            return (DeviceConfig.EFSFileSystem)ComboBoxFileSystemType.SelectedItem;
        }
        public string GetPath()
        {
            return TextBoxPath.Text;
        }

        public void SetPath(string path)
        {
            TextBoxPath.Text = path;
        }

        public void SetFileSytemType(DeviceConfig.EFSFileSystem eFSFileSystem)
        {
            ComboBoxFileSystemType.SelectedItem = null;
            // Choosing by index only lands on the matching item when the enum values run 0, 1, 2
            // and so on, matching their positions in the bound list.
            ComboBoxFileSystemType.SelectedIndex = (int)eFSFileSystem;
        }

        private void BtnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                string original = TextBoxPath.Text;
                string file = ControlUtils.SaveFile("Save CEFS File", "Multi-image Files (*.mbn)|*.mbn", true, false, true);
                // An empty result, such as from a cancelled file dialog, leaves the earlier path
                // in place.
                if (string.IsNullOrEmpty(file))
                {
                    this.TextBoxPath.Text = original;
                }
                else
                {
                    this.TextBoxPath.Text = file;
                    // Moves the caret back to the start of the path.
                    TextBoxPath.Select(0, 0);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown, so the dialog stays open.
                Logger.LogException(ex, "Exception in BtnBrowse_Click");
            }
        }

        private void TextBoxPath_Validated(object sender, EventArgs e)
        {
            try
            {
                if (sender is TextBox)
                {
                    this.TextBoxPath.Select(0, 0);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex, "Exception in TextBoxPath_Validated");
            }
        }

    }
}
