/*
 * User control laying out four channel rows, each with label, scroll bar and text box.
 */
using System.Windows.Forms;

namespace SmartKeyTool.Controls
{
    public partial class CurrentSetting : UserControl
    {
        public CurrentSetting()
        {
            InitializeComponent();
        }
    }
}
