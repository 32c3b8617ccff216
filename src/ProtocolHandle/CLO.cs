/*
 * Keeps the CLO enable flag and paired level and time lists, and packs them into a fixed 33-byte
 * bank block.
 */
using System;
using System.Collections.Generic;

namespace SmartKeyTool.ProtocolHandle
{
    public class CLO
    {
        #region 构造函数
        public CLO()
        {
            CLOLevelList = new List<byte>();
            CLOTimeList = new List<byte>();
        }
        #endregion

        #region Properties and variables
        /// <summary>
        /// Bank:0x08 地址:0x10 D1
        /// </summary>
        public bool IsReadonly { get; set; }
        /// <summary>
        /// Bank:0x09 地址:0x0F
        /// </summary>
        public bool Enable { get; set; }
        /// <summary>
        /// Bank:0x09 地址:0x10 0x12 ....... 0x20
        /// </summary>
        public List<byte> CLOLevelList { get; set; }
        /// <summary>
        /// Bank:0x09 地址:0x11 0x13 ....... 0x21
        /// </summary>
        public List<byte> CLOTimeList { get; set; }
        #endregion

        #region 类功能函数

        /// <summary>
        /// 获取CLO的Bank块
        /// </summary>
        /// <returns>Bank块数据</returns>
        public byte[] GetBankBytes()
        {
            // One enable byte plus 16 time/level pairs: a seventeenth level overflows, and each
            // level needs a time entry at the same position.
            byte[] bytes = new byte[33];
            int currentNumber = 0;

            bytes[currentNumber] = Convert.ToByte(Enable);
            foreach (byte curLevel in CLOLevelList)
            {
                currentNumber++;
                // Here currentNumber is odd, so dividing by 2 gives the pair index: the second
                // level gives offset 3, and 3 / 2 = 1, with its level at offset 4.
                bytes[currentNumber] = CLOTimeList[currentNumber / 2];
                currentNumber++;
                bytes[currentNumber] = curLevel;
            }

            return bytes;
        }
        #endregion
    }
}
