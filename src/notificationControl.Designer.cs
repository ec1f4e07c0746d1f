using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace SyteTra
{
    public partial class notificationControl
    {
    
        private void InitializeComponent( )  
        {
            this.components = new System.ComponentModel.Container();
            this.notificationToolTIp = new System.Windows.Forms.ToolTip(this.components);
            this.saveNotificationChanges = new System.Windows.Forms.Button();
            this.aboutGroupBox = new SyteTra.Grouper();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.opacityTrack = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.autohideProblemsLabel = new System.Windows.Forms.Label();
            this.autohideProblemsLabel2 = new System.Windows.Forms.Label();
            this.autohideProblemsText = new System.Windows.Forms.TextBox();
            this.autohideNewLabel = new System.Windows.Forms.Label();
            this.showNewCheck = new System.Windows.Forms.CheckBox();
            this.autohideNewLabel2 = new System.Windows.Forms.Label();
            this.autohideNewText = new System.Windows.Forms.TextBox();
            this.showProblemsCheck = new System.Windows.Forms.CheckBox();
            this.aboutGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opacityTrack)).BeginInit();
            this.SuspendLayout();
            // 
            // saveNotificationChanges
            // 
            this.saveNotificationChanges.Cursor = System.Windows.Forms.Cursors.Hand;
            this.saveNotificationChanges.Enabled = false;
            this.saveNotificationChanges.ForeColor = System.Drawing.SystemColors.ControlText;
            this.saveNotificationChanges.Image = global::SyteTra.Properties.Resources.save;
            this.saveNotificationChanges.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.saveNotificationChanges.Location = new System.Drawing.Point(223, 242);
            this.saveNotificationChanges.Name = "saveNotificationChanges";
            this.saveNotificationChanges.Size = new System.Drawing.Size(123, 44);
            this.saveNotificationChanges.TabIndex = 11;
            this.saveNotificationChanges.Text = "Save Changes";
            this.saveNotificationChanges.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.notificationToolTIp.SetToolTip(this.saveNotificationChanges, "Save notification changes");
            this.saveNotificationChanges.UseVisualStyleBackColor = true;
            this.saveNotificationChanges.Click += new System.EventHandler(this.saveNotificationChanges_Click);
            // 
            // aboutGroupBox
            // 
            this.aboutGroupBox.BackgroundColor = System.Drawing.Color.Transparent;
            this.aboutGroupBox.BackgroundGradientColor = System.Drawing.Color.White;
            this.aboutGroupBox.BackgroundGradientMode = SyteTra.Grouper.GroupBoxGradientMode.None;
            this.aboutGroupBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.aboutGroupBox.BorderThickness = 1F;
            this.aboutGroupBox.Controls.Add(this.label10);
            this.aboutGroupBox.Controls.Add(this.label11);
            this.aboutGroupBox.Controls.Add(this.label6);
            this.aboutGroupBox.Controls.Add(this.label7);
            this.aboutGroupBox.Controls.Add(this.label8);
            this.aboutGroupBox.Controls.Add(this.label9);
            this.aboutGroupBox.Controls.Add(this.label4);
            this.aboutGroupBox.Controls.Add(this.label5);
            this.aboutGroupBox.Controls.Add(this.label3);
            this.aboutGroupBox.Controls.Add(this.label2);
            this.aboutGroupBox.Controls.Add(this.opacityTrack);
            this.aboutGroupBox.Controls.Add(this.label1);
            this.aboutGroupBox.Controls.Add(this.autohideProblemsLabel);
            this.aboutGroupBox.Controls.Add(this.autohideProblemsLabel2);
            this.aboutGroupBox.Controls.Add(this.autohideProblemsText);
            this.aboutGroupBox.Controls.Add(this.autohideNewLabel);
            this.aboutGroupBox.Controls.Add(this.showNewCheck);
            this.aboutGroupBox.Controls.Add(this.autohideNewLabel2);
            this.aboutGroupBox.Controls.Add(this.autohideNewText);
            this.aboutGroupBox.Controls.Add(this.showProblemsCheck);
            this.aboutGroupBox.Controls.Add(this.saveNotificationChanges);
            this.aboutGroupBox.CustomGroupBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.aboutGroupBox.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.aboutGroupBox.GroupImage = global::SyteTra.Properties.Resources.notification_sm;
            this.aboutGroupBox.GroupTitle = "Notification";
            this.aboutGroupBox.Location = new System.Drawing.Point(3, 3);
            this.aboutGroupBox.Name = "aboutGroupBox";
            this.aboutGroupBox.Padding = new System.Windows.Forms.Padding(5);
            this.aboutGroupBox.PaintGroupBox = true;
            this.aboutGroupBox.RoundCorners = 5;
            this.aboutGroupBox.ShadowColor = System.Drawing.Color.DarkGray;
            this.aboutGroupBox.ShadowControl = false;
            this.aboutGroupBox.ShadowThickness = 3;
            this.aboutGroupBox.Size = new System.Drawing.Size(354, 294);
            this.aboutGroupBox.TabIndex = 14;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(320, 211);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(25, 13);
            this.label10.TabIndex = 40;
            this.label10.Text = "100";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(289, 211);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(19, 13);
            this.label11.TabIndex = 39;
            this.label11.Text = "90";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(256, 211);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(19, 13);
            this.label6.TabIndex = 38;
            this.label6.Text = "80";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(221, 211);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(19, 13);
            this.label7.TabIndex = 37;
            this.label7.Text = "70";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(186, 211);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(19, 13);
            this.label8.TabIndex = 36;
            this.label8.Text = "60";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(151, 211);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(19, 13);
            this.label9.TabIndex = 35;
            this.label9.Text = "50";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(117, 211);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 13);
            this.label4.TabIndex = 34;
            this.label4.Text = "40";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(82, 211);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(19, 13);
            this.label5.TabIndex = 33;
            this.label5.Text = "30";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(47, 211);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(19, 13);
            this.label3.TabIndex = 32;
            this.label3.Text = "20";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 211);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 13);
            this.label2.TabIndex = 31;
            this.label2.Text = "10";
            // 
            // opacityTrack
            // 
            this.opacityTrack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(65)))));
            this.opacityTrack.LargeChange = 1;
            this.opacityTrack.Location = new System.Drawing.Point(9, 179);
            this.opacityTrack.Minimum = 1;
            this.opacityTrack.Name = "opacityTrack";
            this.opacityTrack.Size = new System.Drawing.Size(337, 45);
            this.opacityTrack.TabIndex = 10;
            this.notificationToolTIp.SetToolTip(this.opacityTrack, "Choose the opacity level that suits you");
            this.opacityTrack.Value = 7;
            this.opacityTrack.Scroll += new System.EventHandler(this.opacityTrack_Scroll);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(108, 163);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(145, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Notification opacity level ( % )";
            // 
            // autohideProblemsLabel
            // 
            this.autohideProblemsLabel.AutoSize = true;
            this.autohideProblemsLabel.Location = new System.Drawing.Point(50, 111);
            this.autohideProblemsLabel.Name = "autohideProblemsLabel";
            this.autohideProblemsLabel.Size = new System.Drawing.Size(62, 13);
            this.autohideProblemsLabel.TabIndex = 6;
            this.autohideProblemsLabel.Text = "autohide in:";
            // 
            // autohideProblemsLabel2
            // 
            this.autohideProblemsLabel2.AutoSize = true;
            this.autohideProblemsLabel2.Location = new System.Drawing.Point(137, 111);
            this.autohideProblemsLabel2.Name = "autohideProblemsLabel2";
            this.autohideProblemsLabel2.Size = new System.Drawing.Size(154, 13);
            this.autohideProblemsLabel2.TabIndex = 8;
            this.autohideProblemsLabel2.Text = "seconds (0 to disable autohide)";
            // 
            // autohideProblemsText
            // 
            this.autohideProblemsText.Enabled = false;
            this.autohideProblemsText.Location = new System.Drawing.Point(112, 108);
            this.autohideProblemsText.Name = "autohideProblemsText";
            this.autohideProblemsText.Size = new System.Drawing.Size(25, 20);
            this.autohideProblemsText.TabIndex = 7;
            this.autohideProblemsText.Text = "15";
            this.autohideProblemsText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.notificationToolTIp.SetToolTip(this.autohideProblemsText, "Time interval for autohide option");
            this.autohideProblemsText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.autohideProblemsText_KeyPress);
            this.autohideProblemsText.TextChanged += new System.EventHandler(this.autohideProblemsText_TextChanged);
            // 
            // autohideNewLabel
            // 
            this.autohideNewLabel.AutoSize = true;
            this.autohideNewLabel.Location = new System.Drawing.Point(50, 56);
            this.autohideNewLabel.Name = "autohideNewLabel";
            this.autohideNewLabel.Size = new System.Drawing.Size(62, 13);
            this.autohideNewLabel.TabIndex = 2;
            this.autohideNewLabel.Text = "autohide in:";
            // 
            // showNewCheck
            // 
            this.showNewCheck.AutoSize = true;
            this.showNewCheck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.showNewCheck.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.showNewCheck.Location = new System.Drawing.Point(9, 37);
            this.showNewCheck.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.showNewCheck.Name = "showNewCheck";
            this.showNewCheck.Size = new System.Drawing.Size(158, 17);
            this.showNewCheck.TabIndex = 1;
            this.showNewCheck.Text = "Show \'New Mail\' notification";
            this.notificationToolTIp.SetToolTip(this.showNewCheck, "Check to enable \"New Mail\" notifications");
            this.showNewCheck.UseVisualStyleBackColor = true;
            this.showNewCheck.CheckedChanged += new System.EventHandler(this.showNewCheck_CheckedChanged);
            // 
            // autohideNewLabel2
            // 
            this.autohideNewLabel2.AutoSize = true;
            this.autohideNewLabel2.Location = new System.Drawing.Point(137, 56);
            this.autohideNewLabel2.Name = "autohideNewLabel2";
            this.autohideNewLabel2.Size = new System.Drawing.Size(154, 13);
            this.autohideNewLabel2.TabIndex = 4;
            this.autohideNewLabel2.Text = "seconds (0 to disable autohide)";
            // 
            // autohideNewText
            // 
            this.autohideNewText.Enabled = false;
            this.autohideNewText.Location = new System.Drawing.Point(112, 53);
            this.autohideNewText.Name = "autohideNewText";
            this.autohideNewText.Size = new System.Drawing.Size(25, 20);
            this.autohideNewText.TabIndex = 3;
            this.autohideNewText.Text = "15";
            this.autohideNewText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.notificationToolTIp.SetToolTip(this.autohideNewText, "Time interval for autohide option");
            this.autohideNewText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.autohideNewText_KeyPress);
            this.autohideNewText.TextChanged += new System.EventHandler(this.autohideNewText_TextChanged);
            // 
            // showProblemsCheck
            // 
            this.showProblemsCheck.AutoSize = true;
            this.showProblemsCheck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.showProblemsCheck.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.showProblemsCheck.Location = new System.Drawing.Point(9, 92);
            this.showProblemsCheck.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.showProblemsCheck.Name = "showProblemsCheck";
            this.showProblemsCheck.Size = new System.Drawing.Size(214, 17);
            this.showProblemsCheck.TabIndex = 5;
            this.showProblemsCheck.Text = "Show \'Connection Problems\' notification";
            this.notificationToolTIp.SetToolTip(this.showProblemsCheck, "Check to enable \"Connection Problems\" notifications");
            this.showProblemsCheck.UseVisualStyleBackColor = true;
            this.showProblemsCheck.CheckedChanged += new System.EventHandler(this.showProblemsCheck_CheckedChanged);
            // 
            // notificationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(65)))));
            this.Controls.Add(this.aboutGroupBox);
            this.Name = "notificationControl";
            this.Size = new System.Drawing.Size(360, 300);
            this.aboutGroupBox.ResumeLayout(false);
            this.aboutGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opacityTrack)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
