/*
 * Each member's value is copied from a driver-type constant in OneWireDeviceParameter, so casting
 * a member to its integer gives the code to pass on without any lookup table.
 */
using SmartKeyTool.ProtocolHandle;

namespace SmartKeyTool.Resource
{
    /// <summary>
    /// One-wire driver families, under the device-type codes that OneWireDeviceParameter.DeviceType accepts.
    /// </summary>
    public class DeviceCollection
    {
        /// <summary>
        /// Member names and constant names do not follow one pattern, so pair a family with its
        /// constant only through this list. Changing a constant changes the member's value on the
        /// next build.
        /// </summary>
        public enum DeviceType
        {
            /// <summary>
            /// If two of these constants were equal, their members would be aliases, and
            /// Enum.GetName or ToString would show only one of the two names.
            /// </summary>
            RGBAW_OR_ON_OFF_CCT_MODEL = OneWireDeviceParameter.DRIVER_DALI_TYPE6,
            SINGLE_COLOR_30_500_MA = OneWireDeviceParameter.DRIVER_DALI_TYPE8_TC,
            SM_PRO_CCT_DALI = OneWireDeviceParameter.DRIVER_DALI_DT6_DT8_TC_TYPE,
            RA = OneWireDeviceParameter.DRIVER_DALI_DT8_XY_TYPE,
            LINCAR_DIMING_LIGHT = OneWireDeviceParameter.DRIVER_NEW_DALI_TYPE8_TC8_POWER,
            RGB_CCT = OneWireDeviceParameter.DRIVER_NEW_DALI_TYPE8_TC8,
            SINGLE_COLOR = OneWireDeviceParameter.DRIVER_NEW_DALI_DT6,
            DELIGHT_PRO_CCT = OneWireDeviceParameter.DRIVER_0_10_V_TYPE,
            THREE_CCT_DUAL_DC_SOLO = OneWireDeviceParameter.DRIVER_NEW_0_10_V_TYPE,
            THREE_CCT_DUAL_DC_DUAL = OneWireDeviceParameter.DRIVER_0_10_V_2CH_4CH_TYPE2CH,
            THREE_CCT_BLE = OneWireDeviceParameter.DRIVER_0_10_V_2CH_4CH_TYPE4CH,
            RGBAW_OR_DMX_CV_MFT_500_MODEL = OneWireDeviceParameter.DRIVER_DMX_TYPE,
            RGBAW_OR_DMX_CV_MFT_MAINS_MODEL = OneWireDeviceParameter.DRIVER_NEW_DMX_TWO_CHANNEL_TYPE,
        }
    }
}
