/*
 * Builds a WinForms plugin control that MEF exports as an IPluginModule and constructs with the
 * host controller. The constructor mirrors the item and PRL grid headers into two data tables,
 * each ending with an integer FILTERINDEX column, and sets the starting selection in the combo
 * boxes. DeserializeXqcnFile reads an xQCN XML file into two tree branches and attaches them to
 * the tree view on the UI thread. The types below hold static QCN operation settings and the
 * JSON-mapped NV item and PRL rows of a diff.
 */
using Newtonsoft.Json;
using Talvavan.CommonUtils;
using Talvavan.CommonUtils.PCATConfig;
using Talvavan.IAddOns;
using Talvavan.PCATApp.DeviceManagerInterface;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using Talvavan.PCATApp.DeviceConfig;

namespace Talvavan.DeviceConfigUI
{
    [Export(typeof(IPluginModule))]
    public partial class DeviceConfigUI : UserControl, IPluginModule
    {
        /// <summary>
        /// Static, so a single lock object is shared by every instance of the control.
        /// </summary>
        private static readonly object SyncRoot = new object();

        private const string WhiteSpace = " ";

        private readonly IHostController hostController;
        private readonly QutsDeviceManager qutsDeviceManager = new QutsDeviceManager();
        private readonly DeviceConfigService devConfigService = new DeviceConfigService();
        private readonly TextVisualizerUI textVisualizer = new TextVisualizerUI();
        private readonly DataTable dataTableItems = new DataTable();
        private readonly DataTable dataTablePrls = new DataTable();

        public delegate void SetControlPropertyThreadSafeDelagate(Control control, string controlName, object controlvalue);

        /// <summary>
        /// MEF calls this constructor and supplies the host controller from its container.
        /// </summary>
        [ImportingConstructor]
        public DeviceConfigUI(IHostController hostController)
        {
            // Runs first because the grid columns and combo boxes read below are created here.
            InitializeComponent();
            this.hostController = hostController;

            // The data tables' columns are named by the grid headers, in the order of their
            // Rows.Add calls, and end with the integer result that the filter reads.
            foreach (DataGridViewColumn column in new[] { resultItems, nvIdItems, subIdItems, indexItems, efsFilePathItems, payload1Items, payload2Items })
            {
                dataTableItems.Columns.Add(column.HeaderText);
            }

            // Typed as int so the filter compares numbers; the header columns above are added
            // without a type, so they hold strings.
            dataTableItems.Columns.Add("FILTERINDEX", typeof(int));

            foreach (DataGridViewColumn column in new[] { resultPrls, subIdPrls, namPrls, payload1Prls, payload2Prls })
            {
                dataTablePrls.Columns.Add(column.HeaderText);
            }

            dataTablePrls.Columns.Add("FILTERINDEX", typeof(int));

            // Binding the enum values shows their names, and SelectedItem then returns the enum
            // value itself.
            ComboBoxCefsFileType.DataSource = Enum.GetValues(typeof(EFSFileSystem));
            ComboBoxGefsFileType.DataSource = Enum.GetValues(typeof(EFSFileSystem));
            ComboBoxGefsVersion.DataSource = Enum.GetValues(typeof(GEFSVersion));
            ComboBoxGefsCopyType.DataSource = Enum.GetValues(typeof(DeviceConfigService.EfsGoldenCopyType));
            // Each combo box needs at least one item by now, since setting index 0 on an empty
            // list throws.
            ComboBoxCefsFileType.SelectedIndex = 0;
            ComboBoxGefsFileType.SelectedIndex = 0;
            ComboBoxGefsCopyType.SelectedIndex = 0;
            ComboBoxGefsVersion.SelectedIndex = 0;
            ComboBoxDiffFilter.SelectedIndex = 0;
            ComboBoxEfsType.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows an xQCN file in TreeViewXqcnView: one node for the NV items and one for the PRLs,
        /// with a leaf per entry. Runs off the UI thread, so the tree is filled through Invoke.
        /// </summary>
        private void DeserializeXqcnFile(string path)
        {
            // Load throws on a missing or malformed file, and nothing here catches it, so the
            // caller gets the exception.
            XElement xqcn = XDocument.Load(path).Root;
            TreeNode items = new TreeNode("NV Items");
            TreeNode prls = new TreeNode("PRLs");

            // A file without NvItems or Prls sections yields an empty branch rather than an error.
            foreach (XElement item in xqcn.Elements("NvItems").Elements("NvItem"))
            {
                // A missing attribute casts to null, which string.Format prints as nothing, so id
                // 550 with no index gives "NV 550 | Sub 0 | Index  | ...".
                items.Nodes.Add(new TreeNode(string.Format("NV {0} | Sub {1} | Index {2} | {3} | {4}", (string)item.Attribute("id"), (string)item.Attribute("subscriptionId"), (string)item.Attribute("index"), (string)item.Attribute("path"), item.Value.Trim())) { ImageKey = "nv_item" });
            }

            foreach (XElement prl in xqcn.Elements("Prls").Elements("Prl"))
            {
                prls.Nodes.Add(new TreeNode(string.Format("Sub {0} | NAM {1} | {2}", (string)prl.Attribute("subscriptionId"), (string)prl.Attribute("nam"), prl.Value.Trim())) { ImageKey = "prl" });
            }

            // The nodes are built off the UI thread; only attaching them touches the control.
            MethodInvoker showNodes = () =>
            {
                TreeViewXqcnView.Nodes.Clear();
                TreeViewXqcnView.Nodes.AddRange(new[] { items, prls });
            };

            // Invoke blocks until the UI thread has run showNodes, so the method returns after the
            // tree is filled.
            if (TreeViewXqcnView.InvokeRequired)
            {
                TreeViewXqcnView.Invoke(showNodes);
            }
            else
            {
                showNodes();
            }
        }
    }
}

namespace Talvavan.DeviceConfigUI
{
    /// <summary>
    /// xQCN diff filters; the values match QcnDiffResultType.
    /// </summary>
    enum XQCNFilterType { NV_FILTER_ERROR, NV_FILTER_EQUAL, NV_FILTER_NOT_EQUAL, NV_FILTER_NOT_FOUND }

    /// <summary>
    /// All members are static, so one set of QCN settings is shared across the whole process.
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
        /// Starting every field as empty means unset fields serialize as "" instead of null.
        /// </summary>
        public Item() { result = nvId = subId = index = efsFilePath = payload1 = payload2 = string.Empty; }
        /// <summary>
        /// Maps each lowercase property to its PascalCase JSON key, for example nvId to "NvId".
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
        /// Same empty-string defaults as Item, for the five PRL fields.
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
        /// <summary>
        /// Starting with empty lists keeps them non-null when the JSON lacks "Items" or "Prls".
        /// </summary>
        public QcnDiff() { items = new List<Item>(); prls = new List<Prl>(); }
        /// <summary>
        /// Stores the given list references as they are, so later changes to them show through, and
        /// null arguments stay null.
        /// </summary>
        public QcnDiff(List<Item> items, List<Prl> prls) { this.items = items; this.prls = prls; }

        [JsonProperty("Items")]
        public List<Item> items;

        [JsonProperty("Prls")]
        public List<Prl> prls;
    }
}
