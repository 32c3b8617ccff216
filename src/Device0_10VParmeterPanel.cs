using System.Windows.Forms;

namespace SmartKeyTool
{
    /// <summary>
    /// Panel for the 0-10 V settings of a one-wire driver. OneWireDevicePanel creates one but
    /// places it nowhere yet, so it holds no controls.
    /// </summary>
    public partial class Device0_10VParmeterPanel : UserControl
    {
        public Device0_10VParmeterPanel()
        {
            InitializeComponent();
        }
    }
}
