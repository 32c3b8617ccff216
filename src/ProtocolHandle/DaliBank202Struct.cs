/*
 * Parses a 16-byte record into header bytes, a 6-byte big-endian active energy value and a 4-byte
 * active power value, then sets DataOk only if the header and both scale factors pass a range
 * check.
 */
using System;

namespace SmartKeyTool.ProtocolHandle
{
    public class DaliBank202Struct
    {
        public byte AddressOfLast { get; set; }
        public byte Indicator { get; set; }
        public byte Lock { get; set; }
        public byte Version { get; set; }
        public byte ScaleFactorForActiveEnergy { get; set; }
        public byte[] ActiveEnergyBytes { get; set; }
        public byte ScaleFactorForActivePower { get; set; }
        public ulong ActiveEnergy { get; set; }
        public byte[] ActivePowerBytes;
        public uint ActivePower { get; set; }
        public bool DataOk { get; set; }
        public byte[] RawData { get; set; }
        //Input raw data, process the corresponding data
        public bool UpdateDataFromRawData(byte[] data)
        {
            DataOk = false;
            if (data==null || data.Length!=16)
            {
                return false;
            }
            // The input is copied, and the copy is kept even when the checks below fail.
            RawData=new byte[16];
            for (int i=0;i<16;i++ )
            {
                RawData[i] = data[i];
            }
            AddressOfLast = RawData[0];
            Indicator = RawData[1];
            Lock = RawData[2];
            Version = RawData[3];
            ScaleFactorForActiveEnergy = RawData[4];
            if (ActiveEnergyBytes==null)
            {
                ActiveEnergyBytes=new byte[6];
            }
            ActiveEnergy = 0;
            // Bytes 5 to 10 are read most significant first: 00 00 00 00 01 02 gives 0x0102, or
            // 258.
            for (int i= 0; i < 6; i++)
            {
                ActiveEnergyBytes[i] = RawData[i + 5];
                ActiveEnergy <<= 8;
                ActiveEnergy += ActiveEnergyBytes[i];
            }
            ScaleFactorForActivePower = RawData[11];
            // Bytes 12 to 15 are folded in the same big-endian way, added onto whatever
            // ActivePower already holds.
            for (int i = 0; i < 4; i++)
            {
                ActivePowerBytes[i] = RawData[i + 12];
                ActivePower <<= 8;
                ActivePower += ActivePowerBytes[i];
            }
            // Byte 0 must be 0x0F and each scale factor must lie in 0x00–0x06 or 0xFA–0xFF, so a
            // scale factor of 0x07 rejects the record.
            if ((AddressOfLast != 0x0f) || (ScaleFactorForActiveEnergy > 0x06 && ScaleFactorForActiveEnergy < 0xfa)
                || (ScaleFactorForActivePower > 0x06 && ScaleFactorForActivePower < 0xfa))
            {
                return false;
            }
            DataOk = true;
            return DataOk;
        }
        public DaliBank202Struct()
        {
            RawData=new byte[16];
            ActiveEnergyBytes = new byte[6];
            ActivePowerBytes = new byte[4];
            DataOk = false;
        }
    }
}
