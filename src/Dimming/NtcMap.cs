/*
 * Holds three settable values, two unsigned 16-bit and one double, with no logic.
 */
namespace SmartKeyTool.Dimming
{
    public class NtcMap
    {
        public ushort T { get; set; }

        public double R { get; set; }

        public ushort V { get; set; }
    }
}
