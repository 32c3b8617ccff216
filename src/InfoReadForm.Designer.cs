namespace SmartKeyTool
{
    partial class InfoReadForm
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
            this.versionListView = new System.Windows.Forms.ListView();
            this.addressColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.versionColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // versionListView
            // 
            this.versionListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.addressColumnHeader,
            this.versionColumnHeader});
            this.versionListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.versionListView.FullRowSelect = true;
            this.versionListView.Location = new System.Drawing.Point(0, 0);
            this.versionListView.Name = "versionListView";
            this.versionListView.Size = new System.Drawing.Size(304, 321);
            this.versionListView.TabIndex = 0;
            this.versionListView.UseCompatibleStateImageBehavior = false;
            this.versionListView.View = System.Windows.Forms.View.Details;
            // 
            // addressColumnHeader
            // 
            this.addressColumnHeader.Text = "Address";
            this.addressColumnHeader.Width = 100;
            // 
            // versionColumnHeader
            // 
            this.versionColumnHeader.Text = "Version";
            this.versionColumnHeader.Width = 180;
            // 
            // InfoReadForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 321);
            this.Controls.Add(this.versionListView);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InfoReadForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Device Versions";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView versionListView;
        private System.Windows.Forms.ColumnHeader addressColumnHeader;
        private System.Windows.Forms.ColumnHeader versionColumnHeader;
    }
}
