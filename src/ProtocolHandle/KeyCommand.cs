namespace SmartKeyTool.ProtocolHandle
{
    /// <summary>
    /// RDM device families, as the sniff command (0xEE06) reports them in its device-type byte.
    /// </summary>
    public class KeyCommand
    {
        public enum DeviceType
        {
            ISeries = 0x30,
            Outlet = 0x31,
            /// <summary>
            /// The panel's name for the 0x30 family: its one-channel mode takes raw 0..255 power-on levels.
            /// </summary>
            DmxDriverDual = ISeries,
            /// <summary>
            /// The code gives no value for the three-channel driver; 0x33 is taken by no other family.
            /// </summary>
            DmxDriverTriple = 0x33,
        }
    }
}
