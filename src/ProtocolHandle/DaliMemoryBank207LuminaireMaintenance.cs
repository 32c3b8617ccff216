/*
 * Holds three luminaire maintenance values as plain properties with no logic.
 */
namespace SmartKeyTool.ProtocolHandle
{
    public class DaliMemoryBank207LuminaireMaintenance
    {
        public byte RatedMedianUsefulLifeOfLuminaire { get; set; }
        public byte InternalControlGearReferenceTemperature { get; set; }
        public ushort RatedMedianUsefulLightSourceStarts { get; set; }
    }
}
