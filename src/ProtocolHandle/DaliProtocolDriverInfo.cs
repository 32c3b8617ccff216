namespace SmartKeyTool.ProtocolHandle
{
    /// <summary>
    /// Identity and limits for a DALI driver; the Bank16 and Bank17 flags are true when the bank is
    /// not writable.
    /// </summary>
    public class DaliProtocolDriverInfo
    {
        #region Properties
        /// <summary>
        /// Bank16 是否可写 true 不可写 false 可写
        /// </summary>
        public bool Bank16IsReadonly { get; set; }
        /// <summary>
        /// Bank17 是否可写 true 不可写 false 可写
        /// </summary>
        public bool Bank17IsReadonly { get; set; }
        /// <summary>
        /// 写硬件设备编号
        /// </summary>
        public string DesignVersion { get; set; }
        /// <summary>
        /// 写驱动类型编号
        /// </summary>
        public string DriverTypeNum { get; set; }
        /// <summary>
        /// 写固件分配的序列号
        /// </summary>
        public string FirmwareSerialNum { get; set; }
        /// <summary>
        /// 写驱动版本号
        /// </summary>
        public string DriverVersion { get; set; }
        /// <summary>
        /// 驱动最大功率
        /// </summary>
        public int MaxPower { get; set; }
        /// <summary>
        /// 驱动最大电流
        /// </summary>
        public int MaxCurrent { get; set; }
        /// <summary>
        /// 最大输出通道数  1 不可调光    2 双色温驱动器
        /// </summary>
        public int OutputChannelNum { get; set; }
        /// <summary>
        /// 最小调光比率 %+1/65535
        /// </summary>
        public int MinOutputCurrentRate { get; set; }
        #endregion
    }
}
