/*
 * Edits a MicroStrategyServer in place. The constructor copies the server's fields into the Server
 * page and lists its databases in the upper grid. Entering a database row fills the lower grid
 * with that database's report folders. The cell-change handlers write edits straight into
 * server.Databases and into the selected database's ReportFolders, matching grid row i to list
 * entry i. The OK handler copies the Server page back into server and sets DialogResult.
 */
using System;
using System.Windows.Forms;

namespace Quatevex.ODBC.MicroStrategy
{
    public partial class MicroStrategyServerDialog : System.Windows.Forms.Form
    {
        internal MicroStrategyServer server;
        /// <summary>
        /// The database whose folders the lower grid shows. It is set by DatabaseGridView_CellEnter
        /// or when a new database row is completed, and both cell-change handlers write through it.
        /// </summary>
        MicroStrategyDatabase database;

        public MicroStrategyServerDialog(MicroStrategyServer server)
        {
            try
            {
                this.server = server;
                InitializeComponent();

                serverNameTextBox.Text = this.server.Name;
                autoReconnectCheckBox.Checked = "true".Equals(this.server.AutoReconnect, StringComparison.CurrentCultureIgnoreCase);
                DataSources.CsvToListViewItems(this.server.Hosts, hostListView, true);
                DataSources.CsvToListViewItems(this.server.LoginModes, loginModesListView, true);
                // Each radio is checked only on a case-insensitive match, so any other stored name
                // leaves both radios unchecked.
                lcAaaLinkRadio.Checked = this.server.LinkColumnName.Equals("AAA_LINK", StringComparison.CurrentCultureIgnoreCase);
                lcLinkColumnRadio.Checked = this.server.LinkColumnName.Equals("_LINK_COLUMN_", StringComparison.CurrentCultureIgnoreCase);

                // Rows are added in list order, so grid row i stands for server.Databases[i]. The
                // cell handlers rely on this index match.
                foreach (Database database in this.server.Databases)
                {
                    databaseGridView.Rows.Add(database.Name, ((MicroStrategyDatabase)database).Project);
                }
            }
            finally
            {
                // The handlers are attached only after the grid is filled, so the Rows.Add calls
                // above do not run the write-back code. Because this is in the finally block, they
                // are attached even if filling throws.
                databaseGridView.CellValueChanged += DatabaseGridView_CellValueChanged;
                reportFolderGridView.CellValueChanged += ReportFolderGridView_CellValueChanged;
                databaseGridView.CellEnter += DatabaseGridView_CellEnter;
            }
        }

        /// <summary>
        /// Starts label editing on the selected item. With MultiSelect off, there is at most one
        /// selected item.
        /// </summary>
        void ListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ListView lv = (ListView)sender;
            if (lv.SelectedItems.Count > 0)
                lv.SelectedItems[0].BeginEdit();
        }

        /// <summary>
        /// Both list views treat their last item as an entry row. e.Label is null when an edit ends
        /// with no change, and nothing happens then. For example, with items a and &lt;new&gt;,
        /// renaming &lt;new&gt; (index 1) to b keeps b and appends a fresh &lt;new&gt;, while
        /// clearing it cancels the edit. Clearing any earlier item removes that item. The trimmed
        /// text only decides whether the label is blank; a non-blank edit keeps the text as typed.
        /// </summary>
        void ListView_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            ListView lv = (ListView)sender;
            if (e.Label != null)
            {
                String label = e.Label.Trim();
                if (e.Item == lv.Items.Count - 1)
                {
                    if (label.Length == 0)
                    {
                        e.CancelEdit = true;
                    }
                    else
                    {
                        lv.Items.Add(new ListViewItem("<new>"));
                    }
                }
                else
                {
                    if (label.Length == 0)
                    {
                        lv.Items.RemoveAt(e.Item);
                        e.CancelEdit = true;
                    }
                }
            }
        }

        /// <summary>
        /// A blank or whitespace-only name shows a message and moves focus back into the box.
        /// </summary>
        void ServerNameTextBox_Leave(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (String.IsNullOrWhiteSpace(tb.Text))
            {
                MessageBox.Show("Please enter a valid server name.");
                tb.Focus();
            }
        }

        void DatabaseGridView_CellEnter(object sender, EventArgs e)
        {
            // The folder handler is detached while the grid is rebuilt, so Rows.Clear and Rows.Add
            // do not write back into the database being loaded. The finally block reattaches it.
            reportFolderGridView.CellValueChanged -= ReportFolderGridView_CellValueChanged;
            try
            {
                int index = databaseGridView.CurrentCell.RowIndex;

                // A row at or past the list count has no database yet, for example the grid's new
                // row, so the folder grid is emptied and disabled.
                if (index < server.Databases.Count)
                {
                    database = (MicroStrategyDatabase)server.Databases[index];

                    reportFolderGridView.Enabled = true;
                    reportFolderGridView.Rows.Clear();

                    foreach (ReportFolder reportFolder in database.ReportFolders)
                    {
                        // IncludeSubFolders is stored as a string, and only the exact,
                        // case-sensitive value "true" checks the box.
                        reportFolderGridView.Rows.Add(reportFolder.Name, reportFolder.Path, reportFolder.IncludeSubFolders.Equals("true"));
                    }
                }
                else
                {
                    reportFolderGridView.Rows.Clear();
                    reportFolderGridView.Enabled = false;
                }
            }
            finally
            {
                reportFolderGridView.CellValueChanged += ReportFolderGridView_CellValueChanged;
            }
        }

        void DatabaseGridView_CellValueChanged(object sender, EventArgs e)
        {
            if (databaseGridView.CurrentCell != null)
            {
                int index = databaseGridView.CurrentCell.RowIndex;
                string name = (string)databaseGridView.Rows[index].Cells[0].Value;
                string project = (string)databaseGridView.Rows[index].Cells[1].Value;

                // A row past the list becomes a new MicroStrategyDatabase only once both cells are
                // non-blank. For example, with two databases, typing a name in row index 2 adds
                // nothing until a project is also entered.
                if (index >= server.Databases.Count)
                {
                    if (!String.IsNullOrWhiteSpace(name) && !String.IsNullOrWhiteSpace(project))
                    {
                        database = new MicroStrategyDatabase { Name = name, Project = project };
                        server.Databases.Add(database);
                        reportFolderGridView.Enabled = true;
                    }
                }
                else
                {
                    // For an existing row, a single blank cell shows an error and leaves the
                    // database unchanged. When both cells are filled, or both are blank, the
                    // values are copied.
                    if (String.IsNullOrWhiteSpace(name) && !String.IsNullOrWhiteSpace(project))
                    {
                        MessageBox.Show("Please enter a valid database name in row " + (index + 1) + ".", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    else if (!String.IsNullOrWhiteSpace(name) && String.IsNullOrWhiteSpace(project))
                    {
                        MessageBox.Show("Please enter a valid project name in row " + (index + 1) + ".", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // The write goes to the database field, which CellEnter set to this row's
                    // database when the cell was entered.
                    database.Name = name;
                    database.Project = project;
                }
            }
        }

        void ReportFolderGridView_CellValueChanged(object sender, EventArgs e)
        {
            if (reportFolderGridView.CurrentCell != null)
            {
                int index = reportFolderGridView.CurrentCell.RowIndex;

                string name = (string)reportFolderGridView.Rows[index].Cells[0].Value;
                string path = (string)reportFolderGridView.Rows[index].Cells[1].Value;
                // EditedFormattedValue gives the checkbox's current state, including an
                // uncommitted click, as the same "true"/"false" strings that CellEnter compares
                // against.
                string includeSubFolders = (bool)((DataGridViewCheckBoxCell)reportFolderGridView.Rows[index].Cells[2]).EditedFormattedValue ? "true" : "false";

                // As with databases, a row past the list becomes a new ReportFolder only once the
                // name and path are both non-blank. An existing row with exactly one blank cell is
                // rejected with a message.
                if (index >= database.ReportFolders.Count)
                {
                    if (!String.IsNullOrWhiteSpace(name) && !String.IsNullOrWhiteSpace(path))
                    {
                        database.ReportFolders.Add(new ReportFolder() { Name = name, Path = path, IncludeSubFolders = includeSubFolders });
                    }
                }
                else
                {
                    if (String.IsNullOrWhiteSpace(name) && !String.IsNullOrWhiteSpace(path))
                    {
                        MessageBox.Show("Please enter a valid schema name in row " + (index + 1) + ".", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    else if (!String.IsNullOrWhiteSpace(name) && String.IsNullOrWhiteSpace(path))
                    {
                        MessageBox.Show("Please enter a valid report folder path in row " + (index + 1) + ".", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    database.ReportFolders[index].Name = name;
                    database.ReportFolders[index].Path = path;
                    database.ReportFolders[index].IncludeSubFolders = includeSubFolders;
                }
            }
        }

        /// <summary>
        /// A blank name returns without setting DialogResult, so the form stays open. Database and
        /// folder edits are already in server through the cell handlers, so only Server page values
        /// are copied here.
        /// </summary>
        void MyOKButton_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrWhiteSpace(serverNameTextBox.Text))
            {
                MessageBox.Show("Please enter a valid server name.");
                return;
            }
            server.Name = serverNameTextBox.Text.Trim();
            // Stored as the string that the constructor compares case-insensitively with "true".
            server.AutoReconnect = autoReconnectCheckBox.Checked ? "true" : "false";
            server.Hosts = DataSources.ListViewItemsToCsv(hostListView);
            server.LoginModes = DataSources.ListViewItemsToCsv(loginModesListView);
            // If neither radio is checked, LinkColumnName keeps its previous value.
            if (lcAaaLinkRadio.Checked == true)
                server.LinkColumnName = "AAA_LINK";
            else if (lcLinkColumnRadio.Checked == true)
                server.LinkColumnName = "_LINK_COLUMN_";
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Only DialogResult is set here. Changes that the cell handlers already wrote into
        /// server.Databases remain in place.
        /// </summary>
        void MyCancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
