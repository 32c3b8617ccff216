/*
 * Plain holder for three byte settings; nothing restricts values within 0–255.
 */
namespace SmartKeyTool.ProtocolHandle
{
    public class DaliMemoryBank19
    {
        public byte DimmingStrategy { get; set; }

        public byte DriverMode { get; set; }

        public byte ModleNumber { get; set; }
    }
}
