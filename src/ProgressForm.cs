/*
 * A borderless window showing a progress image and a message that callers can read back or replace
 * while it is shown.
 */
using System.Windows.Forms;

namespace SmartKeyTool
{
    public partial class ProgressForm : Form
    {
        public ProgressForm(string text)
        {
            InitializeComponent();
            this.progressLabel.Text = text;
        }

        public string LabelText
        {
            get
            {
                return this.progressLabel.Text;
            }
        }

        public void SetProgressText(string s)
        {
            this.progressLabel.Text = s;
        }
    }
}
