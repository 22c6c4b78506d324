/*
 * Holds the configured servers and turns them into XML and back. LoadXml reads the XML by hand
 * with XmlDocument. It picks a server subclass from each server element's type attribute and
 * passes the file's version to that server's Load. ToXml writes through XmlSerializer, using the
 * XmlInclude attributes so that both server subclasses can sit in the Server list. Copy gives a
 * separate list for editing, and Sort orders the servers and then calls Sort on each one. Two
 * helpers move comma-separated text into and out of a ListView that may end with a "<new>"
 * placeholder row.
 */
namespace Quatevex.ODBC
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Reflection;
    using System.Xml;
    using System.Text;
    using System.IO;
    using System.Windows.Forms;
    using Quatevex.ODBC.Cognos;
    using Quatevex.ODBC.MicroStrategy;
    using System.Runtime.Serialization;

    /// <summary>
    /// XmlInclude lets XmlSerializer write the listed subclasses where a Server or database is
    /// declared. KnownType does the same job for DataContractSerializer.
    /// </summary>
    [XmlRoot("dataSources"), XmlInclude(typeof(CognosServer)), XmlInclude(typeof(MicroStrategyServer)), XmlInclude(typeof(CognosDatabase)), XmlInclude(typeof(MicroStrategyDatabase)), KnownType(typeof(CognosServer)), KnownType(typeof(MicroStrategyServer)), KnownType(typeof(CognosDatabase)), KnownType(typeof(MicroStrategyDatabase))]
    public class DataSources
    {
        /// <summary>
        /// New instances start at this value, and LoadXml restores it after loading, so ToXml
        /// always writes it.
        /// </summary>
        public const decimal CURRENT_VER = 3M;
        [XmlElement("server")]
        public List<Server> Servers;
        [XmlAttribute("ver")]
        public decimal Ver = CURRENT_VER;

        public DataSources()
        {
            this.Servers = new List<Server>();
        }

        public void Sort()
        {
            this.Servers.Sort();
            foreach (Server server in this.Servers)
            {
                server.Sort();
            }
        }

        public static DataSources LoadXml(string xml)
        {
            DataSources ds = new DataSources();
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            // A missing or blank ver attribute reads as 0. Each server's Load receives the
            // version found in the file, not the current one.
            ds.Ver = decimal.Parse(ReadAttribute(doc.DocumentElement, "ver", "0", true));
            // GetElementsByTagName returns every element named server at any depth, in document
            // order.
            XmlNodeList nlServers = doc.GetElementsByTagName("server");
            for (int i = 0; i < nlServers.Count; i++)
            {
                XmlElement eServer = (XmlElement) nlServers.Item(i);
                Server server = null;
                string type = eServer.GetAttribute("type");
                // The type test ignores case. A missing type or any other value throws, so the
                // whole load fails with no partial result.
                if ("Cognos".Equals(type, StringComparison.CurrentCultureIgnoreCase))
                {
                    server = new CognosServer();
                }
                else
                {
                    if (!"MicroStrategy".Equals(type, StringComparison.CurrentCultureIgnoreCase))
                    {
                        throw new NotImplementedException("Unsupported type '" + type + "'.");
                    }
                    server = new MicroStrategyServer();
                }
                server.Load(eServer, ds.Ver);
                ds.Servers.Add(server);
            }
            // Sorting happens after all servers are loaded, so the saved order may differ from the
            // order in the file.
            ds.Sort();
            // Servers have already been read in the file's format, so the copy that is saved
            // afterwards carries the current version.
            ds.Ver = CURRENT_VER;
            return ds;
        }

        public string ToXml()
        {
            XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
            // Mapping the empty prefix to the empty namespace keeps XmlSerializer from adding its
            // xsi and xsd namespace declarations to the root element.
            namespaces.Add("", "");
            XmlSerializer serializer = new XmlSerializer(typeof(DataSources));
            using (MemoryStream outputStream = new MemoryStream())
            {
                using (StreamWriter output = new StreamWriter(outputStream))
                {
                    using (XmlTextWriter writer = new NoTypeAttributeXmlWriter(output))
                    {
                        // The reader and the writers share one memory stream. Flush pushes the
                        // StreamWriter's buffered text into the stream, and rewinding to 0 lets
                        // ReadToEnd return everything written.
                        using (StreamReader input = new StreamReader(outputStream))
                        {
                            writer.Formatting = Formatting.Indented;
                            writer.Indentation = 4;
                            serializer.Serialize(writer, this, namespaces);
                            output.Flush();
                            outputStream.Position = 0L;
                            return input.ReadToEnd();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The new list holds each server's own Copy. Adding to or removing from it leaves this
        /// list untouched, which is why ServerListDialog edits one.
        /// </summary>
        public DataSources Copy()
        {
            DataSources result = new DataSources();
            result.Ver = this.Ver;
            foreach (Server server in this.Servers)
            {
                result.Servers.Add(server.Copy());
            }
            return result;
        }

        /// <summary>
        /// A value made only of whitespace counts as missing. For example, with ver="" and optional
        /// true, dv "0" gives "0", and a null dv gives the blank value back. With optional false, a
        /// SystemException names the attribute and the element.
        /// </summary>
        public static string ReadAttribute(XmlElement e, string att, string dv, bool optional)
        {
            string v = e.GetAttribute(att);
            if (!string.IsNullOrWhiteSpace(v))
            {
                return v;
            }
            if (optional)
            {
                if (dv != null)
                {
                    return dv;
                }
                return v;
            }
            throw new SystemException(string.Format("Missing attribute '{0}' for element '{1}'.", att, e.LocalName));
        }

        /// <summary>
        /// Empty pieces are dropped before trimming. So "a, ,b" gives three rows: "a", an empty row
        /// and "b". A null csv adds no rows, but the placeholder can still be added.
        /// </summary>
        internal static void CsvToListViewItems(string csv, ListView lv, bool newAtEnd)
        {
            if (csv != null)
            {
                foreach (string str in csv.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    ListViewItem item = new ListViewItem(str.Trim());
                    lv.Items.Add(item);
                }
            }
            if (newAtEnd)
            {
                lv.Items.Add(new ListViewItem("<new>"));
            }
        }

        internal static string ListViewItemsToCsv(ListView lv)
        {
            ListView.ListViewItemCollection items = lv.Items;
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < items.Count; i++)
            {
                // The placeholder test ignores case, so a real item whose text is "<NEW>" is
                // dropped as well.
                if (!"<new>".Equals(items[i].Text, StringComparison.CurrentCultureIgnoreCase))
                {
                    builder.Append(items[i].Text).Append(", ");
                }
            }
            // Each kept item adds at least the two separator characters. A length under 2
            // therefore means no items, and the trailing ", " is cut off otherwise. For example,
            // "a" and "<new>" build "a, ", which returns "a".
            if (builder.Length < 2)
            {
                return string.Empty;
            }
            return builder.ToString(0, builder.Length - 2);
        }
    }
}
