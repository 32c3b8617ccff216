namespace SmartKeyTool.Controls
{
    public class TextBoxWithUnit : System.Windows.Forms.UserControl
    {
        public System.Windows.Forms.ToolTip tt;

        private System.Windows.Forms.TextBox tbTextBox;
        private System.Windows.Forms.Label labUnit;

        public string TipString = "";
        private bool TipShow = false;

        private System.ComponentModel.IContainer components = null;

        public TextBoxWithUnit()
        {
            InitializeComponent();
        }

        public int TextBoxWidth
        {
            get { return this.tbTextBox.Width; }
            set { this.tbTextBox.Width = value; }
        }

        public new string Text
        {
            get { return this.tbTextBox.Text; }
            set { this.tbTextBox.Text = value; }
        }

        public bool UnitVisible
        {
            get { return this.labUnit.Visible; }
            set { this.labUnit.Visible = value; }
        }
        public string UnitText
        {
            get { return this.labUnit.Text; }
            set { this.labUnit.Text = value; }
        }

        public void SetTextBoxForColor(System.Drawing.Color c)
        {
            this.tbTextBox.ForeColor = c;
        }

        private void tbTextBox_MouseEnter(object sender, System.EventArgs e)
        {
            if (tt != null && TipString != "")
            {
                this.tt.Show(TipString, this.tbTextBox);
                TipShow = true;
            }
        }

        private void tbTextBox_MouseLeave(object sender, System.EventArgs e)
        {
            if (TipShow)
            {
                this.tt.Hide(this.tbTextBox);
                TipShow = false;
            }
        }
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tbTextBox = new System.Windows.Forms.TextBox();
            this.labUnit = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tbTextBox
            // 
            this.tbTextBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.tbTextBox.Location = new System.Drawing.Point(0, 0);
            this.tbTextBox.Name = "tbTextBox";
            this.tbTextBox.Size = new System.Drawing.Size(70, 21);
            this.tbTextBox.TabIndex = 0;
            this.tbTextBox.MouseEnter += new System.EventHandler(this.tbTextBox_MouseEnter);
            this.tbTextBox.MouseLeave += new System.EventHandler(this.tbTextBox_MouseLeave);
            // 
            // labUnit
            // 
            this.labUnit.Dock = System.Windows.Forms.DockStyle.Right;
            this.labUnit.Location = new System.Drawing.Point(74, 0);
            this.labUnit.Name = "labUnit";
            this.labUnit.Size = new System.Drawing.Size(11, 20);
            this.labUnit.TabIndex = 2;
            this.labUnit.Text = "%";
            this.labUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxWithUnit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labUnit);
            this.Controls.Add(this.tbTextBox);
            this.Name = "TextBoxWithUnit";
            this.Size = new System.Drawing.Size(85, 20);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
