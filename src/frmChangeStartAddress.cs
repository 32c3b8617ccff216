using System;
using System.Windows.Forms;

namespace SmartKeyTool
{
    /// <summary>
    /// Tells that the found devices do not fit from the chosen start address and asks for a new
    /// one. Yes takes NewStartAddress; No keeps the addresses as they are.
    /// </summary>
    public partial class frmChangeStartAddress : Form
    {
        public frmChangeStartAddress(string warning, int totalFootprint, int firstFootprint)
        {
            InitializeComponent();
            this.warningLabel.Text = warning + "Do you want to start from another address?";
            // The highest start address from which all footprints end by 512.
            this.startAddressNumericUpDown.Value = Math.Max(1, 513 - totalFootprint);
        }

        public int NewStartAddress
        {
            get { return (int)this.startAddressNumericUpDown.Value; }
        }
    }
}
