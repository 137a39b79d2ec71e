using System;
using System.Windows.Forms;
using Talvavan.PCATApp.DeviceConfig;
using Talvavan.QcomControls;

namespace Talvavan.DeviceConfigUI
{
	/// <summary>
	///  Select EFS golden copy path and OS image Dialog window
	/// </summary>
	public partial class GoldenCopyUI : Form
	{
		private DialogState dialogState;

		/// <summary>
		///  Initialize EFS golden copy UI
		/// </summary>
		public GoldenCopyUI()
		{
			this.InitializeComponent();

			// Store dialog state
			this.dialogState = new DialogState();

			this.ComboBoxFileSystemType.Items.Clear();
			// Data source is FIle system type enum
			this.ComboBoxFileSystemType.DropDownStyle = ComboBoxStyle.DropDownList;
			// Items are boxed EFSFileSystem values, which the cast in GetFileSystemType relies on.
			this.ComboBoxFileSystemType.DataSource = Enum.GetValues(typeof(EFSFileSystem));
			// Starts on the first enum value, so a type is always selected.
			this.ComboBoxFileSystemType.SelectedIndex = 0;
		}

		/// <summary>
		///  OK Button will ask for golden Copy path if not provided with empty path
		/// </summary>
		/// <param name="sender"> Event caller object </param>
		/// <param name="e"> Event Arguments </param>
		private void GoldenCopyButtonOK_Click(object sender, EventArgs e)
		{
			// Only an empty path is refused; the dialog stays open so the user can enter one.
			if (string.IsNullOrEmpty(this.TextBoxPath.Text))
			{
				QcDialogWindow.ShowDialog("Error", "Provide EFS golden copy path", QcDialogWindow.MessageBoxButtons.OK);
			}
			else
			{
				this.DialogResult = DialogResult.OK;

				this.Close();
			}
		}

		/// <summary>
		///  Cancel Button click event will close the golden Copy Dialog
		/// </summary>
		/// <param name="sender"> Event caller object </param>
		/// <param name="e"> Event Arguments </param>
		private void GoldenCopyButtonCancel_Click(object sender, EventArgs e)
		{
			// Cleared so GetDirectoryPath returns an empty string after cancelling.
			this.TextBoxPath.Text = "";
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		///  Get file system type from combobox
		/// </summary>
		/// <returns> Selected index from combobox </returns>
		public EFSFileSystem GetFileSystemType()
		{
			return (EFSFileSystem)this.ComboBoxFileSystemType.SelectedItem;
		}

		/// <summary>
		///  Get directory path from textbox
		/// </summary>
		/// <returns> Entered path in textbox </returns>
		public string GetDirectoryPath()
		{
			return this.TextBoxPath.Text;
		}

		/// <summary>
		///  Set directory path in textbox
		/// </summary>
		/// <param name="path"> Path to be entered in textbox </param>
		public void SetDirectoryPath(string path)
		{
			this.TextBoxPath.Text = path;
		}

		/// <summary>
		///  Set file systm type in combobox based on flash type
		/// </summary>
		/// <param name="eFSFileSystem"> File system Type </param>
		public void SetFileSytemType(EFSFileSystem eFSFileSystem)
		{
			this.ComboBoxFileSystemType.SelectedItem = null;

			// The enum value is used as a list index, which matches only while its values run 0,
			// 1, 2 in order; a value outside the item count throws.
			this.ComboBoxFileSystemType.SelectedIndex = (int)eFSFileSystem;
		}
	}
}
