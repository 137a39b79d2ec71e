// Stand-in for the device service (Talvavan.QUTSManager) and the device behind it, which cannot
// be had: the folder that the environment variable QUTS_DEVICE names stands for the connected
// device, with the files of each EFSFileSystem in <device>/EFS/ and <device>/QCN/.
using System;
using System.IO;
using System.IO.Compression;

namespace Talvavan.QUTSManager
{
    public static class DeviceFolder
    {
        /// <summary>Full path of the connected device's folder; null when no device is connected.</summary>
        public static string Connected()
        {
            string path = Environment.GetEnvironmentVariable("QUTS_DEVICE");
            return !string.IsNullOrEmpty(path) && Directory.Exists(path) ? Path.GetFullPath(path) : null;
        }

        /// <summary>Writes the files of a device folder as one zip archive, replacing an older one.</summary>
        public static void WriteArchive(string sourceFolder, string archivePath)
        {
            File.Delete(archivePath);
            ZipFile.CreateFromDirectory(sourceFolder, archivePath);
        }
    }
}
