namespace SmartKeyTool.Controls
{
    partial class CurrentSetting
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
            this.currentSettingGroupBox = new System.Windows.Forms.GroupBox();
            this.ch4CurrentPanel = new System.Windows.Forms.Panel();
            this.ch4CurrentTextBox = new System.Windows.Forms.TextBox();
            this.ch4CurrentHScrollBar = new System.Windows.Forms.HScrollBar();
            this.label6 = new System.Windows.Forms.Label();
            this.ch3CurrentPanel = new System.Windows.Forms.Panel();
            this.ch3CurrentTextBox = new System.Windows.Forms.TextBox();
            this.ch3CurrentHScrollBar = new System.Windows.Forms.HScrollBar();
            this.label5 = new System.Windows.Forms.Label();
            this.ch2CurrentPanel = new System.Windows.Forms.Panel();
            this.ch2CurrentTextBox = new System.Windows.Forms.TextBox();
            this.ch2CurrentHScrollBar = new System.Windows.Forms.HScrollBar();
            this.label4 = new System.Windows.Forms.Label();
            this.ch1CurrentPanel = new System.Windows.Forms.Panel();
            this.ch1CurrentTextBox = new System.Windows.Forms.TextBox();
            this.ch1CurrentHScrollBar = new System.Windows.Forms.HScrollBar();
            this.label3 = new System.Windows.Forms.Label();
            this.currentSettingGroupBox.SuspendLayout();
            this.ch4CurrentPanel.SuspendLayout();
            this.ch3CurrentPanel.SuspendLayout();
            this.ch2CurrentPanel.SuspendLayout();
            this.ch1CurrentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // currentSettingGroupBox
            // 
            this.currentSettingGroupBox.Controls.Add(this.ch4CurrentPanel);
            this.currentSettingGroupBox.Controls.Add(this.ch3CurrentPanel);
            this.currentSettingGroupBox.Controls.Add(this.ch2CurrentPanel);
            this.currentSettingGroupBox.Controls.Add(this.ch1CurrentPanel);
            this.currentSettingGroupBox.Location = new System.Drawing.Point(3, 3);
            this.currentSettingGroupBox.Name = "currentSettingGroupBox";
            this.currentSettingGroupBox.Size = new System.Drawing.Size(376, 225);
            this.currentSettingGroupBox.TabIndex = 2;
            this.currentSettingGroupBox.TabStop = false;
            this.currentSettingGroupBox.Text = "Current Setting";
            // 
            // ch4CurrentPanel
            // 
            this.ch4CurrentPanel.Controls.Add(this.ch4CurrentTextBox);
            this.ch4CurrentPanel.Controls.Add(this.ch4CurrentHScrollBar);
            this.ch4CurrentPanel.Controls.Add(this.label6);
            this.ch4CurrentPanel.Location = new System.Drawing.Point(6, 183);
            this.ch4CurrentPanel.Name = "ch4CurrentPanel";
            this.ch4CurrentPanel.Size = new System.Drawing.Size(364, 36);
            this.ch4CurrentPanel.TabIndex = 14;
            // 
            // ch4CurrentTextBox
            // 
            this.ch4CurrentTextBox.Location = new System.Drawing.Point(311, 8);
            this.ch4CurrentTextBox.Name = "ch4CurrentTextBox";
            this.ch4CurrentTextBox.Size = new System.Drawing.Size(50, 21);
            this.ch4CurrentTextBox.TabIndex = 2;
            // 
            // ch4CurrentHScrollBar
            // 
            this.ch4CurrentHScrollBar.Location = new System.Drawing.Point(51, 8);
            this.ch4CurrentHScrollBar.Name = "ch4CurrentHScrollBar";
            this.ch4CurrentHScrollBar.Size = new System.Drawing.Size(243, 17);
            this.ch4CurrentHScrollBar.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "CH4";
            // 
            // ch3CurrentPanel
            // 
            this.ch3CurrentPanel.Controls.Add(this.ch3CurrentTextBox);
            this.ch3CurrentPanel.Controls.Add(this.ch3CurrentHScrollBar);
            this.ch3CurrentPanel.Controls.Add(this.label5);
            this.ch3CurrentPanel.Location = new System.Drawing.Point(6, 132);
            this.ch3CurrentPanel.Name = "ch3CurrentPanel";
            this.ch3CurrentPanel.Size = new System.Drawing.Size(364, 36);
            this.ch3CurrentPanel.TabIndex = 13;
            // 
            // ch3CurrentTextBox
            // 
            this.ch3CurrentTextBox.Location = new System.Drawing.Point(311, 8);
            this.ch3CurrentTextBox.Name = "ch3CurrentTextBox";
            this.ch3CurrentTextBox.Size = new System.Drawing.Size(50, 21);
            this.ch3CurrentTextBox.TabIndex = 2;
            // 
            // ch3CurrentHScrollBar
            // 
            this.ch3CurrentHScrollBar.Location = new System.Drawing.Point(51, 8);
            this.ch3CurrentHScrollBar.Name = "ch3CurrentHScrollBar";
            this.ch3CurrentHScrollBar.Size = new System.Drawing.Size(243, 17);
            this.ch3CurrentHScrollBar.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "CH3";
            // 
            // ch2CurrentPanel
            // 
            this.ch2CurrentPanel.Controls.Add(this.ch2CurrentTextBox);
            this.ch2CurrentPanel.Controls.Add(this.ch2CurrentHScrollBar);
            this.ch2CurrentPanel.Controls.Add(this.label4);
            this.ch2CurrentPanel.Location = new System.Drawing.Point(6, 81);
            this.ch2CurrentPanel.Name = "ch2CurrentPanel";
            this.ch2CurrentPanel.Size = new System.Drawing.Size(364, 36);
            this.ch2CurrentPanel.TabIndex = 12;
            // 
            // ch2CurrentTextBox
            // 
            this.ch2CurrentTextBox.Location = new System.Drawing.Point(311, 8);
            this.ch2CurrentTextBox.Name = "ch2CurrentTextBox";
            this.ch2CurrentTextBox.Size = new System.Drawing.Size(50, 21);
            this.ch2CurrentTextBox.TabIndex = 2;
            // 
            // ch2CurrentHScrollBar
            // 
            this.ch2CurrentHScrollBar.Location = new System.Drawing.Point(51, 8);
            this.ch2CurrentHScrollBar.Name = "ch2CurrentHScrollBar";
            this.ch2CurrentHScrollBar.Size = new System.Drawing.Size(243, 17);
            this.ch2CurrentHScrollBar.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "CH2";
            // 
            // ch1CurrentPanel
            // 
            this.ch1CurrentPanel.Controls.Add(this.ch1CurrentTextBox);
            this.ch1CurrentPanel.Controls.Add(this.ch1CurrentHScrollBar);
            this.ch1CurrentPanel.Controls.Add(this.label3);
            this.ch1CurrentPanel.Location = new System.Drawing.Point(6, 30);
            this.ch1CurrentPanel.Name = "ch1CurrentPanel";
            this.ch1CurrentPanel.Size = new System.Drawing.Size(364, 36);
            this.ch1CurrentPanel.TabIndex = 11;
            // 
            // ch1CurrentTextBox
            // 
            this.ch1CurrentTextBox.Location = new System.Drawing.Point(311, 8);
            this.ch1CurrentTextBox.Name = "ch1CurrentTextBox";
            this.ch1CurrentTextBox.Size = new System.Drawing.Size(50, 21);
            this.ch1CurrentTextBox.TabIndex = 2;
            // 
            // ch1CurrentHScrollBar
            // 
            this.ch1CurrentHScrollBar.Location = new System.Drawing.Point(51, 8);
            this.ch1CurrentHScrollBar.Name = "ch1CurrentHScrollBar";
            this.ch1CurrentHScrollBar.Size = new System.Drawing.Size(243, 17);
            this.ch1CurrentHScrollBar.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "CH1";
            // 
            // CurrentSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.currentSettingGroupBox);
            this.Name = "CurrentSetting";
            this.Size = new System.Drawing.Size(384, 232);
            this.currentSettingGroupBox.ResumeLayout(false);
            this.ch4CurrentPanel.ResumeLayout(false);
            this.ch4CurrentPanel.PerformLayout();
            this.ch3CurrentPanel.ResumeLayout(false);
            this.ch3CurrentPanel.PerformLayout();
            this.ch2CurrentPanel.ResumeLayout(false);
            this.ch2CurrentPanel.PerformLayout();
            this.ch1CurrentPanel.ResumeLayout(false);
            this.ch1CurrentPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox currentSettingGroupBox;
        private System.Windows.Forms.Panel ch4CurrentPanel;
        private System.Windows.Forms.TextBox ch4CurrentTextBox;
        private System.Windows.Forms.HScrollBar ch4CurrentHScrollBar;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel ch3CurrentPanel;
        private System.Windows.Forms.TextBox ch3CurrentTextBox;
        private System.Windows.Forms.HScrollBar ch3CurrentHScrollBar;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel ch2CurrentPanel;
        private System.Windows.Forms.TextBox ch2CurrentTextBox;
        private System.Windows.Forms.HScrollBar ch2CurrentHScrollBar;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel ch1CurrentPanel;
        private System.Windows.Forms.TextBox ch1CurrentTextBox;
        private System.Windows.Forms.HScrollBar ch1CurrentHScrollBar;
        private System.Windows.Forms.Label label3;
    }
}
