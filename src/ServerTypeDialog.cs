/*
 * A small modal form that offers the two connection types and returns the chosen one to
 * ServerListDialog.
 */
namespace Quatevex.ODBC
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Asks for the type of a new connection. The list holds the type names that
    /// ServerListDialog knows, and the first one is chosen to begin with.
    /// </summary>
    public class ServerTypeDialog : Form
    {
        private Label TypeLabel;
        private ComboBox TypeComboBox;
        private Button MyOKButton;
        private Button MyCancelButton;

        public ServerTypeDialog()
        {
            this.InitializeComponent();
            // This must follow InitializeComponent, which fills the list, and it preselects
            // "Cognos".
            this.TypeComboBox.SelectedIndex = 0;
        }

        public string GetServerType()
        {
            // The list is DropDownList, so the result is always one of the two entries.
            return (string)this.TypeComboBox.SelectedItem;
        }

        private void MyOKButton_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.OK;
        }

        private void MyCancelButton_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.TypeLabel = new Label();
            this.TypeComboBox = new ComboBox();
            this.MyOKButton = new Button();
            this.MyCancelButton = new Button();
            base.SuspendLayout();
            this.TypeLabel.AutoSize = true;
            this.TypeLabel.Location = new Point(12, 15);
            this.TypeLabel.Name = "TypeLabel";
            this.TypeLabel.Size = new Size(34, 13);
            this.TypeLabel.TabIndex = 0;
            this.TypeLabel.Text = "Type:";
            this.TypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.TypeComboBox.Items.AddRange(new object[] { "Cognos", "MicroStrategy" });
            this.TypeComboBox.Location = new Point(54, 12);
            this.TypeComboBox.Name = "TypeComboBox";
            this.TypeComboBox.Size = new Size(180, 21);
            this.TypeComboBox.TabIndex = 1;
            this.MyOKButton.Location = new Point(54, 51);
            this.MyOKButton.Name = "MyOKButton";
            this.MyOKButton.Size = new Size(71, 23);
            this.MyOKButton.TabIndex = 2;
            this.MyOKButton.Text = "OK";
            this.MyOKButton.UseVisualStyleBackColor = true;
            this.MyOKButton.Click += new EventHandler(this.MyOKButton_Click);
            this.MyCancelButton.DialogResult = DialogResult.Cancel;
            this.MyCancelButton.Location = new Point(163, 51);
            this.MyCancelButton.Name = "MyCancelButton";
            this.MyCancelButton.Size = new Size(71, 23);
            this.MyCancelButton.TabIndex = 3;
            this.MyCancelButton.Text = "Cancel";
            this.MyCancelButton.UseVisualStyleBackColor = true;
            this.MyCancelButton.Click += new EventHandler(this.MyCancelButton_Click);
            base.AcceptButton = this.MyOKButton;
            base.CancelButton = this.MyCancelButton;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(246, 88);
            base.Controls.Add(this.TypeLabel);
            base.Controls.Add(this.TypeComboBox);
            base.Controls.Add(this.MyOKButton);
            base.Controls.Add(this.MyCancelButton);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "ServerTypeDialog";
            base.ShowIcon = false;
            this.Text = "Connection Type";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
