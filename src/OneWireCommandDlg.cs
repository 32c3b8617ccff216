/*
 * Parses the address, command and data fields as hex bytes when Send is clicked, passes them to
 * the protocol object given at construction, and shows the reply's command and data bytes in the
 * read-only reply box. A parse error stops before anything is sent.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SmartKeyTool.ProtocolHandle;

namespace SmartKeyTool
{
    /// <summary>
    /// Sends one command to the one-wire driver: address, command and data bytes in hex, and shows
    /// the reply's command and data.
    /// </summary>
    public partial class OneWireCommandDlg : Form
    {
        OneWireProtocolImplement oneWireProtocolImplement;

        public OneWireCommandDlg(OneWireProtocolImplement oneWireProtocolImplement)
        {
            InitializeComponent();
            this.oneWireProtocolImplement = oneWireProtocolImplement;
        }

        private void sendButton_Click(object sender, EventArgs e)
        {
            byte address, command;
            byte[] data;
            try
            {
                // Base-16 conversion throws on empty text or values above FF, such as "100", and
                // the catch below handles it.
                address = Convert.ToByte(addressTextBox.Text.Trim(), 16);
                command = Convert.ToByte(commandTextBox.Text.Trim(), 16);
                // Data splits on spaces or commas, so "01, 2A 3" gives 01 2A 03, and an empty box
                // gives no bytes rather than an error.
                data = dataTextBox.Text.Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(h => Convert.ToByte(h, 16)).ToArray();
            }
            catch (Exception)
            {
                MessageBox.Show("Address, command and data must be hex bytes", "Error");
                return;
            }
            // SendCommand returns its reply synchronously, so the wait cursor shows while it runs.
            Cursor = Cursors.WaitCursor;
            ReceiveAppPackage response = oneWireProtocolImplement.SendCommand(address, command, data);
            Cursor = Cursors.Default;
            // A null reply and any acknowledgement other than PackageValid are both shown as no
            // reply.
            if (response == null || response.AckCode != ReceiveAppPackage.PackageAck.PackageValid)
            {
                replyTextBox.Text = "No reply";
            }
            else
            {
                replyTextBox.Text = "Command " + response.command.ToString("X2") + ": "
                    + (response.Package == null ? "no data" : string.Join(" ", response.Package.Select(b => b.ToString("X2"))));
            }
        }
    }
}
