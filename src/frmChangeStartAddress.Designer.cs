namespace SmartKeyTool
{
    partial class frmChangeStartAddress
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
            this.warningLabel = new System.Windows.Forms.Label();
            this.startAddressLabel = new System.Windows.Forms.Label();
            this.startAddressNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.yesButton = new System.Windows.Forms.Button();
            this.noButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.startAddressNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // warningLabel
            // 
            this.warningLabel.Location = new System.Drawing.Point(12, 12);
            this.warningLabel.Name = "warningLabel";
            this.warningLabel.Size = new System.Drawing.Size(360, 48);
            this.warningLabel.TabIndex = 0;
            // 
            // startAddressLabel
            // 
            this.startAddressLabel.AutoSize = true;
            this.startAddressLabel.Location = new System.Drawing.Point(12, 72);
            this.startAddressLabel.Name = "startAddressLabel";
            this.startAddressLabel.Size = new System.Drawing.Size(95, 12);
            this.startAddressLabel.TabIndex = 1;
            this.startAddressLabel.Text = "Start Address:";
            // 
            // startAddressNumericUpDown
            // 
            this.startAddressNumericUpDown.Location = new System.Drawing.Point(120, 69);
            this.startAddressNumericUpDown.Maximum = new decimal(new int[] {
            512,
            0,
            0,
            0});
            this.startAddressNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.startAddressNumericUpDown.Name = "startAddressNumericUpDown";
            this.startAddressNumericUpDown.Size = new System.Drawing.Size(80, 21);
            this.startAddressNumericUpDown.TabIndex = 2;
            this.startAddressNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // yesButton
            // 
            this.yesButton.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.yesButton.Location = new System.Drawing.Point(216, 104);
            this.yesButton.Name = "yesButton";
            this.yesButton.Size = new System.Drawing.Size(75, 23);
            this.yesButton.TabIndex = 3;
            this.yesButton.Text = "Yes";
            // 
            // noButton
            // 
            this.noButton.DialogResult = System.Windows.Forms.DialogResult.No;
            this.noButton.Location = new System.Drawing.Point(297, 104);
            this.noButton.Name = "noButton";
            this.noButton.Size = new System.Drawing.Size(75, 23);
            this.noButton.TabIndex = 4;
            this.noButton.Text = "No";
            // 
            // frmChangeStartAddress
            // 
            this.AcceptButton = this.yesButton;
            this.CancelButton = this.noButton;
            this.ClientSize = new System.Drawing.Size(384, 139);
            this.Controls.Add(this.warningLabel);
            this.Controls.Add(this.startAddressLabel);
            this.Controls.Add(this.startAddressNumericUpDown);
            this.Controls.Add(this.yesButton);
            this.Controls.Add(this.noButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChangeStartAddress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Change Start Address";
            ((System.ComponentModel.ISupportInitialize)(this.startAddressNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label warningLabel;
        private System.Windows.Forms.Label startAddressLabel;
        private System.Windows.Forms.NumericUpDown startAddressNumericUpDown;
        private System.Windows.Forms.Button yesButton;
        private System.Windows.Forms.Button noButton;
    }
}
