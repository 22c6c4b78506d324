using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Quatevex.ODBC
{
    /// <summary>
    /// The fields shared by every server type. Each subclass sets type in its constructor, and the
    /// serializer writes it as the server element's type attribute.
    /// </summary>
    public abstract class Server : System.IComparable<Server>
    {
        protected string type;

        [XmlAttribute("name")]
        public string Name;
        [XmlAttribute("autoReconnect")]
        public string AutoReconnect = "false";
        [XmlAttribute("linkColumnName")]
        public string LinkColumnName = "AAA_LINK";
        [XmlElement("database")]
        public List<Database> Databases;

        public Server()
        {
            this.Databases = new List<Database>();
        }

        // The serializer writes only properties that can also be set.
        [XmlAttribute("type")]
        public string Type
        {
            get { return this.type; }
            set { this.type = value; }
        }

        /// <summary>
        /// A null Server sorts after any instance. Null Names sort first, and two null Names count
        /// as equal.
        /// </summary>
        public int CompareTo(Server s2)
        {
            if (s2 == null)
                return 1;
            if (this.Name == null)
                return (s2.Name == null) ? 0 : -1;
            return this.Name.CompareTo(s2.Name);
        }

        public virtual void Load(XmlElement eServer, decimal ver)
        {
            this.Name = Quatevex.ODBC.DataSources.ReadAttribute(eServer, "name", null, false);
            this.AutoReconnect = Quatevex.ODBC.DataSources.ReadAttribute(eServer, "autoReconnect", "false", true);
            this.LinkColumnName = Quatevex.ODBC.DataSources.ReadAttribute(eServer, "linkColumnName", "AAA_LINK", true);
        }

        public virtual void Sort()
        {
            this.Databases.Sort();
            foreach (Database database in this.Databases)
                database.Sort();
        }

        public abstract Server Copy();
    }
}
