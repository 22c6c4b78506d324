/*
 * Edits one CognosServer object through a modal form with three tabs. The constructor copies the
 * server's name, dispatcher and namespace lists, link-column choice and named settings into the
 * controls, and the OK handler validates them and writes them back. Database entries are handled
 * differently: the database list mirrors server.Databases by index, with a trailing "<new>" row,
 * and edits to it change server.Databases at once, whatever the dialog result. The selected entry
 * is held in the database field. The Leave handlers of the package box and the two grids write
 * into it, and they are detached while a selection change refills those controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Quatevex.ODBC.Cognos
{
	public class CognosServerDialog : System.Windows.Forms.Form
	{

        /// <summary>
        /// The object being edited. The database handlers change its Databases list directly, while
        /// the other fields are written only in the OK handler.
        /// </summary>
        internal CognosServer server;
        /// <summary>
        /// The CognosDatabase at the selected row of the database list, or null. It is set by a
        /// selection change or by naming the "&lt;new&gt;" row, and cleared when a row is renamed
        /// to blank.
        /// </summary>
        private CognosDatabase database;

        /// <summary>
        /// Disposes the designer components only on an explicit Dispose, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private TabControl tabControl;
        private TabPage serverPage;
        private TabPage advancedPage;
        private TabPage databasePage;
        private TextBox serverNameTextBox;
        private Label serverNameLabel;
        private Button myOKButton;
        private ListView dispatcherListView;
        private ListView namespaceListView;
        private Label namespaceLabel;
        private GroupBox csvSettingsGroupBox;
        private CheckBox autoReconnectCheckBox;
        private LinkLabel csvHelpLinkLabel;
        private TextBox CSV_TERMINATOR_TextBox;
        private Label CSV_TERMINATOR_Label;
        private TextBox CSV_QUALIFIER_TextBox;
        private Label CSV_QUALIFIER_Label;
        private TextBox CSV_DELIMITER_TextBox;
        private Label CSV_DELIMITER_Label;
        private TextBox CSV_ENCODING_TextBox;
        private Label CSV_ENCODING_Label;
        private Label databaseNameLabel;
        private ColumnHeader dispatcherUrlColumnHeader;
        private Label dispatcherLabel;
        private ColumnHeader namespaceColumnHeader;
        private ListView databaseNameListView;
        private ColumnHeader databaseNameColumnHeader;
        private Label packageSearchPathLabel;
        private TextBox packageSearchPathTextBox;
        private Label dsConnSearchPathLabel;
        private Button myCancelButton;
        private DataGridView dsConnGridView;
        private Label rportFolderLabel;
        private DataGridView reportFolderGridView;
        private TextBox authenClassBox;
        private Label authClassLabel;
        private GroupBox groupBox2;
        private CheckBox dcMemberDescCheck;
        private CheckBox dcKeyCheck;
        private GroupBox groupBox1;
        private CheckBox tm1NameListCheck;
        private CheckBox tm1RootLevelCheck;
        private CheckBox tm1NameCheck;
        private GroupBox pcAttributesGroupBox;
        private CheckBox pcMemberDescCheck;
        private CheckBox pcShortNameCheck;
        private CheckBox pcLongNameCheck;
        private CheckBox pcCategoryCodeCheck;
        private DataGridViewTextBoxColumn dsConnSearchPath;
        private DataGridViewTextBoxColumn fdlNameColumn;
        private DataGridViewTextBoxColumn fdlSearchPahtColumn;
        private DataGridViewCheckBoxColumn fdlSubFolders;
        private Label linkColumnLbl;
        private RadioButton lcAaaLinkRadio;
        private RadioButton lcLinkColumnRadio;
        private LinkLabel namedLevelHelpLinkLabel;
        private CheckBox tm1SupportUnnamedLevelsCheckBox;
        private TextBox tm1RegexListText;
        private CheckBox tm1RegexListCheck;
        private TextBox tm1NameListText;
        private CheckBox dcRootLevelCheck;
        private CheckBox pcRootLevelCheck;
        private CheckBox tm1LeafLevelCheck;

        /// <summary>
        /// InitializeComponent has to run first because every later line writes into controls it
        /// creates. The add, edit and delete handlers treat the last row of each list view as the
        /// placeholder, so that row has to stay last.
        /// </summary>
        public CognosServerDialog(CognosServer server)
		{
			this.server = server;
			InitializeComponent();
			this.serverNameTextBox.Text = this.server.Name;
			DataSources.CsvToListViewItems(this.server.Dispatchers, dispatcherListView, true);
			DataSources.CsvToListViewItems(this.server.Namespaces, namespaceListView, true);
			// AutoReconnect is kept as a string. Only a case-insensitive "true" checks the box.
			this.autoReconnectCheckBox.Checked = this.server.AutoReconnect.Equals("true", StringComparison.CurrentCultureIgnoreCase);
            this.authenClassBox.Text = this.server.AuthenClass;
            // If LinkColumnName matches neither value, both radios stay unchecked, and the OK
            // handler then leaves LinkColumnName unchanged.
            this.lcAaaLinkRadio.Checked = this.server.LinkColumnName.Equals("AAA_LINK", StringComparison.CurrentCultureIgnoreCase);
            this.lcLinkColumnRadio.Checked = this.server.LinkColumnName.Equals("_LINK_COLUMN_", StringComparison.CurrentCultureIgnoreCase);
            // Names are matched case-insensitively, and if a name repeats, the later value wins.
            // Names not matched here are lost on OK, which clears Settings and writes back only
            // the known ones. If a CSV setting is absent, its text box keeps its designer default,
            // and OK saves that default.
            foreach (Setting setting in this.server.Settings)
			{
				if ("RSVP.CSV.ENCODING".Equals(setting.Name, StringComparison.CurrentCultureIgnoreCase))
				{
					CSV_ENCODING_TextBox.Text = setting.Value;
				}
                else if ("RSVP.CSV.DELIMITER".Equals(setting.Name, StringComparison.CurrentCultureIgnoreCase))
				{
					CSV_DELIMITER_TextBox.Text = setting.Value;
				}
                else if ("RSVP.CSV.QUALIFIER".Equals(setting.Name, StringComparison.CurrentCultureIgnoreCase))
				{
					CSV_QUALIFIER_TextBox.Text = setting.Value;
				}
                else if ("RSVP.CSV.TERMINATOR"
                    .Equals(setting.Name, StringComparison.CurrentCultureIgnoreCase))
				{
					CSV_TERMINATOR_TextBox.Text = setting.Value;
				}
				else if ("DSC.PC.ROOT_LEVEL".Equals(setting.Name, StringComparison.CurrentCultureIgnoreCase))
				{
					pcRootLevelCheck.Checked = "true".Equals(setting.Value, StringComparison.CurrentCultureIgnoreCase);
				}
                else if ("DSC.PC.CATEGORY_CODE".Equals(setting.Name, StringComparison.CurrentCultureIgnoreCase))
				{
					pcCategoryCodeCheck.Checked = "true".Equals(setting.Value, StringComparison.CurrentCultureIgnoreCase);
				}
                else if ("DSC.PC.LONG_NAME".Equals(setting.Name, StringComparison.CurrentCultureIgnoreCase))
				{
					pcLongNameCheck.Checked = "true".Equals(setting.Value, StringComparison.CurrentCultureIgnoreCase);
				}
                else if ("DSC.PC.SHORT_NAME".Equals(setting.Name, StringComparison.CurrentCultureIgnoreCase))
				{
					pcShortNameCheck.Checked = "true".Equals(setting.Value, StringComparison.CurrentCultureIgnoreCase);
				}
                else if ("DSC.PC.MEMBER_DESCRIPTION".Equals(setting.Name, StringComparison.CurrentCultureIgnoreCase))
				{
					pcMemberDescCheck.Checked = "true".Equals(setting.Value, StringComparison.CurrentCultureIgnoreCase);
				}
                else if ("DSC.DC.ROOT_LEVEL".Equals(setting.Name, StringComparison.CurrentCultureIgnoreCase))
                {
                    dcRootLevelCheck.Checked = "true".Equals(setting.Value, StringComparison.CurrentCultureIgnoreCase);
                }
                else if ("DSC.DC.KEY".Equals(setting.Name, StringComparison.CurrentCultureIgnoreCase))
				{
					dcKeyCheck.Checked = "true".Equals(setting.Value, StringComparison.CurrentCultureIgnoreCase);
				}
                else if ("DSC.DC.MEMBER_DESCRIPTION".Equals(setting.Name, StringComparison.CurrentCultureIgnoreCase))
				{
					dcMemberDescCheck.Checked = "true".Equals(setting.Value, StringComparison.CurrentCultureIgnoreCase);
				}
                else if ("DSC.TM.ROOT_LEVEL".Equals(setting.Name, StringComparison.CurrentCultureIgnoreCase))
                {
                    tm1RootLevelCheck.Checked = "true".Equals(setting.Value, StringComparison.CurrentCultureIgnoreCase);
                }
                else if ("DSC.TM.LEAF_LEVEL".Equals(setting.Name, StringComparison.CurrentCultureIgnoreCase))
                {
                    tm1LeafLevelCheck.Checked = "true".Equals(setting.Value, StringComparison.CurrentCultureIgnoreCase);
                }
                else if ("DSC.TM.NAME".Equals(setting.Name, StringComparison.CurrentCultureIgnoreCase))
				{
					tm1NameCheck.Checked = "true".Equals(setting.Value, StringComparison.CurrentCultureIgnoreCase);
				}
                else if ("DSC.TM.NAME_LIST".Equals(setting.Name, StringComparison.CurrentCultureIgnoreCase))
                {
                    // A blank value leaves the list unchecked and disabled. For example, "  Region
                    // " gives a checked box and the text "Region".
                    bool tm1NameListIsEmpty = string.IsNullOrWhiteSpace(setting.Value);
                    this.tm1NameListCheck.Checked = ! tm1NameListIsEmpty;
                    this.tm1NameListText.Enabled = !tm1NameListIsEmpty;
                    this.tm1NameListText.Text = !tm1NameListIsEmpty ? setting.Value.Trim() : string.Empty;
                }
                else if ("DSC.TM.REGEX_LIST".Equals(setting.Name, StringComparison.CurrentCultureIgnoreCase))
                {
                    bool tm1RegexListIsEmpty = string.IsNullOrWhiteSpace(setting.Value);
                    this.tm1RegexListCheck.Checked = !tm1RegexListIsEmpty;
                    this.tm1RegexListText.Enabled = !tm1RegexListIsEmpty;
                    this.tm1RegexListText.Text = !tm1RegexListIsEmpty ? setting.Value.Trim() : string.Empty;
                }
                else if ("DSC.TM.SUPPORT_UNNAMED_LEVELS".Equals(setting.Name, StringComparison.CurrentCultureIgnoreCase))
                {
                    // The handler is detached for the assignment so that loading a stored "true"
                    // does not show the warning box, and it is attached again right after.
                    this.tm1SupportUnnamedLevelsCheckBox.CheckedChanged -= new System.EventHandler(this.tm1SupportUnnamedLevelsCheckBox_CheckedChanged);
                    this.tm1SupportUnnamedLevelsCheckBox.Checked = "true".Equals(setting.Value, StringComparison.CurrentCultureIgnoreCase);
                    this.tm1SupportUnnamedLevelsCheckBox.CheckedChanged += new System.EventHandler(this.tm1SupportUnnamedLevelsCheckBox_CheckedChanged);
                }
            }
			
			// The row order here must match server.Databases. The selection and delete handlers
			// map a row index straight to a list index.
			foreach (Database database in this.server.Databases)
			{
				databaseNameListView.Items.Add(new ListViewItem(database.Name));
			}
			
			// Placeholder row. Naming it creates a new database entry.
			databaseNameListView.Items.Add(new ListViewItem("<new>"));
		}

		/// <summary>
		/// Shared by all three list views. MultiSelect is off, so at most one row is selected, and
		/// that row enters label editing.
		/// </summary>
		private void ListView_MouseDoubleClick (object sender, System.Windows.Forms.MouseEventArgs e)
		{
			ListView listView = (ListView) sender;
			
			if (listView.SelectedItems.Count > 0)
			{
				listView.SelectedItems[0].BeginEdit();
			}
		}

        /// <summary>
        /// Used by the dispatcher and namespace lists. e.Label is null when the user cancels the
        /// edit, and then nothing changes.
        /// </summary>
        private void ListView_AfterLabelEdit(System.Object sender, System.Windows.Forms.LabelEditEventArgs e)
		{
            ListView listView = (ListView)sender;

            if (e.Label != null)
			{
				string trimmedLabel = e.Label.Trim();
				
				// Editing the placeholder: a blank name cancels the edit, so "<new>" stays. Any
				// other name replaces its text, and a fresh placeholder is appended. For example,
				// [a, <new>] with "b" typed into row 1 becomes [a, b, <new>].
				if (e.Item == listView.Items.Count - 1)
				{
					if (trimmedLabel.Length == 0)
					{
						e.CancelEdit = true;
					}
					else
					{
						listView.Items.Add(new ListViewItem("<new>"));
					}
				}
				else
				{
					// Blanking a real row deletes it. CancelEdit stops the now-removed item from
					// taking the empty label.
					if (trimmedLabel.Length == 0)
					{
						listView.Items.RemoveAt(e.Item);
						e.CancelEdit = true;
					}
				}
			}
		}

        /// <summary>
        /// Shows a message and refocuses the box. It does not stop the dialog from closing. That
        /// check is repeated in the OK handler.
        /// </summary>
        private void ServerNameTextBox_Leave(System.Object sender, System.EventArgs e)
		{
			if (string.IsNullOrWhiteSpace(((TextBox) sender).Text))
			{
				MessageBox.Show("Please enter a valid server name.");
				((TextBox) sender).Focus();
			}
		}

        /// <summary>
        /// Passes the help address to Process.Start.
        /// </summary>
        private void CsvHelpLinkLabel_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			ProcessStartInfo processStartInfo = new ProcessStartInfo("http://www.ibm.com/support/knowledgecenter/SSEP7J_10.1.0/com.ibm.swg.im.cognos.ug_cra.10.1.0.doc/ug_cra_id38250CSVPropertiesandValues.html");
			Process.Start(processStartInfo);
		}

        /// <summary>
        /// Follows the same placeholder rules as ListView_AfterLabelEdit, and also keeps
        /// server.Databases aligned row for row.
        /// </summary>
        private void DatabaseNameListView_AfterLabelEdit(System.Object sender, System.Windows.Forms.LabelEditEventArgs e)
		{
            ListView listView = (ListView)sender;

            if (e.Label != null)
			{	
				string trimmedLabel = e.Label.Trim();
				
				if (e.Item == listView.Items.Count - 1)
				{
					if (trimmedLabel.Length == 0)
					{
						e.CancelEdit = true;
					}
					else
					{
						listView.Items.Add(new ListViewItem("<new>"));
						
						// The placeholder was the last row, so appending to server.Databases puts
						// the new entry at the same index as the edited row. The name is stored
						// untrimmed, because only the blank check uses the trimmed label.
						database = new CognosDatabase();
						database.Name = e.Label;
						server.Databases.Add(database);
						
						// Clears and enables the detail controls for the new entry. Focusing the
						// package box means leaving it empty will show the missing-path message.
						packageSearchPathTextBox.Enabled = true;
						packageSearchPathTextBox.Text = string.Empty;
						packageSearchPathTextBox.Focus();

                        dsConnGridView.Rows.Clear();
                        dsConnGridView.Enabled = true;
                        
						reportFolderGridView.Rows.Clear();
						reportFolderGridView.Enabled = true;
					}
				}
				else
				{
					if (trimmedLabel.Length == 0)
					{
						listView.Items.RemoveAt(e.Item);
						// The same index is removed from both lists so that rows and entries stay
						// aligned.
						server.Databases.RemoveAt(e.Item);
						database = null;
						e.CancelEdit = true;
					}
					else
					{
						// Renames the entry in the database field, which is the selected row's
						// entry, since editing starts from the selected row.
						database.Name = e.Label;
					}
				}
			}
		}

        /// <summary>
        /// The three Leave handlers are detached while the controls are cleared and refilled, so
        /// none of these changes is written back into a database entry. The finally block attaches
        /// them again even if loading throws.
        /// </summary>
        private void DatabaseNameListView_ItemSelectionChanged(System.Object sender, System.Windows.Forms.ListViewItemSelectionChangedEventArgs e)
		{   
			try
			{
				packageSearchPathTextBox.Leave -= new EventHandler(PackageSearchPathTextBox_Leave);
				dsConnGridView.Leave -= new EventHandler(DSConnGridView_Leave);
                reportFolderGridView.Leave -= new EventHandler(FdlGridView_Leave);
				
                // Reads the list's current selection instead of the event item, because this event
                // fires both for rows being selected and for rows being deselected.
                ListView.SelectedIndexCollection selectedIndices = databaseNameListView.SelectedIndices;

                // Only a real row loads details. Selecting the placeholder, or having no
                // selection, empties and disables the detail controls.
                if (selectedIndices.Count > 0 && selectedIndices[0] < databaseNameListView.Items.Count - 1)
                {
                    database = (CognosDatabase) server.Databases[selectedIndices[0]];

                    packageSearchPathTextBox.Enabled = true;
                    packageSearchPathTextBox.Text = database.Package;

                    dsConnGridView.Enabled = true;
                    dsConnGridView.Rows.Clear();

                    foreach (DataSourceConnection dsConn in database.DataSourceConnections)
                    {
                        dsConnGridView.Rows.Add(new object[] { dsConn.Path });
                    }

                    reportFolderGridView.Enabled = true;
                    reportFolderGridView.Rows.Clear();

                    foreach (ReportFolder reportFolder in database.ReportFolders)
                    {
                        // IncludeSubFolders is a string. Only an exact, case-sensitive "true"
                        // checks the box, unlike the case-insensitive checks used for the
                        // settings.
                        reportFolderGridView.Rows.Add(new object[] { reportFolder.Name, reportFolder.Path,
						reportFolder.IncludeSubFolders.Equals("true")});
                    }
                }
				else
				{
					packageSearchPathTextBox.Enabled = false;
					packageSearchPathTextBox.Text = string.Empty;
                    
					dsConnGridView.Rows.Clear();
					dsConnGridView.Enabled = false;

					reportFolderGridView.Rows.Clear();
					reportFolderGridView.Enabled = false;
				}
			}
			finally
			{
				packageSearchPathTextBox.Leave += new EventHandler(PackageSearchPathTextBox_Leave);
				dsConnGridView.Leave += new EventHandler(DSConnGridView_Leave);
                reportFolderGridView.Leave += new EventHandler(FdlGridView_Leave);
			}
		}

		/// <summary>
		/// A blank path shows a message and refocuses the box without touching the entry. Otherwise
		/// the trimmed text replaces Package.
		/// </summary>
		private void PackageSearchPathTextBox_Leave(System.Object sender, System.EventArgs e)
		{
			TextBox textBox = (TextBox) sender;
			
			if (string.IsNullOrWhiteSpace(textBox.Text))
			{
				MessageBox.Show("Please enter a valid Cognos package search patch for this database.");
				textBox.Focus();
			}
			else
			{
				database.Package = textBox.Text.Trim();
			}
		}
		
		private void DSConnGridView_Leave(System.Object sender, System.EventArgs e)
		{
			DataGridView dsConnGridView = (DataGridView)sender;
			// Commits a pending cell edit, such as a path typed without Enter, so that the value
			// read below is current.
			dsConnGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
			// The entry's list is rebuilt from the whole grid on every Leave, so rows removed from
			// the grid disappear from the entry.
			database.DataSourceConnections.Clear();

			for (int i = 0; i < dsConnGridView.Rows.Count; i++)
			{
				DataGridViewRow dsConnRow = dsConnGridView.Rows[i];
				// The grid's new-row cell holds null. IsNullOrWhiteSpace treats that like a blank
				// path, and the row is skipped.
				string dsConnPath = (string) dsConnRow.Cells[0].Value;

				if (!string.IsNullOrWhiteSpace(dsConnPath))
				{
					database.DataSourceConnections.Add(new DataSourceConnection { Path = dsConnPath.Trim() });
				}
			}
		}

		private void FdlGridView_Leave(System.Object sender, System.EventArgs e)
		{
			DataGridView fdlGridView = (DataGridView) sender;
			fdlGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
			database.ReportFolders.Clear();
			
			for (int i = 0; i < fdlGridView.Rows.Count; i++)
			{
				DataGridViewRow fdlRow = fdlGridView.Rows[i];
				
				string FolderSchema = (string) fdlRow.Cells[0].Value;
				string FolderPath = (string) fdlRow.Cells[1].Value;
				
				// Rows with both cells blank, including the grid's new row, are skipped without a
				// message.
				if (!(string.IsNullOrWhiteSpace(FolderSchema) && string.IsNullOrWhiteSpace(FolderPath)))
				{
					if (string.IsNullOrWhiteSpace(FolderSchema))
					{
						MessageBox.Show("Please enter a valid schema name in line " + (i + 1));
						fdlGridView.Focus();
						return;
					}
					
					if (string.IsNullOrWhiteSpace(FolderPath))
					{
						MessageBox.Show("Please enter a valid report folder search path in line " + (i + 1));
						fdlGridView.Focus();
						return;
					}
					
					// Convert.ToBoolean(null) returns false, so an untouched checkbox cell is
					// saved as "false".
					database.ReportFolders.Add(new ReportFolder { Name = FolderSchema.Trim(), Path = FolderPath.Trim(), IncludeSubFolders = Convert.ToBoolean(fdlRow.Cells[2].Value) ? "true" : "false" });
				}
			}
		}
		
		/// <summary>
		/// DialogResult is set only at the end, so each failed check leaves the dialog open. Name,
		/// reconnect flag, authentication class and link column are written before the dispatcher
		/// check. Settings are rebuilt before the package check, so they stay written if a later
		/// check fails.
		/// </summary>
		private void MyOKButton_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrWhiteSpace(serverNameTextBox.Text))
			{
				MessageBox.Show("Please enter a valid connection name.");
				serverNameTextBox.Focus();
			}
			else
			{
				server.Name = serverNameTextBox.Text.Trim();
				server.AutoReconnect = autoReconnectCheckBox.Checked ? "true" : "false";
                // A blank box leaves the stored AuthenClass as it was; it does not clear it.
                if (!string.IsNullOrWhiteSpace(this.authenClassBox.Text))
                {
                    this.server.AuthenClass = this.authenClassBox.Text;
                }

                if (this.lcAaaLinkRadio.Checked)
                {
                    this.server.LinkColumnName = "AAA_LINK";
                } else if (this.lcLinkColumnRadio.Checked )
                {
                    this.server.LinkColumnName = "_LINK_COLUMN_";
                } 

                // The last row is always the placeholder, so fewer than two rows means no real
                // URL. For example, [<new>] alone has Count 1 and is rejected.
                if (dispatcherListView.Items.Count < 2)
				{
					MessageBox.Show("Please enter at least one valid dispatcher URL.");
					dispatcherListView.Focus();
				}
				else
				{
					server.Dispatchers = DataSources.ListViewItemsToCsv(dispatcherListView);
					// Namespaces may be empty. In that case an empty string is stored instead of
					// converting the list.
					server.Namespaces = namespaceListView.Items.Count < 2 ? "" : DataSources.ListViewItemsToCsv(namespaceListView);
					// CSV values are added only when non-blank. Every checkbox flag is always
					// written as "true" or "false", so the constructor finds each one again.
					server.Settings.Clear();
					
					if (!string.IsNullOrWhiteSpace(CSV_ENCODING_TextBox.Text))
					{
						server.Settings.Add(new Setting { Name = "RSVP.CSV.ENCODING", Value = CSV_ENCODING_TextBox.Text.Trim() });
					}

					if (!string.IsNullOrWhiteSpace(CSV_DELIMITER_TextBox.Text))
					{
						server.Settings.Add(new Setting { Name = "RSVP.CSV.DELIMITER", Value = CSV_DELIMITER_TextBox.Text.Trim() });
					}
					
					if (!string.IsNullOrWhiteSpace(CSV_QUALIFIER_TextBox.Text))
					{
						server.Settings.Add(new Setting { Name = "RSVP.CSV.QUALIFIER", Value = CSV_QUALIFIER_TextBox.Text.Trim() });
					}
					
					if (!string.IsNullOrWhiteSpace(CSV_TERMINATOR_TextBox.Text))
					{
						server.Settings.Add(new Setting { Name = "RSVP.CSV.TERMINATOR", Value = CSV_TERMINATOR_TextBox.Text.Trim() });
					}
					
					server.Settings.Add(new Setting { Name = "DSC.PC.ROOT_LEVEL", Value = pcRootLevelCheck.Checked ? "true" : "false" });
					server.Settings.Add(new Setting { Name = "DSC.PC.CATEGORY_CODE", Value = pcCategoryCodeCheck.Checked ? "true" : "false" });
					server.Settings.Add(new Setting { Name = "DSC.PC.LONG_NAME", Value = pcLongNameCheck.Checked ? "true" : "false" });
					server.Settings.Add(new Setting { Name = "DSC.PC.SHORT_NAME", Value = pcShortNameCheck.Checked ? "true" : "false" });
					server.Settings.Add(new Setting { Name = "DSC.PC.MEMBER_DESCRIPTION", Value = pcMemberDescCheck.Checked ? "true" : "false" });
					server.Settings.Add(new Setting { Name = "DSC.DC.ROOT_LEVEL", Value =  dcRootLevelCheck.Checked ? "true" : "false"});
					server.Settings.Add(new Setting { Name = "DSC.DC.KEY", Value = dcKeyCheck.Checked ? "true" : "false" });
					server.Settings.Add(new Setting { Name = "DSC.DC.MEMBER_DESCRIPTION", Value = dcMemberDescCheck.Checked ? "true" : "false" });
                    server.Settings.Add(new Setting { Name = "DSC.TM.ROOT_LEVEL", Value = tm1RootLevelCheck.Checked ? "true" : "false" });
                    server.Settings.Add(new Setting { Name = "DSC.TM.LEAF_LEVEL", Value = tm1LeafLevelCheck.Checked ? "true" : "false" });
					server.Settings.Add(new Setting { Name = "DSC.TM.NAME", Value = tm1NameCheck.Checked ? "true" : "false" });
                    // An unchecked list is saved as an empty string, which the constructor reads
                    // back as unchecked with empty text.
                    server.Settings.Add(new Setting { Name = "DSC.TM.NAME_LIST", Value = this.tm1NameListCheck.Checked ? this.tm1NameListText.Text.Trim() : string.Empty });
                    server.Settings.Add(new Setting { Name = "DSC.TM.REGEX_LIST", Value = this.tm1RegexListCheck.Checked ? this.tm1RegexListText.Text.Trim() : string.Empty });
                    server.Settings.Add(new Setting { Name = "DSC.TM.SUPPORT_UNNAMED_LEVELS", Value = this.tm1SupportUnnamedLevelsCheckBox.Checked ? "true" : "false" });
                    // Every entry, including ones added this session, must have a package path.
                    // The message names the first entry without one, and the dialog stays open.
                    foreach (CognosDatabase db in this.server.Databases)
					{

						if (string.IsNullOrWhiteSpace(db.Package))
						{
							MessageBox.Show(string.Format("Please enter Cognos package search path for database '{0}'.", db.Name));
							return;
						}						
					}
					
					DialogResult = System.Windows.Forms.DialogResult.OK;	
				}
			}
		}

        /// <summary>
        /// The designer also sets this button's DialogResult and makes it the form's CancelButton,
        /// so Esc closes the dialog the same way.
        /// </summary>
        private void MyCancelButton_Click(object sender, EventArgs e)
		{
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

		private void namedLevelHelpLinkLabel_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			ProcessStartInfo processStartInfo = new ProcessStartInfo("https://www.ibm.com/support/knowledgecenter/en/SS9RXT_10.2.2/com.ibm.swg.ba.cognos.tm1_dg_dvlpr.10.2.2.doc/c_tm1_namedlevels_n0274.html");
			Process.Start(processStartInfo);
		}

        /// <summary>
        /// Unchecking only disables the text and keeps it. OK saves an empty value for an unchecked
        /// list.
        /// </summary>
        private void tm1NameListCheck_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox) sender;
            this.tm1NameListText.Enabled = cb.Checked;
        }

        private void tm1RegexListCheck_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            this.tm1RegexListText.Enabled = cb.Checked;
        }

        /// <summary>
        /// Delete removes the selected row from the dispatcher or namespace list, except the
        /// placeholder, which is always kept.
        /// </summary>
        private void listView_KeyUp(object sender, KeyEventArgs e)
		{
            ListView listView = (ListView)sender;

            if (e.KeyData == Keys.Delete
                && listView.SelectedIndices.Count > 0
                && listView.SelectedIndices[0] != listView.Items.Count - 1)
			{
				listView.Items.RemoveAt(listView.SelectedIndices[0]);
			}
		}

        /// <summary>
        /// Removes the same index from server.Databases so rows and entries stay aligned. The
        /// placeholder row cannot be deleted.
        /// </summary>
        private void databaseNameListView_KeyUp(object sender, KeyEventArgs e)
		{
            ListView listView = (ListView)sender;

            if (e.KeyData == Keys.Delete && listView.SelectedIndices.Count > 0)
			{	
				int index = listView.SelectedIndices[0];

                if (index != listView.Items.Count - 1)
				{
					listView.Items.RemoveAt(index);
					server.Databases.RemoveAt(index);
				}
			}
		}

        /// <summary>
        /// Warns only when the box becomes checked. The constructor detaches this handler while
        /// loading the stored value.
        /// </summary>
        private void tm1SupportUnnamedLevelsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox) sender;
            if (cb.Checked)
            {
                MessageBox.Show(this, string.Format("Analytics Connector needs to query level names when a hierarchy levels are not named and \"{0}\" checked. As a result, connecting to Cognos and getting TM1 medatadata will take longer.", cb.Text), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Builds the three tab pages and wires the event handlers above. The dispatcher, namespace
        /// and database lists allow label editing with single selection. The CSV boxes start with
        /// "UTF-16LE", "TAB", "\"" and "LF", which stored settings overwrite. The package box and
        /// both TM1 list boxes start disabled, while the two grids start enabled. The OK and Cancel
        /// buttons become the form's AcceptButton and CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.serverPage = new System.Windows.Forms.TabPage();
            this.lcAaaLinkRadio = new System.Windows.Forms.RadioButton();
            this.lcLinkColumnRadio = new System.Windows.Forms.RadioButton();
            this.linkColumnLbl = new System.Windows.Forms.Label();
            this.authenClassBox = new System.Windows.Forms.TextBox();
            this.authClassLabel = new System.Windows.Forms.Label();
            this.serverNameTextBox = new System.Windows.Forms.TextBox();
            this.serverNameLabel = new System.Windows.Forms.Label();
            this.dispatcherListView = new System.Windows.Forms.ListView();
            this.dispatcherUrlColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.dispatcherLabel = new System.Windows.Forms.Label();
            this.namespaceLabel = new System.Windows.Forms.Label();
            this.namespaceListView = new System.Windows.Forms.ListView();
            this.namespaceColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.autoReconnectCheckBox = new System.Windows.Forms.CheckBox();
            this.advancedPage = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dcRootLevelCheck = new System.Windows.Forms.CheckBox();
            this.dcMemberDescCheck = new System.Windows.Forms.CheckBox();
            this.dcKeyCheck = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tm1LeafLevelCheck = new System.Windows.Forms.CheckBox();
            this.tm1RegexListText = new System.Windows.Forms.TextBox();
            this.tm1RegexListCheck = new System.Windows.Forms.CheckBox();
            this.tm1NameListText = new System.Windows.Forms.TextBox();
            this.namedLevelHelpLinkLabel = new System.Windows.Forms.LinkLabel();
            this.tm1NameListCheck = new System.Windows.Forms.CheckBox();
            this.tm1SupportUnnamedLevelsCheckBox = new System.Windows.Forms.CheckBox();
            this.tm1RootLevelCheck = new System.Windows.Forms.CheckBox();
            this.tm1NameCheck = new System.Windows.Forms.CheckBox();
            this.pcAttributesGroupBox = new System.Windows.Forms.GroupBox();
            this.pcRootLevelCheck = new System.Windows.Forms.CheckBox();
            this.pcMemberDescCheck = new System.Windows.Forms.CheckBox();
            this.pcShortNameCheck = new System.Windows.Forms.CheckBox();
            this.pcLongNameCheck = new System.Windows.Forms.CheckBox();
            this.pcCategoryCodeCheck = new System.Windows.Forms.CheckBox();
            this.csvSettingsGroupBox = new System.Windows.Forms.GroupBox();
            this.csvHelpLinkLabel = new System.Windows.Forms.LinkLabel();
            this.CSV_TERMINATOR_TextBox = new System.Windows.Forms.TextBox();
            this.CSV_TERMINATOR_Label = new System.Windows.Forms.Label();
            this.CSV_QUALIFIER_TextBox = new System.Windows.Forms.TextBox();
            this.CSV_QUALIFIER_Label = new System.Windows.Forms.Label();
            this.CSV_DELIMITER_TextBox = new System.Windows.Forms.TextBox();
            this.CSV_DELIMITER_Label = new System.Windows.Forms.Label();
            this.CSV_ENCODING_TextBox = new System.Windows.Forms.TextBox();
            this.CSV_ENCODING_Label = new System.Windows.Forms.Label();
            this.databasePage = new System.Windows.Forms.TabPage();
            this.rportFolderLabel = new System.Windows.Forms.Label();
            this.dsConnGridView = new System.Windows.Forms.DataGridView();
            this.dsConnSearchPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reportFolderGridView = new System.Windows.Forms.DataGridView();
            this.fdlNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fdlSearchPahtColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fdlSubFolders = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dsConnSearchPathLabel = new System.Windows.Forms.Label();
            this.packageSearchPathTextBox = new System.Windows.Forms.TextBox();
            this.packageSearchPathLabel = new System.Windows.Forms.Label();
            this.databaseNameListView = new System.Windows.Forms.ListView();
            this.databaseNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.databaseNameLabel = new System.Windows.Forms.Label();
            this.myOKButton = new System.Windows.Forms.Button();
            this.myCancelButton = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.serverPage.SuspendLayout();
            this.advancedPage.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pcAttributesGroupBox.SuspendLayout();
            this.csvSettingsGroupBox.SuspendLayout();
            this.databasePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsConnGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportFolderGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.serverPage);
            this.tabControl.Controls.Add(this.advancedPage);
            this.tabControl.Controls.Add(this.databasePage);
            this.tabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.Location = new System.Drawing.Point(2, 5);
            this.tabControl.Name = "tabControl";
            this.tabControl.Padding = new System.Drawing.Point(18, 3);
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(684, 472);
            this.tabControl.TabIndex = 0;
            // 
            // serverPage
            // 
            this.serverPage.Controls.Add(this.lcAaaLinkRadio);
            this.serverPage.Controls.Add(this.lcLinkColumnRadio);
            this.serverPage.Controls.Add(this.linkColumnLbl);
            this.serverPage.Controls.Add(this.authenClassBox);
            this.serverPage.Controls.Add(this.authClassLabel);
            this.serverPage.Controls.Add(this.serverNameTextBox);
            this.serverPage.Controls.Add(this.serverNameLabel);
            this.serverPage.Controls.Add(this.dispatcherListView);
            this.serverPage.Controls.Add(this.dispatcherLabel);
            this.serverPage.Controls.Add(this.namespaceLabel);
            this.serverPage.Controls.Add(this.namespaceListView);
            this.serverPage.Controls.Add(this.autoReconnectCheckBox);
            this.serverPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.serverPage.Location = new System.Drawing.Point(4, 22);
            this.serverPage.Name = "serverPage";
            this.serverPage.Padding = new System.Windows.Forms.Padding(3);
            this.serverPage.Size = new System.Drawing.Size(676, 446);
            this.serverPage.TabIndex = 0;
            this.serverPage.Text = "Server";
            this.serverPage.UseVisualStyleBackColor = true;
            // 
            // lcAaaLinkRadio
            // 
            this.lcAaaLinkRadio.AutoSize = true;
            this.lcAaaLinkRadio.Location = new System.Drawing.Point(258, 341);
            this.lcAaaLinkRadio.Name = "lcAaaLinkRadio";
            this.lcAaaLinkRadio.Size = new System.Drawing.Size(76, 17);
            this.lcAaaLinkRadio.TabIndex = 6;
            this.lcAaaLinkRadio.TabStop = true;
            this.lcAaaLinkRadio.Text = "AAA_LINK";
            this.lcAaaLinkRadio.UseVisualStyleBackColor = true;
            // 
            // lcLinkColumnRadio
            // 
            this.lcLinkColumnRadio.AutoSize = true;
            this.lcLinkColumnRadio.Location = new System.Drawing.Point(125, 343);
            this.lcLinkColumnRadio.Name = "lcLinkColumnRadio";
            this.lcLinkColumnRadio.Size = new System.Drawing.Size(113, 17);
            this.lcLinkColumnRadio.TabIndex = 5;
            this.lcLinkColumnRadio.TabStop = true;
            this.lcLinkColumnRadio.Text = "_LINK_COLUMN_";
            this.lcLinkColumnRadio.UseVisualStyleBackColor = true;
            // 
            // linkColumnLbl
            // 
            this.linkColumnLbl.AutoSize = true;
            this.linkColumnLbl.Location = new System.Drawing.Point(10, 345);
            this.linkColumnLbl.Name = "linkColumnLbl";
            this.linkColumnLbl.Size = new System.Drawing.Size(99, 13);
            this.linkColumnLbl.TabIndex = 12;
            this.linkColumnLbl.Text = "Link Column Name:";
            // 
            // authenClassBox
            // 
            this.authenClassBox.Location = new System.Drawing.Point(151, 292);
            this.authenClassBox.Name = "authenClassBox";
            this.authenClassBox.Size = new System.Drawing.Size(515, 20);
            this.authenClassBox.TabIndex = 4;
            // 
            // authClassLabel
            // 
            this.authClassLabel.AutoSize = true;
            this.authClassLabel.Location = new System.Drawing.Point(10, 295);
            this.authClassLabel.Name = "authClassLabel";
            this.authClassLabel.Size = new System.Drawing.Size(140, 13);
            this.authClassLabel.TabIndex = 10;
            this.authClassLabel.Text = "Authentication Class Name: ";
            // 
            // serverNameTextBox
            // 
            this.serverNameTextBox.Location = new System.Drawing.Point(99, 9);
            this.serverNameTextBox.Name = "serverNameTextBox";
            this.serverNameTextBox.Size = new System.Drawing.Size(567, 20);
            this.serverNameTextBox.TabIndex = 1;
            this.serverNameTextBox.Leave += new System.EventHandler(this.ServerNameTextBox_Leave);
            // 
            // serverNameLabel
            // 
            this.serverNameLabel.AutoSize = true;
            this.serverNameLabel.Location = new System.Drawing.Point(7, 12);
            this.serverNameLabel.Name = "serverNameLabel";
            this.serverNameLabel.Size = new System.Drawing.Size(75, 13);
            this.serverNameLabel.TabIndex = 0;
            this.serverNameLabel.Text = "Server Name: ";
            // 
            // dispatcherListView
            // 
            this.dispatcherListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.dispatcherUrlColumnHeader});
            this.dispatcherListView.FullRowSelect = true;
            this.dispatcherListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.dispatcherListView.LabelEdit = true;
            this.dispatcherListView.LabelWrap = false;
            this.dispatcherListView.Location = new System.Drawing.Point(99, 57);
            this.dispatcherListView.MultiSelect = false;
            this.dispatcherListView.Name = "dispatcherListView";
            this.dispatcherListView.Size = new System.Drawing.Size(567, 106);
            this.dispatcherListView.TabIndex = 2;
            this.dispatcherListView.TileSize = new System.Drawing.Size(168, 45);
            this.dispatcherListView.UseCompatibleStateImageBehavior = false;
            this.dispatcherListView.View = System.Windows.Forms.View.Details;
            this.dispatcherListView.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.ListView_AfterLabelEdit);
            this.dispatcherListView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listView_KeyUp);
            this.dispatcherListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ListView_MouseDoubleClick);
            // 
            // dispatcherUrlColumnHeader
            // 
            this.dispatcherUrlColumnHeader.Text = "Dispatcher URL";
            this.dispatcherUrlColumnHeader.Width = 410;
            // 
            // dispatcherLabel
            // 
            this.dispatcherLabel.AutoSize = true;
            this.dispatcherLabel.Location = new System.Drawing.Point(7, 57);
            this.dispatcherLabel.Name = "dispatcherLabel";
            this.dispatcherLabel.Size = new System.Drawing.Size(86, 13);
            this.dispatcherLabel.TabIndex = 2;
            this.dispatcherLabel.Text = "Dispatcher URL:";
            // 
            // namespaceLabel
            // 
            this.namespaceLabel.AutoSize = true;
            this.namespaceLabel.Location = new System.Drawing.Point(10, 193);
            this.namespaceLabel.Name = "namespaceLabel";
            this.namespaceLabel.Size = new System.Drawing.Size(84, 13);
            this.namespaceLabel.TabIndex = 5;
            this.namespaceLabel.Text = "Namespace ID: ";
            // 
            // namespaceListView
            // 
            this.namespaceListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.namespaceColumnHeader});
            this.namespaceListView.FullRowSelect = true;
            this.namespaceListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.namespaceListView.LabelEdit = true;
            this.namespaceListView.LabelWrap = false;
            this.namespaceListView.Location = new System.Drawing.Point(99, 193);
            this.namespaceListView.MultiSelect = false;
            this.namespaceListView.Name = "namespaceListView";
            this.namespaceListView.Size = new System.Drawing.Size(567, 70);
            this.namespaceListView.TabIndex = 3;
            this.namespaceListView.UseCompatibleStateImageBehavior = false;
            this.namespaceListView.View = System.Windows.Forms.View.Details;
            this.namespaceListView.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.ListView_AfterLabelEdit);
            this.namespaceListView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listView_KeyUp);
            this.namespaceListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ListView_MouseDoubleClick);
            // 
            // namespaceColumnHeader
            // 
            this.namespaceColumnHeader.Text = "Namespace ID";
            this.namespaceColumnHeader.Width = 410;
            // 
            // autoReconnectCheckBox
            // 
            this.autoReconnectCheckBox.AutoSize = true;
            this.autoReconnectCheckBox.Location = new System.Drawing.Point(13, 389);
            this.autoReconnectCheckBox.Name = "autoReconnectCheckBox";
            this.autoReconnectCheckBox.Size = new System.Drawing.Size(392, 17);
            this.autoReconnectCheckBox.TabIndex = 7;
            this.autoReconnectCheckBox.Text = "Automatically reconnect to Cognos server when it is disconnected by Cognos.";
            this.autoReconnectCheckBox.UseVisualStyleBackColor = true;
            // 
            // advancedPage
            // 
            this.advancedPage.Controls.Add(this.groupBox2);
            this.advancedPage.Controls.Add(this.groupBox1);
            this.advancedPage.Controls.Add(this.pcAttributesGroupBox);
            this.advancedPage.Controls.Add(this.csvSettingsGroupBox);
            this.advancedPage.Location = new System.Drawing.Point(4, 22);
            this.advancedPage.Name = "advancedPage";
            this.advancedPage.Padding = new System.Windows.Forms.Padding(3);
            this.advancedPage.Size = new System.Drawing.Size(676, 446);
            this.advancedPage.TabIndex = 1;
            this.advancedPage.Text = "Advanced";
            this.advancedPage.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dcRootLevelCheck);
            this.groupBox2.Controls.Add(this.dcMemberDescCheck);
            this.groupBox2.Controls.Add(this.dcKeyCheck);
            this.groupBox2.Location = new System.Drawing.Point(6, 335);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(325, 92);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Dynamic Cube Options";
            // 
            // dcRootLevelCheck
            // 
            this.dcRootLevelCheck.AutoSize = true;
            this.dcRootLevelCheck.Location = new System.Drawing.Point(9, 19);
            this.dcRootLevelCheck.Name = "dcRootLevelCheck";
            this.dcRootLevelCheck.Size = new System.Drawing.Size(99, 17);
            this.dcRootLevelCheck.TabIndex = 15;
            this.dcRootLevelCheck.Text = "Show root level";
            this.dcRootLevelCheck.UseVisualStyleBackColor = true;
            // 
            // dcMemberDescCheck
            // 
            this.dcMemberDescCheck.AutoSize = true;
            this.dcMemberDescCheck.Location = new System.Drawing.Point(9, 65);
            this.dcMemberDescCheck.Name = "dcMemberDescCheck";
            this.dcMemberDescCheck.Size = new System.Drawing.Size(147, 17);
            this.dcMemberDescCheck.TabIndex = 12;
            this.dcMemberDescCheck.Text = "Show member description";
            this.dcMemberDescCheck.UseVisualStyleBackColor = true;
            // 
            // dcKeyCheck
            // 
            this.dcKeyCheck.AutoSize = true;
            this.dcKeyCheck.Location = new System.Drawing.Point(9, 42);
            this.dcKeyCheck.Name = "dcKeyCheck";
            this.dcKeyCheck.Size = new System.Drawing.Size(73, 17);
            this.dcKeyCheck.TabIndex = 10;
            this.dcKeyCheck.Text = "Show key";
            this.dcKeyCheck.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tm1LeafLevelCheck);
            this.groupBox1.Controls.Add(this.tm1RegexListText);
            this.groupBox1.Controls.Add(this.tm1RegexListCheck);
            this.groupBox1.Controls.Add(this.tm1NameListText);
            this.groupBox1.Controls.Add(this.namedLevelHelpLinkLabel);
            this.groupBox1.Controls.Add(this.tm1NameListCheck);
            this.groupBox1.Controls.Add(this.tm1SupportUnnamedLevelsCheckBox);
            this.groupBox1.Controls.Add(this.tm1RootLevelCheck);
            this.groupBox1.Controls.Add(this.tm1NameCheck);
            this.groupBox1.Location = new System.Drawing.Point(344, 11);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(325, 416);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "TM1 Options";
            // 
            // tm1LeafLevelCheck
            // 
            this.tm1LeafLevelCheck.AutoSize = true;
            this.tm1LeafLevelCheck.Location = new System.Drawing.Point(9, 43);
            this.tm1LeafLevelCheck.Name = "tm1LeafLevelCheck";
            this.tm1LeafLevelCheck.Size = new System.Drawing.Size(211, 17);
            this.tm1LeafLevelCheck.TabIndex = 17;
            this.tm1LeafLevelCheck.Text = "Show leaf level for alternate hierarchies";
            this.tm1LeafLevelCheck.UseVisualStyleBackColor = true;
            // 
            // tm1RegexListText
            // 
            this.tm1RegexListText.Enabled = false;
            this.tm1RegexListText.Location = new System.Drawing.Point(28, 254);
            this.tm1RegexListText.Multiline = true;
            this.tm1RegexListText.Name = "tm1RegexListText";
            this.tm1RegexListText.Size = new System.Drawing.Size(290, 113);
            this.tm1RegexListText.TabIndex = 16;
            // 
            // tm1RegexListCheck
            // 
            this.tm1RegexListCheck.AutoSize = true;
            this.tm1RegexListCheck.Location = new System.Drawing.Point(9, 235);
            this.tm1RegexListCheck.Name = "tm1RegexListCheck";
            this.tm1RegexListCheck.Size = new System.Drawing.Size(292, 17);
            this.tm1RegexListCheck.TabIndex = 15;
            this.tm1RegexListCheck.Text = "Show attributes that match following regular expressions:";
            this.tm1RegexListCheck.UseVisualStyleBackColor = true;
            this.tm1RegexListCheck.CheckedChanged += new System.EventHandler(this.tm1RegexListCheck_CheckedChanged);
            // 
            // tm1NameListText
            // 
            this.tm1NameListText.Enabled = false;
            this.tm1NameListText.Location = new System.Drawing.Point(28, 111);
            this.tm1NameListText.Multiline = true;
            this.tm1NameListText.Name = "tm1NameListText";
            this.tm1NameListText.Size = new System.Drawing.Size(290, 113);
            this.tm1NameListText.TabIndex = 14;
            // 
            // namedLevelHelpLinkLabel
            // 
            this.namedLevelHelpLinkLabel.AutoSize = true;
            this.namedLevelHelpLinkLabel.Location = new System.Drawing.Point(8, 393);
            this.namedLevelHelpLinkLabel.Name = "namedLevelHelpLinkLabel";
            this.namedLevelHelpLinkLabel.Size = new System.Drawing.Size(293, 13);
            this.namedLevelHelpLinkLabel.TabIndex = 9;
            this.namedLevelHelpLinkLabel.TabStop = true;
            this.namedLevelHelpLinkLabel.Text = "Click here for more information about named hierarchy levels.";
            this.namedLevelHelpLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.namedLevelHelpLinkLabel_LinkClicked);
            // 
            // tm1NameListCheck
            // 
            this.tm1NameListCheck.AutoSize = true;
            this.tm1NameListCheck.Location = new System.Drawing.Point(9, 91);
            this.tm1NameListCheck.Name = "tm1NameListCheck";
            this.tm1NameListCheck.Size = new System.Drawing.Size(233, 17);
            this.tm1NameListCheck.TabIndex = 12;
            this.tm1NameListCheck.Text = "Show attributes that match following names:";
            this.tm1NameListCheck.UseVisualStyleBackColor = true;
            this.tm1NameListCheck.CheckedChanged += new System.EventHandler(this.tm1NameListCheck_CheckedChanged);
            // 
            // tm1SupportUnnamedLevelsCheckBox
            // 
            this.tm1SupportUnnamedLevelsCheckBox.AutoSize = true;
            this.tm1SupportUnnamedLevelsCheckBox.Location = new System.Drawing.Point(9, 375);
            this.tm1SupportUnnamedLevelsCheckBox.Name = "tm1SupportUnnamedLevelsCheckBox";
            this.tm1SupportUnnamedLevelsCheckBox.Size = new System.Drawing.Size(140, 17);
            this.tm1SupportUnnamedLevelsCheckBox.TabIndex = 13;
            this.tm1SupportUnnamedLevelsCheckBox.Text = "Support unnamed levels";
            this.tm1SupportUnnamedLevelsCheckBox.UseVisualStyleBackColor = true;
            this.tm1SupportUnnamedLevelsCheckBox.CheckedChanged += new System.EventHandler(this.tm1SupportUnnamedLevelsCheckBox_CheckedChanged);
            // 
            // tm1RootLevelCheck
            // 
            this.tm1RootLevelCheck.AutoSize = true;
            this.tm1RootLevelCheck.Location = new System.Drawing.Point(9, 19);
            this.tm1RootLevelCheck.Name = "tm1RootLevelCheck";
            this.tm1RootLevelCheck.Size = new System.Drawing.Size(99, 17);
            this.tm1RootLevelCheck.TabIndex = 11;
            this.tm1RootLevelCheck.Text = "Show root level";
            this.tm1RootLevelCheck.UseVisualStyleBackColor = true;
            // 
            // tm1NameCheck
            // 
            this.tm1NameCheck.AutoSize = true;
            this.tm1NameCheck.Location = new System.Drawing.Point(9, 68);
            this.tm1NameCheck.Name = "tm1NameCheck";
            this.tm1NameCheck.Size = new System.Drawing.Size(82, 17);
            this.tm1NameCheck.TabIndex = 10;
            this.tm1NameCheck.Text = "Show name";
            this.tm1NameCheck.UseVisualStyleBackColor = true;
            // 
            // pcAttributesGroupBox
            // 
            this.pcAttributesGroupBox.Controls.Add(this.pcRootLevelCheck);
            this.pcAttributesGroupBox.Controls.Add(this.pcMemberDescCheck);
            this.pcAttributesGroupBox.Controls.Add(this.pcShortNameCheck);
            this.pcAttributesGroupBox.Controls.Add(this.pcLongNameCheck);
            this.pcAttributesGroupBox.Controls.Add(this.pcCategoryCodeCheck);
            this.pcAttributesGroupBox.Location = new System.Drawing.Point(6, 174);
            this.pcAttributesGroupBox.Name = "pcAttributesGroupBox";
            this.pcAttributesGroupBox.Size = new System.Drawing.Size(325, 141);
            this.pcAttributesGroupBox.TabIndex = 1;
            this.pcAttributesGroupBox.TabStop = false;
            this.pcAttributesGroupBox.Text = "PowerCube Options";
            // 
            // pcRootLevelCheck
            // 
            this.pcRootLevelCheck.AutoSize = true;
            this.pcRootLevelCheck.Location = new System.Drawing.Point(9, 23);
            this.pcRootLevelCheck.Name = "pcRootLevelCheck";
            this.pcRootLevelCheck.Size = new System.Drawing.Size(99, 17);
            this.pcRootLevelCheck.TabIndex = 14;
            this.pcRootLevelCheck.Text = "Show root level";
            this.pcRootLevelCheck.UseVisualStyleBackColor = true;
            // 
            // pcMemberDescCheck
            // 
            this.pcMemberDescCheck.AutoSize = true;
            this.pcMemberDescCheck.Location = new System.Drawing.Point(9, 115);
            this.pcMemberDescCheck.Name = "pcMemberDescCheck";
            this.pcMemberDescCheck.Size = new System.Drawing.Size(147, 17);
            this.pcMemberDescCheck.TabIndex = 13;
            this.pcMemberDescCheck.Text = "Show member description";
            this.pcMemberDescCheck.UseVisualStyleBackColor = true;
            // 
            // pcShortNameCheck
            // 
            this.pcShortNameCheck.AutoSize = true;
            this.pcShortNameCheck.Location = new System.Drawing.Point(9, 92);
            this.pcShortNameCheck.Name = "pcShortNameCheck";
            this.pcShortNameCheck.Size = new System.Drawing.Size(108, 17);
            this.pcShortNameCheck.TabIndex = 12;
            this.pcShortNameCheck.Text = "Show short name";
            this.pcShortNameCheck.UseVisualStyleBackColor = true;
            // 
            // pcLongNameCheck
            // 
            this.pcLongNameCheck.AutoSize = true;
            this.pcLongNameCheck.Location = new System.Drawing.Point(9, 69);
            this.pcLongNameCheck.Name = "pcLongNameCheck";
            this.pcLongNameCheck.Size = new System.Drawing.Size(105, 17);
            this.pcLongNameCheck.TabIndex = 11;
            this.pcLongNameCheck.Text = "Show long name";
            this.pcLongNameCheck.UseVisualStyleBackColor = true;
            // 
            // pcCategoryCodeCheck
            // 
            this.pcCategoryCodeCheck.AutoSize = true;
            this.pcCategoryCodeCheck.Location = new System.Drawing.Point(9, 46);
            this.pcCategoryCodeCheck.Name = "pcCategoryCodeCheck";
            this.pcCategoryCodeCheck.Size = new System.Drawing.Size(124, 17);
            this.pcCategoryCodeCheck.TabIndex = 10;
            this.pcCategoryCodeCheck.Text = "Show category code";
            this.pcCategoryCodeCheck.UseVisualStyleBackColor = true;
            // 
            // csvSettingsGroupBox
            // 
            this.csvSettingsGroupBox.Controls.Add(this.csvHelpLinkLabel);
            this.csvSettingsGroupBox.Controls.Add(this.CSV_TERMINATOR_TextBox);
            this.csvSettingsGroupBox.Controls.Add(this.CSV_TERMINATOR_Label);
            this.csvSettingsGroupBox.Controls.Add(this.CSV_QUALIFIER_TextBox);
            this.csvSettingsGroupBox.Controls.Add(this.CSV_QUALIFIER_Label);
            this.csvSettingsGroupBox.Controls.Add(this.CSV_DELIMITER_TextBox);
            this.csvSettingsGroupBox.Controls.Add(this.CSV_DELIMITER_Label);
            this.csvSettingsGroupBox.Controls.Add(this.CSV_ENCODING_TextBox);
            this.csvSettingsGroupBox.Controls.Add(this.CSV_ENCODING_Label);
            this.csvSettingsGroupBox.Location = new System.Drawing.Point(6, 11);
            this.csvSettingsGroupBox.Name = "csvSettingsGroupBox";
            this.csvSettingsGroupBox.Size = new System.Drawing.Size(325, 144);
            this.csvSettingsGroupBox.TabIndex = 0;
            this.csvSettingsGroupBox.TabStop = false;
            this.csvSettingsGroupBox.Text = "CSV Output Format";
            // 
            // csvHelpLinkLabel
            // 
            this.csvHelpLinkLabel.AutoSize = true;
            this.csvHelpLinkLabel.Location = new System.Drawing.Point(8, 121);
            this.csvHelpLinkLabel.Name = "csvHelpLinkLabel";
            this.csvHelpLinkLabel.Size = new System.Drawing.Size(271, 13);
            this.csvHelpLinkLabel.TabIndex = 8;
            this.csvHelpLinkLabel.TabStop = true;
            this.csvHelpLinkLabel.Text = "Click here for more information about CSV output format.";
            this.csvHelpLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CsvHelpLinkLabel_LinkClicked);
            // 
            // CSV_TERMINATOR_TextBox
            // 
            this.CSV_TERMINATOR_TextBox.Location = new System.Drawing.Point(148, 90);
            this.CSV_TERMINATOR_TextBox.Name = "CSV_TERMINATOR_TextBox";
            this.CSV_TERMINATOR_TextBox.Size = new System.Drawing.Size(139, 20);
            this.CSV_TERMINATOR_TextBox.TabIndex = 7;
            this.CSV_TERMINATOR_TextBox.Text = "LF";
            // 
            // CSV_TERMINATOR_Label
            // 
            this.CSV_TERMINATOR_Label.AutoSize = true;
            this.CSV_TERMINATOR_Label.Location = new System.Drawing.Point(8, 93);
            this.CSV_TERMINATOR_Label.Name = "CSV_TERMINATOR_Label";
            this.CSV_TERMINATOR_Label.Size = new System.Drawing.Size(135, 13);
            this.CSV_TERMINATOR_Label.TabIndex = 6;
            this.CSV_TERMINATOR_Label.Text = "RSVP.CSV.TERMINATOR";
            // 
            // CSV_QUALIFIER_TextBox
            // 
            this.CSV_QUALIFIER_TextBox.Location = new System.Drawing.Point(148, 66);
            this.CSV_QUALIFIER_TextBox.Name = "CSV_QUALIFIER_TextBox";
            this.CSV_QUALIFIER_TextBox.Size = new System.Drawing.Size(139, 20);
            this.CSV_QUALIFIER_TextBox.TabIndex = 5;
            this.CSV_QUALIFIER_TextBox.Text = "\"";
            // 
            // CSV_QUALIFIER_Label
            // 
            this.CSV_QUALIFIER_Label.AutoSize = true;
            this.CSV_QUALIFIER_Label.Location = new System.Drawing.Point(8, 69);
            this.CSV_QUALIFIER_Label.Name = "CSV_QUALIFIER_Label";
            this.CSV_QUALIFIER_Label.Size = new System.Drawing.Size(119, 13);
            this.CSV_QUALIFIER_Label.TabIndex = 4;
            this.CSV_QUALIFIER_Label.Text = "RSVP.CSV.QUALIFIER";
            // 
            // CSV_DELIMITER_TextBox
            // 
            this.CSV_DELIMITER_TextBox.Location = new System.Drawing.Point(148, 41);
            this.CSV_DELIMITER_TextBox.Name = "CSV_DELIMITER_TextBox";
            this.CSV_DELIMITER_TextBox.Size = new System.Drawing.Size(139, 20);
            this.CSV_DELIMITER_TextBox.TabIndex = 3;
            this.CSV_DELIMITER_TextBox.Text = "TAB";
            // 
            // CSV_DELIMITER_Label
            // 
            this.CSV_DELIMITER_Label.AutoSize = true;
            this.CSV_DELIMITER_Label.Location = new System.Drawing.Point(8, 44);
            this.CSV_DELIMITER_Label.Name = "CSV_DELIMITER_Label";
            this.CSV_DELIMITER_Label.Size = new System.Drawing.Size(121, 13);
            this.CSV_DELIMITER_Label.TabIndex = 2;
            this.CSV_DELIMITER_Label.Text = "RSVP.CSV.DELIMITER";
            // 
            // CSV_ENCODING_TextBox
            // 
            this.CSV_ENCODING_TextBox.Location = new System.Drawing.Point(148, 16);
            this.CSV_ENCODING_TextBox.Name = "CSV_ENCODING_TextBox";
            this.CSV_ENCODING_TextBox.Size = new System.Drawing.Size(139, 20);
            this.CSV_ENCODING_TextBox.TabIndex = 1;
            this.CSV_ENCODING_TextBox.Text = "UTF-16LE";
            // 
            // CSV_ENCODING_Label
            // 
            this.CSV_ENCODING_Label.AutoSize = true;
            this.CSV_ENCODING_Label.Location = new System.Drawing.Point(8, 19);
            this.CSV_ENCODING_Label.Name = "CSV_ENCODING_Label";
            this.CSV_ENCODING_Label.Size = new System.Drawing.Size(120, 13);
            this.CSV_ENCODING_Label.TabIndex = 0;
            this.CSV_ENCODING_Label.Text = "RSVP.CSV.ENCODING";
            // 
            // databasePage
            // 
            this.databasePage.Controls.Add(this.rportFolderLabel);
            this.databasePage.Controls.Add(this.dsConnGridView);
            this.databasePage.Controls.Add(this.reportFolderGridView);
            this.databasePage.Controls.Add(this.dsConnSearchPathLabel);
            this.databasePage.Controls.Add(this.packageSearchPathTextBox);
            this.databasePage.Controls.Add(this.packageSearchPathLabel);
            this.databasePage.Controls.Add(this.databaseNameListView);
            this.databasePage.Controls.Add(this.databaseNameLabel);
            this.databasePage.Location = new System.Drawing.Point(4, 22);
            this.databasePage.Name = "databasePage";
            this.databasePage.Padding = new System.Windows.Forms.Padding(3);
            this.databasePage.Size = new System.Drawing.Size(676, 446);
            this.databasePage.TabIndex = 2;
            this.databasePage.Text = "Database";
            this.databasePage.UseVisualStyleBackColor = true;
            // 
            // rportFolderLabel
            // 
            this.rportFolderLabel.AutoSize = true;
            this.rportFolderLabel.Location = new System.Drawing.Point(6, 271);
            this.rportFolderLabel.Name = "rportFolderLabel";
            this.rportFolderLabel.Size = new System.Drawing.Size(210, 13);
            this.rportFolderLabel.TabIndex = 8;
            this.rportFolderLabel.Text = "Report folder to database schema mapping";
            // 
            // dsConnGridView
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dsConnGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dsConnGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dsConnGridView.ColumnHeadersVisible = false;
            this.dsConnGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dsConnSearchPath});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dsConnGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.dsConnGridView.Location = new System.Drawing.Point(266, 113);
            this.dsConnGridView.Name = "dsConnGridView";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dsConnGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dsConnGridView.RowHeadersVisible = false;
            this.dsConnGridView.Size = new System.Drawing.Size(400, 145);
            this.dsConnGridView.TabIndex = 7;
            // 
            // dsConnSearchPath
            // 
            this.dsConnSearchPath.HeaderText = "DS Conn Search Path";
            this.dsConnSearchPath.Name = "dsConnSearchPath";
            this.dsConnSearchPath.Width = 397;
            // 
            // reportFolderGridView
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.reportFolderGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.reportFolderGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.reportFolderGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fdlNameColumn,
            this.fdlSearchPahtColumn,
            this.fdlSubFolders});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.reportFolderGridView.DefaultCellStyle = dataGridViewCellStyle5;
            this.reportFolderGridView.Location = new System.Drawing.Point(7, 289);
            this.reportFolderGridView.Name = "reportFolderGridView";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.reportFolderGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.reportFolderGridView.RowHeadersVisible = false;
            this.reportFolderGridView.Size = new System.Drawing.Size(659, 148);
            this.reportFolderGridView.TabIndex = 6;
            // 
            // fdlNameColumn
            // 
            this.fdlNameColumn.HeaderText = "Schema Name";
            this.fdlNameColumn.Name = "fdlNameColumn";
            this.fdlNameColumn.Width = 200;
            // 
            // fdlSearchPahtColumn
            // 
            this.fdlSearchPahtColumn.HeaderText = "Report Folder Search Path";
            this.fdlSearchPahtColumn.Name = "fdlSearchPahtColumn";
            this.fdlSearchPahtColumn.Width = 396;
            // 
            // fdlSubFolders
            // 
            this.fdlSubFolders.HeaderText = "Subfolders";
            this.fdlSubFolders.Name = "fdlSubFolders";
            this.fdlSubFolders.Width = 60;
            // 
            // dsConnSearchPathLabel
            // 
            this.dsConnSearchPathLabel.AutoSize = true;
            this.dsConnSearchPathLabel.Location = new System.Drawing.Point(263, 97);
            this.dsConnSearchPathLabel.Name = "dsConnSearchPathLabel";
            this.dsConnSearchPathLabel.Size = new System.Drawing.Size(186, 13);
            this.dsConnSearchPathLabel.TabIndex = 4;
            this.dsConnSearchPathLabel.Text = "Data Source Connection Search Path";
            // 
            // packageSearchPathTextBox
            // 
            this.packageSearchPathTextBox.Enabled = false;
            this.packageSearchPathTextBox.Location = new System.Drawing.Point(266, 24);
            this.packageSearchPathTextBox.Multiline = true;
            this.packageSearchPathTextBox.Name = "packageSearchPathTextBox";
            this.packageSearchPathTextBox.Size = new System.Drawing.Size(400, 66);
            this.packageSearchPathTextBox.TabIndex = 3;
            // 
            // packageSearchPathLabel
            // 
            this.packageSearchPathLabel.AutoSize = true;
            this.packageSearchPathLabel.Location = new System.Drawing.Point(263, 8);
            this.packageSearchPathLabel.Name = "packageSearchPathLabel";
            this.packageSearchPathLabel.Size = new System.Drawing.Size(112, 13);
            this.packageSearchPathLabel.TabIndex = 2;
            this.packageSearchPathLabel.Text = "Package Search Path";
            // 
            // databaseNameListView
            // 
            this.databaseNameListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.databaseNameColumnHeader});
            this.databaseNameListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.databaseNameListView.HideSelection = false;
            this.databaseNameListView.LabelEdit = true;
            this.databaseNameListView.Location = new System.Drawing.Point(7, 24);
            this.databaseNameListView.MultiSelect = false;
            this.databaseNameListView.Name = "databaseNameListView";
            this.databaseNameListView.Size = new System.Drawing.Size(250, 234);
            this.databaseNameListView.TabIndex = 1;
            this.databaseNameListView.UseCompatibleStateImageBehavior = false;
            this.databaseNameListView.View = System.Windows.Forms.View.Details;
            this.databaseNameListView.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.DatabaseNameListView_AfterLabelEdit);
            this.databaseNameListView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.DatabaseNameListView_ItemSelectionChanged);
            this.databaseNameListView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.databaseNameListView_KeyUp);
            this.databaseNameListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ListView_MouseDoubleClick);
            // 
            // databaseNameColumnHeader
            // 
            this.databaseNameColumnHeader.Text = "Database Name";
            this.databaseNameColumnHeader.Width = 180;
            // 
            // databaseNameLabel
            // 
            this.databaseNameLabel.AutoSize = true;
            this.databaseNameLabel.Location = new System.Drawing.Point(4, 7);
            this.databaseNameLabel.Name = "databaseNameLabel";
            this.databaseNameLabel.Size = new System.Drawing.Size(84, 13);
            this.databaseNameLabel.TabIndex = 0;
            this.databaseNameLabel.Text = "Database Name";
            // 
            // myOKButton
            // 
            this.myOKButton.Location = new System.Drawing.Point(486, 483);
            this.myOKButton.Name = "myOKButton";
            this.myOKButton.Size = new System.Drawing.Size(75, 23);
            this.myOKButton.TabIndex = 8;
            this.myOKButton.Text = "OK";
            this.myOKButton.UseVisualStyleBackColor = true;
            this.myOKButton.Click += new System.EventHandler(this.MyOKButton_Click);
            // 
            // myCancelButton
            // 
            this.myCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.myCancelButton.Location = new System.Drawing.Point(600, 483);
            this.myCancelButton.Name = "myCancelButton";
            this.myCancelButton.Size = new System.Drawing.Size(75, 23);
            this.myCancelButton.TabIndex = 9;
            this.myCancelButton.Text = "Cancel";
            this.myCancelButton.UseVisualStyleBackColor = true;
            this.myCancelButton.Click += new System.EventHandler(this.MyCancelButton_Click);
            // 
            // CognosServerDialog
            // 
            this.AcceptButton = this.myOKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.myCancelButton;
            this.ClientSize = new System.Drawing.Size(684, 512);
            this.Controls.Add(this.myCancelButton);
            this.Controls.Add(this.myOKButton);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CognosServerDialog";
            this.ShowIcon = false;
            this.Text = "Edit Cognos Connection";
            this.tabControl.ResumeLayout(false);
            this.serverPage.ResumeLayout(false);
            this.serverPage.PerformLayout();
            this.advancedPage.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pcAttributesGroupBox.ResumeLayout(false);
            this.pcAttributesGroupBox.PerformLayout();
            this.csvSettingsGroupBox.ResumeLayout(false);
            this.csvSettingsGroupBox.PerformLayout();
            this.databasePage.ResumeLayout(false);
            this.databasePage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsConnGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportFolderGridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
