namespace SmartKeyTool
{
    partial class About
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
            this.toolVersionLabel = new System.Windows.Forms.Label();
            this.smartKeyVersionLabel = new System.Windows.Forms.Label();
            this.updateSmartKeyButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // toolVersionLabel
            // 
            this.toolVersionLabel.AutoSize = true;
            this.toolVersionLabel.Location = new System.Drawing.Point(20, 20);
            this.toolVersionLabel.Name = "toolVersionLabel";
            this.toolVersionLabel.TabIndex = 0;
            // 
            // smartKeyVersionLabel
            // 
            this.smartKeyVersionLabel.AutoSize = true;
            this.smartKeyVersionLabel.Location = new System.Drawing.Point(20, 48);
            this.smartKeyVersionLabel.Name = "smartKeyVersionLabel";
            this.smartKeyVersionLabel.TabIndex = 1;
            // 
            // updateSmartKeyButton
            // 
            this.updateSmartKeyButton.Location = new System.Drawing.Point(20, 84);
            this.updateSmartKeyButton.Name = "updateSmartKeyButton";
            this.updateSmartKeyButton.Size = new System.Drawing.Size(140, 25);
            this.updateSmartKeyButton.TabIndex = 2;
            this.updateSmartKeyButton.Text = "Update Smart Key...";
            this.updateSmartKeyButton.Click += new System.EventHandler(this.updateSmartKeyButton_Click);
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(197, 84);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 25);
            this.okButton.TabIndex = 3;
            this.okButton.Text = "OK";
            // 
            // About
            // 
            this.AcceptButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(292, 125);
            this.Controls.Add(this.toolVersionLabel);
            this.Controls.Add(this.smartKeyVersionLabel);
            this.Controls.Add(this.updateSmartKeyButton);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label toolVersionLabel;
        private System.Windows.Forms.Label smartKeyVersionLabel;
        private System.Windows.Forms.Button updateSmartKeyButton;
        private System.Windows.Forms.Button okButton;
    }
}
