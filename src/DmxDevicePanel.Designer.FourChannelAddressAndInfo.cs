/*
 * Configures two- and three-channel setting rows, then builds the four-channel tab's device-info,
 * address and signal-lost layouts.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Configuration;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace SmartKeyTool
{
    public partial class DmxDevicePanel : DeviceInfoPanelControl
    {
        /// <summary>
        /// The third-channel current and solo-disable rows start hidden.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.tbCvOutputVoltage2Ch.Name = "tbCvOutputVoltage2Ch";
            this.tbCvOutputVoltage2Ch.Size = new System.Drawing.Size(159, 21);
            this.tbCvOutputVoltage2Ch.TabIndex = 1;
            this.tbCvOutputVoltage2Ch.TextChanged += new System.EventHandler(this.tbCvOutputVoltage_TextChanged);
            // 
            // tlpCvOutputChangeLight2Ch
            // 
            this.tlpCvOutputChangeLight2Ch.ColumnCount = 2;
            this.tlpCvOutputChangeLight2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCvOutputChangeLight2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCvOutputChangeLight2Ch.Controls.Add(this.labLightChanged2Ch, 0, 0);
            this.tlpCvOutputChangeLight2Ch.Controls.Add(this.cbCvOutputLightChanged2Ch, 1, 0);
            this.tlpCvOutputChangeLight2Ch.Location = new System.Drawing.Point(3, 54);
            this.tlpCvOutputChangeLight2Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpCvOutputChangeLight2Ch.Name = "tlpCvOutputChangeLight2Ch";
            this.tlpCvOutputChangeLight2Ch.RowCount = 1;
            this.tlpCvOutputChangeLight2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCvOutputChangeLight2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCvOutputChangeLight2Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpCvOutputChangeLight2Ch.TabIndex = 67;
            // 
            // labLightChanged2Ch
            // 
            this.labLightChanged2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labLightChanged2Ch.AutoSize = true;
            this.labLightChanged2Ch.Location = new System.Drawing.Point(3, 7);
            this.labLightChanged2Ch.Name = "labLightChanged2Ch";
            this.labLightChanged2Ch.Size = new System.Drawing.Size(89, 12);
            this.labLightChanged2Ch.TabIndex = 0;
            this.labLightChanged2Ch.Text = "Light Changed:";
            // 
            // cbCvOutputLightChanged2Ch
            // 
            this.cbCvOutputLightChanged2Ch.Location = new System.Drawing.Point(168, 6);
            this.cbCvOutputLightChanged2Ch.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.cbCvOutputLightChanged2Ch.Name = "cbCvOutputLightChanged2Ch";
            this.cbCvOutputLightChanged2Ch.Size = new System.Drawing.Size(15, 14);
            this.cbCvOutputLightChanged2Ch.TabIndex = 1;
            this.cbCvOutputLightChanged2Ch.UseVisualStyleBackColor = true;
            // 
            // tlpCh1Current2Ch
            // 
            this.tlpCh1Current2Ch.ColumnCount = 2;
            this.tlpCh1Current2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh1Current2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh1Current2Ch.Controls.Add(this.tbCh1Current2Ch, 0, 0);
            this.tlpCh1Current2Ch.Controls.Add(this.labCh1Current2Ch, 0, 0);
            this.tlpCh1Current2Ch.Location = new System.Drawing.Point(3, 81);
            this.tlpCh1Current2Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpCh1Current2Ch.Name = "tlpCh1Current2Ch";
            this.tlpCh1Current2Ch.RowCount = 1;
            this.tlpCh1Current2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh1Current2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh1Current2Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpCh1Current2Ch.TabIndex = 68;
            // 
            // tbCh1Current2Ch
            // 
            this.tbCh1Current2Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCh1Current2Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbCh1Current2Ch.Location = new System.Drawing.Point(168, 3);
            this.tbCh1Current2Ch.Name = "tbCh1Current2Ch";
            this.tbCh1Current2Ch.Size = new System.Drawing.Size(159, 21);
            this.tbCh1Current2Ch.TabIndex = 3;
            this.tbCh1Current2Ch.TextChanged += new System.EventHandler(this.ch1CurrentTextBox_TextChanged);
            // 
            // labCh1Current2Ch
            // 
            this.labCh1Current2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh1Current2Ch.AutoSize = true;
            this.labCh1Current2Ch.Location = new System.Drawing.Point(3, 7);
            this.labCh1Current2Ch.Name = "labCh1Current2Ch";
            this.labCh1Current2Ch.Size = new System.Drawing.Size(125, 12);
            this.labCh1Current2Ch.TabIndex = 0;
            this.labCh1Current2Ch.Text = "Ch1 Max Current(mA):";
            // 
            // tlpCh2Current2Ch
            // 
            this.tlpCh2Current2Ch.ColumnCount = 2;
            this.tlpCh2Current2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh2Current2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh2Current2Ch.Controls.Add(this.tbCh2Current2Ch, 0, 0);
            this.tlpCh2Current2Ch.Controls.Add(this.labCh2Current2Ch, 0, 0);
            this.tlpCh2Current2Ch.Location = new System.Drawing.Point(3, 108);
            this.tlpCh2Current2Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpCh2Current2Ch.Name = "tlpCh2Current2Ch";
            this.tlpCh2Current2Ch.RowCount = 1;
            this.tlpCh2Current2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh2Current2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh2Current2Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpCh2Current2Ch.TabIndex = 69;
            // 
            // tbCh2Current2Ch
            // 
            this.tbCh2Current2Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCh2Current2Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbCh2Current2Ch.Location = new System.Drawing.Point(168, 3);
            this.tbCh2Current2Ch.Name = "tbCh2Current2Ch";
            this.tbCh2Current2Ch.Size = new System.Drawing.Size(159, 21);
            this.tbCh2Current2Ch.TabIndex = 2;
            this.tbCh2Current2Ch.TextChanged += new System.EventHandler(this.ch2CurrentTextBox_TextChanged);
            // 
            // labCh2Current2Ch
            // 
            this.labCh2Current2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh2Current2Ch.AutoSize = true;
            this.labCh2Current2Ch.Location = new System.Drawing.Point(3, 7);
            this.labCh2Current2Ch.Name = "labCh2Current2Ch";
            this.labCh2Current2Ch.Size = new System.Drawing.Size(125, 12);
            this.labCh2Current2Ch.TabIndex = 0;
            this.labCh2Current2Ch.Text = "Ch2 Max Current(mA):";
            // 
            // tlpCh3Current3Ch
            // 
            this.tlpCh3Current3Ch.ColumnCount = 2;
            this.tlpCh3Current3Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh3Current3Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh3Current3Ch.Controls.Add(this.tbCh3Current3Ch, 0, 0);
            this.tlpCh3Current3Ch.Controls.Add(this.labCh3Current3Ch, 0, 0);
            this.tlpCh3Current3Ch.Location = new System.Drawing.Point(3, 135);
            this.tlpCh3Current3Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpCh3Current3Ch.Name = "tlpCh3Current3Ch";
            this.tlpCh3Current3Ch.RowCount = 1;
            this.tlpCh3Current3Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh3Current3Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh3Current3Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpCh3Current3Ch.TabIndex = 74;
            this.tlpCh3Current3Ch.Visible = false;
            // 
            // tbCh3Current3Ch
            // 
            this.tbCh3Current3Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCh3Current3Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbCh3Current3Ch.Location = new System.Drawing.Point(168, 3);
            this.tbCh3Current3Ch.Name = "tbCh3Current3Ch";
            this.tbCh3Current3Ch.Size = new System.Drawing.Size(159, 21);
            this.tbCh3Current3Ch.TabIndex = 3;
            this.tbCh3Current3Ch.TextChanged += new System.EventHandler(this.tbCh3Current3Ch_TextChanged);
            // 
            // labCh3Current3Ch
            // 
            this.labCh3Current3Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh3Current3Ch.AutoSize = true;
            this.labCh3Current3Ch.Location = new System.Drawing.Point(3, 7);
            this.labCh3Current3Ch.Name = "labCh3Current3Ch";
            this.labCh3Current3Ch.Size = new System.Drawing.Size(125, 12);
            this.labCh3Current3Ch.TabIndex = 0;
            this.labCh3Current3Ch.Text = "Ch3 Max Current(mA):";
            // 
            // tlpFadeTime2Ch
            // 
            this.tlpFadeTime2Ch.ColumnCount = 2;
            this.tlpFadeTime2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFadeTime2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFadeTime2Ch.Controls.Add(this.labFadeTime2Ch, 0, 0);
            this.tlpFadeTime2Ch.Controls.Add(this.cbFadeTime2Ch, 1, 0);
            this.tlpFadeTime2Ch.Location = new System.Drawing.Point(3, 162);
            this.tlpFadeTime2Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpFadeTime2Ch.Name = "tlpFadeTime2Ch";
            this.tlpFadeTime2Ch.RowCount = 1;
            this.tlpFadeTime2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFadeTime2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFadeTime2Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpFadeTime2Ch.TabIndex = 70;
            // 
            // labFadeTime2Ch
            // 
            this.labFadeTime2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labFadeTime2Ch.AutoSize = true;
            this.labFadeTime2Ch.Location = new System.Drawing.Point(3, 7);
            this.labFadeTime2Ch.Name = "labFadeTime2Ch";
            this.labFadeTime2Ch.Size = new System.Drawing.Size(89, 12);
            this.labFadeTime2Ch.TabIndex = 0;
            this.labFadeTime2Ch.Text = "Response Time:";
            // 
            // cbFadeTime2Ch
            // 
            this.cbFadeTime2Ch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFadeTime2Ch.FormattingEnabled = true;
            this.cbFadeTime2Ch.Items.AddRange(new object[] {
            HOLD});
            this.cbFadeTime2Ch.Location = new System.Drawing.Point(168, 3);
            this.cbFadeTime2Ch.Name = "cbFadeTime2Ch";
            this.cbFadeTime2Ch.Size = new System.Drawing.Size(159, 20);
            this.cbFadeTime2Ch.TabIndex = 1;
            // 
            // tlpAuxEnable2Ch
            // 
            this.tlpAuxEnable2Ch.ColumnCount = 2;
            this.tlpAuxEnable2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAuxEnable2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAuxEnable2Ch.Controls.Add(this.cbAuxEnable2Ch, 0, 0);
            this.tlpAuxEnable2Ch.Controls.Add(this.labAuxEnable2Ch, 0, 0);
            this.tlpAuxEnable2Ch.Location = new System.Drawing.Point(3, 189);
            this.tlpAuxEnable2Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpAuxEnable2Ch.Name = "tlpAuxEnable2Ch";
            this.tlpAuxEnable2Ch.RowCount = 1;
            this.tlpAuxEnable2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAuxEnable2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAuxEnable2Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpAuxEnable2Ch.TabIndex = 71;
            // 
            // cbAuxEnable2Ch
            // 
            this.cbAuxEnable2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbAuxEnable2Ch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAuxEnable2Ch.FormattingEnabled = true;
            this.cbAuxEnable2Ch.Items.AddRange(new object[] {
            "Disable",
            "Enable"});
            this.cbAuxEnable2Ch.Location = new System.Drawing.Point(168, 3);
            this.cbAuxEnable2Ch.Name = "cbAuxEnable2Ch";
            this.cbAuxEnable2Ch.Size = new System.Drawing.Size(159, 20);
            this.cbAuxEnable2Ch.TabIndex = 2;
            // 
            // labAuxEnable2Ch
            // 
            this.labAuxEnable2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labAuxEnable2Ch.AutoSize = true;
            this.labAuxEnable2Ch.Location = new System.Drawing.Point(3, 7);
            this.labAuxEnable2Ch.Name = "labAuxEnable2Ch";
            this.labAuxEnable2Ch.Size = new System.Drawing.Size(65, 12);
            this.labAuxEnable2Ch.TabIndex = 1;
            this.labAuxEnable2Ch.Text = "AUX Power:";
            // 
            // tlpCh1OutputSet2Ch
            // 
            this.tlpCh1OutputSet2Ch.ColumnCount = 2;
            this.tlpCh1OutputSet2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 165F));
            this.tlpCh1OutputSet2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 165F));
            this.tlpCh1OutputSet2Ch.Controls.Add(this.cbCh1OutputSet2Ch, 0, 0);
            this.tlpCh1OutputSet2Ch.Controls.Add(this.labCh1OutputSet2Ch, 0, 0);
            this.tlpCh1OutputSet2Ch.Location = new System.Drawing.Point(3, 216);
            this.tlpCh1OutputSet2Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpCh1OutputSet2Ch.Name = "tlpCh1OutputSet2Ch";
            this.tlpCh1OutputSet2Ch.RowCount = 1;
            this.tlpCh1OutputSet2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCh1OutputSet2Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpCh1OutputSet2Ch.TabIndex = 72;
            // 
            // cbCh1OutputSet2Ch
            // 
            this.cbCh1OutputSet2Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCh1OutputSet2Ch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCh1OutputSet2Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCh1OutputSet2Ch.FormattingEnabled = true;
            this.cbCh1OutputSet2Ch.Items.AddRange(new object[] {
            "Disable",
            "Enable"});
            this.cbCh1OutputSet2Ch.Location = new System.Drawing.Point(168, 3);
            this.cbCh1OutputSet2Ch.Name = "cbCh1OutputSet2Ch";
            this.cbCh1OutputSet2Ch.Size = new System.Drawing.Size(159, 20);
            this.cbCh1OutputSet2Ch.TabIndex = 31;
            this.cbCh1OutputSet2Ch.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbOutputSetCh1_DrawItem);
            this.cbCh1OutputSet2Ch.SelectedIndexChanged += new System.EventHandler(this.cbOutputSet_SelectedIndexChanged);
            // 
            // labCh1OutputSet2Ch
            // 
            this.labCh1OutputSet2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh1OutputSet2Ch.AutoSize = true;
            this.labCh1OutputSet2Ch.Location = new System.Drawing.Point(3, 7);
            this.labCh1OutputSet2Ch.Name = "labCh1OutputSet2Ch";
            this.labCh1OutputSet2Ch.Size = new System.Drawing.Size(107, 12);
            this.labCh1OutputSet2Ch.TabIndex = 0;
            this.labCh1OutputSet2Ch.Text = "Solo CH1 Disable:";
            // 
            // tlpCh2OutputSet2Ch
            // 
            this.tlpCh2OutputSet2Ch.ColumnCount = 2;
            this.tlpCh2OutputSet2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh2OutputSet2Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh2OutputSet2Ch.Controls.Add(this.cbCh2OutputSet2Ch, 0, 0);
            this.tlpCh2OutputSet2Ch.Controls.Add(this.labCh2OutputSet2Ch, 0, 0);
            this.tlpCh2OutputSet2Ch.Location = new System.Drawing.Point(3, 243);
            this.tlpCh2OutputSet2Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpCh2OutputSet2Ch.Name = "tlpCh2OutputSet2Ch";
            this.tlpCh2OutputSet2Ch.RowCount = 1;
            this.tlpCh2OutputSet2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh2OutputSet2Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh2OutputSet2Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpCh2OutputSet2Ch.TabIndex = 73;
            // 
            // cbCh2OutputSet2Ch
            // 
            this.cbCh2OutputSet2Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCh2OutputSet2Ch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCh2OutputSet2Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCh2OutputSet2Ch.FormattingEnabled = true;
            this.cbCh2OutputSet2Ch.Items.AddRange(new object[] {
            "Disable",
            "Enable"});
            this.cbCh2OutputSet2Ch.Location = new System.Drawing.Point(168, 3);
            this.cbCh2OutputSet2Ch.Name = "cbCh2OutputSet2Ch";
            this.cbCh2OutputSet2Ch.Size = new System.Drawing.Size(159, 20);
            this.cbCh2OutputSet2Ch.TabIndex = 29;
            this.cbCh2OutputSet2Ch.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbOutputSetCh2_DrawItem);
            this.cbCh2OutputSet2Ch.SelectedIndexChanged += new System.EventHandler(this.cbOutputSet_SelectedIndexChanged);
            // 
            // labCh2OutputSet2Ch
            // 
            this.labCh2OutputSet2Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh2OutputSet2Ch.AutoSize = true;
            this.labCh2OutputSet2Ch.Location = new System.Drawing.Point(3, 7);
            this.labCh2OutputSet2Ch.Name = "labCh2OutputSet2Ch";
            this.labCh2OutputSet2Ch.Size = new System.Drawing.Size(107, 12);
            this.labCh2OutputSet2Ch.TabIndex = 0;
            this.labCh2OutputSet2Ch.Text = "Solo CH2 Disable:";
            // 
            // tlpCh3OutputSet3Ch
            // 
            this.tlpCh3OutputSet3Ch.ColumnCount = 2;
            this.tlpCh3OutputSet3Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh3OutputSet3Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh3OutputSet3Ch.Controls.Add(this.cbCh3OutputSet3Ch, 0, 0);
            this.tlpCh3OutputSet3Ch.Controls.Add(this.labCh3OutputSet3Ch, 0, 0);
            this.tlpCh3OutputSet3Ch.Location = new System.Drawing.Point(3, 270);
            this.tlpCh3OutputSet3Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpCh3OutputSet3Ch.Name = "tlpCh3OutputSet3Ch";
            this.tlpCh3OutputSet3Ch.RowCount = 1;
            this.tlpCh3OutputSet3Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh3OutputSet3Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCh3OutputSet3Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpCh3OutputSet3Ch.TabIndex = 75;
            this.tlpCh3OutputSet3Ch.Visible = false;
            // 
            // cbCh3OutputSet3Ch
            // 
            this.cbCh3OutputSet3Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCh3OutputSet3Ch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCh3OutputSet3Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCh3OutputSet3Ch.FormattingEnabled = true;
            this.cbCh3OutputSet3Ch.Items.AddRange(new object[] {
            "Disable",
            "Enable"});
            this.cbCh3OutputSet3Ch.Location = new System.Drawing.Point(168, 3);
            this.cbCh3OutputSet3Ch.Name = "cbCh3OutputSet3Ch";
            this.cbCh3OutputSet3Ch.Size = new System.Drawing.Size(159, 20);
            this.cbCh3OutputSet3Ch.TabIndex = 29;
            this.cbCh3OutputSet3Ch.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbOutputSetCh2_DrawItem);
            this.cbCh3OutputSet3Ch.SelectedIndexChanged += new System.EventHandler(this.cbOutputSet_SelectedIndexChanged);
            // 
            // labCh3OutputSet3Ch
            // 
            this.labCh3OutputSet3Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh3OutputSet3Ch.AutoSize = true;
            this.labCh3OutputSet3Ch.Location = new System.Drawing.Point(3, 7);
            this.labCh3OutputSet3Ch.Name = "labCh3OutputSet3Ch";
            this.labCh3OutputSet3Ch.Size = new System.Drawing.Size(107, 12);
            this.labCh3OutputSet3Ch.TabIndex = 0;
            this.labCh3OutputSet3Ch.Text = "Solo CH3 Disable:";
            // 
            // tp4Ch
            // 
            this.tp4Ch.Controls.Add(this.pan4Channel);
            this.tp4Ch.Location = new System.Drawing.Point(4, 22);
            this.tp4Ch.Name = "tp4Ch";
            this.tp4Ch.Size = new System.Drawing.Size(717, 622);
            this.tp4Ch.TabIndex = 6;
            this.tp4Ch.Text = "4ch";
            this.tp4Ch.UseVisualStyleBackColor = true;
            // 
            // pan4Channel
            // 
            this.pan4Channel.BackColor = System.Drawing.SystemColors.Control;
            this.pan4Channel.Controls.Add(this.gbRightUp4Ch);
            this.pan4Channel.Controls.Add(this.gbLeftUp4Ch);
            this.pan4Channel.Controls.Add(this.gbSignalLostSet4Ch);
            this.pan4Channel.Controls.Add(this.gbCctSetting4Ch);
            this.pan4Channel.Controls.Add(this.gbPowerOnLevel4Ch);
            this.pan4Channel.Controls.Add(this.gbOutputSet4ch);
            this.pan4Channel.Controls.Add(this.gbCurrent4Ch);
            this.pan4Channel.Controls.Add(this.gbMinLevel4Ch);
            this.pan4Channel.Controls.Add(this.gbCurve4Ch);
            this.pan4Channel.AutoScroll = true;
            this.pan4Channel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan4Channel.Location = new System.Drawing.Point(0, 0);
            this.pan4Channel.Name = "pan4Channel";
            this.pan4Channel.Size = new System.Drawing.Size(717, 622);
            this.pan4Channel.TabIndex = 0;
            // 
            // gbRightUp4Ch
            // 
            this.gbRightUp4Ch.Controls.Add(this.flpRightUp4Ch);
            this.gbRightUp4Ch.Location = new System.Drawing.Point(354, -6);
            this.gbRightUp4Ch.Name = "gbRightUp4Ch";
            this.gbRightUp4Ch.Size = new System.Drawing.Size(342, 189);
            this.gbRightUp4Ch.TabIndex = 56;
            this.gbRightUp4Ch.TabStop = false;
            this.gbRightUp4Ch.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox_Paint);
            // 
            // flpRightUp4Ch
            // 
            this.flpRightUp4Ch.Controls.Add(this.tlpPersonality4Ch);
            this.flpRightUp4Ch.Controls.Add(this.tlpBitControl4Ch);
            this.flpRightUp4Ch.Controls.Add(this.tlpDmxStartAddress4Ch);
            this.flpRightUp4Ch.Controls.Add(this.tlpDeviceLabel4Ch);
            this.flpRightUp4Ch.Controls.Add(this.tlpFadeTime4Ch);
            this.flpRightUp4Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpRightUp4Ch.Location = new System.Drawing.Point(3, 17);
            this.flpRightUp4Ch.Name = "flpRightUp4Ch";
            this.flpRightUp4Ch.Size = new System.Drawing.Size(336, 169);
            this.flpRightUp4Ch.TabIndex = 1;
            // 
            // tlpPersonality4Ch
            // 
            this.tlpPersonality4Ch.ColumnCount = 2;
            this.tlpPersonality4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPersonality4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPersonality4Ch.Controls.Add(this.cbPersonality4Ch, 1, 0);
            this.tlpPersonality4Ch.Controls.Add(this.button2, 0, 1);
            this.tlpPersonality4Ch.Controls.Add(this.labPersonality4Ch, 0, 0);
            this.tlpPersonality4Ch.Location = new System.Drawing.Point(3, 0);
            this.tlpPersonality4Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpPersonality4Ch.Name = "tlpPersonality4Ch";
            this.tlpPersonality4Ch.RowCount = 2;
            this.tlpPersonality4Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpPersonality4Ch.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPersonality4Ch.Size = new System.Drawing.Size(332, 27);
            this.tlpPersonality4Ch.TabIndex = 0;
            // 
            // cbPersonality4Ch
            // 
            this.cbPersonality4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbPersonality4Ch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPersonality4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbPersonality4Ch.FormattingEnabled = true;
            this.cbPersonality4Ch.Location = new System.Drawing.Point(169, 3);
            this.cbPersonality4Ch.Name = "cbPersonality4Ch";
            this.cbPersonality4Ch.Size = new System.Drawing.Size(159, 20);
            this.cbPersonality4Ch.TabIndex = 2;
            this.cbPersonality4Ch.SelectedIndexChanged += new System.EventHandler(this.cbPersonality4Ch_SelectedIndexChanged);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(3, 30);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(159, 21);
            this.button2.TabIndex = 30;
            this.button2.Text = "Personality:";
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            // 
            // labPersonality4Ch
            // 
            this.labPersonality4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labPersonality4Ch.AutoSize = true;
            this.labPersonality4Ch.Location = new System.Drawing.Point(3, 7);
            this.labPersonality4Ch.Name = "labPersonality4Ch";
            this.labPersonality4Ch.Size = new System.Drawing.Size(77, 12);
            this.labPersonality4Ch.TabIndex = 31;
            this.labPersonality4Ch.Text = "Personality:";
            this.labPersonality4Ch.Click += new System.EventHandler(this.labPersonality4Ch_Click);
            // 
            // tlpBitControl4Ch
            // 
            this.tlpBitControl4Ch.ColumnCount = 2;
            this.tlpBitControl4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpBitControl4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpBitControl4Ch.Controls.Add(this.cbBitControl4Ch, 0, 0);
            this.tlpBitControl4Ch.Controls.Add(this.labBitControl4Ch, 0, 0);
            this.tlpBitControl4Ch.Location = new System.Drawing.Point(3, 27);
            this.tlpBitControl4Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpBitControl4Ch.Name = "tlpBitControl4Ch";
            this.tlpBitControl4Ch.RowCount = 1;
            this.tlpBitControl4Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpBitControl4Ch.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpBitControl4Ch.Size = new System.Drawing.Size(332, 27);
            this.tlpBitControl4Ch.TabIndex = 8;
            // 
            // cbBitControl4Ch
            // 
            this.cbBitControl4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbBitControl4Ch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBitControl4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbBitControl4Ch.FormattingEnabled = true;
            this.cbBitControl4Ch.Items.AddRange(new object[] {
            "16 Bit",
            "8 Bit"});
            this.cbBitControl4Ch.Location = new System.Drawing.Point(169, 3);
            this.cbBitControl4Ch.Name = "cbBitControl4Ch";
            this.cbBitControl4Ch.Size = new System.Drawing.Size(159, 20);
            this.cbBitControl4Ch.TabIndex = 2;
            this.cbBitControl4Ch.SelectedIndexChanged += new System.EventHandler(this.cbBitControl4Ch_SelectedIndexChanged);
            // 
            // labBitControl4Ch
            // 
            this.labBitControl4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labBitControl4Ch.AutoSize = true;
            this.labBitControl4Ch.Location = new System.Drawing.Point(3, 7);
            this.labBitControl4Ch.Name = "labBitControl4Ch";
            this.labBitControl4Ch.Size = new System.Drawing.Size(77, 12);
            this.labBitControl4Ch.TabIndex = 1;
            this.labBitControl4Ch.Text = "Bit Control:";
            // 
            // tlpDmxStartAddress4Ch
            // 
            this.tlpDmxStartAddress4Ch.ColumnCount = 2;
            this.tlpDmxStartAddress4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDmxStartAddress4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDmxStartAddress4Ch.Controls.Add(this.tbDmxStartAddress4Ch, 0, 0);
            this.tlpDmxStartAddress4Ch.Controls.Add(this.labDmxStartAddress4Ch, 0, 0);
            this.tlpDmxStartAddress4Ch.Location = new System.Drawing.Point(3, 54);
            this.tlpDmxStartAddress4Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpDmxStartAddress4Ch.Name = "tlpDmxStartAddress4Ch";
            this.tlpDmxStartAddress4Ch.RowCount = 1;
            this.tlpDmxStartAddress4Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDmxStartAddress4Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDmxStartAddress4Ch.Size = new System.Drawing.Size(332, 27);
            this.tlpDmxStartAddress4Ch.TabIndex = 1;
            // 
            // tbDmxStartAddress4Ch
            // 
            this.tbDmxStartAddress4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbDmxStartAddress4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbDmxStartAddress4Ch.Location = new System.Drawing.Point(169, 3);
            this.tbDmxStartAddress4Ch.Name = "tbDmxStartAddress4Ch";
            this.tbDmxStartAddress4Ch.Size = new System.Drawing.Size(159, 21);
            this.tbDmxStartAddress4Ch.TabIndex = 1;
            this.tbDmxStartAddress4Ch.TextChanged += new System.EventHandler(this.tbDmxStartAddress4Ch_TextChanged);
            // 
            // labDmxStartAddress4Ch
            // 
            this.labDmxStartAddress4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labDmxStartAddress4Ch.AutoSize = true;
            this.labDmxStartAddress4Ch.Location = new System.Drawing.Point(3, 7);
            this.labDmxStartAddress4Ch.Name = "labDmxStartAddress4Ch";
            this.labDmxStartAddress4Ch.Size = new System.Drawing.Size(113, 12);
            this.labDmxStartAddress4Ch.TabIndex = 31;
            this.labDmxStartAddress4Ch.Text = "Dmx Start Address:";
            // 
            // tlpDeviceLabel4Ch
            // 
            this.tlpDeviceLabel4Ch.ColumnCount = 2;
            this.tlpDeviceLabel4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDeviceLabel4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDeviceLabel4Ch.Controls.Add(this.tbDeviceLabel4Ch, 0, 0);
            this.tlpDeviceLabel4Ch.Controls.Add(this.labDeviceLabel4Ch, 0, 0);
            this.tlpDeviceLabel4Ch.Location = new System.Drawing.Point(3, 81);
            this.tlpDeviceLabel4Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpDeviceLabel4Ch.Name = "tlpDeviceLabel4Ch";
            this.tlpDeviceLabel4Ch.RowCount = 1;
            this.tlpDeviceLabel4Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDeviceLabel4Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDeviceLabel4Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpDeviceLabel4Ch.TabIndex = 2;
            // 
            // tbDeviceLabel4Ch
            // 
            this.tbDeviceLabel4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbDeviceLabel4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbDeviceLabel4Ch.Location = new System.Drawing.Point(168, 3);
            this.tbDeviceLabel4Ch.Name = "tbDeviceLabel4Ch";
            this.tbDeviceLabel4Ch.Size = new System.Drawing.Size(159, 21);
            this.tbDeviceLabel4Ch.TabIndex = 2;
            // 
            // labDeviceLabel4Ch
            // 
            this.labDeviceLabel4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labDeviceLabel4Ch.AutoSize = true;
            this.labDeviceLabel4Ch.Location = new System.Drawing.Point(3, 7);
            this.labDeviceLabel4Ch.Name = "labDeviceLabel4Ch";
            this.labDeviceLabel4Ch.Size = new System.Drawing.Size(83, 12);
            this.labDeviceLabel4Ch.TabIndex = 29;
            this.labDeviceLabel4Ch.Text = "Device Label:";
            // 
            // tlpFadeTime4Ch
            // 
            this.tlpFadeTime4Ch.ColumnCount = 2;
            this.tlpFadeTime4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFadeTime4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFadeTime4Ch.Controls.Add(this.labFadeTime4Ch, 0, 0);
            this.tlpFadeTime4Ch.Controls.Add(this.cbFadeTime4Ch, 1, 0);
            this.tlpFadeTime4Ch.Location = new System.Drawing.Point(3, 108);
            this.tlpFadeTime4Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpFadeTime4Ch.Name = "tlpFadeTime4Ch";
            this.tlpFadeTime4Ch.RowCount = 1;
            this.tlpFadeTime4Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFadeTime4Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFadeTime4Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpFadeTime4Ch.TabIndex = 71;
            // 
            // labFadeTime4Ch
            // 
            this.labFadeTime4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labFadeTime4Ch.AutoSize = true;
            this.labFadeTime4Ch.Location = new System.Drawing.Point(3, 7);
            this.labFadeTime4Ch.Name = "labFadeTime4Ch";
            this.labFadeTime4Ch.Size = new System.Drawing.Size(89, 12);
            this.labFadeTime4Ch.TabIndex = 0;
            this.labFadeTime4Ch.Text = "Response Time:";
            // 
            // cbFadeTime4Ch
            // 
            this.cbFadeTime4Ch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFadeTime4Ch.FormattingEnabled = true;
            this.cbFadeTime4Ch.Items.AddRange(new object[] {
            HOLD});
            this.cbFadeTime4Ch.Location = new System.Drawing.Point(168, 3);
            this.cbFadeTime4Ch.Name = "cbFadeTime4Ch";
            this.cbFadeTime4Ch.Size = new System.Drawing.Size(159, 20);
            this.cbFadeTime4Ch.TabIndex = 1;
            // 
            // gbLeftUp4Ch
            // 
            this.gbLeftUp4Ch.Controls.Add(this.flpLeftUp4Ch);
            this.gbLeftUp4Ch.Location = new System.Drawing.Point(3, -6);
            this.gbLeftUp4Ch.Name = "gbLeftUp4Ch";
            this.gbLeftUp4Ch.Size = new System.Drawing.Size(342, 189);
            this.gbLeftUp4Ch.TabIndex = 55;
            this.gbLeftUp4Ch.TabStop = false;
            this.gbLeftUp4Ch.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox_Paint);
            // 
            // flpLeftUp4Ch
            // 
            this.flpLeftUp4Ch.Controls.Add(this.tlpFirmwareVersion4Ch);
            this.flpLeftUp4Ch.Controls.Add(this.tlpDeviceDescription4Ch);
            this.flpLeftUp4Ch.Controls.Add(this.tlpFootPrint4Ch);
            this.flpLeftUp4Ch.Controls.Add(this.tlpDeviceModelId4Ch);
            this.flpLeftUp4Ch.Controls.Add(this.tlpUid4Ch);
            this.flpLeftUp4Ch.Controls.Add(this.tlpManufacturer4Ch);
            this.flpLeftUp4Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpLeftUp4Ch.Location = new System.Drawing.Point(3, 17);
            this.flpLeftUp4Ch.Name = "flpLeftUp4Ch";
            this.flpLeftUp4Ch.Size = new System.Drawing.Size(336, 169);
            this.flpLeftUp4Ch.TabIndex = 0;
            // 
            // tlpFirmwareVersion4Ch
            // 
            this.tlpFirmwareVersion4Ch.ColumnCount = 2;
            this.tlpFirmwareVersion4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFirmwareVersion4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFirmwareVersion4Ch.Controls.Add(this.labFirmwareVersion4Ch, 0, 0);
            this.tlpFirmwareVersion4Ch.Controls.Add(this.tbFirmwareVersion4Ch, 1, 0);
            this.tlpFirmwareVersion4Ch.Location = new System.Drawing.Point(3, 0);
            this.tlpFirmwareVersion4Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpFirmwareVersion4Ch.Name = "tlpFirmwareVersion4Ch";
            this.tlpFirmwareVersion4Ch.RowCount = 1;
            this.tlpFirmwareVersion4Ch.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpFirmwareVersion4Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpFirmwareVersion4Ch.TabIndex = 0;
            // 
            // labFirmwareVersion4Ch
            // 
            this.labFirmwareVersion4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labFirmwareVersion4Ch.AutoSize = true;
            this.labFirmwareVersion4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labFirmwareVersion4Ch.Location = new System.Drawing.Point(3, 7);
            this.labFirmwareVersion4Ch.Name = "labFirmwareVersion4Ch";
            this.labFirmwareVersion4Ch.Size = new System.Drawing.Size(107, 12);
            this.labFirmwareVersion4Ch.TabIndex = 0;
            this.labFirmwareVersion4Ch.Text = "Firmware Version:";
            // 
            // tbFirmwareVersion4Ch
            // 
            this.tbFirmwareVersion4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbFirmwareVersion4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbFirmwareVersion4Ch.Location = new System.Drawing.Point(168, 3);
            this.tbFirmwareVersion4Ch.Name = "tbFirmwareVersion4Ch";
            this.tbFirmwareVersion4Ch.ReadOnly = true;
            this.tbFirmwareVersion4Ch.Size = new System.Drawing.Size(159, 21);
            this.tbFirmwareVersion4Ch.TabIndex = 1;
            // 
            // tlpDeviceDescription4Ch
            // 
            this.tlpDeviceDescription4Ch.ColumnCount = 2;
            this.tlpDeviceDescription4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDeviceDescription4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDeviceDescription4Ch.Controls.Add(this.labDeviceDescription4Ch, 0, 0);
            this.tlpDeviceDescription4Ch.Controls.Add(this.tbDeviceDescription4Ch, 1, 0);
            this.tlpDeviceDescription4Ch.Location = new System.Drawing.Point(3, 27);
            this.tlpDeviceDescription4Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpDeviceDescription4Ch.Name = "tlpDeviceDescription4Ch";
            this.tlpDeviceDescription4Ch.RowCount = 1;
            this.tlpDeviceDescription4Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDeviceDescription4Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDeviceDescription4Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpDeviceDescription4Ch.TabIndex = 0;
            // 
            // labDeviceDescription4Ch
            // 
            this.labDeviceDescription4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labDeviceDescription4Ch.AutoSize = true;
            this.labDeviceDescription4Ch.Font = new System.Drawing.Font("宋体", 9F);
            this.labDeviceDescription4Ch.Location = new System.Drawing.Point(3, 7);
            this.labDeviceDescription4Ch.Name = "labDeviceDescription4Ch";
            this.labDeviceDescription4Ch.Size = new System.Drawing.Size(119, 12);
            this.labDeviceDescription4Ch.TabIndex = 18;
            this.labDeviceDescription4Ch.Text = "Device Description:";
            // 
            // tbDeviceDescription4Ch
            // 
            this.tbDeviceDescription4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbDeviceDescription4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbDeviceDescription4Ch.Location = new System.Drawing.Point(168, 3);
            this.tbDeviceDescription4Ch.Name = "tbDeviceDescription4Ch";
            this.tbDeviceDescription4Ch.ReadOnly = true;
            this.tbDeviceDescription4Ch.Size = new System.Drawing.Size(159, 21);
            this.tbDeviceDescription4Ch.TabIndex = 19;
            // 
            // tlpFootPrint4Ch
            // 
            this.tlpFootPrint4Ch.ColumnCount = 2;
            this.tlpFootPrint4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFootPrint4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFootPrint4Ch.Controls.Add(this.labFootPrint4Ch, 0, 0);
            this.tlpFootPrint4Ch.Controls.Add(this.tbFootPrint4Ch, 1, 0);
            this.tlpFootPrint4Ch.Location = new System.Drawing.Point(3, 54);
            this.tlpFootPrint4Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpFootPrint4Ch.Name = "tlpFootPrint4Ch";
            this.tlpFootPrint4Ch.RowCount = 1;
            this.tlpFootPrint4Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFootPrint4Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFootPrint4Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpFootPrint4Ch.TabIndex = 1;
            // 
            // labFootPrint4Ch
            // 
            this.labFootPrint4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labFootPrint4Ch.AutoSize = true;
            this.labFootPrint4Ch.Location = new System.Drawing.Point(3, 7);
            this.labFootPrint4Ch.Name = "labFootPrint4Ch";
            this.labFootPrint4Ch.Size = new System.Drawing.Size(71, 12);
            this.labFootPrint4Ch.TabIndex = 20;
            this.labFootPrint4Ch.Text = "Foot Print:";
            // 
            // tbFootPrint4Ch
            // 
            this.tbFootPrint4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbFootPrint4Ch.Location = new System.Drawing.Point(168, 3);
            this.tbFootPrint4Ch.Name = "tbFootPrint4Ch";
            this.tbFootPrint4Ch.ReadOnly = true;
            this.tbFootPrint4Ch.Size = new System.Drawing.Size(159, 21);
            this.tbFootPrint4Ch.TabIndex = 21;
            // 
            // tlpDeviceModelId4Ch
            // 
            this.tlpDeviceModelId4Ch.ColumnCount = 2;
            this.tlpDeviceModelId4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDeviceModelId4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDeviceModelId4Ch.Controls.Add(this.labDeviceModelId4Ch, 0, 0);
            this.tlpDeviceModelId4Ch.Controls.Add(this.tbDeviceModelId4Ch, 1, 0);
            this.tlpDeviceModelId4Ch.Location = new System.Drawing.Point(3, 81);
            this.tlpDeviceModelId4Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpDeviceModelId4Ch.Name = "tlpDeviceModelId4Ch";
            this.tlpDeviceModelId4Ch.RowCount = 1;
            this.tlpDeviceModelId4Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDeviceModelId4Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDeviceModelId4Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpDeviceModelId4Ch.TabIndex = 2;
            // 
            // labDeviceModelId4Ch
            // 
            this.labDeviceModelId4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labDeviceModelId4Ch.AutoSize = true;
            this.labDeviceModelId4Ch.Location = new System.Drawing.Point(3, 7);
            this.labDeviceModelId4Ch.Name = "labDeviceModelId4Ch";
            this.labDeviceModelId4Ch.Size = new System.Drawing.Size(101, 12);
            this.labDeviceModelId4Ch.TabIndex = 22;
            this.labDeviceModelId4Ch.Text = "Device Model Id:";
            // 
            // tbDeviceModelId4Ch
            // 
            this.tbDeviceModelId4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbDeviceModelId4Ch.Location = new System.Drawing.Point(168, 3);
            this.tbDeviceModelId4Ch.Name = "tbDeviceModelId4Ch";
            this.tbDeviceModelId4Ch.ReadOnly = true;
            this.tbDeviceModelId4Ch.Size = new System.Drawing.Size(159, 21);
            this.tbDeviceModelId4Ch.TabIndex = 23;
            // 
            // tlpUid4Ch
            // 
            this.tlpUid4Ch.ColumnCount = 2;
            this.tlpUid4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpUid4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpUid4Ch.Controls.Add(this.labUid4Ch, 0, 0);
            this.tlpUid4Ch.Controls.Add(this.tbUid4Ch, 1, 0);
            this.tlpUid4Ch.Location = new System.Drawing.Point(3, 108);
            this.tlpUid4Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpUid4Ch.Name = "tlpUid4Ch";
            this.tlpUid4Ch.RowCount = 1;
            this.tlpUid4Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpUid4Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpUid4Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpUid4Ch.TabIndex = 3;
            // 
            // labUid4Ch
            // 
            this.labUid4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labUid4Ch.AutoSize = true;
            this.labUid4Ch.Location = new System.Drawing.Point(3, 7);
            this.labUid4Ch.Name = "labUid4Ch";
            this.labUid4Ch.Size = new System.Drawing.Size(29, 12);
            this.labUid4Ch.TabIndex = 28;
            this.labUid4Ch.Text = "UID:";
            // 
            // tbUid4Ch
            // 
            this.tbUid4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbUid4Ch.Location = new System.Drawing.Point(168, 3);
            this.tbUid4Ch.Name = "tbUid4Ch";
            this.tbUid4Ch.ReadOnly = true;
            this.tbUid4Ch.Size = new System.Drawing.Size(159, 21);
            this.tbUid4Ch.TabIndex = 29;
            // 
            // tlpManufacturer4Ch
            // 
            this.tlpManufacturer4Ch.ColumnCount = 2;
            this.tlpManufacturer4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 162F));
            this.tlpManufacturer4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 168F));
            this.tlpManufacturer4Ch.Controls.Add(this.tbManufacture4Ch, 1, 0);
            this.tlpManufacturer4Ch.Controls.Add(this.labManufacturer4Ch, 0, 0);
            this.tlpManufacturer4Ch.Location = new System.Drawing.Point(3, 138);
            this.tlpManufacturer4Ch.Name = "tlpManufacturer4Ch";
            this.tlpManufacturer4Ch.RowCount = 1;
            this.tlpManufacturer4Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpManufacturer4Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpManufacturer4Ch.TabIndex = 4;
            // 
            // tbManufacture4Ch
            // 
            this.tbManufacture4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbManufacture4Ch.Location = new System.Drawing.Point(165, 3);
            this.tbManufacture4Ch.Name = "tbManufacture4Ch";
            this.tbManufacture4Ch.ReadOnly = true;
            this.tbManufacture4Ch.Size = new System.Drawing.Size(159, 21);
            this.tbManufacture4Ch.TabIndex = 27;
            // 
            // labManufacturer4Ch
            // 
            this.labManufacturer4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labManufacturer4Ch.AutoSize = true;
            this.labManufacturer4Ch.Location = new System.Drawing.Point(3, 7);
            this.labManufacturer4Ch.Name = "labManufacturer4Ch";
            this.labManufacturer4Ch.Size = new System.Drawing.Size(83, 12);
            this.labManufacturer4Ch.TabIndex = 26;
            this.labManufacturer4Ch.Text = "Manufacturer:";
            // 
            // gbSignalLostSet4Ch
            // 
            this.gbSignalLostSet4Ch.Controls.Add(this.flpSignalLostSet4Ch);
            this.gbSignalLostSet4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbSignalLostSet4Ch.Location = new System.Drawing.Point(354, 398);
            this.gbSignalLostSet4Ch.Name = "gbSignalLostSet4Ch";
            this.gbSignalLostSet4Ch.Size = new System.Drawing.Size(342, 158);
            this.gbSignalLostSet4Ch.TabIndex = 49;
            this.gbSignalLostSet4Ch.TabStop = false;
            this.gbSignalLostSet4Ch.Text = "Signal  Lost  Setting";
            this.gbSignalLostSet4Ch.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox_Paint);
            // 
            // flpSignalLostSet4Ch
            // 
            this.flpSignalLostSet4Ch.Controls.Add(this.tableLayoutPanel3);
            this.flpSignalLostSet4Ch.Controls.Add(this.tlpCh1Ch2SignalLostSet4Ch);
            this.flpSignalLostSet4Ch.Controls.Add(this.tlpCh3Ch4SignalLostSet4Ch);
            this.flpSignalLostSet4Ch.Controls.Add(this.tlpSignalLostCt4Ch);
            this.flpSignalLostSet4Ch.Controls.Add(this.tlpSignalLostTime4Ch);
            this.flpSignalLostSet4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.flpSignalLostSet4Ch.Location = new System.Drawing.Point(7, 18);
            this.flpSignalLostSet4Ch.Name = "flpSignalLostSet4Ch";
            this.flpSignalLostSet4Ch.Size = new System.Drawing.Size(330, 136);
            this.flpSignalLostSet4Ch.TabIndex = 7;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 162F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 168F));
            this.tableLayoutPanel3.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(330, 27);
            this.tableLayoutPanel3.TabIndex = 64;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Levle(%):";
            // 
            // tlpCh1Ch2SignalLostSet4Ch
            // 
            this.tlpCh1Ch2SignalLostSet4Ch.ColumnCount = 4;
            this.tlpCh1Ch2SignalLostSet4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlpCh1Ch2SignalLostSet4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpCh1Ch2SignalLostSet4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlpCh1Ch2SignalLostSet4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tlpCh1Ch2SignalLostSet4Ch.Controls.Add(this.cbCh1SignalLostSet4Ch, 0, 0);
            this.tlpCh1Ch2SignalLostSet4Ch.Controls.Add(this.labCh1SignalLostSet4Ch, 0, 0);
            this.tlpCh1Ch2SignalLostSet4Ch.Controls.Add(this.cbCh2SignalLostSet4Ch, 3, 0);
            this.tlpCh1Ch2SignalLostSet4Ch.Controls.Add(this.labCh2SignalLostSet4Ch, 2, 0);
            this.tlpCh1Ch2SignalLostSet4Ch.Location = new System.Drawing.Point(3, 27);
            this.tlpCh1Ch2SignalLostSet4Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpCh1Ch2SignalLostSet4Ch.Name = "tlpCh1Ch2SignalLostSet4Ch";
            this.tlpCh1Ch2SignalLostSet4Ch.RowCount = 1;
            this.tlpCh1Ch2SignalLostSet4Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCh1Ch2SignalLostSet4Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpCh1Ch2SignalLostSet4Ch.TabIndex = 8;
            // 
            // cbCh1SignalLostSet4Ch
            // 
            this.cbCh1SignalLostSet4Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCh1SignalLostSet4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCh1SignalLostSet4Ch.FormattingEnabled = true;
            this.cbCh1SignalLostSet4Ch.Items.AddRange(new object[] {
            HOLD});
            this.cbCh1SignalLostSet4Ch.Location = new System.Drawing.Point(75, 3);
            this.cbCh1SignalLostSet4Ch.Name = "cbCh1SignalLostSet4Ch";
            this.cbCh1SignalLostSet4Ch.Size = new System.Drawing.Size(84, 20);
            this.cbCh1SignalLostSet4Ch.TabIndex = 28;
            this.cbCh1SignalLostSet4Ch.TextChanged += new System.EventHandler(this.cbCh1SignalLostSet4Ch_TextChanged);
            this.cbCh1SignalLostSet4Ch.Leave += new System.EventHandler(this.cbCh1SignalLostSet4Ch_Leave);
            // 
            // labCh1SignalLostSet4Ch
            // 
            this.labCh1SignalLostSet4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh1SignalLostSet4Ch.AutoSize = true;
            this.labCh1SignalLostSet4Ch.Location = new System.Drawing.Point(3, 7);
            this.labCh1SignalLostSet4Ch.Name = "labCh1SignalLostSet4Ch";
            this.labCh1SignalLostSet4Ch.Size = new System.Drawing.Size(65, 12);
            this.labCh1SignalLostSet4Ch.TabIndex = 29;
            this.labCh1SignalLostSet4Ch.Text = "Address 1:";
            // 
            // cbCh2SignalLostSet4Ch
            // 
            this.cbCh2SignalLostSet4Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCh2SignalLostSet4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCh2SignalLostSet4Ch.FormattingEnabled = true;
            this.cbCh2SignalLostSet4Ch.Items.AddRange(new object[] {
            HOLD});
            this.cbCh2SignalLostSet4Ch.Location = new System.Drawing.Point(237, 3);
            this.cbCh2SignalLostSet4Ch.Name = "cbCh2SignalLostSet4Ch";
            this.cbCh2SignalLostSet4Ch.Size = new System.Drawing.Size(90, 20);
            this.cbCh2SignalLostSet4Ch.TabIndex = 29;
            this.cbCh2SignalLostSet4Ch.Leave += new System.EventHandler(this.cbCh2SignalLostSet4Ch_Leave);
            // 
            // labCh2SignalLostSet4Ch
            // 
            this.labCh2SignalLostSet4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh2SignalLostSet4Ch.AutoSize = true;
            this.labCh2SignalLostSet4Ch.Location = new System.Drawing.Point(165, 7);
            this.labCh2SignalLostSet4Ch.Name = "labCh2SignalLostSet4Ch";
            this.labCh2SignalLostSet4Ch.Size = new System.Drawing.Size(65, 12);
            this.labCh2SignalLostSet4Ch.TabIndex = 31;
            this.labCh2SignalLostSet4Ch.Text = "Address 2:";
            // 
            // tlpCh3Ch4SignalLostSet4Ch
            // 
            this.tlpCh3Ch4SignalLostSet4Ch.ColumnCount = 4;
            this.tlpCh3Ch4SignalLostSet4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlpCh3Ch4SignalLostSet4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpCh3Ch4SignalLostSet4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlpCh3Ch4SignalLostSet4Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tlpCh3Ch4SignalLostSet4Ch.Controls.Add(this.cbCh4SignalLostSet4Ch, 3, 0);
            this.tlpCh3Ch4SignalLostSet4Ch.Controls.Add(this.labCh4SignalLostSet4Ch, 2, 0);
            this.tlpCh3Ch4SignalLostSet4Ch.Controls.Add(this.labCh3SignalLostSet4Ch, 0, 0);
            this.tlpCh3Ch4SignalLostSet4Ch.Controls.Add(this.cbCh3SignalLostSet4Ch, 1, 0);
            this.tlpCh3Ch4SignalLostSet4Ch.Location = new System.Drawing.Point(3, 54);
            this.tlpCh3Ch4SignalLostSet4Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpCh3Ch4SignalLostSet4Ch.Name = "tlpCh3Ch4SignalLostSet4Ch";
            this.tlpCh3Ch4SignalLostSet4Ch.RowCount = 1;
            this.tlpCh3Ch4SignalLostSet4Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCh3Ch4SignalLostSet4Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpCh3Ch4SignalLostSet4Ch.TabIndex = 9;
            // 
            // cbCh4SignalLostSet4Ch
            // 
            this.cbCh4SignalLostSet4Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCh4SignalLostSet4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCh4SignalLostSet4Ch.FormattingEnabled = true;
            this.cbCh4SignalLostSet4Ch.ItemHeight = 12;
            this.cbCh4SignalLostSet4Ch.Items.AddRange(new object[] {
            HOLD});
            this.cbCh4SignalLostSet4Ch.Location = new System.Drawing.Point(237, 3);
            this.cbCh4SignalLostSet4Ch.Name = "cbCh4SignalLostSet4Ch";
            this.cbCh4SignalLostSet4Ch.Size = new System.Drawing.Size(90, 20);
            this.cbCh4SignalLostSet4Ch.TabIndex = 31;
            this.cbCh4SignalLostSet4Ch.Leave += new System.EventHandler(this.cbCh4SignalLostSet4Ch_Leave);
        }
    }
}
