/*
 * Device output types; Unknown is zero, so a default-initialized value reads as Unknown.
 */
namespace SmartKeyTool.ProtocolHandle
{
    public enum DeviceOutputType
    {
        Unknown,        // 未知
        ConstantCurrent,   // 恒流
        ConstantCurrentWithConstantVoltage,   // 恒流带恒压
        ConstantVoltage,   // 恒压
    }
}
