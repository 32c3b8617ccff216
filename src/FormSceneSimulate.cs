/*
 * Plays a list of DMX scenes on a device one at a time and shows progress. StartSimulate sums the
 * scaled fade and wait times, sends the scene count and sets Start. From then on timer1, which
 * ticks every 1000 ms, drives a loop: it sends a scene, counts the fade down once the send
 * callback reports success, counts the wait down, then sends the next scene. Sends run
 * asynchronously through delegate BeginInvoke, and the callback returns to the UI thread with
 * Invoke to advance Index. Index, LastIndex, Start, SendOk and the two countdowns are shared by
 * the timer, the callback and the buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SmartKeyTool.ProtocolHandle;
using System.Runtime.Remoting.Messaging;
using System.Xml.XPath;

namespace SmartKeyTool
{
    public partial class FormSceneSimulate : Form
    {
        /// <summary>
        /// These three fields must all be set, and ListItem must be non-empty, before StartSimulate
        /// does anything.
        /// </summary>
        public DmxDevicePanel dmxDevicePanel = null;
        public DmxRdmDeviceParameter dmxRdmDeviceParameter = null;
        public DmxRdmProtocolImplement dmxRdmProtocolImplement = null;
        /// <summary>
        /// Scenes are played in list order; Index points at the next one to send.
        /// </summary>
        public List<DmxScene> ListItem = new List<DmxScene>();
        bool Start = false;
        bool Load = false;
        /// <summary>
        /// not fade speed setting
        /// </summary>
        const byte _setHeightBit = 0x0f;


        /// <summary>
        /// Index advances only in SendSimulateFinishCallback after a successful send. LastIndex
        /// holds the index last sent, so the timer does not resend a scene while it waits for that
        /// callback.
        /// </summary>
        int Index = 0;
        int LastIndex = 0;
        UInt32 FadeTime = 0;
        UInt32 WaitTime = 0;
        UInt32 TotalTime;
        UInt32 PercentTotalTime;
        UInt32 ProcessTime;
        /// <summary>
        /// These raw scale bytes are decoded by GetFadeScaleValue and GetWaitScaleValue when a run
        /// starts; the default of 1 leaves times unchanged.
        /// </summary>
        public byte FadeScale { get; set; } = 1;
        public byte WaitScale { get; set; } = 1;
        /// <summary>
        /// 发送成功标志
        /// </summary>
        bool SendOk = false;
        /// <summary>
        /// 单条消息缓启动淡入时间
        /// </summary>
        UInt32 _sceneFadeTime = 0;
        /// <summary>
        /// 单条消息缓启动等待时间
        /// </summary>
        UInt32 _sceneWaitTime = 0;
        /// <summary>
        /// 淡入时间缩放系数
        /// </summary>
        double fadeScale;
        /// <summary>
        /// 等待时间缩放系数
        /// </summary>
        double waitScale;

        public FormSceneSimulate()
        {
            InitializeComponent();
        }

        private void FormSceneSimulate_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 定时器，处理缓启超时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {

            // Ticks do nothing while Start is false, so btnStop_Click only has to clear Start to
            // freeze the sequence.
            if (Start)
            {
                dmxRdmProtocolImplement.DimmingStart = false;
                // In the fade phase, each tick after a successful send removes one unit, so a fade
                // of 3 lasts three ticks.
                if (_sceneFadeTime != 0)
                {
                    if (SendOk == true)
                    {
                        if (_sceneFadeTime != 0)
                        {
                            label2.Text = "Fading...";
                            _sceneFadeTime--;
                        }
                        else
                        {
                            label2.Text = string.Empty;
                        }
                    }
                }
                else if (_sceneWaitTime >= 0)
                {
                    label2.Text = "Waiting...";
                    // When the wait reaches 0, the next scene is sent, or the run finishes if
                    // Index has passed the end of the list.
                    if (_sceneWaitTime == 0)
                    {
                        if (Index < ListItem.Count)// 还存在未执行的场景
                        {
                            // Index only advances in the send callback. Until then Index equals
                            // the LastIndex check value, so that scene is not sent again. In
                            // StartSimulate, LastIndex is -1 and is set to Index on each send.
                            if (Index != LastIndex)// 避免发送重复消息
                            {
                                if (Index < ListItem.Count)
                                {
                                    // Recording the index before the send blocks a resend on the
                                    // following ticks, because Index only moves when the callback
                                    // runs.
                                    LastIndex = Index;

                                    label1.Text = "Simulate Scene " + (Index + 1).ToString() + " of " + ListItem.Count.ToString();
                                    // Convert.ToUInt16 rounds to the nearest value with ties to
                                    // even; e.g. FadeTime 3 with fadeScale 0.5 gives 1.5, which
                                    // rounds to 2 ticks.
                                    _sceneFadeTime = Convert.ToUInt16(ListItem[Index].FadeTime * fadeScale);
                                    _sceneWaitTime = Convert.ToUInt16(ListItem[Index].WaitTime * waitScale);
                                    SendSimulateScene(ListItem[Index]);
                                    label2.Text = "Send Comnad...";
                                    btnStop.Enabled = true;
                                }
                            }
                        }
                        else// 执行完所有场景
                        {
                            // All scenes are sent: stop the loop, fill the bar and re-enable
                            // Replay.
                            Start = false;
                            btnReplay.Enabled = true;
                            btnStop.Enabled = false;
                            progressBar1.Value = 100;
                            label1.Text = ("Simulate " + ListItem.Count.ToString() + " Scene");
                            label2.Text = "Simulate success";

                            dmxRdmProtocolImplement.DimmingStart = true;
                        }
                    }
                    else
                        _sceneWaitTime--;
                }
                // 计算整体进度
                if (progressBar1.Value < 100)
                {
                    // The bar moves at most one step per tick and pauses once it gets ahead of the
                    // elapsed share of TotalTime; e.g. with TotalTime 50, after 10 ticks d is 20.
                    ProcessTime++;

                    double d = Convert.ToDouble(ProcessTime) / PercentTotalTime * 100;
                    if (d + 1 >= progressBar1.Value)
                        progressBar1.Value++;
                }
            }
        }

        public void StartSimulate()
        {
            if (dmxDevicePanel != null && dmxRdmDeviceParameter != null && dmxRdmProtocolImplement != null && ListItem.Count > 0)
            {
                // LastIndex starts at -1, so the first tick with a zero wait sends scene 0.
                Index = 0;
                LastIndex = -1;

                TotalTime = 0;
                // Scales are read once per run, so a change to FadeScale or WaitScale takes effect
                // on the next Replay.
                fadeScale = GetFadeScaleValue();
                waitScale = GetWaitScaleValue();
                foreach (DmxScene ssi in this.ListItem)
                {
                    // The sum is in timer ticks, and the cast truncates each scene's fraction;
                    // e.g. 1.5 + 2.25 adds 3.
                    double d = ssi.FadeTime * fadeScale + ssi.WaitTime * waitScale;
                    TotalTime += (UInt32)d;
                }

                SendSceneSimulateSceneNumber(ListItem.Count);//发送开始模拟指令
                // For a broadcast device the count is sent, but the timer loop is never started.
                if (dmxRdmDeviceParameter.IsBroadcastDevice())
                    return;


                PercentTotalTime = TotalTime;
                ProcessTime = 0;
                progressBar1.Value = 1;
                label1.Text = "Simulate Scene " + (Index + 1).ToString() + " of " + ListItem.Count.ToString();
                Start = true;
                btnReplay.Enabled = false;
            }
        }

        public void SendSimulateScene(DmxScene ssi)
        {
            if (dmxRdmDeviceParameter == null)
            {
                MessageBox.Show("Cann't Run Simulate, dmxRdmDeviceParameter is null", "Error");
                return;
            }

            if (dmxRdmDeviceParameter.IsBroadcastDevice())
            {
                MessageBox.Show("Cann't Run Simulate, dmxRdmDeviceParameter is null", "Error");
                return;
            }

            if (dmxDevicePanel == null)
            {
                if (Start)
                {
                    MessageBox.Show("Cann't Run Simulate, Parent is not DmxDevicePanel", "Error");
                    Start = false;
                }
                return;
            }


            dmxDevicePanel.DisableDmx512Timer();

            dmxRdmProtocolImplement.EnableReadOutputVoltage = false;
            dmxRdmProtocolImplement.DebugStr = "";
            dmxDevicePanel.ReadingParameter = true;

            Action<DmxRdmDeviceParameter, DmxScene> asyncAction = dmxRdmProtocolImplement.SendSceneSimulate;
            // The send runs on a thread-pool thread and SendSimulateFinishCallback receives its
            // completion. The state argument is null, so AsyncState in the callback is null.
            asyncAction.BeginInvoke(dmxRdmDeviceParameter, ssi, new AsyncCallback(SendSimulateFinishCallback), null);

            label2.Text = string.Empty;
            // Pumps pending window messages so the labels repaint while the send is in flight.
            Application.DoEvents();
        }

        public void SendSceneSimulateSceneNumber(int sceneNumber)
        {
            if (dmxRdmDeviceParameter == null)
            {
                MessageBox.Show("Cann't Run Simulate, dmxRdmDeviceParameter is null", "Error");
                return;
            }

            if (dmxRdmDeviceParameter.IsBroadcastDevice())
            {
                MessageBox.Show("Cann't Run Simulate, dmxRdmDeviceParameter is null", "Error");
                return;
            }

            if (dmxDevicePanel == null)
            {
                if (Start)
                {
                    MessageBox.Show("Cann't Run Simulate, Parent is not DmxDevicePanel", "Error");
                    Start = false;
                }
                return;
            }


            dmxDevicePanel.DisableDmx512Timer();

            dmxRdmProtocolImplement.EnableReadOutputVoltage = false;
            dmxRdmProtocolImplement.DebugStr = "";
            dmxDevicePanel.ReadingParameter = true;

            Action<DmxRdmDeviceParameter, int> asyncAction = dmxRdmProtocolImplement.SendSceneSimulateSceneNumber;
            // No callback is passed, so this send's completion and any exception it raises are not
            // observed here.
            asyncAction.BeginInvoke(dmxRdmDeviceParameter, sceneNumber, null, null);

            Application.DoEvents();
        }

        private void SendSimulateFinishCallback(IAsyncResult ir)
        {
            try
            {
                AsyncResult ar = (AsyncResult)ir;
                Action<DmxRdmDeviceParameter, DmxScene> action = (Action<DmxRdmDeviceParameter, DmxScene>)ar.AsyncDelegate;
                // EndInvoke rethrows any exception from SendSceneSimulate, which sends a failed
                // send to the catch block.
                action.EndInvoke(ir);

                ProgressForm pf = (ProgressForm)(ir.AsyncState);
                // The callback runs off the UI thread, so Index, SendOk and the label are changed
                // through Invoke on the form's thread.
                this.Invoke(new Action(() =>
                {
                    Index++;
                    SendOk = true;
                    label2.Text = "Send Comand";
                }));
            }
            catch (Exception)
            {
                // A failure stops the run without retrying the scene; Replay starts again from
                // scene 0.
                this.Invoke(new Action(() =>
                {
                    label2.Text = "Send Comand Failed!";
                    Start = false;
                    btnReplay.Enabled = true;
                    btnStop.Enabled = false;
                }));
            }
            finally
            {
                ProgressForm pf = (ProgressForm)(ir.AsyncState);
                if (pf != null)
                {
                }
            }
        }



        private void btnReplay_Click(object sender, EventArgs e)
        {

            StartSimulate();
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // Clears only Start; Index and the countdowns keep their values until StartSimulate
            // resets Index and LastIndex.
            Start = false;
            btnReplay.Enabled = true;
            btnStop.Enabled = false;
        }

        /// <summary>
        /// 淡入缩放系数
        /// </summary>
        /// <returns></returns>
        double GetFadeScaleValue()
        {
            // Values up to 0x10 are used directly as a multiplier, e.g. 3 triples every time.
            // Above 0x10 the low four bits give a divisor, e.g. 0x14 gives 4 and a scale of 0.25.
            byte b = FadeScale;
            if (FadeScale > 0x10)
            {
                b = Convert.ToByte(b & _setHeightBit);
                double t = Convert.ToDouble(b);
                return 1 / t;
            }
            return b;
        }

        /// <summary>
        /// 等待时间缩放系数
        /// </summary>
        /// <returns></returns>
        double GetWaitScaleValue()
        {
            // Uses the same decoding as GetFadeScaleValue, applied to WaitScale.
            byte b = WaitScale;
            if (WaitScale > 0x10)
            {
                b = Convert.ToByte(b & _setHeightBit);
                double t = Convert.ToDouble(b);
                return 1 / t;
            }
            return b;
        }
    }
}
