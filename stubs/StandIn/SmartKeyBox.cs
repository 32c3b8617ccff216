// Stand-in for the Smart Key box itself: its version query, the RDM reply timeout, the one-wire
// line's baud rate and supply, and the download of the box's own firmware.
using System;

namespace StandIn
{
    public class SmartKeyBox : IDevice
    {
        readonly byte major, minor;
        readonly FirmwareDownload firmware = new FirmwareDownload();
        public int RdmTimeout = 150;

        public SmartKeyBox(string version)
        {
            string[] parts = version.Split('.');
            major = byte.Parse(parts[0]);
            minor = byte.Parse(parts[1]);
        }

        public bool IsCrcCommand(byte command)
        {
            return false;
        }

        public byte[] DmxRdm(byte address, byte breakLength, byte[] content)
        {
            return null;
        }

        public byte[] Led(byte address, byte command, byte[] payload)
        {
            switch (command)
            {
                case 0xF1:
                    return Program.Reply(command, major, minor);
                case 0xF4:
                    RdmTimeout = payload[0] << 8 | payload[1];
                    Program.Log("RDM reply timeout " + RdmTimeout + " ms");
                    return Program.Reply(command);
                case 0xF3:
                    Program.Log("one-wire line at " + (payload[0] << 8 | payload[1]) + " baud");
                    return Program.Reply(command);
                case 0xF5:
                    Program.Log("one-wire supply " + (payload[0] != 0 ? "on" : "off"));
                    return Program.Reply(command);
            }
            if (address != 0x00 || command < 0x01 || command > 0x04)
                return null;
            // The box's own firmware: 0x01 start, 0x02 announce, 0x03 chunk, 0x04 finish.
            return firmware.Reply(command, (FirmwareDownload.Step)(command - 0x01), "Smart Key", payload);
        }
    }
}
