// Stand-in for DALI control gear on the bus behind the Smart Key box: IEC 62386-102 gear with the
// DT6 (207) and DT8 colour-temperature (209) commands that DaliProtocolImplement sends. It is no
// rebuild of the hardware. Each gear keeps its short and random address, levels, fade, groups,
// scenes, DTRs and memory banks and answers the forward frames of the box command 0x72 from them;
// what a command writes, a later query reads. The box answers 55 01 72 <answer> for one backward
// frame, 55 00 72 for none and for every frame that expects none, and 55 02 72 00 00 when several
// gears answer at once (their backward frames collide on the bus). A configuration command takes
// effect when the same frame comes again within 100 ms (ENABLE DEVICE TYPE may come in between).
// Firmware frames (0x60 enter, 0x61 length, 0x62 data, 0x63 exit, CRC-framed, address = short
// address or FF) are acknowledged, the data frames with their frame number, and the image is logged.
// Data file: one [dali] section per gear. Keys: short (0..63, none when absent), random (24 bits),
// randoms (the random addresses its RANDOMISE yields in turn, pseudo-random after them), type (6 or
// 8), level, max, min, physmin, poweron, sysfail, fadetime, faderate, groups (16 bits), scenes (16
// hex bytes, FF = not in the scene), curve and fastfade (DT6), tc, coolest, warmest, physcoolest,
// physwarmest (DT8, mirek), bankN (bank N from location 0 as hex bytes; location 0 is set to the
// bank's last location, banks 0, 1, 202, 205, 206 and 207 are padded with zeros to their IEC size).
// Without bank0 a gear gets one with firmware version 1.00.
using System;
using System.Collections.Generic;
using System.Linq;

namespace StandIn
{
    public class DaliBus : IDevice
    {
        readonly List<DaliGear> gears;
        int lastFrame = -1;
        DateTime lastTime;
        readonly FirmwareDownload firmware = new FirmwareDownload();

        public DaliBus(IEnumerable<Dictionary<string, string>> sections)
        {
            gears = sections.Select((data, i) => new DaliGear(data, i)).ToList();
        }

        public bool IsCrcCommand(byte command)
        {
            return command >= 0x60 && command <= 0x63;
        }

        public byte[] DmxRdm(byte address, byte breakLength, byte[] content)
        {
            return null;
        }

        public byte[] Led(byte address, byte command, byte[] payload)
        {
            if (command == 0x72 && payload.Length == 4)
            {
                int frame = payload[2] << 8 | payload[3];
                bool twice = frame == lastFrame && (DateTime.Now - lastTime).TotalMilliseconds <= 100;
                if (payload[2] != 0xC1)
                {
                    lastFrame = twice ? -1 : frame;
                    lastTime = DateTime.Now;
                }
                List<int> answers = gears.Select(g => g.Frame(payload[2], payload[3], twice)).Where(a => a >= 0).ToList();
                if (payload[1] == 0x11 || answers.Count == 0)
                    return Program.Reply(command);
                return answers.Count == 1 ? Program.Reply(command, (byte)answers[0]) : Program.Reply(command, 0, 0);
            }
            if (!IsCrcCommand(command) || address != 0xFF && !gears.Any(g => g.ShortAddress == address))
                return null;
            if (command == 0x60)
                Program.Log("DALI gear " + address + " firmware download at speed " + payload[0]);
            // 0x60 start, 0x61 announce, 0x62 chunk, 0x63 finish.
            return firmware.Reply(command, (FirmwareDownload.Step)(command - 0x60), "DALI gear " + address, payload);
        }
    }

    public class DaliGear
    {
        const byte Mask = 0xFF, Yes = 0xFF;
        static readonly Random generator = new Random(62386);
        static readonly Dictionary<int, int> iecLast = new Dictionary<int, int> { { 0, 0x1A }, { 1, 0x77 }, { 202, 0x0F }, { 205, 0x1C }, { 206, 0x20 }, { 207, 0x07 } };

        readonly string name;
        readonly Queue<int> randoms = new Queue<int>();
        readonly Dictionary<int, byte[]> banks = new Dictionary<int, byte[]>();
        readonly byte type, physMin;
        readonly byte[] scenes;
        // Colour temperature limits in the order DTR2 selects them: coolest, warmest, physical coolest, physical warmest.
        readonly int[] limits;
        readonly int tc;
        public int ShortAddress;
        int random, search = 0xFFFFFF, enabledType = -1;
        bool initialised, withdrawn, writeEnabled;
        byte dtr0, dtr1, dtr2, actual, max, min, powerOn, sysFail, fadeTime, fadeRate, curve, fastFade;
        int groups;

        public DaliGear(Dictionary<string, string> data, int index)
        {
            Func<string, int, int> number = (key, value) => data.ContainsKey(key) ? DataFile.Number(data[key]) : value;
            name = "DALI gear " + index;
            ShortAddress = number("short", Mask);
            random = number("random", 0xFFFFFF);
            if (data.ContainsKey("randoms"))
                foreach (string r in data["randoms"].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                    randoms.Enqueue(DataFile.Number(r));
            type = (byte)number("type", 6);
            physMin = (byte)number("physmin", 1);
            actual = (byte)number("level", 0);
            max = (byte)number("max", 254);
            min = (byte)number("min", physMin);
            powerOn = (byte)number("poweron", 254);
            sysFail = (byte)number("sysfail", 254);
            fadeTime = (byte)number("fadetime", 0);
            fadeRate = (byte)number("faderate", 7);
            groups = number("groups", 0);
            scenes = data.ContainsKey("scenes") ? DataFile.Bytes(data["scenes"]) : Enumerable.Repeat(Mask, 16).ToArray();
            curve = (byte)number("curve", 0);
            fastFade = (byte)number("fastfade", 0);
            tc = number("tc", 250);
            limits = new[] { number("coolest", 153), number("warmest", 370), number("physcoolest", 153), number("physwarmest", 370) };
            foreach (var item in data.Where(d => d.Key.StartsWith("bank")))
            {
                int bank = int.Parse(item.Key.Substring(4));
                List<byte> bytes = DataFile.Bytes(item.Value).ToList();
                while (iecLast.ContainsKey(bank) && bytes.Count <= iecLast[bank]) bytes.Add(0);
                bytes[0] = (byte)(bytes.Count - 1);
                banks[bank] = bytes.ToArray();
            }
            if (!banks.ContainsKey(0))
            {
                banks[0] = new byte[iecLast[0] + 1];
                banks[0][0] = (byte)iecLast[0];
                banks[0][2] = (byte)banks.Keys.DefaultIfEmpty(0).Max();
                banks[0][9] = 1;
            }
        }

        /// <summary>One forward frame; gives the backward frame or -1 for none.</summary>
        public int Frame(byte a, byte b, bool twice)
        {
            int enabled = enabledType;
            if (a != 0xC1) enabledType = -1;
            // Writing stays enabled through the DTRs, WRITE MEMORY LOCATION and ENABLE WRITE MEMORY only.
            if (a != 0xA3 && a != 0xC3 && a != 0xC5 && a != 0xC7 && a != 0xC9 && !((a < 0xA0 || a >= 0xE0) && b == 0x81)) writeEnabled = false;
            if (a >= 0xA0 && a < 0xE0) return Special(a, b, twice);
            if ((a & 1) == 0 || !Addressed(a)) return -1;
            // Configuration commands (0x20..0x8F and the device type's own) count only the second time.
            if (b >= 0x20 && b <= 0x8F && !twice) return -1;
            if (b >= 0xE0) return enabled == type ? Extended(b, twice) : -1;
            if (b >= 0x40 && b < 0x80)
            {
                int n = b & 0x0F;
                if (b < 0x50) scenes[n] = dtr0;
                else if (b < 0x60) scenes[n] = Mask;
                else if (b < 0x70) groups |= 1 << n;
                else groups &= ~(1 << n);
                return -1;
            }
            if (b >= 0xB0 && b < 0xC0) return scenes[b & 0x0F];
            switch (b)
            {
                case 0x2A: max = Math.Max(Math.Min(dtr0, (byte)254), min); break;
                case 0x2B: min = Math.Min(Math.Max(dtr0, physMin), max); break;
                case 0x2C: sysFail = dtr0; break;
                case 0x2D: powerOn = dtr0; break;
                case 0x2E: fadeTime = Math.Min(dtr0, (byte)15); break;
                case 0x2F: fadeRate = Math.Min(Math.Max(dtr0, (byte)1), (byte)15); break;
                case 0x80:
                    if (dtr0 == Mask || (dtr0 & 0x81) == 1) SetShortAddress(dtr0);
                    break;
                case 0x81: writeEnabled = true; break;
                case 0x90: return (ShortAddress == Mask ? 0x40 : 0) | (actual > 0 ? 0x04 : 0);
                case 0x91: return Yes;
                case 0x97: return 0x08;
                case 0x98: return dtr0;
                case 0x99: return type;
                case 0x9A: return physMin;
                case 0x9C: return dtr1;
                case 0x9D: return dtr2;
                case 0x9E: return 0;
                case 0x9F: return 6;
                case 0xA0: return actual;
                case 0xA1: return max;
                case 0xA2: return min;
                case 0xA3: return powerOn;
                case 0xA4: return sysFail;
                case 0xA5: return fadeTime << 4 | fadeRate;
                case 0xC0: return groups & 0xFF;
                case 0xC1: return groups >> 8;
                case 0xC2: return random >> 16;
                case 0xC3: return random >> 8 & 0xFF;
                case 0xC4: return random & 0xFF;
                case 0xC5: return ReadMemory();
            }
            return -1;
        }

        bool Addressed(byte a)
        {
            if (a >= 0xFE) return true;
            if (a >= 0xFC) return ShortAddress == Mask;
            if (a < 0x80) return a >> 1 == ShortAddress;
            if (a < 0xA0) return (groups >> (a >> 1 & 0x0F) & 1) != 0;
            return false;
        }

        int Special(byte a, byte b, bool twice)
        {
            switch (a)
            {
                case 0xA1: initialised = withdrawn = false; break;
                case 0xA3: dtr0 = b; break;
                case 0xA5:
                    if (twice && (b == 0 || b == Mask && ShortAddress == Mask || (b & 0x81) == 1 && b >> 1 == ShortAddress))
                    {
                        initialised = true;
                        withdrawn = false;
                    }
                    break;
                case 0xA7:
                    if (twice && initialised) random = randoms.Count > 0 ? randoms.Dequeue() : generator.Next(0x1000000);
                    break;
                case 0xA9: return initialised && !withdrawn && random <= search ? Yes : -1;
                case 0xAB:
                    if (initialised && random == search) withdrawn = true;
                    break;
                case 0xB1: case 0xB3: case 0xB5:
                    int shift = (0xB5 - a) * 4;
                    if (initialised) search = search & ~(0xFF << shift) | b << shift;
                    break;
                case 0xB7:
                    if (initialised && random == search && (b == Mask || (b & 0x81) == 1)) SetShortAddress(b);
                    break;
                case 0xB9: return initialised && (b & 0x81) == 1 && b >> 1 == ShortAddress ? Yes : -1;
                case 0xBB: return initialised && !withdrawn && random == search ? (ShortAddress == Mask ? Mask : ShortAddress << 1 | 1) : -1;
                case 0xC1: enabledType = b; break;
                case 0xC3: dtr1 = b; break;
                case 0xC5: dtr2 = b; break;
                case 0xC7: case 0xC9: return WriteMemory(b, a == 0xC7);
            }
            return -1;
        }

        int Extended(byte b, bool twice)
        {
            if (type == 6)
            {
                switch (b)
                {
                    case 0xE3: if (twice && dtr0 < 2) curve = dtr0; break;
                    case 0xE4: if (twice) fastFade = Math.Min(dtr0, (byte)27); break;
                    case 0xEE: return curve;
                    case 0xFD: return fastFade;
                }
                return -1;
            }
            switch (b)
            {
                case 0xF2:
                    if (twice && dtr2 < 4) limits[dtr2] = dtr1 << 8 | dtr0;
                    break;
                case 0xF9: return 0x02;
                case 0xFA:
                    // Tc, then coolest, physical coolest, warmest, physical warmest; the LSB goes to DTR0.
                    int value = dtr0 == 2 ? tc : dtr0 >= 0x80 && dtr0 <= 0x83 ? limits[new[] { 0, 2, 1, 3 }[dtr0 - 0x80]] : 0xFFFF;
                    dtr0 = (byte)value;
                    return value >> 8;
            }
            return -1;
        }

        void SetShortAddress(byte value)
        {
            ShortAddress = value == Mask ? Mask : value >> 1;
            Program.Log(name + " short address " + (ShortAddress == Mask ? "none" : ShortAddress.ToString()));
        }

        int ReadMemory()
        {
            byte[] bank;
            if (!banks.TryGetValue(dtr1, out bank) || dtr0 >= bank.Length) return -1;
            return bank[dtr0 < Mask ? dtr0++ : dtr0];
        }

        /// <summary>Bank 0 is read-only, the lock byte (location 2) writable, the rest only while it is 0x55.</summary>
        int WriteMemory(byte value, bool answer)
        {
            byte[] bank;
            if (!writeEnabled || !banks.TryGetValue(dtr1, out bank) || dtr0 >= bank.Length) return -1;
            int location = dtr0;
            if (dtr0 < Mask) dtr0++;
            if (dtr1 == 0 || location < 2 || location > 2 && bank[2] != 0x55) return -1;
            bank[location] = value;
            Program.Log(string.Format("{0} bank {1} location {2:X2} = {3:X2}", name, dtr1, location, value));
            return answer ? value : -1;
        }
    }
}
