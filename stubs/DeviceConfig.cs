// Stand-in for the host's device configuration service (Talvavan.PCATApp.DeviceConfig), which
// cannot be had: it works on the device stand-in of Talvavan.QUTSManager.
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Talvavan.PCATApp.DeviceManagerInterface;
using Talvavan.QUTSManager;

namespace Talvavan.PCATApp.DeviceConfig
{
    /// <summary>QCN is the alternate file system, present only on some devices.</summary>
    public enum EFSFileSystem { EFS, QCN }

    public enum GEFSVersion { V1, V2 }

    public class DeviceConfigService
    {
        public enum EfsGoldenCopyType { FULL, DELTA }

        /// <summary>Result of the last call.</summary>
        public ErrorCode ErrorCode { get; private set; }

        public string ErrorString { get; private set; }

        public bool HasAlternateFileSystem()
        {
            string device = DeviceFolder.Connected();
            return device != null && Directory.Exists(Path.Combine(device, EFSFileSystem.QCN.ToString()));
        }

        public bool CefsBackup(string path, EFSFileSystem fileSystem)
        {
            return CopyFileSystem(fileSystem, device => path, null, 0);
        }

        public bool CreateGoldenCopy(string folder, EFSFileSystem fileSystem)
        {
            return CopyFileSystem(fileSystem, device => Path.Combine(folder, "golden_" + fileSystem + ".zip"), null, 0);
        }

        public bool CreateGoldenCopyV2(string folder, EFSFileSystem fileSystem, EfsGoldenCopyType copyType, int pollingIntervalMs, int maxAttempts)
        {
            return CopyFileSystem(fileSystem, device => Path.Combine(folder, "golden_" + fileSystem + "_" + copyType + ".zip"), pollingIntervalMs, maxAttempts);
        }

        public bool CreateFactoryEfsCopy(EFSFileSystem fileSystem, int pollingIntervalMs, int maxAttempts)
        {
            return CopyFileSystem(fileSystem, device => Path.Combine(Directory.CreateDirectory(Path.Combine(device, "factory")).FullName, "factory_" + fileSystem + ".zip"), pollingIntervalMs, maxAttempts);
        }

        /// <summary>
        /// Archives the device's folder of a file system at the target path. Without a polling
        /// interval the call waits for the copy; with one, the copy runs as a task on the device
        /// whose status is polled every interval, up to maxAttempts times.
        /// </summary>
        private bool CopyFileSystem(EFSFileSystem fileSystem, Func<string, string> target, int? pollingIntervalMs, int maxAttempts)
        {
            ErrorCode = ErrorCode.NO_ERROR;
            ErrorString = string.Empty;
            string device = DeviceFolder.Connected();

            if (device == null)
            {
                return Fail(ErrorCode.DEVICE_NOT_CONNECTED, "No device is connected");
            }

            string source = Path.Combine(device, fileSystem.ToString());

            if (!Directory.Exists(source))
            {
                return Fail(ErrorCode.FILE_SYSTEM_NOT_FOUND, fileSystem + " file system not found on the device");
            }

            try
            {
                Task copy = Task.Run(() => DeviceFolder.WriteArchive(source, target(device)));
                bool done = pollingIntervalMs == null;

                for (int attempt = 0; attempt < maxAttempts && !done; attempt++)
                {
                    Thread.Sleep(pollingIntervalMs.Value);
                    done = copy.IsCompleted;
                }

                if (!done)
                {
                    return Fail(ErrorCode.TIMEOUT, "Copy not done after " + maxAttempts + " status polls of " + pollingIntervalMs + " ms");
                }

                copy.GetAwaiter().GetResult();
                return true;
            }
            catch (Exception ex)
            {
                return Fail(ErrorCode.WRITE_FAILED, ex.Message);
            }
        }

        private bool Fail(ErrorCode errorCode, string errorString)
        {
            ErrorCode = errorCode;
            ErrorString = errorString;
            return false;
        }
    }
}
