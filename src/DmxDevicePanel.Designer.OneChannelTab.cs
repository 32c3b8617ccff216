/*
 * Builds the 1Ch tab's rows of labels and value fields, then adds the tab control to the panel and
 * resumes layout on its containers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SmartKeyTool
{
    public partial class DmxDevicePanel : DeviceInfoPanelControl
    {
        private void InitializeComponentPart9()
        {
            this.tbCh4Current4ChSimple.MouseEnter += new System.EventHandler(this.tbCh1Current4ChSimple_MouseEnter);
            this.tbCh4Current4ChSimple.MouseLeave += new System.EventHandler(this.tbCh1Current4ChSimple_MouseLeave);
            // 
            // label58
            // 
            this.label58.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label58.Location = new System.Drawing.Point(165, 7);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(65, 12);
            this.label58.TabIndex = 0;
            this.label58.Text = "Channel 4:";
            // 
            // label59
            // 
            this.label59.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label59.Location = new System.Drawing.Point(3, 7);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(65, 12);
            this.label59.TabIndex = 0;
            this.label59.Text = "Channel 3:";
            // 
            // tbCh3Current4ChSimple
            // 
            this.tbCh3Current4ChSimple.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCh3Current4ChSimple.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbCh3Current4ChSimple.Location = new System.Drawing.Point(75, 3);
            this.tbCh3Current4ChSimple.Name = "tbCh3Current4ChSimple";
            this.tbCh3Current4ChSimple.Size = new System.Drawing.Size(84, 21);
            this.tbCh3Current4ChSimple.TabIndex = 5;
            this.tbCh3Current4ChSimple.TextChanged += new System.EventHandler(this.tbCh3Current4ChSimple_TextChanged);
            this.tbCh3Current4ChSimple.MouseEnter += new System.EventHandler(this.tbCh1Current4ChSimple_MouseEnter);
            this.tbCh3Current4ChSimple.MouseLeave += new System.EventHandler(this.tbCh1Current4ChSimple_MouseLeave);
            // 
            // tp1Ch
            // 
            this.tp1Ch.Controls.Add(this.pan1Channel);
            this.tp1Ch.Location = new System.Drawing.Point(4, 22);
            this.tp1Ch.Name = "tp1Ch";
            this.tp1Ch.Size = new System.Drawing.Size(717, 622);
            this.tp1Ch.TabIndex = 9;
            this.tp1Ch.Text = "1Ch";
            this.tp1Ch.UseVisualStyleBackColor = true;

            //
            // pan1Channel
            //
            this.pan1Channel.BackColor = System.Drawing.SystemColors.Control;
            this.pan1Channel.Controls.Add(this.groupBox5);
            this.pan1Channel.Controls.Add(this.groupBox6);
            this.pan1Channel.Controls.Add(this.groupBox8);
            this.pan1Channel.Controls.Add(this.groupBox9);
            this.pan1Channel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan1Channel.Location = new System.Drawing.Point(0, 0);
            this.pan1Channel.Name = "pan1Channel";
            this.pan1Channel.Size = new System.Drawing.Size(717, 622);
            this.pan1Channel.TabIndex = 2;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.flowLayoutPanel10);
            this.groupBox5.Location = new System.Drawing.Point(354, 288);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(342, 331);
            this.groupBox5.TabIndex = 55;
            this.groupBox5.TabStop = false;
            // 
            // flowLayoutPanel10
            // 
            this.flowLayoutPanel10.Controls.Add(this.tlpPowerOnLevel1Ch);
            this.flowLayoutPanel10.Controls.Add(this.tlpFailureLevel1Ch);
            this.flowLayoutPanel10.Controls.Add(this.tlpDelayTime1Ch);
            this.flowLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel10.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel10.Name = "flowLayoutPanel10";
            this.flowLayoutPanel10.Size = new System.Drawing.Size(336, 311);
            this.flowLayoutPanel10.TabIndex = 3;
            // 
            // tlpPowerOnLevel1Ch
            // 
            this.tlpPowerOnLevel1Ch.ColumnCount = 2;
            this.tlpPowerOnLevel1Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 165F));
            this.tlpPowerOnLevel1Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 165F));
            this.tlpPowerOnLevel1Ch.Controls.Add(this.tbPowerOnLevel1Ch, 0, 0);
            this.tlpPowerOnLevel1Ch.Controls.Add(this.label61, 0, 0);
            this.tlpPowerOnLevel1Ch.Location = new System.Drawing.Point(3, 0);
            this.tlpPowerOnLevel1Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpPowerOnLevel1Ch.Name = "tlpPowerOnLevel1Ch";
            this.tlpPowerOnLevel1Ch.RowCount = 1;
            this.tlpPowerOnLevel1Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPowerOnLevel1Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpPowerOnLevel1Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpPowerOnLevel1Ch.TabIndex = 57;
            // 
            // tbPowerOnLevel1Ch
            // 
            this.tbPowerOnLevel1Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbPowerOnLevel1Ch.Location = new System.Drawing.Point(168, 3);
            this.tbPowerOnLevel1Ch.Name = "tbPowerOnLevel1Ch";
            this.tbPowerOnLevel1Ch.Size = new System.Drawing.Size(159, 21);
            this.tbPowerOnLevel1Ch.TabIndex = 2;
            // 
            // label61
            // 
            this.label61.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(3, 7);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(113, 12);
            this.label61.TabIndex = 0;
            this.label61.Text = "Power On Level(%):";
            // 
            // tlpFailureLevel1Ch
            // 
            this.tlpFailureLevel1Ch.ColumnCount = 2;
            this.tlpFailureLevel1Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFailureLevel1Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFailureLevel1Ch.Controls.Add(this.cbFailureLevel1Ch, 0, 0);
            this.tlpFailureLevel1Ch.Controls.Add(this.label64, 0, 0);
            this.tlpFailureLevel1Ch.Location = new System.Drawing.Point(3, 27);
            this.tlpFailureLevel1Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpFailureLevel1Ch.Name = "tlpFailureLevel1Ch";
            this.tlpFailureLevel1Ch.RowCount = 1;
            this.tlpFailureLevel1Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFailureLevel1Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFailureLevel1Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpFailureLevel1Ch.TabIndex = 65;
            // 
            // cbFailureLevel1Ch
            // 
            this.cbFailureLevel1Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbFailureLevel1Ch.FormattingEnabled = true;
            this.cbFailureLevel1Ch.Items.AddRange(new object[] {
            HOLD});
            this.cbFailureLevel1Ch.Location = new System.Drawing.Point(168, 3);
            this.cbFailureLevel1Ch.Name = "cbFailureLevel1Ch";
            this.cbFailureLevel1Ch.Size = new System.Drawing.Size(159, 20);
            this.cbFailureLevel1Ch.TabIndex = 31;
            // 
            // label64
            // 
            this.label64.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(3, 7);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(107, 12);
            this.label64.TabIndex = 0;
            this.label64.Text = "Failure Level(%):";
            // 
            // tlpDelayTime1Ch
            // 
            this.tlpDelayTime1Ch.ColumnCount = 2;
            this.tlpDelayTime1Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDelayTime1Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDelayTime1Ch.Controls.Add(this.tbDelayTime1Ch, 0, 0);
            this.tlpDelayTime1Ch.Controls.Add(this.label67, 0, 0);
            this.tlpDelayTime1Ch.Location = new System.Drawing.Point(3, 54);
            this.tlpDelayTime1Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpDelayTime1Ch.Name = "tlpDelayTime1Ch";
            this.tlpDelayTime1Ch.RowCount = 1;
            this.tlpDelayTime1Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDelayTime1Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDelayTime1Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpDelayTime1Ch.TabIndex = 63;
            // 
            // tbDelayTime1Ch
            // 
            this.tbDelayTime1Ch.Location = new System.Drawing.Point(168, 3);
            this.tbDelayTime1Ch.Name = "tbDelayTime1Ch";
            this.tbDelayTime1Ch.Size = new System.Drawing.Size(159, 21);
            this.tbDelayTime1Ch.TabIndex = 2;
            // 
            // label67
            // 
            this.label67.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(3, 7);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(89, 12);
            this.label67.TabIndex = 0;
            this.label67.Text = "Delay Time(ms)";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.flowLayoutPanel11);
            this.groupBox6.Location = new System.Drawing.Point(354, -6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(342, 292);
            this.groupBox6.TabIndex = 54;
            this.groupBox6.TabStop = false;
            // 
            // flowLayoutPanel11
            // 
            this.flowLayoutPanel11.Controls.Add(this.tableLayoutPanel47);
            this.flowLayoutPanel11.Controls.Add(this.tableLayoutPanel48);
            this.flowLayoutPanel11.Controls.Add(this.tableLayoutPanel49);
            this.flowLayoutPanel11.Controls.Add(this.tlpBitControl1Ch);
            this.flowLayoutPanel11.Controls.Add(this.tlpMinLevel1Ch);
            this.flowLayoutPanel11.Controls.Add(this.tlpNtc1Ch);
            this.flowLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel11.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel11.Name = "flowLayoutPanel11";
            this.flowLayoutPanel11.Size = new System.Drawing.Size(336, 272);
            this.flowLayoutPanel11.TabIndex = 1;
            // 
            // tableLayoutPanel47
            // 
            this.tableLayoutPanel47.ColumnCount = 2;
            this.tableLayoutPanel47.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel47.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel47.Controls.Add(this.tbDmxStartAddress1Ch, 0, 0);
            this.tableLayoutPanel47.Controls.Add(this.label73, 0, 0);
            this.tableLayoutPanel47.Location = new System.Drawing.Point(3, 0);
            this.tableLayoutPanel47.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel47.Name = "tableLayoutPanel47";
            this.tableLayoutPanel47.RowCount = 1;
            this.tableLayoutPanel47.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel47.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel47.Size = new System.Drawing.Size(332, 27);
            this.tableLayoutPanel47.TabIndex = 1;
            // 
            // tbDmxStartAddress1Ch
            // 
            this.tbDmxStartAddress1Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbDmxStartAddress1Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbDmxStartAddress1Ch.Location = new System.Drawing.Point(169, 3);
            this.tbDmxStartAddress1Ch.Name = "tbDmxStartAddress1Ch";
            this.tbDmxStartAddress1Ch.Size = new System.Drawing.Size(159, 21);
            this.tbDmxStartAddress1Ch.TabIndex = 32;
            // 
            // label73
            // 
            this.label73.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(3, 7);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(113, 12);
            this.label73.TabIndex = 31;
            this.label73.Text = "Dmx Start Address:";
            // 
            // tableLayoutPanel48
            // 
            this.tableLayoutPanel48.ColumnCount = 2;
            this.tableLayoutPanel48.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel48.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel48.Controls.Add(this.tbDeviceLabel1Ch, 0, 0);
            this.tableLayoutPanel48.Controls.Add(this.label74, 0, 0);
            this.tableLayoutPanel48.Location = new System.Drawing.Point(3, 27);
            this.tableLayoutPanel48.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel48.Name = "tableLayoutPanel48";
            this.tableLayoutPanel48.RowCount = 1;
            this.tableLayoutPanel48.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel48.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel48.Size = new System.Drawing.Size(330, 27);
            this.tableLayoutPanel48.TabIndex = 2;
            // 
            // tbDeviceLabel1Ch
            // 
            this.tbDeviceLabel1Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbDeviceLabel1Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbDeviceLabel1Ch.Location = new System.Drawing.Point(168, 3);
            this.tbDeviceLabel1Ch.Name = "tbDeviceLabel1Ch";
            this.tbDeviceLabel1Ch.Size = new System.Drawing.Size(159, 21);
            this.tbDeviceLabel1Ch.TabIndex = MinVBusVoltage;
            // 
            // label74
            // 
            this.label74.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(3, 7);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(83, 12);
            this.label74.TabIndex = 29;
            this.label74.Text = "Device Label:";
            // 
            // tableLayoutPanel49
            // 
            this.tableLayoutPanel49.ColumnCount = 2;
            this.tableLayoutPanel49.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel49.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel49.Controls.Add(this.cbDimmingCurve1Ch, 0, 0);
            this.tableLayoutPanel49.Controls.Add(this.label75, 0, 0);
            this.tableLayoutPanel49.Location = new System.Drawing.Point(3, 54);
            this.tableLayoutPanel49.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel49.Name = "tableLayoutPanel49";
            this.tableLayoutPanel49.RowCount = 1;
            this.tableLayoutPanel49.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel49.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel49.Size = new System.Drawing.Size(330, 27);
            this.tableLayoutPanel49.TabIndex = 59;
            // 
            // cbDimmingCurve1Ch
            // 
            this.cbDimmingCurve1Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbDimmingCurve1Ch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDimmingCurve1Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbDimmingCurve1Ch.FormattingEnabled = true;
            this.cbDimmingCurve1Ch.Location = new System.Drawing.Point(168, 3);
            this.cbDimmingCurve1Ch.Name = "cbDimmingCurve1Ch";
            this.cbDimmingCurve1Ch.Size = new System.Drawing.Size(159, 20);
            this.cbDimmingCurve1Ch.TabIndex = 29;
            // 
            // label75
            // 
            this.label75.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(3, 7);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(89, 12);
            this.label75.TabIndex = 0;
            this.label75.Text = "Dimming Curve:";
            // 
            // tlpBitControl1Ch
            // 
            this.tlpBitControl1Ch.ColumnCount = 2;
            this.tlpBitControl1Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpBitControl1Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpBitControl1Ch.Controls.Add(this.cbBitControl1Ch, 0, 0);
            this.tlpBitControl1Ch.Controls.Add(this.label72, 0, 0);
            this.tlpBitControl1Ch.Location = new System.Drawing.Point(3, 81);
            this.tlpBitControl1Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpBitControl1Ch.Name = "tlpBitControl1Ch";
            this.tlpBitControl1Ch.RowCount = 1;
            this.tlpBitControl1Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpBitControl1Ch.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpBitControl1Ch.Size = new System.Drawing.Size(332, 27);
            this.tlpBitControl1Ch.TabIndex = 8;
            // 
            // cbBitControl1Ch
            // 
            this.cbBitControl1Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbBitControl1Ch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBitControl1Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbBitControl1Ch.FormattingEnabled = true;
            this.cbBitControl1Ch.Items.AddRange(new object[] {
            "16 Bit",
            "8 Bit"});
            this.cbBitControl1Ch.Location = new System.Drawing.Point(169, 3);
            this.cbBitControl1Ch.Name = "cbBitControl1Ch";
            this.cbBitControl1Ch.Size = new System.Drawing.Size(159, 20);
            this.cbBitControl1Ch.TabIndex = 2;
            // 
            // label72
            // 
            this.label72.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(3, 7);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(77, 12);
            this.label72.TabIndex = 1;
            this.label72.Text = "Bit Control:";
            // 
            // tlpMinLevel1Ch
            // 
            this.tlpMinLevel1Ch.ColumnCount = 2;
            this.tlpMinLevel1Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMinLevel1Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMinLevel1Ch.Controls.Add(this.dudMinLevel1Ch, 0, 0);
            this.tlpMinLevel1Ch.Controls.Add(this.label77, 0, 0);
            this.tlpMinLevel1Ch.Location = new System.Drawing.Point(3, 108);
            this.tlpMinLevel1Ch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpMinLevel1Ch.Name = "tlpMinLevel1Ch";
            this.tlpMinLevel1Ch.RowCount = 1;
            this.tlpMinLevel1Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMinLevel1Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMinLevel1Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpMinLevel1Ch.TabIndex = 61;
            // 
            // dudMinLevel1Ch
            // 
            this.dudMinLevel1Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dudMinLevel1Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dudMinLevel1Ch.Location = new System.Drawing.Point(168, 3);
            this.dudMinLevel1Ch.Name = "dudMinLevel1Ch";
            this.dudMinLevel1Ch.Size = new System.Drawing.Size(159, 21);
            this.dudMinLevel1Ch.TabIndex = 2;
            this.dudMinLevel1Ch.Text = "100";
            // 
            // label77
            // 
            this.label77.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(3, 7);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(83, 12);
            this.label77.TabIndex = 0;
            this.label77.Text = "Min Level(%):";
            // 
            // tlpNtc1Ch
            // 
            this.tlpNtc1Ch.ColumnCount = 2;
            this.tlpNtc1Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpNtc1Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpNtc1Ch.Controls.Add(this.label79, 0, 0);
            this.tlpNtc1Ch.Controls.Add(this.nudNtc1Ch, 1, 0);
            this.tlpNtc1Ch.Location = new System.Drawing.Point(3, 138);
            this.tlpNtc1Ch.Name = "tlpNtc1Ch";
            this.tlpNtc1Ch.RowCount = 1;
            this.tlpNtc1Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpNtc1Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpNtc1Ch.Size = new System.Drawing.Size(332, 27);
            this.tlpNtc1Ch.TabIndex = 7;
            // 
            // label79
            // 
            this.label79.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(3, 7);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(29, 12);
            this.label79.TabIndex = 0;
            this.label79.Text = "NTC:";
            // 
            // nudNtc1Ch
            // 
            this.nudNtc1Ch.Location = new System.Drawing.Point(169, 3);
            this.nudNtc1Ch.Maximum = new decimal(new int[] {
            LEVEL_MAX,
            0,
            0,
            0});
            this.nudNtc1Ch.Name = "nudNtc1Ch";
            this.nudNtc1Ch.Size = new System.Drawing.Size(159, 21);
            this.nudNtc1Ch.TabIndex = 1;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.flowLayoutPanel12);
            this.groupBox8.Location = new System.Drawing.Point(3, -6);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(342, 292);
            this.groupBox8.TabIndex = 53;
            this.groupBox8.TabStop = false;
            // 
            // flowLayoutPanel12
            // 
            this.flowLayoutPanel12.Controls.Add(this.tableLayoutPanel54);
            this.flowLayoutPanel12.Controls.Add(this.tableLayoutPanel55);
            this.flowLayoutPanel12.Controls.Add(this.tableLayoutPanel56);
            this.flowLayoutPanel12.Controls.Add(this.tableLayoutPanel57);
            this.flowLayoutPanel12.Controls.Add(this.tableLayoutPanel58);
            this.flowLayoutPanel12.Controls.Add(this.tlpManufacturer1Ch);
            this.flowLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel12.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel12.Name = "flowLayoutPanel12";
            this.flowLayoutPanel12.Size = new System.Drawing.Size(336, 272);
            this.flowLayoutPanel12.TabIndex = 0;
            // 
            // tableLayoutPanel54
            // 
            this.tableLayoutPanel54.ColumnCount = 2;
            this.tableLayoutPanel54.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel54.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel54.Controls.Add(this.label80, 0, 0);
            this.tableLayoutPanel54.Controls.Add(this.tbFirmwareVersion1Ch, 1, 0);
            this.tableLayoutPanel54.Location = new System.Drawing.Point(3, 0);
            this.tableLayoutPanel54.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel54.Name = "tableLayoutPanel54";
            this.tableLayoutPanel54.RowCount = 1;
            this.tableLayoutPanel54.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel54.Size = new System.Drawing.Size(330, 27);
            this.tableLayoutPanel54.TabIndex = 0;
            // 
            // label80
            // 
            this.label80.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label80.AutoSize = true;
            this.label80.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label80.Location = new System.Drawing.Point(3, 7);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(107, 12);
            this.label80.TabIndex = 0;
            this.label80.Text = "Firmware Version:";
            // 
            // tbFirmwareVersion1Ch
            // 
            this.tbFirmwareVersion1Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbFirmwareVersion1Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbFirmwareVersion1Ch.Location = new System.Drawing.Point(168, 3);
            this.tbFirmwareVersion1Ch.Name = "tbFirmwareVersion1Ch";
            this.tbFirmwareVersion1Ch.ReadOnly = true;
            this.tbFirmwareVersion1Ch.Size = new System.Drawing.Size(159, 21);
            this.tbFirmwareVersion1Ch.TabIndex = 1;
            // 
            // tableLayoutPanel55
            // 
            this.tableLayoutPanel55.ColumnCount = 2;
            this.tableLayoutPanel55.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel55.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel55.Controls.Add(this.label81, 0, 0);
            this.tableLayoutPanel55.Controls.Add(this.tbDeviceDescription1Ch, 1, 0);
            this.tableLayoutPanel55.Location = new System.Drawing.Point(3, 27);
            this.tableLayoutPanel55.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel55.Name = "tableLayoutPanel55";
            this.tableLayoutPanel55.RowCount = 1;
            this.tableLayoutPanel55.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel55.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel55.Size = new System.Drawing.Size(330, 27);
            this.tableLayoutPanel55.TabIndex = 0;
            // 
            // label81
            // 
            this.label81.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("宋体", 9F);
            this.label81.Location = new System.Drawing.Point(3, 7);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(119, 12);
            this.label81.TabIndex = 18;
            this.label81.Text = "Device Description:";
            // 
            // tbDeviceDescription1Ch
            // 
            this.tbDeviceDescription1Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbDeviceDescription1Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbDeviceDescription1Ch.Location = new System.Drawing.Point(168, 3);
            this.tbDeviceDescription1Ch.Name = "tbDeviceDescription1Ch";
            this.tbDeviceDescription1Ch.ReadOnly = true;
            this.tbDeviceDescription1Ch.Size = new System.Drawing.Size(159, 21);
            this.tbDeviceDescription1Ch.TabIndex = 19;
            // 
            // tableLayoutPanel56
            // 
            this.tableLayoutPanel56.ColumnCount = 2;
            this.tableLayoutPanel56.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel56.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel56.Controls.Add(this.label82, 0, 0);
            this.tableLayoutPanel56.Controls.Add(this.tbFootPrint1Ch, 1, 0);
            this.tableLayoutPanel56.Location = new System.Drawing.Point(3, 54);
            this.tableLayoutPanel56.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel56.Name = "tableLayoutPanel56";
            this.tableLayoutPanel56.RowCount = 1;
            this.tableLayoutPanel56.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel56.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel56.Size = new System.Drawing.Size(330, 27);
            this.tableLayoutPanel56.TabIndex = 1;
            // 
            // label82
            // 
            this.label82.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(3, 7);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(71, 12);
            this.label82.TabIndex = 20;
            this.label82.Text = "Foot Print:";
            // 
            // tbFootPrint1Ch
            // 
            this.tbFootPrint1Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbFootPrint1Ch.Location = new System.Drawing.Point(168, 3);
            this.tbFootPrint1Ch.Name = "tbFootPrint1Ch";
            this.tbFootPrint1Ch.ReadOnly = true;
            this.tbFootPrint1Ch.Size = new System.Drawing.Size(159, 21);
            this.tbFootPrint1Ch.TabIndex = 21;
            // 
            // tableLayoutPanel57
            // 
            this.tableLayoutPanel57.ColumnCount = 2;
            this.tableLayoutPanel57.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel57.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel57.Controls.Add(this.label83, 0, 0);
            this.tableLayoutPanel57.Controls.Add(this.tbDeviceModelId1Ch, 1, 0);
            this.tableLayoutPanel57.Location = new System.Drawing.Point(3, 81);
            this.tableLayoutPanel57.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel57.Name = "tableLayoutPanel57";
            this.tableLayoutPanel57.RowCount = 1;
            this.tableLayoutPanel57.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel57.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel57.Size = new System.Drawing.Size(330, 27);
            this.tableLayoutPanel57.TabIndex = 2;
            // 
            // label83
            // 
            this.label83.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(3, 7);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(101, 12);
            this.label83.TabIndex = 22;
            this.label83.Text = "Device Model Id:";
            // 
            // tbDeviceModelId1Ch
            // 
            this.tbDeviceModelId1Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbDeviceModelId1Ch.Location = new System.Drawing.Point(168, 3);
            this.tbDeviceModelId1Ch.Name = "tbDeviceModelId1Ch";
            this.tbDeviceModelId1Ch.ReadOnly = true;
            this.tbDeviceModelId1Ch.Size = new System.Drawing.Size(159, 21);
            this.tbDeviceModelId1Ch.TabIndex = 23;
            // 
            // tableLayoutPanel58
            // 
            this.tableLayoutPanel58.ColumnCount = 2;
            this.tableLayoutPanel58.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel58.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel58.Controls.Add(this.label84, 0, 0);
            this.tableLayoutPanel58.Controls.Add(this.tbUid1Ch, 1, 0);
            this.tableLayoutPanel58.Location = new System.Drawing.Point(3, 108);
            this.tableLayoutPanel58.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel58.Name = "tableLayoutPanel58";
            this.tableLayoutPanel58.RowCount = 1;
            this.tableLayoutPanel58.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel58.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel58.Size = new System.Drawing.Size(330, 27);
            this.tableLayoutPanel58.TabIndex = 3;
            // 
            // label84
            // 
            this.label84.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(3, 7);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(29, 12);
            this.label84.TabIndex = 28;
            this.label84.Text = "UID:";
            // 
            // tbUid1Ch
            // 
            this.tbUid1Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbUid1Ch.Location = new System.Drawing.Point(168, 3);
            this.tbUid1Ch.Name = "tbUid1Ch";
            this.tbUid1Ch.ReadOnly = true;
            this.tbUid1Ch.Size = new System.Drawing.Size(159, 21);
            this.tbUid1Ch.TabIndex = 29;
            // 
            // tlpManufacturer1Ch
            // 
            this.tlpManufacturer1Ch.ColumnCount = 2;
            this.tlpManufacturer1Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpManufacturer1Ch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpManufacturer1Ch.Controls.Add(this.tbManufacturer1Ch, 1, 0);
            this.tlpManufacturer1Ch.Controls.Add(this.label85, 0, 0);
            this.tlpManufacturer1Ch.Location = new System.Drawing.Point(3, 138);
            this.tlpManufacturer1Ch.Name = "tlpManufacturer1Ch";
            this.tlpManufacturer1Ch.RowCount = 1;
            this.tlpManufacturer1Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpManufacturer1Ch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpManufacturer1Ch.Size = new System.Drawing.Size(330, 27);
            this.tlpManufacturer1Ch.TabIndex = 4;
            // 
            // tbManufacturer1Ch
            // 
            this.tbManufacturer1Ch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbManufacturer1Ch.Location = new System.Drawing.Point(168, 3);
            this.tbManufacturer1Ch.Name = "tbManufacturer1Ch";
            this.tbManufacturer1Ch.ReadOnly = true;
            this.tbManufacturer1Ch.Size = new System.Drawing.Size(159, 21);
            this.tbManufacturer1Ch.TabIndex = 27;
            // 
            // label85
            // 
            this.label85.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(3, 7);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(83, 12);
            this.label85.TabIndex = 26;
            this.label85.Text = "Manufacturer:";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.flowLayoutPanel13);
            this.groupBox9.Location = new System.Drawing.Point(3, 288);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(342, 331);
            this.groupBox9.TabIndex = 52;
            this.groupBox9.TabStop = false;
            // 
            // flowLayoutPanel13
            // 
            this.flowLayoutPanel13.Controls.Add(this.tableLayoutPanel63);
            this.flowLayoutPanel13.Controls.Add(this.tableLayoutPanel66);
            this.flowLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel13.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel13.Name = "flowLayoutPanel13";
            this.flowLayoutPanel13.Size = new System.Drawing.Size(336, 311);
            this.flowLayoutPanel13.TabIndex = 41;
            // 
            // tableLayoutPanel63
            // 
            this.tableLayoutPanel63.ColumnCount = 2;
            this.tableLayoutPanel63.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel63.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel63.Controls.Add(this.tbOutputCurrent1Ch, 0, 0);
            this.tableLayoutPanel63.Controls.Add(this.label89, 0, 0);
            this.tableLayoutPanel63.Location = new System.Drawing.Point(3, 0);
            this.tableLayoutPanel63.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel63.Name = "tableLayoutPanel63";
            this.tableLayoutPanel63.RowCount = 1;
            this.tableLayoutPanel63.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel63.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel63.Size = new System.Drawing.Size(330, 27);
            this.tableLayoutPanel63.TabIndex = 68;
            // 
            // tbOutputCurrent1Ch
            // 
            this.tbOutputCurrent1Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbOutputCurrent1Ch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbOutputCurrent1Ch.Location = new System.Drawing.Point(168, 3);
            this.tbOutputCurrent1Ch.Name = "tbOutputCurrent1Ch";
            this.tbOutputCurrent1Ch.Size = new System.Drawing.Size(159, 21);
            this.tbOutputCurrent1Ch.TabIndex = 3;
            // 
            // label89
            // 
            this.label89.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(3, 7);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(143, 12);
            this.label89.TabIndex = 0;
            this.label89.Text = "Max Output Current(mA):";
            // 
            // tableLayoutPanel66
            // 
            this.tableLayoutPanel66.ColumnCount = 2;
            this.tableLayoutPanel66.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel66.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel66.Controls.Add(this.label92, 0, 0);
            this.tableLayoutPanel66.Controls.Add(this.cbFadeTime1Ch, 1, 0);
            this.tableLayoutPanel66.Location = new System.Drawing.Point(3, 27);
            this.tableLayoutPanel66.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel66.Name = "tableLayoutPanel66";
            this.tableLayoutPanel66.RowCount = 1;
            this.tableLayoutPanel66.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel66.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel66.Size = new System.Drawing.Size(330, 27);
            this.tableLayoutPanel66.TabIndex = 70;
            // 
            // label92
            // 
            this.label92.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(3, 7);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(65, 12);
            this.label92.TabIndex = 0;
            this.label92.Text = "Fade Time:";
            // 
            // cbFadeTime1Ch
            // 
            this.cbFadeTime1Ch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFadeTime1Ch.FormattingEnabled = true;
            this.cbFadeTime1Ch.Items.AddRange(new object[] {
            HOLD});
            this.cbFadeTime1Ch.Location = new System.Drawing.Point(168, 3);
            this.cbFadeTime1Ch.Name = "cbFadeTime1Ch";
            this.cbFadeTime1Ch.Size = new System.Drawing.Size(159, 20);
            this.cbFadeTime1Ch.TabIndex = 1;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dmxTabControl);
            this.Name = "DmxDevicePanel";
            this.Size = new System.Drawing.Size(725, 648);
            this.Load += new System.EventHandler(this.DmxDevicePanel_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DmxDevicePanel_KeyPress);
            this.cmsShow.ResumeLayout(false);
            this.cmsScene.ResumeLayout(false);
            this.dmxTabControl.ResumeLayout(false);
            this.tpDimming.ResumeLayout(false);
            this.tpDimming.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dmxAddressNumericUpDown)).EndInit();
            this.tpSensor.ResumeLayout(false);
            this.panAutoRefresh.ResumeLayout(false);
            this.panAutoRefresh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAutoReadCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCycleTime)).EndInit();
            this.sensorGroupBox.ResumeLayout(false);
            this.tpScene.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tableLayoutPanel19.ResumeLayout(false);
            this.tableLayoutPanel19.PerformLayout();
            this.tableLayoutPanel18.ResumeLayout(false);
            this.tableLayoutPanel18.PerformLayout();
            this.tableLayoutPanel17.ResumeLayout(false);
            this.tableLayoutPanel17.PerformLayout();
            this.tableLayoutPanel16.ResumeLayout(false);
            this.tableLayoutPanel16.PerformLayout();
            this.tlpShowRun.ResumeLayout(false);
            this.tlpShowRun.PerformLayout();
            this.gbShowLibrary.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDmxScene)).EndInit();
            this.tpTestAdvance.ResumeLayout(false);
            this.tpTestAdvance.PerformLayout();
            this.tlpShowDelayTime.ResumeLayout(false);
            this.tlpShowDelayTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackMasterDimmer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackSpeed)).EndInit();
            this.tlpLampState.ResumeLayout(false);
            this.tlpLampState.PerformLayout();
            this.tlpFirmwareInfo.ResumeLayout(false);
            this.tlpFirmwareInfo.PerformLayout();
            this.tlpDaisyMode.ResumeLayout(false);
            this.tlpDaisyMode.PerformLayout();
            this.tableLayoutPanel15.ResumeLayout(false);
            this.tableLayoutPanel15.PerformLayout();
            this.tableLayoutPanel14.ResumeLayout(false);
            this.tableLayoutPanel14.PerformLayout();
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel13.PerformLayout();
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tp2Ch.ResumeLayout(false);
            this.pan2Channel.ResumeLayout(false);
            this.gbRightDown2Ch.ResumeLayout(false);
            this.flpRightDown2Ch.ResumeLayout(false);
            this.tlpPhysicalWarmest2Ch.ResumeLayout(false);
            this.tlpPhysicalWarmest2Ch.PerformLayout();
            this.tlpPhysicalCoolest2Ch.ResumeLayout(false);
            this.tlpPhysicalCoolest2Ch.PerformLayout();
            this.tlpLogicalWarmest2Ch.ResumeLayout(false);
            this.tlpLogicalWarmest2Ch.PerformLayout();
            this.tlpLogicalCoolest2Ch.ResumeLayout(false);
            this.tlpLogicalCoolest2Ch.PerformLayout();
            this.tlpCh1PowerOnLevel2Ch.ResumeLayout(false);
            this.tlpCh1PowerOnLevel2Ch.PerformLayout();
            this.tlpCh2PowerOnLevel2Ch.ResumeLayout(false);
            this.tlpCh2PowerOnLevel2Ch.PerformLayout();
            this.tlpPowerOnCt2Ch.ResumeLayout(false);
            this.tlpPowerOnCt2Ch.PerformLayout();
            this.tlpCh1SignalLostSet2Ch.ResumeLayout(false);
            this.tlpCh1SignalLostSet2Ch.PerformLayout();
            this.tlpCh2SignalLostSet2Ch.ResumeLayout(false);
            this.tlpCh2SignalLostSet2Ch.PerformLayout();
        }
    }
}
