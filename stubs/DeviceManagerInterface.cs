// Stand-in for the host's device manager (Talvavan.PCATApp.DeviceManagerInterface), which cannot
// be had: the connected device comes from the device stand-in of Talvavan.QUTSManager, and the
// xQCN diff compares two xQCN files itself.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Talvavan.QUTSManager;

namespace Talvavan.PCATApp.DeviceManagerInterface
{
    public enum ErrorCode { NO_ERROR, DEVICE_NOT_CONNECTED, FILE_NOT_FOUND, INVALID_FILE, FILE_SYSTEM_NOT_FOUND, WRITE_FAILED, TIMEOUT }

    public enum QcnDiffResultType { ERROR, EQUAL, NOT_EQUAL, NOT_FOUND }

    public class Response
    {
        public ErrorCode ErrorCode { get; set; }
        public string ErrorString { get; set; }
    }

    public class QutsDevice
    {
        public string Description { get; set; }
    }

    public class QcnItemDiffDetails
    {
        public QcnDiffResultType Result { get; set; }
        public int NvId { get; set; }
        public int SubscriptionId { get; set; }
        public int Index { get; set; }
        public string EfsFilePath { get; set; }
        public byte[] Payload1 { get; set; }
        public byte[] Payload2 { get; set; }
    }

    public class QcnPrlDiffDetails
    {
        public QcnDiffResultType Result { get; set; }
        public int SubscriptionId { get; set; }
        public int Nam { get; set; }
        public byte[] Payload1 { get; set; }
        public byte[] Payload2 { get; set; }
    }

    public class QcnDiffResult
    {
        public List<QcnItemDiffDetails> Items { get; set; }
        public List<QcnPrlDiffDetails> Prls { get; set; }
    }

    public class QutsDeviceManager
    {
        /// <summary>Result of the last call.</summary>
        public Response Response { get; private set; } = new Response();

        public QutsDevice GetConnectedDevice()
        {
            string device = DeviceFolder.Connected();
            return device == null ? null : new QutsDevice { Description = new DirectoryInfo(device).Name };
        }

        /// <summary>
        /// Items match on id, subscriptionId, index and path, PRLs on subscriptionId and nam. An
        /// entry that one file lacks is NOT_FOUND, with that side's payload empty; a payload that
        /// is not hex is an ERROR.
        /// </summary>
        public QcnDiffResult XQCNDiff(string file1, string file2, bool includeEqualItems)
        {
            XElement xqcn1 = LoadXqcn(file1);
            XElement xqcn2 = xqcn1 == null ? null : LoadXqcn(file2);

            if (xqcn2 == null)
            {
                return null;
            }

            QcnDiffResult result = new QcnDiffResult { Items = new List<QcnItemDiffDetails>(), Prls = new List<QcnPrlDiffDetails>() };

            foreach (Tuple<XElement, XElement> pair in Pair(xqcn1, xqcn2, "NvItems", "NvItem", "id", "subscriptionId", "index", "path"))
            {
                XElement entry = pair.Item1 ?? pair.Item2;
                QcnItemDiffDetails item = new QcnItemDiffDetails { NvId = (int)entry.Attribute("id"), SubscriptionId = (int)entry.Attribute("subscriptionId"), Index = (int)entry.Attribute("index"), EfsFilePath = (string)entry.Attribute("path") };
                byte[] payload1, payload2;
                item.Result = Compare(pair, out payload1, out payload2);
                item.Payload1 = payload1;
                item.Payload2 = payload2;

                if (includeEqualItems || item.Result != QcnDiffResultType.EQUAL)
                {
                    result.Items.Add(item);
                }
            }

            foreach (Tuple<XElement, XElement> pair in Pair(xqcn1, xqcn2, "Prls", "Prl", "subscriptionId", "nam"))
            {
                XElement entry = pair.Item1 ?? pair.Item2;
                QcnPrlDiffDetails prl = new QcnPrlDiffDetails { SubscriptionId = (int)entry.Attribute("subscriptionId"), Nam = (int)entry.Attribute("nam") };
                byte[] payload1, payload2;
                prl.Result = Compare(pair, out payload1, out payload2);
                prl.Payload1 = payload1;
                prl.Payload2 = payload2;

                if (includeEqualItems || prl.Result != QcnDiffResultType.EQUAL)
                {
                    result.Prls.Add(prl);
                }
            }

            Response = new Response { ErrorCode = ErrorCode.NO_ERROR, ErrorString = string.Empty };
            return result;
        }

        private XElement LoadXqcn(string path)
        {
            if (!File.Exists(path))
            {
                Response = new Response { ErrorCode = ErrorCode.FILE_NOT_FOUND, ErrorString = "xQCN file not found - " + path };
                return null;
            }

            try
            {
                XElement root = XDocument.Load(path).Root;

                if (root.Name == "xQCN")
                {
                    return root;
                }
            }
            catch (XmlException)
            {
            }

            Response = new Response { ErrorCode = ErrorCode.INVALID_FILE, ErrorString = "Not an xQCN file - " + path };
            return null;
        }

        /// <summary>Pairs the entries of both files by their key attributes: file 1's order first, then those only in file 2.</summary>
        private static List<Tuple<XElement, XElement>> Pair(XElement xqcn1, XElement xqcn2, string listName, string entryName, params string[] keyNames)
        {
            Func<XElement, string> key = entry => string.Join("|", keyNames.Select(name => (string)entry.Attribute(name)));
            List<XElement> entries1 = xqcn1.Elements(listName).Elements(entryName).ToList();
            List<XElement> entries2 = xqcn2.Elements(listName).Elements(entryName).ToList();
            Dictionary<string, XElement> byKey2 = entries2.GroupBy(key).ToDictionary(group => group.Key, group => group.First());
            HashSet<string> keys1 = new HashSet<string>(entries1.Select(key));

            List<Tuple<XElement, XElement>> pairs = entries1.Select(entry => Tuple.Create(entry, byKey2.ContainsKey(key(entry)) ? byKey2[key(entry)] : null)).ToList();
            pairs.AddRange(entries2.Where(entry => !keys1.Contains(key(entry))).Select(entry => Tuple.Create((XElement)null, entry)));
            return pairs;
        }

        private static QcnDiffResultType Compare(Tuple<XElement, XElement> pair, out byte[] payload1, out byte[] payload2)
        {
            bool hex1 = TryParseHex(pair.Item1, out payload1);
            bool hex2 = TryParseHex(pair.Item2, out payload2);

            if (!hex1 || !hex2)
            {
                return QcnDiffResultType.ERROR;
            }

            if (pair.Item1 == null || pair.Item2 == null)
            {
                return QcnDiffResultType.NOT_FOUND;
            }

            return payload1.SequenceEqual(payload2) ? QcnDiffResultType.EQUAL : QcnDiffResultType.NOT_EQUAL;
        }

        /// <summary>Payloads are hex bytes separated by white space; a missing entry or bad hex gives an empty payload.</summary>
        private static bool TryParseHex(XElement entry, out byte[] payload)
        {
            payload = new byte[0];
            string[] bytes = entry == null ? new string[0] : entry.Value.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            byte[] parsed = new byte[bytes.Length];

            for (int i = 0; i < bytes.Length; i++)
            {
                if (bytes[i].Length > 2 || !byte.TryParse(bytes[i], NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out parsed[i]))
                {
                    return false;
                }
            }

            payload = parsed;
            return true;
        }
    }
}
