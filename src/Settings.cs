/*
 * Reads and writes application settings kept as XML under a root element in settings.xml in the
 * working directory. Every access goes through the doc property, which creates the file with an
 * empty root when it is missing and loads it into memory once. The read and write methods then
 * work on that in-memory document, using XPath paths relative to root such as "a/b". Changes reach
 * disk only when save is called, which writes the file and reloads it. The class also supplies a
 * number format with a dot decimal separator and a fixed tooltip style.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Globalization;

namespace DialerClient
{
    static class Settings
    {
        /// <summary>
        /// A clone, because CultureInfo.InvariantCulture is read-only and its NumberFormat cannot
        /// be changed.
        /// </summary>
        static CultureInfo ci = (CultureInfo)CultureInfo.InvariantCulture.Clone();

        /// <summary>
        /// Returns the same shared instance each time. The separator is set again on every get, so
        /// '.' holds even if a caller changed it.
        /// </summary>
        public static CultureInfo CultureInfo
        {
            get
            {
                ci.NumberFormat.NumberDecimalSeparator = ".";
                return ci;
            }
        }

        /// <summary>
        /// Cached document; null until the first access through doc.
        /// </summary>
        private static XmlDocument innerDoc;
        /// <summary>
        /// Checks for the file on every access but loads it only once, so edits made to the file on
        /// disk after loading are not seen until save reloads it.
        /// </summary>
        private static XmlDocument doc
        {
            get
            {
                fileExists();
                if (innerDoc == null)
                {
                    load();
                }
                return innerDoc;
            }
            set
            {
                innerDoc = value;
            }
        }

        private static void load()
        {
            innerDoc = new XmlDocument();
            // With no resolver, external DTDs and entities named in the file are not fetched.
            innerDoc.XmlResolver = null;
            var reader = new StreamReader("settings.xml");
            try
            {
                innerDoc.Load(reader);
            }
            finally
            {
                // The reader is closed even when the XML fails to parse, so the file handle is
                // released.
                reader.Close();
            }
        }

        private static void fileExists()
        {
            if (!File.Exists("settings.xml"))
            {
                // File.Create returns an open stream, which is closed before StreamWriter opens
                // the same file.
                File.Create("settings.xml").Close();
                var writer = new StreamWriter("settings.xml");
                // A single empty root is written, so DocumentElement exists for later writes.
                writer.WriteLine("<root>");
                writer.WriteLine("</root>");
                writer.Close();
            }
        }

        /// <summary>
        /// Returns the text of the first match, or "" when the element is missing. For example,
        /// "dialerserver" reads root/dialerserver.
        /// </summary>
        public static string readString(string field)
        {
            if (doc.SelectSingleNode("root/" + field) != null)
                return doc.SelectSingleNode("root/" + field).InnerText;
            return "";
        }

        /// <summary>
        /// Returns the text of every element matching root/field in document order, or an empty
        /// array.
        /// </summary>
        public static string[] readList(string field)
        {
            return (from n in new List<XmlNode>(doc.SelectNodes("root/" + field).OfType<XmlNode>())
                    select n.InnerText).ToArray();
        }

        /// <summary>
        /// Each element matching root/path/field becomes one group of (child name, child text)
        /// pairs. Entries appended by writeComplex therefore read back as a list of records.
        /// </summary>
        public static List<List<KeyValuePair<string, string>>> readComplexList(string path, string field)
        {
            List<List<KeyValuePair<string, string>>> ret = new List<List<KeyValuePair<string, string>>>();
            var nodes = new List<XmlNode>(doc.SelectNodes("root/" + path + "/" + field).OfType<XmlNode>());
            foreach (var n in nodes)
            {
                var group = new List<KeyValuePair<string, string>>();
                var children = new List<XmlNode>(n.ChildNodes.OfType<XmlNode>());
                foreach (var c in children)
                {
                    group.Add(new KeyValuePair<string, string>(c.Name, c.InnerText));
                }
                ret.Add(group);
            }
            return ret;
        }

        /// <summary>
        /// Reads one element's children as (name, text) pairs. The result is empty when nothing
        /// matches, and Single throws when more than one element matches.
        /// </summary>
        public static List<KeyValuePair<string, string>> readComplex(string field)
        {
            var ret = new List<KeyValuePair<string, string>>();
            if (doc.SelectNodes("root/" + field).Count > 0)
            {
                var node = doc.SelectNodes("root/" + field).OfType<XmlNode>().Single();
                foreach (var child in node.ChildNodes)
                {
                    ret.Add(new KeyValuePair<string, string>((child as XmlNode).Name, (child as XmlNode).InnerText));
                }
            }
            return ret;
        }

        /// <summary>
        /// Pairs fields[i] with values[i] for each value, so fields needs at least as many entries
        /// as values.
        /// </summary>
        public static void writeComplex(string path, string[] fields, string[] values)
        {
            // For a path with a slash, only the first two parts are used. A new record element is
            // appended on each call, so calls add entries rather than replace one.
            if (path.Contains('/'))
            {
                var comp = path.Split('/');
                var root = doc.SelectSingleNode("root/" + comp[0]);
                if (root == null)
                {
                    root = doc.CreateNode(XmlNodeType.Element, "root", comp[0], "");
                    doc.DocumentElement.AppendChild(root);
                    var children = doc.SelectNodes("root/" + path);
                    foreach (XmlNode child in children)
                    {
                        root.AppendChild(child);
                    }
                }
                var parent = doc.CreateNode(XmlNodeType.Element, comp[0], comp[1], "");
                root.AppendChild(parent);
                for (int i = 0; i < values.Count(); i++)
                {
                    var node = doc.CreateNode(XmlNodeType.Element, comp[1], fields[i], "");
                    node.InnerText = values[i];
                    parent.AppendChild(node);
                }
            }
            else
            {
                // Without a slash, the element is reused and emptied with RemoveAll, so its
                // children are replaced by the given fields.
                var parent = doc.SelectSingleNode("root/" + path);
                if(parent==null)
                {
                    parent = doc.CreateNode(XmlNodeType.Element, "root", path, "");
                    doc.DocumentElement.AppendChild(parent);
                }
                else
                {
                    parent.RemoveAll();
                }

                for (int i = 0; i < values.Count(); i++)
                {
                    var node = doc.CreateNode(XmlNodeType.Element, path, fields[i], "");
                    node.InnerText = values[i];
                    parent.AppendChild(node);
                }
            }
            
            

        }

        public static void writeString(string field, string value)
        {

            // With three parts, a new middle element holding one child is appended under the first
            // part on every call. With any other count, only the first two parts are used and a
            // new child is appended. Neither branch overwrites an existing entry.
            if (field.Contains('/'))
            {
                var comp = field.Split('/');
                if (comp.Count() == 3)
                {
                    var root = doc.SelectSingleNode("root/" + comp[0]);
                    if (root == null)
                    {
                        root = doc.CreateNode(XmlNodeType.Element, "root", comp[0], "");
                        doc.DocumentElement.AppendChild(root);
                    }
                    var parent = doc.CreateNode(XmlNodeType.Element, comp[0], comp[1], "");
                    root.AppendChild(parent);
                    var node = doc.CreateNode(XmlNodeType.Element, comp[1], comp[2], "");
                    node.InnerText = value;
                    parent.AppendChild(node);
                }
                else
                {
                    var parent = doc.SelectSingleNode("root/" + comp[0]);
                    if (parent == null)
                    {
                        parent = doc.CreateNode(XmlNodeType.Element, "root", comp[0], "");
                        doc.DocumentElement.AppendChild(parent);
                    }
                    var node = doc.CreateNode(XmlNodeType.Element, comp[0], comp[1], "");
                    node.InnerText = value;
                    parent.AppendChild(node);
                }
            }
            else
            {

                // A plain field is created if missing; otherwise its text is overwritten.
                if (doc.SelectSingleNode("root/" + field) == null)
                {
                    var node = doc.CreateNode(XmlNodeType.Element, "root", field, "");
                    node.InnerText = value;
                    doc.DocumentElement.AppendChild(node);
                }
                else
                {
                    doc.SelectSingleNode("root/" + field).InnerText = value;
                }
            }
        }

        /// <summary>
        /// Removes the first matching element's children and attributes but keeps the element; does
        /// nothing when it is absent.
        /// </summary>
        public static void clearNode(string field)
        {
            if (doc.SelectSingleNode("root/" + field) != null)
            {
                doc.SelectSingleNode("root/" + field).RemoveAll();
            }
        }

        /// <summary>
        /// Writing and then reloading makes the cached document match the file.
        /// </summary>
        public static void save()
        {
            doc.Save("settings.xml");
            load();
        }

        /// <summary>
        /// Setting AutomaticDelay also resets the other delays, so it comes first and the explicit
        /// values after it take effect; all delays are in milliseconds.
        /// </summary>
        public static void UpdateToolTip(ToolTip hint)
        {
            hint.AutomaticDelay = 100;
            hint.AutoPopDelay = 10000;
            hint.InitialDelay = 200;
            hint.IsBalloon = true;
            hint.ReshowDelay = 100;
            hint.ToolTipIcon = ToolTipIcon.None;
            hint.ToolTipTitle = "";
        }
    }
}
