namespace SmartKeyTool
{
    partial class SettingForm : System.Windows.Forms.Form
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.portComboBox = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.oneWireRadioButton = new System.Windows.Forms.RadioButton();
            this.DmxRadioButton = new System.Windows.Forms.RadioButton();
            this.DaliRadioButton = new System.Windows.Forms.RadioButton();
            this.confirmbutton = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.portComboBox);
            this.groupBox1.Location = new System.Drawing.Point(26, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(229, 68);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Port Setting";
            // 
            // portComboBox
            // 
            this.portComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.portComboBox.FormattingEnabled = true;
            this.portComboBox.Location = new System.Drawing.Point(16, 31);
            this.portComboBox.Name = "portComboBox";
            this.portComboBox.Size = new System.Drawing.Size(192, 20);
            this.portComboBox.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.oneWireRadioButton);
            this.groupBox2.Controls.Add(this.DmxRadioButton);
            this.groupBox2.Controls.Add(this.DaliRadioButton);
            this.groupBox2.Location = new System.Drawing.Point(26, 101);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(229, 76);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Protocol";
            // 
            // oneWireRadioButton
            // 
            this.oneWireRadioButton.AutoSize = true;
            this.oneWireRadioButton.Location = new System.Drawing.Point(16, 54);
            this.oneWireRadioButton.Name = "oneWireRadioButton";
            this.oneWireRadioButton.Size = new System.Drawing.Size(71, 16);
            this.oneWireRadioButton.TabIndex = 2;
            this.oneWireRadioButton.TabStop = true;
            this.oneWireRadioButton.Text = "One Wire";
            this.oneWireRadioButton.UseVisualStyleBackColor = true;
            // 
            // DmxRadioButton
            // 
            this.DmxRadioButton.AutoSize = true;
            this.DmxRadioButton.Location = new System.Drawing.Point(149, 34);
            this.DmxRadioButton.Name = "DmxRadioButton";
            this.DmxRadioButton.Size = new System.Drawing.Size(59, 16);
            this.DmxRadioButton.TabIndex = 1;
            this.DmxRadioButton.TabStop = true;
            this.DmxRadioButton.Text = "DMX512";
            this.DmxRadioButton.UseVisualStyleBackColor = true;
            // 
            // DaliRadioButton
            // 
            this.DaliRadioButton.AutoSize = true;
            this.DaliRadioButton.Location = new System.Drawing.Point(16, 30);
            this.DaliRadioButton.Name = "DaliRadioButton";
            this.DaliRadioButton.Size = new System.Drawing.Size(47, 16);
            this.DaliRadioButton.TabIndex = 0;
            this.DaliRadioButton.TabStop = true;
            this.DaliRadioButton.Text = "Dali";
            this.DaliRadioButton.UseVisualStyleBackColor = true;
            // 
            // confirmbutton
            // 
            this.confirmbutton.Location = new System.Drawing.Point(179, 183);
            this.confirmbutton.Name = "confirmbutton";
            this.confirmbutton.Size = new System.Drawing.Size(75, 23);
            this.confirmbutton.TabIndex = 2;
            this.confirmbutton.Text = "OK";
            this.confirmbutton.UseVisualStyleBackColor = true;
            this.confirmbutton.Click += new System.EventHandler(this.confirmbutton_Click);
            // 
            // SettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(267, 218);
            this.Controls.Add(this.confirmbutton);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Setting";
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox portComboBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton DmxRadioButton;
        private System.Windows.Forms.RadioButton DaliRadioButton;
        private System.Windows.Forms.Button confirmbutton;
        private System.Windows.Forms.RadioButton oneWireRadioButton;
    }
}
