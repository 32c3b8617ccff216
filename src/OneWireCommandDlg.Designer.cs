namespace SmartKeyTool
{
    partial class OneWireCommandDlg
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.addressLabel = new System.Windows.Forms.Label();
            this.addressTextBox = new System.Windows.Forms.TextBox();
            this.commandLabel = new System.Windows.Forms.Label();
            this.commandTextBox = new System.Windows.Forms.TextBox();
            this.dataLabel = new System.Windows.Forms.Label();
            this.dataTextBox = new System.Windows.Forms.TextBox();
            this.sendButton = new System.Windows.Forms.Button();
            this.replyLabel = new System.Windows.Forms.Label();
            this.replyTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // addressLabel
            // 
            this.addressLabel.AutoSize = true;
            this.addressLabel.Location = new System.Drawing.Point(12, 15);
            this.addressLabel.Name = "addressLabel";
            this.addressLabel.Size = new System.Drawing.Size(71, 12);
            this.addressLabel.TabIndex = 0;
            this.addressLabel.Text = "Address(hex):";
            // 
            // addressTextBox
            // 
            this.addressTextBox.Location = new System.Drawing.Point(110, 12);
            this.addressTextBox.Name = "addressTextBox";
            this.addressTextBox.Size = new System.Drawing.Size(40, 21);
            this.addressTextBox.TabIndex = 1;
            this.addressTextBox.Text = "00";
            // 
            // commandLabel
            // 
            this.commandLabel.AutoSize = true;
            this.commandLabel.Location = new System.Drawing.Point(12, 42);
            this.commandLabel.Name = "commandLabel";
            this.commandLabel.Size = new System.Drawing.Size(71, 12);
            this.commandLabel.TabIndex = 2;
            this.commandLabel.Text = "Command(hex):";
            // 
            // commandTextBox
            // 
            this.commandTextBox.Location = new System.Drawing.Point(110, 39);
            this.commandTextBox.Name = "commandTextBox";
            this.commandTextBox.Size = new System.Drawing.Size(40, 21);
            this.commandTextBox.TabIndex = 3;
            // 
            // dataLabel
            // 
            this.dataLabel.AutoSize = true;
            this.dataLabel.Location = new System.Drawing.Point(12, 69);
            this.dataLabel.Name = "dataLabel";
            this.dataLabel.Size = new System.Drawing.Size(59, 12);
            this.dataLabel.TabIndex = 4;
            this.dataLabel.Text = "Data(hex):";
            // 
            // dataTextBox
            // 
            this.dataTextBox.Location = new System.Drawing.Point(110, 66);
            this.dataTextBox.Name = "dataTextBox";
            this.dataTextBox.Size = new System.Drawing.Size(262, 21);
            this.dataTextBox.TabIndex = 5;
            // 
            // sendButton
            // 
            this.sendButton.Location = new System.Drawing.Point(297, 93);
            this.sendButton.Name = "sendButton";
            this.sendButton.Size = new System.Drawing.Size(75, 23);
            this.sendButton.TabIndex = 6;
            this.sendButton.Text = "Send";
            this.sendButton.UseVisualStyleBackColor = true;
            this.sendButton.Click += new System.EventHandler(this.sendButton_Click);
            // 
            // replyLabel
            // 
            this.replyLabel.AutoSize = true;
            this.replyLabel.Location = new System.Drawing.Point(12, 125);
            this.replyLabel.Name = "replyLabel";
            this.replyLabel.Size = new System.Drawing.Size(41, 12);
            this.replyLabel.TabIndex = 7;
            this.replyLabel.Text = "Reply:";
            // 
            // replyTextBox
            // 
            this.replyTextBox.Location = new System.Drawing.Point(110, 122);
            this.replyTextBox.Name = "replyTextBox";
            this.replyTextBox.ReadOnly = true;
            this.replyTextBox.Size = new System.Drawing.Size(262, 21);
            this.replyTextBox.TabIndex = 8;
            // 
            // OneWireCommandDlg
            // 
            this.AcceptButton = this.sendButton;
            this.ClientSize = new System.Drawing.Size(384, 157);
            this.Controls.Add(this.addressLabel);
            this.Controls.Add(this.addressTextBox);
            this.Controls.Add(this.commandLabel);
            this.Controls.Add(this.commandTextBox);
            this.Controls.Add(this.dataLabel);
            this.Controls.Add(this.dataTextBox);
            this.Controls.Add(this.sendButton);
            this.Controls.Add(this.replyLabel);
            this.Controls.Add(this.replyTextBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OneWireCommandDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Send Command";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label addressLabel;
        private System.Windows.Forms.TextBox addressTextBox;
        private System.Windows.Forms.Label commandLabel;
        private System.Windows.Forms.TextBox commandTextBox;
        private System.Windows.Forms.Label dataLabel;
        private System.Windows.Forms.TextBox dataTextBox;
        private System.Windows.Forms.Button sendButton;
        private System.Windows.Forms.Label replyLabel;
        private System.Windows.Forms.TextBox replyTextBox;
    }
}
