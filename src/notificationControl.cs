/*
 * A settings panel for notifications: myInit loads the public fields into the controls, the change
 * handlers turn the Save button on, and the Save click copies the controls back into those fields
 * and pushes the opacity to the main form's notifier. The caller sets showNew, showProblems,
 * autohideNew, autohideProblems and notifyOpacity, then calls myInit. Until Save is clicked, those
 * fields keep their old values. The flag initStarted lets the handlers tell loading apart from
 * user edits.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;

namespace SyteTra
{
    public partial class notificationControl : UserControl
    {
        private System.ComponentModel.IContainer components;
        private Grouper aboutGroupBox;
        private System.Windows.Forms.Button saveNotificationChanges;
        private System.Windows.Forms.ToolTip notificationToolTIp;
        private CheckBox showProblemsCheck;
        private Label autohideProblemsLabel;
        private Label autohideProblemsLabel2;
        private TextBox autohideProblemsText;
        private Label autohideNewLabel;
        private CheckBox showNewCheck;
        private Label autohideNewLabel2;
        private TextBox autohideNewText;
        private Label label1;
        private TrackBar opacityTrack;
        /// <summary>
        /// True only while myInit fills the controls, so that the change events it raises leave
        /// Save disabled.
        /// </summary>
        private bool initStarted;
        public bool showNew;
        public bool showProblems;
        public int autohideNew;
        public int autohideProblems;
        public int notifyOpacity;
        public myMainForm mainForm;
        private Label label10;
        private Label label11;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label4;
        private Label label5;
        private Label label3;
        private Label label2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        public notificationControl(myMainForm mainForm)
        {
            InitializeComponent();
            this.mainForm = mainForm;
        }

        /// <summary>
        /// Setting Text, Checked and Value here fires the same events as a user edit. That is why
        /// the flag is set first and cleared last.
        /// </summary>
        public void myInit()
        {
            initStarted = true;

            autohideNewText.Text = autohideNew.ToString();
                autohideProblemsText.Text = autohideProblems.ToString();
            showNewCheck.Checked = showNew;
            showProblemsCheck.Checked = showProblems;
            // notifyOpacity must be 10 to 100 in steps of ten, because the track runs 1 to 10 and
            // an out-of-range Value throws. For example, 70 gives 7.
            opacityTrack.Value = notifyOpacity / 10;

            initStarted = false;
        }

        private void saveNotificationChanges_Click(object sender, EventArgs e)
        {
            short newSeconds, problemsSeconds;
            // A cleared seconds field or one above 32767 is not taken: nothing is applied and Save
            // stays on.
            if (!Int16.TryParse(autohideNewText.Text, out newSeconds) || !Int16.TryParse(autohideProblemsText.Text, out problemsSeconds))
            {
                return;
            }
            showNew = showNewCheck.Checked;
            showProblems = showProblemsCheck.Checked;
            autohideNew = newSeconds;
            autohideProblems = problemsSeconds;
            // The track value is scaled back to a percent. For example, 7 gives 70, which is then
            // applied as 0.7 below, while 100 is applied as .99.
            notifyOpacity = opacityTrack.Value * 10;
            mainForm.mNotify.defaultOpacity = notifyOpacity == 100 ? .99 : notifyOpacity / 100.0;

            // Save stays off until the next change, so a second click without edits cannot happen.
            saveNotificationChanges.Enabled = false;
        }
        private void autohideNewText_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) reach the box. Every other key is swallowed.
            if (Char.IsDigit(e.KeyChar) == false && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void autohideProblemsText_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar) == false && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void showNewCheck_CheckedChanged(object sender, EventArgs e)
        {
            autohideNewText.Enabled = showNewCheck.Checked;
            // The seconds box can be edited only while its notification is on. Any change outside
            // myInit enables Save.
            saveNotificationChanges.Enabled = initStarted == true ? false : true;
        }

        private void showProblemsCheck_CheckedChanged(object sender, EventArgs e)
        {
            autohideProblemsText.Enabled = showProblemsCheck.Checked;
            saveNotificationChanges.Enabled = initStarted == true ? false : true;
        }

        private void autohideNewText_TextChanged(object sender, EventArgs e)
        {
            saveNotificationChanges.Enabled = initStarted == true ? false : true;
        }

        private void autohideProblemsText_TextChanged(object sender, EventArgs e)
        {
            saveNotificationChanges.Enabled = initStarted == true ? false : true;
        }
        private void opacityTrack_Scroll(object sender, EventArgs e)
        {
            saveNotificationChanges.Enabled = initStarted == true ? false : true;
        }
    }
}
