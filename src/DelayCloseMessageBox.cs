using System;
using System.Windows.Forms;

namespace SmartKeyTool
{
    /// <summary>
    /// A message box that closes itself, with OK, after the given number of seconds. Cancel
    /// closes it with DialogResult.Cancel.
    /// </summary>
    public partial class DelayCloseMessageBox : Form
    {
        private int secondsLeft;

        public DelayCloseMessageBox(string text, int seconds)
        {
            InitializeComponent();
            this.messageLabel.Text = text;
            this.secondsLeft = seconds;
            ShowSecondsLeft();
            this.closeTimer.Start();
        }

        private void ShowSecondsLeft()
        {
            this.okButton.Text = "OK (" + secondsLeft.ToString() + ")";
        }

        private void closeTimer_Tick(object sender, EventArgs e)
        {
            secondsLeft--;
            if (secondsLeft > 0)
            {
                ShowSecondsLeft();
                return;
            }
            closeTimer.Stop();
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void button_Click(object sender, EventArgs e)
        {
            // A box opened with Show() is not closed by the buttons' DialogResult alone.
            closeTimer.Stop();
            Close();
        }
    }
}
