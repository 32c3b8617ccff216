/*
 * Sets fonts, positions, sizes and grid cells for the twinkle, failure-level, daisy-chain and
 * four-channel controls, and hooks up their change, click and hover handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.ComponentModel;

using SmartKeyTool.Properties;

namespace SmartKeyTool
{
    /// <summary>
    /// DMX device control panel.
    /// </summary>
    public partial class DmxDevicePanel : DeviceInfoPanelControl
    {
        #region Initialize Component

        /// <summary>
        /// Only sets properties on existing fields, so every control must be created before this
        /// runs.
        /// </summary>
        private void InitializeComponentPart7()
        {
            // tlpCh3Ch4Curve4Ch
            this.tlpCh3Ch4Curve4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tlpCh3Ch4Curve4Ch.Location = new System.Drawing.Point(3, 27);
            this.tlpCh3Ch4Curve4Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpCh3Ch4Curve4Ch.Name = "tlpCh3Ch4Curve4Ch";
            this.tlpCh3Ch4Curve4Ch.RowCount = 1;
            this.tlpCh3Ch4Curve4Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCh3Ch4Curve4Ch.Size = new System.Drawing.Size(324, 27);
            this.tlpCh3Ch4Curve4Ch.TabIndex = 4;
            // 
            // labCh3Curve4Ch
            // 
            this.labCh3Curve4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh3Curve4Ch.AutoSize = true;
            this.labCh3Curve4Ch.Location = new System.Drawing.Point(3, 7);
            this.labCh3Curve4Ch.Name = "labCh3Curve4Ch";
            this.labCh3Curve4Ch.Size = new System.Drawing.Size(65, 12);
            this.labCh3Curve4Ch.TabIndex = MinVBusVoltage;
            this.labCh3Curve4Ch.Text = "Address 3:";
            // 
            // cbCh4Curve4Ch
            // 
            this.cbCh4Curve4Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCh4Curve4Ch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCh4Curve4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCh4Curve4Ch.FormattingEnabled = true;
            this.cbCh4Curve4Ch.Location = new System.Drawing.Point(237, 3);
            this.cbCh4Curve4Ch.Name = "cbCh4Curve4Ch";
            this.cbCh4Curve4Ch.Size = new System.Drawing.Size(84, 20);
            this.cbCh4Curve4Ch.TabIndex = 14;
            this.cbCh4Curve4Ch.SelectedIndexChanged += new System.EventHandler(this.cbCurve4Ch_SelectedIndexChanged);
            // 
            // cbCh3Curve4Ch
            // 
            this.cbCh3Curve4Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCh3Curve4Ch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCh3Curve4Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCh3Curve4Ch.FormattingEnabled = true;
            this.cbCh3Curve4Ch.Location = new System.Drawing.Point(75, 3);
            this.cbCh3Curve4Ch.Name = "cbCh3Curve4Ch";
            this.cbCh3Curve4Ch.Size = new System.Drawing.Size(84, 20);
            this.cbCh3Curve4Ch.TabIndex = 13;
            this.cbCh3Curve4Ch.SelectedIndexChanged += new System.EventHandler(this.cbCurve4Ch_SelectedIndexChanged);
            // 
            // labCh4Curve4Ch
            // 
            this.labCh4Curve4Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labCh4Curve4Ch.AutoSize = true;
            this.labCh4Curve4Ch.Location = new System.Drawing.Point(165, 7);
            this.labCh4Curve4Ch.Name = "labCh4Curve4Ch";
            this.labCh4Curve4Ch.Size = new System.Drawing.Size(65, 12);
            this.labCh4Curve4Ch.TabIndex = 31;
            this.labCh4Curve4Ch.Text = "Address 4:";

            //
            // tabPage2
            //
            this.tabPage2.Controls.Add(this.tableLayoutPanel29);
            this.tabPage2.Controls.Add(this.tableLayoutPanel27);
            this.tabPage2.Controls.Add(this.tableLayoutPanel26);
            this.tabPage2.Controls.Add(this.flowLayoutPanel3);
            this.tabPage2.Controls.Add(this.flowLayoutPanel5);
            this.tabPage2.Controls.Add(this.tlpTwinkleFreqForTriple);
            this.tabPage2.Controls.Add(this.tlp_TwinkleEanbleCh1For3Ch);
            this.tabPage2.Controls.Add(this.tlp_TwinkleEanbleCh2For3Ch);
            this.tabPage2.Controls.Add(this.tlp_TwinkleEanbleCh3For3Ch);
            this.tabPage2.Controls.Add(this.failureLevelTableLayoutPanel);
            this.tabPage2.Controls.Add(this.i_LossOfSignalLeveltableLayoutPanel);
            this.tabPage2.Controls.Add(this.failureLevelTableLayoutPanel2);
            this.tabPage2.Controls.Add(this.minVBusVoltableLayoutPanel);
            this.tabPage2.Controls.Add(this.slaveTableLayoutPanel);
            this.tabPage2.Controls.Add(this.daisyTableLayoutPanel);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(717, 622);
            this.tabPage2.TabIndex = 7;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel29
            // 
            this.tableLayoutPanel29.ColumnCount = 4;
            this.tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tableLayoutPanel29.Controls.Add(this.cbFailureIntensity4ChSimple, 0, 0);
            this.tableLayoutPanel29.Controls.Add(this.labFailureLevel4ChSimple, 0, 0);
            this.tableLayoutPanel29.Location = new System.Drawing.Point(371, 100);
            this.tableLayoutPanel29.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel29.Name = "tableLayoutPanel29";
            this.tableLayoutPanel29.RowCount = 1;
            this.tableLayoutPanel29.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel29.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel29.Size = new System.Drawing.Size(330, 27);
            this.tableLayoutPanel29.TabIndex = 89;
            // 
            // cbFailureIntensity4ChSimple
            // 
            this.tableLayoutPanel29.SetColumnSpan(this.cbFailureIntensity4ChSimple, 2);
            this.cbFailureIntensity4ChSimple.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbFailureIntensity4ChSimple.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbFailureIntensity4ChSimple.FormattingEnabled = true;
            this.cbFailureIntensity4ChSimple.Items.AddRange(new object[] {
            HOLD});
            this.cbFailureIntensity4ChSimple.Location = new System.Drawing.Point(165, 3);
            this.cbFailureIntensity4ChSimple.Name = "cbFailureIntensity4ChSimple";
            this.cbFailureIntensity4ChSimple.Size = new System.Drawing.Size(162, 20);
            this.cbFailureIntensity4ChSimple.TabIndex = 29;
            // 
            // labFailureLevel4ChSimple
            // 
            this.labFailureLevel4ChSimple.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labFailureLevel4ChSimple.AutoSize = true;
            this.tableLayoutPanel29.SetColumnSpan(this.labFailureLevel4ChSimple, 2);
            this.labFailureLevel4ChSimple.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labFailureLevel4ChSimple.Location = new System.Drawing.Point(3, 7);
            this.labFailureLevel4ChSimple.Name = "labFailureLevel4ChSimple";
            this.labFailureLevel4ChSimple.Size = new System.Drawing.Size(119, 12);
            this.labFailureLevel4ChSimple.TabIndex = 0;
            this.labFailureLevel4ChSimple.Text = "Intensity Value(%):";
            // 
            // tableLayoutPanel27
            // 
            this.tableLayoutPanel27.ColumnCount = 4;
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tableLayoutPanel27.Controls.Add(this.tbwuPowerOnIntensity4ChSimple, 0, 0);
            this.tableLayoutPanel27.Controls.Add(this.labPowerOnLevel4ChSimple, 0, 0);
            this.tableLayoutPanel27.Location = new System.Drawing.Point(384, 65);
            this.tableLayoutPanel27.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel27.Name = "tableLayoutPanel27";
            this.tableLayoutPanel27.RowCount = 1;
            this.tableLayoutPanel27.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel27.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel27.Size = new System.Drawing.Size(330, 27);
            this.tableLayoutPanel27.TabIndex = 87;
            // 
            // tbwuPowerOnIntensity4ChSimple
            // 
            this.tbwuPowerOnIntensity4ChSimple.Location = new System.Drawing.Point(165, 3);
            this.tbwuPowerOnIntensity4ChSimple.Name = "tbwuPowerOnIntensity4ChSimple";
            this.tbwuPowerOnIntensity4ChSimple.Size = new System.Drawing.Size(66, 20);
            this.tbwuPowerOnIntensity4ChSimple.TabIndex = 6;
            this.tbwuPowerOnIntensity4ChSimple.TextBoxWidth = 70;
            this.tbwuPowerOnIntensity4ChSimple.UnitText = "%";
            this.tbwuPowerOnIntensity4ChSimple.UnitVisible = false;
            // 
            // labPowerOnLevel4ChSimple
            // 
            this.labPowerOnLevel4ChSimple.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labPowerOnLevel4ChSimple.AutoSize = true;
            this.tableLayoutPanel27.SetColumnSpan(this.labPowerOnLevel4ChSimple, 2);
            this.labPowerOnLevel4ChSimple.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labPowerOnLevel4ChSimple.Location = new System.Drawing.Point(3, 7);
            this.labPowerOnLevel4ChSimple.Name = "labPowerOnLevel4ChSimple";
            this.labPowerOnLevel4ChSimple.Size = new System.Drawing.Size(119, 12);
            this.labPowerOnLevel4ChSimple.TabIndex = 0;
            this.labPowerOnLevel4ChSimple.Text = "Intensity Value(%):";
            // 
            // tableLayoutPanel26
            // 
            this.tableLayoutPanel26.ColumnCount = 2;
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 162F));
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 168F));
            this.tableLayoutPanel26.Controls.Add(this.label17, 0, 0);
            this.tableLayoutPanel26.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tableLayoutPanel26.Location = new System.Drawing.Point(11, 509);
            this.tableLayoutPanel26.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel26.Name = "tableLayoutPanel26";
            this.tableLayoutPanel26.RowCount = 1;
            this.tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel26.Size = new System.Drawing.Size(330, 27);
            this.tableLayoutPanel26.TabIndex = 86;
            this.tableLayoutPanel26.Visible = false;
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(3, 7);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(107, 12);
            this.label17.TabIndex = 0;
            this.label17.Text = "Failure Level(%):";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.flowLayoutPanel3.Location = new System.Drawing.Point(14, 430);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(330, 61);
            this.flowLayoutPanel3.TabIndex = 85;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.flowLayoutPanel5.Location = new System.Drawing.Point(14, 351);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(330, 61);
            this.flowLayoutPanel5.TabIndex = 84;
            // 
            // tlpTwinkleFreqForTriple
            //
            this.tlpTwinkleFreqForTriple.ColumnCount = 2;
            this.tlpTwinkleFreqForTriple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpTwinkleFreqForTriple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpTwinkleFreqForTriple.Controls.Add(this.txt_TwinkleFreq, 0, 0);
            this.tlpTwinkleFreqForTriple.Controls.Add(this.lbl_TwinkleFreq, 0, 0);
            this.tlpTwinkleFreqForTriple.Location = new System.Drawing.Point(14, 216);
            this.tlpTwinkleFreqForTriple.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpTwinkleFreqForTriple.Name = "tlpTwinkleFreqForTriple";
            this.tlpTwinkleFreqForTriple.RowCount = 1;
            this.tlpTwinkleFreqForTriple.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpTwinkleFreqForTriple.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpTwinkleFreqForTriple.Size = new System.Drawing.Size(330, 27);
            this.tlpTwinkleFreqForTriple.TabIndex = 83;
            this.tlpTwinkleFreqForTriple.Visible = false;
            // 
            // txt_TwinkleFreq
            // 
            this.txt_TwinkleFreq.Location = new System.Drawing.Point(168, 3);
            this.txt_TwinkleFreq.Name = "txt_TwinkleFreq";
            this.txt_TwinkleFreq.Size = new System.Drawing.Size(159, 21);
            this.txt_TwinkleFreq.TabIndex = 2;
            this.txt_TwinkleFreq.TextChanged += new System.EventHandler(this.txt_TwinkleFreq_TextChanged);
            // 
            // lbl_TwinkleFreq
            // 
            this.lbl_TwinkleFreq.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_TwinkleFreq.AutoSize = true;
            this.lbl_TwinkleFreq.Location = new System.Drawing.Point(3, 7);
            this.lbl_TwinkleFreq.Name = "lbl_TwinkleFreq";
            this.lbl_TwinkleFreq.Size = new System.Drawing.Size(131, 12);
            this.lbl_TwinkleFreq.TabIndex = 0;
            this.lbl_TwinkleFreq.Text = "Twinkle Frequency(Hz)";
            // 
            // tlp_TwinkleEanbleCh1For3Ch
            // 
            this.tlp_TwinkleEanbleCh1For3Ch.ColumnCount = 2;
            this.tlp_TwinkleEanbleCh1For3Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 165F));
            this.tlp_TwinkleEanbleCh1For3Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 165F));
            this.tlp_TwinkleEanbleCh1For3Ch.Controls.Add(this.lbl_TwinkleEanbleCh1For3Ch, 0, 0);
            this.tlp_TwinkleEanbleCh1For3Ch.Controls.Add(this.btn_TwinkleEanbleCh1For3Ch, 1, 0);
            this.tlp_TwinkleEanbleCh1For3Ch.Location = new System.Drawing.Point(14, 243);
            this.tlp_TwinkleEanbleCh1For3Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlp_TwinkleEanbleCh1For3Ch.Name = "tlp_TwinkleEanbleCh1For3Ch";
            this.tlp_TwinkleEanbleCh1For3Ch.RowCount = 1;
            this.tlp_TwinkleEanbleCh1For3Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_TwinkleEanbleCh1For3Ch.Size = new System.Drawing.Size(330, 27);
            this.tlp_TwinkleEanbleCh1For3Ch.TabIndex = 80;
            // 
            // lbl_TwinkleEanbleCh1For3Ch
            // 
            this.lbl_TwinkleEanbleCh1For3Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_TwinkleEanbleCh1For3Ch.AutoSize = true;
            this.lbl_TwinkleEanbleCh1For3Ch.Location = new System.Drawing.Point(3, 7);
            this.lbl_TwinkleEanbleCh1For3Ch.Name = "lbl_TwinkleEanbleCh1For3Ch";
            this.lbl_TwinkleEanbleCh1For3Ch.Size = new System.Drawing.Size(77, 12);
            this.lbl_TwinkleEanbleCh1For3Ch.TabIndex = 0;
            this.lbl_TwinkleEanbleCh1For3Ch.Text = "Ch1 Twinkle:";
            // 
            // btn_TwinkleEanbleCh1For3Ch
            // 
            this.btn_TwinkleEanbleCh1For3Ch.Location = new System.Drawing.Point(168, 3);
            this.btn_TwinkleEanbleCh1For3Ch.Name = "btn_TwinkleEanbleCh1For3Ch";
            this.btn_TwinkleEanbleCh1For3Ch.Size = new System.Drawing.Size(159, 21);
            this.btn_TwinkleEanbleCh1For3Ch.TabIndex = 1;
            this.btn_TwinkleEanbleCh1For3Ch.Text = "Start";
            this.btn_TwinkleEanbleCh1For3Ch.UseVisualStyleBackColor = true;
            this.btn_TwinkleEanbleCh1For3Ch.Click += new System.EventHandler(this.btn_TwinkleEanbleCh1For3Ch_Click);
            // 
            // tlp_TwinkleEanbleCh2For3Ch
            // 
            this.tlp_TwinkleEanbleCh2For3Ch.ColumnCount = 2;
            this.tlp_TwinkleEanbleCh2For3Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_TwinkleEanbleCh2For3Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_TwinkleEanbleCh2For3Ch.Controls.Add(this.btn_TwinkleEanbleCh2For3Ch, 0, 0);
            this.tlp_TwinkleEanbleCh2For3Ch.Controls.Add(this.lbl_TwinkleEanbleCh2For3Ch, 0, 0);
            this.tlp_TwinkleEanbleCh2For3Ch.Location = new System.Drawing.Point(14, 270);
            this.tlp_TwinkleEanbleCh2For3Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlp_TwinkleEanbleCh2For3Ch.Name = "tlp_TwinkleEanbleCh2For3Ch";
            this.tlp_TwinkleEanbleCh2For3Ch.RowCount = 1;
            this.tlp_TwinkleEanbleCh2For3Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_TwinkleEanbleCh2For3Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_TwinkleEanbleCh2For3Ch.Size = new System.Drawing.Size(330, 27);
            this.tlp_TwinkleEanbleCh2For3Ch.TabIndex = 81;
            // 
            // btn_TwinkleEanbleCh2For3Ch
            // 
            this.btn_TwinkleEanbleCh2For3Ch.Location = new System.Drawing.Point(168, 3);
            this.btn_TwinkleEanbleCh2For3Ch.Name = "btn_TwinkleEanbleCh2For3Ch";
            this.btn_TwinkleEanbleCh2For3Ch.Size = new System.Drawing.Size(159, 21);
            this.btn_TwinkleEanbleCh2For3Ch.TabIndex = 2;
            this.btn_TwinkleEanbleCh2For3Ch.Text = "Start";
            this.btn_TwinkleEanbleCh2For3Ch.UseVisualStyleBackColor = true;
            this.btn_TwinkleEanbleCh2For3Ch.Click += new System.EventHandler(this.btn_TwinkleEanbleCh2For3Ch_Click);
            // 
            // lbl_TwinkleEanbleCh2For3Ch
            // 
            this.lbl_TwinkleEanbleCh2For3Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_TwinkleEanbleCh2For3Ch.AutoSize = true;
            this.lbl_TwinkleEanbleCh2For3Ch.Location = new System.Drawing.Point(3, 7);
            this.lbl_TwinkleEanbleCh2For3Ch.Name = "lbl_TwinkleEanbleCh2For3Ch";
            this.lbl_TwinkleEanbleCh2For3Ch.Size = new System.Drawing.Size(77, 12);
            this.lbl_TwinkleEanbleCh2For3Ch.TabIndex = 0;
            this.lbl_TwinkleEanbleCh2For3Ch.Text = "Ch2 Twinkle:";
            // 
            // tlp_TwinkleEanbleCh3For3Ch
            // 
            this.tlp_TwinkleEanbleCh3For3Ch.ColumnCount = 2;
            this.tlp_TwinkleEanbleCh3For3Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_TwinkleEanbleCh3For3Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_TwinkleEanbleCh3For3Ch.Controls.Add(this.btn_TwinkleEanbleCh3For3Ch, 0, 0);
            this.tlp_TwinkleEanbleCh3For3Ch.Controls.Add(this.lbl_TwinkleEanbleCh3For3Ch, 0, 0);
            this.tlp_TwinkleEanbleCh3For3Ch.Location = new System.Drawing.Point(14, 297);
            this.tlp_TwinkleEanbleCh3For3Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlp_TwinkleEanbleCh3For3Ch.Name = "tlp_TwinkleEanbleCh3For3Ch";
            this.tlp_TwinkleEanbleCh3For3Ch.RowCount = 1;
            this.tlp_TwinkleEanbleCh3For3Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_TwinkleEanbleCh3For3Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_TwinkleEanbleCh3For3Ch.Size = new System.Drawing.Size(330, 27);
            this.tlp_TwinkleEanbleCh3For3Ch.TabIndex = 82;
            // 
            // btn_TwinkleEanbleCh3For3Ch
            // 
            this.btn_TwinkleEanbleCh3For3Ch.Location = new System.Drawing.Point(168, 3);
            this.btn_TwinkleEanbleCh3For3Ch.Name = "btn_TwinkleEanbleCh3For3Ch";
            this.btn_TwinkleEanbleCh3For3Ch.Size = new System.Drawing.Size(159, 21);
            this.btn_TwinkleEanbleCh3For3Ch.TabIndex = 2;
            this.btn_TwinkleEanbleCh3For3Ch.Text = "Start";
            this.btn_TwinkleEanbleCh3For3Ch.UseVisualStyleBackColor = true;
            this.btn_TwinkleEanbleCh3For3Ch.Click += new System.EventHandler(this.btn_TwinkleEanbleCh3For3Ch_Click);
            // 
            // lbl_TwinkleEanbleCh3For3Ch
            // 
            this.lbl_TwinkleEanbleCh3For3Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_TwinkleEanbleCh3For3Ch.AutoSize = true;
            this.lbl_TwinkleEanbleCh3For3Ch.Location = new System.Drawing.Point(3, 7);
            this.lbl_TwinkleEanbleCh3For3Ch.Name = "lbl_TwinkleEanbleCh3For3Ch";
            this.lbl_TwinkleEanbleCh3For3Ch.Size = new System.Drawing.Size(77, 12);
            this.lbl_TwinkleEanbleCh3For3Ch.TabIndex = 0;
            this.lbl_TwinkleEanbleCh3For3Ch.Text = "Ch3 Twinkle:";
            // 
            // failureLevelTableLayoutPanel
            //
            this.failureLevelTableLayoutPanel.ColumnCount = 2;
            this.failureLevelTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.failureLevelTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.failureLevelTableLayoutPanel.Location = new System.Drawing.Point(14, 126);
            this.failureLevelTableLayoutPanel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.failureLevelTableLayoutPanel.Name = "failureLevelTableLayoutPanel";
            this.failureLevelTableLayoutPanel.RowCount = 1;
            this.failureLevelTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.failureLevelTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.failureLevelTableLayoutPanel.Size = new System.Drawing.Size(330, 27);
            this.failureLevelTableLayoutPanel.TabIndex = 79;
            //
            // i_LossOfSignalLeveltableLayoutPanel
            //
            this.i_LossOfSignalLeveltableLayoutPanel.ColumnCount = 2;
            this.i_LossOfSignalLeveltableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.i_LossOfSignalLeveltableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.i_LossOfSignalLeveltableLayoutPanel.Controls.Add(this.lbl_i_LossOfSignalLevel, 0, 0);
            this.i_LossOfSignalLeveltableLayoutPanel.Controls.Add(this.txt_i_LossOfSignalLevel, 1, 0);
            this.i_LossOfSignalLeveltableLayoutPanel.Location = new System.Drawing.Point(17, 73);
            this.i_LossOfSignalLeveltableLayoutPanel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.i_LossOfSignalLeveltableLayoutPanel.Name = "i_LossOfSignalLeveltableLayoutPanel";
            this.i_LossOfSignalLeveltableLayoutPanel.RowCount = 1;
            this.i_LossOfSignalLeveltableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.i_LossOfSignalLeveltableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.i_LossOfSignalLeveltableLayoutPanel.Size = new System.Drawing.Size(330, 27);
            this.i_LossOfSignalLeveltableLayoutPanel.TabIndex = 74;
            //
            // lbl_i_LossOfSignalLevel
            //
            this.lbl_i_LossOfSignalLevel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_i_LossOfSignalLevel.AutoSize = true;
            this.lbl_i_LossOfSignalLevel.Location = new System.Drawing.Point(3, 7);
            this.lbl_i_LossOfSignalLevel.Name = "lbl_i_LossOfSignalLevel";
            this.lbl_i_LossOfSignalLevel.Size = new System.Drawing.Size(83, 12);
            this.lbl_i_LossOfSignalLevel.TabIndex = 0;
            this.lbl_i_LossOfSignalLevel.Text = "Failure Level";
            //
            // txt_i_LossOfSignalLevel
            //
            this.txt_i_LossOfSignalLevel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txt_i_LossOfSignalLevel.Location = new System.Drawing.Point(168, 3);
            this.txt_i_LossOfSignalLevel.Name = "txt_i_LossOfSignalLevel";
            this.txt_i_LossOfSignalLevel.Size = new System.Drawing.Size(159, 21);
            this.txt_i_LossOfSignalLevel.TabIndex = 1;
            //
            // failureLevelTableLayoutPanel2
            //
            this.failureLevelTableLayoutPanel2.ColumnCount = 2;
            this.failureLevelTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.failureLevelTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.failureLevelTableLayoutPanel2.Controls.Add(this.failureLevelComboBox2, 1, 0);
            this.failureLevelTableLayoutPanel2.Location = new System.Drawing.Point(17, 100);
            this.failureLevelTableLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.failureLevelTableLayoutPanel2.Name = "failureLevelTableLayoutPanel2";
            this.failureLevelTableLayoutPanel2.RowCount = 1;
            this.failureLevelTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.failureLevelTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.failureLevelTableLayoutPanel2.Size = new System.Drawing.Size(330, 27);
            this.failureLevelTableLayoutPanel2.TabIndex = 75;
            //
            // failureLevelComboBox2
            //
            this.failureLevelComboBox2.FormattingEnabled = true;
            this.failureLevelComboBox2.Items.AddRange(new object[] { HOLD });
            this.failureLevelComboBox2.Location = new System.Drawing.Point(168, 3);
            this.failureLevelComboBox2.Name = "failureLevelComboBox2";
            this.failureLevelComboBox2.Size = new System.Drawing.Size(159, 20);
            this.failureLevelComboBox2.TabIndex = 1;
            //
            // minVBusVoltableLayoutPanel
            //
            this.minVBusVoltableLayoutPanel.ColumnCount = 2;
            this.minVBusVoltableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.minVBusVoltableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.minVBusVoltableLayoutPanel.Controls.Add(this.du_MinVBusVoltage, 0, 0);
            this.minVBusVoltableLayoutPanel.Controls.Add(this.lbl_minVBusVol, 0, 0);
            this.minVBusVoltableLayoutPanel.Location = new System.Drawing.Point(17, 154);
            this.minVBusVoltableLayoutPanel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.minVBusVoltableLayoutPanel.Name = "minVBusVoltableLayoutPanel";
            this.minVBusVoltableLayoutPanel.RowCount = 1;
            this.minVBusVoltableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.minVBusVoltableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.minVBusVoltableLayoutPanel.Size = new System.Drawing.Size(330, 27);
            this.minVBusVoltableLayoutPanel.TabIndex = 78;
            //
            // du_MinVBusVoltage
            //
            this.du_MinVBusVoltage.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.du_MinVBusVoltage.Location = new System.Drawing.Point(168, 3);
            this.du_MinVBusVoltage.Name = "du_MinVBusVoltage";
            this.du_MinVBusVoltage.Size = new System.Drawing.Size(159, 21);
            this.du_MinVBusVoltage.TabIndex = 2;
            //
            // lbl_minVBusVol
            //
            this.lbl_minVBusVol.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_minVBusVol.AutoSize = true;
            this.lbl_minVBusVol.Location = new System.Drawing.Point(3, 7);
            this.lbl_minVBusVol.Name = "lbl_minVBusVol";
            this.lbl_minVBusVol.Size = new System.Drawing.Size(107, 12);
            this.lbl_minVBusVol.TabIndex = 0;
            this.lbl_minVBusVol.Text = "Min VBus Voltage:";
            //
            // slaveTableLayoutPanel
            //
            this.slaveTableLayoutPanel.ColumnCount = 2;
            this.slaveTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.slaveTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.slaveTableLayoutPanel.Controls.Add(this.label28, 0, 0);
            this.slaveTableLayoutPanel.Controls.Add(this.slaveNumericUpDown, 1, 0);
            this.slaveTableLayoutPanel.Location = new System.Drawing.Point(14, 16);
            this.slaveTableLayoutPanel.Name = "slaveTableLayoutPanel";
            this.slaveTableLayoutPanel.RowCount = 1;
            this.slaveTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.slaveTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.slaveTableLayoutPanel.Size = new System.Drawing.Size(330, 27);
            this.slaveTableLayoutPanel.TabIndex = 77;
            //
            // label28
            //
            this.label28.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(3, 7);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(77, 12);
            this.label28.TabIndex = 0;
            this.label28.Text = "Slave Count:";
            //
            // slaveNumericUpDown
            //
            this.slaveNumericUpDown.Location = new System.Drawing.Point(168, 3);
            this.slaveNumericUpDown.Maximum = new decimal(new int[] { 32, 0, 0, 0 });
            this.slaveNumericUpDown.Name = "slaveNumericUpDown";
            this.slaveNumericUpDown.Size = new System.Drawing.Size(159, 21);
            this.slaveNumericUpDown.TabIndex = 1;
            //
            // daisyTableLayoutPanel
            //
            this.daisyTableLayoutPanel.ColumnCount = 2;
            this.daisyTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.daisyTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.daisyTableLayoutPanel.Controls.Add(this.label27, 0, 0);
            this.daisyTableLayoutPanel.Controls.Add(this.daisyComboBox, 1, 0);
            this.daisyTableLayoutPanel.Location = new System.Drawing.Point(14, 46);
            this.daisyTableLayoutPanel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.daisyTableLayoutPanel.Name = "daisyTableLayoutPanel";
            this.daisyTableLayoutPanel.RowCount = 1;
            this.daisyTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.daisyTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.daisyTableLayoutPanel.Size = new System.Drawing.Size(330, 27);
            this.daisyTableLayoutPanel.TabIndex = 76;
            //
            // label27
            //
            this.label27.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(3, 7);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(107, 12);
            this.label27.TabIndex = 0;
            this.label27.Text = "Daisy Chain Mode:";
            //
            // daisyComboBox
            //
            this.daisyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.daisyComboBox.FormattingEnabled = true;
            this.daisyComboBox.Items.AddRange(new object[] { "Auto-addressing mode", "Forwarding mode", "Manual mode", "Master mode" });
            this.daisyComboBox.Location = new System.Drawing.Point(168, 3);
            this.daisyComboBox.Name = "daisyComboBox";
            this.daisyComboBox.Size = new System.Drawing.Size(159, 20);
            this.daisyComboBox.TabIndex = 1;
            // 
            // tp4ChSimple
            // 
            this.tp4ChSimple.Controls.Add(this.pan4ChannelSimple);
            this.tp4ChSimple.Location = new System.Drawing.Point(4, 22);
            this.tp4ChSimple.Name = "tp4ChSimple";
            this.tp4ChSimple.Size = new System.Drawing.Size(717, 622);
            this.tp4ChSimple.TabIndex = 8;
            this.tp4ChSimple.Text = "4Ch";
            this.tp4ChSimple.UseVisualStyleBackColor = true;
            //
            // pan4ChannelSimple
            // 
            this.pan4ChannelSimple.BackColor = System.Drawing.SystemColors.Control;
            this.pan4ChannelSimple.Controls.Add(this.groupBox4);
            this.pan4ChannelSimple.Controls.Add(this.groupBox7);
            this.pan4ChannelSimple.Controls.Add(this.gbRightUp4ChSimple);
            this.pan4ChannelSimple.Controls.Add(this.gbLeftUp4ChSimple);
            this.pan4ChannelSimple.Controls.Add(this.gbSignalLostSet4ChSimple);
            this.pan4ChannelSimple.Controls.Add(this.gbPowerOnLevel4ChSimple);
            this.pan4ChannelSimple.Controls.Add(this.gbOutputSet4ChSimple);
            this.pan4ChannelSimple.Controls.Add(this.gbCurrent4ChSimple);
            this.pan4ChannelSimple.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan4ChannelSimple.Location = new System.Drawing.Point(0, 0);
            this.pan4ChannelSimple.Name = "pan4ChannelSimple";
            this.pan4ChannelSimple.Size = new System.Drawing.Size(717, 622);
            this.pan4ChannelSimple.TabIndex = 0;
            

            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.flowLayoutPanel1);
            this.groupBox4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox4.Location = new System.Drawing.Point(354, 470);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(342, 49);
            this.groupBox4.TabIndex = 67;
            this.groupBox4.TabStop = false;
            this.groupBox4.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox_Paint);

            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.tableLayoutPanel30);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 14);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(334, 33);
            this.flowLayoutPanel1.TabIndex = 7;

            // 
            // tableLayoutPanel30
            // 
            this.tableLayoutPanel30.ColumnCount = 2;
            this.tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel30.Controls.Add(this.tbDelayTime4ChSimple, 0, 0);
            this.tableLayoutPanel30.Controls.Add(this.label42, 0, 0);
            this.tableLayoutPanel30.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tableLayoutPanel30.Location = new System.Drawing.Point(3, 0);
            this.tableLayoutPanel30.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel30.Name = "tableLayoutPanel30";
            this.tableLayoutPanel30.RowCount = 1;
            this.tableLayoutPanel30.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel30.Size = new System.Drawing.Size(330, 27);
            this.tableLayoutPanel30.TabIndex = 12;
            // 
            // tbDelayTime4ChSimple
            // 
            this.tbDelayTime4ChSimple.Location = new System.Drawing.Point(201, 3);
            this.tbDelayTime4ChSimple.Name = "tbDelayTime4ChSimple";
            this.tbDelayTime4ChSimple.Size = new System.Drawing.Size(126, 21);
            this.tbDelayTime4ChSimple.TabIndex = 33;
            this.tbDelayTime4ChSimple.TextChanged += new System.EventHandler(this.tbDelayTime4ChSimple_TextChanged);
            this.tbDelayTime4ChSimple.MouseEnter += new System.EventHandler(this.tbDelayTime4ChSimple_MouseEnter);
            this.tbDelayTime4ChSimple.MouseLeave += new System.EventHandler(this.tbDelayTime4ChSimple_MouseLeave);
            // 
            // label42
            // 
            this.label42.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label42.Location = new System.Drawing.Point(3, 7);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(166, 12);
            this.label42.TabIndex = 0;
            this.label42.Text = "Failure Delay Time(ms):";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.tlpOutputPowerLimit4ChSimple);
            this.groupBox7.Controls.Add(this.flowLayoutPanel4);
            this.groupBox7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox7.Location = new System.Drawing.Point(3, 470);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(342, 49);
            this.groupBox7.TabIndex = 66;
            this.groupBox7.TabStop = false;
            this.groupBox7.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox_Paint);

            // 
            // tlpOutputPowerLimit4ChSimple
            // 
            this.tlpOutputPowerLimit4ChSimple.ColumnCount = 2;
            this.tlpOutputPowerLimit4ChSimple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpOutputPowerLimit4ChSimple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpOutputPowerLimit4ChSimple.Controls.Add(this.tbOutputPowerLimit4ChSimple, 0, 0);
            this.tlpOutputPowerLimit4ChSimple.Controls.Add(this.label41, 0, 0);
            this.tlpOutputPowerLimit4ChSimple.Location = new System.Drawing.Point(6, 16);
            this.tlpOutputPowerLimit4ChSimple.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpOutputPowerLimit4ChSimple.Name = "tlpOutputPowerLimit4ChSimple";
            this.tlpOutputPowerLimit4ChSimple.RowCount = 1;
            this.tlpOutputPowerLimit4ChSimple.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpOutputPowerLimit4ChSimple.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpOutputPowerLimit4ChSimple.Size = new System.Drawing.Size(330, 25);
            this.tlpOutputPowerLimit4ChSimple.TabIndex = 74;
            // 
            // tbOutputPowerLimit4ChSimple
            // 
            this.tbOutputPowerLimit4ChSimple.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbOutputPowerLimit4ChSimple.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbOutputPowerLimit4ChSimple.Location = new System.Drawing.Point(168, 3);
            this.tbOutputPowerLimit4ChSimple.Name = "tbOutputPowerLimit4ChSimple";
            this.tbOutputPowerLimit4ChSimple.Size = new System.Drawing.Size(159, 21);
            this.tbOutputPowerLimit4ChSimple.TabIndex = 2;
            this.tbOutputPowerLimit4ChSimple.TextChanged += new System.EventHandler(this.tbOutputPowerLimit4ChSimple_TextChanged);
            this.tbOutputPowerLimit4ChSimple.MouseEnter += new System.EventHandler(this.tbOutputPowerLimit4ChSimple_MouseEnter);
            this.tbOutputPowerLimit4ChSimple.MouseLeave += new System.EventHandler(this.tbOutputPowerLimit4ChSimple_MouseLeave);
            // 
            // label41
            // 
            this.label41.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(3, 6);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(110, 12);
            this.label41.TabIndex = 0;
            this.label41.Text = "Power Limit(W):";
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Location = new System.Drawing.Point(3, 14);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(334, 26);
            this.flowLayoutPanel4.TabIndex = 7;
            // 
            // gbRightUp4ChSimple
            // 
            this.gbRightUp4ChSimple.Controls.Add(this.flpRightUp4ChSimple);
            this.gbRightUp4ChSimple.Location = new System.Drawing.Point(354, 3);
            this.gbRightUp4ChSimple.Name = "gbRightUp4ChSimple";
            this.gbRightUp4ChSimple.Size = new System.Drawing.Size(342, 232);
            this.gbRightUp4ChSimple.TabIndex = 65;
            this.gbRightUp4ChSimple.TabStop = false;
            this.gbRightUp4ChSimple.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox_Paint);

            // 
            // flpRightUp4ChSimple
            // 
            this.flpRightUp4ChSimple.Controls.Add(this.tableLayoutPanel4);
            this.flpRightUp4ChSimple.Controls.Add(this.tableLayoutPanel6);
            this.flpRightUp4ChSimple.Controls.Add(this.tableLayoutPanel7);
            this.flpRightUp4ChSimple.Controls.Add(this.tableLayoutPanel8);
            this.flpRightUp4ChSimple.Controls.Add(this.tableLayoutPanel44);
            this.flpRightUp4ChSimple.Controls.Add(this.tableLayoutPanel45);
            this.flpRightUp4ChSimple.Controls.Add(this.tlpFadeTime4ChSimple);
            this.flpRightUp4ChSimple.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpRightUp4ChSimple.Location = new System.Drawing.Point(3, 17);
            this.flpRightUp4ChSimple.Name = "flpRightUp4ChSimple";
            this.flpRightUp4ChSimple.Size = new System.Drawing.Size(336, 212);
            this.flpRightUp4ChSimple.TabIndex = 1;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.cbAddressCount4ChSimple, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.button3, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 0);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(332, 27);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // cbAddressCount4ChSimple
            // 
            this.cbAddressCount4ChSimple.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbAddressCount4ChSimple.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAddressCount4ChSimple.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbAddressCount4ChSimple.FormattingEnabled = true;
            this.cbAddressCount4ChSimple.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.cbAddressCount4ChSimple.Location = new System.Drawing.Point(169, 3);
            this.cbAddressCount4ChSimple.Name = "cbAddressCount4ChSimple";
            this.cbAddressCount4ChSimple.Size = new System.Drawing.Size(159, 20);
            this.cbAddressCount4ChSimple.TabIndex = 2;
            this.cbAddressCount4ChSimple.SelectedIndexChanged += new System.EventHandler(this.cbAddressCount4ChSimple_SelectedIndexChanged);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(3, MinVBusVoltage);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(159, 21);
            this.button3.TabIndex = MinVBusVoltage;
            this.button3.Text = "Personality:";
            this.button3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 31;
            this.label3.Text = "Address Count:";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Controls.Add(this.cbBitControl4ChSimple, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.label4, 0, 0);
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 27);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.Size = new System.Drawing.Size(332, 27);
            this.tableLayoutPanel6.TabIndex = 8;
            // 
            // cbBitControl4ChSimple
            // 
            this.cbBitControl4ChSimple.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbBitControl4ChSimple.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBitControl4ChSimple.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbBitControl4ChSimple.FormattingEnabled = true;
            this.cbBitControl4ChSimple.Items.AddRange(new object[] {
            "16 Bit",
            "8 Bit"});
            this.cbBitControl4ChSimple.Location = new System.Drawing.Point(169, 3);
            this.cbBitControl4ChSimple.Name = "cbBitControl4ChSimple";
            this.cbBitControl4ChSimple.Size = new System.Drawing.Size(159, 20);
            this.cbBitControl4ChSimple.TabIndex = 2;
            this.cbBitControl4ChSimple.SelectedIndexChanged += new System.EventHandler(this.cbBitControl4ChSimple_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(119, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "Network Resolution:";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Controls.Add(this.tbDmxStartAddress4ChSimple, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.label5, 0, 0);
            this.tableLayoutPanel7.Location = new System.Drawing.Point(3, 54);
            this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(332, 27);
            this.tableLayoutPanel7.TabIndex = 1;
            // 
            // tbDmxStartAddress4ChSimple
            // 
            this.tbDmxStartAddress4ChSimple.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbDmxStartAddress4ChSimple.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbDmxStartAddress4ChSimple.Location = new System.Drawing.Point(169, 3);
            this.tbDmxStartAddress4ChSimple.Name = "tbDmxStartAddress4ChSimple";
            this.tbDmxStartAddress4ChSimple.Size = new System.Drawing.Size(159, 21);
            this.tbDmxStartAddress4ChSimple.TabIndex = 1;
            this.tbDmxStartAddress4ChSimple.TextChanged += new System.EventHandler(this.tbDmxStartAddress4ChSimple_TextChanged);
            this.tbDmxStartAddress4ChSimple.MouseEnter += new System.EventHandler(this.tbDmxStartAddress4ChSimple_MouseEnter);
            this.tbDmxStartAddress4ChSimple.MouseLeave += new System.EventHandler(this.tbDmxStartAddress4ChSimple_MouseLeave);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(113, 12);
            this.label5.TabIndex = 31;
            this.label5.Text = "Dmx Start Address:";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.Controls.Add(this.tbDeviceLabel4ChSimple, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.label6, 0, 0);
            this.tableLayoutPanel8.Location = new System.Drawing.Point(3, 81);
            this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(330, 27);
            this.tableLayoutPanel8.TabIndex = 2;
            // 
            // tbDeviceLabel4ChSimple
            // 
            this.tbDeviceLabel4ChSimple.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbDeviceLabel4ChSimple.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbDeviceLabel4ChSimple.Location = new System.Drawing.Point(168, 3);
            this.tbDeviceLabel4ChSimple.Name = "tbDeviceLabel4ChSimple";
            this.tbDeviceLabel4ChSimple.Size = new System.Drawing.Size(159, 21);
            this.tbDeviceLabel4ChSimple.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 12);
            this.label6.TabIndex = 29;
            this.label6.Text = "Device Label:";
            // 
            // tableLayoutPanel44
            // 
            this.tableLayoutPanel44.ColumnCount = 2;
            this.tableLayoutPanel44.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel44.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel44.Controls.Add(this.cbDimmingCurve4ChSimple, 0, 0);
            this.tableLayoutPanel44.Controls.Add(this.label68, 0, 0);
            this.tableLayoutPanel44.Location = new System.Drawing.Point(3, 108);
            this.tableLayoutPanel44.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel44.Name = "tableLayoutPanel44";
            this.tableLayoutPanel44.RowCount = 1;
            this.tableLayoutPanel44.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel44.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel44.Size = new System.Drawing.Size(330, 27);
            this.tableLayoutPanel44.TabIndex = 72;
            // 
            // cbDimmingCurve4ChSimple
            // 
            this.cbDimmingCurve4ChSimple.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbDimmingCurve4ChSimple.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDimmingCurve4ChSimple.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbDimmingCurve4ChSimple.FormattingEnabled = true;
            this.cbDimmingCurve4ChSimple.Location = new System.Drawing.Point(168, 3);
            this.cbDimmingCurve4ChSimple.Name = "cbDimmingCurve4ChSimple";
            this.cbDimmingCurve4ChSimple.Size = new System.Drawing.Size(159, 20);
            this.cbDimmingCurve4ChSimple.TabIndex = 29;
            this.cbDimmingCurve4ChSimple.SelectedIndexChanged += new System.EventHandler(this.cbDimmingCurve4ChSimple_SelectedIndexChanged);
            // 
            // label68
            // 
            this.label68.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(3, 7);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(89, 12);
            this.label68.TabIndex = 0;
            this.label68.Text = "Dimming Curve:";
            // 
            // tableLayoutPanel45
            // 
            this.tableLayoutPanel45.ColumnCount = 2;
            this.tableLayoutPanel45.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel45.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel45.Controls.Add(this.dudMinLevel4ChSimple, 0, 0);
            this.tableLayoutPanel45.Controls.Add(this.label69, 0, 0);
            this.tableLayoutPanel45.Location = new System.Drawing.Point(3, 135);
            this.tableLayoutPanel45.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel45.Name = "tableLayoutPanel45";
            this.tableLayoutPanel45.RowCount = 1;
            this.tableLayoutPanel45.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel45.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel45.Size = new System.Drawing.Size(330, 27);
            this.tableLayoutPanel45.TabIndex = 73;
            // 
            // dudMinLevel4ChSimple
            // 
            this.dudMinLevel4ChSimple.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dudMinLevel4ChSimple.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dudMinLevel4ChSimple.Location = new System.Drawing.Point(168, 3);
            this.dudMinLevel4ChSimple.Name = "dudMinLevel4ChSimple";
            this.dudMinLevel4ChSimple.Size = new System.Drawing.Size(159, 21);
            this.dudMinLevel4ChSimple.TabIndex = 2;
            this.dudMinLevel4ChSimple.Text = "100";
            this.dudMinLevel4ChSimple.Leave += new System.EventHandler(this.dudMinLevel4ChSimple_Leave);
            this.dudMinLevel4ChSimple.MouseCaptureChanged += new System.EventHandler(this.dudMinLevel4ChSimple_MouseCaptureChanged);
            // 
            // label69
            // 
            this.label69.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(3, 7);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(155, 12);
            this.label69.TabIndex = 0;
            this.label69.Text = "Minimum Dimming Level(%):";
            // 
            // tlpFadeTime4ChSimple
            // 
            this.tlpFadeTime4ChSimple.ColumnCount = 2;
            this.tlpFadeTime4ChSimple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFadeTime4ChSimple.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFadeTime4ChSimple.Controls.Add(this.label7, 0, 0);
            this.tlpFadeTime4ChSimple.Controls.Add(this.cbFadeTime4ChSimple, 1, 0);
            this.tlpFadeTime4ChSimple.Location = new System.Drawing.Point(3, 162);
            this.tlpFadeTime4ChSimple.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpFadeTime4ChSimple.Name = "tlpFadeTime4ChSimple";
            this.tlpFadeTime4ChSimple.RowCount = 1;
            this.tlpFadeTime4ChSimple.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFadeTime4ChSimple.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFadeTime4ChSimple.Size = new System.Drawing.Size(330, 27);
            this.tlpFadeTime4ChSimple.TabIndex = 71;
        }

        #endregion
    }
}
