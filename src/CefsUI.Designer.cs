namespace Talvavan.DeviceConfigUI
{
    partial class CefsUI
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CefsUI));
            this.PanelTitlebar = new Talvavan.QcomControls.QcPanel();
            this.LabelImage = new Talvavan.QcomControls.QcLabel();
            this.LabelTitle = new Talvavan.QcomControls.QcLabel();
            this.ButtonCancel = new Talvavan.QcomControls.QcButton();
            this.ButtonOK = new Talvavan.QcomControls.QcButton();
            this.ComboBoxFileSystemType = new Talvavan.QcomControls.QcComboBox();
            this.LabelFileSystemType = new Talvavan.QcomControls.QcLabel();
            this.TextBoxPath = new Talvavan.QcomControls.QcTextbox();
            this.LabelPath = new Talvavan.QcomControls.QcLabel();
            this.BtnBrowse = new Talvavan.QcomControls.QcButton();
            this.PanelTitlebar.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelTitlebar
            // 
            this.PanelTitlebar.Controls.Add(this.LabelImage);
            this.PanelTitlebar.Controls.Add(this.LabelTitle);
            this.PanelTitlebar.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTitlebar.Location = new System.Drawing.Point(0, 0);
            this.PanelTitlebar.Name = "PanelTitlebar";
            this.PanelTitlebar.PanelBackColor = Talvavan.QcomControls.QcPanel.QcomBackColor.QcVioletRed;
            this.PanelTitlebar.Size = new System.Drawing.Size(546, 25);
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
            this.LabelTitle.FontType = Talvavan.QcomControls.QcomFontType.Talvavan12;
            this.LabelTitle.ForeColor = System.Drawing.Color.White;
            this.LabelTitle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelTitle.Location = new System.Drawing.Point(24, 5);
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.Size = new System.Drawing.Size(90, 14);
            this.LabelTitle.TabIndex = 1;
            this.LabelTitle.Text = "CEFS Backup";
            this.LabelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonCancel.Location = new System.Drawing.Point(445, 137);
            this.ButtonCancel.Margin = new System.Windows.Forms.Padding(5);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.QcBackColor = Talvavan.QcomControls.QcomColor.QcomColorEnums.CustomGrayCommand;
            this.ButtonCancel.Size = new System.Drawing.Size(91, 25);
            this.ButtonCancel.TabIndex = 8;
            this.ButtonCancel.Text = "CANCEL";
            this.ButtonCancel.UseVisualStyleBackColor = false;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // ButtonOK
            // 
            this.ButtonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonOK.Location = new System.Drawing.Point(343, 137);
            this.ButtonOK.Margin = new System.Windows.Forms.Padding(5);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.QcBackColor = Talvavan.QcomControls.QcomColor.QcomColorEnums.CustomGrayCommand;
            this.ButtonOK.Size = new System.Drawing.Size(91, 25);
            this.ButtonOK.TabIndex = 7;
            this.ButtonOK.Text = "OK";
            this.ButtonOK.UseVisualStyleBackColor = false;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // ComboBoxFileSystemType
            // 
            this.ComboBoxFileSystemType.BackColor = System.Drawing.Color.White;
            this.ComboBoxFileSystemType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboBoxFileSystemType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxFileSystemType.FormattingEnabled = true;
            this.ComboBoxFileSystemType.Location = new System.Drawing.Point(16, 102);
            this.ComboBoxFileSystemType.Name = "ComboBoxFileSystemType";
            this.ComboBoxFileSystemType.Size = new System.Drawing.Size(417, 23);
            this.ComboBoxFileSystemType.TabIndex = 3;
            // 
            // LabelFileSystemType
            // 
            this.LabelFileSystemType.AutoSize = true;
            this.LabelFileSystemType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LabelFileSystemType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.LabelFileSystemType.Location = new System.Drawing.Point(16, 82);
            this.LabelFileSystemType.Name = "LabelFileSystemType";
            this.LabelFileSystemType.Size = new System.Drawing.Size(111, 17);
            this.LabelFileSystemType.TabIndex = 2;
            this.LabelFileSystemType.Text = "File System Type";
            // 
            // TextBoxPath
            // 
            this.TextBoxPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBoxPath.Location = new System.Drawing.Point(16, 50);
            this.TextBoxPath.Name = "TextBoxPath";
            this.TextBoxPath.Size = new System.Drawing.Size(417, 24);
            this.TextBoxPath.TabIndex = 1;
            this.TextBoxPath.Validated += new System.EventHandler(this.TextBoxPath_Validated);
            // 
            // LabelPath
            // 
            this.LabelPath.AutoSize = true;
            this.LabelPath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LabelPath.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.LabelPath.Location = new System.Drawing.Point(16, 30);
            this.LabelPath.Name = "LabelPath";
            this.LabelPath.Size = new System.Drawing.Size(98, 17);
            this.LabelPath.TabIndex = 0;
            this.LabelPath.Text = "CEFS File Path";
            // 
            // BtnBrowse
            // 
            this.BtnBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnBrowse.FontType = Talvavan.QcomControls.QcomFontType.Talvavan80;
            this.BtnBrowse.ForeColor = System.Drawing.Color.White;
            this.BtnBrowse.Location = new System.Drawing.Point(444, 48);
            this.BtnBrowse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BtnBrowse.Name = "BtnBrowse";
            this.BtnBrowse.QcBackColor = Talvavan.QcomControls.QcomColor.QcomColorEnums.CustomGrayCommand;
            this.BtnBrowse.Size = new System.Drawing.Size(91, 25);
            this.BtnBrowse.TabIndex = 10;
            this.BtnBrowse.Text = "BROWSE...";
            this.BtnBrowse.UseVisualStyleBackColor = false;
            this.BtnBrowse.Click += new System.EventHandler(this.BtnBrowse_Click);
            // 
            // CefsUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.ClientSize = new System.Drawing.Size(546, 172);
            this.ControlBox = false;
            this.Controls.Add(this.BtnBrowse);
            this.Controls.Add(this.PanelTitlebar);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.ComboBoxFileSystemType);
            this.Controls.Add(this.LabelFileSystemType);
            this.Controls.Add(this.TextBoxPath);
            this.Controls.Add(this.LabelPath);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Roboto", 10F);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CefsUI";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.PanelTitlebar.ResumeLayout(false);
            this.PanelTitlebar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private Talvavan.QcomControls.QcLabel LabelPath;
        private Talvavan.QcomControls.QcTextbox TextBoxPath;
        private Talvavan.QcomControls.QcLabel LabelFileSystemType;
        private Talvavan.QcomControls.QcComboBox ComboBoxFileSystemType;
        private Talvavan.QcomControls.QcButton ButtonCancel;
        private Talvavan.QcomControls.QcButton ButtonOK;
        private Talvavan.QcomControls.QcPanel PanelTitlebar;
        private Talvavan.QcomControls.QcLabel LabelImage;
        private Talvavan.QcomControls.QcLabel LabelTitle;
        private Talvavan.QcomControls.QcButton BtnBrowse;
    }
}
