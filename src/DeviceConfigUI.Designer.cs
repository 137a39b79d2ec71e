namespace Talvavan.DeviceConfigUI
{
    partial class DeviceConfigUI
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TabControlDeviceConfig = new System.Windows.Forms.TabControl();
            this.TabXqcnView = new System.Windows.Forms.TabPage();
            this.TreeViewXqcnView = new System.Windows.Forms.TreeView();
            this.TabXqcnDiff = new System.Windows.Forms.TabPage();
            this.LabelQcnFile1 = new Talvavan.QcomControls.QcLabel();
            this.TextboxQcnFile1 = new Talvavan.QcomControls.QcTextbox();
            this.ButtonBrowse1 = new Talvavan.QcomControls.QcButton();
            this.LabelQcnFile2 = new Talvavan.QcomControls.QcLabel();
            this.TextboxQcnFile2 = new Talvavan.QcomControls.QcTextbox();
            this.ButtonBrowse2 = new Talvavan.QcomControls.QcButton();
            this.LabelDiffFilter = new Talvavan.QcomControls.QcLabel();
            this.ComboBoxDiffFilter = new Talvavan.QcomControls.QcComboBox();
            this.ButtonDiffCompare = new Talvavan.QcomControls.QcButton();
            this.ButtonDiffExportJson = new Talvavan.QcomControls.QcButton();
            this.SplitContainerXqcnDiff = new System.Windows.Forms.SplitContainer();
            this.ItemsDiffDataGridXqcnDiff = new Talvavan.QcomControls.QcTable();
            this.resultItems = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nvIdItems = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subIdItems = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.indexItems = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.efsFilePathItems = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.payload1Items = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.payload2Items = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrlsDiffDataGridXqcnDiff = new Talvavan.QcomControls.QcTable();
            this.resultPrls = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subIdPrls = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.namPrls = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.payload1Prls = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.payload2Prls = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QcMenuStripXqcnDiff = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CopyItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CopyEntireListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TabCefsBackup = new System.Windows.Forms.TabPage();
            this.LabelCefsPath = new Talvavan.QcomControls.QcLabel();
            this.TextBoxCefsPath = new Talvavan.QcomControls.QcTextbox();
            this.ButtonCefsBrowse = new Talvavan.QcomControls.QcButton();
            this.LabelCefsFileType = new Talvavan.QcomControls.QcLabel();
            this.ComboBoxCefsFileType = new Talvavan.QcomControls.QcComboBox();
            this.ButtonCefsBackup = new Talvavan.QcomControls.QcButton();
            this.TabEfsCopy = new System.Windows.Forms.TabPage();
            this.LabelEfsType = new Talvavan.QcomControls.QcLabel();
            this.ComboBoxEfsType = new Talvavan.QcomControls.QcComboBox();
            this.LabelGefsPath = new Talvavan.QcomControls.QcLabel();
            this.TextBoxGefsPath = new Talvavan.QcomControls.QcTextbox();
            this.ButtonGefsBrowse = new Talvavan.QcomControls.QcButton();
            this.LabelGefsFileType = new Talvavan.QcomControls.QcLabel();
            this.ComboBoxGefsFileType = new Talvavan.QcomControls.QcComboBox();
            this.LabelGefsVersion = new Talvavan.QcomControls.QcLabel();
            this.ComboBoxGefsVersion = new Talvavan.QcomControls.QcComboBox();
            this.LabelGefsCopyType = new Talvavan.QcomControls.QcLabel();
            this.ComboBoxGefsCopyType = new Talvavan.QcomControls.QcComboBox();
            this.LabelStatusPollingIntervalInMs = new Talvavan.QcomControls.QcLabel();
            this.TextBoxStatusPollingIntervalInMs = new Talvavan.QcomControls.QcTextbox();
            this.LabelStatusPollingMaxAttempts = new Talvavan.QcomControls.QcLabel();
            this.TextBoxStatusPollingMaxAttempts = new Talvavan.QcomControls.QcTextbox();
            this.ButtonGefsCreate = new Talvavan.QcomControls.QcButton();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainerXqcnDiff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemsDiffDataGridXqcnDiff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrlsDiffDataGridXqcnDiff)).BeginInit();
            this.TabControlDeviceConfig.SuspendLayout();
            this.TabXqcnView.SuspendLayout();
            this.TabXqcnDiff.SuspendLayout();
            this.SplitContainerXqcnDiff.Panel1.SuspendLayout();
            this.SplitContainerXqcnDiff.Panel2.SuspendLayout();
            this.SplitContainerXqcnDiff.SuspendLayout();
            this.QcMenuStripXqcnDiff.SuspendLayout();
            this.TabCefsBackup.SuspendLayout();
            this.TabEfsCopy.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControlDeviceConfig
            // 
            this.TabControlDeviceConfig.Controls.Add(this.TabXqcnView);
            this.TabControlDeviceConfig.Controls.Add(this.TabXqcnDiff);
            this.TabControlDeviceConfig.Controls.Add(this.TabCefsBackup);
            this.TabControlDeviceConfig.Controls.Add(this.TabEfsCopy);
            this.TabControlDeviceConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlDeviceConfig.Location = new System.Drawing.Point(0, 0);
            this.TabControlDeviceConfig.Name = "TabControlDeviceConfig";
            this.TabControlDeviceConfig.SelectedIndex = 0;
            this.TabControlDeviceConfig.Size = new System.Drawing.Size(900, 600);
            this.TabControlDeviceConfig.TabIndex = 0;
            // 
            // TabXqcnView
            // 
            this.TabXqcnView.AllowDrop = true;
            this.TabXqcnView.Controls.Add(this.TreeViewXqcnView);
            this.TabXqcnView.Location = new System.Drawing.Point(4, 24);
            this.TabXqcnView.Name = "TabXqcnView";
            this.TabXqcnView.Padding = new System.Windows.Forms.Padding(3);
            this.TabXqcnView.Size = new System.Drawing.Size(892, 572);
            this.TabXqcnView.TabIndex = 0;
            this.TabXqcnView.Text = "xQCN View";
            this.TabXqcnView.DragDrop += new System.Windows.Forms.DragEventHandler(this.TabXqcnView_DragDrop);
            this.TabXqcnView.DragEnter += new System.Windows.Forms.DragEventHandler(this.TabXqcnView_DragEnter);
            // 
            // TreeViewXqcnView
            // 
            this.TreeViewXqcnView.AllowDrop = true;
            this.TreeViewXqcnView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.TreeViewXqcnView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeViewXqcnView.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.TreeViewXqcnView.ItemHeight = 22;
            this.TreeViewXqcnView.Location = new System.Drawing.Point(3, 3);
            this.TreeViewXqcnView.Name = "TreeViewXqcnView";
            this.TreeViewXqcnView.Size = new System.Drawing.Size(886, 566);
            this.TreeViewXqcnView.TabIndex = 0;
            this.TreeViewXqcnView.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.TreeViewXqcnView_DrawNode);
            this.TreeViewXqcnView.DragDrop += new System.Windows.Forms.DragEventHandler(this.TabXqcnView_DragDrop);
            this.TreeViewXqcnView.DragEnter += new System.Windows.Forms.DragEventHandler(this.TabXqcnView_DragEnter);
            // 
            // TabXqcnDiff
            // 
            this.TabXqcnDiff.Controls.Add(this.LabelQcnFile1);
            this.TabXqcnDiff.Controls.Add(this.TextboxQcnFile1);
            this.TabXqcnDiff.Controls.Add(this.ButtonBrowse1);
            this.TabXqcnDiff.Controls.Add(this.LabelQcnFile2);
            this.TabXqcnDiff.Controls.Add(this.TextboxQcnFile2);
            this.TabXqcnDiff.Controls.Add(this.ButtonBrowse2);
            this.TabXqcnDiff.Controls.Add(this.LabelDiffFilter);
            this.TabXqcnDiff.Controls.Add(this.ComboBoxDiffFilter);
            this.TabXqcnDiff.Controls.Add(this.ButtonDiffCompare);
            this.TabXqcnDiff.Controls.Add(this.ButtonDiffExportJson);
            this.TabXqcnDiff.Controls.Add(this.SplitContainerXqcnDiff);
            this.TabXqcnDiff.Location = new System.Drawing.Point(4, 24);
            this.TabXqcnDiff.Name = "TabXqcnDiff";
            this.TabXqcnDiff.Padding = new System.Windows.Forms.Padding(3);
            this.TabXqcnDiff.Size = new System.Drawing.Size(892, 572);
            this.TabXqcnDiff.TabIndex = 1;
            this.TabXqcnDiff.Text = "xQCN Diff";
            // 
            // LabelQcnFile1
            // 
            this.LabelQcnFile1.AutoSize = true;
            this.LabelQcnFile1.Location = new System.Drawing.Point(10, 13);
            this.LabelQcnFile1.Name = "LabelQcnFile1";
            this.LabelQcnFile1.Size = new System.Drawing.Size(72, 17);
            this.LabelQcnFile1.TabIndex = 0;
            this.LabelQcnFile1.Text = "xQCN File1";
            // 
            // TextboxQcnFile1
            // 
            this.TextboxQcnFile1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextboxQcnFile1.Location = new System.Drawing.Point(100, 10);
            this.TextboxQcnFile1.Name = "TextboxQcnFile1";
            this.TextboxQcnFile1.Size = new System.Drawing.Size(680, 24);
            this.TextboxQcnFile1.TabIndex = 1;
            this.TextboxQcnFile1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextboxQcnFileDiff_KeyDown);
            // 
            // ButtonBrowse1
            // 
            this.ButtonBrowse1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonBrowse1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonBrowse1.Location = new System.Drawing.Point(790, 9);
            this.ButtonBrowse1.Name = "ButtonBrowse1";
            this.ButtonBrowse1.QcBackColor = Talvavan.QcomControls.QcomColor.QcomColorEnums.CustomGrayCommand;
            this.ButtonBrowse1.Size = new System.Drawing.Size(91, 25);
            this.ButtonBrowse1.TabIndex = 2;
            this.ButtonBrowse1.Text = "BROWSE...";
            this.ButtonBrowse1.Click += new System.EventHandler(this.OnXqcnDiffFileBrowse_Click);
            // 
            // LabelQcnFile2
            // 
            this.LabelQcnFile2.AutoSize = true;
            this.LabelQcnFile2.Location = new System.Drawing.Point(10, 45);
            this.LabelQcnFile2.Name = "LabelQcnFile2";
            this.LabelQcnFile2.Size = new System.Drawing.Size(72, 17);
            this.LabelQcnFile2.TabIndex = 3;
            this.LabelQcnFile2.Text = "xQCN File2";
            // 
            // TextboxQcnFile2
            // 
            this.TextboxQcnFile2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextboxQcnFile2.Location = new System.Drawing.Point(100, 42);
            this.TextboxQcnFile2.Name = "TextboxQcnFile2";
            this.TextboxQcnFile2.Size = new System.Drawing.Size(680, 24);
            this.TextboxQcnFile2.TabIndex = 4;
            this.TextboxQcnFile2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextboxQcnFileDiff_KeyDown);
            // 
            // ButtonBrowse2
            // 
            this.ButtonBrowse2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonBrowse2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonBrowse2.Location = new System.Drawing.Point(790, 41);
            this.ButtonBrowse2.Name = "ButtonBrowse2";
            this.ButtonBrowse2.QcBackColor = Talvavan.QcomControls.QcomColor.QcomColorEnums.CustomGrayCommand;
            this.ButtonBrowse2.Size = new System.Drawing.Size(91, 25);
            this.ButtonBrowse2.TabIndex = 5;
            this.ButtonBrowse2.Text = "BROWSE...";
            this.ButtonBrowse2.Click += new System.EventHandler(this.OnXqcnDiffFileBrowse_Click);
            // 
            // LabelDiffFilter
            // 
            this.LabelDiffFilter.AutoSize = true;
            this.LabelDiffFilter.Location = new System.Drawing.Point(10, 77);
            this.LabelDiffFilter.Name = "LabelDiffFilter";
            this.LabelDiffFilter.Size = new System.Drawing.Size(38, 17);
            this.LabelDiffFilter.TabIndex = 6;
            this.LabelDiffFilter.Text = "Filter";
            // 
            // ComboBoxDiffFilter
            // 
            this.ComboBoxDiffFilter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboBoxDiffFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxDiffFilter.Items.AddRange(new object[] {
            "ALL",
            "ERROR",
            "EQUAL",
            "NOT EQUAL",
            "NOT FOUND"});
            this.ComboBoxDiffFilter.Location = new System.Drawing.Point(100, 74);
            this.ComboBoxDiffFilter.Name = "ComboBoxDiffFilter";
            this.ComboBoxDiffFilter.Size = new System.Drawing.Size(200, 23);
            this.ComboBoxDiffFilter.TabIndex = 7;
            this.ComboBoxDiffFilter.SelectedIndexChanged += new System.EventHandler(this.ComboBoxDiffFilter_SelectedIndexChanged);
            // 
            // ButtonDiffCompare
            // 
            this.ButtonDiffCompare.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonDiffCompare.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonDiffCompare.Location = new System.Drawing.Point(670, 73);
            this.ButtonDiffCompare.Name = "ButtonDiffCompare";
            this.ButtonDiffCompare.QcBackColor = Talvavan.QcomControls.QcomColor.QcomColorEnums.CustomGrayCommand;
            this.ButtonDiffCompare.Size = new System.Drawing.Size(91, 25);
            this.ButtonDiffCompare.TabIndex = 8;
            this.ButtonDiffCompare.Text = "COMPARE";
            this.ButtonDiffCompare.Click += new System.EventHandler(this.ButtonDiffStart_Click);
            // 
            // ButtonDiffExportJson
            // 
            this.ButtonDiffExportJson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonDiffExportJson.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonDiffExportJson.Location = new System.Drawing.Point(771, 73);
            this.ButtonDiffExportJson.Name = "ButtonDiffExportJson";
            this.ButtonDiffExportJson.QcBackColor = Talvavan.QcomControls.QcomColor.QcomColorEnums.CustomGrayCommand;
            this.ButtonDiffExportJson.Size = new System.Drawing.Size(110, 25);
            this.ButtonDiffExportJson.TabIndex = 9;
            this.ButtonDiffExportJson.Text = "EXPORT JSON";
            this.ButtonDiffExportJson.Click += new System.EventHandler(this.ButtonDiffExportJson_Click);
            // 
            // SplitContainerXqcnDiff
            // 
            this.SplitContainerXqcnDiff.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SplitContainerXqcnDiff.Location = new System.Drawing.Point(10, 106);
            this.SplitContainerXqcnDiff.Name = "SplitContainerXqcnDiff";
            this.SplitContainerXqcnDiff.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SplitContainerXqcnDiff.Panel1
            // 
            this.SplitContainerXqcnDiff.Panel1.Controls.Add(this.ItemsDiffDataGridXqcnDiff);
            // 
            // SplitContainerXqcnDiff.Panel2
            // 
            this.SplitContainerXqcnDiff.Panel2.Controls.Add(this.PrlsDiffDataGridXqcnDiff);
            this.SplitContainerXqcnDiff.Size = new System.Drawing.Size(871, 460);
            this.SplitContainerXqcnDiff.SplitterDistance = 290;
            this.SplitContainerXqcnDiff.TabIndex = 10;
            // 
            // ItemsDiffDataGridXqcnDiff
            // 
            this.ItemsDiffDataGridXqcnDiff.AllowUserToAddRows = false;
            this.ItemsDiffDataGridXqcnDiff.AllowUserToDeleteRows = false;
            this.ItemsDiffDataGridXqcnDiff.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.resultItems,
            this.nvIdItems,
            this.subIdItems,
            this.indexItems,
            this.efsFilePathItems,
            this.payload1Items,
            this.payload2Items});
            this.ItemsDiffDataGridXqcnDiff.ContextMenuStrip = this.QcMenuStripXqcnDiff;
            this.ItemsDiffDataGridXqcnDiff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ItemsDiffDataGridXqcnDiff.Location = new System.Drawing.Point(0, 0);
            this.ItemsDiffDataGridXqcnDiff.Name = "ItemsDiffDataGridXqcnDiff";
            this.ItemsDiffDataGridXqcnDiff.ReadOnly = true;
            this.ItemsDiffDataGridXqcnDiff.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ItemsDiffDataGridXqcnDiff.Size = new System.Drawing.Size(871, 290);
            this.ItemsDiffDataGridXqcnDiff.TabIndex = 0;
            this.ItemsDiffDataGridXqcnDiff.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridXqcnDiff_CellDoubleClick);
            this.ItemsDiffDataGridXqcnDiff.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DataGridXqcnDiff_CellFormatting);
            this.ItemsDiffDataGridXqcnDiff.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGridXqcnDiff_CellMouseDown);
            // 
            // resultItems
            // 
            this.resultItems.HeaderText = "RESULT";
            this.resultItems.Name = "resultItems";
            // 
            // nvIdItems
            // 
            this.nvIdItems.HeaderText = "NV ID";
            this.nvIdItems.Name = "nvIdItems";
            // 
            // subIdItems
            // 
            this.subIdItems.HeaderText = "SUB ID";
            this.subIdItems.Name = "subIdItems";
            // 
            // indexItems
            // 
            this.indexItems.HeaderText = "INDEX";
            this.indexItems.Name = "indexItems";
            // 
            // efsFilePathItems
            // 
            this.efsFilePathItems.HeaderText = "EFS FILE PATH";
            this.efsFilePathItems.Name = "efsFilePathItems";
            // 
            // payload1Items
            // 
            this.payload1Items.HeaderText = "PAYLOAD1";
            this.payload1Items.Name = "payload1Items";
            // 
            // payload2Items
            // 
            this.payload2Items.HeaderText = "PAYLOAD2";
            this.payload2Items.Name = "payload2Items";
            // 
            // PrlsDiffDataGridXqcnDiff
            // 
            this.PrlsDiffDataGridXqcnDiff.AllowUserToAddRows = false;
            this.PrlsDiffDataGridXqcnDiff.AllowUserToDeleteRows = false;
            this.PrlsDiffDataGridXqcnDiff.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.resultPrls,
            this.subIdPrls,
            this.namPrls,
            this.payload1Prls,
            this.payload2Prls});
            this.PrlsDiffDataGridXqcnDiff.ContextMenuStrip = this.QcMenuStripXqcnDiff;
            this.PrlsDiffDataGridXqcnDiff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PrlsDiffDataGridXqcnDiff.Location = new System.Drawing.Point(0, 0);
            this.PrlsDiffDataGridXqcnDiff.Name = "PrlsDiffDataGridXqcnDiff";
            this.PrlsDiffDataGridXqcnDiff.ReadOnly = true;
            this.PrlsDiffDataGridXqcnDiff.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PrlsDiffDataGridXqcnDiff.Size = new System.Drawing.Size(871, 166);
            this.PrlsDiffDataGridXqcnDiff.TabIndex = 0;
            this.PrlsDiffDataGridXqcnDiff.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.PrlsDiffDataGridXqcnDiff_CellDoubleClick);
            this.PrlsDiffDataGridXqcnDiff.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DataGridXqcnDiff_CellFormatting);
            this.PrlsDiffDataGridXqcnDiff.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGridXqcnDiff_CellMouseDown);
            // 
            // resultPrls
            // 
            this.resultPrls.HeaderText = "RESULT";
            this.resultPrls.Name = "resultPrls";
            // 
            // subIdPrls
            // 
            this.subIdPrls.HeaderText = "SUB ID";
            this.subIdPrls.Name = "subIdPrls";
            // 
            // namPrls
            // 
            this.namPrls.HeaderText = "NAM";
            this.namPrls.Name = "namPrls";
            // 
            // payload1Prls
            // 
            this.payload1Prls.HeaderText = "PAYLOAD1";
            this.payload1Prls.Name = "payload1Prls";
            // 
            // payload2Prls
            // 
            this.payload2Prls.HeaderText = "PAYLOAD2";
            this.payload2Prls.Name = "payload2Prls";
            // 
            // QcMenuStripXqcnDiff
            // 
            this.QcMenuStripXqcnDiff.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CopyItemToolStripMenuItem,
            this.CopyEntireListToolStripMenuItem});
            this.QcMenuStripXqcnDiff.Name = "QcMenuStripXqcnDiff";
            this.QcMenuStripXqcnDiff.Size = new System.Drawing.Size(170, 48);
            // 
            // CopyItemToolStripMenuItem
            // 
            this.CopyItemToolStripMenuItem.Name = "CopyItemToolStripMenuItem";
            this.CopyItemToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.CopyItemToolStripMenuItem.Text = "Copy Item";
            this.CopyItemToolStripMenuItem.Click += new System.EventHandler(this.DataGridXqcnDiffMainToolStripMenuItem_Click);
            // 
            // CopyEntireListToolStripMenuItem
            // 
            this.CopyEntireListToolStripMenuItem.Name = "CopyEntireListToolStripMenuItem";
            this.CopyEntireListToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.CopyEntireListToolStripMenuItem.Text = "Copy Entire List";
            this.CopyEntireListToolStripMenuItem.Click += new System.EventHandler(this.DataGridXqcnDiffMainToolStripMenuItem_Click);
            // 
            // TabCefsBackup
            // 
            this.TabCefsBackup.Controls.Add(this.LabelCefsPath);
            this.TabCefsBackup.Controls.Add(this.TextBoxCefsPath);
            this.TabCefsBackup.Controls.Add(this.ButtonCefsBrowse);
            this.TabCefsBackup.Controls.Add(this.LabelCefsFileType);
            this.TabCefsBackup.Controls.Add(this.ComboBoxCefsFileType);
            this.TabCefsBackup.Controls.Add(this.ButtonCefsBackup);
            this.TabCefsBackup.Location = new System.Drawing.Point(4, 24);
            this.TabCefsBackup.Name = "TabCefsBackup";
            this.TabCefsBackup.Padding = new System.Windows.Forms.Padding(3);
            this.TabCefsBackup.Size = new System.Drawing.Size(892, 572);
            this.TabCefsBackup.TabIndex = 2;
            this.TabCefsBackup.Text = "CEFS Backup";
            // 
            // LabelCefsPath
            // 
            this.LabelCefsPath.AutoSize = true;
            this.LabelCefsPath.Location = new System.Drawing.Point(16, 20);
            this.LabelCefsPath.Name = "LabelCefsPath";
            this.LabelCefsPath.Size = new System.Drawing.Size(98, 17);
            this.LabelCefsPath.TabIndex = 0;
            this.LabelCefsPath.Text = "CEFS File Path";
            // 
            // TextBoxCefsPath
            // 
            this.TextBoxCefsPath.Location = new System.Drawing.Point(16, 40);
            this.TextBoxCefsPath.Name = "TextBoxCefsPath";
            this.TextBoxCefsPath.Size = new System.Drawing.Size(417, 24);
            this.TextBoxCefsPath.TabIndex = 1;
            // 
            // ButtonCefsBrowse
            // 
            this.ButtonCefsBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonCefsBrowse.Location = new System.Drawing.Point(444, 39);
            this.ButtonCefsBrowse.Name = "ButtonCefsBrowse";
            this.ButtonCefsBrowse.QcBackColor = Talvavan.QcomControls.QcomColor.QcomColorEnums.CustomGrayCommand;
            this.ButtonCefsBrowse.Size = new System.Drawing.Size(91, 25);
            this.ButtonCefsBrowse.TabIndex = 2;
            this.ButtonCefsBrowse.Text = "BROWSE...";
            this.ButtonCefsBrowse.Click += new System.EventHandler(this.OnCefsBrowse);
            // 
            // LabelCefsFileType
            // 
            this.LabelCefsFileType.AutoSize = true;
            this.LabelCefsFileType.Location = new System.Drawing.Point(16, 72);
            this.LabelCefsFileType.Name = "LabelCefsFileType";
            this.LabelCefsFileType.Size = new System.Drawing.Size(111, 17);
            this.LabelCefsFileType.TabIndex = 3;
            this.LabelCefsFileType.Text = "File System Type";
            // 
            // ComboBoxCefsFileType
            // 
            this.ComboBoxCefsFileType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboBoxCefsFileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxCefsFileType.Location = new System.Drawing.Point(16, 92);
            this.ComboBoxCefsFileType.Name = "ComboBoxCefsFileType";
            this.ComboBoxCefsFileType.Size = new System.Drawing.Size(417, 23);
            this.ComboBoxCefsFileType.TabIndex = 4;
            // 
            // ButtonCefsBackup
            // 
            this.ButtonCefsBackup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonCefsBackup.Location = new System.Drawing.Point(342, 130);
            this.ButtonCefsBackup.Name = "ButtonCefsBackup";
            this.ButtonCefsBackup.QcBackColor = Talvavan.QcomControls.QcomColor.QcomColorEnums.CustomGrayCommand;
            this.ButtonCefsBackup.Size = new System.Drawing.Size(91, 25);
            this.ButtonCefsBackup.TabIndex = 5;
            this.ButtonCefsBackup.Text = "BACKUP";
            this.ButtonCefsBackup.Click += new System.EventHandler(this.OnCefsBackup);
            // 
            // TabEfsCopy
            // 
            this.TabEfsCopy.Controls.Add(this.LabelEfsType);
            this.TabEfsCopy.Controls.Add(this.ComboBoxEfsType);
            this.TabEfsCopy.Controls.Add(this.LabelGefsPath);
            this.TabEfsCopy.Controls.Add(this.TextBoxGefsPath);
            this.TabEfsCopy.Controls.Add(this.ButtonGefsBrowse);
            this.TabEfsCopy.Controls.Add(this.LabelGefsFileType);
            this.TabEfsCopy.Controls.Add(this.ComboBoxGefsFileType);
            this.TabEfsCopy.Controls.Add(this.LabelGefsVersion);
            this.TabEfsCopy.Controls.Add(this.ComboBoxGefsVersion);
            this.TabEfsCopy.Controls.Add(this.LabelGefsCopyType);
            this.TabEfsCopy.Controls.Add(this.ComboBoxGefsCopyType);
            this.TabEfsCopy.Controls.Add(this.LabelStatusPollingIntervalInMs);
            this.TabEfsCopy.Controls.Add(this.TextBoxStatusPollingIntervalInMs);
            this.TabEfsCopy.Controls.Add(this.LabelStatusPollingMaxAttempts);
            this.TabEfsCopy.Controls.Add(this.TextBoxStatusPollingMaxAttempts);
            this.TabEfsCopy.Controls.Add(this.ButtonGefsCreate);
            this.TabEfsCopy.Location = new System.Drawing.Point(4, 24);
            this.TabEfsCopy.Name = "TabEfsCopy";
            this.TabEfsCopy.Padding = new System.Windows.Forms.Padding(3);
            this.TabEfsCopy.Size = new System.Drawing.Size(892, 572);
            this.TabEfsCopy.TabIndex = 3;
            this.TabEfsCopy.Text = "EFS Copy";
            // 
            // LabelEfsType
            // 
            this.LabelEfsType.AutoSize = true;
            this.LabelEfsType.Location = new System.Drawing.Point(16, 20);
            this.LabelEfsType.Name = "LabelEfsType";
            this.LabelEfsType.Size = new System.Drawing.Size(62, 17);
            this.LabelEfsType.TabIndex = 0;
            this.LabelEfsType.Text = "EFS Type";
            // 
            // ComboBoxEfsType
            // 
            this.ComboBoxEfsType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboBoxEfsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxEfsType.Items.AddRange(new object[] {
            "Golden EFS",
            "Factory EFS"});
            this.ComboBoxEfsType.Location = new System.Drawing.Point(16, 40);
            this.ComboBoxEfsType.Name = "ComboBoxEfsType";
            this.ComboBoxEfsType.Size = new System.Drawing.Size(417, 23);
            this.ComboBoxEfsType.TabIndex = 1;
            this.ComboBoxEfsType.SelectedIndexChanged += new System.EventHandler(this.ComboBoxEfsType_SelectedIndexChanged);
            // 
            // LabelGefsPath
            // 
            this.LabelGefsPath.AutoSize = true;
            this.LabelGefsPath.Location = new System.Drawing.Point(16, 72);
            this.LabelGefsPath.Name = "LabelGefsPath";
            this.LabelGefsPath.Size = new System.Drawing.Size(111, 17);
            this.LabelGefsPath.TabIndex = 2;
            this.LabelGefsPath.Text = "Golden EFS Path";
            // 
            // TextBoxGefsPath
            // 
            this.TextBoxGefsPath.Location = new System.Drawing.Point(16, 92);
            this.TextBoxGefsPath.Name = "TextBoxGefsPath";
            this.TextBoxGefsPath.Size = new System.Drawing.Size(417, 24);
            this.TextBoxGefsPath.TabIndex = 3;
            // 
            // ButtonGefsBrowse
            // 
            this.ButtonGefsBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonGefsBrowse.Location = new System.Drawing.Point(444, 91);
            this.ButtonGefsBrowse.Name = "ButtonGefsBrowse";
            this.ButtonGefsBrowse.QcBackColor = Talvavan.QcomControls.QcomColor.QcomColorEnums.CustomGrayCommand;
            this.ButtonGefsBrowse.Size = new System.Drawing.Size(91, 25);
            this.ButtonGefsBrowse.TabIndex = 4;
            this.ButtonGefsBrowse.Text = "BROWSE...";
            this.ButtonGefsBrowse.Click += new System.EventHandler(this.OnGefsBrowse);
            // 
            // LabelGefsFileType
            // 
            this.LabelGefsFileType.AutoSize = true;
            this.LabelGefsFileType.Location = new System.Drawing.Point(16, 124);
            this.LabelGefsFileType.Name = "LabelGefsFileType";
            this.LabelGefsFileType.Size = new System.Drawing.Size(111, 17);
            this.LabelGefsFileType.TabIndex = 5;
            this.LabelGefsFileType.Text = "File System Type";
            // 
            // ComboBoxGefsFileType
            // 
            this.ComboBoxGefsFileType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboBoxGefsFileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxGefsFileType.Location = new System.Drawing.Point(16, 144);
            this.ComboBoxGefsFileType.Name = "ComboBoxGefsFileType";
            this.ComboBoxGefsFileType.Size = new System.Drawing.Size(417, 23);
            this.ComboBoxGefsFileType.TabIndex = 6;
            // 
            // LabelGefsVersion
            // 
            this.LabelGefsVersion.AutoSize = true;
            this.LabelGefsVersion.Location = new System.Drawing.Point(16, 176);
            this.LabelGefsVersion.Name = "LabelGefsVersion";
            this.LabelGefsVersion.Size = new System.Drawing.Size(128, 17);
            this.LabelGefsVersion.TabIndex = 7;
            this.LabelGefsVersion.Text = "Golden EFS Version";
            // 
            // ComboBoxGefsVersion
            // 
            this.ComboBoxGefsVersion.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboBoxGefsVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxGefsVersion.Location = new System.Drawing.Point(16, 196);
            this.ComboBoxGefsVersion.Name = "ComboBoxGefsVersion";
            this.ComboBoxGefsVersion.Size = new System.Drawing.Size(417, 23);
            this.ComboBoxGefsVersion.TabIndex = 8;
            this.ComboBoxGefsVersion.SelectedIndexChanged += new System.EventHandler(this.ComboBoxGefsVersion_SelectedIndexChanged);
            // 
            // LabelGefsCopyType
            // 
            this.LabelGefsCopyType.AutoSize = true;
            this.LabelGefsCopyType.Location = new System.Drawing.Point(16, 228);
            this.LabelGefsCopyType.Name = "LabelGefsCopyType";
            this.LabelGefsCopyType.Size = new System.Drawing.Size(144, 17);
            this.LabelGefsCopyType.TabIndex = 9;
            this.LabelGefsCopyType.Text = "Golden EFS Copy Type";
            // 
            // ComboBoxGefsCopyType
            // 
            this.ComboBoxGefsCopyType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboBoxGefsCopyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxGefsCopyType.Location = new System.Drawing.Point(16, 248);
            this.ComboBoxGefsCopyType.Name = "ComboBoxGefsCopyType";
            this.ComboBoxGefsCopyType.Size = new System.Drawing.Size(417, 23);
            this.ComboBoxGefsCopyType.TabIndex = 10;
            // 
            // LabelStatusPollingIntervalInMs
            // 
            this.LabelStatusPollingIntervalInMs.AutoSize = true;
            this.LabelStatusPollingIntervalInMs.Location = new System.Drawing.Point(16, 280);
            this.LabelStatusPollingIntervalInMs.Name = "LabelStatusPollingIntervalInMs";
            this.LabelStatusPollingIntervalInMs.Size = new System.Drawing.Size(186, 17);
            this.LabelStatusPollingIntervalInMs.TabIndex = 11;
            this.LabelStatusPollingIntervalInMs.Text = "Status Polling Interval (ms)";
            // 
            // TextBoxStatusPollingIntervalInMs
            // 
            this.TextBoxStatusPollingIntervalInMs.Location = new System.Drawing.Point(16, 300);
            this.TextBoxStatusPollingIntervalInMs.Name = "TextBoxStatusPollingIntervalInMs";
            this.TextBoxStatusPollingIntervalInMs.Size = new System.Drawing.Size(200, 24);
            this.TextBoxStatusPollingIntervalInMs.TabIndex = 12;
            this.TextBoxStatusPollingIntervalInMs.Text = "1000";
            // 
            // LabelStatusPollingMaxAttempts
            // 
            this.LabelStatusPollingMaxAttempts.AutoSize = true;
            this.LabelStatusPollingMaxAttempts.Location = new System.Drawing.Point(233, 280);
            this.LabelStatusPollingMaxAttempts.Name = "LabelStatusPollingMaxAttempts";
            this.LabelStatusPollingMaxAttempts.Size = new System.Drawing.Size(184, 17);
            this.LabelStatusPollingMaxAttempts.TabIndex = 13;
            this.LabelStatusPollingMaxAttempts.Text = "Status Polling Max Attempts";
            // 
            // TextBoxStatusPollingMaxAttempts
            // 
            this.TextBoxStatusPollingMaxAttempts.Location = new System.Drawing.Point(233, 300);
            this.TextBoxStatusPollingMaxAttempts.Name = "TextBoxStatusPollingMaxAttempts";
            this.TextBoxStatusPollingMaxAttempts.Size = new System.Drawing.Size(200, 24);
            this.TextBoxStatusPollingMaxAttempts.TabIndex = 14;
            this.TextBoxStatusPollingMaxAttempts.Text = "60";
            // 
            // ButtonGefsCreate
            // 
            this.ButtonGefsCreate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonGefsCreate.Location = new System.Drawing.Point(342, 340);
            this.ButtonGefsCreate.Name = "ButtonGefsCreate";
            this.ButtonGefsCreate.QcBackColor = Talvavan.QcomControls.QcomColor.QcomColorEnums.CustomGrayCommand;
            this.ButtonGefsCreate.Size = new System.Drawing.Size(91, 25);
            this.ButtonGefsCreate.TabIndex = 15;
            this.ButtonGefsCreate.Text = "CREATE";
            this.ButtonGefsCreate.Click += new System.EventHandler(this.OnGefsCreate);
            // 
            // DeviceConfigUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TabControlDeviceConfig);
            this.Font = new System.Drawing.Font("Roboto", 10F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Name = "DeviceConfigUI";
            this.Size = new System.Drawing.Size(900, 600);
            this.TabControlDeviceConfig.ResumeLayout(false);
            this.TabXqcnView.ResumeLayout(false);
            this.TabXqcnDiff.ResumeLayout(false);
            this.TabXqcnDiff.PerformLayout();
            this.SplitContainerXqcnDiff.Panel1.ResumeLayout(false);
            this.SplitContainerXqcnDiff.Panel2.ResumeLayout(false);
            this.SplitContainerXqcnDiff.ResumeLayout(false);
            this.QcMenuStripXqcnDiff.ResumeLayout(false);
            this.TabCefsBackup.ResumeLayout(false);
            this.TabEfsCopy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainerXqcnDiff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemsDiffDataGridXqcnDiff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrlsDiffDataGridXqcnDiff)).EndInit();
            this.TabCefsBackup.PerformLayout();
            this.TabEfsCopy.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TabControl TabControlDeviceConfig;
        private System.Windows.Forms.TabPage TabXqcnView;
        private System.Windows.Forms.TreeView TreeViewXqcnView;
        private System.Windows.Forms.TabPage TabXqcnDiff;
        private Talvavan.QcomControls.QcLabel LabelQcnFile1;
        private Talvavan.QcomControls.QcTextbox TextboxQcnFile1;
        private Talvavan.QcomControls.QcButton ButtonBrowse1;
        private Talvavan.QcomControls.QcLabel LabelQcnFile2;
        private Talvavan.QcomControls.QcTextbox TextboxQcnFile2;
        private Talvavan.QcomControls.QcButton ButtonBrowse2;
        private Talvavan.QcomControls.QcLabel LabelDiffFilter;
        private Talvavan.QcomControls.QcComboBox ComboBoxDiffFilter;
        private Talvavan.QcomControls.QcButton ButtonDiffCompare;
        private Talvavan.QcomControls.QcButton ButtonDiffExportJson;
        private System.Windows.Forms.SplitContainer SplitContainerXqcnDiff;
        private Talvavan.QcomControls.QcTable ItemsDiffDataGridXqcnDiff;
        private System.Windows.Forms.DataGridViewTextBoxColumn resultItems;
        private System.Windows.Forms.DataGridViewTextBoxColumn nvIdItems;
        private System.Windows.Forms.DataGridViewTextBoxColumn subIdItems;
        private System.Windows.Forms.DataGridViewTextBoxColumn indexItems;
        private System.Windows.Forms.DataGridViewTextBoxColumn efsFilePathItems;
        private System.Windows.Forms.DataGridViewTextBoxColumn payload1Items;
        private System.Windows.Forms.DataGridViewTextBoxColumn payload2Items;
        private Talvavan.QcomControls.QcTable PrlsDiffDataGridXqcnDiff;
        private System.Windows.Forms.DataGridViewTextBoxColumn resultPrls;
        private System.Windows.Forms.DataGridViewTextBoxColumn subIdPrls;
        private System.Windows.Forms.DataGridViewTextBoxColumn namPrls;
        private System.Windows.Forms.DataGridViewTextBoxColumn payload1Prls;
        private System.Windows.Forms.DataGridViewTextBoxColumn payload2Prls;
        private System.Windows.Forms.ContextMenuStrip QcMenuStripXqcnDiff;
        private System.Windows.Forms.ToolStripMenuItem CopyItemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CopyEntireListToolStripMenuItem;
        private System.Windows.Forms.TabPage TabCefsBackup;
        private Talvavan.QcomControls.QcLabel LabelCefsPath;
        private Talvavan.QcomControls.QcTextbox TextBoxCefsPath;
        private Talvavan.QcomControls.QcButton ButtonCefsBrowse;
        private Talvavan.QcomControls.QcLabel LabelCefsFileType;
        private Talvavan.QcomControls.QcComboBox ComboBoxCefsFileType;
        private Talvavan.QcomControls.QcButton ButtonCefsBackup;
        private System.Windows.Forms.TabPage TabEfsCopy;
        private Talvavan.QcomControls.QcLabel LabelEfsType;
        private Talvavan.QcomControls.QcComboBox ComboBoxEfsType;
        private Talvavan.QcomControls.QcLabel LabelGefsPath;
        private Talvavan.QcomControls.QcTextbox TextBoxGefsPath;
        private Talvavan.QcomControls.QcButton ButtonGefsBrowse;
        private Talvavan.QcomControls.QcLabel LabelGefsFileType;
        private Talvavan.QcomControls.QcComboBox ComboBoxGefsFileType;
        private Talvavan.QcomControls.QcLabel LabelGefsVersion;
        private Talvavan.QcomControls.QcComboBox ComboBoxGefsVersion;
        private Talvavan.QcomControls.QcLabel LabelGefsCopyType;
        private Talvavan.QcomControls.QcComboBox ComboBoxGefsCopyType;
        private Talvavan.QcomControls.QcLabel LabelStatusPollingIntervalInMs;
        private Talvavan.QcomControls.QcTextbox TextBoxStatusPollingIntervalInMs;
        private Talvavan.QcomControls.QcLabel LabelStatusPollingMaxAttempts;
        private Talvavan.QcomControls.QcTextbox TextBoxStatusPollingMaxAttempts;
        private Talvavan.QcomControls.QcButton ButtonGefsCreate;
    }
}
