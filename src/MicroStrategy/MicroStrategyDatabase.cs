/*
 * Holds a MicroStrategy database entry together with its project name. Load adds the project
 * attribute to what the base Database reads, and Copy duplicates the name, the project and each
 * report folder.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Quatevex.ODBC.MicroStrategy
{
    public class MicroStrategyDatabase : Database
    {
        [XmlAttribute("project")]
        public string Project;

        public MicroStrategyDatabase()
        {
        }

        public override void Load(XmlElement eDatabase, decimal ver)
        {
            base.Load(eDatabase, ver);
            Project = DataSources.ReadAttribute(eDatabase, "project", null, false);
        }

        /// <summary>
        /// Report folders go into the new object one at a time through ReportFolder.Copy, in their
        /// existing order.
        /// </summary>
        public override Database Copy()
        {
            MicroStrategyDatabase newDatabase = new MicroStrategyDatabase();
            newDatabase.Name = Name;
            newDatabase.Project = Project;
            foreach (ReportFolder reportFolder in ReportFolders)
            {
                newDatabase.ReportFolders.Add(reportFolder.Copy());
            }
            return newDatabase;
        }
    }
}
