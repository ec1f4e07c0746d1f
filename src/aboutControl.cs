namespace SyteTra
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// About panel: the program's name and, in leftLabel, the days left of the demo.
    /// </summary>
    public class aboutControl : UserControl
    {
        private Grouper aboutGroupBox;
        private Label nameLabel;
        public Label leftLabel;

        public aboutControl()
        {
            InitializeComponent();
        }
        #region program control functions (can not delete)
        private void InitializeComponent()
        {
            this.aboutGroupBox = new Grouper();
            this.nameLabel = new System.Windows.Forms.Label();
            this.leftLabel = new System.Windows.Forms.Label();
            this.aboutGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // nameLabel
            // 
            this.nameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.nameLabel.Location = new System.Drawing.Point(9, 40);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(337, 20);
            this.nameLabel.Text = "IxdaTia Mail Notifier Demo";
            // 
            // leftLabel
            // 
            this.leftLabel.Location = new System.Drawing.Point(9, 70);
            this.leftLabel.Name = "leftLabel";
            this.leftLabel.Size = new System.Drawing.Size(337, 20);
            // 
            // aboutGroupBox
            // 
            this.aboutGroupBox.BackgroundColor = System.Drawing.Color.Transparent;
            this.aboutGroupBox.BackgroundGradientColor = System.Drawing.Color.White;
            this.aboutGroupBox.BackgroundGradientMode = Grouper.GroupBoxGradientMode.None;
            this.aboutGroupBox.BorderColor = System.Drawing.Color.FromArgb(70, 70, 70);
            this.aboutGroupBox.BorderThickness = 1F;
            this.aboutGroupBox.Controls.Add(this.nameLabel);
            this.aboutGroupBox.Controls.Add(this.leftLabel);
            this.aboutGroupBox.CustomGroupBoxColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.aboutGroupBox.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.aboutGroupBox.GroupImage = global::SyteTra.Properties.Resources.menuAboutNew;
            this.aboutGroupBox.GroupTitle = "About";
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
            // aboutControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(55, 55, 65);
            this.Controls.Add(this.aboutGroupBox);
            this.Name = "aboutControl";
            this.Size = new System.Drawing.Size(360, 300);
            this.aboutGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
