/*
 * Groups the panel's per-channel setting controls into lists and snaps typed percentage levels to
 * the nearest step of a curve table. ListControlInit fills the lists for each setting kind: one
 * set for the one- and two-channel layout and one set for the four-channel layout. Each list is
 * reused when it already has enough entries and rebuilt otherwise. The update methods read
 * dmxRdmDeviceParameter and the curve combo boxes. They choose a value table and string table by
 * the selected curve name, find the nearest table entry to the typed number, and show it with a
 * number of decimals taken from GetPercentFormat.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace SmartKeyTool
{
    /// <summary>
    /// DMX设备面板。
    /// </summary>
    public partial class DmxDevicePanel : DeviceInfoPanelControl
    {
        /// <summary>
        /// 列表初始化。
        /// </summary>
        private void ListControlInit()
        {
            // In the label and input lists, index k holds the control for channel k+1.
            // Four-channel panel lists hold one panel per channel pair instead. The six setting
            // kinds are set in this order, and each builds its two-channel lists before its
            // four-channel lists.
            SetCurveControlList();//效果曲线列表
            SetMinLevelControlList();//最低设置列表
            SetCurrentControlList();//各通道电流列表
            SetOutputControlList();//输出设置列表
            SetPowerOnSetControlList();//上电设置列表
            SetSignalLostSetControlList();//信号丢失设置列表

            // Runs only after all six groups of control lists have been assigned.
            DmxDevicePannel4ChSimpleInit();         //4通道简版固件相关列表配置
        }

        #region SetControlList

        /// <summary>
        /// 设置某种类型的控件列表。
        /// </summary>
        private void SetCurveControlList2Ch()
        {
            // A missing list, or one with fewer than four entries, is replaced by a new list
            // holding the channel 1 and 2 labels. A list with four or more entries is kept as it
            // is.
            if (ListCurveLabel == null || ListCurveLabel.Count() < 4)
            {
                ListCurveLabel = new List<Label>();
                ListCurveLabel.Add(labCh1CurveCh2);
                ListCurveLabel.Add(labCh2CurveCh2);
                //此处多留两个,用于4、8通道
            }

            if (ListCurveComboBox == null || ListCurveComboBox.Count() < 4)
            {
                ListCurveComboBox = new List<Control>();
                ListCurveComboBox.Add(cbCh1Curve2Ch);
                ListCurveComboBox.Add(cbCh2Curve2Ch);
                //此处多留两个,用于4、8通道
            }

            // Holds the two four-channel pair panels (channels 1–2 and 3–4).
            // SetCurveControlList4Ch places the same panel objects in ListCurveTablePanel4Ch, so
            // both lists point at one set of panels.
            if (ListCurveTablePanel == null || ListCurveTablePanel.Count() < 2)
            {
                ListCurveTablePanel = new List<TableLayoutPanel>();
                ListCurveTablePanel.Add(tlpCh1Ch2Curve4Ch);
                ListCurveTablePanel.Add(tlpCh3Ch4Curve4Ch);
                //此处多留两个,用于8通道
            }
        }

        /// <summary>
        /// 设置四通道效果曲线控件
        /// </summary>
        private void SetCurveControlList4Ch()
        {
            // Each four-channel list is built with exactly the number of entries its count test
            // asks for. Once built, it passes the test and is reused on later calls.
            if (ListCurveLabel4Ch == null || ListCurveLabel4Ch.Count() < 4)
            {
                ListCurveLabel4Ch = new List<Label>();
                ListCurveLabel4Ch.Add(labCh1Curve4Ch);
                ListCurveLabel4Ch.Add(labCh2Curve4Ch);
                ListCurveLabel4Ch.Add(labCh3Curve4Ch);
                ListCurveLabel4Ch.Add(labCh4Curve4Ch);
            }

            if (ListCurveComboBox4Ch == null || ListCurveComboBox4Ch.Count() < 4)
            {
                ListCurveComboBox4Ch = new List<Control>();
                ListCurveComboBox4Ch.Add(cbCh1Curve4Ch);
                ListCurveComboBox4Ch.Add(cbCh2Curve4Ch);
                ListCurveComboBox4Ch.Add(cbCh3Curve4Ch);
                ListCurveComboBox4Ch.Add(cbCh4Curve4Ch);
            }

            if (ListCurveTablePanel4Ch == null || ListCurveTablePanel.Count() < 2)
            {
                ListCurveTablePanel4Ch = new List<TableLayoutPanel>();
                ListCurveTablePanel4Ch.Add(tlpCh1Ch2Curve4Ch);
                ListCurveTablePanel4Ch.Add(tlpCh3Ch4Curve4Ch);
            }
        }

        /// <summary>
        /// 控件集合列表;一路、两路效果曲线控件与四路效果曲线控件重叠使用。
        /// </summary>
        private void SetCurveControlList()
        {
            // The two-channel step must come first, because the rebuild test in
            // SetCurveControlList4Ch reads ListCurveTablePanel whenever ListCurveTablePanel4Ch is
            // already set.
            SetCurveControlList2Ch();   //添加2路效果曲线控件列表
            SetCurveControlList4Ch();   //添加4路效果曲线控件列表
        }

        /// <summary>
        /// 设置两通道最低输出设置控件
        /// </summary>
        private void SetMinLevelControlList2Ch()
        {
            // Each two-channel minimum-level list is rebuilt only when it is null or shorter than
            // two. Unlike the curve lists, the panel list here holds one panel per channel rather
            // than per channel pair.
            if (ListMinLevelLabel == null || ListMinLevelLabel.Count() < 2)
            {
                ListMinLevelLabel = new List<Label>();
                ListMinLevelLabel.Add(labCh1MinLevel2Ch);
                ListMinLevelLabel.Add(labCh2MinLevel2Ch);
            }

            if (ListMinLevelUpDown == null || ListMinLevelUpDown.Count() < 2)
            {
                ListMinLevelUpDown = new List<Control>();
                ListMinLevelUpDown.Add(dudCh1MinLevel2Ch);
                ListMinLevelUpDown.Add(dudCh2MinLevel2Ch);
            }

            if (ListMinLevelTablePanel == null || ListMinLevelTablePanel.Count() < 2)
            {
                ListMinLevelTablePanel = new List<TableLayoutPanel>();
                ListMinLevelTablePanel.Add(tlpCh1MinLevel2Ch);
                ListMinLevelTablePanel.Add(tlpCh2MinLevel2Ch);
            }
        }

        /// <summary>
        /// 设置四通道的最低输出控件列表
        /// </summary>
        private void SetMinLevelControlList4Ch()
        {
            // Labels and inputs hold four entries, one per channel. The panel list holds two
            // entries, one for channels 1–2 and one for channels 3–4.
            if (ListMinLevelLabel4Ch == null || ListMinLevelLabel4Ch.Count() < 4)
            {
                ListMinLevelLabel4Ch = new List<Label>();
                ListMinLevelLabel4Ch.Add(labCh1MinLevel4Ch);
                ListMinLevelLabel4Ch.Add(labCh2MinLevel4Ch);
                ListMinLevelLabel4Ch.Add(labCh3MinLevel4Ch);
                ListMinLevelLabel4Ch.Add(labCh4MinLevel4Ch);
            }

            if (ListMinLevelUpDown4Ch == null || ListMinLevelUpDown4Ch.Count() < 4)
            {
                ListMinLevelUpDown4Ch = new List<Control>();
                ListMinLevelUpDown4Ch.Add(dudCh1MinLevel4Ch);
                ListMinLevelUpDown4Ch.Add(dudCh2MinLevel4Ch);
                ListMinLevelUpDown4Ch.Add(dudCh3MinLevel4Ch);
                ListMinLevelUpDown4Ch.Add(dudCh4MinLevel4Ch);
            }

            if (ListMinLevelTablePanel4Ch == null || ListMinLevelTablePanel4Ch.Count() < 2)
            {
                ListMinLevelTablePanel4Ch = new List<TableLayoutPanel>();
                ListMinLevelTablePanel4Ch.Add(tlpCh1Ch2MinLevel4Ch);
                ListMinLevelTablePanel4Ch.Add(tlpCh3Ch4MinLevel4Ch);
            }
        }

        /// <summary>
        /// 控件集合列表;一路最低输出和多路最低输出设置更新两套不同控件.
        /// </summary>
        private void SetMinLevelControlList()
        {
            SetMinLevelControlList2Ch();  //添加2路最低输出控件列表
            SetMinLevelControlList4Ch();  //添加4路最低输出控件列表
        }

        /// <summary>
        /// 设置两通道的电流列表
        /// </summary>
        private void SetCurrentControlList2Ch()
        {
            // The current lists need three entries: channels 1 and 2 of the two-channel layout,
            // plus the three-channel control as the third item. A list shorter than three is
            // replaced whole.
            if (ListCurrentLabel == null || ListCurrentLabel.Count() < 3)
            {
                ListCurrentLabel = new List<Label>();
                ListCurrentLabel.Add(labCh1Current2Ch);
                ListCurrentLabel.Add(labCh2Current2Ch);
                ListCurrentLabel.Add(labCh3Current3Ch);
                //第三项为3C协议链表保留。
            }

            if (ListCurrentControl == null || ListCurrentControl.Count() < 3)
            {
                ListCurrentControl = new List<Control>();
                ListCurrentControl.Add(tbCh1Current2Ch);
                ListCurrentControl.Add(tbCh2Current2Ch);
                ListCurrentControl.Add(tbCh3Current3Ch);
                //第三项为3C协议链表保留。
            }

            if (ListCurrentTablePanel == null || ListCurrentTablePanel.Count() < 3)
            {
                ListCurrentTablePanel = new List<TableLayoutPanel>();
                ListCurrentTablePanel.Add(tlpCh1Current2Ch);
                ListCurrentTablePanel.Add(tlpCh2Current2Ch);
                ListCurrentTablePanel.Add(tlpCh3Current3Ch);
                //第三项为3C协议链表保留。
            }
        }

        /// <summary>
        /// 设置四通道的电流列表
        /// </summary>
        private void SetCurrentControlList4Ch()
        {
            // Four labels and four inputs, indexed by channel. The two panels each cover a pair of
            // channels.
            if (ListCurrentLabel4Ch == null || ListCurrentLabel4Ch.Count() < 4)
            {
                ListCurrentLabel4Ch = new List<Label>();
                ListCurrentLabel4Ch.Add(labCh1Current4Ch);
                ListCurrentLabel4Ch.Add(labCh2Current4Ch);
                ListCurrentLabel4Ch.Add(labCh3Current4Ch);
                ListCurrentLabel4Ch.Add(labCh4Current4Ch);
            }

            if (ListCurrentControl4Ch == null || ListCurrentControl4Ch.Count() < 4)
            {
                ListCurrentControl4Ch = new List<Control>();
                ListCurrentControl4Ch.Add(tbCh1Current4Ch);
                ListCurrentControl4Ch.Add(tbCh2Current4Ch);
                ListCurrentControl4Ch.Add(tbCh3Current4Ch);
                ListCurrentControl4Ch.Add(tbCh4Current4Ch);
            }

            if (ListCurrentTablePanel4Ch == null || ListCurrentTablePanel4Ch.Count() < 2)
            {
                ListCurrentTablePanel4Ch = new List<TableLayoutPanel>();
                ListCurrentTablePanel4Ch.Add(tlpCh1Ch2Current4Ch);
                ListCurrentTablePanel4Ch.Add(tlpCh3Ch4Current4Ch);
            }
        }

        /// <summary>
        /// 电流控件列表;添加一、二通道电流控件和四通道电流控件。
        /// </summary>
        private void SetCurrentControlList()
        {
            SetCurrentControlList2Ch();     //添加2路当前电流控件
            SetCurrentControlList4Ch();     //添加4路当前电流控件
        }

        /// <summary>
        /// 设置两通道输出选择控件
        /// </summary>
        private void SetOutputControlList2Ch()
        {
            // Same three-entry rule as the current lists: two two-channel controls, with the
            // three-channel control at index 2.
            if (ListOutputSetLabel == null || ListOutputSetLabel.Count() < 3)
            {
                ListOutputSetLabel = new List<Label>();
                ListOutputSetLabel.Add(labCh1OutputSet2Ch);
                ListOutputSetLabel.Add(labCh2OutputSet2Ch);
                ListOutputSetLabel.Add(labCh3OutputSet3Ch);//保留的三通道站位。
            }

            if (ListOutputSetControl == null || ListOutputSetControl.Count() < 3)
            {
                ListOutputSetControl = new List<Control>();
                ListOutputSetControl.Add(cbCh1OutputSet2Ch);
                ListOutputSetControl.Add(cbCh2OutputSet2Ch);
                ListOutputSetControl.Add(cbCh3OutputSet3Ch);//保留的三通道站位。
            }

            if (ListOutputSetTablePanel == null || ListOutputSetTablePanel.Count() < 3)
            {
                ListOutputSetTablePanel = new List<TableLayoutPanel>();
                ListOutputSetTablePanel.Add(tlpCh1OutputSet2Ch);
                ListOutputSetTablePanel.Add(tlpCh2OutputSet2Ch);
                ListOutputSetTablePanel.Add(tlpCh3OutputSet3Ch);     //保留的三通道站位。
            }
        }

        /// <summary>
        /// 设置四通道输出选择控件
        /// </summary>
        private void SetOutputControlList4Ch()
        {
            // Indexes 0 to 3 hold channels 1 to 4. The panel list is tested against two because it
            // holds one panel per channel pair.
            if (ListOutputSetLabel4Ch == null || ListOutputSetLabel4Ch.Count() < 4)
            {
                ListOutputSetLabel4Ch = new List<Label>();
                ListOutputSetLabel4Ch.Add(labCh1OutputSet4Ch);
                ListOutputSetLabel4Ch.Add(labCh2OutputSet4Ch);
                ListOutputSetLabel4Ch.Add(labCh3OutputSet4Ch);
                ListOutputSetLabel4Ch.Add(labCh4OutputSet4Ch);
            }

            if (ListOutputSetControl4Ch == null || ListOutputSetControl4Ch.Count() < 4)
            {
                ListOutputSetControl4Ch = new List<Control>();
                ListOutputSetControl4Ch.Add(cbCh1OutputSet4Ch);
                ListOutputSetControl4Ch.Add(cbCh2OutputSet4Ch);
                ListOutputSetControl4Ch.Add(cbCh3OutputSet4Ch);
                ListOutputSetControl4Ch.Add(cbCh4OutputSet4Ch);
            }

            if (ListOutputSetTablePanel4Ch == null || ListOutputSetTablePanel4Ch.Count() < 2)
            {
                ListOutputSetTablePanel4Ch = new List<TableLayoutPanel>();
                ListOutputSetTablePanel4Ch.Add(tlpCh1Ch2OutputSet4Ch);
                ListOutputSetTablePanel4Ch.Add(tlpCh3Ch4OutputSet4Ch);
            }
        }

        /// <summary>
        /// 输出设置控件列表;多路输出设置和一路设置一组。
        /// </summary>
        private void SetOutputControlList()
        {
            SetOutputControlList2Ch();  //添加2路输出设置控件列表
            SetOutputControlList4Ch();  //添加4路输出设置控件列表
        }

        /// <summary>
        /// 设置两通道上电设置控件
        /// </summary>
        private void SetPowerOnSetControlList2Ch()
        {
            // The power-on lists hold only channels 1 and 2, with one panel per channel, and are
            // rebuilt whenever any of them is shorter than two.
            if (ListPowerOnSetLabel == null || ListPowerOnSetLabel.Count() < 2)
            {
                ListPowerOnSetLabel = new List<Label>();
                ListPowerOnSetLabel.Add(labCh1PowerOnLevel2Ch);
                ListPowerOnSetLabel.Add(labCh2PowerOnLevel2Ch);
            }

            if (ListPowerOnSetControl == null || ListPowerOnSetControl.Count() < 2)
            {
                ListPowerOnSetControl = new List<Control>();
                ListPowerOnSetControl.Add(tbCh1PowerOnSet2Ch);
                ListPowerOnSetControl.Add(tbCh2PowerOnSet2Ch);
            }

            if (ListPowerOnSetTablePanel == null || ListPowerOnSetTablePanel.Count() < 2)
            {
                ListPowerOnSetTablePanel = new List<TableLayoutPanel>();
                ListPowerOnSetTablePanel.Add(tlpCh1PowerOnLevel2Ch);
                ListPowerOnSetTablePanel.Add(tlpCh2PowerOnLevel2Ch);
            }
        }

        /// <summary>
        /// 设置四通道的上电控件列表
        /// </summary>
        private void SetPowerOnSetControlList4Ch()
        {
            // Built the same way as the other four-channel groups: four labels, four inputs and
            // two pair panels.
            if (ListPowerOnSetLabel4Ch == null || ListPowerOnSetLabel4Ch.Count() < 4)
            {
                ListPowerOnSetLabel4Ch = new List<Label>();
                ListPowerOnSetLabel4Ch.Add(labCh1PowerOnSet4Ch);
                ListPowerOnSetLabel4Ch.Add(labCh2PowerOnSet4Ch);
                ListPowerOnSetLabel4Ch.Add(labCh3PowerOnSet4Ch);
                ListPowerOnSetLabel4Ch.Add(labCh4PowerOnSet4Ch);
            }

            if (ListPowerOnSetControl4Ch == null || ListPowerOnSetControl4Ch.Count() < 4)
            {
                ListPowerOnSetControl4Ch = new List<Control>();
                ListPowerOnSetControl4Ch.Add(tbCh1PowerOnSet4Ch);
                ListPowerOnSetControl4Ch.Add(tbCh2PowerOnSet4Ch);
                ListPowerOnSetControl4Ch.Add(tbCh3PowerOnSet4Ch);
                ListPowerOnSetControl4Ch.Add(tbCh4PowerOnSet4Ch);
            }

            if (ListPowerOnSetTablePanel4Ch == null || ListPowerOnSetTablePanel4Ch.Count() < 2)
            {
                ListPowerOnSetTablePanel4Ch = new List<TableLayoutPanel>();
                ListPowerOnSetTablePanel4Ch.Add(tlpCh1Ch2PowerOnSet4Ch);
                ListPowerOnSetTablePanel4Ch.Add(tlpCh3Ch4PowerOnSet4Ch);
            }
        }

        /// <summary>
        /// 上电设置控件。
        /// </summary>
        private void SetPowerOnSetControlList()
        {
            SetPowerOnSetControlList2Ch();  //添加2路上电状态设置控件
            SetPowerOnSetControlList4Ch();  //添加4路上电状态设置控件
        }

        /// <summary>
        /// 设置两通道断信设置控件
        /// </summary>
        private void SetSignalLostSetControlList2Ch()
        {
            // The signal-loss lists hold channels 1 and 2 only, with one panel per channel.
            if (ListSignalLostSetLabel == null || ListSignalLostSetLabel.Count() < 2)
            {
                ListSignalLostSetLabel = new List<Label>();
                ListSignalLostSetLabel.Add(labCh1SignalLost2Ch);
                ListSignalLostSetLabel.Add(labCh2SignalLost2Ch);
            }

            if (ListSignalLostSetControl == null || ListSignalLostSetControl.Count() < 2)
            {
                ListSignalLostSetControl = new List<Control>();
                ListSignalLostSetControl.Add(cbCh1SignalLostSet2Ch);
                ListSignalLostSetControl.Add(cbCh2SignalLostSet2Ch);
            }

            if (ListSignalLostSetTablePanel == null || ListSignalLostSetTablePanel.Count() < 2)
            {
                ListSignalLostSetTablePanel = new List<TableLayoutPanel>();
                ListSignalLostSetTablePanel.Add(tlpCh1SignalLostSet2Ch);
                ListSignalLostSetTablePanel.Add(tlpCh2SignalLostSet2Ch);
            }
        }

        /// <summary>
        /// 设置四通道的断信控件列表
        /// </summary>
        private void SetSignalLostSetControlList4Ch()
        {
            // Only the input list is assigned for the four-channel signal-loss group; no label or
            // panel list is set in this method.
            if (ListSignalLostSetControl4Ch == null || ListSignalLostSetControl4Ch.Count() < 4)
            {
                ListSignalLostSetControl4Ch = new List<Control>();
                ListSignalLostSetControl4Ch.Add(cbCh1SignalLostSet4Ch);
                ListSignalLostSetControl4Ch.Add(cbCh2SignalLostSet4Ch);
                ListSignalLostSetControl4Ch.Add(cbCh3SignalLostSet4Ch);
                ListSignalLostSetControl4Ch.Add(cbCh4SignalLostSet4Ch);
            }
        }

        /// <summary>
        /// 信号丢失设置控件列表。
        /// </summary>
        private void SetSignalLostSetControlList()
        {
            SetSignalLostSetControlList2Ch();   //添加2路断信状态设置控件
            SetSignalLostSetControlList4Ch();   //添加4路断信状态设置控件
        }

        #endregion

        #region UpdateControl

        /// <summary>
        /// 更新效果曲线列表。
        /// </summary>
        private void UpdateCurveCombox()
        {
            // ListCurveComboBox must hold at least ChannelNum entries, and each must be a
            // ComboBox. Otherwise the cast yields null and the Clear call throws.
            for (int i = 0; i < dmxRdmDeviceParameter.ChannelNum; i++)
            {
                ComboBox cb = ListCurveComboBox[i] as ComboBox;
                cb.Items.Clear();
            }

            // When the device reports no curve descriptions, the boxes are left empty with no
            // selection.
            if (dmxRdmDeviceParameter.CurveDescriptionArray != null)
            {
                // Every channel box gets the same items in array order. Item k in each box is
                // therefore the description at position k of CurveDescriptionArray.
                foreach (ProtocolHandle.CurveDescription cdes in dmxRdmDeviceParameter.CurveDescriptionArray)
                {
                    for (int i = 0; i < dmxRdmDeviceParameter.ChannelNum; i++)
                    {
                        ComboBox cb = ListCurveComboBox[i] as ComboBox;
                        cb.Items.Add(cdes.Description);
                    }
                }
                // CurrentCurve must have ChannelNum entries, each a valid item index. An index
                // outside the item range makes the SelectedIndex setter throw. Setting it also
                // raises the box's SelectedIndexChanged event.
                for (int i = 0; i < dmxRdmDeviceParameter.ChannelNum; i++)
                {
                    ComboBox cb = ListCurveComboBox[i] as ComboBox;
                    cb.SelectedIndex = dmxRdmDeviceParameter.CurrentCurve[i];
                }
            }
        }

        /// <summary>
        /// 更新百分比输出。
        /// </summary>
        private void UpdateLevel(Control ctrl, string[] StrTable, double[] ValueTable, int start)
        {
            // Acts only on a DomainUpDown whose text parses as a number and only when both tables
            // are given. In every other case the control is left unchanged.
            if (ctrl is DomainUpDown)
            {
                DomainUpDown dud = ctrl as DomainUpDown;
                string tbValue = dud.Text;
                // Item texts use the decimals from GetPercentFormat, so they match how the
                // minimum-level percent is shown.
                string format = GetPercentFormat();
                double curentValue = 0;
                if (double.TryParse(tbValue, out curentValue))
                {
                    if (StrTable != null)
                    {
                        if (ValueTable != null)
                        {
                            // The loop runs to StrTable's length and indexes ValueTable with the
                            // same index. ValueTable therefore needs at least as many entries as
                            // StrTable.
                            int keyNum = StrTable.Count();
                            int num = 0;
                            int ActiveIndex = start;
                            // Mono's DomainUpDown reads the old selected item when the index is set,
                            // so the selection is cleared before the items are.
                            dud.SelectedIndex = -1;
                            dud.Items.Clear();
                            // Rebuilds the up-down items from StrTable[start..], so item k of the
                            // control matches table index k + start. ActiveIndex ends as the last
                            // index whose ValueTable entry is at or below the typed value, which
                            // assumes ValueTable rises. A value below every entry from start
                            // leaves ActiveIndex at start, so the first item is chosen.
                            for (int i = start; i < keyNum; i++)
                            {
                                dud.Items.Add(Convert.ToDouble(StrTable[i]).ToString(format));
                                if (curentValue >= ValueTable[i])
                                {
                                    ActiveIndex = i;
                                }
                            }
                            // A value at or above the last table entry selects the last item,
                            // since there is no higher neighbour to compare with.
                            if (ActiveIndex == keyNum - 1)
                            {
                                dud.SelectedIndex = dud.Items.Count - 1;
                            }
                            else
                            {
                                // Picks the nearer of the two bracketing entries. For example,
                                // with ValueTable {0, 10, 20, 30}, start 0 and text "14",
                                // ActiveIndex is 1, x1 = 4 and x2 = 6, so item 1 ("10") is
                                // selected.
                                double left = ValueTable[ActiveIndex];
                                double right = ValueTable[ActiveIndex + 1];

                                double x1 = curentValue - left;
                                double x2 = right - curentValue;
                                // On a tie the upper entry wins. Text "15" in the example above
                                // gives x1 = x2 = 5 and selects item 2 ("20").
                                if (x2 <= x1)
                                {
                                    // Item positions are counted from start, so the table index is
                                    // shifted down by start before it is used as a selection
                                    // index.
                                    dud.SelectedIndex = (ActiveIndex + 1) - start;
                                }
                                else
                                {
                                    dud.SelectedIndex = (ActiveIndex) - start;
                                }
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Applies the same nearest-entry selection as UpdateLevel but keeps the existing items. It
        /// assumes item k already corresponds to ValueTable[k + start]; otherwise the computed
        /// index can fall outside the item range. Text that does not parse leaves the selection
        /// unchanged.
        /// </summary>
        private void UpdateUpDownLevel(DomainUpDown dud, double[] ValueTable, int start)
        {
            string tbValue = dud.Text;
            double curentValue = 0;
            if (double.TryParse(tbValue, out curentValue))
            {
                // Here the table length comes from ValueTable, whereas UpdateLevel takes it from
                // StrTable.
                int keyNum = ValueTable.Count();
                int num = 0;
                int ActiveIndex = start;
                for (int i = start; i < keyNum; i++)
                {
                    if (curentValue >= ValueTable[i])
                    {
                        ActiveIndex = i;
                    }
                }
                // Above the top entry, the last item is selected by item count rather than by
                // table index.
                if (ActiveIndex == keyNum - 1)
                {
                    dud.SelectedIndex = dud.Items.Count - 1;
                }
                else
                {
                    double left = ValueTable[ActiveIndex];
                    double right = ValueTable[ActiveIndex + 1];

                    double x1 = curentValue - left;
                    double x2 = right - curentValue;
                    // Ties resolve to the higher entry, as in UpdateLevel.
                    if (x2 <= x1)
                    {
                        dud.SelectedIndex = (ActiveIndex + 1) - start;
                    }
                    else
                    {
                        dud.SelectedIndex = (ActiveIndex) - start;
                    }
                }
            }
        }

        /// <summary>
        /// 更新百分比输出。
        /// </summary>
        private void UpdateTextValue(TextBox tb, string[] ValueStr, double[] ValueTable, int start)
        {
            // Rewrites the box text as the nearest ValueTable entry, formatted with
            // GetPercentFormat. Text that does not parse is left as typed.
            string tbValue = tb.Text;
            double curentValue = 0;
            int xx = 0;

            //如果和自定义格式类似，直接返回。
            for (xx = 0; xx < ValueStr.Count(); xx++)
            {
                // The comparison is an exact, case-sensitive string match against every ValueStr
                // entry. ValueStr must not be null, and any matching text is kept untouched.
                if (tb.Text == ValueStr[xx])
                {
                    return;
                }
            }

            //计算当前的适合的值。
            string format = GetPercentFormat();
            if (double.TryParse(tbValue, out curentValue))
            {
                int keyNum = ValueTable.Count();
                int num = 0;
                // The search starts at 0, not at start. A value below every entry checked from
                // start therefore keeps ActiveIndex at 0.
                int ActiveIndex = 0;
                for (int i = start; i < keyNum; i++)
                {
                    if (curentValue >= ValueTable[i])
                    {
                        ActiveIndex = i;
                    }
                }
                // A value at or above the last entry is clamped to that entry.
                if (ActiveIndex == keyNum - 1)
                {
                    tb.Text = ValueTable[keyNum - 1].ToString(format);
                }
                else
                {
                    // For example, with ValueTable {0, 25, 50, 100}, format "0.0" and text "60",
                    // ActiveIndex is 2, x1 = 10 and x2 = 40, so the text becomes "50.0". Text "75"
                    // is a tie and becomes "100.0".
                    double left = ValueTable[ActiveIndex];
                    double right = ValueTable[ActiveIndex + 1];

                    double x1 = curentValue - left;
                    double x2 = right - curentValue;
                    if (x2 <= x1)
                    {
                        // xx only records the snapped position counted from start; it is not read
                        // afterwards.
                        tb.Text = ValueTable[ActiveIndex + 1].ToString(format);
                        xx = (ActiveIndex + 1) - start;
                    }
                    else
                    {
                        tb.Text = ValueTable[ActiveIndex].ToString(format);
                        xx = (ActiveIndex) - start;
                    }
                }
            }
        }

        /// <summary>
        /// Same snapping rule as the TextBox overload, applied to a TextBoxWithUnit. It writes only
        /// its Text property and returns early on an exact ValueStr match.
        /// </summary>
        private void UpdateTextValue(Controls.TextBoxWithUnit tb, string[] ValueStr, double[] ValueTable, int start)
        {
            string tbValue = tb.Text;
            string format = GetPercentFormat();
            double curentValue = 0;
            int x = 0;


            //如果和自定义格式类似，直接返回。
            for (x = 0; x < ValueStr.Count(); x++)
            {
                if (tb.Text == ValueStr[x])
                {
                    return;
                }
            }

            //计算当前的适合的值。
            if (double.TryParse(tbValue, out curentValue))
            {
                // Each ValueTable entry from start onward is compared, and the last one at or
                // below the typed value is kept as the lower neighbour.
                int keyNum = ValueTable.Count();
                int num = 0;
                int ActiveIndex = 0;
                for (int i = start; i < keyNum; i++)
                {
                    if (curentValue >= ValueTable[i])
                    {
                        ActiveIndex = i;
                    }
                }
                if (ActiveIndex == keyNum - 1)
                {
                    tb.Text = ValueTable[keyNum - 1].ToString(format);
                }
                else
                {
                    double left = ValueTable[ActiveIndex];
                    double right = ValueTable[ActiveIndex + 1];

                    double x1 = curentValue - left;
                    double x2 = right - curentValue;
                    // Equal distances pick the upper entry, matching the other update methods.
                    if (x2 <= x1)
                    {
                        tb.Text = ValueTable[ActiveIndex + 1].ToString(format);
                        x = (ActiveIndex + 1) - start;
                    }
                    else
                    {
                        tb.Text = ValueTable[ActiveIndex].ToString(format);
                        x = (ActiveIndex) - start;
                    }
                }
            }
        }

        /// <summary>
        /// Chooses the value table from the selected item of the four-channel curve box at index i.
        /// The box must have a selected item, or the ToString call throws. ListCurveComboBox4Ch
        /// must already be built.
        /// </summary>
        private double[] GetValueTable(int i)
        {
            if (i < 4)
            {
                ComboBox cb = ListCurveComboBox4Ch[i] as ComboBox;
                string itemCurveName = cb.SelectedItem.ToString().Trim().ToLower();
                // The name is trimmed and lowercased, then tested in a fixed order. A name
                // containing more than one keyword gets the first match; for example, "linear log"
                // yields LinearValueTable.
                if (itemCurveName.Contains("linear"))
                {
                    return LinearValueTable;
                }
                else if (itemCurveName.Contains("log"))
                {
                    return LogValueTable;
                }
                else if (itemCurveName.Contains("gamma"))
                {
                    return GammaValueTable;
                }
                else if (itemCurveName.Contains("square"))
                {
                    return SquareValueTable;
                }
            }
            // Null for channel indexes of 4 or more, and for a curve name containing none of the
            // four keywords. Callers must handle a null table.
            return null;
        }

        /// <summary>
        /// Mirrors GetValueTable with the same keyword order. Calling both with one index gives a
        /// string table and value table for the same curve, which UpdateLevel pairs index by index.
        /// </summary>
        private string[] GetStrTable(int i)
        {
            if (i < 4)
            {
                ComboBox cb = ListCurveComboBox4Ch[i] as ComboBox;
                string itemCurveName = cb.SelectedItem.ToString().Trim().ToLower();
                if (itemCurveName.Contains("linear"))
                {
                    return LinearStrTable;
                }
                else if (itemCurveName.Contains("log"))
                {
                    return LogStrTable;
                }
                else if (itemCurveName.Contains("gamma"))
                {
                    return GammaStrTable;
                }
                else if (itemCurveName.Contains("square"))
                {
                    return SquareStrTable;
                }
            }
            return null;
        }

        /// <summary>
        /// Snaps a combo box's typed text to the nearest ValueTable entry and writes it back as
        /// text. Unlike UpdateTextValue, it has no list of texts to leave alone.
        /// </summary>
        private void UpdateComboBoxValue(ComboBox tb, double[] ValueTable, int start)
        {
            string tbValue = tb.Text;

            string format = GetPercentFormat();
            double curentValue = 0;
            if (double.TryParse(tbValue, out curentValue))
            {
                int keyNum = ValueTable.Count();
                int num = 0;
                // As in UpdateTextValue, the search starts at 0, so a value below every entry from
                // start snaps between entries 0 and 1.
                int ActiveIndex = 0;
                for (int i = start; i < keyNum; i++)
                {
                    if (curentValue >= ValueTable[i])
                    {
                        ActiveIndex = i;
                    }
                }
                // Values at or above the last entry become that entry's formatted text.
                if (ActiveIndex == keyNum - 1)
                {
                    tb.Text = ValueTable[keyNum - 1].ToString(format);
                }
                else
                {
                    double left = ValueTable[ActiveIndex];
                    double right = ValueTable[ActiveIndex + 1];

                    double x1 = curentValue - left;
                    double x2 = right - curentValue;
                    // Ties between the two neighbours pick the upper one.
                    if (x2 <= x1)
                    {
                        tb.Text = ValueTable[ActiveIndex + 1].ToString(format);
                    }
                    else
                    {
                        tb.Text = ValueTable[ActiveIndex].ToString(format);
                    }
                }
            }
        }

        #endregion
        /// <summary>
        /// 获取更新的百分比格式。
        /// </summary>
        private string GetPercentFormat()
        {
            // The default shows one decimal. A minimum percent of zero or less keeps that default.
            string format = "0.0";
            if (dmxRdmDeviceParameter.MinMinLevelPercent > 0)
            {
                // The format copies the shape of the value's ToString text: each '.' is kept and
                // every other character becomes '0'. So 0.25 gives "0.00", 5 gives "0" with no
                // decimals, and 12.5 gives "00.0", which shows 3 as "03.0".
                string minStrPercent = dmxRdmDeviceParameter.MinMinLevelPercent.ToString();
                string minFormat = string.Empty;
                for (int i = 0; i < minStrPercent.Length; i++)
                {
                    if (minStrPercent[i] == '.')
                    {
                        minFormat += ".";
                    }
                    else
                    {
                        minFormat += "0";
                    }
                }
                // Only a '.' separator is kept. The resulting decimals follow the current
                // culture's text for the value.
                format = minFormat;
            }

            return format;
        }
    }
}
