/*
 * Compares two entries by the DmxStartAddress of their values, lower first, but reverses the order
 * when the addresses differ by more than 256. For example, 10 against 300 gives 1, so 300 sorts
 * ahead of 10. Each value must be a DmxRdmDeviceParameter, since any other value makes the as-cast
 * null and the property read throws.
 */
using System;
using System.Collections.Generic;
using SmartKeyTool.ProtocolHandle;

namespace SmartKeyTool
{
    class DeviceListComareByDmxAddressAsc:IComparer<KeyValuePair<String,Object>>
    {
        public int Compare(KeyValuePair<String, Object> x, KeyValuePair<String, Object> y)
        {
            DmxRdmDeviceParameter a = x.Value as DmxRdmDeviceParameter;
            DmxRdmDeviceParameter b = y.Value as DmxRdmDeviceParameter;
            int dmxAddress1 = a.DmxStartAddress;
            int dmxAddress2 = b.DmxStartAddress;
            if (dmxAddress1 > dmxAddress2)
            {
                // The order flips only for gaps over 256; 300 against 50 (gap 250) still returns
                // 1.
                if (dmxAddress2 + 256 < dmxAddress1)
                {
                    return -1;
                }
                return 1;
            }
            else if (dmxAddress1 < dmxAddress2)
            {
                if (dmxAddress1 + 256 < dmxAddress2)
                {
                    return 1;
                }
                return -1;
            }
            return 0;
        }
    }
}
