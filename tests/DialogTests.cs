/*
 * Drives the dialogs through their controls. Ui.Answer queues steps for the modal forms that a
 * click will open, because ShowDialog blocks until they close. The tests cover adding, configuring
 * and deleting servers, reading the chosen type, and writing back or refusing the server edited in
 * each server dialog.
 */
using System.Linq;
using System.Windows.Forms;
using Quatevex.ODBC.Cognos;
using Quatevex.ODBC.MicroStrategy;
using Xunit;

namespace Quatevex.ODBC.Tests
{
    public class DialogTests
    {
        [Fact]
        public void ServerListDialog_NewAddsTheServerOfTheChosenType()
        {
            DataSources ds = DataSources.LoadXml(DataSourcesTests.Sample);
            using (ServerListDialog dialog = new ServerListDialog(ds))
            {
                dialog.Show();
                // The steps are queued before the click: the first answers the type dialog, and
                // the second answers the server dialog that opens after it.
                Ui.Answer(
                    type => { Ui.Find<ComboBox>(type, "TypeComboBox").SelectedItem = "MicroStrategy"; Ui.Click(type, "MyOKButton"); },
                    server => { Ui.Find<TextBox>(server, "serverNameTextBox").Text = "Beta"; Ui.Click(server, "myOKButton"); });
                Ui.Click(dialog, "NewButton");

                // The new server is appended, not sorted into place, so Beta follows Zeta.
                Assert.Equal(new[] { "Alpha", "Zeta", "Beta" }, ds.Servers.ConvertAll(s => s.Name));
                Assert.IsType<MicroStrategyServer>(ds.Servers[2]);
                // Each row shows the server name and then its type.
                ListViewItem row = Ui.Find<ListView>(dialog, "ServerListView").Items[2];
                Assert.Equal("Beta", row.SubItems[0].Text);
                Assert.Equal("MicroStrategy", row.SubItems[1].Text);

                Ui.Click(dialog, "MyOKButton");
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
        }

        [Fact]
        public void ServerListDialog_ConfigureReplacesTheServerOnOKOnly()
        {
            DataSources ds = DataSources.LoadXml(DataSourcesTests.Sample);
            Server alpha = ds.Servers[0];
            using (ServerListDialog dialog = new ServerListDialog(ds))
            {
                dialog.Show();
                ListView rows = Ui.Find<ListView>(dialog, "ServerListView");
                // Selecting a row chooses the server that Configure works on.
                rows.Items[0].Selected = true;

                Ui.Answer(server => { Ui.Find<TextBox>(server, "serverNameTextBox").Text = "Gamma"; Ui.Click(server, "myCancelButton"); });
                Ui.Click(dialog, "ConfigureButton");
                // Cancel leaves the very same object in the list, unchanged.
                Assert.Same(alpha, ds.Servers[0]);
                Assert.Equal("Alpha", alpha.Name);

                Ui.Answer(server => { Ui.Find<TextBox>(server, "serverNameTextBox").Text = "Gamma"; Ui.Click(server, "myOKButton"); });
                Ui.Click(dialog, "ConfigureButton");
                Assert.Equal(new[] { "Gamma", "Zeta" }, ds.Servers.ConvertAll(s => s.Name));
                // OK puts a new object in place of the old one, so the edit was made on a copy and
                // the original keeps its name.
                Assert.NotSame(alpha, ds.Servers[0]);
                Assert.Equal("Alpha", alpha.Name);
                // The row text follows the replacement.
                Assert.Equal("Gamma", rows.Items[0].Text);
            }
        }

        [Fact]
        public void ServerListDialog_DeleteRemovesTheSelectedServerAndItsRow()
        {
            DataSources ds = DataSources.LoadXml(DataSourcesTests.Sample);
            using (ServerListDialog dialog = new ServerListDialog(ds))
            {
                dialog.Show();
                ListView rows = Ui.Find<ListView>(dialog, "ServerListView");
                Button configure = Ui.Find<Button>(dialog, "ConfigureButton");
                Button delete = Ui.Find<Button>(dialog, "DeleteButton");
                // Without a selection neither button can be used.
                Assert.False(configure.Enabled || delete.Enabled);

                rows.Items[0].Selected = true;
                Assert.True(configure.Enabled && delete.Enabled);
                // PerformClick is called on the button directly, and it opens no modal form, so no
                // Ui.Answer step is needed.
                delete.PerformClick();

                Assert.Equal("Zeta", ds.Servers.Single().Name);
                Assert.Equal("Zeta", rows.Items.Cast<ListViewItem>().Single().Text);
                // Once the row is gone there is no selection, so both buttons are disabled again.
                Assert.False(configure.Enabled || delete.Enabled);

                Ui.Click(dialog, "MyCancelButton");
                Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
            }
        }

        [Fact]
        public void ServerTypeDialog_GivesTheChosenType()
        {
            using (ServerTypeDialog dialog = new ServerTypeDialog())
            {
                dialog.Show();
                // The constructor preselects the first entry.
                Assert.Equal("Cognos", dialog.GetServerType());
                Ui.Find<ComboBox>(dialog, "TypeComboBox").SelectedIndex = 1;
                Assert.Equal("MicroStrategy", dialog.GetServerType());
            }
        }

        [Fact]
        public void CognosServerDialog_OKWritesTheServerAndItsSettings()
        {
            CognosServer server = (CognosServer)DataSources.LoadXml(DataSourcesTests.Sample).Servers[1];
            using (CognosServerDialog dialog = new CognosServerDialog(server))
            {
                dialog.Show();
                // The text box shows the delimiter setting loaded from the sample.
                TextBox delimiter = Ui.Find<TextBox>(dialog, "CSV_DELIMITER_TextBox");
                Assert.Equal("COMMA", delimiter.Text);
                delimiter.Text = "TAB";
                // The name is given with spaces around it to show that OK trims it.
                Ui.Find<TextBox>(dialog, "serverNameTextBox").Text = " Omega ";
                Ui.Find<ListView>(dialog, "dispatcherListView").Items.RemoveAt(0);
                Ui.Find<ListView>(dialog, "namespaceListView").Items.Insert(0, "LDAP");
                Ui.Find<RadioButton>(dialog, "lcLinkColumnRadio").Checked = true;
                Ui.Find<CheckBox>(dialog, "pcLongNameCheck").Checked = true;
                Ui.Find<CheckBox>(dialog, "tm1NameListCheck").Checked = true;
                Ui.Find<TextBox>(dialog, "tm1NameListText").Text = " Year,Month ";
                Ui.Click(dialog, "myOKButton");
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }

            Assert.Equal("Omega", server.Name);
            // Removing the first dispatcher row leaves only the second address.
            Assert.Equal("http://b:9300/p2pd", server.Dispatchers);
            Assert.Equal("LDAP", server.Namespaces);
            // Choosing this radio button sets the link column name to "_LINK_COLUMN_".
            Assert.Equal("_LINK_COLUMN_", server.LinkColumnName);
            // The sample has two settings, but OK writes a full set of 18, filling in the ones not
            // given.
            Assert.Equal(18, server.Settings.Count);
            Assert.Equal("TAB", server.Settings.Single(s => s.Name == Setting.CSV_DELIMITER).Value);
            // An encoding the sample never set comes back as "UTF-16LE".
            Assert.Equal("UTF-16LE", server.Settings.Single(s => s.Name == Setting.CSV_ENCODING).Value);
            Assert.Equal("true", server.Settings.Single(s => s.Name == Setting.PC_LONG_NAME).Value);
            // Checking the long-name box sets only that setting, and the short-name setting stays
            // "false".
            Assert.Equal("false", server.Settings.Single(s => s.Name == Setting.PC_SHORT_NAME).Value);
            // The list text is trimmed like the name.
            Assert.Equal("Year,Month", server.Settings.Single(s => s.Name == Setting.TM_NAME_LIST).Value);
        }

        [Fact]
        public void CognosServerDialog_OKRefusesABlankNameNoDispatcherAndADatabaseWithoutPackage()
        {
            // A new server has no dispatchers, so the second OK below fails for that reason alone.
            CognosServer server = new CognosServer { Name = "Omega" };
            using (CognosServerDialog dialog = new CognosServerDialog(server))
            {
                dialog.Show();
                TextBox name = Ui.Find<TextBox>(dialog, "serverNameTextBox");
                name.Text = " ";
                // Each refused OK shows a message box, and this step closes it.
                Ui.Answer(message => message.Close());
                Ui.Click(dialog, "myOKButton");
                // The result stays None and the name is not written, so the dialog writes nothing
                // until every check passes.
                Assert.Equal(DialogResult.None, dialog.DialogResult);
                Assert.Equal("Omega", server.Name);

                name.Text = "Omega";
                Ui.Answer(message => message.Close());
                Ui.Click(dialog, "myOKButton");
                Assert.Equal(DialogResult.None, dialog.DialogResult);
                // The refusal came before Dispatchers was set, so it is still null.
                Assert.Null(server.Dispatchers);

                Ui.Find<ListView>(dialog, "dispatcherListView").Items.Insert(0, "http://a:9300/p2pd");
                // The database is added straight to the server without a package, and the dialog
                // checks it on OK.
                server.Databases.Add(new CognosDatabase { Name = "Sales" });
                Ui.Answer(message => message.Close());
                Ui.Click(dialog, "myOKButton");
                Assert.Equal(DialogResult.None, dialog.DialogResult);
                // The form stays open after all three refusals.
                Assert.True(dialog.Visible);
            }
        }

        [Fact]
        public void MicroStrategyServerDialog_GridsAddDatabasesAndFoldersAndOKWritesTheServer()
        {
            MicroStrategyServer server = new MicroStrategyServer();
            using (MicroStrategyServerDialog dialog = new MicroStrategyServerDialog(server))
            {
                dialog.Show();
                Ui.Find<TextBox>(dialog, "serverNameTextBox").Text = "Beta";
                Ui.Find<ListView>(dialog, "hostListView").Items.Insert(0, "h1:34952");
                Ui.Find<ListView>(dialog, "loginModesListView").Items.Insert(0, "LDAP");
                // Switches to the second tab, which holds the two grids.
                Ui.Find<TabControl>(dialog, "tabControl").SelectedIndex = 1;
                DataGridView databases = Ui.Find<DataGridView>(dialog, "databaseGridView");
                // Ui.Type goes through the grid's edit cycle, so the dialog's cell events run.
                Ui.Type(databases, 0, 0, "Tutorial");
                // A row holding only a name has not yet become a database on the server.
                Assert.Empty(server.Databases);
                Ui.Type(databases, 0, 1, "MicroStrategy Tutorial");
                // This grid gets the folders of the database row typed above.
                DataGridView folders = Ui.Find<DataGridView>(dialog, "reportFolderGridView");
                Ui.Type(folders, 0, 0, "s");
                Ui.Type(folders, 0, 1, "\\Public Objects");
                Ui.Click(dialog, "myOKButton");
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }

            Assert.Equal("Beta", server.Name);
            Assert.Equal("h1:34952", server.Hosts);
            Assert.Equal("LDAP", server.LoginModes);
            MicroStrategyDatabase database = (MicroStrategyDatabase)server.Databases.Single();
            Assert.Equal("Tutorial", database.Name);
            Assert.Equal("MicroStrategy Tutorial", database.Project);
            ReportFolder folder = database.ReportFolders.Single();
            Assert.Equal("s", folder.Name);
            Assert.Equal("\\Public Objects", folder.Path);
            // No value was typed for subfolders, so the ReportFolder default of "false" is
            // written.
            Assert.Equal("false", folder.IncludeSubFolders);
        }
    }
}
