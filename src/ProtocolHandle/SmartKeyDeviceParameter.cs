/*
 * Describes the Smart Key device with a fixed display name, no settable address and no broadcast
 * support.
 */
using System.IO.Ports;

namespace SmartKeyTool.ProtocolHandle
{
    public class SmartKeyDeviceParameter : DeviceParameter
    {
        public override string GetDeviceAddress()
        {
            return "Smart Key";
        }
        /// <summary>
        /// Address changes are ignored.
        /// </summary>
        public override void SetDeviceAddress(string address)
        {
        }
        public override bool IsBroadcastDevice()
        {
            return false;
        }
        public override string ToString()
        {
            return "Smart Key";
        }
    }
}
