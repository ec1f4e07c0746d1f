namespace SyteTra
{
    partial class myMainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(myMainForm));
            this.menuImageList = new System.Windows.Forms.ImageList(this.components);
            this.mainPanel = new System.Windows.Forms.Panel();
            this.checkMailTimer = new System.Windows.Forms.Timer(this.components);
            this.checkMailWorker = new System.ComponentModel.BackgroundWorker();
            this.sysTrayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.checkMailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.pauseCheckToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableSoundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openEmailReaderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.playSoundWorker = new System.ComponentModel.BackgroundWorker();
            this.checkServerTimer = new System.Windows.Forms.Timer(this.components);
            this.checkConnection = new System.Windows.Forms.Timer(this.components);
            this.menuPane = new Pabo.MozBar.MozPane();
            this.menuSettings = new Pabo.MozBar.MozItem();
            this.menuAccounts = new Pabo.MozBar.MozItem();
            this.menuNotification = new Pabo.MozBar.MozItem();
            this.menuAbout = new Pabo.MozBar.MozItem();
            this.contextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.menuPane)).BeginInit();
            this.menuPane.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuImageList
            // 
            this.menuImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.menuImageList.ImageSize = new System.Drawing.Size(50, 50);
            this.menuImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mainPanel
            // 
            this.mainPanel.Location = new System.Drawing.Point(121, 17);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(360, 300);
            this.mainPanel.TabIndex = 1;
            // 
            // checkMailTimer
            // 
            this.checkMailTimer.Enabled = true;
            this.checkMailTimer.Interval = 900000;
            this.checkMailTimer.Tick += new System.EventHandler(this.checkMailTimer_Tick);
            // 
            // checkMailWorker
            // 
            this.checkMailWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.checkMailWorker_DoWork);
            this.checkMailWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.checkMailWorker_RunWorkerCompleted);
            // 
            // sysTrayIcon
            // 
            this.sysTrayIcon.ContextMenuStrip = this.contextMenu;
            this.sysTrayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("sysTrayIcon.Icon")));
            this.sysTrayIcon.Text = "IxdaTia Mail Notifier";
            this.sysTrayIcon.Visible = true;
            this.sysTrayIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.sysTrayIcon_MouseClick);
            this.sysTrayIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.sysTrayIcon_MouseDoubleClick);
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkMailToolStripMenuItem,
            this.toolStripSeparator2,
            this.pauseCheckToolStripMenuItem,
            this.disableSoundToolStripMenuItem,
            this.openEmailReaderToolStripMenuItem,
            this.showSettingsToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(180, 148);
            // 
            // checkMailToolStripMenuItem
            // 
            this.checkMailToolStripMenuItem.Name = "checkMailToolStripMenuItem";
            this.checkMailToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.checkMailToolStripMenuItem.Text = "Check Mail";
            this.checkMailToolStripMenuItem.Click += new System.EventHandler(this.checkMailToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(176, 6);
            // 
            // pauseCheckToolStripMenuItem
            // 
            this.pauseCheckToolStripMenuItem.Name = "pauseCheckToolStripMenuItem";
            this.pauseCheckToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.pauseCheckToolStripMenuItem.Text = "Pause Check";
            this.pauseCheckToolStripMenuItem.Click += new System.EventHandler(this.pauseCheckToolStripMenuItem_Click);
            // 
            // disableSoundToolStripMenuItem
            // 
            this.disableSoundToolStripMenuItem.Name = "disableSoundToolStripMenuItem";
            this.disableSoundToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.disableSoundToolStripMenuItem.Text = "Disable Sound";
            this.disableSoundToolStripMenuItem.Click += new System.EventHandler(this.disableSoundToolStripMenuItem_Click);
            // 
            // openEmailReaderToolStripMenuItem
            // 
            this.openEmailReaderToolStripMenuItem.Name = "openEmailReaderToolStripMenuItem";
            this.openEmailReaderToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.openEmailReaderToolStripMenuItem.Text = "Open Email Reader";
            this.openEmailReaderToolStripMenuItem.Click += new System.EventHandler(this.openEmailReaderToolStripMenuItem_Click);
            // 
            // showSettingsToolStripMenuItem
            // 
            this.showSettingsToolStripMenuItem.Name = "showSettingsToolStripMenuItem";
            this.showSettingsToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.showSettingsToolStripMenuItem.Text = "Show Settings";
            this.showSettingsToolStripMenuItem.Click += new System.EventHandler(this.showSettingsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(176, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.exitToolStripMenuItem.Text = "Exit Program";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // playSoundWorker
            // 
            this.playSoundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.playSoundWorker_DoWork);
            // 
            // checkServerTimer
            // 
            this.checkServerTimer.Enabled = true;
            this.checkServerTimer.Interval = 1080000;
            this.checkServerTimer.Tick += new System.EventHandler(this.checkServerTimer_Tick);
            // 
            // checkConnection
            // 
            this.checkConnection.Enabled = true;
            this.checkConnection.Interval = 3600000;
            this.checkConnection.Tick += new System.EventHandler(this.checkConnection_Tick);
            // 
            // menuPane
            // 
            this.menuPane.BorderColor = System.Drawing.Color.Black;
            this.menuPane.Cursor = System.Windows.Forms.Cursors.Default;
            this.menuPane.ImageList = this.menuImageList;
            this.menuPane.ItemColors.Background = System.Drawing.Color.Empty;
            this.menuPane.ItemColors.Divider = System.Drawing.Color.FromArgb(51, 177, 255);
            this.menuPane.ItemColors.FocusBackground = System.Drawing.Color.FromArgb(213, 255, 153);
            this.menuPane.ItemColors.FocusBorder = System.Drawing.Color.FromArgb(96, 192, 12);
            this.menuPane.ItemColors.SelectedBackground = System.Drawing.Color.FromArgb(135, 232, 0);
            this.menuPane.ItemColors.SelectedBorder = System.Drawing.Color.FromArgb(96, 192, 12);
            this.menuPane.Items.AddRange(new Pabo.MozBar.MozItem[] {
            this.menuSettings,
            this.menuAccounts,
            this.menuNotification,
            this.menuAbout});
            this.menuPane.Location = new System.Drawing.Point(12, 12);
            this.menuPane.Name = "menuPane";
            this.menuPane.Size = new System.Drawing.Size(103, 310);
            this.menuPane.TabIndex = 0;
            this.menuPane.TabStop = false;
            this.menuPane.ItemSelected += new Pabo.MozBar.MozItemEventHandler(this.menuPane_ItemSelected);
            // 
            // menuSettings
            // 
            this.menuSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.menuSettings.Images.Focus = -1;
            this.menuSettings.Images.FocusImage = null;
            this.menuSettings.Images.Normal = -1;
            this.menuSettings.Images.NormalImage = null;
            this.menuSettings.Images.Selected = -1;
            this.menuSettings.Images.SelectedImage = null;
            this.menuSettings.Location = new System.Drawing.Point(2, 2);
            this.menuSettings.Name = "menuSettings";
            this.menuSettings.Size = new System.Drawing.Size(99, 75);
            this.menuSettings.TabIndex = 0;
            this.menuSettings.TabStop = false;
            this.menuSettings.Tag = "Settings";
            this.menuSettings.Text = "Settings";
            // 
            // menuAccounts
            // 
            this.menuAccounts.Cursor = System.Windows.Forms.Cursors.Hand;
            this.menuAccounts.Images.Focus = -1;
            this.menuAccounts.Images.FocusImage = null;
            this.menuAccounts.Images.Normal = -1;
            this.menuAccounts.Images.NormalImage = null;
            this.menuAccounts.Images.Selected = -1;
            this.menuAccounts.Images.SelectedImage = null;
            this.menuAccounts.Location = new System.Drawing.Point(2, 79);
            this.menuAccounts.Name = "menuAccounts";
            this.menuAccounts.Size = new System.Drawing.Size(99, 75);
            this.menuAccounts.TabIndex = 1;
            this.menuAccounts.TabStop = false;
            this.menuAccounts.Tag = "Accounts";
            this.menuAccounts.Text = "Accounts";
            // 
            // menuNotification
            // 
            this.menuNotification.Cursor = System.Windows.Forms.Cursors.Hand;
            this.menuNotification.Images.Focus = -1;
            this.menuNotification.Images.FocusImage = null;
            this.menuNotification.Images.Normal = -1;
            this.menuNotification.Images.NormalImage = null;
            this.menuNotification.Images.Selected = -1;
            this.menuNotification.Images.SelectedImage = null;
            this.menuNotification.Location = new System.Drawing.Point(2, 156);
            this.menuNotification.Name = "menuNotification";
            this.menuNotification.Size = new System.Drawing.Size(99, 75);
            this.menuNotification.TabIndex = 2;
            this.menuNotification.TabStop = false;
            this.menuNotification.Tag = "Notification";
            this.menuNotification.Text = "Notification";
            // 
            // menuAbout
            // 
            this.menuAbout.Cursor = System.Windows.Forms.Cursors.Hand;
            this.menuAbout.Images.Focus = -1;
            this.menuAbout.Images.FocusImage = null;
            this.menuAbout.Images.Normal = -1;
            this.menuAbout.Images.NormalImage = null;
            this.menuAbout.Images.Selected = -1;
            this.menuAbout.Images.SelectedImage = null;
            this.menuAbout.Location = new System.Drawing.Point(2, 233);
            this.menuAbout.Name = "menuAbout";
            this.menuAbout.Size = new System.Drawing.Size(99, 75);
            this.menuAbout.TabIndex = 3;
            this.menuAbout.TabStop = false;
            this.menuAbout.Tag = "About";
            this.menuAbout.Text = "About";
            // 
            // myMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(55, 55, 65);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(502, 338);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.menuPane);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Icon = SyteTra.Properties.Resources.iconDefault;
            this.MaximizeBox = false;
            this.Name = "myMainForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SelbeZa's Email Notifier Demo (for evaluation use only!)";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Resize += new System.EventHandler(this.myMainForm_Resize);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.myMainForm_FormClosing);
            this.contextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.menuPane)).EndInit();
            this.menuPane.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ImageList menuImageList;
        private Pabo.MozBar.MozPane menuPane;
        private Pabo.MozBar.MozItem menuSettings;
        private Pabo.MozBar.MozItem menuAccounts;
        private Pabo.MozBar.MozItem menuNotification;
        private Pabo.MozBar.MozItem menuAbout;
        private System.Windows.Forms.Panel mainPanel;
        public System.Windows.Forms.Timer checkMailTimer;
        private System.ComponentModel.BackgroundWorker checkMailWorker;
        public System.Windows.Forms.NotifyIcon sysTrayIcon;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem checkMailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker playSoundWorker;
        private System.Windows.Forms.ToolStripMenuItem openEmailReaderToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem pauseCheckToolStripMenuItem;
        public System.Windows.Forms.Timer checkServerTimer;
        public System.Windows.Forms.Timer checkConnection;
        private System.Windows.Forms.ToolStripMenuItem disableSoundToolStripMenuItem;
    }
}
