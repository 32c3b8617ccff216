using System;
using System.Linq;

namespace SmartKeyTool.ProtocolHandle
{
    /// <summary>
    /// 窗帘模式下，固件设置格式为整型，增加以下字符类
    /// </summary>
    public class SettingData
    {
        /// <summary>
        /// Contains the data for 'input timeout' to start of any scene,
        /// In seconds. Shows will start, and default button input is read for next show. 
        /// Useful to start a scene on power-up or after a period with no DMX or button control.
        /// Program will scale this value as required... no resolution decrease if over 127
        /// Two's complement positive=stop-input timeout negative=run-input timeout
        /// 0x7F = Disable input timeout and run at factory default
        /// 0x00 = Shows start immediately...this allows multiple dimmers to run odd chase scenes, eg. row 1 shows 0,3,1,3, row 2 shows 2,1,3 and row 3 shows 1,3,2,3 and power all if required.
        /// 0x80 = Disable input timeout and run/hold on factory defaults
        /// 
        /// 单位为秒  正数：启动该数据程序自动开始执行，负数：启动该数据程序不自动执行   2013.12.16
        /// 鎌问固件兼容，该数据又有新的解释
        /// 正数：启动该数据，SLD进入“先启动，再更新数据显示”的模式，值的意义不变
        /// 负数：启动该数据，SLD进入“设备默认执行，按键更新数据显示”的模式。
        /// </summary>
        public byte ShowIndex;

        /// <summary>
        /// Only programmable from USB. Input timeout has elapsed. 
        /// Host computer can not be blamed if too much data received for a Scene eg 9216 bytes!
        /// Pressing button input will cancel input timeout mode and shows will run on their schedule
        /// Useful for leaving the dimmer in user defined scene after power-up program, just power dimmer all on.
        /// (&amp;Start the required display scene after USB program) eg. computer programming rehearsal scene...
        /// leave in program running mode...computer keeps sending DMX commands...
        /// power all on...shutdown computer...Computer does not power dimmers. Scene run on power-up.
        /// Maintainace person, performer or tour manager can stop scene, view dmx in command, start another scene etc. Live performance programmed colours...light console tweaked.
        /// Reset device if too much or too little instant/gradual data received!..Hard power off
        /// Turn off computer if required...scene still running...no USB = no problem
        /// 不可用
        /// </summary>
        public byte InputTimeOutToShow;

        /// <summary>
        /// either run or stop represented by 0, or unknown represented by 0xff
        /// </summary>
        public byte RunOrStop;

        /// <summary>
        /// fade time scale Mins:Secs:Hundredths
        /// </summary>
        public byte FadeTimeScale;

        /// <summary>
        /// hold time scale Mins:Secs:Hundredths
        /// </summary>
        public byte WaitTimeScale;

        /// <summary>
        /// the dimming curve of the dimmer
        /// </summary>
        public byte DimmingCurve;

        /// <summary>
        /// master dimmer value
        /// </summary>
        public byte MasterDimmerValue;

        /// <summary>
        /// Group Master Scale R
        /// </summary>
        public byte GroupRScaling;

        /// <summary>
        /// Group Master Scale G
        /// </summary>
        public byte GroupGScaling;

        /// <summary>
        /// Group Master Scale B
        /// </summary>
        public byte GroupBScaling;

        /// <summary>
        /// Group Master Scale W
        /// </summary>
        public byte GroupWScaling;

        /// <summary>
        /// Scene Prescale R-channel
        /// </summary>
        public byte PrescaleRchForShow0To5;

        /// <summary>
        /// Scene Prescale G-channel
        /// </summary>
        public byte PrescaleGchForShow0To5;

        /// <summary>
        /// Scene Prescale B-channel
        /// </summary>
        public byte PrescaleBchForShow0To5;

        /// <summary>
        /// Scene Prescale W-channel
        /// </summary>
        public byte PrescaleWchForShow0To5;

        /// <summary>
        /// the prescale of the red/green/blue by the red/green/blue in scenes 6 to 8
        /// </summary>
        public byte PrescaleAllChForShow6to8;

        /// <summary>
        /// the dmx start address in network configuration
        /// </summary>
        public byte NetworkStartAddressHigh;

        /// <summary>
        /// the dmx start address in network configuration
        /// </summary>
        public byte NetworkStartAddressLow;

        /// <summary>
        /// Transfer of footprint info from the MSB display (NetworkConfig location)
        /// 窗帘模式下 Dial-Footprint 是有效的，地址是0C 值150
        /// </summary>
        public byte Network8BitOr16Bit;

        /// <summary>
        /// 窗帘模式下 Dial-Footprint 是有效的，地址是0C 值150
        /// </summary>
        public byte Footprint;

        /// <summary>
        /// 窗帘模式下 DaisyChaimMode 是有效的，地址是0x0D 划动拨码从DMXRDM_SEG2_MODE_OFF -DMXRDM_SEG2_MODE_ON
        /// </summary>
        public byte DaisyChainMode;

        /// <summary>
        /// the DMX direction
        /// </summary>
        public byte GroupRchMapping;

        /// <summary>
        /// The scale of R to different channel
        /// </summary>
        public byte GroupGchMapping;

        /// <summary>
        /// if the scale of G to different channel
        /// </summary>
        public byte GroupBchMapping;

        /// <summary>
        /// if the scale of B to different channel
        /// </summary>
        public byte GroupWchMapping;

        /// <summary>
        /// Eight output bytes occupy offsets 25 to 32 of the setting block, between the mapping
        /// bytes and the temperature bytes.
        /// </summary>
        public byte[] CurrentSettingOutput;

        /// <summary>
        /// 降额回复温度
        /// 曲线展示的温度实际是测量到的温度 + 7
        /// ProtoresCommandTask.c  
        /// #define DerationResumeTemperature			-20
        /// #define DerationProtectionTemperature 		-10
        /// #define DimmingSubtrace27DecreaseTemperature 15
        /// </summary>
        public byte ResumTemp;

        /// <summary>
        /// 0C 0F 02, // reuse for derating protect temp, value: 98 (98-92=6C)
        /// </summary>
        public byte ProtectTemp;

        /// <summary>
        /// 0C 0F 03, // reuse for percentage dimming until full off threshold, value: 105 (105-92=0D)
        /// </summary>
        public byte SubstructTemp;

        /// <summary>
        /// 0C 0F 04, // reuse for slave count, value: 32,  覆盖原有铭牌的SLC
        /// </summary>
        public byte SlaveCountNumber;

        /// <summary>
        /// 设置无DMX时停灯 金属卤化物灯 无CRMX也是可以用的
        /// </summary>
        public byte LostDmxMode;

        /// <summary>
        /// 读取到的设置数据拷贝到这里
        /// </summary>
        /// <param name="data"></param>
        public void CopyDataFrom(byte[] data)
        {
            // A null or short block leaves every field unchanged rather than throwing, so callers
            // cannot tell a rejected copy from a successful one.
            if (data == null)
            {
                return;
            }
            // 37 bytes is the minimum because the last field read is at offset 36.
            if (data.Length < 37)
            {
                return;
            }

            this.ShowIndex = data[0];
            this.InputTimeOutToShow = data[1];
            this.RunOrStop = data[2];
            this.FadeTimeScale = data[3];
            this.WaitTimeScale = data[4];
            this.DimmingCurve = data[5];
            this.MasterDimmerValue = data[6];
            this.GroupRScaling = data[7];
            this.GroupGScaling = data[8];
            this.GroupBScaling = data[9];
            this.GroupWScaling = data[10];
            this.PrescaleRchForShow0To5 = data[11];
            this.PrescaleGchForShow0To5 = data[12];
            this.PrescaleBchForShow0To5 = data[13];
            this.PrescaleWchForShow0To5 = data[14];
            this.PrescaleAllChForShow6to8 = data[15];
            this.NetworkStartAddressHigh = data[16];
            this.NetworkStartAddressLow = data[17];
            this.Network8BitOr16Bit = data[18];
            this.Footprint = data[19];
            this.DaisyChainMode = data[20];
            this.GroupRchMapping = data[21];
            this.GroupGchMapping = data[22];
            this.GroupBchMapping = data[23];
            this.GroupWchMapping = data[24];

            // The output buffer is allocated once and reused; an existing array shorter than 8
            // would throw here.
            if (this.CurrentSettingOutput == null)
            {
                this.CurrentSettingOutput = new byte[8];
            }
            for (int i = 0; i < 8; i++)
            {
                // Offsets 25..32 map to output indexes 0..7, so data[25] becomes
                // CurrentSettingOutput[0].
                this.CurrentSettingOutput[i] = data[i + 25];
            }
            // The temperature and slave-count bytes follow directly after the eight output bytes.
            this.ResumTemp = data[33];
            this.ProtectTemp = data[34];
            this.SubstructTemp = data[35];
            this.SlaveCountNumber = data[36];
        }

        /// <summary>
        /// Writes this object back into the 37-byte layout that CopyDataFrom reads, then LostDmxMode at offset 37.
        /// </summary>
        public void CopyDataTo(byte[] data)
        {
            // When the buffer is null or short, a new local array is written instead, so the
            // caller's array receives none of these values.
            if (data == null || data.Length < 38)
            {
                data = new byte[38];
            }
            data[0] = this.ShowIndex;
            data[1] = this.InputTimeOutToShow;
            data[2] = this.RunOrStop;
            data[3] = this.FadeTimeScale;
            data[4] = this.WaitTimeScale;
            data[5] = this.DimmingCurve;
            data[6] = this.MasterDimmerValue;
            data[7] = this.GroupRScaling;
            data[8] = this.GroupGScaling;
            data[9] = this.GroupBScaling;
            data[10] = this.GroupWScaling;
            data[11] = this.PrescaleRchForShow0To5;
            data[12] = this.PrescaleGchForShow0To5;
            data[13] = this.PrescaleBchForShow0To5;
            data[14] = this.PrescaleWchForShow0To5;
            data[15] = this.PrescaleAllChForShow6to8;
            data[16] = this.NetworkStartAddressHigh;
            data[17] = this.NetworkStartAddressLow;
            data[18] = this.Network8BitOr16Bit;
            data[19] = this.Footprint;
            data[20] = this.DaisyChainMode;
            data[21] = this.GroupRchMapping;
            data[22] = this.GroupGchMapping;
            data[23] = this.GroupBchMapping;
            data[24] = this.GroupWchMapping;

            // Output bytes are cleared first so that a shorter or missing CurrentSettingOutput
            // leaves zeros, not stale data, in the unused slots.
            for (int i = 0; i < 8; i++)
            {
                data[i + 25] = 0;
            }

            if (this.CurrentSettingOutput != null && this.CurrentSettingOutput.Count() > 0)
            {
                int count = this.CurrentSettingOutput.Count();
                // Only the first 8 outputs fit the layout; a longer array is truncated, e.g. 10
                // values write offsets 25..32 and drop the last two.
                if (count > 8)
                    count = 8;
                for (int i = 0; i < count; i++)
                {
                    data[i + 25] = CurrentSettingOutput[i];
                }
            }
            data[33] = this.ResumTemp;
            data[34] = this.ProtectTemp;
            data[35] = this.SubstructTemp;
            data[36] = this.SlaveCountNumber;
            data[37] = this.LostDmxMode;
        }
    }
}
