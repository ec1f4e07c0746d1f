namespace SyteTra
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Accounts panel: account holds the saved values, and the controls hold edits until Save
    /// copies them back.
    /// </summary>
    public class accountsControl : UserControl
    {
        public AccountClass account;
        public bool initStarted = false;

        private System.ComponentModel.IContainer components = null;
        private Grouper aboutGroupBox;
        private Label accountNameLabel;
        private TextBox accountNameEdit;
        private Label pop3Label;
        private TextBox pop3Edit;
        private Label portLabel;
        private TextBox portField;
        private Label usernameLabel;
        private TextBox usernameEdit;
        private Label passLabel;
        private TextBox passEdit;
        private Label authLabel;
        private TextBox authEdit;
        private Label connectionTypeLabel;
        private ComboBox connectionTypeCombo;
        private Button saveAccountChanges;
        private ToolTip accountsToolTip;

        public accountsControl()
        {
            InitializeComponent();
        }
        public void myInit()
        {
            // Handlers fired by the assignments below see initStarted as true and leave the save
            // button disabled.
            initStarted = true;
            this.accountNameEdit.Text = this.account.name;
            this.pop3Edit.Text = this.account.pop3;
            this.portField.Text = this.account.port.ToString();
            this.usernameEdit.Text = this.account.username;
            this.passEdit.Text = this.account.pass;
            this.authEdit.Text = this.account.auth;
            this.connectionTypeCombo.Text = this.account.connectionType;
            initStarted = false;
        }
        private void accountField_Changed(object sender, EventArgs e)
        {
            this.saveAccountChanges.Enabled = (initStarted == false ? true : false);
        }
        private void portField_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) get through.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
        private void saveAccountChanges_Click(object sender, EventArgs e)
        {
            int port;
            // A cleared port or one above the int range is not taken: nothing is applied and Save
            // stays on.
            if (!Int32.TryParse(this.portField.Text, out port))
            {
                return;
            }
            this.account.name = this.accountNameEdit.Text;
            this.account.pop3 = this.pop3Edit.Text;
            this.account.port = port;
            this.account.username = this.usernameEdit.Text;
            this.account.pass = this.passEdit.Text;
            this.account.auth = this.authEdit.Text;
            this.account.connectionType = this.connectionTypeCombo.Text;
            // A blank name leaves the account unused, as at start.
            this.account.empty = (this.account.name == "");
            this.saveAccountChanges.Enabled = false;
        }
        #region program control functions (can not delete)
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.accountsToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.aboutGroupBox = new Grouper();
            this.accountNameLabel = new System.Windows.Forms.Label();
            this.accountNameEdit = new System.Windows.Forms.TextBox();
            this.pop3Label = new System.Windows.Forms.Label();
            this.pop3Edit = new System.Windows.Forms.TextBox();
            this.portLabel = new System.Windows.Forms.Label();
            this.portField = new System.Windows.Forms.TextBox();
            this.usernameLabel = new System.Windows.Forms.Label();
            this.usernameEdit = new System.Windows.Forms.TextBox();
            this.passLabel = new System.Windows.Forms.Label();
            this.passEdit = new System.Windows.Forms.TextBox();
            this.authLabel = new System.Windows.Forms.Label();
            this.authEdit = new System.Windows.Forms.TextBox();
            this.connectionTypeLabel = new System.Windows.Forms.Label();
            this.connectionTypeCombo = new System.Windows.Forms.ComboBox();
            this.saveAccountChanges = new System.Windows.Forms.Button();
            this.aboutGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // accountNameLabel
            // 
            this.accountNameLabel.AutoSize = true;
            this.accountNameLabel.Location = new System.Drawing.Point(9, 40);
            this.accountNameLabel.Name = "accountNameLabel";
            this.accountNameLabel.Text = "Account name:";
            // 
            // accountNameEdit
            // 
            this.accountNameEdit.Location = new System.Drawing.Point(117, 37);
            this.accountNameEdit.Name = "accountNameEdit";
            this.accountNameEdit.Size = new System.Drawing.Size(229, 20);
            this.accountNameEdit.TabIndex = 1;
            this.accountsToolTip.SetToolTip(this.accountNameEdit, "Leave empty to check no account");
            this.accountNameEdit.TextChanged += new System.EventHandler(this.accountField_Changed);
            // 
            // pop3Label
            // 
            this.pop3Label.AutoSize = true;
            this.pop3Label.Location = new System.Drawing.Point(9, 66);
            this.pop3Label.Name = "pop3Label";
            this.pop3Label.Text = "POP3 server:";
            // 
            // pop3Edit
            // 
            this.pop3Edit.Location = new System.Drawing.Point(117, 63);
            this.pop3Edit.Name = "pop3Edit";
            this.pop3Edit.Size = new System.Drawing.Size(229, 20);
            this.pop3Edit.TabIndex = 2;
            this.pop3Edit.TextChanged += new System.EventHandler(this.accountField_Changed);
            // 
            // portLabel
            // 
            this.portLabel.AutoSize = true;
            this.portLabel.Location = new System.Drawing.Point(9, 92);
            this.portLabel.Name = "portLabel";
            this.portLabel.Text = "Port:";
            // 
            // portField
            // 
            this.portField.Location = new System.Drawing.Point(117, 89);
            this.portField.Name = "portField";
            this.portField.Size = new System.Drawing.Size(45, 20);
            this.portField.TabIndex = 3;
            this.portField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.portField.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.portField_KeyPress);
            this.portField.TextChanged += new System.EventHandler(this.accountField_Changed);
            // 
            // usernameLabel
            // 
            this.usernameLabel.AutoSize = true;
            this.usernameLabel.Location = new System.Drawing.Point(9, 118);
            this.usernameLabel.Name = "usernameLabel";
            this.usernameLabel.Text = "Username:";
            // 
            // usernameEdit
            // 
            this.usernameEdit.Location = new System.Drawing.Point(117, 115);
            this.usernameEdit.Name = "usernameEdit";
            this.usernameEdit.Size = new System.Drawing.Size(229, 20);
            this.usernameEdit.TabIndex = 4;
            this.usernameEdit.TextChanged += new System.EventHandler(this.accountField_Changed);
            // 
            // passLabel
            // 
            this.passLabel.AutoSize = true;
            this.passLabel.Location = new System.Drawing.Point(9, 144);
            this.passLabel.Name = "passLabel";
            this.passLabel.Text = "Password:";
            // 
            // passEdit
            // 
            this.passEdit.Location = new System.Drawing.Point(117, 141);
            this.passEdit.Name = "passEdit";
            this.passEdit.PasswordChar = '*';
            this.passEdit.Size = new System.Drawing.Size(229, 20);
            this.passEdit.TabIndex = 5;
            this.passEdit.TextChanged += new System.EventHandler(this.accountField_Changed);
            // 
            // authLabel
            // 
            this.authLabel.AutoSize = true;
            this.authLabel.Location = new System.Drawing.Point(9, 170);
            this.authLabel.Name = "authLabel";
            this.authLabel.Text = "Authentication:";
            // 
            // authEdit
            // 
            this.authEdit.Location = new System.Drawing.Point(117, 167);
            this.authEdit.Name = "authEdit";
            this.authEdit.Size = new System.Drawing.Size(229, 20);
            this.authEdit.TabIndex = 6;
            this.authEdit.TextChanged += new System.EventHandler(this.accountField_Changed);
            // 
            // connectionTypeLabel
            // 
            this.connectionTypeLabel.AutoSize = true;
            this.connectionTypeLabel.Location = new System.Drawing.Point(9, 196);
            this.connectionTypeLabel.Name = "connectionTypeLabel";
            this.connectionTypeLabel.Text = "Connection type:";
            // 
            // connectionTypeCombo
            // 
            this.connectionTypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.connectionTypeCombo.Items.AddRange(new object[] {
            "No",
            "SSL"});
            this.connectionTypeCombo.Location = new System.Drawing.Point(117, 193);
            this.connectionTypeCombo.Name = "connectionTypeCombo";
            this.connectionTypeCombo.Size = new System.Drawing.Size(60, 21);
            this.connectionTypeCombo.TabIndex = 7;
            this.accountsToolTip.SetToolTip(this.connectionTypeCombo, "SSL connects to the server's SSL port");
            this.connectionTypeCombo.SelectedIndexChanged += new System.EventHandler(this.accountField_Changed);
            // 
            // saveAccountChanges
            // 
            this.saveAccountChanges.Cursor = System.Windows.Forms.Cursors.Hand;
            this.saveAccountChanges.Enabled = false;
            this.saveAccountChanges.ForeColor = System.Drawing.SystemColors.ControlText;
            this.saveAccountChanges.Image = global::SyteTra.Properties.Resources.save;
            this.saveAccountChanges.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.saveAccountChanges.Location = new System.Drawing.Point(223, 242);
            this.saveAccountChanges.Name = "saveAccountChanges";
            this.saveAccountChanges.Size = new System.Drawing.Size(123, 44);
            this.saveAccountChanges.TabIndex = 8;
            this.saveAccountChanges.Text = "Save Changes";
            this.saveAccountChanges.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.accountsToolTip.SetToolTip(this.saveAccountChanges, "Save account changes");
            this.saveAccountChanges.UseVisualStyleBackColor = true;
            this.saveAccountChanges.Click += new System.EventHandler(this.saveAccountChanges_Click);
            // 
            // aboutGroupBox
            // 
            this.aboutGroupBox.BackgroundColor = System.Drawing.Color.Transparent;
            this.aboutGroupBox.BackgroundGradientColor = System.Drawing.Color.White;
            this.aboutGroupBox.BackgroundGradientMode = Grouper.GroupBoxGradientMode.None;
            this.aboutGroupBox.BorderColor = System.Drawing.Color.FromArgb(70, 70, 70);
            this.aboutGroupBox.BorderThickness = 1F;
            this.aboutGroupBox.Controls.Add(this.accountNameLabel);
            this.aboutGroupBox.Controls.Add(this.accountNameEdit);
            this.aboutGroupBox.Controls.Add(this.pop3Label);
            this.aboutGroupBox.Controls.Add(this.pop3Edit);
            this.aboutGroupBox.Controls.Add(this.portLabel);
            this.aboutGroupBox.Controls.Add(this.portField);
            this.aboutGroupBox.Controls.Add(this.usernameLabel);
            this.aboutGroupBox.Controls.Add(this.usernameEdit);
            this.aboutGroupBox.Controls.Add(this.passLabel);
            this.aboutGroupBox.Controls.Add(this.passEdit);
            this.aboutGroupBox.Controls.Add(this.authLabel);
            this.aboutGroupBox.Controls.Add(this.authEdit);
            this.aboutGroupBox.Controls.Add(this.connectionTypeLabel);
            this.aboutGroupBox.Controls.Add(this.connectionTypeCombo);
            this.aboutGroupBox.Controls.Add(this.saveAccountChanges);
            this.aboutGroupBox.CustomGroupBoxColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.aboutGroupBox.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.aboutGroupBox.GroupImage = global::SyteTra.Properties.Resources.menuAccounts;
            this.aboutGroupBox.GroupTitle = "Accounts";
            this.aboutGroupBox.Location = new System.Drawing.Point(3, 3);
            this.aboutGroupBox.Name = "aboutGroupBox";
            this.aboutGroupBox.Padding = new System.Windows.Forms.Padding(5);
            this.aboutGroupBox.PaintGroupBox = true;
            this.aboutGroupBox.RoundCorners = 5;
            this.aboutGroupBox.ShadowColor = System.Drawing.Color.DarkGray;
            this.aboutGroupBox.ShadowControl = false;
            this.aboutGroupBox.ShadowThickness = 3;
            this.aboutGroupBox.Size = new System.Drawing.Size(354, 294);
            // 
            // accountsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(55, 55, 65);
            this.Controls.Add(this.aboutGroupBox);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Name = "accountsControl";
            this.Size = new System.Drawing.Size(360, 300);
            this.aboutGroupBox.ResumeLayout(false);
            this.aboutGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
