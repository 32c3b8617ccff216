using System;
using System.Windows.Forms;

namespace SmartKeyTool
{
    public partial class About : Form
    {
        /// <summary>
        /// Set when the user asks to update the Smart Key's firmware; MainForm then opens the download.
        /// </summary>
        public bool FirmwareDownload { get; private set; }

        public About(string smartKeyVersion, string toolVersion)
        {
            InitializeComponent();
            this.toolVersionLabel.Text = "Smart Key Network " + toolVersion;
            this.smartKeyVersionLabel.Text = "Smart Key: " + (smartKeyVersion ?? "not found");
        }

        private void updateSmartKeyButton_Click(object sender, EventArgs e)
        {
            FirmwareDownload = true;
            Close();
        }
    }
}
