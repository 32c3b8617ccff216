/*
 * Runs bulk RDM actions over a list of device UIDs, and fills the settings panels from the
 * selected DmxRdmDeviceParameter held in the dmxRdmDeviceParameter field. Each public bulk method
 * turns DimmingFastSend off, turns each UID string into a fresh DmxRdmDeviceParameter through
 * StrToUid, and calls dmxRdmProtocolImplement for it. It then gathers the results into one text
 * and turns DimmingFastSend back on at the end. ClickUpdatePanelContent sets up the tab pages and
 * puts a cached or new parameter object into that field; its return code tells the caller whether
 * the device still has to be read. The private Update methods copy the field into the 2-channel,
 * triple and 4-channel-simple controls, while PushCvOutputSet moves control values into the field
 * and queues the write.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SmartKeyTool.ProtocolHandle;
using SmartKeyTool.Help;
using System.Drawing;

namespace SmartKeyTool
{
    public partial class DmxDevicePanel : DeviceInfoPanelControl
    {
        /// <summary>
        /// Builds one 8-byte failure configuration from the 2-channel panel and sends that same
        /// buffer to every UID in ListDevice, together with the curve choices of the two curve
        /// combo boxes. The parameter holds UID strings and hides the ListDevice field of parameter
        /// objects. ChannelNum and CurveDescriptionArray are copied from dmxRdmDeviceParameter, so
        /// the shown device must already be loaded. If any text fails to convert, an exception is
        /// thrown before any device is written.
        /// </summary>
        public void SaveParaOfAllDevice(List<string> ListDevice)
        {
            dmxRdmProtocolImplement.DimmingFastSend = false; //写入参数时，关闭渐变
            //全局故障模式设置
            byte[] FailCfg = new byte[8];
            //FailCfg[0]: 0-hold, 1-enable ordinary light enable
            //FailCfg[1]: 0-hold, 1-enable ordinary light enable
            //FailCfg[2]: Ch1 Light value
            //FailCfg[3]: Ch2 Light value
            //FailCfg[4]: General light delay time high
            //FailCfg[5]: General light delay time low
            //FailCfg[6]: CCT high
            //FailCfg[7]: CCT low

            if (cbCh1SignalLostSet2Ch.Text.ToLower() == "hold")
            {
                // "hold" is compared in lower case, so "Hold" and "HOLD" also select byte 0 = 0.
                FailCfg[0] = 0x00;
            }
            else
            {
                FailCfg[0] = 0x01;
                FailCfg[2] = (byte)dmxRdmDeviceParameter.PercentToLevel(0, Convert.ToDouble(cbCh1SignalLostSet2Ch.Text));
            }
            if (cbCh2SignalLostSet2Ch.Text.ToLower() == "hold")
            {
                FailCfg[1] = 0x00;
            }
            else
            {
                FailCfg[1] = 0x01;
                if (cbCh2SignalLostSet2Ch.Text == "")
                {
                    // An empty Ch2 box is written back as "0.0", so the user sees the value that
                    // is sent.
                    cbCh2SignalLostSet2Ch.Text = "0.0";
                }
                FailCfg[3] = (byte)dmxRdmDeviceParameter.PercentToLevel(1, Convert.ToDouble(cbCh2SignalLostSet2Ch.Text));
            }
            
            // Convert.ToUInt16 throws on empty text or on values outside 0 to 65535. The value is
            // split big-endian: 300 = 0x012C gives FailCfg[4] = 0x01 and FailCfg[5] = 0x2C.
            UInt16 TimeDelay = Convert.ToUInt16(tbDelayTime2Ch.Text);
            FailCfg[4] = (byte)(TimeDelay >> 8);
            FailCfg[5] = (byte)(TimeDelay);
            //Hold per spec
            if (cbSignalLostCt2Ch.Text.ToLower() == "hold")
            {
                // This CCT branch runs after the Ch2 branch and also writes FailCfg[1], so the CCT
                // combo box decides the final value of byte 1. UpdateFailureLevel2Ch reads
                // Action[1] back for both the CCT and the Ch2 box.
                FailCfg[1] = 0;
                FailCfg[6] = 25;
                FailCfg[7] = 100;
            }
            else
            {
                FailCfg[1] = 1;
                // Used when the CCT box is empty: 6500 = 0x1964 is sent as FailCfg[6] = 0x19 and
                // FailCfg[7] = 0x64.
                UInt16 cct = 6500; 
                if (cbSignalLostCt2Ch.Text != "")
                {
                    cct = Convert.ToUInt16(cbSignalLostCt2Ch.Text);
                }
                FailCfg[6] = (byte)(cct >> 8);
                FailCfg[7] = (byte)(cct);
            }
            
            //逐个写入
            string ErrStr = "";
            foreach (string DeviceUid in ListDevice)
            {
                // Each device gets a new parameter object built only from its UID; nothing read
                // earlier for that device is reused.
                byte[] UidBuf = StrToUid(DeviceUid);

                var ddp = new DmxRdmDeviceParameter(UidBuf);

                ddp.SystemFailureLevelSetting = new SystemFailureLevel();
                ddp.ChannelNum = dmxRdmDeviceParameter.ChannelNum;
                // SetData decodes the shared FailCfg buffer using the channel count of the shown
                // device, not one read from this device.
                ddp.SystemFailureLevelSetting.SetData(FailCfg, dmxRdmDeviceParameter.ChannelNum);

                ddp.CurveDescriptionArray = dmxRdmDeviceParameter.CurveDescriptionArray;
                // CurrentCurve needs two slots because both curve combo boxes are written into it.
                if (ddp.CurrentCurve == null)
                {
                    ddp.CurrentCurve = new int[2];
                }
                // Turns the combo box position into the device's curve value; the reverse step is
                // GetCurrentCurveIndex in UpdateCurveContent.
                ddp.CurrentCurve[0] = ddp.GetCurrentCurveFromIndex(cbCh1Curve2Ch.SelectedIndex);
                ddp.CurrentCurve[1] = ddp.GetCurrentCurveFromIndex(cbCh2Curve2Ch.SelectedIndex);


                // Only this write's result decides success. A failed UID is added to ErrStr,
                // giving "Error: A, B" for two failures, and the loop carries on with the next
                // device.
                bool ret = dmxRdmProtocolImplement.WriteSystemFailureLevel(ddp, 10);
                if (!ret)
                {
                    if (ErrStr == "")
                    {
                        ErrStr = "Error: " + DeviceUid;
                    }
                    else
                    {
                        ErrStr = ErrStr + ", " + DeviceUid;
                    }
                }
                // The curve write runs for every device, even one whose failure-level write just
                // failed.
                dmxRdmProtocolImplement.WriteChannelCurve(ddp);
            }

            // An empty ErrStr means no failure-level write failed; an empty device list therefore
            // also ends in "Write Ok!".
            if (ErrStr != "")
            {
                ErrStr = ErrStr + " Set Failed!";
            }
            else
            {
                ErrStr = "Write Ok!";
            }

            // Show() does not block, so DimmingFastSend is turned back on while the message is
            // still open; 2 is passed as given.
            var delayCloseMessageBox = new DelayCloseMessageBox(ErrStr, 2);
            delayCloseMessageBox.Show();
            dmxRdmProtocolImplement.DimmingFastSend = true;
        }


        /// <summary>
        /// Reads diagnostic counters, failure levels, factory version and test data from every UID
        /// in ListDevice, and collects one text line per device. The results go into a throw-away
        /// parameter object per UID and are only shown, not cached in the ListDevice field.
        /// </summary>
        public void ReadAllDeviceParameter(List<string> ListDevice)
        {
            dmxRdmProtocolImplement.DimmingFastSend = false; //读取参数时，关闭渐变

            string str = "";
            bool TestSupportFlag = false;
            //逐个读取
            foreach (string DeviceUid in ListDevice)
            {
                byte[] UidBuf = StrToUid(DeviceUid);

                var ddp = new DmxRdmDeviceParameter(UidBuf);

                // The diagnose result alone decides whether the device's line shows counters or
                // "No data(Not support)". The three reads after it run in both cases.
                byte[] tmp = dmxRdmProtocolImplement.ReadDiagnoseData(ddp); //读取诊断信息
                dmxRdmProtocolImplement.ReadSystemFailureLevel(ddp);        //读取系统故障参数
                dmxRdmProtocolImplement.ReadFactoryVersion(ddp);
                // Overwritten for each device, so it always refers to the device in the current
                // loop pass.
                TestSupportFlag = dmxRdmProtocolImplement.ReadMainTestData(ddp); //读取测试数据区数据
                if (tmp != null)
                {
                    str = str + DeviceUid + "   Start Counter: " + ddp.StartCounter.ToString() + ", Use Flash Counter: " + ddp.UseFlashCounter.ToString()
                           + ", WDT Reset Counter: " + ddp.WdtResetCounter.ToString() + ", Eeprom Error Counter: " + ddp.EepromReadErrorCounter.ToString()
                           + ", Temperature Max: " + ddp.TemperatureMax.ToString() + ", Light On Time: " + ddp.LightOnTime.ToString();
                    if (TestSupportFlag == true) //支持测试数据字段读取
                    {
                        // Bytes 6 and 7 are printed as the first pair and the bytes from index 8
                        // onward follow, so MainTestData must hold at least 8 bytes when the read
                        // reports support. For example, 10 bytes print as "TestData: 6 7, 8 9" in
                        // hex.
                        str = str + ", TestData: " + ddp.MainTestData[6].ToString("X2") + " " + ddp.MainTestData[7].ToString("X2");
                        int count = ddp.MainTestData.Length;
                        str += ",";
                        for (int i = 8; i < count; i++)
                        {
                            str = str + " " + ddp.MainTestData[i].ToString("X2");
                        }
                    }
                    else
                    {
                        str += ", TestData: No Data";
                    }
                    str = str + ", Factory Version: " + ddp.FactoryVersion;

                    str += "\r\n";
                }
                else
                {
                    str = str + DeviceUid + ":  No data(Not support)";
                    str += "\r\n";
                }
            }
            // Every UID adds a line, so str is empty only when the list is empty; then no dialog
            // opens.
            if (str != "")
            {
                var formInfoRead = new FormInfoRead();
                formInfoRead.SetDataStr(str);
                // ShowDialog blocks, so DimmingFastSend is turned back on only after the user
                // closes the dialog.
                formInfoRead.ShowDialog();
            }
            dmxRdmProtocolImplement.DimmingFastSend = true; //读完参数后，打开渐变
        }

        /// <summary>
        /// Clears the diagnostic counters on every UID in ListDevice and reports failed UIDs in one
        /// message built the same way as in SaveParaOfAllDevice.
        /// </summary>
        public void ResetAllDeviceDiagnoseData(List<string> ListDevice)
        {
            dmxRdmProtocolImplement.DimmingFastSend = false; //写入参数时，关闭渐变
            string str = "";
            //逐个清除ReadDiagnoseData
            foreach (string DeviceUid in ListDevice)
            {
                byte[] UidBuf = StrToUid(DeviceUid);

                var ddp = new DmxRdmDeviceParameter(UidBuf);

                // A false result adds the UID to the error text; the loop still goes on to the
                // other devices.
                bool ret = dmxRdmProtocolImplement.ResetDiagnoseData(ddp, 10);
                if (!ret)
                {
                    if (str == "")
                    {
                        str = "Error: " + DeviceUid;
                    }
                    else
                    {
                        str = str + ", " + DeviceUid;
                    }
                }
            }

            if (str != "")
            {
                str = str + " Set Failed!";
            }
            else
            {
                str = "Write Ok!";
            }

            var delayCloseMessageBox = new DelayCloseMessageBox(str, 2);
            delayCloseMessageBox.Show();

            dmxRdmProtocolImplement.DimmingFastSend = true; //写入参数完成后，打开渐变
        }

        /// <summary>
        /// Rebuilds the fade-time combo box from the device's description strings. It returns false
        /// and leaves the box unchanged when there are none.
        /// </summary>
        private bool UpdateFadeTimeContent2Ch()
        {
            if (dmxRdmDeviceParameter.DmxFadeTimeDesc != null)
            {
                cbFadeTime2Ch.Items.Clear();
                foreach (string str in dmxRdmDeviceParameter.DmxFadeTimeDesc)
                {
                    cbFadeTime2Ch.Items.Add(str);
                }
                // DmxFadeTime is used as a list index and is applied only within 0 to Count-1.
                // Otherwise the old selection is gone with the cleared items and nothing is
                // selected.
                if (dmxRdmDeviceParameter.DmxFadeTime < cbFadeTime2Ch.Items.Count && cbFadeTime2Ch.Items.Count > 0 && dmxRdmDeviceParameter.DmxFadeTime >= 0)
                {
                    cbFadeTime2Ch.SelectedIndex = dmxRdmDeviceParameter.DmxFadeTime;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Maps AuxEnable to the combo box: Disable goes to index 0, Enable to 1, and any other
        /// value except UnSupport to -1, which clears the selection.
        /// </summary>
        private bool UpdateAuxEnableContent()
        {
            // UnSupport leaves the combo box as it was and reports false.
            if (dmxRdmDeviceParameter.AuxEnable == AuxOutputType.UnSupport) return false;
            if (dmxRdmDeviceParameter.AuxEnable == AuxOutputType.Disable)
            {
                cbAuxEnable2Ch.SelectedIndex = 0;
            }
            else if (dmxRdmDeviceParameter.AuxEnable == AuxOutputType.Enable)
            {
                cbAuxEnable2Ch.SelectedIndex = 1;
            }
            else
            {
                cbAuxEnable2Ch.SelectedIndex = -1;
            }
            return true;
        }

        /// <summary>
        /// Shows the four CCT limits as plain integers; returns false without touching the boxes
        /// when CCTAttr is null.
        /// </summary>
        private bool UpdateCctContent2Ch()
        {
            if (dmxRdmDeviceParameter.CCTAttr != null)
            {
                tbPhysicalWarm2Ch.Text = dmxRdmDeviceParameter.CCTAttr.PhysicalWarmest.ToString();
                tbPhysicalCool2Ch.Text = dmxRdmDeviceParameter.CCTAttr.PhysicalCoolest.ToString();
                tbLogicalWarm2Ch.Text = dmxRdmDeviceParameter.CCTAttr.LogicWarmest.ToString();
                tbLogicalCool2Ch.Text = dmxRdmDeviceParameter.CCTAttr.LogicCoolest.ToString();
                return true;
            }
            return false;
        }
        /// <summary>
        /// Fills the curve combo boxes from the device's curve list. UpdatePersonality decides
        /// whether the item lists are rebuilt, and the selection is always set from CurrentCurve.
        /// ListCurveComboBox and CurrentCurve must have at least CurCount entries.
        /// </summary>
        private bool UpdateCurveContent(bool UpdatePersonality)
        {
            int i = 0;
            int CurCount = 1; //物理通道数
            if (dmxRdmDeviceParameter.CurveDescriptionArray != null)
            {
                // Only when parameter 0xE053 is in the supported list does each channel get its
                // own box; otherwise only the first box is filled.
                if (dmxRdmDeviceParameter.ManufactureSupportParameter.Contains((UInt16)0xE053))
                {
                    CurCount = dmxRdmDeviceParameter.ChannelNum;
                }

                if (UpdatePersonality)
                {
                    for (i = 0; i < CurCount; i++)
                    {
                        ComboBox Tmp = ListCurveComboBox[i] as ComboBox;
                        Tmp.Items.Clear();
                    }
                    //load all of the dimming_curve from device.
                    foreach (CurveDescription kmcl in dmxRdmDeviceParameter.CurveDescriptionArray)
                    {
                        for (i = 0; i < CurCount; i++)
                        {
                            ComboBox Tmp = ListCurveComboBox[i] as ComboBox;
                            Tmp.Items.Add(kmcl.Description);
                        }
                    }
                }
                for (i = 0; i < CurCount; i++)
                {
                    ComboBox Tmp = ListCurveComboBox[i] as ComboBox;
                    // GetCurrentCurveIndex turns the stored curve value into a list position. It
                    // relies on the items matching CurveDescriptionArray, so a call without
                    // rebuilding assumes the lists are still current.
                    Tmp.SelectedIndex = dmxRdmDeviceParameter.GetCurrentCurveIndex(dmxRdmDeviceParameter.CurrentCurve[i]);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Shows each channel's minimum level as a percent with one decimal place. The text turns
        /// red when the value lies outside the percent range the current curve gives for level 1 to
        /// LEVEL_MAX.
        /// </summary>
        private bool UpdateMinLevelContent(DmxRdmDeviceParameter drdp)
        {
            // Takes the smaller of MinLevel.Count() and ChannelNum, or 0 when MinLevel is null.
            // For example, 4 stored levels with 2 channels fill 2 boxes, and 1 level with 2
            // channels fills 1.
            int ChCount = (drdp.MinLevel == null) ? 0 : (drdp.MinLevel.Count() >= drdp.ChannelNum) ? drdp.ChannelNum : drdp.MinLevel.Count();
            if (drdp.MinLevel != null)
            {
                for (int i = 0; i < ChCount; i++)
                {
                    // The count comes from drdp, but percentages and curves are read from the
                    // dmxRdmDeviceParameter field.
                    double percentL = dmxRdmDeviceParameter.GetMinLevelPercent(i);

                    double percentCurveMin = dmxRdmDeviceParameter.LevelToPercent(1, dmxRdmDeviceParameter.CurrentCurve[i]);
                    double percentCurveMax = dmxRdmDeviceParameter.LevelToPercent(LEVEL_MAX, dmxRdmDeviceParameter.CurrentCurve[i]);
                    DomainUpDown Tmp = ListMinLevelUpDown[i] as DomainUpDown;
                    if (percentL >= percentCurveMin && percentL <= percentCurveMax)
                    {
                        Tmp.ForeColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        Tmp.ForeColor = System.Drawing.Color.Red;
                    }
                    string StrPercentL = percentL.ToString("0.0");
                    Tmp.Text = StrPercentL;
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Same as UpdateMinLevelContent, but a percent below drdp.MinMinLevelPercent is raised to
        /// it before the range check and display. The box then shows the raised value, not the
        /// stored one.
        /// </summary>
        private bool UpdateTripleMinLevelContent(DmxRdmDeviceParameter drdp)
        {
            int ChCount = (drdp.MinLevel == null) ? 0 : (drdp.MinLevel.Count() >= drdp.ChannelNum) ? drdp.ChannelNum : drdp.MinLevel.Count();
            if (drdp.MinLevel != null)
            {
                for (int i = 0; i < ChCount; i++)
                {
                    double percentL = dmxRdmDeviceParameter.GetMinLevelPercent(i);
                    if (percentL < drdp.MinMinLevelPercent)
                    {
                        percentL = drdp.MinMinLevelPercent;
                    }

                    double percentCurveMin = dmxRdmDeviceParameter.LevelToPercent(1, dmxRdmDeviceParameter.CurrentCurve[i]);
                    double percentCurveMax = dmxRdmDeviceParameter.LevelToPercent(LEVEL_MAX, dmxRdmDeviceParameter.CurrentCurve[i]);
                    DomainUpDown Tmp = ListMinLevelUpDown[i] as DomainUpDown;
                    if (percentL >= percentCurveMin && percentL <= percentCurveMax)
                    {
                        Tmp.ForeColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        Tmp.ForeColor = System.Drawing.Color.Red;
                    }
                    string StrPercentL = percentL.ToString("0.0");
                    Tmp.Text = StrPercentL;
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Shows the power-on level of each physical channel as a percent through its current
        /// curve, then the power-on CCT. It returns false and changes nothing when PowerOnLevel has
        /// fewer than ChCount entries.
        /// </summary>
        private bool UpdatePowerOnContent2Ch()
        {
            int i = 1;
            int ChCount = 1; //物理通道数
            if (dmxRdmDeviceParameter.ManufactureSupportParameter.Contains((UInt16)0xE053))
            {
                ChCount = dmxRdmDeviceParameter.ChannelNum;
            }

            if (dmxRdmDeviceParameter.PowerOnLevel != null && dmxRdmDeviceParameter.PowerOnLevel.Count() >= ChCount)
            {
                for (i = 0; i < ChCount; i++)
                {
                    string StrPercent = dmxRdmDeviceParameter.LevelToPercent(dmxRdmDeviceParameter.PowerOnLevel[i], dmxRdmDeviceParameter.CurrentCurve[i]).ToString("0.0");
                    TextBox Tmp = ListPowerOnSetControl[i] as TextBox;
                    Tmp.Text = StrPercent;
                }
            }
            else
            {
                return false;
            }
            // The CCT box is only updated when PowerOnCt has a value; only its first entry is
            // shown.
            if (dmxRdmDeviceParameter.PowerOnCt != null && dmxRdmDeviceParameter.PowerOnCt.Count() >= 1)
            {
                tbPowerOnCt2Ch.Text = dmxRdmDeviceParameter.PowerOnCt[0].ToString();
            }
            return true;
        }

        /// <summary>
        /// Like UpdatePowerOnContent2Ch but with no CCT box. Any percent above 0 and below 5 is
        /// shown as 5.0: 3.2 is shown as "5.0", while 0 stays "0.0".
        /// </summary>
        private bool UpdatePowerOnContentTriple()
        {
            int i = 1;
            int ChCount = 1; //物理通道数
            if (dmxRdmDeviceParameter.ManufactureSupportParameter.Contains((UInt16)0xE053))
            {
                ChCount = dmxRdmDeviceParameter.ChannelNum;
            }

            if (dmxRdmDeviceParameter.PowerOnLevel != null && dmxRdmDeviceParameter.PowerOnLevel.Count() >= ChCount)
            {
                for (i = 0; i < ChCount; i++)
                {
                    double StrPercentL = dmxRdmDeviceParameter.LevelToPercent(dmxRdmDeviceParameter.PowerOnLevel[i], dmxRdmDeviceParameter.CurrentCurve[i]);
                    if (StrPercentL < 5 && StrPercentL != 0)
                    {
                        StrPercentL = 5.0D;
                    }
                    TextBox Tmp = ListPowerOnSetControl[i] as TextBox;
                    Tmp.Text = StrPercentL.ToString("F1");
                }
            }
            else
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Shows the signal-lost settings. Action[i] == 0 shows HOLD, and any other value shows
        /// Level[i] as a percent through channel i's curve. The delay box gets WaitTime.
        /// </summary>
        private void UpdateFailureLevel2Ch(AddressType at)
        {
            int i = 0;
            int ChCount = 1; //物理通道数
            if (dmxRdmDeviceParameter.ManufactureSupportParameter.Contains((UInt16)0xE053))
            {
                ChCount = dmxRdmDeviceParameter.ChannelNum;
            }
            if (dmxRdmDeviceParameter.SystemFailureLevelSetting != null)
            {
                // The CCT box is filled only with more than one physical channel and a Cct array.
                // It uses Action[1], the same flag that the loop below reads for Ch2.
                if (ChCount != 1 && dmxRdmDeviceParameter.SystemFailureLevelSetting.Cct != null)
                {
                    if (dmxRdmDeviceParameter.SystemFailureLevelSetting.Action[1] == 0) //Hold enable
                    {
                        cbSignalLostCt2Ch.Text = HOLD;
                        // Black is set only on the HOLD path; a numeric value keeps whatever color
                        // the box already has.
                        cbSignalLostCt2Ch.ForeColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        cbSignalLostCt2Ch.Text = dmxRdmDeviceParameter.SystemFailureLevelSetting.Cct[0].ToString();
                    }
                }

                for (i = 0; i < ChCount; i++)
                {
                    ComboBox Tmp = ListSignalLostSetControl[i] as ComboBox;
                    if (dmxRdmDeviceParameter.SystemFailureLevelSetting.Action[i] == 0) //Hold enable
                    {
                        Tmp.Text = HOLD;
                        Tmp.ForeColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        Tmp.Text = dmxRdmDeviceParameter.LevelToPercent(dmxRdmDeviceParameter.SystemFailureLevelSetting.Level[i], dmxRdmDeviceParameter.CurrentCurve[i]).ToString("0.0");
                    }
                }

                tbDelayTime2Ch.Text = dmxRdmDeviceParameter.SystemFailureLevelSetting.WaitTime.ToString();
            }
        }
        /// <summary>
        /// Triple-panel variant with no CCT box. A percent above 0 and below 5 is shown as 5.0, as
        /// in UpdatePowerOnContentTriple, and the delay goes into the 2-channel delay box.
        /// </summary>
        private void UpdateFailureLevelTriple(AddressType at)
        {
            int i = 0;
            int ChCount = 1; //物理通道数
            if (dmxRdmDeviceParameter.ManufactureSupportParameter.Contains((UInt16)0xE053))
            {
                ChCount = dmxRdmDeviceParameter.ChannelNum;
            }

            if (dmxRdmDeviceParameter.SystemFailureLevelSetting != null)
            {
                for (i = 0; i < ChCount; i++)
                {
                    ComboBox Tmp = ListSignalLostSetControl[i] as ComboBox;
                    if (dmxRdmDeviceParameter.SystemFailureLevelSetting.Action[i] == 0) //Hold enable
                    {
                        Tmp.Text = HOLD;
                        Tmp.ForeColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        double StrPercentL = dmxRdmDeviceParameter.LevelToPercent(dmxRdmDeviceParameter.SystemFailureLevelSetting.Level[i], dmxRdmDeviceParameter.CurrentCurve[i]);
                        if (StrPercentL < 5 && StrPercentL != 0)
                        {
                            StrPercentL = 5.0D;
                        }
                        Tmp.Text = StrPercentL.ToString("F1");
                    }
                }
                tbDelayTime2Ch.Text = dmxRdmDeviceParameter.SystemFailureLevelSetting.WaitTime.ToString();
            }
        }

        /// <summary>
        /// Clears dmxRdmDeviceParameter and returns 0 for any name containing "broadcast", after
        /// showing only the dimming tab. Otherwise it shows the RDM info tab and searches
        /// ListDevice for an entry whose UID text appears in name. It returns 1 with the field set
        /// when that entry's data has been read. It returns 2 when a read is still needed: for an
        /// unknown UID a new object is made and put in the field, while for a known but unread
        /// entry only drdpo is set and the field stays null.
        /// </summary>
        public int ClickUpdatePanelContent(string name, out DmxRdmDeviceParameter drdpo)
        {
            drdpo = null;
            dmxRdmDeviceParameter = null;
            // The broadcast check ignores case, so "Broadcast" also matches.
            if (name.ToLower().Contains("broadcast"))
            {
                if (!dmxTabControl.Contains(this.tpDimming))
                {
                    dmxTabControl.TabPages.Insert(0, this.tpDimming);
                }
                else
                {
                    dmxTabControl.SelectedTab = this.tpDimming;
                }

                if (dmxTabControl.Contains(tpRdmInfo))
                {
                    dmxTabControl.TabPages.Remove(tpRdmInfo);
                }
                if (dmxTabControl.Contains(this.tpSensor))
                {
                    dmxTabControl.TabPages.Remove(tpSensor);
                }
                if (dmxTabControl.Contains(this.tpScene))
                {
                    dmxTabControl.TabPages.Remove(tpScene);
                }
                return 0;
            }
            if (!dmxTabControl.TabPages.Contains(tpRdmInfo))
            {
                // pan2Channel is added only to an empty page, so it is never added a second time.
                if (tpRdmInfo.Controls.Count == 0)
                {
                    tpRdmInfo.Controls.Add(pan2Channel);
                }
                dmxTabControl.TabPages.Add(tpRdmInfo);
            }

            dmxTabControl.SelectedTab = tpRdmInfo;

            //未读取过，联网获取，否则从缓存里获取
            bool foundit = false;
            DmxRdmDeviceParameter tmpDd = null;
            if (ListDevice == null)
            {
                ListDevice = new List<DmxRdmDeviceParameter>();
            }
            if (ListDevice.Count > 0)
            {

                foreach (DmxRdmDeviceParameter dd in ListDevice)
                {
                    string devUidStr = UidToStr(dd.RdmUid);
                    // Matching uses Contains on name, so name may carry extra text around the UID
                    // string.
                    if (name.Contains(devUidStr))
                    {
                        tmpDd = dd;
                        drdpo = dd;
                        foundit = true;
                        break;
                    }
                }
            }
            if (foundit == false)
            {
                // The new object is returned to the caller but is not added to ListDevice here.
                tmpDd = new DmxRdmDeviceParameter(StrToUid(name));
                drdpo = tmpDd;
                dmxRdmDeviceParameter = tmpDd;
                return 2;
            }
            else
            {
                if (true == tmpDd.DataHasRead)
                {
                    dmxRdmDeviceParameter = tmpDd;
                    return 1;
                }
                else
                {
                    return 2;
                }
            }
        }

        /// <summary>
        /// Copies the CV output controls into dmxRdmDeviceParameter and enqueues WriteCvOutputSet,
        /// which then runs on that object. It does nothing when CV output is not supported. Invalid
        /// input throws ArgumentException before anything is queued, but fields already set stay
        /// changed.
        /// </summary>
        private void PushCvOutputSet(Queue<Action<DmxRdmDeviceParameter>> PushQueue)
        {
            if (dmxRdmDeviceParameter.CvOutputSupported)
            {
                // Only index 0 or 1 is accepted; -1 (nothing selected) is rejected.
                if (cbCvOutputSet2Ch.SelectedIndex < 0 || cbCvOutputSet2Ch.SelectedIndex > 1)
                {
                    throw new ArgumentException("Please Select Output Type");
                }

                dmxRdmDeviceParameter.CvOutputSet = (byte)cbCvOutputSet2Ch.SelectedIndex;

                double Value;
                if (!InputValueValidCheck.CheckTextBoxValueValid(tbCvOutputVoltage2Ch, dmxRdmDeviceParameter.CvOutputVoltageMax, dmxRdmDeviceParameter.CvOutputVoltageMin, out Value))
                {
                    throw new ArgumentException("Constant Output Voltage Value Wrong");
                }

                // The checked voltage is scaled by DIM_LEVEL_MAX and cut off to a UInt16 for the
                // device.
                dmxRdmDeviceParameter.CvOutputVoltage = (UInt16)(Value * DIM_LEVEL_MAX);
                dmxRdmDeviceParameter.CvOutputChangeLight = cbCvOutputLightChanged2Ch.Checked;
                PushQueue.Enqueue(dmxRdmProtocolImplement.WriteCvOutputSet);
            }
        }

        /// <summary>
        /// Keeps the model in step with the checkbox as soon as it changes, not only when
        /// PushCvOutputSet runs.
        /// </summary>
        private void cbCvOutputLightChanged_CheckedChanged(object sender, EventArgs e)
        {
            dmxRdmDeviceParameter.CvOutputChangeLight = cbCvOutputLightChanged2Ch.Checked;
        }

        /// <summary>
        /// Sets up the tabs the same way as the broadcast branch of ClickUpdatePanelContent: the
        /// dimming tab comes first, and the RDM info, sensor and scene tabs are removed.
        /// </summary>
        public void DmxPannelHidePara()
        {
            if (!dmxTabControl.Contains(this.tpDimming))
            {
                dmxTabControl.TabPages.Insert(0, this.tpDimming);
            }
            else
            {
                dmxTabControl.SelectedTab = this.tpDimming;
            }

            if (dmxTabControl.Contains(tpRdmInfo))
            {
                dmxTabControl.TabPages.Remove(tpRdmInfo);
            }
            if (dmxTabControl.Contains(this.tpSensor))
            {
                dmxTabControl.TabPages.Remove(tpSensor);
            }
            if (dmxTabControl.Contains(this.tpScene))
            {
                dmxTabControl.TabPages.Remove(tpScene);
            }
        }

        /// <summary>
        /// Shows the device identity in the 4-channel-simple panel: the model id as four hex digits
        /// and the UID as six space-separated hex bytes. RdmUid needs at least 6 bytes.
        /// </summary>
        private void UpdateLeftUpd4ChSimple()
        {
            tbFirmwareVersion4ChSimple.Text = dmxRdmDeviceParameter.Version;
            tbManufacture4ChSimple.Text = dmxRdmDeviceParameter.ManufacturerLabel;
            tbDeviceDescription4ChSimple.Text = dmxRdmDeviceParameter.DeviceModelDescription;
            tbDeviceModelId4ChSimple.Text = string.Format("{0:X4}", dmxRdmDeviceParameter.DeviceModelId);
            tbFootPrint4ChSimple.Text = string.Format("{0:d}", dmxRdmDeviceParameter.FootPrint);
            tbUid4ChSimple.Text = string.Format("{0:X2} {1:X2} {2:X2} {3:X2} {4:X2} {5:X2}", dmxRdmDeviceParameter.RdmUid[0], dmxRdmDeviceParameter.RdmUid[1], dmxRdmDeviceParameter.RdmUid[2], dmxRdmDeviceParameter.RdmUid[3], dmxRdmDeviceParameter.RdmUid[4], dmxRdmDeviceParameter.RdmUid[5]);
        }

        private void UpdateOutputPowerLimitContent4ChSimple()
        {
            int cmpflag = 0;
            tbOutputPowerLimit4ChSimple.Text = string.Format("{0:d}", dmxRdmDeviceParameter.OutputPowerLimit);
            // Checks the shown limit against OutputPowerLimitMin and OutputPowerLimitMax through
            // InputValueValidCheck.
            InputValueValidCheck.CheckTextBoxValueValid(tbOutputPowerLimit4ChSimple, dmxRdmDeviceParameter.OutputPowerLimitMax, dmxRdmDeviceParameter.OutputPowerLimitMin, out cmpflag);
        }
        /// <summary>
        /// Refreshes the 4-channel-simple panel with its layout suspended and hidden. The detail
        /// updates run in order only when UpdateRightUpPanelContent4ChSimple returns true. The
        /// panel is shown again and passed to SetRdmInfoPannel in either case.
        /// </summary>
        private void UpdateContent4ChSimple(bool UpdateAddressCount)
        {
            flpRightUp4ChSimple.Visible = false;
            flpRightUp4ChSimple.SuspendLayout();
            AddressType at = AddressType.unknown;
            if (UpdateRightUpPanelContent4ChSimple(UpdateAddressCount))
            {
                UpdateMaxCurrentContent4ChSimple();
                UpdateOutputSetContent4ChSimple(UpdateAddressCount);
                UpdateCurveContent4ChSimple();
                UpdateMinLevelContent4ChSimple();
                UpdatePowerOnSetContent4ChSimple(UpdateAddressCount);
                UpdateSignalLost4ChSimple(UpdateAddressCount);
                UpdateOutputPowerLimitContent4ChSimple();
            }
            flpRightUp4ChSimple.Visible = true;
            flpRightUp4ChSimple.ResumeLayout();
            flpRightUp4ChSimple.Visible = true;
            gbRightUp4ChSimple.Visible = true;
            SetRdmInfoPannel(pan4ChannelSimple);

        }

        /// <summary>
        /// Uses only MinLevel[0] and writes it back into the model, raising 0 to 1 and lowering
        /// values above LEVEL_MAX to LEVEL_MAX. Level L then selects item L-1: a stored 0 becomes 1
        /// and selects index 0. Both branches do the same, so any non-empty MinLevel is handled.
        /// </summary>
        private void UpdateMinLevelContent4ChSimple()
        {
            DmxRdmDeviceParameter drdp = dmxRdmDeviceParameter;
            int m = drdp.ChannelNum;
            int i = 0;
            if (drdp.MinLevel != null)
            {
                if (drdp.MinLevel.Count() >= drdp.ChannelNum)
                {
                    DomainUpDown Tmp = dudMinLevel4ChSimple;
                    UpdateLevel(Tmp, GetStrTableSimple(i), GetValueTableSimple(i), 1);
                    if (dmxRdmDeviceParameter.MinLevel[0] == 0)
                    {
                        dmxRdmDeviceParameter.MinLevel[0] = 1;
                    }
                    if (dmxRdmDeviceParameter.MinLevel[0] > LEVEL_MAX)
                    {   
                        dmxRdmDeviceParameter.MinLevel[0] = (int)LEVEL_MAX;
                    }
                    Tmp.SelectedIndex = dmxRdmDeviceParameter.MinLevel[0] - 1;
                }
                else if (drdp.MinLevel.Count() >= 1)
                {
                    DomainUpDown Tmp = dudMinLevel4ChSimple;
                    UpdateLevel(Tmp, GetStrTableSimple(i), GetValueTableSimple(i), 1);
                    if (dmxRdmDeviceParameter.MinLevel[0] == 0)
                    {
                        dmxRdmDeviceParameter.MinLevel[0] = 1;
                    }
                    if (dmxRdmDeviceParameter.MinLevel[0] > LEVEL_MAX)
                    {
                        dmxRdmDeviceParameter.MinLevel[0] = (int)LEVEL_MAX;
                    }
                    Tmp.SelectedIndex = dmxRdmDeviceParameter.MinLevel[0] - 1;
                }
            }
        }
        /// <summary>
        /// The control list is built on first use. Current and ListCurrentControl4ChSimple must
        /// hold ChannelNum entries each.
        /// </summary>
        private void UpdateMaxCurrentContent4ChSimple()
        {
            if (null == ListCurrentControl4ChSimple)
            {
                SetCurrentControlList4ChSimple();
            }

            TextBox Tmp;
            for (int i = 0; i < dmxRdmDeviceParameter.ChannelNum; i++)
            {
                Tmp = ListCurrentControl4ChSimple[i] as TextBox;
                Tmp.Text = dmxRdmDeviceParameter.Current[i].ToString();
            }
        }

        /// <summary>
        /// Fills the four output combo boxes with "Disable" followed by 1 to AddressCountMax. Each
        /// one selects the value in bits 2 to 7 of its even OutputSet byte.
        /// </summary>
        private void UpdateOutputSetContent4ChSimple(bool UpdateAddressCount)
        {
            int AddressCount = dmxRdmDeviceParameter.AddressCount;

            // With fewer than 8 OutputSet bytes, only the current boxes are enabled and the combo
            // boxes are left unchanged.
            if (dmxRdmDeviceParameter.OutputSet == null || dmxRdmDeviceParameter.OutputSet.Count() < 8)
            {
                tbCh1Current4ChSimple.Enabled = true;
                tbCh2Current4ChSimple.Enabled = true;
                tbCh3Current4ChSimple.Enabled = true;
                tbCh4Current4ChSimple.Enabled = true;
                return;
            }

            tbCh1Current4ChSimple.Enabled = true;
            tbCh2Current4ChSimple.Enabled = true;
            tbCh3Current4ChSimple.Enabled = true;
            tbCh4Current4ChSimple.Enabled = true;

            this.cbCh1OutputSet4ChSimple.Items.Clear();
            this.cbCh3OutputSet4ChSimple.Items.Clear();
            this.cbCh2OutputSet4ChSimple.Items.Clear();
            this.cbCh4OutputSet4ChSimple.Items.Clear();

            int i;
            byte level;
            int AddressCountMax = dmxRdmDeviceParameter.AddressCountMax;

            for (i = 0; i < 4; i++)
            {
                ComboBox Tmp = ListOutputSetControl4ChSimple[i] as ComboBox;
                Tmp.Items.Add("Disable");
                for (int count = 1; count <= AddressCountMax; count++)
                {
                    Tmp.Items.Add(count.ToString());
                }
                // For example, 0x0D >> 2 gives 3, so item "3" is chosen; 0 selects "Disable".
                level = (byte)((dmxRdmDeviceParameter.OutputSet[i * 2] >> 2) & 0x3f);
                if (level < Tmp.Items.Count)
                {
                    Tmp.SelectedIndex = level;
                }
                else
                {
                    // Values past the list end select the last item, AddressCountMax.
                    Tmp.SelectedIndex = Tmp.Items.Count - 1;
                }
                Tmp.Enabled = true;
            }
        }

        /// <summary>
        /// Fills the single curve combo box from CurveDescriptionArray and selects channel 1's
        /// current curve. It returns false and leaves the box unchanged when there are no curves.
        /// </summary>
        private bool UpdateCurveContent4ChSimple()
        {
            try
            {
                int CurrentCurve = 0;
                if (dmxRdmDeviceParameter.CurveDescriptionArray != null && dmxRdmDeviceParameter.CurveDescriptionArray.Count() > 0)
                {
                    ComboBox Tmp = cbDimmingCurve4ChSimple;
                    Tmp.Items.Clear();
                    foreach (CurveDescription kmcl in dmxRdmDeviceParameter.CurveDescriptionArray)
                    {
                        Tmp.Items.Add(kmcl.Description);
                    }
                    CurrentCurve = dmxRdmDeviceParameter.CurrentCurve[0];
                    int CurIndex = dmxRdmDeviceParameter.GetCurrentCurveIndex(CurrentCurve);
                    Tmp.SelectedIndex = CurIndex;
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void UpdateMinLevelCurrentContent4ChSimple(AddressType at)
        {

        }

        /// <summary>
        /// Enables the first four controls of ListControl whatever AddressCount is; the list must
        /// have at least four entries.
        /// </summary>
        private void SetControlEnable4ChSimple(int AddressCount, List<Control> ListControl)
        {
            ListControl[0].Enabled = true;
            ListControl[1].Enabled = true;
            ListControl[2].Enabled = true;
            ListControl[3].Enabled = true;

        }

    }
}
