using System;
using System.Collections.Generic;
using System.Linq;
using SmartKeyTool.ProtocolHandle;
using Xunit;

namespace SmartKeyTool.Tests
{
    /// <summary>DmxRdmProtocolImplement over the serial port, with RDM responders of the stand-in at the far end.</summary>
    public class DmxRdmProtocolTests
    {
        const string A = "030300000021", B = "030300000042", C = "030300000063";
        internal const string Line =
            "[rdm]\nuid = 03 03 00 00 00 21\naddress = 1\ntype = 0x30\nchannels = 2\nlabel = Hall\nsoftware = V 000002.20\n" +
            "current = 700 700\ncurves = linear; gamma\ncurve = 1 1\nminlevel = 0 0\npersonalities = 2 CCT dual; 2 Independent\n" +
            "fadetimes = 0 s; 1 s\nsensor0 = 0 1 0 -40 150 0 85 35 Board\n0xE182 = 19 64 0A 8C 19 64 0A 8C\n0xE181 = FF FF 0F A0\n" +
            "0xEE0B = 00 00 FF FF 03 E8 0F A0\n0xE059 = 02\n0xE054 = 00\n0xE183 = 00\n0xE157 = 55\n0xE185 = 00\n0xEE22 = 11 94\n" +
            "[rdm]\nuid = 03 03 00 00 00 42\naddress = 3\ntype = 0x31\nchannels = 4\ncurrent = 350 350 350 350\ncurves = linear; gamma\n" +
            "curve = 1 1 1 1\nminlevel = 0 0 0 0\npersonalities = 4 RGBW; 2 CCT dual\nfadetimes = 0 s; 1 s\nscenes = 255 0 0 0 2 1; 0 255 0 0 1.5 0.5\n" +
            "loops = 1 1 1 1 1 1 1 1 1 1\n0xE182 = 19 64 0A 8C 19 64 0A 8C\n0xE181 = FF FF FF FF 0F A0\n0xEE0B = 00 00 00 00 FF FF FF FF 03 E8 0F A0 0F A0\n" +
            "0xE183 = 00\n0xEE0A = 00 00 01 64 64 00 FF 64 64 64 64 64 64 64 64 64 00 01 00 04 00 01 02 03 04 00 00 00 00 00 00 00 00 50 55 05 00 00\n" +
            "[rdm]\nuid = 03 03 00 00 00 63\naddress = 7\ntype = 0x30\nchannels = 1\ncurrent = 1050\ncurves = linear; gamma\ncurve = 2\nminlevel = 1\n" +
            "0x0141 = 00 00 00 3C FF FF 00\n0xE181 = FF\n0xEE0B = 00 FF 03 E8\n";

        static DmxRdmDeviceParameter Read(DmxRdmProtocolImplement rdm, string uid)
        {
            var device = new DmxRdmDeviceParameter(null);
            device.SetDeviceAddress(uid);
            rdm.ReadAllParameter(device, step => false);
            Assert.True(device.DataHasRead);
            return device;
        }

        [Fact]
        public void ScanFindsEveryResponderBySearchAndByAutoAddressing()
        {
            using (var standIn = new StandIn(Line))
            {
                var rdm = new DmxRdmProtocolImplement(standIn.Mac);
                foreach (bool autoAddress in new[] { false, true })
                {
                    var found = new List<string>();
                    rdm.AutoAddressDevices((step, uid) => false, device => { found.Add(device.GetDeviceAddress() + " " + device.ChannelNum); return false; }, autoAddress, 0);
                    Assert.Equal(new[] { A + " 2", B + " 4", C + " 1" }, found.OrderBy(f => f));
                    Assert.True(rdm.NormalEnd);
                }
            }
        }

        [Fact]
        public void ReadAllParameterReadsEachResponder()
        {
            using (var standIn = new StandIn(Line))
            {
                var rdm = new DmxRdmProtocolImplement(standIn.Mac);
                var a = Read(rdm, A);
                Assert.Equal(new[] { 2, 0x30, 1 }, new[] { a.ChannelNum, a.DeviceType, a.DmxStartAddress });
                Assert.Equal(new[] { "CCT dual", "Independent" }, a.PersonalityDescription.Select(p => p.TrimEnd('\0')));
                Assert.Equal(new[] { 700, 700 }, a.Current);
                Assert.Equal(1000, a.SystemFailureLevelSetting.WaitTime);
                Assert.Equal(35, a.RdmSensorArray[0].Value);
                Assert.Equal(45, a.MinVBusVol);
                var b = Read(rdm, B);
                Assert.True(b.HaveScene);
                Assert.Equal(2, b.Show.ListDmxScene.Count);
                Assert.Equal(4, b.SettingData.Footprint);
                Assert.Equal(1, b.ShowSceneLoop[9]);
                var c = Read(rdm, C);
                Assert.Equal(new[] { 1, 7, 60, 2, 1 }, new[] { c.ChannelNum, c.DmxStartAddress, c.LossOfSignalDelay, c.CurrentCurve[0], c.MinLevel[0] });
            }
        }

        [Fact]
        public void SaveQueueWritesWhatIsReadBack()
        {
            using (var standIn = new StandIn(Line))
            {
                var rdm = new DmxRdmProtocolImplement(standIn.Mac);
                var a = Read(rdm, A);
                a.CurrentPersonality = 2; a.BitControl = 1; a.DmxStartAddress = 20; a.DeviceLabel = "Saved";
                a.CCTAttr.LogicWarmest = 3000; a.MaxLevel = new[] { 255, 255 }; a.CurrentCurve = new[] { 2, 1 }; a.MinLevel = new[] { 5, 6 };
                a.SystemFailureLevelSetting.Level = new[] { 10, 20 }; a.SystemFailureLevelSetting.WaitTime = 2000;
                a.PowerOnLevel = new[] { 100, 50 }; a.PowerOnCt[0] = 3000; a.Current = new[] { 500, 600 }; a.AuxEnable = AuxOutputType.Enable;
                a.DaisyChainMode = 1; a.SlaveCount = 3; a.NTCValue = 90; a.DmxFadeTime = 0; a.MinVBusVol = 40;
                rdm.WriteAllParameterWithParaDispaly(a, new Queue<Action<DmxRdmDeviceParameter>>(new Action<DmxRdmDeviceParameter>[] {
                    rdm.WritePersonality, rdm.WriteBitControl, rdm.WriteDmxStartAddress, rdm.WriteDeviceLabel, rdm.WriteCCTProfile,
                    rdm.WriteMaxLevel, rdm.WriteChannelCurve, rdm.WriteChannelMinLevel, rdm.WriteSystemFailureLevel, rdm.WritePowerOnLevel,
                    rdm.WriteCurrentSetting, rdm.WirteAuxEnable, rdm.WriteDaisyChain, rdm.WriteSlaveCount, rdm.WriteNtcValue,
                    rdm.WriteFadeTime, rdm.WriteMinVBusVol }), step => false);
                var again = Read(rdm, A);
                Assert.Equal(new[] { 2, 1, 20, 3000, 2, 1, 5, 6, 10, 20, 2000, 100, 50, 3000, 500, 600, 1, 1, 3, 90, 0, 40 }, new[] {
                    again.CurrentPersonality, again.BitControl, again.DmxStartAddress, again.CCTAttr.LogicWarmest, again.CurrentCurve[0],
                    again.CurrentCurve[1], again.MinLevel[0], again.MinLevel[1], again.SystemFailureLevelSetting.Level[0],
                    again.SystemFailureLevelSetting.Level[1], again.SystemFailureLevelSetting.WaitTime, again.PowerOnLevel[0],
                    again.PowerOnLevel[1], again.PowerOnCt[0], again.Current[0], again.Current[1], (int)again.AuxEnable,
                    again.DaisyChainMode, again.SlaveCount, again.NTCValue, again.DmxFadeTime, again.MinVBusVol });
                Assert.Equal("Saved\0", again.DeviceLabel);
                Assert.Contains("RDM 030300000021 settings stored", standIn.Log);

                var b = Read(rdm, B);
                b.PowerOnLevel = new[] { 1, 2, 3, 4 }; b.SettingData.ShowIndex = 5; b.ShowSceneLoop[0] = 7;
                rdm.WriteAllParameterWithParaDispaly(b, new Queue<Action<DmxRdmDeviceParameter>>(new Action<DmxRdmDeviceParameter>[] {
                    rdm.WritePowerOnLevel, rdm.WriteSettingData, rdm.WriteLoopSet }), step => false);
                b = Read(rdm, B);
                Assert.Equal(new[] { 1, 2, 3, 4, 5, 7 }, b.PowerOnLevel.Concat(new int[] { b.SettingData.ShowIndex, b.ShowSceneLoop[0] }));
            }
        }

        [Fact]
        public void ShowWrittenIsReadBack()
        {
            using (var standIn = new StandIn(Line))
            {
                var rdm = new DmxRdmProtocolImplement(standIn.Mac);
                var b = Read(rdm, B);
                var show = new DmxShow();
                for (int i = 0; i < 3; i++)
                    show.ListDmxScene.Add(new DmxScene { Channel1Level = 100, Channel2Level = 50 - i, Channel3Level = 20, Channel4Level = i, FadeTime = 2.5, WaitTime = i });
                rdm.WriteShowScene(b, show);
                rdm.ReadShowScene(b);
                Assert.Equal(show.ListDmxScene.Select(s => new { s.Channel1Level, s.Channel2Level, s.Channel3Level, s.Channel4Level, s.FadeTime, s.WaitTime }),
                    b.Show.ListDmxScene.Select(s => new { s.Channel1Level, s.Channel2Level, s.Channel3Level, s.Channel4Level, s.FadeTime, s.WaitTime }));
            }
        }

        [Fact]
        public void FirmwareDownloadCompletes()
        {
            using (var standIn = new StandIn(Line))
            {
                var rdm = new DmxRdmProtocolImplement(standIn.Mac);
                var device = new DmxRdmDeviceParameter(null);
                device.SetDeviceAddress(C);
                byte[] image = Enumerable.Range(0, 300).Select(i => (byte)(i * 7)).ToArray();
                rdm.DownloadFirmware(image, device, 2, device.DownloadTimeout, percent => { });
                Assert.True(rdm.FrameSendOk);
                Assert.Contains(string.Format("RDM 030300000063 firmware image received: 300 bytes in 10 frames (announced 300), sum 0x{0:X8}",
                    image.Sum(b => b)), standIn.Log);
            }
        }

        [Fact]
        public void DimmingFrameSetsTheLevelsOfEachResponder()
        {
            using (var standIn = new StandIn(Line))
            {
                var rdm = new DmxRdmProtocolImplement(standIn.Mac);
                rdm.BuildDmx512DimmingFrame(1, new byte[] { 10, 20, 30, 40, 50 });
                rdm.SendDmx512DimmingFrame();
                rdm.SendDmx512DimmingFrame();
                rdm.ReadIdentify(new DmxRdmDeviceParameter(new byte[] { 3, 3, 0, 0, 0, 0x21 }));
                Assert.Contains("RDM 030300000021 DMX 1-2: 10 20", standIn.Log);
                Assert.Contains("RDM 030300000042 DMX 3-6: 30 40 50 0", standIn.Log);
                Assert.Single(standIn.Log.Split('\n'), l => l.Contains("DMX 1-2"));
            }
        }
    }
}
