namespace SmartKeyTool
{
    partial class FormVersionLow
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
            this.messageLabel = new System.Windows.Forms.Label();
            this.notShowAgainCheckBox = new System.Windows.Forms.CheckBox();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // messageLabel
            // 
            this.messageLabel.Location = new System.Drawing.Point(12, 12);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(360, 80);
            this.messageLabel.TabIndex = 0;
            // 
            // notShowAgainCheckBox
            // 
            this.notShowAgainCheckBox.AutoSize = true;
            this.notShowAgainCheckBox.Location = new System.Drawing.Point(12, 100);
            this.notShowAgainCheckBox.Name = "notShowAgainCheckBox";
            this.notShowAgainCheckBox.Size = new System.Drawing.Size(120, 16);
            this.notShowAgainCheckBox.TabIndex = 1;
            this.notShowAgainCheckBox.Text = "Don't show again";
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(297, 96);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "OK";
            // 
            // FormVersionLow
            // 
            this.AcceptButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(384, 131);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.notShowAgainCheckBox);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVersionLow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Warning";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label messageLabel;
        private System.Windows.Forms.CheckBox notShowAgainCheckBox;
        private System.Windows.Forms.Button okButton;
    }
}
