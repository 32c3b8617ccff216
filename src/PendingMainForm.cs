using System.Collections.Generic;
using System.Windows.Forms;

namespace SmartKeyTool
{
    /// <summary>
    /// Placeholder while MainForm.cs is out of the build: it gives DmxDevicePanel (DmxDevicePanel.11.cs)
    /// the MainForm type and the member it calls. Delete this file when MainForm.cs joins the build.
    /// </summary>
    public partial class MainForm : Form
    {
        public List<string> GetDmxDeviceList()
        {
            return new List<string>();
        }
    }
}
