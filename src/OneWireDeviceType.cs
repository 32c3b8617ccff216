/*
 * Gives product names to existing device type constants by reusing their numeric values.
 */
using SmartKeyTool.Resource;

namespace SmartKeyTool
{
    /// <summary>
    /// One-wire products whose panel layout differs from their family's.
    /// </summary>
    public enum OneWireDeviceType
    {
        /// <summary>
        /// Each member takes its value from a DeviceCollection.DeviceType constant, so casting
        /// between the two enums maps this product to that type.
        /// </summary>
        TorrizoIbl_2350_24v_Constant_ColorTemprature_Dual_Current_0_10V_PWM_Mode = DeviceCollection.DeviceType.THREE_CCT_DUAL_DC_SOLO,
        TorrizoIbl_2350_24v_Constant_ColorTemprature_Dual_Channel_Single_Output = DeviceCollection.DeviceType.THREE_CCT_DUAL_DC_DUAL,
        TorrizoIbl_2350_24v_Static_Color_RGBW_With_TW = DeviceCollection.DeviceType.THREE_CCT_BLE,
        TorrizoIBle_Alpha_0_10V_VOLTAGE_DALI = DeviceCollection.DeviceType.SM_PRO_CCT_DALI,
    }
}
