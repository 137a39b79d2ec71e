/*
 * Handles the events of a diff view that compares two xQCN payloads in two grids, one for items
 * and one for PRLS, plus the EFS settings combos and drag-and-drop loading. Changing the filter
 * combo rebuilds the diff table through UpdatexQCNDiffDataTableBasedOnFilters. Cell formatting
 * colours each payload cell by the grid's last column, which holds the diff result, and writes
 * "..." into any payload longer than its column allows. Because of that, copying, JSON export and
 * double-click viewing all check for "..." and fetch the full payload from dataTableItems or
 * dataTablePrls by key: the EFS path for items, the NAM for PRLS. A dropped .xqcn file is
 * deserialized under a progress bar.
 */
namespace Talvavan.DeviceConfigUI
{
  using Talvavan.IAddOns;
  using Talvavan.Logging;
  using Talvavan.QcomControls;
  using System;
  using System.Data;
  using System.Drawing;
  using System.IO;
  using System.Linq;
  using System.Text;
  using System.Windows.Forms;

  public partial class DeviceConfigUI : UserControl, IPluginModule
  {
    /// <summary>
    /// The selected index is passed straight on as the filter value, so the order of the combo
    /// entries must match what UpdatexQCNDiffDataTableBasedOnFilters expects.
    /// </summary>
    private void ComboBoxDiffFilter_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        if (!(sender is ComboBox))
        {
          return;
        }

        // The compare button and the filter combo stay disabled while the table rebuilds, so a
        // second rebuild cannot start during this one. The finally block re-enables both, also
        // after a logged exception or the early return above.
        this.ButtonDiffCompare.Enabled = false;
        this.ComboBoxDiffFilter.Enabled = false;

        var comboBox = (ComboBox)sender;
        this.UpdatexQCNDiffDataTableBasedOnFilters(comboBox.SelectedIndex);
      }
      catch (Exception ex)
      {
        Logger.LogException(ex, "Exception in ComboBoxDiffFilter_SelectedIndexChanged");
      }
      finally
      {
        this.ButtonDiffCompare.Enabled = true;
        this.ComboBoxDiffFilter.Enabled = true;
      }
    }

    /// <summary>
    /// Index 0 of the GEFS version combo disables the copy type combo and both polling text boxes;
    /// any other index, including -1 when nothing is selected, enables them. The EFS type handler
    /// calls this method to reapply the version rule after it changes these controls.
    /// </summary>
    private void ComboBoxGefsVersion_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        if (!(sender is ComboBox))
        {
          return;
        }

        if (((ComboBox)sender).SelectedIndex == 0)
        {
          this.ComboBoxGefsCopyType.Enabled = false;
          this.TextBoxStatusPollingIntervalInMs.Enabled = false;
          this.TextBoxStatusPollingMaxAttempts.Enabled = false;
        }
        else
        {
          this.ComboBoxGefsCopyType.Enabled = true;
          this.TextBoxStatusPollingIntervalInMs.Enabled = true;
          this.TextBoxStatusPollingMaxAttempts.Enabled = true;
        }
      }
      catch (Exception ex)
      {
        Logger.LogException(ex, "Exception in ComboBoxDiffFilter_SelectedIndexChanged");
      }
    }

    /// <summary>
    /// EFS type index 0 enables version, copy type and path, then lets the version rule decide copy
    /// type and polling. Any other index disables version, copy type and path and enables file type
    /// and both polling boxes. The index 0 branch never touches the file type combo, so that combo
    /// keeps its earlier state.
    /// </summary>
    private void ComboBoxEfsType_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        if (!(sender is ComboBox))
        {
          return;
        }

        if (((ComboBox)sender).SelectedIndex == 0)
        {
          this.ComboBoxGefsVersion.Enabled = true;
          this.ComboBoxGefsCopyType.Enabled = true;
          this.TextBoxGefsPath.Enabled = true;

          // This call comes after copy type is enabled, so the version rule can turn it off again.
          // Passing null EventArgs is fine because the handler reads only sender.
          this.ComboBoxGefsVersion_SelectedIndexChanged(this.ComboBoxGefsVersion, null);
        }
        else
        {
          this.ComboBoxGefsVersion.Enabled = false;
          this.ComboBoxGefsCopyType.Enabled = false;
          this.ComboBoxGefsFileType.Enabled = true;
          this.TextBoxGefsPath.Enabled = false;
          this.TextBoxStatusPollingIntervalInMs.Enabled = true;
          this.TextBoxStatusPollingMaxAttempts.Enabled = true;
        }
      }
      catch (Exception ex)
      {
        Logger.LogException(ex, "Exception in ComboBoxDiffFilter_SelectedIndexChanged");
      }
    }

    /// <summary>
    /// This function for graphics UI part
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void DataGridXqcnDiff_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
      // Only the four payload columns of either grid are styled. They are found by comparing the
      // grid column's Name with the payload columns' HeaderText, so the column names must equal
      // those header texts.
      try
      {
        // Negative indices belong to header cells, which have no row value to read.
        if (e.RowIndex < 0 || e.ColumnIndex < 0)
        {
          return;
        }

        if (!(sender is DataGridView))
        {
          return;
        }

        DataGridView dataGridView = (DataGridView)sender;
        if (dataGridView.Columns[e.ColumnIndex].Name.Equals(this.payload1Items.HeaderText) ||
            dataGridView.Columns[e.ColumnIndex].Name.Equals(this.payload2Items.HeaderText) ||
            dataGridView.Columns[e.ColumnIndex].Name.Equals(this.payload1Prls.HeaderText) ||
            dataGridView.Columns[e.ColumnIndex].Name.Equals(this.payload2Prls.HeaderText))
        {
          // This colour is kept when the result matches none of the three filter values.
          Color color = QcomColor.PanelGray;
          // The last grid column must hold a boxed int, or the unboxing throws and is logged. The
          // row's result picks the colour: equal green, not equal blue, not found goldenrod,
          // anything else panel gray. Copy and export loops stop before this column, so it is
          // never written out.
          int diffResult = dataGridView.Name.Equals(this.ItemsDiffDataGridXqcnDiff.Name) ? (int)this.ItemsDiffDataGridXqcnDiff.Rows[e.RowIndex].Cells[this.ItemsDiffDataGridXqcnDiff.ColumnCount - 1].Value : (int)this.PrlsDiffDataGridXqcnDiff.Rows[e.RowIndex].Cells[this.PrlsDiffDataGridXqcnDiff.ColumnCount - 1].Value;
          if (diffResult == (int)XQCNFilterType.NV_FILTER_EQUAL)
          {
            color = Color.Green;
          }
          else if (diffResult == (int)XQCNFilterType.NV_FILTER_NOT_EQUAL)
          {
            color = Color.Blue;
          }
          else if (diffResult == (int)XQCNFilterType.NV_FILTER_NOT_FOUND)
          {
            color = Color.Goldenrod;
          }

          e.CellStyle.BackColor = color;

          // The overlong text is replaced in the cell's Value, not only in how it is drawn, so
          // from then on the grid holds "..." instead of the payload. For example, with
          // MaxInputLength 32 a 40-character payload becomes "...". Copy, export and double-click
          // rely on this marker to fetch the full text.
          if (((DataGridViewTextBoxColumn)dataGridView.Columns[e.ColumnIndex]).MaxInputLength < dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Length)
          {
            dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "...";
          }
        }
      }
      catch (Exception ex)
      {
        Logger.LogException(ex, "Exception in DataGridXqcnDiff_CellFormatting");
      }
    }

    /// <summary>
    /// This method will handle the MouseDown action.
    /// </summary>
    /// <param name="sender">Sender Object</param>
    /// <param name="e">Event Arguments</param>
    private void DataGridXqcnDiff_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
    {
      try
      {
        // Only a right click updates the context menu. Its first two items are enabled when the
        // clicked grid has at least one row and disabled when it has none.
        if (e.Button == MouseButtons.Right)
        {
          if (!(sender is DataGridView))
          {
            return;
          }

          if (((DataGridView)sender).Rows.Count > 0)
          {
            this.QcMenuStripXqcnDiff.Items[0].Enabled = true;
            this.QcMenuStripXqcnDiff.Items[1].Enabled = true;
          }
          else
          {
            this.QcMenuStripXqcnDiff.Items[0].Enabled = false;
            this.QcMenuStripXqcnDiff.Items[1].Enabled = false;
          }
        }
      }
      catch (Exception ex)
      {
        Logger.LogException(ex, "Exception in DataGridXqcnDiff_CellMouseDown");
      }
    }

    /// <summary>
    /// This method will handle the DataGridXqcnDiffMainToolStripMenuItem_Click action.
    /// </summary>
    /// <param name="sender">Sender Object</param>
    /// <param name="e">Event Argument</param>
    private void DataGridXqcnDiffMainToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Builds comma-separated text from the grid the context menu was opened on and puts it on
      // the clipboard. The clicked item's Text decides whether the selected rows or all rows are
      // copied.
      try
      {
        // The finally block restores the default cursor on every exit, including the early
        // returns.
        this.Cursor = Cursors.WaitCursor;
        ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;

        if (menuItem == null)
        {
          return;
        }

        // The clipboard is cleared before anything is built, so an exception later leaves it empty
        // rather than holding earlier text.
        Clipboard.Clear();
        // The context menu's SourceControl identifies the grid. Any grid whose name differs from
        // the items grid is treated as the PRLS grid.
        var dataGridXqcnDiff = ((QcTable)((ContextMenuStrip)menuItem.Owner).SourceControl).Name.Equals(this.ItemsDiffDataGridXqcnDiff.Name) ?
            this.ItemsDiffDataGridXqcnDiff : this.PrlsDiffDataGridXqcnDiff;

        if (dataGridXqcnDiff == null)
        {
          this.hostController?.ActivityLog("XQcn Diff Data Grid == None", "ERROR", true);
          return;
        }

        StringBuilder strBuilder = new StringBuilder();
        // The header line leaves out the last column, which holds the numeric result used for
        // colouring, and puts ", " after every written header but the last. Example: with 5
        // columns, headers 0 to 3 are written and header 3 has no separator.
        for (int col = 0; col < dataGridXqcnDiff.ColumnCount - 1; col++)
        {
          if (col == dataGridXqcnDiff.ColumnCount - 2)
          {
            strBuilder.Append(dataGridXqcnDiff.Columns[col].HeaderText);
          }
          else
          {
            strBuilder.Append(dataGridXqcnDiff.Columns[col].HeaderText + ", ");
          }
        }

        strBuilder.Append(Environment.NewLine);

        DataGridViewRow[] requestedRows = null;

        bool isItemsTable = dataGridXqcnDiff.Name.Equals(this.ItemsDiffDataGridXqcnDiff.Name);
        // The text must match exactly. Any other text leaves requestedRows null, so only the
        // header line reaches the clipboard.
        switch (menuItem.Text)
        {
          case "Copy Item":
            // With no selection an error is logged, and the clipboard still receives the header
            // line alone.
            if (dataGridXqcnDiff.SelectedRows.Count > 0)
            {
              requestedRows = dataGridXqcnDiff.SelectedRows.Cast<DataGridViewRow>().ToArray();
            }
            else
            {
              this.hostController?.ActivityLog("XQcn Diff Data Grid Selected Row == None", "ERROR", true);
            }

            break;
          case "Copy Entire List":
            if (dataGridXqcnDiff.RowCount > 0)
            {
              requestedRows = dataGridXqcnDiff.Rows.Cast<DataGridViewRow>().ToArray();
            }
            else
            {
              this.hostController?.ActivityLog("XQcn Diff Data Grid == Empty", "ERROR", true);
            }

            break;
        }

        if (requestedRows != null)
        {
          foreach (DataGridViewRow dataRow in requestedRows)
          {
            // Each row uses the same column range as the header, so the values line up with the
            // header names.
            for (int col = 0; col < dataGridXqcnDiff.ColumnCount - 1; col++)
            {
              string nvData = dataRow.Cells[col].Value.ToString();
              if (nvData.Equals("..."))
              {
                // Grid cells are indexed by the data table's column ordinal, so the grid's column
                // order must match the data table. Full rows are matched on the EFS file path
                // text for items and on the NAM for PRLS.
                DataTable fullDataTable = isItemsTable ? this.dataTableItems : this.dataTablePrls;
                string keyColumn = isItemsTable ? this.efsFilePathItems.HeaderText : this.namPrls.HeaderText;
                string keyValue = dataRow.Cells[fullDataTable.Columns[keyColumn].Ordinal].Value.ToString();
                // Keys are compared with string ==, an exact, case-sensitive match.
                DataRow[] foundDataRows = fullDataTable.AsEnumerable().Where(dr => dr.Field<string>(keyColumn) == keyValue).ToArray();
                if (foundDataRows != null && foundDataRows.Length > 0)
                {
                  // Copy takes the first matching data row, while export and double-click take the
                  // last. With duplicate keys the two can give different payloads.
                  nvData = foundDataRows[0].Field<string>(fullDataTable.Columns.IndexOf(dataGridXqcnDiff.Columns[col].HeaderText));
                }
                else
                {
                  // If no data row matches the key, the cell is copied as an empty field rather
                  // than as "...".
                  nvData = string.Empty;
                }
              }

              // Values are appended as they are, with no quoting or escaping, and joined by ", "
              // just like the header.
              if (col == dataGridXqcnDiff.ColumnCount - 2)
              {
                strBuilder.Append(nvData);
              }
              else
              {
                strBuilder.Append(nvData + ", ");
              }
            }

            strBuilder.Append(Environment.NewLine);
          }
        }

        // Copying Data to ClipBoard
        Clipboard.SetText(strBuilder.ToString());
        strBuilder.Clear();
      }
      catch (Exception ex)
      {
        Logger.LogException(ex, "Exception in DataGridXqcnDiffMainToolStripMenuItem_Click()");
      }
      finally
      {
        // Runs after every path, so the wait cursor never stays on.
        this.Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// This method will handle the ButtonDiffExportJson_Click action.
    /// </summary>
    /// <param name="sender">Sender Object</param>
    /// <param name="e">Event Arguments</param>
    private void ButtonDiffExportJson_Click(object sender, EventArgs e)
    {
      try
      {
        // Export goes ahead when either grid has rows. An empty grid then adds an empty list to
        // the JSON.
        if (this.ItemsDiffDataGridXqcnDiff.Rows.Count == 0 && this.PrlsDiffDataGridXqcnDiff.Rows.Count == 0)
        {
          this.hostController?.ActivityLog("XQcn Diff Data Rows == None", "ERROR", true);
          return;
        }

        // A blank or whitespace path ends the export without writing anything.
        string filePath = ControlUtils.SaveFile("xQCN Diff JSON File", "xQCN diff json file(*.json)|*.json", true, false, true);
        if (string.IsNullOrWhiteSpace(filePath))
        {
          return;
        }

        this.hostController?.ActivityLog("xQCN Diff JSON File name - " + filePath, "STATUS", true);

        QcnDiff qcnDiff = new QcnDiff();
        foreach (DataGridViewRow row in this.ItemsDiffDataGridXqcnDiff.Rows)
        {
          // Item cells are read by fixed position: 0 result, 1 NV id, 2 sub id, 3 index, 4 EFS
          // path, 5 payload 1, 6 payload 2. The grid's column order must stay like this for the
          // JSON fields to be right.
          var item = new Item
          {
            result = row.Cells[0].Value.ToString(),
            nvId = row.Cells[1].Value.ToString(),
            subId = row.Cells[2].Value.ToString(),
            index = row.Cells[3].Value.ToString(),
            efsFilePath = row.Cells[4].Value.ToString(),
            payload1 = row.Cells[5].Value.ToString(),
            payload2 = row.Cells[6].Value.ToString(),
          };

          DataRow[] foundDataRows = null;
          // A truncated payload is refilled from the last data table row with the same EFS path.
          // If no row has that path, the payload is written as an empty string.
          if (item.payload1.Equals("..."))
          {
            foundDataRows = this.dataTableItems.AsEnumerable().Where(dr => dr.Field<string>(this.efsFilePathItems.HeaderText) == item.efsFilePath).ToArray();
            if (foundDataRows != null && foundDataRows.Length > 0)
            {
              item.payload1 = foundDataRows[foundDataRows.Length - 1].Field<string>(this.dataTableItems.Columns.IndexOf(this.payload1Items.HeaderText));
            }
            else
            {
              item.payload1 = string.Empty;
            }
          }

          // Payload 2 does its own lookup with the same key, so one row can run the query twice
          // when both payloads show "...".
          if (item.payload2.Equals("..."))
          {
            foundDataRows = this.dataTableItems.AsEnumerable().Where(dr => dr.Field<string>(this.efsFilePathItems.HeaderText) == item.efsFilePath).ToArray();
            if (foundDataRows != null && foundDataRows.Length > 0)
            {
              item.payload2 = foundDataRows[foundDataRows.Length - 1].Field<string>(this.dataTableItems.Columns.IndexOf(this.payload2Items.HeaderText));
            }
            else
            {
              item.payload2 = string.Empty;
            }
          }

          qcnDiff.items.Add(item);
        }

        foreach (DataGridViewRow row in this.PrlsDiffDataGridXqcnDiff.Rows)
        {
          // PRLS cells are read by fixed position: 0 result, 1 sub id, 2 NAM, 3 payload 1, 4
          // payload 2.
          var prl = new Prl
          {
            result = row.Cells[0].Value.ToString(),
            subId = row.Cells[1].Value.ToString(),
            nam = row.Cells[2].Value.ToString(),
            payload1 = row.Cells[3].Value.ToString(),
            payload2 = row.Cells[4].Value.ToString(),
          };

          DataRow[] foundDataRows = null;
          if (prl.payload1.Equals("..."))
          {
            // PRLS rows are matched on the NAM text, and the last match is used.
            foundDataRows = this.dataTablePrls.AsEnumerable().Where(dr => dr.Field<string>(this.namPrls.HeaderText) == prl.nam).ToArray();
            if (foundDataRows != null && foundDataRows.Length > 0)
            {
              prl.payload1 = foundDataRows[foundDataRows.Length - 1].Field<string>(this.dataTablePrls.Columns.IndexOf(this.payload1Items.HeaderText));
            }
            else
            {
              prl.payload1 = string.Empty;
            }
          }

          if (prl.payload2.Equals("..."))
          {
            foundDataRows = this.dataTablePrls.AsEnumerable().Where(dr => dr.Field<string>(this.namPrls.HeaderText) == prl.nam).ToArray();
            if (foundDataRows != null && foundDataRows.Length > 0)
            {
              prl.payload2 = foundDataRows[foundDataRows.Length - 1].Field<string>(this.dataTablePrls.Columns.IndexOf(this.payload2Items.HeaderText));
            }
            else
            {
              prl.payload2 = string.Empty;
            }
          }

          qcnDiff.prls.Add(prl);
        }

        // Indented formatting writes one property per line. The items and prls lists are
        // serialized in grid row order.
        var serializer = new Newtonsoft.Json.JsonSerializer
        {
          Formatting = Newtonsoft.Json.Formatting.Indented
        };

        // The false argument overwrites an existing file instead of appending. The using block
        // closes the writer before FileInfo reads the file size.
        using (StreamWriter sw = new StreamWriter(filePath, false, Encoding.UTF8))
        {
          serializer.Serialize(sw, qcnDiff);
        }

        // Because the writer is already closed, fileInfo.Length is the size of the finished file.
        FileInfo fileInfo = new FileInfo(filePath);
        this.hostController?.ActivityLog(string.Format("Filename: {0}  Size: {1} KB", fileInfo.FullName, fileInfo.Length), "STATUS", true);

        this.hostController?.ActivityLog("Successfully exported xQCN Diff CSV data.", "STATUS", true);
      }
      catch (Exception ex)
      {
        Logger.LogException(ex, "Exception in ButtonDiffExportCsv_Click()");
      }
    }

    private void DataGridXqcnDiff_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      try
      {
        // Double-clicking the items grid shows both payloads of the clicked row, converted by
        // CalculatePayload with 16, in the shared text visualizer dialog. It needs at least one
        // row and one selected row. The row used is e.RowIndex, not the selection.
        if (this.ItemsDiffDataGridXqcnDiff.Rows.Count <= 0)
        {
          return;
        }

        if (this.ItemsDiffDataGridXqcnDiff.SelectedRows.Count <= 0)
        {
          return;
        }

        this.textVisualizer.SetTitleText("ITEMS ");
        string payload1 = string.Empty;
        string payload2 = string.Empty;

        // The data table's ordinal for the EFS path column is also used as the grid cell index, so
        // grid and table columns must be in the same order. Example: if EFS path is the table's
        // fifth column, its ordinal is 4 and grid cell 4 is read.
        int efsColumnIndex = this.dataTableItems.Columns[this.efsFilePathItems.HeaderText].Ordinal;
        DataRow[] foundDataRows = null;
        // This query string only goes into the error log text; the lookup itself is done with LINQ
        // below.
        string query = "'" + this.efsFilePathItems.HeaderText + "' = '" + this.ItemsDiffDataGridXqcnDiff.Rows[e.RowIndex].Cells[efsColumnIndex].Value.ToString() + "'";

        // When payload 1 shows "...", the full text comes from the last table row with the same
        // EFS path. If no row matches, an error is logged and the dialog is not shown.
        if (this.ItemsDiffDataGridXqcnDiff.Rows[e.RowIndex].Cells[this.dataTableItems.Columns[this.payload1Items.HeaderText].Ordinal].Value.ToString().Equals("..."))
        {
          if (efsColumnIndex != -1)
          {
            foundDataRows = this.dataTableItems.AsEnumerable().Where(dr => dr.Field<string>(this.efsFilePathItems.HeaderText) == this.ItemsDiffDataGridXqcnDiff.Rows[e.RowIndex].Cells[efsColumnIndex].Value.ToString()).ToArray();
            if (foundDataRows != null && foundDataRows.Length > 0)
            {
              payload1 = this.textVisualizer.CalculatePayload(foundDataRows[foundDataRows.Length - 1].Field<string>(this.dataTableItems.Columns.IndexOf(this.payload1Items.HeaderText)), 16);
            }
            else
            {
              Logger.LogError("Unable to select the row using query = " + query + " for column = " + this.payload1Items.HeaderText + " from Items table");
              return;
            }
          }
          else
          {
            Logger.LogError("Unable to find the column - " + this.efsFilePathItems.HeaderText + " from Items table");
            return;
          }
        }
        else
        {
          payload1 = this.textVisualizer.CalculatePayload(this.ItemsDiffDataGridXqcnDiff.Rows[e.RowIndex].Cells[this.dataTableItems.Columns[this.payload1Items.HeaderText].Ordinal].Value.ToString(), 16);
        }

        // Payload 2 follows the same rule. A failed lookup here returns after payload 1 is already
        // computed, so nothing is shown.
        if (this.ItemsDiffDataGridXqcnDiff.Rows[e.RowIndex].Cells[this.dataTableItems.Columns[this.payload2Items.HeaderText].Ordinal].Value.ToString().Equals("..."))
        {
          if (efsColumnIndex != -1)
          {
            foundDataRows = this.dataTableItems.AsEnumerable().Where(dr => dr.Field<string>(this.efsFilePathItems.HeaderText) == this.ItemsDiffDataGridXqcnDiff.Rows[e.RowIndex].Cells[efsColumnIndex].Value.ToString()).ToArray();
            if (foundDataRows != null && foundDataRows.Length > 0)
            {
              payload2 = this.textVisualizer.CalculatePayload(foundDataRows[foundDataRows.Length - 1].Field<string>(this.dataTableItems.Columns.IndexOf(this.payload2Items.HeaderText)), 16);
            }
            else
            {
              Logger.LogError("Unable to select the row using query = " + query + " for column = " + this.payload2Items.HeaderText + " from Items table");
              return;
            }
          }
          else
          {
            Logger.LogError("Unable to find the column - " + this.efsFilePathItems.HeaderText + " from Items table");
            return;
          }
        }
        else
        {
          payload2 = this.textVisualizer.CalculatePayload(this.ItemsDiffDataGridXqcnDiff.Rows[e.RowIndex].Cells[this.dataTableItems.Columns[this.payload2Items.HeaderText].Ordinal].Value.ToString(), 16);
        }

        // The visualizer instance is reused, so its title and both payloads are set again before
        // every ShowDialog, which blocks until the dialog is closed.
        this.textVisualizer.SetPayload(payload1, payload2);
        this.textVisualizer.ShowDialog();
      }
      catch (Exception ex)
      {
        Logger.LogException(ex, "Exception in DataGridXqcnDiff_CellDoubleClick()");
      }
    }

    private void PrlsDiffDataGridXqcnDiff_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      try
      {
        // Same rule as the items grid: it needs at least one row and a selection, but it reads the
        // row at e.RowIndex.
        if (this.PrlsDiffDataGridXqcnDiff.Rows.Count <= 0)
        {
          return;
        }

        if (this.PrlsDiffDataGridXqcnDiff.SelectedRows.Count <= 0)
        {
          return;
        }

        this.textVisualizer.SetTitleText("PRLS ");

        // Payloads shown as "..." are taken from the last data table row with the same NAM, as
        // the export does. Other cells are used as displayed.
        string nam = this.PrlsDiffDataGridXqcnDiff.Rows[e.RowIndex].Cells[this.dataTablePrls.Columns[this.namPrls.HeaderText].Ordinal].Value.ToString();
        // The lookup runs once, before the markers are checked. If no row has the NAM, a "..."
        // payload becomes an empty string and the dialog still opens, unlike the items grid, which
        // returns.
        DataRow foundDataRow = this.dataTablePrls.AsEnumerable().LastOrDefault(dr => dr.Field<string>(this.namPrls.HeaderText) == nam);
        string payload1 = this.PrlsDiffDataGridXqcnDiff.Rows[e.RowIndex].Cells[this.dataTablePrls.Columns[this.payload1Prls.HeaderText].Ordinal].Value.ToString();
        string payload2 = this.PrlsDiffDataGridXqcnDiff.Rows[e.RowIndex].Cells[this.dataTablePrls.Columns[this.payload2Prls.HeaderText].Ordinal].Value.ToString();
        payload1 = this.textVisualizer.CalculatePayload(payload1.Equals("...") ? foundDataRow?.Field<string>(this.payload1Prls.HeaderText) ?? string.Empty : payload1, 16);
        payload2 = this.textVisualizer.CalculatePayload(payload2.Equals("...") ? foundDataRow?.Field<string>(this.payload2Prls.HeaderText) ?? string.Empty : payload2, 16);

        this.textVisualizer.SetPayload(payload1, payload2);
        this.textVisualizer.ShowDialog();
      }
      catch (Exception ex)
      {
        Logger.LogException(ex, "Exception in PrlsDiffDataGridXqcnDiff_CellDoubleClick()");
      }
    }


    /// <summary>
    /// This function is used to UI part
    /// </summary>
    private void TabXqcnView_DragEnter(object sender, DragEventArgs e)
    {
      // Only file drops get an effect. Other data formats leave Effect unchanged.
      if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
      {
        e.Effect = DragDropEffects.All;
      }
    }

    private void TabXqcnView_DragDrop(object sender, DragEventArgs e)
    {
      try
      {
        if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
        {
          // Only the first file with the .xqcn extension, in drop order, is loaded. Later .xqcn
          // files get a warning and other files an error. The extension check ignores case, so
          // ".XQCN" is accepted.
          bool xqcnFileFound = false;
          string filePathToLoad = string.Empty;
          string[] filesToProcess = (string[])e.Data.GetData(DataFormats.FileDrop, false);
          if (filesToProcess.Length > 0)
          {
            foreach (string filePath in filesToProcess)
            {
              FileInfo file = new FileInfo(filePath);
              if (!file.Extension.Equals(".xqcn", StringComparison.OrdinalIgnoreCase))
              {
                this.hostController?.ActivityLog("[ LocalHost xQCN file does not have a xQCN format. Path - " + file.FullName + "]", "ERROR", true);
                continue;
              }

              if (xqcnFileFound)
              {
                this.hostController?.ActivityLog("[ Selected LocalHost xQCN file to be load. Ignoring LocalHost xQCN file. Path - " + file.FullName + "]", "WARNING", true);
                continue;
              }

              filePathToLoad = file.FullName;
              xqcnFileFound = true;
            }

            // Deserialization runs under the progress bar, only when an .xqcn file was dropped.
            // The success message is logged right after it returns.
            if (xqcnFileFound)
            {
              // The file path is captured by the lambda, so the path chosen by the loop above is
              // the one deserialized.
              QcomProgressBar.ExecuteWithQProgressBar(() => this.DeserializeXqcnFile(filePathToLoad), "Deserialize xQCN", "Deserializing xQCN file...", true);
              this.hostController?.ActivityLog("[ LocalHost xQCN file has been loaded. Path - " + filePathToLoad + "]", "STATUS", true);
            }
          }
        }
      }
      catch (Exception ex)
      {
        Logger.LogException(ex, "Exception in TabXqcnView_DragDrop()");
      }
    }

    /// <summary>
    /// Dispose Method
    /// </summary>
    /// <param name="disposing">if true all the managed and native resources to be disposed</param>
    protected override void Dispose(bool disposing)
    {
      // Designer components are disposed only when disposing is true, that is, on an explicit
      // Dispose call. The base call runs in both cases.
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }

      base.Dispose(disposing);
    }
  }
}
