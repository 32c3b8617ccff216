using System.Windows.Forms;

namespace SmartKeyTool
{
    /// <summary>
    /// Base of the device panels that MainForm shows for the current protocol.
    /// </summary>
    public class DeviceInfoPanelControl : UserControl
    {
        public virtual void DisablePanelFunction()
        {
        }

        public virtual void SetPanelParameter(object parameter, bool refresh)
        {
        }

        public virtual void ReadParameter()
        {
        }

        public virtual void SaveAllParameter()
        {
        }

        public virtual void UpdateFirmware()
        {
        }

        public virtual void ShowTreeNodeContextMenu(Control control, TreeNode node, object parameter)
        {
        }
    }
}
