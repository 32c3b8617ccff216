using System;

namespace SmartKeyTool.ProtocolHandle
{
    /// <summary>
    /// when the DALI ballast is arbitrated to assign its short-address
    /// with a broadcast-unaddressed command (as described in [IEC
    /// 62386, part 103, subclause 9.2.3]).
    /// </summary>
    public class DaliMemoryBank1
   {

       /// <summary>
       /// Byte arrays in this bank are held as raw bytes and their lengths are not enforced here.
       /// </summary>
       public byte[] LuminaireManufactureGtin { get; set; }

       public byte[] LuminaireIdentificationNumber { get; set; }

       /// <summary>
       /// Content format ID
       /// </summary>
       public ushort ContentFormatId { get; set; }
       /// <summary>
       /// Year and week are single bytes each, so each is limited to 0..255.
       /// </summary>
       public byte YearOfManufacture { get; set; }
       public byte WeekOfManufacture { get; set; }

       /// <summary>
       /// Nominal input power in W 
       /// </summary>
       public ushort nominalInputPower { get; set; }

       /// <summary>
       /// Mains voltages and power values are 16-bit, so each is limited to 0..65535.
       /// </summary>
       public ushort PowerAtMinLevel { get; set; }

       public ushort NominalMinimumAcMainsVoltage { get; set; }

       public ushort NominalMaximumAcMainsVoltage { get; set; }

       /// <summary>
       /// Light output is the only 32-bit value in this bank.
       /// </summary>
       public uint NominalLightOutput { get; set; }

       /// <summary>
       /// Color Rendering Index
       /// </summary>
       public byte Cri { get; set; }

       /// <summary>
       /// Nominal correlated color temperature in K
       /// </summary>
       public ushort Cct { get; set; }

       /// <summary>
       /// The distribution type is held as a raw byte code.
       /// </summary>
       public byte LightDistributionType { get; set; }

       /// <summary>
       /// 位置 0x18 长度 8
       /// </summary>
       public byte[] LuminaireColor { get; set; }

       /// <summary>
       /// 位置 0x20 长度 7
       /// </summary>
       public byte[] LuminaireIdentification { get; set; }
   }
}
