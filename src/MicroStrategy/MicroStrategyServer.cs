/*
 * Represents a MicroStrategy server entry. Load reads the base fields and the host and login-mode
 * attributes, then builds one MicroStrategyDatabase for each database element. Copy builds a new
 * server with the same settings and copied databases.
 */
using System.Xml;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Quatevex.ODBC.MicroStrategy
{
    public class MicroStrategyServer : Server
    {
        [XmlAttribute("host")]
        public string Hosts;
        [XmlAttribute("loginModes")]
        public string LoginModes;

        /// <summary>
        /// The type tag is set here, so every server built by new or by Copy carries
        /// "MicroStrategy".
        /// </summary>
        public MicroStrategyServer()
        {
            type = "MicroStrategy";
        }

        public override void Load(XmlElement eServer, decimal ver)
        {
            base.Load(eServer, ver);
            // host is optional with no default, so an absent or blank host reads as the raw, empty
            // value; loginModes defaults to "Standard".
            Hosts = DataSources.ReadAttribute(eServer, "host", null, true);
            LoginModes = DataSources.ReadAttribute(eServer, "loginModes", "Standard", true);
            // GetElementsByTagName matches database elements at any depth under eServer, not only
            // direct children, and returns them in document order.
            XmlNodeList databaseNodes = eServer.GetElementsByTagName("database");
            for (int i = 0; i < databaseNodes.Count; i++)
            {
                XmlElement eDatabase = (XmlElement)databaseNodes.Item(i);
                Database database = new MicroStrategyDatabase();
                // Each database is loaded with the same format version that the server was loaded
                // with.
                database.Load(eDatabase, ver);
                Databases.Add(database);
            }
        }

        /// <summary>
        /// Databases are appended in order, each through its own Copy. The type field needs no
        /// copying because the constructor sets it.
        /// </summary>
        public override Server Copy()
        {
            MicroStrategyServer newServer = new MicroStrategyServer();
            newServer.Name = Name;
            newServer.AutoReconnect = AutoReconnect;
            newServer.Hosts = Hosts;
            newServer.LoginModes = LoginModes;
            newServer.LinkColumnName = LinkColumnName;
            foreach (Database database in Databases)
            {
                newServer.Databases.Add(database.Copy());
            }
            return newServer;
        }
    }
}
