/*
 * Names the DALI power device type codes; each member carries its code as an explicit hex value,
 * and 0x00 stands for an unknown type.
 */
namespace SmartKeyTool.ProtocolHandle
{
    public enum DaliPowerDeviceType
    {
        /// <summary>
        /// The named codes run without gaps from 0x14 to 0x1f; casting any other nonzero number
        /// yields a value that matches no member name.
        /// </summary>
        DALI_POWER_DEVICE_TYPE_UNKNOWN                  = 0x00,
        DALI_S_DT8_WITH_DALIPOWER                       = 0x14,
        DALI_S_DT8_NO_DALIPOWER                         = 0x15,
        DALI_S_DT6_HAO_YANG                             = 0X16,
	    DALI_S_15W                                      = 0X17,
        DALI_S_DT6_WITH_DALIPOWER                       = 0X18,
        DALI_S_DT6_NO_DALIPOWER                         = 0X19,
        DALI_NEW_S_DT8_WITH_DALIPOWER                   = 0x1a,
        DALI_NEW_S_DT8_NO_DALIPOWER                     = 0x1b,
        DALI_NEW_S_CV_DT8_WITH_DALIPOWER                = 0x1c,
        DALI_NEW_S_CV_DT8_NO_DALIPOWER                  = 0x1d,
        DALI_NEW_S_CV_DT6_NO_DALIPOWER                  = 0x1e,
        DALI_NEW_S_CC_NO_DALIPOWER                      = 0x1f,
    }
}
