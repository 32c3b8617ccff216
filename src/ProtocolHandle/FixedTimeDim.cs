using System;
using System.Text;

namespace SmartKeyTool.ProtocolHandle
{
    /// <summary>
    /// Fixed-time dimming schedule at bank 0x0F addresses 0x21..0x2D, serialised into 13 bytes.
    /// </summary>
    public class FixedTimeDim
    {
        #region Properties
        /// <summary>
        /// Bank:0x08 地址:0x10 D5
        /// True 不可写 False 可写
        /// </summary>
        public bool IsReadonly { get; set; }
        /// <summary>
        /// Bank:0x0F 地址:0x21
        /// </summary> 
        public byte LevelOne { get; set; }
        /// <summary>
        /// Bank:0x0F 地址:0x22
        /// </summary>
        public byte LevelTwo { get; set; }
        /// <summary>
        /// Bank:0x0F 地址:0x23
        /// </summary>
        public byte LevelThree { get; set; }
        /// <summary>
        /// Bank:0x0F 地址:0x24
        /// </summary>
        public byte LevelFour { get; set; }
        /// <summary>
        /// Bank:0x0F 地址:0x25
        /// </summary>
        public byte LevelFive { get; set; }
        /// <summary>
        /// Bank:0x0F 地址:0x26~0x27
        /// </summary>
        public Int16 MinuteOne { get; set; }
        /// <summary>
        /// Bank:0x0F 地址:0x28~0x29
        /// </summary>
        public Int16 MinuteTwo { get; set; }
        /// <summary>
        /// Bank:0x0F 地址:0x2A~0x2B
        /// </summary>
        public Int16 MinuteThree { get; set; }
        /// <summary>
        /// Bank:0x0F 地址:0x2C~0x2D
        /// </summary>
        public Int16 MinuteFour { get; set; }

        #endregion

        #region 功能函数

        /// <summary>
        /// 获取FixedTimeDim的Bank块
        /// </summary>
        /// <returns>Bank块数据</returns>
        public byte[] GetBankBytes()
        {
            // Five level bytes followed by four big-endian 16-bit minute values.
            byte[] bytes = new byte[13];
            byte[] tempByte;
            bytes[0] = LevelOne;
            bytes[1] = LevelTwo;
            bytes[2] = LevelThree;
            bytes[3] = LevelFour;
            bytes[4] = LevelFive;
            // High byte first: 90 minutes (0x005A) becomes 00 5A.
            tempByte = BitConverter.GetBytes(MinuteOne);
            bytes[5] = tempByte[1];
            bytes[6] = tempByte[0];
            tempByte = BitConverter.GetBytes(MinuteTwo);
            bytes[7] = tempByte[1];
            bytes[8] = tempByte[0];
            tempByte = BitConverter.GetBytes(MinuteThree);
            bytes[9] = tempByte[1];
            bytes[10] = tempByte[0];
            tempByte = BitConverter.GetBytes(MinuteFour);
            bytes[11] = tempByte[1];
            bytes[12] = tempByte[0];

            return bytes;
        }
        #endregion
    }
}
