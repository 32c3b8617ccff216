/*
 * Calls DaliProtocolImplement directly against a StandIn, without a form, to check protocol
 * behaviour that the panel tests do not reach: fresh random draws when gears collide, the
 * memory-bank lock, energy data that fails its checks, and deleting addresses step by step. Each
 * test builds the StandIn's data from [dali] sections, using Bank and Settings to write whole
 * banks with zero padding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SmartKeyTool.ProtocolHandle;
using Xunit;

namespace SmartKeyTool.Tests
{
    public class DaliProtocolTests
    {
        /// <summary>
        /// Passed wherever a call takes a per-step callback; it always returns false.
        /// </summary>
        static readonly Func<string, bool> Go = s => false;

        /// <summary>A [dali] bank line: locations 0 and 1, then the given bytes from the lock byte on, zeros up to size.</summary>
        static string Bank(int number, int size, string fromLockByte)
        {
            // Locations 0 and 1 come first as zeros, so the given bytes start at location 2; e.g.
            // Bank(202, 0x10, "FF 01 09") gives 00 00 FF 01 09 followed by eleven 00, 16 values in
            // all.
            var bytes = ("00 00 " + fromLockByte).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            while (bytes.Count < size) bytes.Add("00");
            return "bank" + number + " = " + string.Join(" ", bytes) + "\n";
        }

        // Driver information: DT6 with bus power, 2 channels, 60 W, 1050 mA, min 5 %, all features, CV 2.5..15 V, SAP, EEPROM 1.2.
        static readonly string DriverInfo = Bank(16, 0x1A, "FF 18 02 00 3C 04 1A 0C CD 1F 00 19 00 96 53 41 50 31 32 33 34 35 01 02");
        // Settings: strategy 3, 1 address, outputs, NTC, AUX, DALI power, Tc 2700/6500/3000/6000 K, delay 2, 700 mA x2, CV 12 V, bus power on.
        static string Settings(string lockByte)
        {
            // The lock byte given by the caller is written before the settings bytes, so a test
            // can choose between a locked and an unlocked bank.
            return Bank(17, 0x20, lockByte + " 03 01 04 04 50 00 01 0A 8C 19 64 0B B8 17 70 02 02 BC 02 BC 00 00 00 00 00 00 78 00 01");
        }

        static DaliDeviceParameter Device(int shortAddress)
        {
            return new DaliDeviceParameter((byte)shortAddress, DaliDeviceParameter.DaliDeviceParameterType.unicastType);
        }

        [Fact]
        public void GearsSharingARandomAddressDrawNewOnes()
        {
            // Both gears draw 0x101010 first, so the search finds a shared random address; the
            // second draws, 0x202020 and 0x303030, differ and set the order.
            string data = "[dali]\nrandoms = 0x101010 0x202020\n[dali]\nrandoms = 0x101010 0x303030\n";
            using (var standIn = new StandIn(data))
            {
                var found = new List<int>();
                // The callback records each device as it is addressed; gear 0 gets 0 and gear 1
                // gets 1, as ordered by the second draws.
                new DaliProtocolImplement(standIn.Mac).AutoAddressDevices(true, (h, m, l) => false, d => { found.Add(d.ShortAddress); return false; });
                Assert.Equal(new[] { 0, 1 }, found);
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
                // Compared by type name, so the test does not depend on where
                // CommunicationException is declared.
                Assert.Equal("CommunicationException", Assert.ThrowsAny<Exception>(() => dali.WriteDeivceCurrent(device, Go)).GetType().Name);

                device.PowerOnDelay = 40;
                device.DaliMemoryBankLock = false;
                // Writes the delay and the cleared lock together; the current write after it must
                // then succeed.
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
        public void EnergyDataThatFailsItsChecksThrows()
        {
            using (var standIn = new StandIn("[dali]\nshort = 5\n" + Bank(202, 0x10, "FF 01 09")))
            {
                var dali = new DaliProtocolImplement(standIn.Mac);
                // Per the test's name, the bank's data fails the checks run on reading it, and the
                // read throws.
                Assert.Equal("CommunicationException", Assert.ThrowsAny<Exception>(() => dali.ReadEnergyInfo(Device(5))).GetType().Name);
            }
        }

        [Fact]
        public void DeletingTheAddressesStopsWhenAskedAndTheDeletedGearsAreMissing()
        {
            using (var standIn = new StandIn("[dali]\nshort = 0\n[dali]\nshort = 1\n"))
            {
                var dali = new DaliProtocolImplement(standIn.Mac);
                int steps = 0;
                // The callback returns true on its third call, which stops the deletion; exactly
                // three calls show it was not called again after that.
                dali.DeleteAllAddressedDevices((step, max) => ++steps > 2);
                var missing = new List<string>();
                // Every key whose gear no longer answers is passed to the callback; Broadcast is
                // never among them.
                dali.TestExistDevices(new List<string> { "Broadcast", "Led Device A0", "Led TC Device A1" }, k => { missing.Add(k); return false; });
                Assert.Equal(new[] { "Led Device A0", "Led TC Device A1" }, missing);
                Assert.Equal(3, steps);
            }
        }
    }
}
