/*
 * Checks that LoadXml reads both server types with their defaults, sorts every level by name and
 * refuses bad input. It also checks that ToXml writes type attributes without xsi and reads back
 * to the same text, and that Copy shares no objects with its source.
 */
using System;
using Quatevex.ODBC.Cognos;
using Quatevex.ODBC.MicroStrategy;
using Xunit;

namespace Quatevex.ODBC.Tests
{
    public class DataSourcesTests
    {
        /// <summary>
        /// A version-3 file whose servers, databases, connections, folders and settings are all out
        /// of name order. Its type values are in different case, and one setting has a blank value.
        /// </summary>
        internal const string Sample =
            "<dataSources ver='3'>" +
            "<server type='COGNOS' name='Zeta' dispatcher='http://a:9300/p2pd, http://b:9300/p2pd' autoReconnect='true'>" +
            "<database name='Sales' package='/content/package[@name=&quot;S&quot;]' useCache='true'>" +
            "<dataSourceConnection path='/ds/b'/><dataSourceConnection path='/ds/a'/>" +
            "<reportFolder name='schema2' path='/f/2' includeSubFolders='true'/><reportFolder name='schema1' path='/f/1'/>" +
            "</database>" +
            "<database name='Finance' package='/content/package[@name=&quot;F&quot;]'/>" +
            "<setting name='RSVP.CSV.DELIMITER' value='COMMA'/><setting name='dsc.pc.long_name' value=' '/>" +
            "</server>" +
            "<server type='microstrategy' name='Alpha' host='h1:34952' linkColumnName='_LINK_COLUMN_'>" +
            "<database name='Tutorial' project='MicroStrategy Tutorial'><reportFolder name='s' path='\\Public Objects'/></database>" +
            "</server>" +
            "</dataSources>";

        [Fact]
        public void LoadXml_ReadsBothTypesWithDefaultsInNameOrder()
        {
            DataSources ds = DataSources.LoadXml(Sample);

            // Zeta comes first in the file, so this order shows that LoadXml sorts the servers.
            Assert.Equal(new[] { "Alpha", "Zeta" }, ds.Servers.ConvertAll(s => s.Name));
            MicroStrategyServer ms = (MicroStrategyServer)ds.Servers[0];
            // The file says "microstrategy", so the type is read without regard to case and stored
            // in one fixed spelling.
            Assert.Equal("MicroStrategy", ms.Type);
            Assert.Equal("h1:34952", ms.Hosts);
            // The file gives no login modes, so this is the default, as autoReconnect below falls
            // back to "false".
            Assert.Equal("Standard", ms.LoginModes);
            Assert.Equal("false", ms.AutoReconnect);
            Assert.Equal("_LINK_COLUMN_", ms.LinkColumnName);
            Assert.Equal("MicroStrategy Tutorial", ((MicroStrategyDatabase)ms.Databases[0]).Project);
            Assert.Equal("\\Public Objects", ms.Databases[0].ReportFolders[0].Path);

            CognosServer cs = (CognosServer)ds.Servers[1];
            Assert.Equal("Cognos", cs.Type);
            Assert.Equal("http://a:9300/p2pd, http://b:9300/p2pd", cs.Dispatchers);
            // A Cognos server without namespaces gets an empty string, not null.
            Assert.Equal("", cs.Namespaces);
            Assert.Equal(CognosServer.AUTHEN_CLASS_DEFAULT, cs.AuthenClass);
            Assert.Equal("true", cs.AutoReconnect);
            Assert.Equal("AAA_LINK", cs.LinkColumnName);
            Assert.Equal(new[] { "Finance", "Sales" }, cs.Databases.ConvertAll(d => d.Name));
            CognosDatabase sales = (CognosDatabase)cs.Databases[1];
            Assert.Equal("true", sales.UseCache);
            Assert.Equal("false", ((CognosDatabase)cs.Databases[0]).UseCache);
            // The connections appear as /ds/b then /ds/a in the file, so they are sorted by path.
            Assert.Equal(new[] { "/ds/a", "/ds/b" }, sales.DataSourceConnections.ConvertAll(c => c.Path));
            Assert.Equal(new[] { "schema1", "schema2" }, sales.ReportFolders.ConvertAll(f => f.Name));
            // The includeSubFolders value moves with its folder, and schema1, which had none,
            // reads as "false".
            Assert.Equal(new[] { "false", "true" }, sales.ReportFolders.ConvertAll(f => f.IncludeSubFolders));
            // A blank value takes the default for its name, whatever the name's case.
            Assert.Equal(new[] { "dsc.pc.long_name", "RSVP.CSV.DELIMITER" }, cs.Settings.ConvertAll(s => s.Name));
            // The expected order puts "dsc" before "RSVP", although an ordinal comparison would
            // put "R" (82) before "d" (100).
            Assert.Equal(new[] { "false", "COMMA" }, cs.Settings.ConvertAll(s => s.Value));
        }

        [Fact]
        public void LoadXml_RefusesUnsupportedTypesMissingAttributesAndUnknownSettings()
        {
            // The unsupported type is quoted in the message.
            Exception e = Assert.Throws<NotImplementedException>(() => DataSources.LoadXml("<dataSources><server type='Oracle' name='x'/></dataSources>"));
            Assert.Contains("'Oracle'", e.Message);
            // A server with no type attribute at all is refused with the same exception type.
            Assert.Throws<NotImplementedException>(() => DataSources.LoadXml("<dataSources><server name='x'/></dataSources>"));

            // A whitespace-only required attribute counts as missing.
            e = Assert.Throws<SystemException>(() => DataSources.LoadXml("<dataSources><server type='Cognos' name='x' dispatcher='d'><database name=' ' package='p'/></server></dataSources>"));
            // Message format: the attribute name, then the element name, each in single quotes.
            Assert.Equal("Missing attribute 'name' for element 'database'.", e.Message);
            e = Assert.Throws<SystemException>(() => DataSources.LoadXml("<dataSources><server type='MicroStrategy' name='x' host='h'><database name='d' project='p'><reportFolder name='s'/></database></server></dataSources>"));
            // In a reportFolder, path is required just as name is.
            Assert.Equal("Missing attribute 'path' for element 'reportFolder'.", e.Message);

            // An unknown name is refused only when the setting has no value to keep.
            e = Assert.Throws<NotImplementedException>(() => DataSources.LoadXml("<dataSources><server type='Cognos' name='x' dispatcher='d'><setting name='RSVP.CSV.OTHER' value=' '/></server></dataSources>"));
            Assert.Equal("Unexpected setting name 'RSVP.CSV.OTHER'.", e.Message);
            CognosServer cs = (CognosServer)DataSources.LoadXml("<dataSources><server type='Cognos' name='x' dispatcher='d'><setting name='RSVP.CSV.OTHER' value='v'/></server></dataSources>").Servers[0];
            // The unknown name is kept with its value as given.
            Assert.Equal("v", cs.Settings[0].Value);
        }

        [Fact]
        public void ToXml_WritesTypeAttributesOnlyAndReadsBack()
        {
            string xml = DataSources.LoadXml(Sample).ToXml();

            // The version is written back as 3, in double quotes.
            Assert.Contains("<dataSources ver=\"3\">", xml);
            // Servers are indented four spaces and name is their first attribute.
            Assert.Contains("    <server name=\"Alpha\"", xml);
            Assert.Contains("type=\"MicroStrategy\"", xml);
            Assert.Contains("type=\"Cognos\"", xml);
            // NoTypeAttributeXmlWriter drops the xsi:type attributes, so no xsi prefix or
            // namespace appears.
            Assert.DoesNotContain("xsi", xml);
            // A second read-and-write pass must give identical text, so output is stable.
            Assert.Equal(xml, DataSources.LoadXml(xml).ToXml());

            // A MicroStrategy server without a host reads in, is written with an empty host and
            // reads back the same.
            xml = DataSources.LoadXml("<dataSources><server type='MicroStrategy' name='Gamma'/></dataSources>").ToXml();
            // A missing host is written as an empty attribute, and that empty value reads back the
            // same way.
            Assert.Contains("host=\"\"", xml);
            Assert.Equal(xml, DataSources.LoadXml(xml).ToXml());
        }

        [Fact]
        public void Copy_SharesNothingAndSortOrdersTheCopy()
        {
            DataSources ds = DataSources.LoadXml(Sample);
            string before = ds.ToXml();

            // Each change below is made to the copy at a different depth: server, setting,
            // database, connection, folder and a subclass field.
            DataSources copy = ds.Copy();
            CognosServer cs = (CognosServer)copy.Servers[1];
            cs.Name = "A";
            cs.Settings[1].Value = "TAB";
            CognosDatabase sales = (CognosDatabase)cs.Databases[1];
            sales.Name = "Accounts";
            sales.DataSourceConnections[1].Path = "/ds/0";
            sales.ReportFolders[1].Name = "schema0";
            ((MicroStrategyDatabase)copy.Servers[0].Databases[0]).Project = "Other";
            // Sort runs on the copy after the renames, so "A" now sorts ahead of "Alpha".
            copy.Sort();

            // The source still writes the same text, so Copy cloned every level.
            Assert.Equal(before, ds.ToXml());
            Assert.Equal(new[] { "A", "Alpha" }, copy.Servers.ConvertAll(s => s.Name));
            Assert.Equal(new[] { "Accounts", "Finance" }, cs.Databases.ConvertAll(d => d.Name));
            // "/ds/0" sorts before "/ds/a", so the renamed connection moves to the front.
            Assert.Equal(new[] { "/ds/0", "/ds/a" }, sales.DataSourceConnections.ConvertAll(c => c.Path));
            Assert.Equal(new[] { "schema0", "schema1" }, sales.ReportFolders.ConvertAll(f => f.Name));
            // The renamed Cognos server is now first, and its second setting is still the
            // delimiter that was changed to TAB.
            Assert.Equal("TAB", ((CognosServer)copy.Servers[0]).Settings[1].Value);
        }
    }
}
