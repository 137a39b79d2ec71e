using Newtonsoft.Json;
using Talvavan.CommonUtils;
using Talvavan.CommonUtils.PCATConfig;
using Talvavan.IAddOns;
using Talvavan.PCATApp.DeviceManagerInterface;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Windows.Forms;

namespace Talvavan.DeviceConfigUI
{
    public partial class DeviceConfigUI : UserControl, IPluginModule
    {
        private static readonly object SyncRoot = new object();

        public delegate void SetControlPropertyThreadSafeDelagate(Control control, string controlName, object controlvalue);
    }
}

namespace Talvavan.DeviceConfigUI
{
    /// <summary>
    /// All members are static, so these options are shared by every panel instance and each
    /// operation reads whatever was set last.
    /// </summary>
    class QcnInfo
    {
        public static QcnOperationType Operation { get; set; }
        public static string SPC { get; set; }
        public static int QcnTimeout { get; set; }
        public static string QcnFileConfig { get; set; }
        public static bool AllowEsnMismatch { get; set; }
        public static bool Reboot { get; set; }
        public static string File { get; set; }
    }

    class Item
    {
        /// <summary>
        /// Every field starts as an empty string rather than null, so a JSON object that omits a
        /// key still yields a usable value.
        /// </summary>
        public Item() { result = nvId = subId = index = efsFilePath = payload1 = payload2 = string.Empty; }
        /// <summary>
        /// The JsonProperty names fix the JSON keys; renaming the C# properties keeps the file
        /// format unchanged.
        /// </summary>
        [JsonProperty("Result")]
        public string result { get; set; }

        [JsonProperty("NvId")]
        public string nvId { get; set; }

        [JsonProperty("SubId")]
        public string subId { get; set; }

        [JsonProperty("Index")]
        public string index { get; set; }

        [JsonProperty("EfsFilePath")]
        public string efsFilePath { get; set; }

        [JsonProperty("Payload1")]
        public string payload1 { get; set; }

        [JsonProperty("Payload2")]
        public string payload2 { get; set; }
    }

    class Prl
    {
        /// <summary>
        /// As with Item, omitted JSON keys leave empty strings here instead of nulls.
        /// </summary>
        public Prl() { result = subId = nam = payload1 = payload2 = string.Empty; }
        [JsonProperty("Result")]
        public string result { get; set; }

        [JsonProperty("SubId")]
        public string subId { get; set; }

        [JsonProperty("Nam")]
        public string nam { get; set; }

        [JsonProperty("Payload1")]
        public string payload1 { get; set; }

        [JsonProperty("Payload2")]
        public string payload2 { get; set; }
    }

    class QcnDiff
    {
        public QcnDiff() { items = new List<Item>(); prls = new List<Prl>(); }
        /// <summary>
        /// Stores the caller's lists as given, without copying; a null argument leaves that list
        /// null even though the parameterless constructor never does.
        /// </summary>
        public QcnDiff(List<Item> items, List<Prl> prls) { this.items = items; this.prls = prls; }

        [JsonProperty("Items")]
        public List<Item> items;

        [JsonProperty("Prls")]
        public List<Prl> prls;
    }
}
