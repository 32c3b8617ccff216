/*
 * Lets callers set the warning text with SetText and, once the dialog closes, read the
 * don't-show-again box with GetNotShowAgain.
 */
using System.Windows.Forms;

namespace SmartKeyTool
{
    public partial class FormVersionLow : Form
    {
        public FormVersionLow()
        {
            InitializeComponent();
        }

        public void SetText(string text)
        {
            this.messageLabel.Text = text;
        }

        public bool GetNotShowAgain()
        {
            return this.notShowAgainCheckBox.Checked;
        }
    }
}
