/*
 * Dialog for editing a DataSources in place. The list view mirrors Servers row for row, so
 * SelectedIndex addresses both the view row and the server. New asks for a server type and opens
 * the matching dialog on a fresh server. Configure edits a copy and swaps it in only on OK, and
 * Delete removes the entry from both lists. Changes go straight into the passed DataSources, so
 * Cancel only closes the dialog and does not undo them.
 */
namespace Quatevex.ODBC
{
    using Quatevex.ODBC.Cognos;
    using Quatevex.ODBC.MicroStrategy;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ServerListDialog : Form
    {
        public DataSources DataSources;
        private IContainer components;
        private Button MyCancelButton;
        private Button NewButton;
        private Button ConfigureButton;
        private Button DeleteButton;
        private Button MyOKButton;
        private ListView ServerListView;
        private ColumnHeader ServerColumnHeader;
        private ColumnHeader TypeColumnHeader;
        /// <summary>
        /// -1 means no row is selected. Configure and Delete are enabled only when the value is 0
        /// or more, which keeps their list indexing in range.
        /// </summary>
        private int SelectedIndex = -1;

        public ServerListDialog(DataSources ds)
        {
            this.DataSources = ds;
            this.InitializeComponent();
            foreach (Server server in this.DataSources.Servers)
            {
                // Rows are added in Servers order, which sets up the index alignment the other
                // handlers rely on.
                this.ServerListView.Items.Add(new ListViewItem(new string[] { server.Name, server.Type }));
            }
        }

        private void ServerListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            ListView.SelectedIndexCollection selectedIndices = this.ServerListView.SelectedIndices;
            if (selectedIndices.Count > 0)
            {
                // MultiSelect is off, so there is at most one selected index.
                this.SelectedIndex = selectedIndices[0];
            }
            else
            {
                this.SelectedIndex = -1;
            }
            this.ConfigureButton.Enabled = this.SelectedIndex > -1;
            this.DeleteButton.Enabled = this.SelectedIndex > -1;
        }

        private void NewButton_Click(object sender, EventArgs e)
        {
            ServerTypeDialog sd = new ServerTypeDialog();
            // If the returned type matches neither name, nothing is added. Cancelling the server
            // dialog also adds nothing.
            if (sd.ShowDialog(this).Equals(DialogResult.OK))
            {
                string type = sd.GetServerType();
                if ("Cognos".Equals(type, StringComparison.CurrentCultureIgnoreCase))
                {
                    CognosServerDialog d = new CognosServerDialog(new CognosServer());
                    if (!d.ShowDialog(this).Equals(DialogResult.OK))
                    {
                        return;
                    }
                    // The server is appended to both lists, so the indexes stay aligned. It is not
                    // sorted in here.
                    this.DataSources.Servers.Add(d.server);
                    this.ServerListView.Items.Add(new ListViewItem(new string[] { d.server.Name, type }));
                }
                else if ("MicroStrategy".Equals(type, StringComparison.CurrentCultureIgnoreCase))
                {
                    MicroStrategyServerDialog d = new MicroStrategyServerDialog(new MicroStrategyServer());
                    if (!d.ShowDialog(this).Equals(DialogResult.OK))
                    {
                        return;
                    }
                    this.DataSources.Servers.Add(d.server);
                    this.ServerListView.Items.Add(new ListViewItem(new string[] { d.server.Name, type }));
                }
            }
        }

        private void ConfigureButton_Click(object sender, EventArgs e)
        {
            Server s = this.DataSources.Servers[this.SelectedIndex];
            // The dialog works on a copy, so cancelling leaves the stored server unchanged.
            s = s.Copy();
            if (s is CognosServer)
            {
                CognosServerDialog d = new CognosServerDialog((CognosServer)s);
                if (d.ShowDialog(this).Equals(DialogResult.OK))
                {
                    // Removing and then inserting at the same index replaces the server in place.
                    // Only the Name cell of the row is refreshed.
                    this.DataSources.Servers.RemoveAt(this.SelectedIndex);
                    this.DataSources.Servers.Insert(this.SelectedIndex, d.server);
                    this.ServerListView.Items[this.SelectedIndex].Text = d.server.Name;
                }
            }
            else if (s is MicroStrategyServer)
            {
                MicroStrategyServerDialog d = new MicroStrategyServerDialog((MicroStrategyServer)s);
                if (d.ShowDialog(this).Equals(DialogResult.OK))
                {
                    this.DataSources.Servers.RemoveAt(this.SelectedIndex);
                    this.DataSources.Servers.Insert(this.SelectedIndex, d.server);
                    this.ServerListView.Items[this.SelectedIndex].Text = d.server.Name;
                }
            }
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // Removing from both lists at the same index keeps them aligned.
            this.DataSources.Servers.RemoveAt(this.SelectedIndex);
            this.ServerListView.Items.RemoveAt(this.SelectedIndex);
            this.SelectedIndex = -1;
            // Removing the row does not always raise ItemSelectionChanged, so both buttons are
            // disabled here.
            this.ConfigureButton.Enabled = false;
            this.DeleteButton.Enabled = false;
        }

        private void MyOKButton_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it.
            base.DialogResult = DialogResult.OK;
        }

        private void MyCancelButton_Click(object sender, EventArgs e)
        {
            // The button's own DialogResult is also Cancel, so a click closes the dialog even
            // without this line.
            base.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Configure and Delete start disabled, matching the initial SelectedIndex of -1. The
        /// selection handler is attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.NewButton = new Button();
            this.ConfigureButton = new Button();
            this.DeleteButton = new Button();
            this.MyCancelButton = new Button();
            this.MyOKButton = new Button();
            this.ServerListView = new ListView();
            this.ServerColumnHeader = new ColumnHeader();
            this.TypeColumnHeader = new ColumnHeader();
            base.SuspendLayout();
            this.NewButton.Location = new Point(354, 12);
            this.NewButton.Name = "NewButton";
            this.NewButton.Size = new Size(97, 23);
            this.NewButton.TabIndex = 1;
            this.NewButton.Text = "New";
            this.NewButton.UseVisualStyleBackColor = true;
            this.NewButton.Click += new EventHandler(this.NewButton_Click);
            this.ConfigureButton.Enabled = false;
            this.ConfigureButton.Location = new Point(354, 41);
            this.ConfigureButton.Name = "ConfigureButton";
            this.ConfigureButton.Size = new Size(97, 23);
            this.ConfigureButton.TabIndex = 2;
            this.ConfigureButton.Text = "Configure";
            this.ConfigureButton.UseVisualStyleBackColor = true;
            this.ConfigureButton.Click += new EventHandler(this.ConfigureButton_Click);
            this.DeleteButton.Enabled = false;
            this.DeleteButton.Location = new Point(354, 70);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new Size(97, 23);
            this.DeleteButton.TabIndex = 3;
            this.DeleteButton.Text = "Delete";
            this.DeleteButton.UseVisualStyleBackColor = true;
            this.DeleteButton.Click += new EventHandler(this.DeleteButton_Click);
            this.MyCancelButton.DialogResult = DialogResult.Cancel;
            this.MyCancelButton.Location = new Point(277, 227);
            this.MyCancelButton.Name = "MyCancelButton";
            this.MyCancelButton.Size = new Size(71, 23);
            this.MyCancelButton.TabIndex = 5;
            this.MyCancelButton.Text = "Cancel";
            this.MyCancelButton.UseVisualStyleBackColor = true;
            this.MyCancelButton.Click += new EventHandler(this.MyCancelButton_Click);
            this.MyOKButton.Location = new Point(169, 227);
            this.MyOKButton.Name = "MyOKButton";
            this.MyOKButton.Size = new Size(71, 23);
            this.MyOKButton.TabIndex = 4;
            this.MyOKButton.Text = "OK";
            this.MyOKButton.UseVisualStyleBackColor = true;
            this.MyOKButton.Click += new EventHandler(this.MyOKButton_Click);
            this.ServerListView.Columns.AddRange(new ColumnHeader[] { this.ServerColumnHeader, this.TypeColumnHeader });
            this.ServerListView.FullRowSelect = true;
            this.ServerListView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.ServerListView.HideSelection = false;
            this.ServerListView.LabelWrap = false;
            this.ServerListView.Location = new Point(8, 13);
            this.ServerListView.MultiSelect = false;
            this.ServerListView.Name = "ServerListView";
            this.ServerListView.Size = new Size(340, 198);
            this.ServerListView.TabIndex = 6;
            this.ServerListView.UseCompatibleStateImageBehavior = false;
            this.ServerListView.View = View.Details;
            this.ServerListView.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(this.ServerListView_ItemSelectionChanged);
            this.ServerColumnHeader.Text = "Server";
            this.ServerColumnHeader.Width = 215;
            this.TypeColumnHeader.Text = "Type";
            this.TypeColumnHeader.Width = 120;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(459, 262);
            base.Controls.Add(this.ServerListView);
            base.Controls.Add(this.NewButton);
            base.Controls.Add(this.DeleteButton);
            base.Controls.Add(this.ConfigureButton);
            base.Controls.Add(this.MyOKButton);
            base.Controls.Add(this.MyCancelButton);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "ServerListDialog";
            base.ShowIcon = false;
            this.Text = "Available Connections";
            base.ResumeLayout(false);
        }
    }
}
