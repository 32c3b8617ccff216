/*
 * Holds light-source diagnostic values as plain properties: start counts, on-times, voltage,
 * current, failure and thermal conditions with their counters, and temperature.
 */
namespace SmartKeyTool.ProtocolHandle
{
    public class DaliMemoryBank206LightSourceDiagnosticsAndMaintenance
    {
        public uint StartCounterResettable { get; set; }
        public uint StartCounter { get; set; }
        public uint OnTimeResettable { get; set; }
        public uint OnTime { get; set; }
        public ushort Voltage { get; set; }
        public ushort Current { get; set; }
        public byte OverallFailureCondition { get; set; }
        public byte OverallFailureConditionCounter { get; set; }
        public byte ShortCircuit { get; set; }
        public byte ShortCircuitCounter { get; set; }
        public byte OpenCircuit { get; set; }
        public byte OpenCircuitCounter { get; set; }
        public byte ThermalDerating { get; set; }
        public byte ThermalDeratingCounter { get; set; }
        public byte ThermalShutDown { get; set; }
        public byte ThernalShutDownCounter { get; set; }
        public byte Temperature { get; set; }

        /// <summary>
        /// Sets the start and on-time totals and each counter to zero; the condition, voltage,
        /// current and temperature fields are not assigned here.
        /// </summary>
        public DaliMemoryBank206LightSourceDiagnosticsAndMaintenance()
        {
            StartCounterResettable = 0;
            StartCounter = 0;
            OnTimeResettable = 0;
            OnTime = 0;
            OverallFailureConditionCounter = 0;
            ShortCircuitCounter = 0;
            OpenCircuitCounter = 0;
            ThermalDeratingCounter = 0;
            ThernalShutDownCounter = 0;
        }
    }
}
