/*
 * Holds one report folder entry as three string attributes. Load reads it from XML, where only
 * includeSubFolders is optional. CompareTo orders folders by name for Database.Sort, and Copy
 * gives the duplicate used when a whole data-sources tree is copied.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Quatevex.ODBC
{
    /// <summary>
    /// Maps a report folder to a database schema; IncludeSubFolders holds "true" or "false".
    /// </summary>
    public class ReportFolder : System.IComparable<ReportFolder>
    {
        [XmlAttribute("name")]
        public string Name;
        [XmlAttribute("path")]
        public string Path;
        [XmlAttribute("includeSubFolders")]
        public string IncludeSubFolders = "false";

        public int CompareTo(ReportFolder rf2)
        {
            if (rf2 == null)
                return 1;
            if (this.Name == null)
                return (rf2.Name == null) ? 0 : -1;
            return this.Name.CompareTo(rf2.Name);
        }

        internal void Load(XmlElement eReportFolder, decimal ver)
        {
            this.Name = Quatevex.ODBC.DataSources.ReadAttribute(eReportFolder, "name", null, false);
            this.Path = Quatevex.ODBC.DataSources.ReadAttribute(eReportFolder, "path", null, false);
            // The last argument true lets the attribute be absent, and it then reads as "false".
            this.IncludeSubFolders = Quatevex.ODBC.DataSources.ReadAttribute(eReportFolder, "includeSubFolders", "false", true);
        }

        /// <summary>
        /// All fields are strings, which cannot be changed in place, so renaming the copy leaves
        /// the original alone.
        /// </summary>
        internal ReportFolder Copy()
        {
            ReportFolder rfNew = new ReportFolder();
            rfNew.Name = this.Name;
            rfNew.Path = this.Path;
            rfNew.IncludeSubFolders = this.IncludeSubFolders;
            return rfNew;
        }
    }
}
