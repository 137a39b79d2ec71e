/*
 * Tests the xQCN view and diff tabs end to end through Harness. Files are dropped on the view tab,
 * and two files are compared into NV item and PRL grids. Grid contents are read back through the
 * context menu's copy items and the clipboard, payloads through the visualizer dialog, and the
 * export through a scripted save dialog. The two sample files differ in chosen ways, so each diff
 * result appears. Later steps in the diff test depend on the filter and selection set by earlier
 * ones.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Talvavan.DeviceConfigUI.Tests
{
    public class XqcnTests
    {
        /// <summary>
        /// Compared with Second: NV 10 differs only in letter case, NV 20 in one byte, and NV 30
        /// exists only here. NV 50 holds "ZZ", which is not hex, and PRL NAM 1 differs.
        /// </summary>
        private const string First = @"<xQCN>
  <NvItems>
    <NvItem id=""10"" subscriptionId=""0"" index=""0"" path=""/nvm/num/10"">0A FF</NvItem>
    <NvItem id=""20"" subscriptionId=""0"" index=""0"" path=""/nvm/num/20"">01 02</NvItem>
    <NvItem id=""30"" subscriptionId=""1"" index=""2"" path=""/nvm/num/30"">07</NvItem>
    <NvItem id=""50"" subscriptionId=""0"" index=""0"" path=""/nvm/num/50"">ZZ</NvItem>
  </NvItems>
  <Prls>
    <Prl subscriptionId=""0"" nam=""0"">00 0C 01</Prl>
    <Prl subscriptionId=""0"" nam=""1"">00 0D</Prl>
  </Prls>
</xQCN>";

        /// <summary>
        /// NV 40 exists only in this file, and it follows the shared items.
        /// </summary>
        private const string Second = @"<xQCN>
  <NvItems>
    <NvItem id=""10"" subscriptionId=""0"" index=""0"" path=""/nvm/num/10"">0a ff</NvItem>
    <NvItem id=""20"" subscriptionId=""0"" index=""0"" path=""/nvm/num/20"">01 03</NvItem>
    <NvItem id=""50"" subscriptionId=""0"" index=""0"" path=""/nvm/num/50"">05</NvItem>
    <NvItem id=""40"" subscriptionId=""0"" index=""0"" path=""/nvm/num/40"">04 04</NvItem>
  </NvItems>
  <Prls>
    <Prl subscriptionId=""0"" nam=""0"">00 0C 01</Prl>
    <Prl subscriptionId=""0"" nam=""1"">00 0E</Prl>
  </Prls>
</xQCN>";

        [Fact]
        public void DroppingAnXqcnFileShowsItsEntriesAndAnotherFileTypeIsRefused()
        {
            using (Harness harness = new Harness())
            {
                TabPage tab = harness.Get<TabPage>("TabXqcnView");
                TreeView tree = harness.Get<TreeView>("TreeViewXqcnView");

                Drop(tab, harness.WriteFile("notes.txt", "text"));
                // The refusal names the dropped file and leaves the tree empty.
                Assert.Contains(harness.Host.Lines, line => line.StartsWith("ERROR: [ LocalHost xQCN file does not have a xQCN format") && line.Contains("notes.txt"));
                Assert.Empty(tree.Nodes);

                string xqcn = harness.WriteFile("first.xqcn", First);
                Drop(tab, xqcn);
                Assert.Equal(new[] { "NV Items", "PRLs" }, tree.Nodes.Cast<TreeNode>().Select(node => node.Text));
                // Items keep file order, so child 2 is NV 30, the third item, shown with its sub
                // and index.
                Assert.Equal("NV 30 | Sub 1 | Index 2 | /nvm/num/30 | 07", tree.Nodes[0].Nodes[2].Text);
                // All four items are listed, including NV 50, whose payload is not hex.
                Assert.Equal(4, tree.Nodes[0].Nodes.Count);
                Assert.Equal(new[] { "Sub 0 | NAM 0 | 00 0C 01", "Sub 0 | NAM 1 | 00 0D" }, tree.Nodes[1].Nodes.Cast<TreeNode>().Select(node => node.Text));
                Assert.Contains("STATUS: [ LocalHost xQCN file has been loaded. Path - " + xqcn + "]", harness.Host.Lines);
            }
        }

        [Fact]
        public void DiffShowsEachEntrysResultFiltersCopiesExportsAndShowsPayloads()
        {
            using (Harness harness = new Harness())
            {
                DataGridView items = harness.Get<DataGridView>("ItemsDiffDataGridXqcnDiff");
                DataGridView prls = harness.Get<DataGridView>("PrlsDiffDataGridXqcnDiff");
                harness.Get<TextBox>("TextboxQcnFile1").Text = harness.WriteFile("first.xqcn", First);
                harness.Get<TextBox>("TextboxQcnFile2").Text = Path.Combine(harness.Folder, "missing.xqcn");
                Compare(harness);
                // A missing second file is logged, and no comparison is made.
                Assert.Equal("ERROR: xQCN file not found - " + Path.Combine(harness.Folder, "missing.xqcn"), harness.Host.Lines.Last());

                harness.Get<TextBox>("TextboxQcnFile2").Text = harness.WriteFile("second.xqcn", Second);
                Compare(harness);
                // Skip(1) drops the header row. The case-only difference counts as EQUAL and is
                // shown in upper case. The non-hex NV 50 gives ERROR with an empty first payload.
                // NV 30 and NV 40 each exist in one file only, so both are NOT_FOUND, with NV 40
                // after the first file's items.
                Assert.Equal(new[]
                {
                    "EQUAL, 10, 0, 0, /nvm/num/10, 0A FF, 0A FF",
                    "NOT_EQUAL, 20, 0, 0, /nvm/num/20, 01 02, 01 03",
                    "NOT_FOUND, 30, 1, 2, /nvm/num/30, 07, ",
                    "ERROR, 50, 0, 0, /nvm/num/50, , 05",
                    "NOT_FOUND, 40, 0, 0, /nvm/num/40, , 04 04",
                }, Copy(harness, items, "Copy Entire List").Skip(1));
                Assert.Equal(new[] { "RESULT, SUB ID, NAM, PAYLOAD1, PAYLOAD2", "EQUAL, 0, 0, 00 0C 01, 00 0C 01", "NOT_EQUAL, 0, 1, 00 0D, 00 0E" }, Copy(harness, prls, "Copy Entire List"));

                string payload1 = null, payload2 = null;
                Action<Form> readPayloads = form =>
                {
                    payload1 = Harness.Field<RichTextBox>(form, "RichTextBoxPayload1").Text;
                    payload2 = Harness.Field<RichTextBox>(form, "RichTextBoxPayload2").Text;
                    form.Close();
                };
                // Registered before the double-click, because the visualizer opens modally inside
                // Raise.
                Harness.OnDialog(form => form is TextVisualizerUI, readPayloads);
                // Row 1 is NV 20, the NOT_EQUAL row.
                items.Rows[1].Selected = true;
                Harness.Raise(items, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 1));
                Assert.Equal(" 0x00000000:  01 02", payload1.Trim('\r', '\n'));
                Assert.Equal(" 0x00000000:  01 03", payload2.Trim('\r', '\n'));

                harness.Get<ComboBox>("ComboBoxDiffFilter").SelectedIndex = 3;
                // Index 3 leaves only NOT_EQUAL rows, here just NV 20.
                Assert.Equal(new[] { "NOT_EQUAL" }, items.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[0].Value));
                items.Rows[0].Selected = true;
                // Copy Item yields the header plus the selected row.
                Assert.Equal(new[] { "RESULT, NV ID, SUB ID, INDEX, EFS FILE PATH, PAYLOAD1, PAYLOAD2", "NOT_EQUAL, 20, 0, 0, /nvm/num/20, 01 02, 01 03" }, Copy(harness, items, "Copy Item"));

                string json = Path.Combine(harness.Folder, "diff.json");
                // The save dialog is answered by a timer, so it must be set up before the click
                // that opens it.
                Harness.SaveAs("xQCN Diff JSON File", json);
                harness.Click("ButtonDiffExportJson");
                JObject exported = JObject.Parse(File.ReadAllText(json));
                // The export holds only the filtered rows: one item and one PRL, the NOT_EQUAL NAM
                // 1.
                Assert.Equal("{\"Result\":\"NOT_EQUAL\",\"NvId\":\"20\",\"SubId\":\"0\",\"Index\":\"0\",\"EfsFilePath\":\"/nvm/num/20\",\"Payload1\":\"01 02\",\"Payload2\":\"01 03\"}", exported["Items"].Single().ToString(Newtonsoft.Json.Formatting.None));
                Assert.Equal("1", (string)exported["Prls"].Single()["Nam"]);
                Assert.Contains("STATUS: Successfully exported xQCN Diff CSV data.", harness.Host.Lines);

                // A payload longer than the grid column takes is shown as "...", and copy and
                // double-click give the full payload from the data table.
                string longPayload = string.Join(" ", Enumerable.Repeat("5A", 11000));
                // The new first file holds a single PRL, NAM 1, with 11000 bytes and no NV items.
                harness.Get<TextBox>("TextboxQcnFile1").Text = harness.WriteFile("long.xqcn", "<xQCN><Prls><Prl subscriptionId=\"0\" nam=\"1\">" + longPayload + "</Prl></Prls></xQCN>");
                Compare(harness);
                // Row 0 is that NAM 1 PRL, since the first file's entries come first.
                Assert.Equal("...", prls.Rows[0].Cells[3].FormattedValue);
                Assert.Equal("NOT_EQUAL, 0, 1, " + longPayload + ", 00 0E", Copy(harness, prls, "Copy Entire List")[1]);
                prls.Rows[0].Selected = true;
                Harness.OnDialog(form => form is TextVisualizerUI, readPayloads);
                Harness.Raise(prls, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0));
                // At sixteen bytes a row, 687 full rows cover 10992 bytes. So the last row starts
                // at 10992 = 0x2AF0 and holds the remaining eight.
                Assert.Equal(" 0x00002AF0:  5A 5A 5A 5A 5A 5A 5A 5A", payload1.Trim('\r', '\n').Split('\n').Last());
            }
        }

        private static void Drop(TabPage tab, string file)
        {
            // The file list travels in the FileDrop format as a string array, and DragEnter is not
            // raised.
            DataObject data = new DataObject(DataFormats.FileDrop, new[] { file });
            Harness.Raise(tab, "OnDragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
        }

        private static void Compare(Harness harness)
        {
            harness.Click("ButtonDiffCompare");
            // Waits until the button is enabled again, which the test takes to mean the comparison
            // is done.
            Harness.WaitFor(() => harness.Get<Button>("ButtonDiffCompare").Enabled);
        }

        /// <summary>Opens the grid's context menu, picks an item and returns the clipboard's lines.</summary>
        private static string[] Copy(Harness harness, DataGridView grid, string menuItem)
        {
            ContextMenuStrip menu = harness.Get<ContextMenuStrip>("QcMenuStripXqcnDiff");
            // An lParam of -1 is the Win32 form for a context menu opened from the keyboard, so no
            // mouse position is needed.
            Message contextMenu = Message.Create(grid.Handle, 0x7B /* WM_CONTEXTMENU */, grid.Handle, (IntPtr)(-1));
            // WndProc is called through reflection, so the grid handles the message as it would a
            // real one and opens its menu.
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { contextMenu });
            menu.Items.Cast<ToolStripItem>().Single(item => item.Text == menuItem).PerformClick();
            menu.Close();
            // Carriage returns and the final newline are removed, so each element is one grid row,
            // header first.
            return Clipboard.GetText().Replace("\r", "").TrimEnd('\n').Split('\n');
        }
    }
}
