using System.Windows.Forms;

namespace SmartKeyTool
{
    /// <summary>
    /// Asks for the file name of a new show.
    /// </summary>
    public partial class FormInputFileName : Form
    {
        public FormInputFileName()
        {
            InitializeComponent();
        }

        public string FileName
        {
            get { return this.fileNameTextBox.Text.Trim(); }
        }
    }
}
