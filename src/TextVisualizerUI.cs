using System;
using System.Text;
using System.Windows.Forms;
using Talvavan.Logging;
using Talvavan.QcomControls;

namespace Talvavan.DeviceConfigUI
{
	/// <summary>
	///  Text visualizer Dialog window for display text payload as Hexa Decimal format
	/// </summary>
	public partial class TextVisualizerUI : Form
	{
		private DialogState dialogState;
		private string titleText;

		/// <summary>
		///  Initialize text visualizer UI
		/// </summary>
		public TextVisualizerUI()
		{
			this.InitializeComponent();

			// Store dialog state
			this.dialogState = new DialogState();

			// Kept from the designer text so repeated SetTitleText calls prefix it afresh instead
			// of stacking titles.
			this.titleText = this.LabelTitle.Text;
		}

		/// <summary>
		///  Text Visualizer OK Button Click Event
		/// </summary>
		/// <param name="sender"> event caller object </param>
		/// <param name="e"> event args </param>
		private void TextVisualizerButtonOK_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;

			this.Close();
		}

		/// <summary>
		///  Set Title for calculate parameter with type
		/// </summary>
		/// <param name="title">Title for calculate parameter with type</param>
		public void SetTitleText(string title)
		{
			this.LabelTitle.Text = title + " " + this.titleText;
		}

		/// <summary>
		///  Calculate payload with address index
		/// </summary>
		/// <param name="payload"> Payload to be calculate </param>
		/// <returns> Payload in Hexa decimal format </returns>
		public string CalculatePayload(string payload, int format = 16)
		{
			string calculatedPayload = string.Empty;

			try
			{
				// Null or whitespace input yields an empty string, as does any exception below.
				if (!string.IsNullOrWhiteSpace(payload))
				{
					string tempPayload = string.Empty;
					long index = 0;
					StringBuilder tempBuilder = new StringBuilder();

					// Each byte takes three characters, so a row holds format * 3 of them and the
					// row count rounds up: 100 characters at format 16 give 48 per row and 3 rows.
					int rows = payload.Length % (format * 3) == 0 ?
						payload.Length / (format * 3) : (payload.Length / (format * 3)) + 1;

					for (int row = 0; row < rows; row++)
					{
						// The offset counts bytes, not characters: row 2 at format 16 shows
						// 0x00000020.
						tempPayload = string.Format("0x{0:X8}", row * format);

						// The last row takes the remainder, which may be shorter than a full row.
						if (row == rows - 1)
						{
							tempBuilder.AppendLine(" " + tempPayload + ":  " + payload.Substring((int)index).Trim());
						}
						else
						{
							tempBuilder.AppendLine(" " + tempPayload + ":  " + payload.Substring((int)index, format * 3).Trim());
						}
						index = (row + 1) * format * 3;
					}

					calculatedPayload = tempBuilder.ToString();
					tempBuilder.Clear();
				}
			}
			catch (Exception ex)
			{
				Logger.LogException(ex, "Exception in CalculatePayload()");
			}

			return calculatedPayload;
		}

		/// <summary>
		///  Set Payload, responsible for generating payload
		/// </summary>
		public void SetPayload(string calculatedPayload1, string calculatedPayload2)
		{
			try
			{
				RichTextBoxPayload1.Text = string.Empty;
				RichTextBoxPayload2.Text = string.Empty;

				RichTextBoxPayload1.Text = calculatedPayload1;
				RichTextBoxPayload2.Text = calculatedPayload2;
			}
			catch (Exception ex)
			{
				Logger.LogException(ex, "Exception in SetPayload()");
			}
		}
	}
}
