namespace Quatevex.ODBC.MicroStrategy
{
    partial class MicroStrategyServerDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.myOKButton = new System.Windows.Forms.Button();
            this.myCancelButton = new System.Windows.Forms.Button();
            this.databasePage = new System.Windows.Forms.TabPage();
            this.reportFolderGridView = new System.Windows.Forms.DataGridView();
            this.fdlNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fdlPahtColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fdlSubFolders = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.reportFoldersLabel = new System.Windows.Forms.Label();
            this.databaseGridView = new System.Windows.Forms.DataGridView();
            this.DatabaseColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProjectColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.serverPage = new System.Windows.Forms.TabPage();
            this.autoReconnectCheckBox = new System.Windows.Forms.CheckBox();
            this.hostListView = new System.Windows.Forms.ListView();
            this.hostColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.loginModesListView = new System.Windows.Forms.ListView();
            this.loginModesColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.serverNameTextBox = new System.Windows.Forms.TextBox();
            this.hostLabel = new System.Windows.Forms.Label();
            this.loginModesLabel = new System.Windows.Forms.Label();
            this.serverNameLabel = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.lcAaaLinkRadio = new System.Windows.Forms.RadioButton();
            this.lcLinkColumnRadio = new System.Windows.Forms.RadioButton();
            this.linkColumnLbl = new System.Windows.Forms.Label();
            this.databasePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportFolderGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.databaseGridView)).BeginInit();
            this.serverPage.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // myOKButton
            // 
            this.myOKButton.Location = new System.Drawing.Point(485, 480);
            this.myOKButton.Name = "myOKButton";
            this.myOKButton.Size = new System.Drawing.Size(75, 23);
            this.myOKButton.TabIndex = 1;
            this.myOKButton.Text = "OK";
            this.myOKButton.UseVisualStyleBackColor = true;
            this.myOKButton.Click += new System.EventHandler(this.MyOKButton_Click);
            // 
            // myCancelButton
            // 
            this.myCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.myCancelButton.Location = new System.Drawing.Point(599, 480);
            this.myCancelButton.Name = "myCancelButton";
            this.myCancelButton.Size = new System.Drawing.Size(75, 23);
            this.myCancelButton.TabIndex = 2;
            this.myCancelButton.Text = "Cancel";
            this.myCancelButton.UseVisualStyleBackColor = true;
            this.myCancelButton.Click += new System.EventHandler(this.MyCancelButton_Click);
            // 
            // databasePage
            // 
            this.databasePage.Controls.Add(this.reportFolderGridView);
            this.databasePage.Controls.Add(this.reportFoldersLabel);
            this.databasePage.Controls.Add(this.databaseGridView);
            this.databasePage.Location = new System.Drawing.Point(4, 22);
            this.databasePage.Name = "databasePage";
            this.databasePage.Padding = new System.Windows.Forms.Padding(3);
            this.databasePage.Size = new System.Drawing.Size(674, 442);
            this.databasePage.TabIndex = 2;
            this.databasePage.Text = "Database";
            this.databasePage.UseVisualStyleBackColor = true;
            // 
            // reportFolderGridView
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.reportFolderGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.reportFolderGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.reportFolderGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fdlNameColumn,
            this.fdlPahtColumn,
            this.fdlSubFolders});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.reportFolderGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.reportFolderGridView.Location = new System.Drawing.Point(6, 227);
            this.reportFolderGridView.Name = "reportFolderGridView";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.reportFolderGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.reportFolderGridView.RowHeadersVisible = false;
            this.reportFolderGridView.Size = new System.Drawing.Size(660, 170);
            this.reportFolderGridView.TabIndex = 10;
            // 
            // fdlNameColumn
            // 
            this.fdlNameColumn.HeaderText = "Schema Name";
            this.fdlNameColumn.Name = "fdlNameColumn";
            this.fdlNameColumn.Width = 190;
            // 
            // fdlPahtColumn
            // 
            this.fdlPahtColumn.HeaderText = "Report Folder Path";
            this.fdlPahtColumn.Name = "fdlPahtColumn";
            this.fdlPahtColumn.Width = 400;
            // 
            // fdlSubFolders
            // 
            this.fdlSubFolders.HeaderText = "Subfolders";
            this.fdlSubFolders.Name = "fdlSubFolders";
            this.fdlSubFolders.Width = 65;
            // 
            // reportFoldersLabel
            // 
            this.reportFoldersLabel.AutoSize = true;
            this.reportFoldersLabel.Location = new System.Drawing.Point(3, 209);
            this.reportFoldersLabel.Name = "reportFoldersLabel";
            this.reportFoldersLabel.Size = new System.Drawing.Size(210, 13);
            this.reportFoldersLabel.TabIndex = 9;
            this.reportFoldersLabel.Text = "Report folder to database schema mapping";
            // 
            // databaseGridView
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.databaseGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.databaseGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.databaseGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DatabaseColumn,
            this.ProjectColumn});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.databaseGridView.DefaultCellStyle = dataGridViewCellStyle5;
            this.databaseGridView.Location = new System.Drawing.Point(4, 9);
            this.databaseGridView.MultiSelect = false;
            this.databaseGridView.Name = "databaseGridView";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.databaseGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.databaseGridView.RowHeadersVisible = false;
            this.databaseGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.databaseGridView.Size = new System.Drawing.Size(662, 170);
            this.databaseGridView.TabIndex = 3;
            // 
            // DatabaseColumn
            // 
            this.DatabaseColumn.HeaderText = "Database Name";
            this.DatabaseColumn.Name = "DatabaseColumn";
            this.DatabaseColumn.Width = 328;
            // 
            // ProjectColumn
            // 
            this.ProjectColumn.HeaderText = "Project Name";
            this.ProjectColumn.Name = "ProjectColumn";
            this.ProjectColumn.Width = 330;
            // 
            // serverPage
            // 
            this.serverPage.Controls.Add(this.lcAaaLinkRadio);
            this.serverPage.Controls.Add(this.lcLinkColumnRadio);
            this.serverPage.Controls.Add(this.linkColumnLbl);
            this.serverPage.Controls.Add(this.autoReconnectCheckBox);
            this.serverPage.Controls.Add(this.hostListView);
            this.serverPage.Controls.Add(this.loginModesListView);
            this.serverPage.Controls.Add(this.serverNameTextBox);
            this.serverPage.Controls.Add(this.hostLabel);
            this.serverPage.Controls.Add(this.loginModesLabel);
            this.serverPage.Controls.Add(this.serverNameLabel);
            this.serverPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.serverPage.Location = new System.Drawing.Point(4, 22);
            this.serverPage.Name = "serverPage";
            this.serverPage.Padding = new System.Windows.Forms.Padding(3);
            this.serverPage.Size = new System.Drawing.Size(674, 442);
            this.serverPage.TabIndex = 0;
            this.serverPage.Text = "Server";
            this.serverPage.UseVisualStyleBackColor = true;
            // 
            // autoReconnectCheckBox
            // 
            this.autoReconnectCheckBox.AutoSize = true;
            this.autoReconnectCheckBox.Location = new System.Drawing.Point(10, 349);
            this.autoReconnectCheckBox.Name = "autoReconnectCheckBox";
            this.autoReconnectCheckBox.Size = new System.Drawing.Size(414, 17);
            this.autoReconnectCheckBox.TabIndex = 10;
            this.autoReconnectCheckBox.Text = "Automatically reconnect to MicroStrategy server when it is disconnected by server" +
    ".";
            this.autoReconnectCheckBox.UseVisualStyleBackColor = true;
            // 
            // hostListView
            // 
            this.hostListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.hostColumnHeader});
            this.hostListView.FullRowSelect = true;
            this.hostListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.hostListView.LabelEdit = true;
            this.hostListView.LabelWrap = false;
            this.hostListView.Location = new System.Drawing.Point(99, 53);
            this.hostListView.MultiSelect = false;
            this.hostListView.Name = "hostListView";
            this.hostListView.Size = new System.Drawing.Size(507, 106);
            this.hostListView.TabIndex = 4;
            this.hostListView.TileSize = new System.Drawing.Size(168, 45);
            this.hostListView.UseCompatibleStateImageBehavior = false;
            this.hostListView.View = System.Windows.Forms.View.Details;
            this.hostListView.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.ListView_AfterLabelEdit);
            this.hostListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ListView_MouseDoubleClick);
            // 
            // hostColumnHeader
            // 
            this.hostColumnHeader.Text = "Host and Port";
            this.hostColumnHeader.Width = 400;
            // 
            // loginModesListView
            // 
            this.loginModesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.loginModesColumnHeader});
            this.loginModesListView.FullRowSelect = true;
            this.loginModesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.loginModesListView.LabelEdit = true;
            this.loginModesListView.LabelWrap = false;
            this.loginModesListView.Location = new System.Drawing.Point(99, 180);
            this.loginModesListView.MultiSelect = false;
            this.loginModesListView.Name = "loginModesListView";
            this.loginModesListView.Size = new System.Drawing.Size(507, 93);
            this.loginModesListView.TabIndex = 4;
            this.loginModesListView.TileSize = new System.Drawing.Size(168, 45);
            this.loginModesListView.UseCompatibleStateImageBehavior = false;
            this.loginModesListView.View = System.Windows.Forms.View.Details;
            this.loginModesListView.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.ListView_AfterLabelEdit);
            this.loginModesListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ListView_MouseDoubleClick);
            // 
            // loginModesColumnHeader
            // 
            this.loginModesColumnHeader.Text = "Login Mode";
            this.loginModesColumnHeader.Width = 400;
            // 
            // serverNameTextBox
            // 
            this.serverNameTextBox.Location = new System.Drawing.Point(99, 11);
            this.serverNameTextBox.Name = "serverNameTextBox";
            this.serverNameTextBox.Size = new System.Drawing.Size(507, 20);
            this.serverNameTextBox.TabIndex = 1;
            this.serverNameTextBox.Leave += new System.EventHandler(this.ServerNameTextBox_Leave);
            // 
            // hostLabel
            // 
            this.hostLabel.AutoSize = true;
            this.hostLabel.Location = new System.Drawing.Point(7, 56);
            this.hostLabel.Name = "hostLabel";
            this.hostLabel.Size = new System.Drawing.Size(75, 13);
            this.hostLabel.TabIndex = 2;
            this.hostLabel.Text = "Host and Port:";
            // 
            // loginModesLabel
            // 
            this.loginModesLabel.AutoSize = true;
            this.loginModesLabel.Location = new System.Drawing.Point(7, 182);
            this.loginModesLabel.Name = "loginModesLabel";
            this.loginModesLabel.Size = new System.Drawing.Size(71, 13);
            this.loginModesLabel.TabIndex = 2;
            this.loginModesLabel.Text = "Login Modes:";
            // 
            // serverNameLabel
            // 
            this.serverNameLabel.AutoSize = true;
            this.serverNameLabel.Location = new System.Drawing.Point(7, 14);
            this.serverNameLabel.Name = "serverNameLabel";
            this.serverNameLabel.Size = new System.Drawing.Size(75, 13);
            this.serverNameLabel.TabIndex = 0;
            this.serverNameLabel.Text = "Server Name: ";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.serverPage);
            this.tabControl.Controls.Add(this.databasePage);
            this.tabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.Location = new System.Drawing.Point(2, 5);
            this.tabControl.Name = "tabControl";
            this.tabControl.Padding = new System.Drawing.Point(18, 3);
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(682, 468);
            this.tabControl.TabIndex = 0;
            // 
            // lcAaaLinkRadio
            // 
            this.lcAaaLinkRadio.AutoSize = true;
            this.lcAaaLinkRadio.Location = new System.Drawing.Point(255, 304);
            this.lcAaaLinkRadio.Name = "lcAaaLinkRadio";
            this.lcAaaLinkRadio.Size = new System.Drawing.Size(76, 17);
            this.lcAaaLinkRadio.TabIndex = 14;
            this.lcAaaLinkRadio.TabStop = true;
            this.lcAaaLinkRadio.Text = "AAA_LINK";
            this.lcAaaLinkRadio.UseVisualStyleBackColor = true;
            // 
            // lcLinkColumnRadio
            // 
            this.lcLinkColumnRadio.AutoSize = true;
            this.lcLinkColumnRadio.Location = new System.Drawing.Point(122, 306);
            this.lcLinkColumnRadio.Name = "lcLinkColumnRadio";
            this.lcLinkColumnRadio.Size = new System.Drawing.Size(113, 17);
            this.lcLinkColumnRadio.TabIndex = 13;
            this.lcLinkColumnRadio.TabStop = true;
            this.lcLinkColumnRadio.Text = "_LINK_COLUMN_";
            this.lcLinkColumnRadio.UseVisualStyleBackColor = true;
            // 
            // linkColumnLbl
            // 
            this.linkColumnLbl.AutoSize = true;
            this.linkColumnLbl.Location = new System.Drawing.Point(7, 308);
            this.linkColumnLbl.Name = "linkColumnLbl";
            this.linkColumnLbl.Size = new System.Drawing.Size(99, 13);
            this.linkColumnLbl.TabIndex = 15;
            this.linkColumnLbl.Text = "Link Column Name:";
            // 
            // MicroStrategyServerDialog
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
            this.Name = "MicroStrategyServerDialog";
            this.ShowIcon = false;
            this.Text = "Edit MicroStrategy Connection";
            this.databasePage.ResumeLayout(false);
            this.databasePage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportFolderGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.databaseGridView)).EndInit();
            this.serverPage.ResumeLayout(false);
            this.serverPage.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button myOKButton;
        private System.Windows.Forms.Button myCancelButton;
        private System.Windows.Forms.TabPage databasePage;
        private System.Windows.Forms.TabPage serverPage;
        private System.Windows.Forms.ColumnHeader hostColumnHeader;
        private System.Windows.Forms.ListView hostListView;
        private System.Windows.Forms.ColumnHeader loginModesColumnHeader;
        private System.Windows.Forms.ListView loginModesListView;
        private System.Windows.Forms.TextBox serverNameTextBox;
        private System.Windows.Forms.CheckBox autoReconnectCheckBox;
        private System.Windows.Forms.Label hostLabel;
        private System.Windows.Forms.Label loginModesLabel;
        private System.Windows.Forms.Label serverNameLabel;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.DataGridView databaseGridView;
        private System.Windows.Forms.Label reportFoldersLabel;
        private System.Windows.Forms.DataGridView reportFolderGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn fdlNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fdlPahtColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn fdlSubFolders;
        private System.Windows.Forms.DataGridViewTextBoxColumn DatabaseColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectColumn;
        private System.Windows.Forms.RadioButton lcAaaLinkRadio;
        private System.Windows.Forms.RadioButton lcLinkColumnRadio;
        private System.Windows.Forms.Label linkColumnLbl;
    }
}
