namespace SmartKeyTool.Controls
{
    public class UserComboBox : System.Windows.Forms.UserControl
    {
        public System.Windows.Forms.ToolTip ToolTip;

        private System.Windows.Forms.ComboBox cbValue;
        private System.Windows.Forms.Label labUnit;

        private System.ComponentModel.IContainer components = null;

        public string TipString = "";
        private bool TipShow = false;

        public UserComboBox()
        {
            InitializeComponent();
        }

        public int ComboBoxWidth
        {
            get { return this.cbValue.Width; ; }
            set { this.cbValue.Width = value; }
        }

        public System.Windows.Forms.ComboBox.ObjectCollection Items
        {
            get { return this.cbValue.Items; }
        }

        public new string Text
        {
            get { return this.cbValue.Text; }
            set { this.cbValue.Text = value; }
        }

        public bool UnitVisible
        {
            get { return this.labUnit.Visible; }
            set { this.labUnit.Visible = value; }
        }

        private void SetBoxForColor(System.Drawing.Color c)
        {
            this.cbValue.ForeColor = c;
        }

        private void cbValue_MouseEnter(object sender, System.EventArgs e)
        {
            if (ToolTip != null && TipString != "")
            {
                this.ToolTip.Show(TipString, this.cbValue);
                TipShow = true;
            }
        }

        private void cbValue_MouseLeave(object sender, System.EventArgs e)
        {
            if (TipShow)
            {
                this.ToolTip.Hide(this.cbValue);
                TipShow = false;
            }
        }

        public void SetIndex(int index)
        {
            if (index < cbValue.Items.Count)
            {
                this.cbValue.SelectedIndex = index;
            }
            else
            {
                this.cbValue.SelectedIndex = -1;
            }
        }

        public void DeselectText()
        {
            this.cbValue.Select(0, 0);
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
            this.cbValue = new System.Windows.Forms.ComboBox();
            this.labUnit = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cbValue
            // 
            this.cbValue.Dock = System.Windows.Forms.DockStyle.Left;
            this.cbValue.FormattingEnabled = true;
            this.cbValue.Location = new System.Drawing.Point(0, 0);
            this.cbValue.Name = "cbValue";
            this.cbValue.Size = new System.Drawing.Size(70, 20);
            this.cbValue.TabIndex = 0;
            this.cbValue.MouseEnter += new System.EventHandler(this.cbValue_MouseEnter);
            this.cbValue.MouseLeave += new System.EventHandler(this.cbValue_MouseLeave);
            // 
            // labUnit
            // 
            this.labUnit.Dock = System.Windows.Forms.DockStyle.Right;
            this.labUnit.Location = new System.Drawing.Point(74, 0);
            this.labUnit.Name = "labUnit";
            this.labUnit.Size = new System.Drawing.Size(11, 20);
            this.labUnit.TabIndex = 1;
            this.labUnit.Text = "%";
            this.labUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UserComboBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labUnit);
            this.Controls.Add(this.cbValue);
            this.Name = "UserComboBox";
            this.Size = new System.Drawing.Size(85, 20);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
