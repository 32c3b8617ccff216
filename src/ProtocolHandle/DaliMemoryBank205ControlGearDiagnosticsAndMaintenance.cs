namespace SmartKeyTool.ProtocolHandle
{
    /// <summary>
    /// Diagnostic counters read from DALI memory bank 205; the 只读 notes mark them as read-only on
    /// the device.
    /// </summary>
    public class DaliMemoryBank205ControlGearDiagnosticsAndMaintenance
    {
        /// <summary>
        /// 只读属性
        /// </summary>
        public uint OperatingTime { get; set; }

        /// <summary>
        /// 只读属性
        /// </summary>
        public uint StartCounter { get; set; }

        /// <summary>
        /// 只读属性
        /// </summary>
        public ushort ExternalSupplyVoltage { get; set; }

        /// <summary>
        /// 只读属性
        /// </summary>
        public byte ExternalSupplyVoltageFrequency { get; set; }

        /// <summary>
        /// 只读属性
        /// </summary>
        public byte PowerFacter { get; set; }

        /// <summary>
        /// 只读属性
        /// </summary>
        public byte OverallFailureCondition { get; set; }

        /// <summary>
        /// 只读属性
        /// </summary>
        public byte OverallFailureConditionCounter { get; set; }

        /// <summary>
        /// 只读属性
        /// </summary>
        public byte ExternalSupplyUnderVoltage { get; set; }
        
        /// <summary>
        /// 只读属性
        /// </summary>
        public byte ExternalSupplyUnderVoltageCounter { get; set; }

        /// <summary>
        /// 只读属性
        /// </summary>
        public byte ExternalSupplyOverVoltage { get; set; }
        
        /// <summary>
        /// 只读属性
        /// </summary>
        public byte ExternalSupplyOverVoltageCounter { get; set; }

        /// <summary>
        /// 只读属性
        /// </summary>
        public byte OutputPowerLimitation { get; set; }
        
        /// <summary>
        /// 只读属性
        /// </summary>
        public byte OutputPowerLimitationCounter { get; set; }

        /// <summary>
        /// 只读属性
        /// </summary>
        public byte ThermalDerating { get; set; }
        
        /// <summary>
        /// 只读属性
        /// </summary>
        public byte ThermalDeratingCounter { get; set; }

        /// <summary>
        /// 只读属性
        /// </summary>
        public byte ThermalShutDown { get; set; }
        
        /// <summary>
        /// 只读属性
        /// </summary>
        public byte ThermalShutDownCounter { get; set; }

        /// <summary>
        /// 只读属性
        /// </summary>
        public byte Temperature { get; set; }

        /// <summary>
        /// 只读属性
        /// </summary>
        public byte OutPutCurrentPercent { get; set; }

        /// <summary>
        /// Only the time and counter fields are zeroed explicitly; the state fields keep their
        /// default of zero.
        /// </summary>
        public DaliMemoryBank205ControlGearDiagnosticsAndMaintenance()
        {
            OperatingTime = 0;
            StartCounter = 0;
            OverallFailureConditionCounter = 0;
            ExternalSupplyUnderVoltageCounter = 0;
            ExternalSupplyOverVoltageCounter = 0;
            OutputPowerLimitationCounter = 0;
            ThermalDeratingCounter = 0;
            ThermalShutDownCounter = 0;
        }
    }
}
