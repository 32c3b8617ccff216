/*
 * Two attribute holders for lighting colour settings: one holds a CIE 1931 chromaticity point, the
 * other a group of colour-temperature limits and levels. The point is built from two raw 16-bit
 * values, exposed as fractions, and turned back into 2-byte big-endian values for sending.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.Net;

namespace SmartKeyTool.ProtocolHandle
{
    public class CIE1931RGBAttr
    {
        private UInt16 xCoordinate;
        private UInt16 yCoordinate;

        public double XCoordinate
        {
            get;
            set;
        }

        public double YCoordinate
        {
            get;
            set;
        }
        /// <summary>
        /// The raw values are kept and also divided by 65535, so 0 maps to 0.0 and 65535 to 1.0;
        /// the byte getters read the settable doubles, not the raw fields.
        /// </summary>
        public CIE1931RGBAttr(UInt16 xCoordinate, UInt16 yCoordinate)
        {
            this.xCoordinate = xCoordinate;
            this.yCoordinate = yCoordinate;
            XCoordinate = xCoordinate / (double)UInt16.MaxValue;
            YCoordinate = yCoordinate / (double)UInt16.MaxValue;
        }

        /// <summary>
        /// Rejects fractions above 1, multiplies by 65535, truncates toward zero and returns the
        /// two bytes in network (big-endian) order.
        /// </summary>
        public byte[] GetUShortArrayValueFromXCoordinate()
        {
            if (XCoordinate > 1)
                throw new ArgumentException("Wrong X coordinate");
            Int16 xCoordinate = IPAddress.HostToNetworkOrder((short)((double)UInt16.MaxValue * XCoordinate));
            return BitConverter.GetBytes(xCoordinate);
        }

        public byte[] GetUShortArrayValueFromYCoordinate()
        {
            if (YCoordinate > 1)
                throw new ArgumentException("Wrong Y coordinate");
            Int16 yCoordinate = IPAddress.HostToNetworkOrder((short)((double)UInt16.MaxValue * YCoordinate));
            return BitConverter.GetBytes(yCoordinate);
        }
    }

    public class ColorTemperaturAttr
    {
        public int PhysicalWarmest
        {
            get;
            set;
        }
        public int PhysicalCoolest
        {
            get;
            set;
        }
        public int LogicWarmest
        {
            get;
            set;
        }

        public int LogicCoolest
        {
            get;
            set;
        }
        public int WarmestLevel
        {
            get;
            set;
        }

        public int CoolestLevel
        {
            get;
            set;
        }

        public int IntensityRadio
        {
            get;
            set;
        }

        /// <summary>
        /// All seven values start at -1 until they are set.
        /// </summary>
        public ColorTemperaturAttr()
        {
            PhysicalWarmest = -1;
            PhysicalCoolest = -1;

            LogicWarmest = -1;
            LogicCoolest = -1;

            WarmestLevel = -1;
            CoolestLevel = -1;
            IntensityRadio = -1;
        }
    }
}
