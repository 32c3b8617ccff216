namespace SmartKeyTool.ProtocolHandle
{
    /// <summary>
    /// Plain data holder with no validation; each property is one raw byte, so any value 0-255 is
    /// accepted as given.
    /// </summary>
    public class DaliMemoryBank19Triple
    {

        /// <summary>
        /// 调光策略
        /// </summary>
        public byte DimmingStrategy { get; set; }

        /// <summary>
        /// 通道1是否独立亮度调节
        /// </summary>
        public byte SoloCh1Disable { get; set; }

        /// <summary>
        /// 通道2是否独立亮度调节
        /// </summary>
        public byte SoloCh2Disable { get; set; }

        /// <summary>
        /// 通道3是否独立亮度调节
        /// </summary>
        public byte SoloCh3Disable { get; set; }

    }
}
