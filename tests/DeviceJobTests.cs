/*
 * Drives the plug-in's device-file tabs through Harness clicks. After each click it checks the
 * last line the host logged, and the entry names inside any zip archive written. Each test runs
 * its cases in order on one plug-in, so a control value set for one case carries into the next,
 * such as the file-system type or the polling fields. The expected "nv/config" entry is the single
 * file Harness places under the device's EFS folder.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Talvavan.PCATApp.DeviceConfig;
using Xunit;

namespace Talvavan.DeviceConfigUI.Tests
{
    public class DeviceJobTests
    {
        [Fact]
        public void CefsBackupWritesTheFileSystemAndRefusesAnEmptyPathQcnWithoutItAndNoDevice()
        {
            using (Harness harness = new Harness())
            {
                // With the path box still empty, the button only logs an error; the file-system
                // type is never reached.
                harness.Click("ButtonCefsBackup");
                Assert.Equal("ERROR: CEFS file path = EMPTY, provide valid CEFS file path", harness.Host.Lines.Last());

                string backup = Path.Combine(harness.Folder, "backup.mbn");
                harness.Get<TextBox>("TextBoxCefsPath").Text = backup;
                // QCN is refused because the temporary device folder holds no QCN data, so nothing
                // is written.
                harness.Get<ComboBox>("ComboBoxCefsFileType").SelectedItem = EFSFileSystem.QCN;
                harness.Click("ButtonCefsBackup");
                Assert.Equal("ERROR: QCN not exist in the device, CEFS backup not allowed", harness.Host.Lines.Last());

                harness.Get<ComboBox>("ComboBoxCefsFileType").SelectedItem = EFSFileSystem.EFS;
                harness.Click("ButtonCefsBackup");
                Assert.Equal("STATUS: =====: CEFS backup completed on the - device, Status - TRUE :=====", harness.Host.Lines.Last());
                // Entries are relative to the device's EFS folder: Harness writes EFS/nv/config,
                // so the single entry is "nv/config".
                Assert.Equal(new[] { "nv/config" }, Entries(backup));

                // Clearing the variable that Harness set leaves the plug-in with no device;
                // Dispose clears it again without effect.
                Environment.SetEnvironmentVariable("QUTS_DEVICE", null);
                harness.Click("ButtonCefsBackup");
                Assert.Equal("ERROR: Device State = DISCONNECTED", harness.Host.Lines.Last());
            }
        }

        [Fact]
        public void GoldenAndFactoryEfsCopiesAreWrittenAndBadPollingOrATimeoutIsAnError()
        {
            using (Harness harness = new Harness())
            {
                string golden = Directory.CreateDirectory(Path.Combine(harness.Folder, "golden")).FullName;
                harness.Get<TextBox>("TextBoxGefsPath").Text = golden;
                harness.Get<ComboBox>("ComboBoxGefsFileType").SelectedItem = EFSFileSystem.QCN;
                harness.Click("ButtonGefsCreate");
                Assert.Equal("ERROR: QCN not exist in the device, Golden EFS creation not allowed", harness.Host.Lines.Last());

                harness.Get<ComboBox>("ComboBoxGefsFileType").SelectedItem = EFSFileSystem.EFS;
                harness.Click("ButtonGefsCreate");
                Assert.Equal("STATUS: =====: Golden EFS creation completed on the - device, Status - TRUE :=====", harness.Host.Lines.Last());
                Assert.Equal(new[] { "nv/config" }, Entries(Path.Combine(golden, "golden_EFS.zip")));

                harness.Get<ComboBox>("ComboBoxGefsVersion").SelectedItem = GEFSVersion.V2;
                harness.Get<TextBox>("TextBoxStatusPollingIntervalInMs").Text = "-5";
                harness.Click("ButtonGefsCreate");
                // A negative interval fails the check even though it parses as an integer, and the
                // logged text calls it "not a number".
                Assert.Equal("ERROR: Status Polling Interval (ms) -5 is not a number, Golden EFS creation not allowed", harness.Host.Lines.Last());

                harness.Get<TextBox>("TextBoxStatusPollingIntervalInMs").Text = "20";
                harness.Get<TextBox>("TextBoxStatusPollingMaxAttempts").Text = "0";
                harness.Click("ButtonGefsCreate");
                // With zero attempts, the timeout warning is third from the end, so two more lines
                // follow it before the FALSE status line.
                Assert.Equal("WARNING: [ Status      - TIMEOUT ]", harness.Host.Lines[harness.Host.Lines.Count - 3]);
                Assert.Equal("ERROR: =====: Golden EFS creation completed on the - device, Status - FALSE :=====", harness.Host.Lines.Last());

                harness.Get<TextBox>("TextBoxStatusPollingMaxAttempts").Text = "500";
                harness.Click("ButtonGefsCreate");
                Assert.Equal("STATUS: =====: Golden EFS creation completed on the - device, Status - TRUE :=====", harness.Host.Lines.Last());
                // The V2 run with 500 attempts writes golden_EFS_FULL.zip next to the earlier
                // golden_EFS.zip.
                Assert.Equal(new[] { "nv/config" }, Entries(Path.Combine(golden, "golden_EFS_FULL.zip")));

                harness.Get<ComboBox>("ComboBoxEfsType").SelectedIndex = 1;
                harness.Click("ButtonGefsCreate");
                // Index 1 of the EFS type box turns the same button into a factory copy. That copy
                // lands in the device folder's factory subfolder, not in the golden path.
                Assert.Equal("STATUS: =====: Factory EFS creation completed on the - device, Status - TRUE :=====", harness.Host.Lines.Last());
                Assert.Equal(new[] { "nv/config" }, Entries(Path.Combine(harness.Device, "factory", "factory_EFS.zip")));
            }
        }

        private static string[] Entries(string archive)
        {
            using (ZipArchive zip = ZipFile.OpenRead(archive))
            {
                // Backslashes become slashes, so the names compare equal whichever separator the
                // archive was written with.
                return zip.Entries.Select(entry => entry.FullName.Replace('\\', '/')).ToArray();
            }
        }
    }
}
