// Stand-in for the host's utility library (Talvavan.CommonUtils), which cannot be had.
using System;
using System.IO;
using System.Threading.Tasks;

namespace Talvavan.CommonUtils
{
    public static class Utils
    {
        public static bool IsFileExists(string path)
        {
            return File.Exists(path);
        }

        public static Task<T> ExecuteAsTaskAsync<T>(Func<T> function, bool runOnThreadPool)
        {
            return runOnThreadPool ? Task.Run(function) : Task.FromResult(function());
        }
    }
}

namespace Talvavan.CommonUtils.PCATConfig
{
    public enum QcnOperationType { BACKUP, RESTORE }
}
