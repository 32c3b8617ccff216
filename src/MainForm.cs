/*
 * The main window keeps a device tree on the left and shows one device panel on the right: DALI,
 * one-wire or DMX/RDM, chosen by the configured protocol. All three panels send through one shared
 * MAC frame layer, which runs over whichever serial port is active. A one-second timer asks the
 * smart key for its version, and until it answers most toolbar actions only show a warning.
 * deviceDictionary maps each tree node's text to that device's parameter object, and toolbar
 * handlers look up the selected node there and hand it to the current panel. LoadParameter runs on
 * Load and after the settings dialog, and DMX device names are read from DmxDevice.ini there and
 * written back to it on closing.
 */
using SmartKeyTool.ProtocolHandle;
using SmartKeyTool.Help;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using SmartKeyTool.Dimming;

namespace SmartKeyTool
{
    public partial class MainForm : Form
    {

        /// <summary>
        /// Built once in the constructor and kept for the form's lifetime; LoadParameter only swaps
        /// which of them sits inside deviceInfoPanel.
        /// </summary>
        private DaliDeviceInfoPanel daliDeviceInfoPanel;
        private OneWireDevicePanel oneWireDevicePanel;
        public DmxDevicePanel dmxDevicePanel;

        private SerialPort serialPort = null;
        private MacProtocolFrameImplement macProtocolFrameImplement = null;
        private DaliProtocolImplement daliProtocolImplement = null;
        private OneWireProtocolImplement oneWireProtocolImplement = null;
        private SmartKeyProtocolImplement smartKeyProtocolImplement = null;
        private DmxRdmProtocolImplement dmxRdmProtocolImplement = null;
        /// <summary>
        /// Keys are exactly the texts of the tree nodes, and values are the parameter objects of
        /// the current protocol: DaliDeviceParameter, OneWireDeviceParameter or
        /// DmxRdmDeviceParameter. Lookups by node text in the handlers depend on the two staying in
        /// step.
        /// </summary>
        public Dictionary<string, Object> deviceDictionary = new Dictionary<string, Object>();
        /// <summary>
        /// Set true only in the timer callback once the smart key reports a version, and never set
        /// back to false in this class, so the gate stays open once it is passed.
        /// </summary>
        private bool findSmartKey = false;
        private string firmwareVersion = null;
        /// <summary>
        /// The panel now hosted in deviceInfoPanel. It stays null until LoadParameter finds an
        /// active port, which is why several users check it for null.
        /// </summary>
        private DeviceInfoPanelControl deviceInfoPanelControl;
        /// <summary>
        /// Starts as Disconnect, so a first Disconnect report from the frame layer is treated as no
        /// change and ignored.
        /// </summary>
        private MacProtocolFrameImplement.MacPhyLayerStatus macPhyLayerStatus = MacProtocolFrameImplement.MacPhyLayerStatus.Disconnect;
        public const string version = "V2.19.8.69";
        private bool isDebug = false;
        /// <summary>
        /// Rolling window of the last seven typed characters, compared against password by
        /// MainForm_KeyPress. keyptr counts up to 7 while the window fills, then stays at 7.
        /// </summary>
        private char[] keybuf = new char[7];
        private char[] password = new char[] { 'x', 'x', 'x', 'x', 'x', 'x', '\r' };
        private int keyptr = 0;

        private DaliDeviceParameter LastDaliDeviceParameter = null;

        public MainForm()
        {

            InitializeComponent();
            this.Text = "Smart Key Network " + version;
            // One frame layer is shared by every protocol object below, so they all use the same
            // serial connection.
            macProtocolFrameImplement = new MacToolBoxProtocolImplement(null);
            daliProtocolImplement = new DaliProtocolImplement(macProtocolFrameImplement);

            smartKeyProtocolImplement = new SmartKeyProtocolImplement(macProtocolFrameImplement);
            oneWireProtocolImplement = new OneWireProtocolImplement(macProtocolFrameImplement);
            dmxRdmProtocolImplement = new DmxRdmProtocolImplement(macProtocolFrameImplement);

            // Each panel gets updateStatus so it can write text into the status bar's
            // HandleStatusLabel.
            oneWireDevicePanel = new OneWireDevicePanel(oneWireProtocolImplement, updateStatus);
            daliDeviceInfoPanel = new DaliDeviceInfoPanel(daliProtocolImplement, updateStatus);
            dmxDevicePanel = new DmxDevicePanel(dmxRdmProtocolImplement, isDebug, updateStatus);

            dmxRdmProtocolImplement.SmartKeyVersion = version;
            // Polling starts before any port is connected; CheckSmartKeyTimerEvent simply returns
            // while CheckConnect fails.
            checkSmartKeyTimer.Start();
            
            DimmingValue.InitGammaCurve();
            
            UpdateDeviceTreeView();
            // Wired last, so status changes are reported only once the form and its panels exist.
            macProtocolFrameImplement.macProtocolPhyLayerStatusHandle = SerialPortStatusHandle;

        }

        /// <summary>
        /// Gives 255 for Broadcast. For nodes named "Led [TC ]Device A&lt;n&gt;", it gives n when n
        /// parses as a byte. Any other node, or no selection, returns false with addr set to 0.
        /// </summary>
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
                    // Takes the text after the last 'A'. For example, "Led TC Device A7" gives "7"
                    // and addr 7, while "Led Device A300" fails Byte.TryParse and returns false.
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

        /// <summary>
        /// Called by the frame layer when the physical link changes. It returns at once if the
        /// status is unchanged, so the UI is updated only on real transitions.
        /// </summary>
        private void SerialPortStatusHandle(Object handle, MacProtocolFrameImplement.MacPhyLayerStatus status)
        {
            if(macPhyLayerStatus==status)
            {
                return;
            }
            macPhyLayerStatus = status;

            // Invoke runs the label and panel updates on the UI thread, whichever thread raised
            // the status.
            this.Invoke(new Action(() =>
            {
                
                    string comName = "COM Port";
                    if (serialPort != null)
                    {
                        // Uses the port name once LoadParameter has picked a port, and the generic
                        // "COM Port" before that.
                        comName = serialPort.PortName;
                    }
                    if (macPhyLayerStatus == MacProtocolFrameImplement.MacPhyLayerStatus.Disconnect)
                    {
                        ComStatusLabel.Text = comName + " Inactive";
                    if (deviceInfoPanelControl != null)
                    {
                        deviceInfoPanelControl.Enabled = false;
                    }
                }
                    else
                    {
                        ComStatusLabel.Text = comName + " Active";
                        if (deviceInfoPanelControl != null)
                        {
                            deviceInfoPanelControl.Enabled = true;
                        }
                    }
            }));


        }

        /// <summary>
        /// Rebuilds the tree and the DMX panel's device list after a scan. The list starts with a
        /// fresh Broadcast entry, followed by the scanned devices sorted with
        /// DeviceListComareByDmxAddressAsc.
        /// </summary>
        private void UpdateDmxDeviceTreeView()
        {
            // Under Mono, clearing the tree while a node is selected selects each next node in
            // turn, and AfterSelect reads that device.
            devicesTree.SelectedNode = null;
            devicesTree.Nodes.Clear();
            foreach(KeyValuePair<string,Object> pair in deviceDictionary)
            {

                DmxRdmDeviceParameter dmxRdmDeviceParameter = pair.Value as DmxRdmDeviceParameter;
                // Clears the read flag, so selecting a node after the scan reads the device again
                // instead of showing cached values.
                dmxRdmDeviceParameter.DataHasRead = false;
               
            }
            List<KeyValuePair<string, Object>> devices = deviceDictionary.ToList();


            KeyValuePair<string, Object> broadCastDevice = new KeyValuePair<string, Object>("null",null);
            // Takes the broadcast entry out of the copied list, so it is neither sorted nor added
            // twice; the break ends the loop before the modified list is enumerated again.
            foreach (KeyValuePair<string, Object> pair in devices)
            {

                DmxRdmDeviceParameter dmxRdmDeviceParameter = pair.Value as DmxRdmDeviceParameter;
                if(dmxRdmDeviceParameter.IsBroadcastDevice())
                {
                    devices.Remove(pair);
                    broadCastDevice = pair;
                    break;
                }
            }
            foreach (KeyValuePair<string, Object> pair in devices)
            {

                DmxRdmDeviceParameter dmxRdmDeviceParameter = pair.Value as DmxRdmDeviceParameter;
                dmxRdmDeviceParameter.DataHasRead = false;

            }
            devices.Sort(new DeviceListComareByDmxAddressAsc());         

            if (dmxDevicePanel.ListDevice == null)
            {
                dmxDevicePanel.ListDevice = new List<DmxRdmDeviceParameter>();
            }
            else
            {
                dmxDevicePanel.ListDevice.Clear();
            }
            // The Broadcast item given to the panel is a new parameter built with null, not the
            // dictionary's broadcast entry. It is added first so it lines up with the first tree
            // node.
            DmxRdmDeviceParameter paramter = new DmxRdmDeviceParameter(null);
            paramter.Name = "Broadcast";
            dmxDevicePanel.ListDevice.Add(paramter);
            TreeNode node = new TreeNode(paramter.Name);
            devicesTree.Nodes.Add(node);
            foreach (KeyValuePair<string, Object> pair in devices)
            {
                TreeNode nodeTmp = new TreeNode(pair.Key);
                devicesTree.Nodes.Add(nodeTmp);
                // Tree node order and ListDevice order match one to one: Broadcast first, then the
                // sorted devices.
                dmxDevicePanel.ListDevice.Add((DmxRdmDeviceParameter)pair.Value);
            }

            // Clears the panel's current device, so nothing from before the scan is edited against
            // the new list; with no node selected the panel stands on Broadcast, as Save and Read do.
            dmxDevicePanel.DmxPannelHidePara();
            dmxDevicePanel.dmxRdmDeviceParameter = null;
            dmxDevicePanel.CurrentDeviceName = paramter.Name;
        }

        /// <summary>
        /// Rebuilds the tree straight from deviceDictionary, in dictionary enumeration order. Any
        /// selection is lost.
        /// </summary>
        public void UpdateDeviceTreeView()
        {
            devicesTree.Nodes.Clear();
            foreach(KeyValuePair<string,Object> pair in deviceDictionary)
            {
                TreeNode nodeTmp = new TreeNode(pair.Key);
                devicesTree.Nodes.Add(nodeTmp);
            }
        }
        /// <summary>
        /// Asks every hosted panel to stop what it is doing before a modal action takes over. It
        /// casts each child control, so only DeviceInfoPanelControl instances may be placed in
        /// deviceInfoPanel.
        /// </summary>
        private void DisablePanelAction()
        {
            foreach (DeviceInfoPanelControl control in deviceInfoPanel.Controls)
            {
                control.DisablePanelFunction();
            }
        }

        /// <summary>
        /// The protocol is read before and after the settings dialog. When it changes between DMX
        /// and DALI, the known devices are told to switch over before the dictionary is cleared.
        /// LoadParameter then swaps in the matching panel and seeds a new Broadcast entry.
        /// </summary>
        private void toolStripSettingButton_Click(object sender, EventArgs e)
        {
            Configure configure = new Configure();
            Configure.CommunicationProtocol communicationProtocol = configure.GetCommunicationProtocol();
            SettingForm settingForm = new SettingForm();
            DisablePanelAction();

            settingForm.ShowDialog(this);

            Configure.CommunicationProtocol communicationProtocolNew = configure.GetCommunicationProtocol();

            try
            {

                if (communicationProtocol != communicationProtocolNew)
                {
                    if (communicationProtocol == Configure.CommunicationProtocol.DMXProtocol && communicationProtocolNew == Configure.CommunicationProtocol.DaliProtocol)
                    {
                        // Going from DMX to DALI, only devices whose DeviceType is 50 receive the
                        // switch command.
                        foreach (DmxRdmDeviceParameter k in this.deviceDictionary.Values)
                        {
                            if (k.DeviceType == 50)
                            {
                                dmxRdmProtocolImplement.SwitchDmxToDali(k);
                            }
                        }

                        deviceDictionary.Clear();
                    }
                    if (communicationProtocol == Configure.CommunicationProtocol.DaliProtocol && communicationProtocolNew == Configure.CommunicationProtocol.DMXProtocol)
                    {
                        // Broadcast is removed first, so that only addressed DALI devices are
                        // looped over and sent SwitchDaliToDmx.
                        deviceDictionary.Remove("Broadcast");

                        foreach (DaliDeviceParameter k in this.deviceDictionary.Values)
                        {
                            if (k.Bank19 != null && (k.Bank19.ModleNumber == 18 || k.Bank19.ModleNumber == 12))
                            {
                                // Each device's failure is swallowed on its own, so one device
                                // that does not answer does not stop the switch for the others.
                                try
                                {
                                    daliProtocolImplement.SwitchDaliToDmx(k);

                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                        deviceDictionary.Clear();
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
            // Runs even when switching threw, so the port and panel are always set up again from
            // the saved settings.
            LoadParameter(null, null);

        }
        /// <summary>
        /// Parses hex digits case-insensitively, shifting 4 bits per character, and returns the low
        /// 8 bits. For example, "1f" gives 0x1F = 31, and "1FF" gives 0x1FF, cut to 0xFF. A
        /// character that is not a hex digit still shifts but adds 0, so "G1" gives 0x01.
        /// </summary>
        private byte HexStrToByte(string s)
        {
            int result = 0;
            string str = s.ToUpper();
            foreach (char c in str)
            {
                result <<= 4;
                switch (c)
                {
                    case '0':
                    case '1':
                    case '2':
                    case '3':
                    case '4':
                    case '5':
                    case '6':
                    case '7':
                    case '8':
                    case '9':
                        result += c - '0';
                        break;
                    case 'A':
                    case 'B':
                    case 'C':
                    case 'D':
                    case 'E':
                    case 'F':
                        result += c - 'A' + 10;
                        break;
                    default:
                        break;
                }
            }
            return (byte)result;
        }

        /// <summary>
        /// Handler for the form's Load event, and also called directly after the settings dialog.
        /// Without an active port it only marks the status inactive. Otherwise it connects at
        /// 256000 baud and, for the configured protocol, makes sure the matching panel is hosted.
        /// </summary>
        private void LoadParameter(object sender, EventArgs e)
        {
            SerialPort activePort = SerialPortHelp.GetActiveComPort();

            if (activePort == null)
            {
                ComStatusLabel.Text = "COM Port Inactive";
                if (deviceInfoPanelControl != null)
                {
                    deviceInfoPanelControl.Enabled = false;
                }
            }
            else
            {
                serialPort = activePort;
                // Baud rate is set before Connect, so the frame layer opens the port at this
                // speed.
                serialPort.BaudRate = 256000;

                macProtocolFrameImplement.Connect(serialPort);
                ComStatusLabel.Text = activePort.PortName + (macProtocolFrameImplement.CheckConnect(serialPort) ? ":Active" : " Inactive");
                Configure configure=new Configure();
                if (configure.GetCommunicationProtocol() == Configure.CommunicationProtocol.OneWireProtocol)
                {
                    // 1 wire device need to be programed
                    dmxDevicePanel.Enabled = false;

                    // The panel, dictionary and tree are reset only when a different panel was
                    // hosted. Calling this again under the same protocol keeps the devices already
                    // found.
                    if (!deviceInfoPanel.Controls.Contains(oneWireDevicePanel))
                    {
                        deviceInfoPanel.Controls.Clear();
                        deviceInfoPanel.Controls.Add(oneWireDevicePanel);
                        deviceDictionary.Clear();
                        deviceInfoPanelControl = oneWireDevicePanel;
                        deviceDictionary.Add("Broadcast", new OneWireDeviceParameter());
                        UpdateDeviceTreeView();
                    }
                } 
                else if (configure.GetCommunicationProtocol()==Configure.CommunicationProtocol.DMXProtocol)
                {
                    dmxDevicePanel.Enabled = true;

                    if (!deviceInfoPanel.Controls.Contains(dmxDevicePanel))
                    {
                        deviceInfoPanel.Controls.Clear();
                        deviceInfoPanel.Controls.Add(dmxDevicePanel);
                        deviceDictionary.Clear();
                        deviceInfoPanelControl = dmxDevicePanel;
                        // The DMX broadcast entry uses the all-0xFF six-byte identifier.
                        deviceDictionary.Add("Broadcast", new DmxRdmDeviceParameter(new byte[6]
                            { 0xff,0xff,0xff,0xff,0xff,0xff}
                            ));
                        UpdateDeviceTreeView();

                    }
                    string path = System.Windows.Forms.Application.StartupPath;
                    DateTime logTime = DateTime.Now;
                    string fileName = path + "\\DmxDevice.ini";
                    if (File.Exists(fileName))
                    {
                        // Each line starting with "DMX", case-insensitive, is a saved device name.
                        // Characters 4 to 15 are six hex pairs that form its identifier, and the
                        // character at index 3 is skipped. For example, "DMX 0A1B2C3D4E5F" gives
                        // bytes 0A 1B 2C 3D 4E 5F. Names already in the tree are skipped, so
                        // repeated calls do not add duplicates.
                        string[] lines = File.ReadAllLines(fileName);
                        foreach (string line in lines)
                        {
                            string tmp = line.Trim();
                            // Lines of three characters or fewer are ignored. So is the "[DMX
                            // DEVICE]" header that FormClosing writes, because it does not start
                            // with "DMX".
                            if (tmp != "" && tmp.Length > 3)
                            {
                                if (tmp.Substring(0, 3).ToUpper() == "DMX")
                                {
                                    bool found = false;
                                    foreach(TreeNode treeNodeTmp in devicesTree.Nodes  )
                                    {
                                        if(treeNodeTmp.Text==tmp)
                                        {
                                            found = true;
                                            break;
                                        }
                                    }
                                    if (!found)
                                    {
                                        devicesTree.Nodes.Add(tmp);

                                        byte[] lines1 = new byte[]
                                        {
                                HexStrToByte(tmp.Substring(4,2)),
                                HexStrToByte(tmp.Substring(6,2)),
                                HexStrToByte(tmp.Substring(8,2)),
                                HexStrToByte(tmp.Substring(10,2)),
                                HexStrToByte(tmp.Substring(12,2)),
                                HexStrToByte(tmp.Substring(14,2))
                                        };
                                        DmxRdmDeviceParameter dmxRdmDeviceParameter = new DmxRdmDeviceParameter(lines1);
                                        deviceDictionary.Add(tmp, dmxRdmDeviceParameter);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // dali device
                    dmxDevicePanel.Enabled = false;
                    if (!deviceInfoPanel.Controls.Contains(daliDeviceInfoPanel))
                    {
                        deviceInfoPanel.Controls.Clear();
                        deviceInfoPanel.Controls.Add(daliDeviceInfoPanel);
                        deviceInfoPanelControl = daliDeviceInfoPanel;
                        // Only the DALI branch assigns contextMenuStrip.
                        contextMenuStrip = daliContextMenuStrip;

                        deviceDictionary.Clear();
                        deviceDictionary.Add("Broadcast", daliDeviceInfoPanel.BroadcastdaliDeviceParameter);
                        UpdateDeviceTreeView();
                    }
                }
                if(deviceInfoPanelControl!=null)
                {
                    // The panel stays disabled until the timer has found the smart key.
                    deviceInfoPanelControl.Enabled = findSmartKey;
                }

            }
        }


        /// <summary>
        /// Runs every second on the UI thread. While the port is not connected it returns with the
        /// timer still running. Otherwise it starts GetDeviceVersion on a thread-pool thread and
        /// turns the timer off until that call finishes.
        /// </summary>
        private void CheckSmartKeyTimerEvent(object sender, EventArgs e)
        {
            if (!macProtocolFrameImplement.CheckConnect(serialPort))
            {
                this.Invoke(new Action(() =>
                {
                    deviceInfoPanel.Enabled = findSmartKey;
                }));
                return;
            }

            Func<string> getVersion = smartKeyProtocolImplement.GetDeviceVersion;
            // The delegate's BeginInvoke runs the blocking version query off the UI thread. Its
            // callback then marshals the result back with Invoke.
            getVersion.BeginInvoke(ar =>
            {
                try
                {
                    string result = getVersion.EndInvoke(ar);
                    this.Invoke(new Action(() =>
                    {
                        // With no answer the timer is re-enabled to try again. Once a version
                        // arrives the timer is left off, so the version is checked only once per
                        // successful detection.
                        if (result == null)
                        {
                            checkSmartKeyTimer.Enabled = true;
                        }
                        else
                        {
                            smartKeyStatusLabel.Text = "Smart Key:" + result;
                            firmwareVersion = result;
                            Configure configure = new Configure();
                            findSmartKey = true;
                            deviceInfoPanel.Enabled = findSmartKey;
                            if (deviceInfoPanelControl != null)
                            {
                                deviceInfoPanelControl.Enabled = findSmartKey;
                            }
                            // string.Compare orders the versions as text, character by character,
                            // not by numeric parts.
                            if (string.Compare(result, configure.GetSmartKeyMinVersion()) < 0)
                            {
                                DialogResult dialogResult1 = MessageBox.Show("Need update smart key version to V" + configure.GetSmartKeyMinVersion(), "Warning", MessageBoxButtons.OKCancel);
                                if (dialogResult1 == DialogResult.OK)
                                {
                                    string firmwareName = "smartKeyFirmware.bin";
                                    string firmwareFullPath = Application.StartupPath + "\\" + firmwareName;
                                    FirmwareDownloadDialog dlg = new FirmwareDownloadDialog(smartKeyProtocolImplement,
                                        new SmartKeyDeviceParameter(), firmwareFullPath);
                                    // The timer stays off while the firmware dialog is open and is
                                    // turned back on afterwards, so polling starts again after an
                                    // update.
                                    checkSmartKeyTimer.Enabled = false;
                                    dlg.ShowDialog(this);
                                    dlg.Dispose();
                                    checkSmartKeyTimer.Enabled = true;
                                }
                            }
                        }
                    }));
                }
                catch (Exception)
                {
                    // On any failure polling is resumed. BeginInvoke is itself guarded, because it
                    // can throw when the form's handle no longer exists.
                    try
                    {
                        this.BeginInvoke(new Action(() =>
                        {
                            checkSmartKeyTimer.Enabled = true;
                        }));
                    }
                    catch (Exception)
                    {
                    }
                }

            }, null);
            // This runs before the callback's Invoke can execute, because the UI thread is busy in
            // this handler until it returns. The callback's re-enable therefore always comes after
            // this disable.
            checkSmartKeyTimer.Enabled = false;
        }

        private void updateStatus(string text)
        {
            HandleStatusLabel.Text = text;
        }

        /// <summary>
        /// Polling is paused while the scan dialog is open, so version queries do not share the
        /// link with the scan. Each dialog adds what it finds to deviceDictionary, and the tree is
        /// then rebuilt from it.
        /// </summary>
        private void toolScanButton_Click(object sender, EventArgs e)
        {
            if (findSmartKey)
            {
                checkSmartKeyTimer.Enabled = false;
                DialogResult result;
                if (deviceInfoPanel.Controls.Contains(daliDeviceInfoPanel))
                {
                    DaliAddressDialog dialog = new DaliAddressDialog(daliProtocolImplement, daliDeviceInfoPanel.BroadcastdaliDeviceParameter,
                        deviceDictionary, null);
                    result = dialog.ShowDialog(this);
                    dialog.Dispose();
                    UpdateDeviceTreeView();
                }
                else if (deviceInfoPanel.Controls.Contains(dmxDevicePanel))
                {
                    DisablePanelAction();
                    DmxRdmDeivceAddressScanDialog dialog = new DmxRdmDeivceAddressScanDialog(dmxRdmProtocolImplement,
                        deviceDictionary, isDebug, null);
                    // For a DMX scan, fast dimming sends are turned off and the panel's current
                    // device is cleared before the dialog runs. Fast sends are turned back on
                    // after the tree has been rebuilt.
                    dmxRdmProtocolImplement.DimmingFastSend = false;
                    dmxDevicePanel.dmxRdmDeviceParameter = null;
                    dmxDevicePanel.DisableSend = true;
                    result = dialog.ShowDialog(this);
                    dialog.Dispose();
                    UpdateDmxDeviceTreeView();
                    
                    dmxDevicePanel.dmxRdmDeviceParameter = null;
                    dmxRdmProtocolImplement.DimmingFastSend = true;
                }
                checkSmartKeyTimer.Enabled = true;
            }
            else
            {
                if (!findSmartKey)
                {
                    ShowSmartKeyNotConnectWarningDlg();
                }
                else
                {
                }
            }

        }

        /// <summary>
        /// Loads the selected node's parameters into the current panel; refresh is passed on to
        /// SetPanelParameter. With no selection it falls back to the first node. A node whose text
        /// is not a dictionary key does nothing.
        /// </summary>
        private void SetSelectParameter(bool refresh)
        {

            if (!findSmartKey)
            {
                ShowSmartKeyNotConnectWarningDlg();
            }
            else
            {
                TreeNode node = devicesTree.SelectedNode;
                if (node == null)
                {
                    if (devicesTree.Nodes.Count == 0)
                    {
                        return;
                    };
                    node = devicesTree.Nodes[0];
                }
                
                string deviceName = node.Text;
                if (deviceDictionary.ContainsKey(deviceName))
                {
                    Object parameter = deviceDictionary[deviceName];
                    if (findSmartKey)
                    {
                        deviceInfoPanel.Enabled = findSmartKey;
                        // Relies on deviceInfoPanelControl being set. It is set whenever
                        // LoadParameter found a port, which must have happened for findSmartKey to
                        // become true.
                        deviceInfoPanelControl.Enabled = findSmartKey;
                        deviceInfoPanelControl.SetPanelParameter(parameter, refresh);
                    }
                }

            }
        }

        /// <summary>
        /// Shows the selected device without asking for a refresh; nothing happens before the smart
        /// key is found.
        /// </summary>
        private void SelectDeviceTreeNode(object sender, TreeViewEventArgs e)
        {
            if (!findSmartKey)
            {
                return;
            }
            SetSelectParameter(false);
        }

        private void ShowSmartKeyNotConnectWarningDlg()
        {
            MessageBox.Show("Can not find the smart key device", "Warning!");
        }

        private void firmwareUpgrade_Click(object sender, EventArgs e)
        {
            if (!findSmartKey)
            {
                ShowSmartKeyNotConnectWarningDlg();
            }
            else
            {
                // Panels are stopped and polling paused for the length of UpdateFirmware, which
                // runs the update for the current panel's device type.
                DisablePanelAction();
                checkSmartKeyTimer.Enabled = false;
                deviceInfoPanelControl.UpdateFirmware();
                checkSmartKeyTimer.Enabled = true;
            }
        }

        private void ReadParameter_Click(object sender, EventArgs e)
        {
            deviceInfoPanel.Enabled = findSmartKey;
            if (deviceInfoPanel.Controls.Contains(dmxDevicePanel))
            {
                // Fast dimming sends are off during a DMX read and set back to true afterwards,
                // not to the value they had before. The same pattern is used in every DMX read and
                // save path below.
                dmxRdmProtocolImplement.DimmingFastSend = false;
                SetSelectParameter(true);
                dmxRdmProtocolImplement.DimmingFastSend = true;
            }
            else
            {
                SetSelectParameter(true);
            }
        }

        private void AboutButton_Click(object sender, EventArgs e)
        {
            About about = new About(firmwareVersion,version);
            about.ShowDialog(this);
            // The smart key firmware dialog is opened here with a null path, while the version
            // check passes the path to smartKeyFirmware.bin.
            if (about.FirmwareDownload)
            {
                FirmwareDownloadDialog dlg = new FirmwareDownloadDialog(smartKeyProtocolImplement, new SmartKeyDeviceParameter(), null);
                checkSmartKeyTimer.Enabled = false;
                dlg.ShowDialog(this);
                dlg.Dispose();
                checkSmartKeyTimer.Enabled = true;
            }
            about.Dispose();

        }

        /// <summary>
        /// Only right-clicks are handled. The current panel shows its own context menu for the
        /// clicked node's device, even if that node is not the selected one.
        /// </summary>
        private void devicesTree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {

            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            TreeNode node = e.Node;
            string deviceName = node.Text;
            if (deviceDictionary.ContainsKey(deviceName))
            {
                Object parameter = deviceDictionary[deviceName];
                if (findSmartKey)
                {
                    deviceInfoPanelControl.ShowTreeNodeContextMenu((Control)sender, e.Node, parameter);
                }
            }


        }

        private void saveParemeter_Click(object sender, EventArgs e)
        {
            if (!findSmartKey)
            {
                ShowSmartKeyNotConnectWarningDlg();
            }
            else
            {
                // With no selection the Broadcast entry is used. The current panel then saves all
                // its parameters; the looked-up parameter object is not passed to it.
                TreeNode node = devicesTree.SelectedNode;
                string deviceName = "Broadcast";
                if (node != null)
                {
                    deviceName = node.Text;
                }
                if (deviceDictionary.ContainsKey(deviceName))
                {
                    Object parameter = deviceDictionary[deviceName];
                    if (findSmartKey)
                    {
                        if (deviceInfoPanel.Controls.Contains(dmxDevicePanel))
                        {
                            dmxRdmProtocolImplement.DimmingFastSend = false;
                            deviceInfoPanelControl.SaveAllParameter();
                            dmxRdmProtocolImplement.DimmingFastSend = true;
                        }
                        else
                        {
                            deviceInfoPanelControl.SaveAllParameter();
                        }
                    }
                }
            }

        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            OneWireCommandDlg dlg = new OneWireCommandDlg(oneWireProtocolImplement);
            dlg.ShowDialog();
        }

        /// <summary>
        /// The EventArgs form of SelectDeviceTreeNode: unlike the TreeViewEventArgs form, it always
        /// refreshes from the device, with fast DMX sends off during the call.
        /// </summary>
        private void SelectDeviceTreeNode(object sender, EventArgs e)
        {
            if (!findSmartKey)
            {
                return;
            }
            if (deviceInfoPanel.Controls.Contains(dmxDevicePanel))
            {
                dmxRdmProtocolImplement.DimmingFastSend = false;
                SetSelectParameter(true);
                dmxRdmProtocolImplement.DimmingFastSend = true;
            }
            else
            {
                SetSelectParameter(true);
            }
        }
        /// <summary>
        /// Builds DALI short addresses from node texts by parsing what follows the last capital
        /// 'A'. Texts without one, such as "Broadcast", are skipped. The first node whose suffix is
        /// not a number from 0 to 63 shows an error and stops the scan, and the addresses collected
        /// so far are returned.
        /// </summary>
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

        /// <summary>
        /// Returns every node text except Broadcast, matched in any letter case, in tree order.
        /// </summary>
        public List<string> GetDmxDeviceList()
        {
            List<string> devices = new List<string>();
            if (devicesTree.Nodes.Count > 0)
            {
                foreach (TreeNode node in devicesTree.Nodes)
                {
                    string text = node.Text;
                    if (text.ToLower() != "broadcast")
                    {
                        devices.Add(text);
                    }
                }
            }
            return devices;
        }

        /// <summary>
        /// Each key press moves the window along. For example, after 9 presses keybuf holds presses
        /// 3 to 9. When all seven characters match password, debug mode flips and the extra toolbar
        /// buttons and the panels' debug controls are shown or hidden to match.
        /// </summary>
        private void MainForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (keyptr < 7)
            {
                keybuf[keyptr++] = e.KeyChar;
            }
            else
            {
                for (int i = 0; i < 6; i++)
                {
                    keybuf[i] = keybuf[i + 1];
                }
                keybuf[6] = e.KeyChar;
            }

            if (keyptr >= 7)
            {
                int i = 0;
                for (; i < 7; i++)
                {
                    if (keybuf[i] != password[i])
                    {
                        break;
                    }
                }
                if (i >= 7)
                {
                    if (isDebug == false)
                    {
                        isDebug = true;
                    }
                    else
                    {
                        isDebug = false;
                    }
                    dmxDevicePanel.SetDebugControlVisible(isDebug);
                    tspSp2.Visible = isDebug;
                    tsbReadAll.Visible = isDebug;
                    tsbSaveAll.Visible = isDebug;
                    tsbResetDiagnose.Visible = isDebug;
                    toolStripButton1.Visible = isDebug;
                    daliDeviceInfoPanel.SetDebugControlVisible(isDebug);
                }

            }
        }

        /// <summary>
        /// The panel is disposed before the tree is read. Every node whose text starts with "DMX"
        /// is then written under a "[DMX DEVICE]" header, and LoadParameter reads that file back on
        /// the next start. Any error is swallowed, so closing is never blocked.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                deviceInfoPanel.Dispose();
                string deviceList = string.Empty;
                bool hasDmxDevice = false;
                if (devicesTree.Nodes != null && devicesTree.Nodes.Count > 0)
                {

                    foreach (TreeNode node in devicesTree.Nodes)
                    {
                        if (node.Text != null && node.Text != "" && node.Text.Length > 3)
                        {
                            if (node.Text.Substring(0, 3).ToUpper() == "DMX")
                            {
                                if (!hasDmxDevice)
                                {
                                    hasDmxDevice = true;
                                    deviceList += "\r\n[DMX DEVICE]\r\n";
                                }
                                deviceList += node.Text + "\r\n";
                            }
                        }
                    }
                }
                // The old file is kept when no DMX node exists, for example under the DALI
                // protocol.
                if (hasDmxDevice)
                {
                    string path = System.Windows.Forms.Application.StartupPath;
                    DateTime logTime = DateTime.Now;
                    string fileName = path + "\\DmxDevice.ini";
                    if (File.Exists(fileName))
                    {
                        File.Delete(fileName);
                    }
                    File.WriteAllText(fileName, deviceList);
                }
            }
            catch (Exception)
            {

            }
        }

        private void deviceInfoPanel_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// For DMX, the panel decides from the node name how to fill itself. A result of 1 shows
        /// the parameter it returned without a device read, 2 reads from the device, and any other
        /// value leaves the panel as it is. For DALI, the panel is updated only when the selected
        /// device differs from the last one shown.
        /// </summary>
        private void devicesTree_AfterSelect(object sender, TreeViewEventArgs e)
        {

            if (devicesTree.SelectedNode != null)
            {
                TreeNode node = devicesTree.SelectedNode;
                if (deviceInfoPanel.Controls.Contains(dmxDevicePanel))
                {
                    DmxRdmDeviceParameter parameter;
                    dmxDevicePanel.CurrentDeviceName = node.Text;
                    int readStatus = dmxDevicePanel.ClickUpdatePanelContent(node.Text, out parameter);
                    if (readStatus == 1)
                    {
                        dmxDevicePanel.ReadingParameter = true;
                        dmxDevicePanel.SetPanelParameter(parameter, false);
                        dmxDevicePanel.UpdatePanelContent();
                    }
                    else if (readStatus == 2)
                    {
                        dmxDevicePanel.ReadingParameter = true;
                        dmxRdmProtocolImplement.DimmingFastSend = false;
                        SetSelectParameter(true);
                        dmxRdmProtocolImplement.DimmingFastSend = true;
                    }
                }
                else if (deviceInfoPanel.Controls.Contains(daliDeviceInfoPanel))
                {
                    foreach (KeyValuePair<string, object> pair in deviceDictionary)
                    {
                        if (pair.Key == node.Text)
                        {
                            if (pair.Value is DaliDeviceParameter)
                            {
                                if (!(pair.Value == LastDaliDeviceParameter))
                                {
                                    DaliDeviceParameter dlightDevice = pair.Value as DaliDeviceParameter;
                                    string nodeText = node.Text.ToLower();
                                    if (nodeText.Contains("broadcast"))
                                    {
                                        // Broadcast takes the PwmEnableAvailable setting of the
                                        // device shown before it, then refreshes through the
                                        // broadcast update path.
                                        if (LastDaliDeviceParameter != null)
                                        {
                                            dlightDevice.PwmEnableAvailable = LastDaliDeviceParameter.PwmEnableAvailable;
                                        }
                                        daliDeviceInfoPanel.SetCurrentDevice(dlightDevice);
                                        daliDeviceInfoPanel.UpdateBroadCastDevice();
                                    }
                                    else
                                    {
                                        daliDeviceInfoPanel.SetCurrentDevice(dlightDevice);
                                        daliDeviceInfoPanel.UpdatePanelContent();
                                    }
                                    LastDaliDeviceParameter = dlightDevice;
                                }
                            }
                            break;
                        }
                    }

                }

            }
        }

        /// <summary>
        /// Only in DMX debug mode with the RDM part shown and at least one node besides Broadcast.
        /// Names of at least 16 characters lose their first 4, so "DMX 0A1B2C3D4E5F" is passed as
        /// "0A1B2C3D4E5F".
        /// </summary>
        private void tsbSaveAll_Click(object sender, EventArgs e)
        {

            if (dmxDevicePanel.Visible)
            {
                if (dmxDevicePanel.IsDmxRdmVisible())
                {
                    if (devicesTree.Nodes.Count > 1)
                    {
                        List<string> devices = new List<string>();
                        foreach (TreeNode node in devicesTree.Nodes)
                        {
                            string text = node.Text;
                            if (text.ToUpper() != "BROADCAST" && text.Length >= 16)
                            {
                                devices.Add(text.Substring(4));
                            }
                        }
                        dmxDevicePanel.SaveParaOfAllDevice(devices);
                    }
                }
            }
        }

        /// <summary>
        /// Same name filtering as Save All; the trimmed identifiers go to the panel's read-all
        /// routine.
        /// </summary>
        private void tsbReadAll_Click(object sender, EventArgs e)
        {

            if (dmxDevicePanel.Visible)
            {
                if (devicesTree.Nodes.Count > 1)
                {
                    List<string> devices = new List<string>();
                    foreach (TreeNode node in devicesTree.Nodes)
                    {
                        string text = node.Text;
                        if (text.ToUpper() != "BROADCAST" && text.Length >= 16)
                        {
                            devices.Add(text.Substring(4));
                        }
                    }
                    dmxDevicePanel.ReadAllDeviceParameter(devices);
                }
            }
        }

        /// <summary>
        /// Same name filtering as Save All; the panel resets the diagnose data of every listed
        /// device.
        /// </summary>
        private void tsbResetDiagnose_Click(object sender, EventArgs e)
        {

            if (dmxDevicePanel.Visible)
            {
                if (devicesTree.Nodes.Count > 1)
                {
                    List<string> devices = new List<string>();
                    foreach (TreeNode node in devicesTree.Nodes)
                    {
                        string text = node.Text;
                        if (text.ToUpper() != "BROADCAST" && text.Length >= 16)
                        {
                            devices.Add(text.Substring(4));
                        }
                    }
                    dmxDevicePanel.ResetAllDeviceDiagnoseData(devices);
                }
            }
        }

        /// <summary>
        /// The DMX panel is skipped here because AfterSelect already loads DMX devices when they
        /// are selected. For other panels a double-click forces a refresh from the device.
        /// </summary>
        private void devicesTree_DoubleClick(object sender, EventArgs e)
        {
            if (!findSmartKey)
            {
                return;
            }
            if (deviceInfoPanel.Controls.Contains(dmxDevicePanel))
            {
                return;
            }
            SetSelectParameter(true);
        }


    }
}
