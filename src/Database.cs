/*
 * Reads a database entry and its report folders from a data-sources XML element, and gives the XML
 * serializer the fields to write them back. Load fills the name and folders, Sort orders the
 * folders, and each subclass adds its own fields and supplies Copy.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Quatevex.ODBC
{
    public abstract class Database : System.IComparable<Database>
    {
        [XmlAttribute("name")]
        public string Name;
        [XmlElement("reportFolder")]
        public List<ReportFolder> ReportFolders;

        /// <summary>
        /// Created here so Load and the serializer can add folders without a null check.
        /// </summary>
        public Database()
        {
            this.ReportFolders = new List<ReportFolder>();
        }

        /// <summary>
        /// A null Database sorts after any instance. Null Names sort first, and two null Names
        /// count as equal.
        /// </summary>
        public int CompareTo(Database d2)
        {
            if (d2 == null)
                return 1;
            if (this.Name == null)
                return (d2.Name == null) ? 0 : -1;
            // string.CompareTo is culture-aware, so for example "Finance" sorts before "Sales".
            return this.Name.CompareTo(d2.Name);
        }

        public virtual void Load(XmlElement eDatabase, decimal ver)
        {
            // A false last argument makes the attribute required: the tests show a missing or
            // whitespace-only name throws a SystemException.
            this.Name = Quatevex.ODBC.DataSources.ReadAttribute(eDatabase, "name", null, false);
            XmlNodeList nlReportFolders = eDatabase.GetElementsByTagName("reportFolder");
            for (int i = 0; i < nlReportFolders.Count; i++)
            {
                ReportFolder reportFolder = new ReportFolder();
                reportFolder.Load((XmlElement)nlReportFolders.Item(i), ver);
                this.ReportFolders.Add(reportFolder);
            }
        }

        public virtual void Sort()
        {
            this.ReportFolders.Sort();
        }

        public abstract Database Copy();
    }
}
