// Stand-in for the host's shared services (Common): the form-closing guard, and the telemetry
// service (Common.Telematics), which is not rebuilt: its events are written to standard error.
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Common
{
    public static class CommonCallbackServices
    {
        private static readonly HashSet<string> HeldKeys = new HashSet<string>();

        /// <summary>True while some plug-in holds a key that keeps the host open.</summary>
        public static bool IsFormClosingPrevented
        {
            get { lock (HeldKeys) { return HeldKeys.Count > 0; } }
        }

        public static void OnPreventFormClosing(bool prevent, string key)
        {
            lock (HeldKeys)
            {
                if (prevent)
                {
                    HeldKeys.Add(key);
                }
                else
                {
                    HeldKeys.Remove(key);
                }
            }
        }
    }
}

namespace Common.Telematics
{
    public enum TelematicsEvents { GENERIC_EVENT }

    public class PrimitiveData
    {
        public string PluginName { get; set; }
        public bool Status { get; set; }
        public string Response { get; set; }
    }

    public class CefsEventData
    {
        public PrimitiveData PrimitiveData { get; set; }
        public string FileSystemType { get; set; }
        public string FilePath { get; set; }
    }

    public class GoldenCopyEventData
    {
        public PrimitiveData PrimitiveData { get; set; }
        public string FileSystemType { get; set; }
    }

    public static class TelematicsManager
    {
        public static PrimitiveData PrimitiveData
        {
            get { return new PrimitiveData(); }
        }

        public static void LogTelemeticsEvent(TelematicsEvents telematicsEvent, object eventData)
        {
            Console.Error.WriteLine(JsonConvert.SerializeObject(new { Event = telematicsEvent.ToString(), Data = eventData }));
        }
    }
}
