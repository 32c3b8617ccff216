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
        }
    }
}
