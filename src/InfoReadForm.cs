using System.Collections.Generic;
using System.Windows.Forms;

namespace SmartKeyTool
{
    /// <summary>
    /// Lists the version read from each DALI short address. versions[i] belongs to addresses[i].
    /// </summary>
    public partial class InfoReadForm : Form
    {
        public InfoReadForm(List<byte> addresses, List<string> versions)
        {
            InitializeComponent();
            if (addresses == null || versions == null)
            {
                return;
            }
            for (int i = 0; i < addresses.Count && i < versions.Count; i++)
            {
                ListViewItem item = new ListViewItem("A" + addresses[i].ToString());
                item.SubItems.Add(versions[i]);
                versionListView.Items.Add(item);
            }
        }
    }
}
