/*
 * A WinForms panel for editing the notifier's settings: mail reader path, sound file path, check
 * interval, connection timeout and autorun. The owner fills the public fields and then calls
 * myInit to copy them into the controls. While that copy runs, initStarted is raised so the change
 * handlers leave Save disabled; any later edit enables it. Clicking Save parses the timeout,
 * writes the edited values back into the fields, pushes the reader path and interval into
 * mainForm's notifier and timer, and disables Save again. Both browse buttons share one
 * OpenFileDialog, and Play passes the chosen file to winmm's PlaySound.
 */
namespace SyteTra
{
    using System;
    using System.Runtime.InteropServices;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Reflection;

    public class settingsControl : UserControl
    {
        public string mailReaderPath;
        public string soundFilePath;
        public int timerInterval;
        /// <summary>
        /// Starts at 15, the same value as the timeout box's initial text.
        /// </summary>
        public int connectionTimeout= 15;
        public myMainForm mainForm;
        public bool autorun;
        /// <summary>
        /// True only while myInit copies fields into controls, so the TextChanged, ValueChanged and
        /// CheckedChanged handlers can tell programmatic changes from user edits.
        /// </summary>
        public bool initStarted = false;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Bit flags passed to PlaySound; only SND_SYNC is used in this class.
        /// </summary>
        [FlagsAttribute]
        public enum PlaySoundFlags : int
        {
            SND_SYNC = 0x0000,  // play synchronously (default) 
            SND_ASYNC = 0x0001,  // play asynchronously 
            SND_NODEFAULT = 0x0002,  // silence (!default) if sound not found 
            SND_LOOP = 0x0008,  // loop the sound until next sndPlaySound 
            SND_NOSTOP = 0x0010,  // don't stop any currently playing sound 
            SND_NOWAIT = 0x00002000, // don't wait if the driver is busy 
            SND_FILENAME = 0x00020000, // name is file name 
            SND_RESOURCE = 0x00040004, // name is resource name or atom 
        }
        [DllImport("winmm.DLL", EntryPoint = "PlaySound", SetLastError = true)]
        private static extern bool PlaySound(string szSound, IntPtr hMod, PlaySoundFlags flags);
        private Label emailReaderLabel;
        private TextBox emailReaderEdit;
        private Label playSoundLabel;
        private TextBox playSoundEdit;
        private Label mailTimerLabel;
        private Label mailTimerLabel2;
        private CheckBox autoRunCheck;
        private OpenFileDialog openFileDlg;
        private Grouper aboutGroupBox;
        private Button playSoundButton;
        private Button emailReaderButton;
        private Button testSoundButton;
        private Button saveSettingsChanges;
        private NumericUpDown mailTimerEdit;
        private ToolTip settingsToolTip;
        private Label connectionTimeoutLabel2;
        private TextBox connectionTimeoutField;
        private Label connectionTimeoutLabel;

        /// <summary>
        /// mainForm is stored before the controls are built; the controls show defaults until
        /// myInit runs.
        /// </summary>
        public settingsControl(myMainForm mainForm)
        {
            this.mainForm= mainForm;
            InitializeComponent();
        }
        /// <summary>
        /// Call this after setting the public fields, since it only copies them into the controls.
        /// </summary>
        public void myInit()
        {          
            initStarted= true;  
            // If this changes the box's state, autoRunCheck_CheckedChanged fires and adds or
            // removes the startup entry even during init; only Save's enabling is suppressed.
            this.autoRunCheck.Checked = this.autorun;
            this.emailReaderEdit.Text = this.mailReaderPath;
            this.playSoundEdit.Text = this.soundFilePath;
            this.mailTimerEdit.Text = this.timerInterval.ToString();
            this.connectionTimeoutField.Text = this.connectionTimeout.ToString();
            // Cleared here so that later user edits enable Save again.
            initStarted = false;
        }
        private void emailReaderButton_Click(object sender, EventArgs e)
        {
            this.openFileDlg.Filter = "executable files|*.exe";
            // The dialog starts at C:\ unless the current text names an existing file, in which
            // case it opens at that file's folder with the file preselected.
            this.openFileDlg.InitialDirectory = "C:\\";
            this.openFileDlg.FileName = "";
            if (this.emailReaderEdit.Text != "" && System.IO.File.Exists(this.emailReaderEdit.Text))
            {
                this.openFileDlg.InitialDirectory = getDir(this.emailReaderEdit.Text);
                this.openFileDlg.FileName = getFile(this.emailReaderEdit.Text);
            }
            // Any result other than Cancel replaces the text, and the TextChanged handler then
            // enables Save.
            if (this.openFileDlg.ShowDialog() != DialogResult.Cancel)
            {
                this.emailReaderEdit.Text = this.openFileDlg.FileName;
            }
        }
        private void playSoundButton_Click(object sender, EventArgs e)
        {
            this.openFileDlg.Filter = "wave files|*.wav";
            this.openFileDlg.InitialDirectory = "C:\\";
            this.openFileDlg.FileName = "";
            if (this.playSoundEdit.Text != "" && System.IO.File.Exists(this.playSoundEdit.Text))
            {
                this.openFileDlg.InitialDirectory = getDir(this.playSoundEdit.Text);
                this.openFileDlg.FileName = getFile(this.playSoundEdit.Text);
            }
            if (this.openFileDlg.ShowDialog() != DialogResult.Cancel)
            {
                this.playSoundEdit.Text = this.openFileDlg.FileName;
            }
        }
        /// <summary>
        /// The startup entry is changed as soon as the box is ticked, not when Save is clicked;
        /// Save only records the state in autorun.
        /// </summary>
        private void autoRunCheck_CheckedChanged(object sender, EventArgs e)
        {
            if(this.autoRunCheck.Checked)
            {
                WindowsAPI.AddStartupItem("IxdaTia Mail Notifier Demo", Assembly.GetEntryAssembly().Location);
            }    
            else
            {
                WindowsAPI.RemoveStartupItem("IxdaTia Mail Notifier Demo");
            }            
            // The same as !initStarted; every change handler uses this pattern.
            this.saveSettingsChanges.Enabled = (initStarted == false ? true : false);
        }
        private string getDir(string path)
        {
            // Returns everything before the last backslash or slash, so C:\Mail\app.exe gives
            // C:\Mail; a path chosen in the dialog here has slashes. A bare file name gives "".
            return path.Substring(0, Math.Max(0, path.LastIndexOfAny(new char[] { '\\', '/' })));
        }
        private string getFile(string path)
        {
            // Returns everything after the last backslash or slash. With neither, LastIndexOfAny
            // returns -1 and the whole path comes back.
            return path.Substring(path.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
        }
        private void testSoundButton_Click(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(this.playSoundEdit.Text))
            {
                // SND_SYNC makes the call block the UI thread until the sound finishes; new
                // IntPtr() passes a zero module handle.
                settingsControl.PlaySound(this.playSoundEdit.Text, new IntPtr(), PlaySoundFlags.SND_SYNC);
            }
            else MessageBox.Show("The sound file path is invalid!", "Wrong path", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }
        private void emailReaderEdit_TextChanged(object sender, EventArgs e)
        {
            this.saveSettingsChanges.Enabled = (initStarted == false ? true : false);
        }
        private void playSoundEdit_TextChanged(object sender, EventArgs e)
        {
            // Play is disabled only for empty text; a non-empty path to a missing file reaches
            // testSoundButton_Click, which shows the error box.
            this.testSoundButton.Enabled = (this.playSoundEdit.Text == "" ? false : true);
            this.saveSettingsChanges.Enabled = (initStarted == false ? true : false);
        }
        private void saveSettingsChanges_Click(object sender, EventArgs e)
        {           
            short timeout;
            // A cleared timeout or one above 32767 is not taken: nothing is applied and Save stays
            // on.
            if (!Int16.TryParse(this.connectionTimeoutField.Text, out timeout))
            {
                return;
            }
            // The chained assignment puts the same text into both the notifier's reader and
            // mailReaderPath.
            this.mainForm.mNotify.emailReader= this.mailReaderPath= this.emailReaderEdit.Text;
            this.soundFilePath= this.playSoundEdit.Text;
            this.timerInterval= Convert.ToInt16(this.mailTimerEdit.Text);
            // The box holds minutes and the timer takes milliseconds, so 15 becomes 15 * 60000 =
            // 900000.
            this.mainForm.checkMailTimer.Interval = Convert.ToInt16(this.mailTimerEdit.Text) * 60000;
            this.autorun = autoRunCheck.Checked;
            this.connectionTimeout= timeout;
            this.saveSettingsChanges.Enabled= false;
        }
        private void mailTimerEdit_ValueChanged(object sender, EventArgs e)
        {
            this.saveSettingsChanges.Enabled= (initStarted == false ? true : false);
        }
        /// <summary>
        /// Only digits and backspace (8) can be typed. Pasted text skips this filter, which is why
        /// Save still checks the value with TryParse.
        /// </summary>
        private void connectionTimeoutField_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
        private void connectionTimeoutField_TextChanged(object sender, EventArgs e)
        {
            this.saveSettingsChanges.Enabled = (initStarted == false ? true : false);
        }
        #region program control functions (can not delete)
        /// <summary>
        /// components owns the tooltip, so disposing it releases the tooltip with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The interval box has a minimum of 1 and starts at 15, Save starts
        /// disabled, and all inputs sit inside aboutGroupBox.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.openFileDlg = new System.Windows.Forms.OpenFileDialog();
            this.settingsToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.mailTimerEdit = new System.Windows.Forms.NumericUpDown();
            this.saveSettingsChanges = new System.Windows.Forms.Button();
            this.testSoundButton = new System.Windows.Forms.Button();
            this.playSoundButton = new System.Windows.Forms.Button();
            this.emailReaderButton = new System.Windows.Forms.Button();
            this.autoRunCheck = new System.Windows.Forms.CheckBox();
            this.aboutGroupBox = new Grouper();
            this.connectionTimeoutLabel2 = new System.Windows.Forms.Label();
            this.connectionTimeoutField = new System.Windows.Forms.TextBox();
            this.connectionTimeoutLabel = new System.Windows.Forms.Label();
            this.playSoundLabel = new System.Windows.Forms.Label();
            this.emailReaderLabel = new System.Windows.Forms.Label();
            this.mailTimerLabel = new System.Windows.Forms.Label();
            this.emailReaderEdit = new System.Windows.Forms.TextBox();
            this.mailTimerLabel2 = new System.Windows.Forms.Label();
            this.playSoundEdit = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.mailTimerEdit)).BeginInit();
            this.aboutGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // mailTimerEdit
            // 
            this.mailTimerEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mailTimerEdit.Location = new System.Drawing.Point(107, 128);
            this.mailTimerEdit.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mailTimerEdit.Name = "mailTimerEdit";
            this.mailTimerEdit.Size = new System.Drawing.Size(40, 20);
            this.mailTimerEdit.TabIndex = 8;
            this.mailTimerEdit.Tag = "";
            this.settingsToolTip.SetToolTip(this.mailTimerEdit, "Set email check interval");
            this.mailTimerEdit.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.mailTimerEdit.ValueChanged += new System.EventHandler(this.mailTimerEdit_ValueChanged);
            // 
            // saveSettingsChanges
            // 
            this.saveSettingsChanges.Cursor = System.Windows.Forms.Cursors.Hand;
            this.saveSettingsChanges.Enabled = false;
            this.saveSettingsChanges.ForeColor = System.Drawing.SystemColors.ControlText;
            this.saveSettingsChanges.Image = global::SyteTra.Properties.Resources.save;
            this.saveSettingsChanges.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;            
            this.saveSettingsChanges.Location = new System.Drawing.Point(223, 242);
            this.saveSettingsChanges.Name = "saveSettingsChanges";
            this.saveSettingsChanges.Size = new System.Drawing.Size(123, 44);
            this.saveSettingsChanges.TabIndex = 14;
            this.saveSettingsChanges.Text = "Save Changes";
            this.saveSettingsChanges.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.settingsToolTip.SetToolTip(this.saveSettingsChanges, "Save settings changes");
            this.saveSettingsChanges.UseVisualStyleBackColor = true; 
            this.saveSettingsChanges.Click +=new System.EventHandler(this.saveSettingsChanges_Click);
            // 
            // testSoundButton
            // 
            this.testSoundButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.testSoundButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.testSoundButton.Image = global::SyteTra.Properties.Resources.playSoundImage;
            this.testSoundButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.testSoundButton.Location = new System.Drawing.Point(290, 93);
            this.testSoundButton.Name = "testSoundButton";
            this.testSoundButton.Size = new System.Drawing.Size(56, 30);
            this.testSoundButton.TabIndex = 6;
            this.testSoundButton.Text = "Play";
            this.testSoundButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.settingsToolTip.SetToolTip(this.testSoundButton, "Play notify sound");
            this.testSoundButton.UseVisualStyleBackColor = true;
            this.testSoundButton.Click += new System.EventHandler(this.testSoundButton_Click);
            // 
            // playSoundButton
            // 
            this.playSoundButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.playSoundButton.Image = global::SyteTra.Properties.Resources.browseImage;
            this.playSoundButton.Location = new System.Drawing.Point(255, 93);
            this.playSoundButton.Name = "playSoundButton";
            this.playSoundButton.Size = new System.Drawing.Size(30, 30);
            this.playSoundButton.TabIndex = 5;
            this.settingsToolTip.SetToolTip(this.playSoundButton, "Choose notify sound");
            this.playSoundButton.UseVisualStyleBackColor = true;
            this.playSoundButton.Click += new System.EventHandler(this.playSoundButton_Click);
            // 
            // emailReaderButton
            // 
            this.emailReaderButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.emailReaderButton.Image = global::SyteTra.Properties.Resources.browseImage;
            this.emailReaderButton.Location = new System.Drawing.Point(255, 51);
            this.emailReaderButton.Name = "emailReaderButton";
            this.emailReaderButton.Size = new System.Drawing.Size(30, 30);
            this.emailReaderButton.TabIndex = 2;
            this.settingsToolTip.SetToolTip(this.emailReaderButton, "Choose email reader");
            this.emailReaderButton.UseVisualStyleBackColor = true;
            this.emailReaderButton.Click += new System.EventHandler(this.emailReaderButton_Click);
            // 
            // autoRunCheck
            // 
            this.autoRunCheck.AutoSize = true;
            this.autoRunCheck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.autoRunCheck.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.autoRunCheck.Location = new System.Drawing.Point(9, 269);
            this.autoRunCheck.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.autoRunCheck.Name = "autoRunCheck";
            this.autoRunCheck.Size = new System.Drawing.Size(63, 17);
            this.autoRunCheck.TabIndex = 13;
            this.autoRunCheck.Text = "Autorun";
            this.settingsToolTip.SetToolTip(this.autoRunCheck, "Autorun program with Windows");
            this.autoRunCheck.UseVisualStyleBackColor = true;
            this.autoRunCheck.CheckedChanged += new System.EventHandler(this.autoRunCheck_CheckedChanged);
            // 
            // aboutGroupBox
            // 
            this.aboutGroupBox.BackgroundColor = System.Drawing.Color.Transparent;
            this.aboutGroupBox.BackgroundGradientColor = System.Drawing.Color.White;
            this.aboutGroupBox.BackgroundGradientMode = Grouper.GroupBoxGradientMode.None;
            this.aboutGroupBox.BorderColor = System.Drawing.Color.FromArgb(70, 70, 70);
            this.aboutGroupBox.BorderThickness = 1F;
            this.aboutGroupBox.Controls.Add(this.connectionTimeoutLabel2);
            this.aboutGroupBox.Controls.Add(this.connectionTimeoutField);
            this.aboutGroupBox.Controls.Add(this.connectionTimeoutLabel);
            this.aboutGroupBox.Controls.Add(this.mailTimerEdit);
            this.aboutGroupBox.Controls.Add(this.saveSettingsChanges);
            this.aboutGroupBox.Controls.Add(this.testSoundButton);
            this.aboutGroupBox.Controls.Add(this.playSoundButton);
            this.aboutGroupBox.Controls.Add(this.emailReaderButton);
            this.aboutGroupBox.Controls.Add(this.playSoundLabel);
            this.aboutGroupBox.Controls.Add(this.emailReaderLabel);
            this.aboutGroupBox.Controls.Add(this.mailTimerLabel);
            this.aboutGroupBox.Controls.Add(this.emailReaderEdit);            
            this.aboutGroupBox.Controls.Add(this.mailTimerLabel2);
            this.aboutGroupBox.Controls.Add(this.autoRunCheck);
            this.aboutGroupBox.Controls.Add(this.playSoundEdit);
            this.aboutGroupBox.CustomGroupBoxColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.aboutGroupBox.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.aboutGroupBox.GroupImage = global::SyteTra.Properties.Resources.menuSettingsNew_sm;
            this.aboutGroupBox.GroupTitle = "Settings";
            this.aboutGroupBox.Location = new System.Drawing.Point(3, 3);
            this.aboutGroupBox.Name = "aboutGroupBox";
            this.aboutGroupBox.Padding = new System.Windows.Forms.Padding(5);
            this.aboutGroupBox.PaintGroupBox = true;
            this.aboutGroupBox.RoundCorners = 5;
            this.aboutGroupBox.ShadowColor = System.Drawing.Color.DarkGray;
            this.aboutGroupBox.ShadowControl = false;
            this.aboutGroupBox.ShadowThickness = 3;
            this.aboutGroupBox.Size = new System.Drawing.Size(354, 294);
            this.aboutGroupBox.TabIndex = 19;
            // 
            // connectionTimeoutLabel2
            // 
            this.connectionTimeoutLabel2.AutoSize = true;
            this.connectionTimeoutLabel2.Location = new System.Drawing.Point(142, 157);
            this.connectionTimeoutLabel2.Name = "connectionTimeoutLabel2";
            this.connectionTimeoutLabel2.Size = new System.Drawing.Size(47, 13);
            this.connectionTimeoutLabel2.TabIndex = 12;
            this.connectionTimeoutLabel2.Text = "seconds";
            // 
            // connectionTimeoutField
            // 
            this.connectionTimeoutField.Location = new System.Drawing.Point(117, 154);
            this.connectionTimeoutField.Name = "connectionTimeoutField";
            this.connectionTimeoutField.Size = new System.Drawing.Size(25, 20);
            this.connectionTimeoutField.TabIndex = 11;
            this.connectionTimeoutField.Text = "15";
            this.connectionTimeoutField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.settingsToolTip.SetToolTip(this.connectionTimeoutField, "Time interval for connection timeout");
            this.connectionTimeoutField.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.connectionTimeoutField_KeyPress);
            this.connectionTimeoutField.TextChanged += new System.EventHandler(this.connectionTimeoutField_TextChanged);
            // 
            // connectionTimeoutLabel
            // 
            this.connectionTimeoutLabel.AutoSize = true;
            this.connectionTimeoutLabel.Location = new System.Drawing.Point(9, 157);
            this.connectionTimeoutLabel.Name = "connectionTimeoutLabel";
            this.connectionTimeoutLabel.Size = new System.Drawing.Size(105, 13);
            this.connectionTimeoutLabel.TabIndex = 10;
            this.connectionTimeoutLabel.Text = "Connection Timeout:";
            // 
            // playSoundLabel
            // 
            this.playSoundLabel.AutoSize = true;
            this.playSoundLabel.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.playSoundLabel.Location = new System.Drawing.Point(9, 85);
            this.playSoundLabel.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.playSoundLabel.Name = "playSoundLabel";
            this.playSoundLabel.Size = new System.Drawing.Size(62, 13);
            this.playSoundLabel.TabIndex = 3;
            this.playSoundLabel.Text = "Play sound:";
            // 
            // emailReaderLabel
            // 
            this.emailReaderLabel.AutoSize = true;
            this.emailReaderLabel.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.emailReaderLabel.Location = new System.Drawing.Point(9, 43);
            this.emailReaderLabel.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.emailReaderLabel.Name = "emailReaderLabel";
            this.emailReaderLabel.Size = new System.Drawing.Size(68, 13);
            this.emailReaderLabel.TabIndex = 0;
            this.emailReaderLabel.Text = "Email reader:";
            // 
            // mailTimerLabel
            // 
            this.mailTimerLabel.AutoSize = true;
            this.mailTimerLabel.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.mailTimerLabel.Location = new System.Drawing.Point(9, 130);
            this.mailTimerLabel.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.mailTimerLabel.Name = "mailTimerLabel";
            this.mailTimerLabel.Size = new System.Drawing.Size(91, 13);
            this.mailTimerLabel.TabIndex = 7;
            this.mailTimerLabel.Text = "Check mail every:";
            // 
            // emailReaderEdit
            // 
            this.emailReaderEdit.BackColor = System.Drawing.Color.White;
            this.emailReaderEdit.Location = new System.Drawing.Point(9, 61);
            this.emailReaderEdit.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.emailReaderEdit.Name = "emailReaderEdit";
            this.emailReaderEdit.Size = new System.Drawing.Size(239, 20);
            this.emailReaderEdit.TabIndex = 1;
            this.emailReaderEdit.TextChanged += new System.EventHandler(this.emailReaderEdit_TextChanged);
            // 
            // mailTimerLabel2
            // 
            this.mailTimerLabel2.AutoSize = true;
            this.mailTimerLabel2.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.mailTimerLabel2.Location = new System.Drawing.Point(150, 130);
            this.mailTimerLabel2.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.mailTimerLabel2.Name = "mailTimerLabel2";
            this.mailTimerLabel2.Size = new System.Drawing.Size(43, 13);
            this.mailTimerLabel2.TabIndex = 9;
            this.mailTimerLabel2.Text = "minutes";
            // 
            // playSoundEdit
            // 
            this.playSoundEdit.BackColor = System.Drawing.Color.White;
            this.playSoundEdit.Location = new System.Drawing.Point(9, 103);
            this.playSoundEdit.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.playSoundEdit.Name = "playSoundEdit";
            this.playSoundEdit.Size = new System.Drawing.Size(239, 20);
            this.playSoundEdit.TabIndex = 4;
            this.playSoundEdit.TextChanged += new System.EventHandler(this.playSoundEdit_TextChanged);
            // 
            // settingsControl
            //             
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(55, 55, 65);
            this.Controls.Add(this.aboutGroupBox);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.Name = "settingsControl";
            this.Size = new System.Drawing.Size(360, 300);
            ((System.ComponentModel.ISupportInitialize)(this.mailTimerEdit)).EndInit();
            this.aboutGroupBox.ResumeLayout(false);
            this.aboutGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
