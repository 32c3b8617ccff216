using System;
using System.Text;

namespace SmartKeyTool.ProtocolHandle
{
    /// <summary>
    /// Enable flags and values for bank 0x08; GetBankBytes packs them into the 8 bytes starting at
    /// address 0x11.
    /// </summary>
    public class CheckAll
    {
        #region Properties
        /// <summary>
        /// Bank:0x08 地址:0x10
        /// </summary>
        public bool IsReadonly { get; set; }
        /// <summary>
        /// Bank:0x08 地址:0x11 D7
        /// </summary>
        public bool EnableMTP { get; set; }
        /// <summary>
        /// Bank:0x08 地址:0x11 D6
        /// </summary>
        public bool EnableCLO { get; set; }
        /// <summary>
        /// Bank:0x08 地址:0x11 D5
        /// </summary>
        public bool EnableOTL { get; set; }
        /// <summary>
        /// Bank:0x08 地址:0x11 D4
        /// </summary>
        public bool EnableAST { get; set; }
        /// <summary>
        /// Bank:0x08 地址:0x11 D3
        /// </summary>
        public bool EnableFT { get; set; }
        /// <summary>
        /// Bank:0x08 地址:0x11 D2
        /// </summary>
        public bool EnableDIS { get; set; }
        /// <summary>
        /// Bank:0x08 地址:0x11 D0
        /// </summary>
        public bool EnableCheckAll { get; set; }
        /// <summary>
        /// Bank:0x08 地址:0x12
        /// </summary>
        public byte DIS { get; set; }
        /// <summary>
        /// Bank:0x08 地址:0x13
        /// </summary>
        public byte AST { get; set; }
        /// <summary>
        /// Bank:0x08 地址:0x14
        /// </summary>
        public byte FT { get; set; }
        /// <summary>
        /// Bank:0x08 地址:0x15 ~ 0x17
        /// </summary>
        public UInt32 MSB { get; set; }
        #endregion

        #region 类功能函数

        /// <summary>
        /// 获取CheckAll的Bank块
        /// </summary>
        /// <returns>Bank块数据</returns>
        public byte[] GetBankBytes()
        {
            // Layout: flags at byte 0, DIS, AST and FT at bytes 1..3, then the 32-bit MSB
            // big-endian at bytes 4..7.
            byte[] bytes = new byte[8];

            // Each flag goes to the bit that its property comment gives: MTP D7 down to DIS D2,
            // and CheckAll D0.
            bytes[0] = 0x00;
            if (EnableMTP)
            {
                // Since the byte starts at zero, each else-branch mask has no effect; only the set
                // branches change the value.
                bytes[0] = Convert.ToByte(bytes[0] | 0x80);
            }
            else
            {
                bytes[0] = Convert.ToByte(bytes[0] & 0x7F);
            }
            if (EnableCLO)
            {
                bytes[0] = Convert.ToByte(bytes[0] | 0x40);
            }
            else
            {
                bytes[0] = Convert.ToByte(bytes[0] & 0xBF);
            }
            if (EnableOTL)
            {
                bytes[0] = Convert.ToByte(bytes[0] | 0x20);
            }
            else
            {
                bytes[0] = Convert.ToByte(bytes[0] & 0xDF);
            }
            if (EnableAST)
            {
                bytes[0] = Convert.ToByte(bytes[0] | 0x10);
            }
            else
            {
                bytes[0] = Convert.ToByte(bytes[0] & 0xEF);
            }
            if (EnableFT)
            {
                bytes[0] = Convert.ToByte(bytes[0] | 0x08);
            }
            else
            {
                bytes[0] = Convert.ToByte(bytes[0] & 0xF7);
            }
            if (EnableDIS)
            {
                bytes[0] = Convert.ToByte(bytes[0] | 0x04);
            }
            else
            {
                bytes[0] = Convert.ToByte(bytes[0] & 0xFB);
            }
            if (EnableCheckAll)
            {
                bytes[0] = Convert.ToByte(bytes[0] | 0x01);
            }
            else
            {
                bytes[0] = Convert.ToByte(bytes[0] & 0xFE);
            }

            bytes[1] = DIS;
            bytes[2] = AST;
            bytes[3] = FT;

            // BitConverter gives little-endian bytes on Windows, so reversing them writes MSB
            // big-endian, e.g. 0x00123456 becomes 00 12 34 56.
            byte[] tempByte = BitConverter.GetBytes(MSB);
            bytes[4] = tempByte[3];
            bytes[5] = tempByte[2];
            bytes[6] = tempByte[1];
            bytes[7] = tempByte[0];

            return bytes;
        }

        #endregion
    }
}
