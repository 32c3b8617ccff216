namespace SmartKeyTool
{
    partial class DaliAddressDialog : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.addressRadioButton = new System.Windows.Forms.RadioButton();
            this.unAddressRadioButton = new System.Windows.Forms.RadioButton();
            this.searchProgressBar = new System.Windows.Forms.ProgressBar();
            this.searchButton = new System.Windows.Forms.Button();
            this.addressLabel = new System.Windows.Forms.Label();
            this.processBarTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // addressRadioButton
            // 
            this.addressRadioButton.AutoSize = true;
            this.addressRadioButton.Location = new System.Drawing.Point(40, 28);
            this.addressRadioButton.Name = "addressRadioButton";
            this.addressRadioButton.Size = new System.Drawing.Size(125, 16);
            this.addressRadioButton.TabIndex = 0;
            this.addressRadioButton.TabStop = true;
            this.addressRadioButton.Text = "Search All Device";
            this.addressRadioButton.UseVisualStyleBackColor = true;
            // 
            // unAddressRadioButton
            // 
            this.unAddressRadioButton.AutoSize = true;
            this.unAddressRadioButton.Location = new System.Drawing.Point(289, 28);
            this.unAddressRadioButton.Name = "unAddressRadioButton";
            this.unAddressRadioButton.Size = new System.Drawing.Size(173, 16);
            this.unAddressRadioButton.TabIndex = 1;
            this.unAddressRadioButton.TabStop = true;
            this.unAddressRadioButton.Text = "Search Unaddressed Device";
            this.unAddressRadioButton.UseVisualStyleBackColor = true;
            // 
            // searchProgressBar
            // 
            this.searchProgressBar.Location = new System.Drawing.Point(40, 91);
            this.searchProgressBar.Name = "searchProgressBar";
            this.searchProgressBar.Size = new System.Drawing.Size(422, 23);
            this.searchProgressBar.TabIndex = 2;
            // 
            // searchButton
            // 
            this.searchButton.Location = new System.Drawing.Point(380, 137);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(82, 23);
            this.searchButton.TabIndex = 3;
            this.searchButton.Text = "Search";
            this.searchButton.UseVisualStyleBackColor = true;
            this.searchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // addressLabel
            // 
            this.addressLabel.AutoSize = true;
            this.addressLabel.Location = new System.Drawing.Point(40, 73);
            this.addressLabel.Name = "addressLabel";
            this.addressLabel.Size = new System.Drawing.Size(89, 12);
            this.addressLabel.TabIndex = 5;
            this.addressLabel.Text = "Search Device ";
            // 
            // processBarTimer
            // 
            this.processBarTimer.Tick += new System.EventHandler(this.processBarTimer_Tick);
            // 
            // DaliAddressDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 172);
            this.Controls.Add(this.addressLabel);
            this.Controls.Add(this.searchButton);
            this.Controls.Add(this.searchProgressBar);
            this.Controls.Add(this.unAddressRadioButton);
            this.Controls.Add(this.addressRadioButton);
            this.MaximizeBox = false;
            this.Name = "DaliAddressDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DALI Addressing";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CLoseEventHandle);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.RadioButton addressRadioButton;
        private System.Windows.Forms.RadioButton unAddressRadioButton;
        private System.Windows.Forms.ProgressBar searchProgressBar;
        private System.Windows.Forms.Button searchButton;
        private System.Windows.Forms.Label addressLabel;
        private System.Windows.Forms.Timer processBarTimer;
    }
}
