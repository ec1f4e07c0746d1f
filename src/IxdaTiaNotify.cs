namespace SyteTra
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// The popup at the screen's corner: a header, a picture and the lines of the last check, or
    /// the demo notice. It opens the email reader, marks the shown messages as read, or closes.
    /// </summary>
    public class IxdaTiaNotify : Form
    {
        public string emailReader;
        public double defaultOpacity = 0.7;
        public bool isShowing;
        public myMainForm mainForm;

        private System.ComponentModel.IContainer components = null;
        public RtfRichTextBox messageToShowRichBox;
        public PictureBox notifyPicture;
        public Label headerLabel;
        public Label demoLabel1;
        public Label demoLabel2;
        public Label demoLabel3;
        public Label demoLabel4;
        public Timer autoFadeOutTimer;
        private LinkLabel openReaderLink;
        private LinkLabel markReadLink;
        private Button closeButton;

        public IxdaTiaNotify(myMainForm mainForm)
        {
            this.mainForm = mainForm;
            InitializeComponent();
            // Mono gives the whole text of a rich text box its own font and colour when its handle
            // is made, so the handle is made here, before a check writes the popup's lines.
            _ = this.messageToShowRichBox.Handle;
        }

        // The popup shows without taking the focus from the window in use.
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        public void myShow()
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            this.Location = new Point(area.Right - this.Width, area.Bottom - this.Height);
            this.Opacity = defaultOpacity;
            this.Show();
            isShowing = true;
        }

        public void myHide()
        {
            this.autoFadeOutTimer.Enabled = false;
            this.Hide();
            isShowing = false;
        }

        private void autoFadeOutTimer_Tick(object sender, EventArgs e)
        {
            myHide();
        }

        private void openReaderLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (File.Exists(emailReader))
            {
                Process.Start(emailReader);
            }
            myHide();
        }

        private void markReadLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            mainForm.markAllRead();
            myHide();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            myHide();
        }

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
            this.notifyPicture = new System.Windows.Forms.PictureBox();
            this.headerLabel = new System.Windows.Forms.Label();
            this.demoLabel1 = new System.Windows.Forms.Label();
            this.demoLabel2 = new System.Windows.Forms.Label();
            this.demoLabel3 = new System.Windows.Forms.Label();
            this.demoLabel4 = new System.Windows.Forms.Label();
            this.messageToShowRichBox = new SyteTra.RtfRichTextBox();
            this.openReaderLink = new System.Windows.Forms.LinkLabel();
            this.markReadLink = new System.Windows.Forms.LinkLabel();
            this.closeButton = new System.Windows.Forms.Button();
            this.autoFadeOutTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.notifyPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // notifyPicture
            // 
            this.notifyPicture.Location = new System.Drawing.Point(8, 8);
            this.notifyPicture.Name = "notifyPicture";
            this.notifyPicture.Size = new System.Drawing.Size(48, 48);
            this.notifyPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.notifyPicture.TabStop = false;
            // 
            // headerLabel
            // 
            this.headerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.headerLabel.ForeColor = System.Drawing.Color.GreenYellow;
            this.headerLabel.Location = new System.Drawing.Point(64, 8);
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.Size = new System.Drawing.Size(220, 18);
            // 
            // demoLabel1
            // 
            this.demoLabel1.Location = new System.Drawing.Point(64, 32);
            this.demoLabel1.Name = "demoLabel1";
            this.demoLabel1.Size = new System.Drawing.Size(248, 18);
            this.demoLabel1.Text = "This is the demo version of the program.";
            this.demoLabel1.Visible = false;
            // 
            // demoLabel2
            // 
            this.demoLabel2.Location = new System.Drawing.Point(64, 50);
            this.demoLabel2.Name = "demoLabel2";
            this.demoLabel2.Size = new System.Drawing.Size(248, 18);
            this.demoLabel2.Text = "It works for 7 days after installation.";
            this.demoLabel2.Visible = false;
            // 
            // demoLabel3
            // 
            this.demoLabel3.Location = new System.Drawing.Point(64, 68);
            this.demoLabel3.Name = "demoLabel3";
            this.demoLabel3.Size = new System.Drawing.Size(248, 18);
            this.demoLabel3.Text = "To keep using it, please buy it on";
            this.demoLabel3.Visible = false;
            // 
            // demoLabel4
            // 
            this.demoLabel4.Location = new System.Drawing.Point(64, 86);
            this.demoLabel4.Name = "demoLabel4";
            this.demoLabel4.Size = new System.Drawing.Size(248, 18);
            this.demoLabel4.Text = "http://store.example";
            this.demoLabel4.Visible = false;
            // 
            // messageToShowRichBox
            // 
            this.messageToShowRichBox.BackColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.messageToShowRichBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.messageToShowRichBox.Location = new System.Drawing.Point(64, 32);
            this.messageToShowRichBox.Name = "messageToShowRichBox";
            this.messageToShowRichBox.ReadOnly = true;
            this.messageToShowRichBox.Size = new System.Drawing.Size(248, 80);
            this.messageToShowRichBox.TabStop = false;
            // 
            // openReaderLink
            // 
            this.openReaderLink.LinkColor = System.Drawing.Color.FromArgb(51, 177, 255);
            this.openReaderLink.Location = new System.Drawing.Point(64, 120);
            this.openReaderLink.Name = "openReaderLink";
            this.openReaderLink.Size = new System.Drawing.Size(120, 18);
            this.openReaderLink.Text = "Open email reader";
            this.openReaderLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.openReaderLink_LinkClicked);
            // 
            // markReadLink
            // 
            this.markReadLink.LinkColor = System.Drawing.Color.FromArgb(51, 177, 255);
            this.markReadLink.Location = new System.Drawing.Point(192, 120);
            this.markReadLink.Name = "markReadLink";
            this.markReadLink.Size = new System.Drawing.Size(120, 18);
            this.markReadLink.Text = "Mark all as read";
            this.markReadLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.markReadLink_LinkClicked);
            // 
            // closeButton
            // 
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeButton.Location = new System.Drawing.Point(292, 4);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(22, 22);
            this.closeButton.Text = "X";
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // autoFadeOutTimer
            // 
            this.autoFadeOutTimer.Tick += new System.EventHandler(this.autoFadeOutTimer_Tick);
            // 
            // IxdaTiaNotify
            // 
            this.BackColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.ClientSize = new System.Drawing.Size(320, 145);
            this.Controls.Add(this.demoLabel1);
            this.Controls.Add(this.demoLabel2);
            this.Controls.Add(this.demoLabel3);
            this.Controls.Add(this.demoLabel4);
            this.Controls.Add(this.messageToShowRichBox);
            this.Controls.Add(this.notifyPicture);
            this.Controls.Add(this.headerLabel);
            this.Controls.Add(this.openReaderLink);
            this.Controls.Add(this.markReadLink);
            this.Controls.Add(this.closeButton);
            this.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "IxdaTiaNotify";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.notifyPicture)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
