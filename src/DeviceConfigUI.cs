/*
 * Runs the device-configuration tab of this plugin control: it owner-draws the xQCN tree, takes a
 * CEFS backup, creates a Golden or Factory EFS copy, and compares two xQCN files. The backup and
 * copy handlers share one pattern. They block form closing under a named key, check the device and
 * the inputs, and run the service call behind a modal progress bar. They then read
 * devConfigService.ErrorCode and ErrorString for the log and send one telemetry event, and their
 * finally block releases the closing lock. The diff handler runs XQCNDiff off the UI thread.
 * PopulateXqcnDiffData then fills the Items and PRL tables and binds copies of them to the two
 * grids. UpdatexQCNDiffDataTableBasedOnFilters narrows both grids by the hidden result column.
 */
using System;
using System.ComponentModel.Composition;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Talvavan.CommonUtils;
using Talvavan.IAddOns;
using Talvavan.Logging;
using Talvavan.PCATApp.DeviceConfig;
using Talvavan.PCATApp.DeviceManagerInterface;
using Talvavan.QcomControls;
using Common;
using Common.Telematics;

namespace Talvavan.DeviceConfigUI
{
    public partial class DeviceConfigUI : UserControl, IPluginModule
    {
        /// <summary>
        /// Owner-draw handler for the tree. Nodes with children get an expand/collapse arrow in the
        /// indent to the left of their text. Leaf nodes draw their own ImageKey icon inside the
        /// node bounds and shift the text right to clear it.
        /// </summary>
        private void TreeViewXqcnView_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            // The text is centred vertically in its rectangle and wraps at word boundaries when it
            // is too wide.
            TextFormatFlags textAlignment = TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak;

            if (e.Node.IsSelected)
            {
                // The selection background fills the full row (e.Bounds) and is painted first, so
                // the icon and the text land on top of it. The brush is disposed after each draw.
                using (SolidBrush selectedBrush = new SolidBrush(QcomColor.MenuGray))
                {
                    e.Graphics.FillRectangle(selectedBrush, e.Bounds);
                }
            }

            // Any node with child nodes is drawn as expandable, whether or not it is currently
            // expanded.
            if (e.Node.Nodes.Count > 0)
            {
                string imageKey = "arrow_right_xs_fff";

                if (e.Node.IsExpanded)
                {
                    imageKey = "arrow_down_xs_fff";
                }

                // If no image is found under the key, the icon is skipped but the text is still
                // drawn.
                Image treeNodeImage = ControlUtils.GetImage(imageKey);

                if (treeNodeImage != null)
                {
                    // The 16x16 arrow starts 15 pixels left of the node. For a node at X=40, the
                    // arrow spans 25..41 and overlaps the text start by one pixel, and it sits 3
                    // pixels below the node's top.
                    e.Graphics.DrawImage(treeNodeImage, new RectangleF(e.Node.Bounds.X - 15, e.Node.Bounds.Y + 3, 16, 16));
                }

                // The text rectangle starts at the node's X and is widened 5 pixels beyond the
                // node's own width.
                ControlUtils.DrawText(e.Graphics, e.Node.Text, QcomFont.AssignFont(QcomFontType.REGULAR_7_5), Color.Transparent, QcomColor.White, new Rectangle(e.Node.Bounds.X, e.Node.Bounds.Y, e.Node.Bounds.Width + 5, e.Node.Bounds.Height), textAlignment);
            }
            else
            {
                Image treeNodeImage = ControlUtils.GetImage(e.Node.ImageKey);

                if (treeNodeImage != null)
                {
                    e.Graphics.DrawImage(treeNodeImage, new RectangleF(e.Node.Bounds.X + 3, e.Node.Bounds.Y + 3, 16, 16));
                }

                // The 20-pixel offset clears the leaf icon, which is drawn at X+3 with width 16
                // and so ends at X+19.
                ControlUtils.DrawText(e.Graphics, e.Node.Text, QcomFont.AssignFont(QcomFontType.REGULAR_7_5), Color.Transparent, QcomColor.White, new Rectangle(e.Node.Bounds.X + 20, e.Node.Bounds.Y, e.Node.Bounds.Width + 5, e.Node.Bounds.Height), textAlignment);
            }
        }

        /// <summary>
        /// Save-file dialog for the CEFS backup target. The text box changes only when a non-blank
        /// path comes back, so cancelling keeps the previous path.
        /// </summary>
        private void OnCefsBrowse(object sender, EventArgs e)
        {
            string path = ControlUtils.SaveFile("Backup CEFS File", "Multi-image file(*.mbn)|*.mbn|All files( *.* )|*.*", true, false, true);

            if (!string.IsNullOrWhiteSpace(path))
            {
                TextBoxCefsPath.Text = path;
            }
        }

        private void OnCefsBackup(object sender, EventArgs e)
        {
            // Closing is blocked under the "CEFS-BACKUP" key before any check runs. The finally
            // block releases the same key, so every early return and every exception also unblocks
            // it.
            CommonCallbackServices.OnPreventFormClosing(true, "CEFS-BACKUP");
            QutsDevice connectedDevice = qutsDeviceManager.GetConnectedDevice();

            try
            {
                if (connectedDevice == null)
                {
                    hostController?.ActivityLog("Device State = DISCONNECTED", "ERROR");
                    return;
                }

                if (string.IsNullOrWhiteSpace(TextBoxCefsPath.Text))
                {
                    hostController?.ActivityLog("CEFS file path = EMPTY, provide valid CEFS file path", "ERROR");
                    return;
                }

                // The selected item is compared with QCN as an integer. A QCN backup is refused
                // unless the service reports an alternate file system on the device, while other
                // file-system choices skip this check.
                if ((int)EFSFileSystem.QCN == (int)ComboBoxCefsFileType.SelectedItem)
                {
                    if (!devConfigService.HasAlternateFileSystem())
                    {
                        hostController?.ActivityLog(ComboBoxCefsFileType.SelectedItem.ToString() + " not exist in the device, CEFS backup not allowed", "ERROR");
                        return;
                    }
                }

                // The telemetry payload gets its plugin name, file-system type and path before the
                // run, and its status and response after it.
                CefsEventData eventData = new CefsEventData();
                eventData.PrimitiveData = TelematicsManager.PrimitiveData;
                eventData.PrimitiveData.PluginName = "xQCN Operations";
                eventData.FileSystemType = ComboBoxCefsFileType.SelectedItem.ToString();
                eventData.FilePath = TextBoxCefsPath.Text;

                hostController.ActivityLog("=====:  Starting CEFS backup on the device - " + connectedDevice.Description + "  :=====", "WARNING");
                hostController.ActivityLog("[ CEFS File Path   - " + TextBoxCefsPath.Text + " ]", "STATUS");
                hostController.ActivityLog("[ File System Type - " + ComboBoxCefsFileType.SelectedItem.ToString() + " ]", "STATUS");
                // CefsBackup runs inside the progress-bar wrapper, and its boolean result is the
                // overall success flag. The combo item is cast back to EFSFileSystem for the call.
                bool cefStatus = QcomProgressBar.ExecuteWithQProgressBar<bool>(() => devConfigService.CefsBackup(TextBoxCefsPath.Text, (EFSFileSystem)ComboBoxCefsFileType.SelectedItem), "CEFS Backup", "Creating CEFS backup...", true);

                // ErrorCode and ErrorString are read from the service after the call, so they
                // describe this backup. A blank error string is logged as "NO ERROR".
                hostController?.ActivityLog("[ Status      - " + devConfigService.ErrorCode.ToString() + " ]", "WARNING");
                hostController?.ActivityLog("[ Response    - " + (string.IsNullOrWhiteSpace(devConfigService.ErrorString) ? "NO ERROR" : devConfigService.ErrorString) + " ]", "WARNING");
                // The closing summary is logged under STATUS on success and under ERROR on
                // failure.
                hostController?.ActivityLog("=====: CEFS backup completed on the - " + connectedDevice.Description + ", Status - " + cefStatus.ToString().ToUpper() + " :=====", (cefStatus) ? "STATUS" : "ERROR");

                eventData.PrimitiveData.Status = cefStatus;
                eventData.PrimitiveData.Response = string.IsNullOrWhiteSpace(devConfigService.ErrorString) ? "NO ERROR" : devConfigService.ErrorString;
                // Only runs that reach the backup call send a telemetry event. Validation failures
                // return before this point without one.
                TelematicsManager.LogTelemeticsEvent(TelematicsEvents.GENERIC_EVENT, eventData);
                return;
            }
            catch (Exception ex)
            {
                // Any exception from the checks, the backup or the logging is reported to both the
                // activity log and the logger, and the method returns normally.
                hostController?.ActivityLog("Failed to take CEFS backup on the - " + connectedDevice.Description, "ERROR");
                Logger.LogException(ex, "Failed to take CEFS backup on the - " + connectedDevice.Description);
                return;
            }
            finally
            {
                CommonCallbackServices.OnPreventFormClosing(false, "CEFS-BACKUP");
            }
        }

        /// <summary>
        /// Folder chooser for the Golden EFS output. As with the CEFS browse, a cancelled or blank
        /// choice leaves the text box unchanged.
        /// </summary>
        private void OnGefsBrowse(object sender, EventArgs e)
        {
            string path = ControlUtils.ChooseFolder();

            if (!string.IsNullOrWhiteSpace(path))
            {
                TextBoxGefsPath.Text = path;
            }
        }

        private void OnGefsCreate(object sender, EventArgs e)
        {
            // Same closing lock as the CEFS backup but under the "GOLDEN-COPY" key, released in
            // the finally block on every exit path.
            CommonCallbackServices.OnPreventFormClosing(true, "GOLDEN-COPY");
            QutsDevice connectedDevice = qutsDeviceManager.GetConnectedDevice();

            try
            {
                if (connectedDevice == null)
                {
                    hostController?.ActivityLog("Device State = DISCONNECTED", "ERROR");
                    return;
                }

                // A QCN file system is accepted only when the device reports an alternate file
                // system, as in the CEFS backup.
                if ((int)EFSFileSystem.QCN == (int)ComboBoxGefsFileType.SelectedItem)
                {
                    if (!devConfigService.HasAlternateFileSystem())
                    {
                        hostController?.ActivityLog(ComboBoxGefsFileType.SelectedItem.ToString() + " not exist in the device, Golden EFS creation not allowed", "ERROR");
                        return;
                    }
                }

                // Both polling fields must be non-blank and all digits, so "-5", "1.5" and " 10"
                // are rejected. These checks run for both the Golden and the Factory paths.
                if (string.IsNullOrWhiteSpace(TextBoxStatusPollingIntervalInMs.Text) || !TextBoxStatusPollingIntervalInMs.Text.All(char.IsDigit))
                {
                    hostController?.ActivityLog("Status Polling Interval (ms) " + TextBoxStatusPollingIntervalInMs.Text + " is not a number, Golden EFS creation not allowed", "ERROR");
                    return;
                }

                if (string.IsNullOrWhiteSpace(TextBoxStatusPollingMaxAttempts.Text) || !TextBoxStatusPollingMaxAttempts.Text.All(char.IsDigit))
                {
                    hostController?.ActivityLog("Status Polling Max Attempts " + TextBoxStatusPollingMaxAttempts.Text + " is not a number, Golden EFS creation not allowed", "ERROR");
                    return;
                }

                // The file-system type is recorded in the telemetry payload before the branch.
                // Each branch fills in the status and response afterwards.
                GoldenCopyEventData eventData = new GoldenCopyEventData();
                eventData.PrimitiveData = TelematicsManager.PrimitiveData;
                eventData.PrimitiveData.PluginName = "xQCN Operations";
                eventData.FileSystemType = ComboBoxGefsFileType.SelectedItem.ToString();

                // EFS type index 0 selects the Golden EFS copy, and any other index creates a
                // Factory EFS copy. Only the Golden path needs the output folder.
                if (ComboBoxEfsType.SelectedIndex == 0)
                {
                    if (string.IsNullOrWhiteSpace(TextBoxGefsPath.Text))
                    {
                        hostController?.ActivityLog("Golden EFS path = EMPTY, provide valid EFS path", "ERROR");
                        return;
                    }

                    hostController.ActivityLog("=====:  Creating Golden EFS copy from the device - " + connectedDevice.Description + "  :=====", "WARNING");
                    hostController.ActivityLog("[ Golden EFS Path  - " + TextBoxGefsPath.Text + " ]", "STATUS");
                    hostController.ActivityLog("[ File System Type - " + ComboBoxGefsFileType.SelectedItem.ToString() + " ]", "STATUS");
                    hostController.ActivityLog("[ Golden EFS  Version - " + ComboBoxGefsVersion.SelectedItem.ToString() + " ]", "STATUS");
                    hostController.ActivityLog("[ Golden EFS Copy Type - " + ComboBoxGefsCopyType.SelectedItem.ToString() + " ]", "STATUS");

                    hostController.ActivityLog("[ Golden EFS Status Polling Interval (ms) - " + TextBoxStatusPollingIntervalInMs.Text + " ]", "STATUS");
                    hostController.ActivityLog("[ Golden EFS Status Polling Max Attempts - " + TextBoxStatusPollingMaxAttempts.Text + " ]", "STATUS");

                    // Starts false, so the result is false unless the chosen creation call returns
                    // true.
                    bool gefsStatus = false;

                    // Version V1 calls CreateGoldenCopy with only the path and file system. Every
                    // other version calls CreateGoldenCopyV2, which also takes the copy type and
                    // the two polling values.
                    if((GEFSVersion)ComboBoxGefsVersion.SelectedItem == GEFSVersion.V1)
                    {
                        gefsStatus = QcomProgressBar.ExecuteWithQProgressBar<bool>(() => devConfigService.CreateGoldenCopy(TextBoxGefsPath.Text, (EFSFileSystem)ComboBoxGefsFileType.SelectedItem), "Create Golden EFS", "Creating Golden EFS copy...", true);
                    }
                    else
                    {
                        // Int32.Parse only sees digit strings here. A value too large for an int,
                        // such as "99999999999", still throws OverflowException, and the catch
                        // block below logs it as a failed Golden EFS creation.
                        gefsStatus = QcomProgressBar.ExecuteWithQProgressBar<bool>(() => devConfigService.CreateGoldenCopyV2(TextBoxGefsPath.Text, (EFSFileSystem)ComboBoxGefsFileType.SelectedItem, (DeviceConfigService.EfsGoldenCopyType)ComboBoxGefsCopyType.SelectedItem, Int32.Parse(TextBoxStatusPollingIntervalInMs.Text), Int32.Parse(TextBoxStatusPollingMaxAttempts.Text)), "Create Golden EFS", "Creating Golden EFS copy...", true);
                    }

					// As with the CEFS backup, the service's error fields after the call supply
					// the status and response lines.
					hostController?.ActivityLog("[ Status      - " + devConfigService.ErrorCode.ToString() + " ]", "WARNING");
					hostController?.ActivityLog("[ Response    - " + (string.IsNullOrWhiteSpace(devConfigService.ErrorString) ? "NO ERROR" : devConfigService.ErrorString) + " ]", "WARNING");
					hostController?.ActivityLog("=====: Golden EFS creation completed on the - " + connectedDevice.Description + ", Status - " + gefsStatus.ToString().ToUpper() + " :=====", (gefsStatus) ? "STATUS" : "ERROR");

					eventData.PrimitiveData.Status = gefsStatus;
					eventData.PrimitiveData.Response = string.IsNullOrWhiteSpace(devConfigService.ErrorString) ? "NO ERROR" : devConfigService.ErrorString;
				}
                else
                {
                    // The Factory path logs the file system and polling settings but no output
                    // path, because CreateFactoryEfsCopy takes none.
                    hostController.ActivityLog("=====:  Creating Factory EFS copy from the device - " + connectedDevice.Description + "  :=====", "WARNING");
                    hostController.ActivityLog("[ File System Type - " + ComboBoxGefsFileType.SelectedItem.ToString() + " ]", "STATUS");
                    hostController.ActivityLog("[ Factory EFS Status Polling Interval (ms) - " + TextBoxStatusPollingIntervalInMs.Text + " ]", "STATUS");
                    hostController.ActivityLog("[ Factory EFS Status Polling Max Attempts - " + TextBoxStatusPollingMaxAttempts.Text + " ]", "STATUS");

                    // The same Int32.Parse overflow case applies to the polling values passed
                    // here.
                    bool factoryEfsStatus = QcomProgressBar.ExecuteWithQProgressBar<bool>(() => devConfigService.CreateFactoryEfsCopy((EFSFileSystem)ComboBoxGefsFileType.SelectedItem, Int32.Parse(TextBoxStatusPollingIntervalInMs.Text), Int32.Parse(TextBoxStatusPollingMaxAttempts.Text)), "Create Factory EFS", "Creating Factory EFS copy...", true);

                    hostController?.ActivityLog("[ Status      - " + devConfigService.ErrorCode.ToString() + " ]", "WARNING");
                    hostController?.ActivityLog("[ Response    - " + (string.IsNullOrWhiteSpace(devConfigService.ErrorString) ? "NO ERROR" : devConfigService.ErrorString) + " ]", "WARNING");
                    hostController?.ActivityLog("=====: Factory EFS creation completed on the - " + connectedDevice.Description + ", Status - " + factoryEfsStatus.ToString().ToUpper() + " :=====", (factoryEfsStatus) ? "STATUS" : "ERROR");

                    eventData.PrimitiveData.Status = factoryEfsStatus;
                    eventData.PrimitiveData.Response = string.IsNullOrWhiteSpace(devConfigService.ErrorString) ? "NO ERROR" : devConfigService.ErrorString;
                }

                // One telemetry event covers whichever branch ran. Early validation returns send
                // none.
                TelematicsManager.LogTelemeticsEvent(TelematicsEvents.GENERIC_EVENT, eventData);
                return;
            }
            catch (Exception ex)
            {
                // The message names a Golden EFS copy even when the Factory branch was the one
                // that threw.
                hostController?.ActivityLog("Failed to create Golden EFS copy from the - " + connectedDevice.Description, "ERROR");
                Logger.LogException(ex, "Failed to create Golden EFS copy from the - " + connectedDevice.Description);
                return;
            }
            finally
            {
                CommonCallbackServices.OnPreventFormClosing(false, "GOLDEN-COPY");
            }
        }

        /// <summary>
        /// Browse handler shared by both diff file buttons. A button named like ButtonBrowse1 fills
        /// file 1, and any other button fills file 2. The dialog title shows "Select xQCN File1" or
        /// "Select xQCN File2" to match.
        /// </summary>
        private void OnXqcnDiffFileBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                // Non-button senders are ignored, so the later cast to Button cannot fail.
                if (!(sender is Button))
                {
                    return;
                }

                bool isPrimaryfileBrowsed = false;

                if (((Button)sender).Name.Equals(ButtonBrowse1.Name))
                {
                    isPrimaryfileBrowsed = true;
                }

                string filePathSelected = ControlUtils.ChooseFile(string.Format("Select xQCN File{0}", isPrimaryfileBrowsed ? 1 : 2), "NV memory file(*.xqcn)|*.xqcn", true, true, true);

                // A cancelled or blank selection leaves both text boxes unchanged.
                if (!string.IsNullOrWhiteSpace(filePathSelected))
                {
                    if (isPrimaryfileBrowsed)
                    {
                        TextboxQcnFile1.Text = filePathSelected;
                    }
                    else
                    {
                        TextboxQcnFile2.Text = filePathSelected;
                    }
                }
            }
            catch (Exception ex)
            {
                hostController?.ActivityLog("Failed to Select xQCN file, Exception - " + ex.Message, "ERROR");
                Logger.LogException(ex, "Exception in OnXqcnDiffFileBrowse_Click");
            }
        }

        /// <summary>
        /// Checks a typed diff path when Enter is pressed. Any text box other than TextboxQcnFile1
        /// is treated as file 2.
        /// </summary>
        private void TextboxQcnFileDiff_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter && sender is TextBox)
                {
                    bool isPrimaryfileBrowsed = false;
                    TextBox textBoxControl = (TextBox)sender;
                    if (textBoxControl.Name.Equals(TextboxQcnFile1.Name))
                    {
                        isPrimaryfileBrowsed = true;
                    }

                    // Empty text is left alone and an existing path is kept. A non-empty path that
                    // does not exist is logged at STATUS level and cleared, so an incorrect path
                    // is not left in the box.
                    if (!string.IsNullOrWhiteSpace(textBoxControl.Text) && !Utils.IsFileExists(textBoxControl.Text))
                    {
                        hostController?.ActivityLog(string.Format("xQCN file{0} not exists, file path - {1}", isPrimaryfileBrowsed ? 1 : 2, textBoxControl.Text), "STATUS");
                        textBoxControl.Text = string.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                hostController?.ActivityLog("Failed to validate xQCN file, Exception - " + ex.Message, "ERROR");
                Logger.LogException(ex, "Exception in TextboxQcnFileDiff_KeyDown");
            }
        }

        /// <summary>
        /// Returns false if any step throws; the exception is logged and the caller reports the
        /// failure in the activity log. Null Items or Prls produces an empty grid rather than an
        /// error.
        /// </summary>
        private async Task<bool> PopulateXqcnDiffData(QcnDiffResult qcnDiffResult)
        {
            // Starts true and becomes false only in the catch block, so a partial fill that throws
            // midway still reports failure.
            bool populateXqcnDiffDataResult = true;
            try
            {
                // The master table's rows are cleared and the grid is unbound before its columns
                // and rows are cleared. DataGridView does not allow Rows.Clear while it is
                // data-bound, so the unbinding must come first.
                dataTableItems.Rows.Clear();
                ItemsDiffDataGridXqcnDiff.DataSource = null;
                ItemsDiffDataGridXqcnDiff.Columns.Clear();
                ItemsDiffDataGridXqcnDiff.Rows.Clear();

                if (qcnDiffResult.Items != null)
                {
                    foreach (QcnItemDiffDetails nvDiffRowDetails in qcnDiffResult.Items)
                    {
                        // Argument order must match the column order of dataTableItems, ending
                        // with the integer result that the filter reads. Each payload is shown as
                        // hex bytes with the dashes replaced. Two bytes 0x0A,0xFF would give "0A"
                        // and "FF" joined by WhiteSpace.
                        dataTableItems.Rows.Add(nvDiffRowDetails.Result.ToString(), nvDiffRowDetails.NvId, nvDiffRowDetails.SubscriptionId, nvDiffRowDetails.Index, nvDiffRowDetails.EfsFilePath, BitConverter.ToString(nvDiffRowDetails.Payload1).Replace("-", WhiteSpace), BitConverter.ToString(nvDiffRowDetails.Payload2).Replace("-", WhiteSpace), (int)nvDiffRowDetails.Result);
                    }
                }

                // The grid is bound to a copy of the master table, so the RowFilter applied later
                // acts on the copy's view. The master is cleared again at the start of the next
                // fill.
                ItemsDiffDataGridXqcnDiff.DataSource = dataTableItems.Copy();
                // Hides the last column, the integer result that the row filter tests, so only the
                // readable columns show.
                ItemsDiffDataGridXqcnDiff.Columns[ItemsDiffDataGridXqcnDiff.ColumnCount - 1].Visible = false;

                // When rows exist, only the columns whose names match the result, NV id,
                // subscription and index headers size to their content. The payload columns keep
                // their default sizing.
                if (ItemsDiffDataGridXqcnDiff.Rows.Count > 0)
                {
                    foreach (DataGridViewColumn dgvc in ItemsDiffDataGridXqcnDiff.Columns)
                    {
                        if (dgvc.Name.Equals(resultItems.HeaderText) || dgvc.Name.Equals(nvIdItems.HeaderText) || dgvc.Name.Equals(subIdItems.HeaderText) || dgvc.Name.Equals(indexItems.HeaderText))
                        {
                            dgvc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        }
                    }
                }

                // The PRL grid is reset in the same order as the Items grid, for the same
                // data-binding reason.
                dataTablePrls.Rows.Clear();
                PrlsDiffDataGridXqcnDiff.DataSource = null;
                PrlsDiffDataGridXqcnDiff.Columns.Clear();
                PrlsDiffDataGridXqcnDiff.Rows.Clear();

                if (qcnDiffResult.Prls != null)
                {
                    foreach (QcnPrlDiffDetails prlDiffRowDetails in qcnDiffResult.Prls)
                    {
                        // Arguments follow the PRL table's column order and end with the integer
                        // result, like the Items rows. Payloads are rendered as hex bytes in the
                        // same way.
                        dataTablePrls.Rows.Add(prlDiffRowDetails.Result.ToString(), prlDiffRowDetails.SubscriptionId, prlDiffRowDetails.Nam, BitConverter.ToString(prlDiffRowDetails.Payload1).Replace("-", WhiteSpace), BitConverter.ToString(prlDiffRowDetails.Payload2).Replace("-", WhiteSpace), (int)prlDiffRowDetails.Result);
                    }
                }

                // As with Items, the grid gets a copy of the table, and its hidden last column
                // holds the integer result.
                PrlsDiffDataGridXqcnDiff.DataSource = dataTablePrls.Copy();
                PrlsDiffDataGridXqcnDiff.Columns[PrlsDiffDataGridXqcnDiff.ColumnCount - 1].Visible = false;

                if (PrlsDiffDataGridXqcnDiff.Rows.Count > 0)
                {
                    foreach (DataGridViewColumn dgvc in PrlsDiffDataGridXqcnDiff.Columns)
                    {
                        // Matches the PRL grid's columns against the result, subscription and NAM
                        // header texts to choose which ones auto-size.
                        if (dgvc.Name.Equals(resultItems.HeaderText) || dgvc.Name.Equals(subIdPrls.HeaderText) || dgvc.Name.Equals(namPrls.HeaderText))
                        {
                            dgvc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        }
                    }
                }

                // Re-applies the currently selected filter, so a new comparison opens with the
                // same filter the user already chose.
                UpdatexQCNDiffDataTableBasedOnFilters(ComboBoxDiffFilter.SelectedIndex);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex, "Exception in PopulateXqcnDiffData");
                populateXqcnDiffDataResult = false;
            }

            return populateXqcnDiffDataResult;
        }

        /// <summary>
        /// Applies the same row filter to both diff grids. The combo index is lowered by one before
        /// it is compared with the XQCNFilterType values. For example, index 3 becomes 2, and if
        /// that equals one of the four listed values, both views keep only rows whose filter column
        /// is 2. An index that matches none of them, including the default 0 which becomes -1
        /// unless an enum value is -1, clears both filters and shows every row.
        /// </summary>
        private void UpdatexQCNDiffDataTableBasedOnFilters(int filterIndex = 0)
        {
            try
            {
                // Update RowFilter on the xQCN diff results (Items & PRLS) based on selected filter index
                if (ItemsDiffDataGridXqcnDiff.DataSource != null || PrlsDiffDataGridXqcnDiff.DataSource != null)
                {
                    // The decrement happens once per call. filterIndex is a value parameter, so
                    // the caller's index is not changed.
                    filterIndex--;

                    if (filterIndex == (int)XQCNFilterType.NV_FILTER_ERROR)
                    {
                        (ItemsDiffDataGridXqcnDiff.DataSource as DataTable).DefaultView.RowFilter = string.Format("FILTERINDEX = {0}", filterIndex);
                        (PrlsDiffDataGridXqcnDiff.DataSource as DataTable).DefaultView.RowFilter = string.Format("FILTERINDEX = {0}", filterIndex);
                    }
                    else if (filterIndex == (int)XQCNFilterType.NV_FILTER_EQUAL)
                    {
                        (ItemsDiffDataGridXqcnDiff.DataSource as DataTable).DefaultView.RowFilter = string.Format("FILTERINDEX = {0}", filterIndex);
                        (PrlsDiffDataGridXqcnDiff.DataSource as DataTable).DefaultView.RowFilter = string.Format("FILTERINDEX = {0}", filterIndex);
                    }

                    else if (filterIndex == (int)XQCNFilterType.NV_FILTER_NOT_EQUAL)
                    {
                        (ItemsDiffDataGridXqcnDiff.DataSource as DataTable).DefaultView.RowFilter = string.Format("FILTERINDEX = {0}", filterIndex);
                        (PrlsDiffDataGridXqcnDiff.DataSource as DataTable).DefaultView.RowFilter = string.Format("FILTERINDEX = {0}", filterIndex);
                    }
                    else if (filterIndex == (int)XQCNFilterType.NV_FILTER_NOT_FOUND)
                    {
                        (ItemsDiffDataGridXqcnDiff.DataSource as DataTable).DefaultView.RowFilter = string.Format("FILTERINDEX = {0}", filterIndex);
                        (PrlsDiffDataGridXqcnDiff.DataSource as DataTable).DefaultView.RowFilter = string.Format("FILTERINDEX = {0}", filterIndex);
                    }
                    else
                    {
                        (ItemsDiffDataGridXqcnDiff.DataSource as DataTable).DefaultView.RowFilter = string.Empty;
                        (PrlsDiffDataGridXqcnDiff.DataSource as DataTable).DefaultView.RowFilter = string.Empty;
                    }

                    // Repaints both grids so the new filter takes effect on screen at once.
                    ItemsDiffDataGridXqcnDiff.Refresh();
                    PrlsDiffDataGridXqcnDiff.Refresh();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex, "Exception in UpdatexQCNDiffDataTableBasedOnFilters");
            }
        }

        /// <summary>
        /// Runs an xQCN comparison of the two selected files. The compare button and filter combo
        /// are disabled and the wait cursor is shown for the whole run, which stops a second
        /// compare or a filter change during the diff.
        /// </summary>
        async private void ButtonDiffStart_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                ButtonDiffCompare.Enabled = false;
                ComboBoxDiffFilter.Enabled = false;

                // The diff runs as a task so the UI thread stays responsive. The paths are passed
                // exactly as typed, with no existence check here beyond the Enter-key check.
                QcnDiffResult qcnDiffResult = await Utils.ExecuteAsTaskAsync(() => qutsDeviceManager.XQCNDiff(TextboxQcnFile1.Text, TextboxQcnFile2.Text, true), true);

                // Success is judged by the device manager's response error code, not by the
                // returned result. The grids are repopulated only when that code is NO_ERROR.
                // Otherwise the error string is logged and the previous grid contents stay.
                if (qutsDeviceManager.Response.ErrorCode == ErrorCode.NO_ERROR)
                {
                    if (!await PopulateXqcnDiffData(qcnDiffResult))
                    {
                        hostController?.ActivityLog("Failed to populate xQCN diff data", "ERROR");
                    }
                }
                else
                {
                    hostController?.ActivityLog(qutsDeviceManager.Response.ErrorString, "ERROR");
                }

                return;
            }
            catch (Exception ex)
            {
                Logger.LogException(ex, "Exception in ButtonDiffStart_Click");
                return;
            }
            finally
            {
                // The finally block re-enables the controls and restores the cursor even when the
                // diff or the population throws.
                ButtonDiffCompare.Enabled = true;
                ComboBoxDiffFilter.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }
    }
}
