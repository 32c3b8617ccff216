// Stand-in for the DMX512/RDM line behind the Smart Key box: it hands the 0x99 frames that
// DmxRdmProtocolImplement sends to the RDM responders on the line (RdmResponder.cs), one for each
// [rdm] section of the data file, in line order. It is no rebuild of the box or the line: a DMX512
// frame (address 0xFF) gets no reply; an RDM request gets the one responder's reply as
// 55 L 81 00 <RDM reply> S, or at once 55 01 81 01 S ("no RDM reply") when no responder answers, so
// that broadcasts and empty discovery branches cost the tool no timeouts.
using System;
using System.Collections.Generic;
using System.Linq;

namespace StandIn
{
    public class RdmLine : IDevice
    {
        readonly List<RdmResponder> responders;

        public RdmLine(IEnumerable<Dictionary<string, string>> sections)
        {
            responders = sections.Select(s => new RdmResponder(s)).ToList();
        }

        public bool IsCrcCommand(byte command)
        {
            return false;
        }

        public byte[] Led(byte address, byte command, byte[] payload)
        {
            return null;
        }

        public byte[] DmxRdm(byte address, byte breakLength, byte[] content)
        {
            if (address == 0xFF)
            {
                if (content.Length > 0 && content[0] == 0x00)
                    foreach (var r in responders) r.Dmx(content);
                return null;
            }
            if (content.Length < 26 || content[2] + 2 != content.Length || Sum(content, content.Length - 2) != (content[content.Length - 2] << 8 | content[content.Length - 1]))
            {
                Program.Log("bad RDM frame: " + Program.Hex(content));
                return Program.Reply(0x81, 0x01);
            }
            byte[] reply = null;
            if (content[20] == 0x10 && content[21] == 0x00 && content[22] == 0x01 && content.Length == 38)
                reply = Discover(content);
            else
                foreach (var r in responders)
                    reply = r.Request(content) ?? reply;
            return reply == null ? Program.Reply(0x81, 0x01) : Program.Reply(0x81, new byte[] { 0x00 }.Concat(reply).ToArray());
        }

        /// <summary>
        /// DISC_UNIQUE_BRANCH: every unmuted responder whose UID lies in the range answers with its
        /// encoded UID; the answers of several overlap on the line into bytes that do not decode. A
        /// responder in auto-address mode passes nothing on down the line, so those after it are
        /// not heard (a guess at that mode: the code does not say what the device does in it).
        /// </summary>
        byte[] Discover(byte[] request)
        {
            ulong lower = Uid(request, 24), upper = Uid(request, 30);
            var answers = new List<byte[]>();
            foreach (var r in responders)
            {
                ulong uid = Uid(r.Uid, 0);
                if (!r.Muted && uid >= lower && uid <= upper)
                    answers.Add(Encode(r.Uid));
                if (r.AutoAddressing)
                    break;
            }
            if (answers.Count <= 1)
                return answers.FirstOrDefault();
            byte[] collision = new byte[24];
            for (int i = 0; i < 24; i++)
                collision[i] = answers.Aggregate((byte)0xFF, (b, a) => (byte)(b & a[i]));
            byte[] overlap = new byte[6];
            for (int i = 0; i < 6; i++)
                overlap[i] = (byte)(collision[8 + 2 * i] & 0x55 | collision[9 + 2 * i] & 0xAA);
            if (collision.SequenceEqual(Encode(overlap)))
                collision[23] ^= 0x80;
            return collision;
        }

        /// <summary>E1.20 discovery response: 7 x FE, AA, each UID byte as (b|AA, b|55), then the sum of those 12 bytes encoded the same way.</summary>
        static byte[] Encode(byte[] uid)
        {
            byte[] e = new byte[24];
            for (int i = 0; i < 7; i++) e[i] = 0xFE;
            e[7] = 0xAA;
            for (int i = 0; i < 6; i++)
            {
                e[8 + 2 * i] = (byte)(uid[i] | 0xAA);
                e[9 + 2 * i] = (byte)(uid[i] | 0x55);
            }
            int sum = Sum(e, 20) - 7 * 0xFE - 0xAA;
            e[20] = (byte)(sum >> 8 | 0xAA);
            e[21] = (byte)(sum >> 8 | 0x55);
            e[22] = (byte)(sum | 0xAA);
            e[23] = (byte)(sum | 0x55);
            return e;
        }

        static ulong Uid(byte[] bytes, int offset)
        {
            return bytes.Skip(offset).Take(6).Aggregate(0UL, (u, b) => u << 8 | b);
        }

        public static int Sum(byte[] bytes, int count)
        {
            return bytes.Take(count).Sum(b => b) & 0xFFFF;
        }
    }
}
