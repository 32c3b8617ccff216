using System;
using System.Text;

namespace SmartKeyTool.ProtocolHandle
{
    /// <summary>
    /// Midnight dimming schedule for bank 0x0F addresses 0x10..0x20, serialised into 17 big-endian
    /// bytes.
    /// </summary>
    public class SmartMiddlenightClockDim
    {
        #region Properties
        /// <summary>
        /// Bank:0x08 地址:0x10 D6
        /// True 不可写 False 可写
        /// </summary>
        public bool IsReadonly { get; set; }
        /// <summary>
        /// Bank:0x0F 地址:0x10~0x11
        /// </summary>
        public Int16 Location { get; set; }
        /// <summary>
        /// Bank:0x0F 地址:0x12~0x13
        /// </summary>
        public Int16 Extreme { get; set; }
        /// <summary>
        /// Bank:0x0F 地址:0x14
        /// </summary>
        public byte LevelOne { get; set; }
        /// <summary>
        /// Bank:0x0F 地址:0x15
        /// </summary>
        public byte LevelTwo { get; set; }
        /// <summary>
        /// Bank:0x0F 地址:0x16
        /// </summary>
        public byte LevelThree { get; set; }
        /// <summary>
        /// Bank:0x0F 地址:0x17
        /// </summary>
        public byte LevelFour { get; set; }
        /// <summary>
        /// Bank:0x0F 地址:0x18
        /// </summary>
        public byte LevelFive { get; set; }
        /// <summary>
        /// Bank:0x0F 地址:0x19~0x1A
        /// </summary>
        public Int16 MinuteOne { get; set; }
        /// <summary>
        /// Bank:0x0F 地址:0x1B~0x1C
        /// </summary>
        public Int16 MinuteTwo { get; set; }
        /// <summary>
        /// Bank:0x0F 地址:0x1D~0x1E
        /// </summary>
        public Int16 MinuteThree { get; set; }
        /// <summary>
        /// Bank:0x0F 地址:0x1f~0x20
        /// </summary>
        public Int16 MinuteFour { get; set; }
        #endregion

        #region 功能函数
        
        /// <summary>
        /// 获取SmartMiddlenightClockDim的Bank块
        /// </summary>
        /// <returns>Bank块数据</returns>
        public byte[] GetBankBytes()
        {
 	        // Layout: Location and Extreme take 2 bytes each, five levels take 1 byte each, and
 	        // four minute values take 2 bytes each, giving 17 bytes.
 	        byte[] bytes = new byte[17];
            byte[] tempByte; 
            
            // The 16-bit values are written high byte first, e.g. 300 (0x012C) becomes 01 2C;
            // negative values keep their two's complement bytes.
            tempByte = BitConverter.GetBytes(Location);
            bytes[0] = tempByte[1];
            bytes[1] = tempByte[0];
            tempByte = BitConverter.GetBytes(Extreme);
            bytes[2] = tempByte[1];
            bytes[3] = tempByte[0];
            bytes[4] = LevelOne;
            bytes[5] = LevelTwo;
            bytes[6] = LevelThree;
            bytes[7] = LevelFour;
            bytes[8] = LevelFive;
            tempByte = BitConverter.GetBytes(MinuteOne);
            bytes[9] = tempByte[1];
            bytes[10] = tempByte[0];
            tempByte = BitConverter.GetBytes(MinuteTwo);
            bytes[11] = tempByte[1];
            bytes[12] = tempByte[0];
            tempByte = BitConverter.GetBytes(MinuteThree);
            bytes[13] = tempByte[1];
            bytes[14] = tempByte[0];
            tempByte = BitConverter.GetBytes(MinuteFour);
            bytes[15] = tempByte[1];
            bytes[16] = tempByte[0];

            return bytes;
        }
        
        #endregion
    }
}
