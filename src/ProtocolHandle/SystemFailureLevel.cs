/*
 * Holds a per-channel record and converts it to and from a byte layout. The layout is Action
 * bytes, then Level bytes, then a big-endian 16-bit WaitTime, then zero to two big-endian 16-bit
 * Cct values. SetData parses a buffer into the properties, GetData serializes them back, and
 * CompareValue tests two records for equality. Callers should pass the same ChannelCount to
 * SetData and GetData. It fixes the array sizes and the Cct count: 2 channels give 1, 4 give 2,
 * and any other count gives 0.
 */
using System;

namespace SmartKeyTool.ProtocolHandle
{
    public class SystemFailureLevel
    {
        public UInt16 WaitTime { get; set; }
        public Int32[] Level { get; set; }
        public Int32[] Action { get; set; }
        public Int32[] Cct { get; set; }
        public int WaitTimeMin { get; set; }
        public int WaitTimeMax { get; set; }
        public void SetData(byte[] sd, int ChannelCount)
        {
            int cctchannel = 0;
            if (ChannelCount == 2) 
             {
                 cctchannel = 1;
             }
            else if(ChannelCount == 4){
                cctchannel = 2;
            
            }
            int Idx = 0;

            // This is the size of the first block; for 4 channels it is 2 + 8 = 10 bytes. A
            // shorter buffer returns before any property is changed.
            int Length = 2 + ChannelCount * 2;

            if (sd.Length < Length) { return; }

            // Arrays are replaced only when they are missing or sized for another channel count.
            // Otherwise they are overwritten in place, so existing references see the new values.
            if (Action == null || Action.Length != ChannelCount)
            {
                Action = new Int32[ChannelCount];
            }

            if (Level == null || Level.Length != ChannelCount)
            {
                Level = new Int32[ChannelCount];
            }

            if (Cct == null || Cct.Length != cctchannel)
            {
                Cct = new Int32[cctchannel];
            }

            for (int i = 0; i < ChannelCount; i++)
            {
                Action[i] = sd[Idx++];
            }

            for (int i = 0; i < ChannelCount; i++)
            {
                Level[i] = sd[Idx++];
            }

            // The high byte comes first: 0x03 followed by 0xE8 gives 1000.
            WaitTime = (UInt16)(sd[Idx++] << 8);
            WaitTime = (UInt16)(WaitTime + (UInt16)(sd[Idx++]));

            Length += cctchannel * 2;

            // With 4 channels this check needs 14 bytes. A buffer of 10 to 13 bytes updates
            // Action, Level and WaitTime but leaves Cct, WaitTimeMin and WaitTimeMax as they were.
            if (sd.Length < Length) { return; }

            for (int i = 0; i < cctchannel; i++)
            {
                Cct[i] = (sd[Idx++] << 8);
                Cct[i] = Cct[i] + (sd[Idx++] & 0xFF);
            }

            // Four further bytes (18 in total with 4 channels) carry WaitTimeMin and WaitTimeMax.
            // Without them the range is set to 1000 to 65000.
            if (sd.Length >= Length + 4)
            {
                WaitTimeMin = (sd[Idx++] << 8);
                WaitTimeMin = WaitTimeMin + (sd[Idx++] & 0xFF);

                WaitTimeMax = (sd[Idx++] << 8);
                WaitTimeMax = WaitTimeMax + (sd[Idx++] & 0xFF);
            }
            else 
            {
                WaitTimeMin = 1000;
                WaitTimeMax = 65000;
            }
        }

        public byte[] GetData(int ChannelCount)
        {
            int cctchannel = 0;
            if (ChannelCount == 4)
            {
                cctchannel = 2;
            }
            else if (ChannelCount == 2) 
            {
                cctchannel = 1;
            }
            // With 2 channels this is 2 + 4 + 2 = 8 bytes. WaitTimeMin and WaitTimeMax are not
            // written, so the output matches SetData's layout without its optional tail.
            int Length =  2 + ChannelCount * 2 + cctchannel * 2;

            byte[] sd = new byte[Length];

            int Idx = 0;

            for (int i = 0; i < ChannelCount; i++)
            {
                // Only the low byte of each value is kept. Action and Level need at least
                // ChannelCount entries, and Cct needs at least cctchannel.
                sd[Idx++] = (byte)(Action[i]);

            }

            for (int i = 0; i < ChannelCount; i++)
            {
                sd[Idx++] = (byte)(Level[i]);
            }

            sd[Idx++] = (byte)(WaitTime >> 8);
            sd[Idx++] = (byte)(WaitTime);

            for (int i = 0; i < cctchannel; i++)
            {
                sd[Idx++] = (byte)(Cct[i] >>8 & 0xff );
                sd[Idx++] = (byte)(Cct[i] & 0xFF);
            }
            return sd;
        }

        public bool CompareValue(SystemFailureLevel sfl)
        {
            bool IsSame = true;

            if (WaitTime != sfl.WaitTime)
            {
                return false;
            }

            if (!Functions.CompareValue(Level, sfl.Level))
            {
                return false;
            }

            if (!Functions.CompareValue(Action, sfl.Action))
            {
                return false;
            }

            // The reference test first covers two nulls or the same array. If only one side is
            // null, the records count as different.
            if (Cct != sfl.Cct && (Cct == null || sfl.Cct == null || !Functions.CompareValue(Cct, sfl.Cct)))
            {
                return false;
            }
            return IsSame;

        }


    }
}
