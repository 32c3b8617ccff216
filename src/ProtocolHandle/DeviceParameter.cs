/*
 * Base for drivers: subclasses supply address handling and broadcast detection, while download
 * timing and the read flag live here.
 */
using System.Drawing.Imaging;
using SmartKeyTool.Dimming;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace SmartKeyTool.ProtocolHandle
{
    public abstract class DeviceParameter
    {

        public abstract string GetDeviceAddress();
        public abstract void SetDeviceAddress(string address);
        public abstract bool IsBroadcastDevice();

        public virtual int DownloadTimeout { get; set; }

        public virtual int DownloadSpeed { get; set; }

        public virtual int[] DownloadSpeedSelect { get; set; }

        public virtual byte BreakLength { get; set; }

        public bool DataHasRead { get; set; }

        public DeviceParameter()
        {
            // A subclass constructor runs after this one, so DmxRdmDeviceParameter replaces 600
            // with 60.
            this.DownloadTimeout = 600;
            this.DataHasRead = false;
        }
    }
}
