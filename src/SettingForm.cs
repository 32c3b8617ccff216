/*
 * Lets the user pick a serial port and a communication protocol, and saves both through Configure
 * when OK is clicked. On opening, it reads the saved settings and preselects them. The protocol
 * choice maps to the three radio buttons, with DMX covering any value that is neither Dali nor One
 * Wire.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using SmartKeyTool.Help;

namespace SmartKeyTool
{
    /// <summary>
    /// Setting form
    /// </summary>
    public partial class SettingForm : Form
    {
        public SettingForm()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Initialize selections and hints
        /// </summary>
        private void Init()
        {
            Configure configure = new Configure();
            this.InitCom(configure);
            this.InitProtocol(configure);
        }

        private void InitProtocol(Configure config)
        {
            if (config.GetCommunicationProtocol() == Configure.CommunicationProtocol.DaliProtocol)
            {
                this.DaliRadioButton.Checked = true;
            }
            else if (config.GetCommunicationProtocol() == Configure.CommunicationProtocol.OneWireProtocol)
            {
                this.oneWireRadioButton.Checked = true;
            }
            else
            {
                this.DmxRadioButton.Checked = true;
            }
        }

        /// <summary>
        /// Fills the port list from SerialPortHelp when that call succeeds with at least one name;
        /// otherwise it uses SerialPort.GetPortNames. It then selects the saved port if it was
        /// listed.
        /// </summary>
        private void InitCom(Configure config)
        {
            bool portFind = false;
            //获取配置文件中的端口
            SerialPort comPort = config.GetPortConfig();

            string lastPort = string.Empty;
            string defaultPortSelect = string.Empty;

            if (comPort != null)
            {
                // A null saved port leaves lastPort empty, so it can never match a listed name.
                lastPort = comPort.PortName;
            }
            
            //清除显示栏
            this.portComboBox.Items.Clear();
            
            List<string> portName = new List<string>();

            if (SerialPortHelp.GetConnectionPort(ref portName) && portName.Count > 0)
            {
                foreach (var variable in portName)
                {
                    // Text set inside the loop is overwritten by the selection step below.
                    this.portComboBox.Text = variable;
                    //查询是否设置默认端口
                    if (string.Equals(lastPort, variable))
                    {
                        portFind = true;
                    }

                    defaultPortSelect = variable;
                    this.portComboBox.Items.Add(variable);
                }

            }
            else
            {
                //获取系统中的端口名
                foreach (var s in SerialPort.GetPortNames())
                {
                    this.portComboBox.Text = s;
                    //查询是否设置默认端口
                    if (string.Equals(lastPort, s))
                    {
                        portFind = true;
                    }
                    this.portComboBox.Items.Add(s);
                }
            }

            //将默认或者系统中的第一个端口显示到选择栏
            if (portFind)
            {
                this.portComboBox.Text = lastPort;
            }
            else
            {
                //默认点
                string headerString = "COM";
                // A saved port that is not listed is still offered if its name starts with "COM".
                // For example, a saved "COM7" with only COM3 present adds COM7 and selects it. An
                // empty name fails the comparison and falls through to the first item.
                if (lastPort != null && String.Compare(lastPort, 0, headerString, 0, headerString.Length) == 0)
                {
                    this.portComboBox.Items.Add(lastPort);
                    this.portComboBox.Text = lastPort;
                }
                else if (this.portComboBox.Items.Count > 0)
                {
                    this.portComboBox.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Saves the shown port name and maps the checked radio button to a protocol, with One Wire
        /// taken when neither Dali nor DMX is checked, then closes the form.
        /// </summary>
        private void confirmbutton_Click(object sender, EventArgs e)
        {
            Configure config = new Configure();

            if (this.portComboBox.Text != null)
            {
                config.SavePortConfig(this.portComboBox.Text);
            }

            if (this.DaliRadioButton.Checked)
            {
                config.SaveCommunicationProtocol(Configure.CommunicationProtocol.DaliProtocol);
            }
            else if (this.DmxRadioButton.Checked)
            {
                config.SaveCommunicationProtocol(Configure.CommunicationProtocol.DMXProtocol);
            }
            else
            {
                config.SaveCommunicationProtocol(Configure.CommunicationProtocol.OneWireProtocol);
            }
            this.Close();
        }
    }
}
