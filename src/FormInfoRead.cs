using System.Windows.Forms;

namespace SmartKeyTool
{
    /// <summary>
    /// Shows the multi-line report of Read All.
    /// </summary>
    public partial class FormInfoRead : Form
    {
        public FormInfoRead()
        {
            InitializeComponent();
        }

        public void SetDataStr(string text)
        {
            this.infoTextBox.Text = text;
        }
    }
}
