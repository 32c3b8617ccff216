// Stand-in for one one-wire LED driver behind the Smart Key box. It keeps, for each read command
// of OneWireProtocolImplement, the bytes it answers; a write command replaces them, so that a
// later read returns what was written. Starting values come from the [onewire] section of the
// data file: "type", "channels", "maxcurrent", "mincurrent", and any read command as a hex key
// ("0x20 = 03 0A", or "0x16@1" for channel 1).
using System;
using System.Collections.Generic;
using System.Linq;

namespace StandIn
{
    public class OneWireDriver : IDevice
    {
        // Write command -> the read command that returns what it wrote.
        static readonly Dictionary<byte, byte> writeToRead = new Dictionary<byte, byte>
        {
            { 0x11, 0x16 }, { 0x13, 0x18 }, { 0x14, 0x19 }, { 0x15, 0x1A }, { 0x1F, 0x1E }, { 0x21, 0x24 },
            { 0x25, 0x26 }, { 0x27, 0x28 }, { 0x90, 0x91 }, { 0x92, 0x93 }, { 0xB2, 0xB3 }, { 0xB4, 0xB5 },
            { 0xB8, 0xB9 }, { 0xC3, 0xC4 }, { 0xC5, 0xC6 }, { 0xC7, 0xC8 }, { 0xC9, 0xCA }, { 0xCE, 0xCF },
            { 0xD4, 0xD5 }, { 0xD6, 0xD7 }, { 0xD8, 0xD9 }, { 0xDA, 0xDB }, { 0xDC, 0xDD },
        };
        // Commands kept for each channel (address 1..n) rather than for the driver.
        static readonly byte[] perChannel = { 0x16, 0x93 };

        readonly Dictionary<int, byte[]> state = new Dictionary<int, byte[]>();
        readonly int channels, maxCurrent, minCurrent;
        readonly byte type;
        readonly FirmwareDownload firmware = new FirmwareDownload();

        public OneWireDriver(Dictionary<string, string> data)
        {
            type = (byte)DataFile.Number(data["type"]);
            channels = DataFile.Number(data["channels"]);
            maxCurrent = data.ContainsKey("maxcurrent") ? DataFile.Number(data["maxcurrent"]) : 1050;
            minCurrent = data.ContainsKey("mincurrent") ? DataFile.Number(data["mincurrent"]) : 200;
            byte[] cct = { 0x0F, 0xA0 };
            for (int ch = 1; ch <= channels; ch++)
            {
                state[ch << 8 | 0x16] = new byte[] { (byte)(maxCurrent >> 8), (byte)maxCurrent };
                state[ch << 8 | 0x93] = new byte[] { 0x00 };
            }
            state[0x18] = new byte[] { 0x00 };
            state[0x19] = new byte[] { 0x0A };
            state[0x1A] = new byte[] { 0x19 };
            state[0x1E] = new byte[] { 0x01 };
            state[0x20] = new byte[] { 0x03, 0x0A };
            state[0x24] = new byte[] { 0x00, 0x0A, 0x00, 0x5A, 0x00, 0x08 };
            state[0x26] = new byte[] { 0x00, 0x01 };
            state[0x28] = new byte[] { 0x19, 0x64, 0x0A, 0x8C };
            state[0x91] = new byte[] { 0xB0, 0xA3, 0x4F, 0x5C, 0x4C, 0xCC, 0x99, 0x99, 0x26, 0x66, 0x0F, 0x5C };
            state[0xB3] = Enumerable.Repeat((byte)0x00, channels).Concat(Enumerable.Repeat((byte)0xFE, channels))
                .Concat(new byte[] { 0x03, 0xE8 }).Concat(channels == 2 ? cct : channels == 4 ? cct.Concat(cct) : new byte[0])
                .Concat(new byte[] { 0x03, 0xE8, 0xFD, 0xE8 }).ToArray();
            state[0xB5] = new byte[] { 0x00 };
            state[0xB9] = new byte[] { type, 0x01 };
            state[0xC4] = channels == 2 ? new byte[] { 0xFE, 0xFE, 0x0F, 0xA0 } : Enumerable.Repeat((byte)0xFE, Math.Max(channels, 1)).ToArray();
            state[0xC6] = new byte[] { 0x01 };
            state[0xC8] = new byte[] { 0x00 };
            state[0xCA] = new byte[] { 0x00 };
            state[0xCF] = new byte[] { 0x00 };
            state[0xD5] = new byte[] { 0x19, 0x64, 0x0A, 0x8C };
            state[0xD7] = new byte[] { 0xFF };
            state[0xD9] = new byte[] { 0x00, 0x0A, 0x03, 0xE8 };
            state[0xDB] = new byte[] { 0x00, 0x0A };
            state[0xDD] = new byte[] { 0x0A, 0x0A };
            foreach (var item in data.Where(d => d.Key.StartsWith("0x")))
            {
                string[] key = item.Key.Split('@');
                int command = Convert.ToByte(key[0].Substring(2), 16);
                state[(key.Length > 1 ? int.Parse(key[1]) << 8 : 0) | command] = DataFile.Bytes(item.Value);
            }
        }

        public bool IsCrcCommand(byte command)
        {
            return command == 0xBC;
        }

        public byte[] DmxRdm(byte address, byte breakLength, byte[] content)
        {
            return null;
        }

        int Key(byte address, byte command)
        {
            return perChannel.Contains(command) ? address << 8 | command : command;
        }

        public byte[] Led(byte address, byte command, byte[] payload)
        {
            byte[] value;
            switch (command)
            {
                case 0xBA:
                    return firmware.Reply(command, FirmwareDownload.Step.Start, "one-wire driver", payload);
                case 0xB9:
                    if (payload.Length == 4)
                        return firmware.Reply(command, FirmwareDownload.Step.Announce, "one-wire driver", payload);
                    break;
                case 0xBC:
                    return firmware.Reply(command, FirmwareDownload.Step.Chunk, "one-wire driver", payload);
                case 0xBB:
                    return firmware.Reply(command, FirmwareDownload.Step.Finish, "one-wire driver", payload);
                case 0xE0:
                    Program.Log("one-wire settings stored");
                    return Program.Reply(command);
                case 0xBD:
                    return Program.Reply(command);
                case 0x1B:
                    // Sniff: channels, device type, maximum current, curve, two unused bytes, minimum current.
                    return Program.Reply(command, (byte)channels, type, (byte)(maxCurrent >> 8), (byte)maxCurrent,
                        state[0x18][0], 0x00, 0x00, (byte)(minCurrent >> 8), (byte)minCurrent);
            }
            byte read;
            if (writeToRead.TryGetValue(command, out read))
            {
                // The old minimum-level write carries one byte, the NTC write the temperature first.
                state[Key(address, read)] = command == 0x15 ? payload.Take(1).ToArray() : payload;
                Program.Log(string.Format("one-wire write {0:X2} to {1}: {2}", command, address, Program.Hex(payload)));
                return Program.Reply(command);
            }
            if (state.TryGetValue(Key(address, command), out value))
                return Program.Reply(command, value);
            return null;
        }
    }
}
