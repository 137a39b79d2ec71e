/*
 * Tests two path dialogs and the text visualizer's payload formatter directly, without the
 * plug-in. Both dialogs go through one scripted run. OK with an empty path must raise an error
 * window and keep the dialog open, and Cancel must clear the path. The visualizer case feeds a
 * space-separated hex string and checks the rows that come back.
 */
using System.Linq;
using System.Windows.Forms;
using Talvavan.PCATApp.DeviceConfig;
using Talvavan.QcomControls;
using Xunit;

namespace Talvavan.DeviceConfigUI.Tests
{
    public class DialogTests
    {
        [Fact]
        public void CefsDialogKeepsPathAndTypeRefusesAnEmptyPathAndCancelClearsThePath()
        {
            using (CefsUI dialog = new CefsUI(new RecordingHost()))
            {
                dialog.SetPath("/tmp/backup.mbn");
                dialog.SetFileSytemType(EFSFileSystem.QCN);
                Assert.Equal("/tmp/backup.mbn", dialog.GetPath());
                Assert.Equal(EFSFileSystem.QCN, dialog.GetFileSystemType());

                Assert.Equal("Provide CEFS file path", RefuseEmptyPathThenCancel(dialog));
                // "/tmp/typed" was entered before Cancel, so an empty result shows that Cancel
                // cleared the path rather than keeping the text.
                Assert.Equal("", dialog.GetPath());
            }
        }

        [Fact]
        public void GoldenCopyDialogKeepsPathAndTypeRefusesAnEmptyPathAndCancelClearsThePath()
        {
            using (GoldenCopyUI dialog = new GoldenCopyUI())
            {
                dialog.SetDirectoryPath("/tmp/golden");
                dialog.SetFileSytemType(EFSFileSystem.QCN);
                Assert.Equal("/tmp/golden", dialog.GetDirectoryPath());
                Assert.Equal(EFSFileSystem.QCN, dialog.GetFileSystemType());

                Assert.Equal("Provide EFS golden copy path", RefuseEmptyPathThenCancel(dialog));
                Assert.Equal("", dialog.GetDirectoryPath());
            }
        }

        [Fact]
        public void TextVisualizerShowsSixteenBytesARowWithByteOffsetsAndAShortLastRow()
        {
            // Twenty bytes, "00" through "13". At sixteen per row, the second row starts at offset
            // 0x10 and holds four bytes.
            string payload = string.Join(" ", Enumerable.Range(0, 20).Select(b => b.ToString("X2")));

            string shown = new TextVisualizerUI().CalculatePayload(payload, 16);

            // Carriage returns are dropped so the check holds whichever line ending the formatter
            // uses.
            Assert.Equal(" 0x00000000:  00 01 02 03 04 05 06 07 08 09 0A 0B 0C 0D 0E 0F\n 0x00000010:  10 11 12 13\n", shown.Replace("\r", ""));
        }

        /// <summary>
        /// Shows the dialog modally; presses OK with an empty path, which must show the error and
        /// leave the dialog open, then types a path and presses Cancel. Returns the error shown.
        /// </summary>
        private static string RefuseEmptyPathThenCancel(Form dialog)
        {
            string message = null;
            bool stayedOpen = false;
            // Registered first, so its timer is already running when OK shows the error window.
            // That window is modal inside PerformClick, and only this handler's Close lets the
            // click return.
            Harness.OnDialog(form => form is QcDialogWindow, form =>
            {
                message = Harness.Find<Label>(form).Single().Text;
                form.Close();
            });
            Harness.OnDialog(form => form == dialog, form =>
            {
                Harness.Field<TextBox>(dialog, "TextBoxPath").Text = "";
                Harness.Field<Button>(dialog, "ButtonOK").PerformClick();
                // Read right after the refused OK; the dialog must still be visible.
                stayedOpen = dialog.Visible;
                Harness.Field<TextBox>(dialog, "TextBoxPath").Text = "/tmp/typed";
                Harness.Field<Button>(dialog, "ButtonCancel").PerformClick();
            });

            // ShowDialog's modal loop pumps the timers, so both handlers run inside this call, and
            // it returns only after Cancel.
            Assert.Equal(DialogResult.Cancel, dialog.ShowDialog());
            Assert.True(stayedOpen);
            return message;
        }
    }
}
