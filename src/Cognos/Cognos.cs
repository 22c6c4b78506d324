/*
 * Models a Cognos server's configuration as read from XML: a server with dispatchers, namespaces,
 * an authentication class, databases and named settings, where each database holds a package, a
 * cache flag and data source connections. Load fills each object from its element and builds child
 * objects by calling their own Load with the same version number. Sort orders child lists by name
 * or path through the CompareTo methods, and Copy builds a new tree with each child copied in
 * turn. A Setting fills a blank value from a fixed table of defaults keyed by its name and throws
 * for names outside that table.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Quatevex.ODBC.Cognos
{
    /// <summary>
    /// Server variant for Cognos; its Settings list is created in the constructor, so Load and Copy
    /// can add to it without a null check.
    /// </summary>
    public class CognosServer : Server
    {

        /// <summary>
        /// Used both as the field initializer and as the fallback passed to ReadAttribute in Load,
        /// so a new object and a loaded element without the attribute end up with the same class
        /// name.
        /// </summary>
        public const string AUTHEN_CLASS_DEFAULT = "com.quatevex.cognos.DispatcherAuthentication";

        [XmlAttribute("dispatcher")]
        public string Dispatchers;
        [XmlAttribute("namespaces")]
        public string Namespaces;
        [XmlAttribute("authenticationClass")]
        public string AuthenClass = AUTHEN_CLASS_DEFAULT;
        [XmlElement("setting")]
        public List<Setting> Settings;
	
		
        /// <summary>
        /// The type string is fixed here rather than read from XML, so every instance, including
        /// those made by Copy, reports "Cognos".
        /// </summary>
        public CognosServer()
            : base()
        {
            this.type = "Cognos";
            this.Settings = new List<Setting>();
        }


        /// <summary>
        /// Settings are ordered by Name using Setting.CompareTo, where a null Name sorts before any
        /// non-null one.
        /// </summary>
        public override void Sort()
        {
            base.Sort();
            this.Settings.Sort();
        }


	    /// <summary>
	    /// Runs the base Load first, then reads the Cognos attributes, then appends databases and
	    /// settings to the existing lists; calling Load twice on one object adds the children a
	    /// second time.
	    /// </summary>
	    public override void Load(XmlElement eServer, decimal ver)
	    {
            base.Load(eServer, ver);
            this.Dispatchers = Quatevex.ODBC.DataSources.ReadAttribute(eServer, "dispatcher", null, false);
            this.Namespaces = Quatevex.ODBC.DataSources.ReadAttribute(eServer, "namespaces", "", true);
            this.AuthenClass = Quatevex.ODBC.DataSources.ReadAttribute(eServer, "authenticationClass", AUTHEN_CLASS_DEFAULT, true);
			
            // GetElementsByTagName matches all descendants, not just direct children, so any
            // "database" element at any depth under the server becomes a CognosDatabase.
            XmlNodeList nlDatabases = eServer.GetElementsByTagName("database");
            for (int i = 0; i < nlDatabases.Count; i++)
            {
                XmlElement eDatabase = (XmlElement)nlDatabases.Item(i);
                Database database = new CognosDatabase();
                database.Load(eDatabase, ver);
                this.Databases.Add(database);
            }

            // This search also reaches descendants, so a "setting" element nested inside a
            // database element is collected here as a server setting as well.
            XmlNodeList nlSettings = eServer.GetElementsByTagName("setting");
            for (int i = 0; i < nlSettings.Count; i++)
            {
                XmlElement eSetting = (XmlElement)nlSettings.Item(i);
                Setting setting = new Setting();
                setting.Load(eSetting, ver);
                this.Settings.Add(setting);
            }
	    }


        /// <summary>
        /// Databases and settings are copied element by element through their own Copy methods, so
        /// the new server shares no child objects with this one.
        /// </summary>
        public override Server Copy()
        {
            CognosServer csNew = new CognosServer();

            csNew.Name = this.Name;
            csNew.Dispatchers = this.Dispatchers;
            csNew.Namespaces = this.Namespaces;
            csNew.AuthenClass = this.AuthenClass;
            csNew.AutoReconnect = this.AutoReconnect;
            csNew.LinkColumnName = this.LinkColumnName;

            // Each database's Copy returns a base Database; for Cognos databases this is a
            // CognosDatabase built by the override below.
            foreach (Database database in this.Databases)
                csNew.Databases.Add(database.Copy());

            foreach (Setting setting in this.Settings)
                csNew.Settings.Add(setting.Copy());

            return csNew;
        }
    }

    /// <summary>
    /// Database variant holding a package, a cache flag kept as the raw string "true"/"false" text,
    /// and a list of data source connections.
    /// </summary>
    public class CognosDatabase : Database
    {
        [XmlAttribute("package")]
        public string Package;
        [XmlAttribute("useCache")]
        public string UseCache = "false";
        [XmlElement("dataSourceConnection")]
        public List<DataSourceConnection> DataSourceConnections;

        /// <summary>
        /// DataSourceConnections is created here so Sort, Load and Copy can use it directly.
        /// </summary>
        public CognosDatabase()
            : base()
        {
            this.DataSourceConnections = new List<DataSourceConnection>();
        }


        /// <summary>
        /// Connections are ordered by Path, with null paths first.
        /// </summary>
        public override void Sort()
        {
            base.Sort();
            this.DataSourceConnections.Sort();
        }

        public override void Load(XmlElement eDatabase, decimal ver)
        {
            base.Load(eDatabase, ver);
            this.Package = Quatevex.ODBC.DataSources.ReadAttribute(eDatabase, "package", null, false);
            this.UseCache = Quatevex.ODBC.DataSources.ReadAttribute(eDatabase, "useCache", "false", true);
            // Like the server's search, this matches "dataSourceConnection" elements at any depth
            // below the database element.
            XmlNodeList nlDSCs = eDatabase.GetElementsByTagName("dataSourceConnection");
            for (int i = 0; i < nlDSCs.Count; i++)
            {
                XmlElement eDSConn = (XmlElement)nlDSCs.Item(i);
                DataSourceConnection dsc = new DataSourceConnection();
                dsc.Load(eDSConn, ver);
                this.DataSourceConnections.Add(dsc);
            }
        }

        /// <summary>
        /// ReportFolders comes from the base class; each folder is copied with its own Copy, as are
        /// the connections.
        /// </summary>
        public override Database Copy()
        {
            CognosDatabase cdNew = new CognosDatabase();
            cdNew.Name = this.Name;
            cdNew.UseCache = this.UseCache;
            cdNew.Package = this.Package;

            foreach (DataSourceConnection dsConn in this.DataSourceConnections)
                cdNew.DataSourceConnections.Add(dsConn.Copy());

            foreach (ReportFolder rf in this.ReportFolders)
                cdNew.ReportFolders.Add(rf.Copy());

            return cdNew;
        }
    }

    /// <summary>
    /// A single connection identified only by its path attribute.
    /// </summary>
    public class DataSourceConnection : System.IComparable<DataSourceConnection>
    {
        [XmlAttribute("path")]
        public string Path;

        /// <summary>
        /// A null other connection counts as smaller, a null Path counts as smaller than any
        /// non-null Path, and two null paths are equal; this keeps List.Sort from dereferencing
        /// null.
        /// </summary>
        public int CompareTo(DataSourceConnection dsc2)
        {
            if (dsc2 == null)
                return 1;
            if (this.Path == null)
                return (dsc2.Path == null) ? 0 : -1;
            // string.CompareTo is culture-sensitive, so ordering follows the current culture
            // rather than raw character codes.
            return this.Path.CompareTo(dsc2.Path);
        }

        internal void Load(XmlElement eDSConn, decimal ver)
        {
            this.Path = Quatevex.ODBC.DataSources.ReadAttribute(eDSConn, "path", null, false);
        }

        /// <summary>
        /// Copies the Path reference; strings are immutable, so sharing it is harmless.
        /// </summary>
        internal DataSourceConnection Copy()
        {
            DataSourceConnection dscNew = new DataSourceConnection();
            dscNew.Path = this.Path;
            return dscNew;
        }
    }

    /// <summary>
    /// A name/value pair whose value falls back to a default chosen by the name.
    /// </summary>
    public class Setting : System.IComparable<Setting>
    {
        /// <summary>
        /// Each public name constant pairs with a private default below; names are matched
        /// case-insensitively in GetDefaultValue.
        /// </summary>
        public const string CSV_TERMINATOR = "RSVP.CSV.TERMINATOR";
        const string CSV_TERMINATOR_DEFAULT = "LF";

        public const string CSV_DELIMITER = "RSVP.CSV.DELIMITER";
        const string CSV_DELIMITER_DEFAULT = "TAB";

        public const string CSV_QUALIFIER = "RSVP.CSV.QUALIFIER";
        const string CSV_QUALIFIER_DEFAULT = "\"";

        public const string CSV_ENCODING = "RSVP.CSV.ENCODING";
        const string CSV_ENCODING_DEFAULT = "UTF-16LE";

        /// <summary>
        /// These names, like the DC and TM ones below apart from the two list names, default to
        /// "false".
        /// </summary>
        public const string PC_ROOT_LEVEL = "DSC.PC.ROOT_LEVEL";
        public const string PC_CATEGORY_CODE = "DSC.PC.CATEGORY_CODE";
        public const string PC_LONG_NAME = "DSC.PC.LONG_NAME";
        public const string PC_SHORT_NAME = "DSC.PC.SHORT_NAME";
        public const string PC_MEMBER_DESCRIPTION = "DSC.PC.MEMBER_DESCRIPTION";

        public const string DC_ROOT_LEVEL = "DSC.DC.ROOT_LEVEL";
        public const string DC_KEY = "DSC.DC.KEY";
        public const string DC_MEMBER_DESCRIPTION = "DSC.DC.MEMBER_DESCRIPTION";

        public const string TM_ROOT_LEVEL = "DSC.TM.ROOT_LEVEL";
        public const string TM_LEAF_LEVEL = "DSC.TM.LEAF_LEVEL";
        public const string TM_NAME = "DSC.TM.NAME";
        public const string TM_NAME_LIST = "DSC.TM.NAME_LIST";
        public const string TM_REGEX_LIST = "DSC.TM.REGEX_LIST";
        public const string TM_SUPPORT_UNNAMED_LEVELS = "DSC.TM.SUPPORT_UNNAMED_LEVELS";

        [XmlAttribute("name")]
        public string Name;
        /// <summary>
        /// Backing store for Value; not serialized itself, because XmlSerializer only writes public
        /// members.
        /// </summary>
        private string v;
        [XmlAttribute("value")]
        public string Value
        {
            // A blank stored value is resolved on every read, so a Setting whose Name has no
            // default throws here; for a null Name that includes reading Value on a newly
            // constructed Setting.
            get
            {
                if (string.IsNullOrWhiteSpace(v))
                    return this.GetDefaultValue();
                return v;
            }
            // Blank input is replaced at once by the name's default, so Name must already be set;
            // for example Name "rsvp.csv.delimiter" with value " " stores "TAB".
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                    v = GetDefaultValue();
                else v = value;
            }
        }

        /// <summary>
        /// Same null rules as DataSourceConnection.CompareTo, applied to Name.
        /// </summary>
        public int CompareTo(Setting s2)
        {
            if (s2 == null)
                return 1;
            if (this.Name == null)
                return (s2.Name == null) ? 0 : -1;
            return this.Name.CompareTo(s2.Name);
        }

        public void Load(XmlElement eSetting, decimal ver)
        {
            // Name must be read before Value, because the Value setter depends on it.
            this.Name = Quatevex.ODBC.DataSources.ReadAttribute(eSetting, "name", null, false);
            // A blank value is left to the Value setter, so an unrecognised name throws only when
            // the element carries no value.
            this.Value = Quatevex.ODBC.DataSources.ReadAttribute(eSetting, "value", null, true);
        }

        /// <summary>
        /// Name is set before Value because the setter may need the name to pick a default.
        /// </summary>
        internal Setting Copy()
        {
            Setting sNew = new Setting();
            sNew.Name = this.Name;
            // Passing through the getter and setter means a blank value is copied as its resolved
            // default, not as the blank text.
            sNew.Value = this.Value;
            return sNew;
        }

        /// <summary>
        /// Maps a setting name to its default, comparing case-insensitively under the current
        /// culture; a null Name matches nothing and reaches the throw.
        /// </summary>
        private string GetDefaultValue()
        {
            if (CSV_TERMINATOR.Equals(this.Name, System.StringComparison.CurrentCultureIgnoreCase))
                return CSV_TERMINATOR_DEFAULT;
            if (CSV_DELIMITER.Equals(this.Name, System.StringComparison.CurrentCultureIgnoreCase))
                return CSV_DELIMITER_DEFAULT;
            if (CSV_QUALIFIER.Equals(this.Name, System.StringComparison.CurrentCultureIgnoreCase))
                return CSV_QUALIFIER_DEFAULT;
            if (CSV_ENCODING.Equals(this.Name, System.StringComparison.CurrentCultureIgnoreCase))
                return CSV_ENCODING_DEFAULT;
            // All twelve names here share the default "false".
            if (PC_ROOT_LEVEL.Equals(this.Name, System.StringComparison.CurrentCultureIgnoreCase) ||
                PC_CATEGORY_CODE.Equals(this.Name, System.StringComparison.CurrentCultureIgnoreCase) ||
                PC_LONG_NAME.Equals(this.Name, System.StringComparison.CurrentCultureIgnoreCase) ||
                PC_SHORT_NAME.Equals(this.Name, System.StringComparison.CurrentCultureIgnoreCase) ||
                PC_MEMBER_DESCRIPTION.Equals(this.Name, System.StringComparison.CurrentCultureIgnoreCase) ||
                DC_ROOT_LEVEL.Equals(this.Name, System.StringComparison.CurrentCultureIgnoreCase) ||
                DC_KEY.Equals(this.Name, System.StringComparison.CurrentCultureIgnoreCase) ||
                DC_MEMBER_DESCRIPTION.Equals(this.Name, System.StringComparison.CurrentCultureIgnoreCase) ||
                TM_ROOT_LEVEL.Equals(this.Name, System.StringComparison.CurrentCultureIgnoreCase) ||
                TM_LEAF_LEVEL.Equals(this.Name, System.StringComparison.CurrentCultureIgnoreCase) ||
                TM_NAME.Equals(this.Name, System.StringComparison.CurrentCultureIgnoreCase) ||
                TM_SUPPORT_UNNAMED_LEVELS.Equals(this.Name, System.StringComparison.CurrentCultureIgnoreCase))
                return "false";
            // The two list settings default to an empty string; since that is still blank, every
            // later read of Value calls this method again and gets the empty string back.
            if (TM_NAME_LIST.Equals(this.Name, System.StringComparison.CurrentCultureIgnoreCase) ||
                TM_REGEX_LIST.Equals(this.Name, System.StringComparison.CurrentCultureIgnoreCase))
                return System.String.Empty;
            // Any other name has no default, so a blank value for it throws; with a null Name the
            // message shows empty quotes, because string.Format writes null as an empty string.
            throw new System.NotImplementedException(string.Format("Unexpected setting name '{0}'.", Name));
        }
    }
}
