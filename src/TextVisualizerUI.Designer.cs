namespace Talvavan.DeviceConfigUI
{
	partial class TextVisualizerUI
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextVisualizerUI));
			this.SplitContainerPayload = new System.Windows.Forms.SplitContainer();
			this.RichTextBoxPayload1 = new Talvavan.QcomControls.QcRichTextBox(this.components);
			this.RichTextBoxPayload2 = new Talvavan.QcomControls.QcRichTextBox(this.components);
			this.LabelPayload2 = new Talvavan.QcomControls.QcLabel();
			this.LabelPayload1 = new Talvavan.QcomControls.QcLabel();
			this.PanelTitlebar = new Talvavan.QcomControls.QcPanel();
			this.LabelImage = new Talvavan.QcomControls.QcLabel();
			this.LabelTitle = new Talvavan.QcomControls.QcLabel();
			this.ButtonOK = new Talvavan.QcomControls.QcButton();
			((System.ComponentModel.ISupportInitialize)(this.SplitContainerPayload)).BeginInit();
			this.SplitContainerPayload.Panel1.SuspendLayout();
			this.SplitContainerPayload.Panel2.SuspendLayout();
			this.SplitContainerPayload.SuspendLayout();
			this.PanelTitlebar.SuspendLayout();
			this.SuspendLayout();
			// 
			// SplitContainerPayload
			// 
			this.SplitContainerPayload.Location = new System.Drawing.Point(10, 34);
			this.SplitContainerPayload.Name = "SplitContainerPayload";
			// 
			// SplitContainerPayload.Panel1
			// 
			this.SplitContainerPayload.Panel1.Controls.Add(this.RichTextBoxPayload1);
			// 
			// SplitContainerPayload.Panel2
			// 
			this.SplitContainerPayload.Panel2.Controls.Add(this.RichTextBoxPayload2);
			this.SplitContainerPayload.Size = new System.Drawing.Size(976, 332);
			this.SplitContainerPayload.SplitterDistance = 475;
			this.SplitContainerPayload.TabIndex = 13;
			// 
			// RichTextBoxPayload1
			// 
			this.RichTextBoxPayload1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RichTextBoxPayload1.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RichTextBoxPayload1.Location = new System.Drawing.Point(0, 0);
			this.RichTextBoxPayload1.Name = "RichTextBoxPayload1";
			this.RichTextBoxPayload1.ReadOnly = true;
			this.RichTextBoxPayload1.Size = new System.Drawing.Size(475, 332);
			this.RichTextBoxPayload1.TabIndex = 13;
			this.RichTextBoxPayload1.Text = "";
			// 
			// RichTextBoxPayload2
			// 
			this.RichTextBoxPayload2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RichTextBoxPayload2.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RichTextBoxPayload2.Location = new System.Drawing.Point(0, 0);
			this.RichTextBoxPayload2.Name = "RichTextBoxPayload2";
			this.RichTextBoxPayload2.ReadOnly = true;
			this.RichTextBoxPayload2.Size = new System.Drawing.Size(497, 332);
			this.RichTextBoxPayload2.TabIndex = 14;
			this.RichTextBoxPayload2.Text = "";
			// 
			// LabelPayload2
			// 
			this.LabelPayload2.AutoSize = true;
			this.LabelPayload2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.LabelPayload2.FontType = Talvavan.QcomControls.QcomFontType.MEDIUM_TEXT;
			this.LabelPayload2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.LabelPayload2.Location = new System.Drawing.Point(689, 374);
			this.LabelPayload2.Name = "LabelPayload2";
			this.LabelPayload2.Size = new System.Drawing.Size(84, 17);
			this.LabelPayload2.TabIndex = 15;
			this.LabelPayload2.Text = "PAYLOAD2";
			// 
			// LabelPayload1
			// 
			this.LabelPayload1.AutoSize = true;
			this.LabelPayload1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.LabelPayload1.FontType = Talvavan.QcomControls.QcomFontType.MEDIUM_TEXT;
			this.LabelPayload1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.LabelPayload1.Location = new System.Drawing.Point(190, 374);
			this.LabelPayload1.Name = "LabelPayload1";
			this.LabelPayload1.Size = new System.Drawing.Size(84, 17);
			this.LabelPayload1.TabIndex = 14;
			this.LabelPayload1.Text = "PAYLOAD1";
			// 
			// PanelTitlebar
			// 
			this.PanelTitlebar.Controls.Add(this.LabelImage);
			this.PanelTitlebar.Controls.Add(this.LabelTitle);
			this.PanelTitlebar.Dock = System.Windows.Forms.DockStyle.Top;
			this.PanelTitlebar.Location = new System.Drawing.Point(0, 0);
			this.PanelTitlebar.Name = "PanelTitlebar";
			this.PanelTitlebar.PanelBackColor = Talvavan.QcomControls.QcPanel.QcomBackColor.PRIMARY;
			this.PanelTitlebar.Size = new System.Drawing.Size(999, 25);
			this.PanelTitlebar.TabIndex = 9;
			// 
			// LabelImage
			// 
			this.LabelImage.AutoSize = true;
			this.LabelImage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.LabelImage.ForeColor = System.Drawing.Color.White;
			this.LabelImage.Image = ((System.Drawing.Image)(resources.GetObject("LabelImage.Image")));
			this.LabelImage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelImage.Location = new System.Drawing.Point(2, 4);
			this.LabelImage.Name = "LabelImage";
			this.LabelImage.Size = new System.Drawing.Size(20, 17);
			this.LabelImage.TabIndex = 2;
			this.LabelImage.Text = "    ";
			this.LabelImage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// LabelTitle
			// 
			this.LabelTitle.AutoSize = true;
			this.LabelTitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.LabelTitle.FontType = Talvavan.QcomControls.QcomFontType.LARGE_TEXT_SEMIBOLD;
			this.LabelTitle.ForeColor = System.Drawing.Color.White;
			this.LabelTitle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelTitle.Location = new System.Drawing.Point(24, 5);
			this.LabelTitle.Name = "LabelTitle";
			this.LabelTitle.Size = new System.Drawing.Size(100, 14);
			this.LabelTitle.TabIndex = 1;
			this.LabelTitle.Text = "Text Visualizer";
			this.LabelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ButtonOK
			// 
			this.ButtonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ButtonOK.Location = new System.Drawing.Point(895, 376);
			this.ButtonOK.Margin = new System.Windows.Forms.Padding(5);
			this.ButtonOK.Name = "ButtonOK";
			this.ButtonOK.QcBackColor = Talvavan.QcomControls.QcomColor.QcomColorEnums.PRIMARY;
			this.ButtonOK.Size = new System.Drawing.Size(91, 25);
			this.ButtonOK.TabIndex = 7;
			this.ButtonOK.Text = "OK";
			this.ButtonOK.UseVisualStyleBackColor = false;
			this.ButtonOK.Click += new System.EventHandler(this.TextVisualizerButtonOK_Click);
			// 
			// TextVisualizerUI
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
			this.ClientSize = new System.Drawing.Size(999, 411);
			this.ControlBox = false;
			this.Controls.Add(this.LabelPayload2);
			this.Controls.Add(this.LabelPayload1);
			this.Controls.Add(this.SplitContainerPayload);
			this.Controls.Add(this.PanelTitlebar);
			this.Controls.Add(this.ButtonOK);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Roboto", 10F);
			this.ForeColor = System.Drawing.Color.White;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TextVisualizerUI";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.SplitContainerPayload.Panel1.ResumeLayout(false);
			this.SplitContainerPayload.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.SplitContainerPayload)).EndInit();
			this.SplitContainerPayload.ResumeLayout(false);
			this.PanelTitlebar.ResumeLayout(false);
			this.PanelTitlebar.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
		private Talvavan.QcomControls.QcButton ButtonOK;
		private Talvavan.QcomControls.QcPanel PanelTitlebar;
		private Talvavan.QcomControls.QcLabel LabelImage;
		private Talvavan.QcomControls.QcLabel LabelTitle;
		private System.Windows.Forms.SplitContainer SplitContainerPayload;
		private Talvavan.QcomControls.QcRichTextBox RichTextBoxPayload1;
		private Talvavan.QcomControls.QcRichTextBox RichTextBoxPayload2;
		private Talvavan.QcomControls.QcLabel LabelPayload1;
		private Talvavan.QcomControls.QcLabel LabelPayload2;
	}
}
