// Stand-in for the host's logging library (Talvavan.Logging): writes each line to standard error.
using System;

namespace Talvavan.Logging
{
    public static class Logger
    {
        public static void LogException(Exception exception, string message)
        {
            Console.Error.WriteLine("EXCEPTION: " + message + ": " + exception);
        }

        public static void LogError(string message)
        {
            Console.Error.WriteLine("ERROR: " + message);
        }
    }
}
