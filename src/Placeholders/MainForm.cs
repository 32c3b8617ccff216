// Build placeholder, not the program's main window: MainForm.cs is left out of the build until it
// is whole, but the DALI panel reaches its host through these members of it. They are copied
// unchanged from MainForm.cs so that the panel compiles and can be hosted (tests). Delete this
// file when MainForm.cs joins the build.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SmartKeyTool
{
    public partial class MainForm : Form
    {
        public Dictionary<string, Object> deviceDictionary = new Dictionary<string, Object>();
        private TreeView devicesTree = new TreeView();

        public bool GetAddress(out int addr)
        {
            TreeNode node = devicesTree.SelectedNode;
            addr = 0;
            if (node != null)
            {
                string nodeStr = devicesTree.SelectedNode.Text;
                if (nodeStr == "Broadcast")
                {
                    addr = 255;
                    return true;
                }
                else if (nodeStr.Length > 12 && nodeStr.Substring(0,12) == "Led Device A" || nodeStr.StartsWith("Led TC Device A"))
                {
                    string address = nodeStr.Substring(nodeStr.LastIndexOf('A') + 1);
                    byte a = 0;
                    bool success = Byte.TryParse(address, out a);
                    if (success == true)
                    {
                        addr = a;
                        return true;
                    }
                }
            }
            return false;
        }

        public void UpdateDeviceTreeView()
        {
            devicesTree.Nodes.Clear();
            foreach(KeyValuePair<string,Object> pair in deviceDictionary)
            {
                TreeNode nodeTmp = new TreeNode(pair.Key);
                devicesTree.Nodes.Add(nodeTmp);
            }
        }

        public List<byte> GetAddressList()
        {
            List<byte> addressList = new List<byte>();
            if (devicesTree.Nodes.Count > 0)
            {
                foreach (TreeNode node in devicesTree.Nodes)
                {
                    string text = node.Text;
                    if (text != null && text != "")
                    {
                        int index = text.LastIndexOf("A");
                        if (index > 0)
                        {
                            string indexStr = text.Substring(index + 1);
                            int value = 0;
                            if (int.TryParse(indexStr, out value) && value < 64)
                            {
                                addressList.Add((byte)value);
                            }
                            else
                            {
                                MessageBox.Show("Address error: " + text);
                                break;
                            }
                        }
                    }
                }
            }
            return addressList;
        }
    }
}
