using System;
using System.Collections.Generic;
using System.Linq;
using SmartKeyTool.ProtocolHandle;
using Xunit;

namespace SmartKeyTool.Tests
{
    public class DaliProtocolTests
    {
        static readonly Func<string, bool> Go = s => false;

        /// <summary>A [dali] bank line: locations 0 and 1, then the given bytes from the lock byte on, zeros up to size.</summary>
        static string Bank(int number, int size, string fromLockByte)
        {
            var bytes = ("00 00 " + fromLockByte).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            while (bytes.Count < size) bytes.Add("00");
            return "bank" + number + " = " + string.Join(" ", bytes) + "\n";
        }

        // Driver information: DT6 with bus power, 2 channels, 60 W, 1050 mA, min 5 %, all features, CV 2.5..15 V, SAP, EEPROM 1.2.
        static readonly string DriverInfo = Bank(16, 0x1A, "FF 18 02 00 3C 04 1A 0C CD 1F 00 19 00 96 53 41 50 31 32 33 34 35 01 02");
        // Settings: strategy 3, 1 address, outputs, NTC, AUX, DALI power, Tc 2700/6500/3000/6000 K, delay 2, 700 mA x2, CV 12 V, bus power on.
        static string Settings(string lockByte)
        {
            return Bank(17, 0x20, lockByte + " 03 01 04 04 50 00 01 0A 8C 19 64 0B B8 17 70 02 02 BC 02 BC 00 00 00 00 00 00 78 00 01");
        }

        static DaliDeviceParameter Device(int shortAddress)
        {
            return new DaliDeviceParameter((byte)shortAddress, DaliDeviceParameter.DaliDeviceParameterType.unicastType);
        }

        [Fact]
        public void AddressingGivesEachUnaddressedGearAFreeShortAddress()
        {
            string data = "[dali]\nshort = 0\n[dali]\ntype = 8\nrandoms = 0x800000\n[dali]\nrandoms = 0x123456\n";
            using (var standIn = new StandIn(data))
            {
                var dali = new DaliProtocolImplement(standIn.Mac);
                var addressed = new List<DaliDeviceParameter>();
                dali.QueryAddressedDevices((d, step, max) => { if (d != null) addressed.Add(d); return false; });
                Assert.Equal(new[] { 0 }, addressed.Select(d => d.ShortAddress));

                var found = new List<DaliDeviceParameter>();
                int steps = 0;
                dali.AutoAddressDevices(false, (h, m, l) => { steps++; return false; }, d => { found.Add(d); return false; });
                Assert.Equal(new[] { 1, 2 }, found.Select(d => d.ShortAddress));
                Assert.True(steps >= 48);

                addressed.Clear();
                dali.QueryAddressedDevices((d, step, max) => { if (d != null) addressed.Add(d); return false; });
                Assert.Equal(new[] { "6", "6", "8" }, addressed.Select(d => d.DeviceType));
                Assert.Equal(2, addressed[2].ColorType);
            }
        }

        [Fact]
        public void GearsSharingARandomAddressDrawNewOnes()
        {
            string data = "[dali]\nrandoms = 0x101010 0x202020\n[dali]\nrandoms = 0x101010 0x303030\n";
            using (var standIn = new StandIn(data))
            {
                var found = new List<int>();
                new DaliProtocolImplement(standIn.Mac).AutoAddressDevices(true, (h, m, l) => false, d => { found.Add(d.ShortAddress); return false; });
                Assert.Equal(new[] { 0, 1 }, found);
            }
        }

        [Fact]
        public void LuminaireGeneralWriteIsReadBack()
        {
            using (var standIn = new StandIn("[dali]\nshort = 4\n" + Bank(1, 0x78, "FF")))
            {
                var dali = new DaliProtocolImplement(standIn.Mac);
                var device = Device(4);
                device.Bank1 = new DaliMemoryBank1
                {
                    LuminaireManufactureGtin = new byte[] { 0, 0, 1, 2, 3, 4 }, LuminaireIdentificationNumber = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 },
                    ContentFormatId = 3, YearOfManufacture = 24, WeekOfManufacture = 12, nominalInputPower = 40, PowerAtMinLevel = 2,
                    NominalMinimumAcMainsVoltage = 220, NominalMaximumAcMainsVoltage = 240, NominalLightOutput = 0x012345, Cri = 90, Cct = 4000,
                    LightDistributionType = 1, LuminaireColor = new byte[] { 0x57, 0x68 }, LuminaireIdentification = new byte[] { 0x4C, 0x31 }
                };
                dali.WriteLuminaireGeneral(device, Go);

                var again = Device(4);
                dali.ReadLuminaireGeneral(again, Go);
                Assert.Equal(device.Bank1.LuminaireManufactureGtin, again.Bank1.LuminaireManufactureGtin);
                Assert.Equal(device.Bank1.LuminaireIdentificationNumber, again.Bank1.LuminaireIdentificationNumber);
                Assert.Equal(new object[] { (ushort)3, (byte)24, (byte)12, (ushort)40, (ushort)2, (ushort)220, (ushort)240, 0x012345u, (byte)90, (ushort)4000, (byte)1 },
                    new object[] { again.Bank1.ContentFormatId, again.Bank1.YearOfManufacture, again.Bank1.WeekOfManufacture, again.Bank1.nominalInputPower,
                        again.Bank1.PowerAtMinLevel, again.Bank1.NominalMinimumAcMainsVoltage, again.Bank1.NominalMaximumAcMainsVoltage,
                        again.Bank1.NominalLightOutput, again.Bank1.Cri, again.Bank1.Cct, again.Bank1.LightDistributionType });
                Assert.Equal("Wh", System.Text.Encoding.ASCII.GetString(again.Bank1.LuminaireColor).TrimEnd('\0'));
                Assert.Equal(60, again.Bank1.LuminaireIdentification.Length);
            }
        }

        [Fact]
        public void DeviceInformationOfADt8GearFillsItsColourTemperatureLimits()
        {
            using (var standIn = new StandIn("[dali]\nshort = 2\ntype = 8\nmax = 200\ntc = 250\ncoolest = 167\nwarmest = 333\nphyscoolest = 154\nphyswarmest = 370\n"))
            {
                var device = Device(2);
                new DaliProtocolImplement(standIn.Mac).ReadDeviceInfo(device, Go);
                Assert.Equal("8", device.DeviceType);
                Assert.Equal(2, device.ColorType);
                Assert.Equal(200, device.MaxLevel);
                Assert.Equal(new[] { 250, 167, 333, 154, 370 }, new[] { device.TCValue, device.TCCoolValue, device.TCWarmValue, device.TCPhysicalCoolValue, device.TCPhysicalWarmValue });
                Assert.Equal(new[] { 5988, 3003, 6493, 2702 }, new[] { device.TCCoolValueKelvin, device.TCWarmValueKelvin, device.TCPhysicalCoolValueKelvin, device.TCPhysicalWarmValueKelvin });
                Assert.Equal(0, device.ChannelNum);
            }
        }

        [Fact]
        public void SaveAllParametersIsReadBack()
        {
            string data = "[dali]\nshort = 1\n" + DriverInfo + Settings("55") + Bank(8, 0x11, "55") + Bank(9, 0x30, "55") + Bank(19, 6, "55 02 00 12");
            using (var standIn = new StandIn(data))
            {
                var dali = new DaliProtocolImplement(standIn.Mac);
                var device = Device(1);
                dali.ReadDeviceInfo(device, Go);
                dali.ReadDaliEepromBank(device, Go);
                dali.ReadCLO(device);
                Assert.Equal(new[] { "700", "700" }, device.Current);
                Assert.Equal(new[] { "1050", "52" }, new[] { device.MaxCurrent[1], device.MinCurrent[1] });
                Assert.Equal("SAP12345", device.SapStr);
                Assert.Equal(DaliPowerDeviceType.DALI_S_DT6_WITH_DALIPOWER, device.PowerDeviceType);

                device.Current = new[] { "500", "350" };
                device.MaxLevel = 230;
                device.FadeTime = 4;
                device.DimmingCurve = 1;
                device.GroupH = 0x80;
                device.GroupL = 0x05;
                device.SetScene(3, 100);
                device.DaliClo.Enable = true;
                device.DaliClo.CLOTimeList[0] = 10;
                device.DaliClo.CLOLevelList[0] = 90;
                device.DimmingStrategy = 2;
                device.Aux = -1;
                device.TCPhysicalWarmValueKelvin = 2500;
                device.Bank19.DimmingStrategy = 3;
                dali.WriteAllParameter(device, new Queue<Action<DaliDeviceParameter, Func<string, bool>>>(new Action<DaliDeviceParameter, Func<string, bool>>[]
                    { dali.WriteDeivceCurrent, dali.WriteBasicParameter, dali.SetDaliGroup, dali.SaveAllScene, dali.SaveCLO, dali.WriteDaliDeviceSetting, dali.WriteBank19Triple }), Go);
                Assert.True(device.DimmingStrategyChanged);
                Assert.False(device.AddressCountChanged);
                dali.SwitchDaliToDmx(device);

                var again = Device(1);
                dali.ReadDeviceInfo(again, Go);
                dali.ReadDaliEepromBank(again, Go);
                dali.ReadCLO(again);
                Assert.Equal(new[] { "500", "350" }, again.Current);
                Assert.Equal(new byte[] { 230, 4, 1, 0x80, 0x05, 100, 0xFF }, new[] { again.MaxLevel, again.FadeTime, again.DimmingCurve, again.GroupH, again.GroupL, again.GetScene(3), again.GetScene(4) });
                Assert.True(again.DaliClo.Enable);
                Assert.Equal(new byte[] { 10, 90 }, new[] { again.DaliClo.CLOTimeList[0], again.DaliClo.CLOLevelList[0] });
                Assert.Equal(new[] { 2, 0, 2500 }, new[] { again.DimmingStrategy, again.Aux, again.TCPhysicalWarmValueKelvin });
                Assert.Equal(new byte[] { 3, 1, 0x12 }, new[] { again.Bank19.DimmingStrategy, again.Bank19.DriverMode, again.Bank19.ModleNumber });
            }
        }

        [Fact]
        public void ALockedSettingBankRefusesWritesUntilThePowerOnDelayUnlocksIt()
        {
            using (var standIn = new StandIn("[dali]\nshort = 3\n" + DriverInfo + Settings("00")))
            {
                var dali = new DaliProtocolImplement(standIn.Mac);
                var device = Device(3);
                dali.ReadDeviceInfo(device, Go);
                dali.ReadDaliPowerOnDelayTime(device);
                Assert.True(device.DaliMemoryBankLock);
                device.Current = new[] { "600", "600" };
                Assert.Equal("CommunicationException", Assert.ThrowsAny<Exception>(() => dali.WriteDeivceCurrent(device, Go)).GetType().Name);

                device.PowerOnDelay = 40;
                device.DaliMemoryBankLock = false;
                dali.WriteDaliPowerOnDelayTime(device);
                dali.WriteDeivceCurrent(device, Go);
                var again = Device(3);
                dali.ReadDeviceInfo(again, Go);
                dali.ReadDaliPowerOnDelayTime(again);
                Assert.Equal(new[] { "600", "600" }, again.Current);
                Assert.Equal(40, again.PowerOnDelay);
                Assert.False(again.DaliMemoryBankLock);
            }
        }

        [Fact]
        public void D4iBanksAreReadAndTheirWritableLocationsWritten()
        {
            string data = "[dali]\nshort = 5\n" + Bank(202, 0x10, "FF 01 03 00 00 00 00 30 39 00 00 00 00 2A") + Bank(206, 0x21, "FF 01 00 00 05 00 00 09")
                + Bank(207, 0x08, "FF 01 32 55 00 64");
            using (var standIn = new StandIn(data))
            {
                var dali = new DaliProtocolImplement(standIn.Mac);
                var device = Device(5);
                dali.ReadEnergyInfo(device);
                Assert.Equal(12345ul, device.ActiveEnery);
                Assert.Equal(42u, device.DaliBank202.ActivePower);
                dali.ReadDriverDiagnosticsAndMaintenance(device);
                Assert.Null(device.Bank205ControlGearDM);

                dali.ReadLightSourceDiagnosticsAndMaintenance(device, Go);
                dali.ReadLuminaireMaintenance(device);
                Assert.Equal(9u, device.Bank206LightSourceDM.StartCounter);
                Assert.Equal(100, device.Bank207LuminaireM.RatedMedianUsefulLightSourceStarts);
                device.Bank206LightSourceDM.StartCounterResettable = 0;
                device.Bank206LightSourceDM.OnTimeResettable = 7200;
                device.Bank207LuminaireM.RatedMedianUsefulLifeOfLuminaire = 60;
                dali.WriteLightSourceDiagnosticsAndMaintenance(device, Go);
                dali.WriteLuminaireMaintenance(device, Go);

                var again = Device(5);
                dali.ReadLightSourceDiagnosticsAndMaintenance(again, Go);
                dali.ReadLuminaireMaintenance(again);
                Assert.Equal(new[] { 0u, 9u, 7200u }, new[] { again.Bank206LightSourceDM.StartCounterResettable, again.Bank206LightSourceDM.StartCounter, again.Bank206LightSourceDM.OnTimeResettable });
                Assert.Equal(60, again.Bank207LuminaireM.RatedMedianUsefulLifeOfLuminaire);
            }
        }

        [Fact]
        public void EnergyDataThatFailsItsChecksThrows()
        {
            using (var standIn = new StandIn("[dali]\nshort = 5\n" + Bank(202, 0x10, "FF 01 09")))
            {
                var dali = new DaliProtocolImplement(standIn.Mac);
                Assert.Equal("CommunicationException", Assert.ThrowsAny<Exception>(() => dali.ReadEnergyInfo(Device(5))).GetType().Name);
            }
        }

        [Fact]
        public void VersionsAndPresenceFollowTheShortAddresses()
        {
            using (var standIn = new StandIn("[dali]\nshort = 0\nbank0 = 00 00 00 00 00 00 00 00 00 03 0A\n[dali]\nshort = 1\n"))
            {
                var dali = new DaliProtocolImplement(standIn.Mac);
                var versions = new List<string> { "old" };
                dali.ReadDaliDeviceVersion(new List<byte> { 0, 1, 9 }, versions);
                Assert.Equal(new[] { "3.10", "1.00", "N/A" }, versions);

                var keys = new List<string> { "Broadcast", "Led Device A0", "Led TC Device A1", "Led Device A9" };
                var missing = new List<string>();
                dali.TestExistDevices(keys, k => { missing.Add(k); return false; });
                Assert.Equal(new[] { "Led Device A9" }, missing);

                int steps = 0;
                dali.DeleteAllAddressedDevices((step, max) => ++steps > 2);
                missing.Clear();
                dali.TestExistDevices(keys, k => { missing.Add(k); return false; });
                Assert.Equal(new[] { "Led Device A0", "Led TC Device A1", "Led Device A9" }, missing);
                Assert.Equal(3, steps);
            }
        }

        [Fact]
        public void FirmwareIsDownloadedFrameByFrame()
        {
            using (var standIn = new StandIn("[dali]\nshort = 2\n"))
            {
                var device = Device(2);
                device.DownloadSpeed = 1;
                byte[] image = Enumerable.Range(0, 70).Select(i => (byte)i).ToArray();
                var progress = new List<int>();
                new DaliProtocolImplement(standIn.Mac).DownloadFirmware(image, device, 1, device.DownloadTimeout, progress.Add);
                Assert.Equal(new[] { 0, 33, 66 }, progress);
                string logged = "firmware image received: 70 bytes in 3 frames (announced 70), sum 0x0000096F";
                for (int i = 0; i < 40 && !standIn.Log.Contains(logged); i++) System.Threading.Thread.Sleep(50);
                Assert.Contains(logged, standIn.Log);
            }
        }
    }
}
