namespace SmartKeyTool.ProtocolHandle
{
    using System;
    using System.Threading;

    /// <summary>
    /// SmartKey交互异常
    /// </summary>
    public class RdmException : System.ApplicationException
    {
        /// <summary>
        /// 应答错误类型
        /// </summary>
        public enum AckError
        {
            /// <summary>
            /// Ack Timer: 表示请求操作将成功执行 但是未能在网络上及时完成 (合法响应0x44 typ 0x02)
            /// </summary>
            RESPONSE_TYPE_ACK_TIMER = 0x01,

            /// <summary>
            /// NACK：请求操作未被执行。消息包含应答中的原因码 (合法响应0x44 typ 0x20)
            /// </summary>
            RESPONSE_TYPE_NACK_REASON = 0x02,

            /// <summary>
            /// Ack Overflow: 请求所获得的结果太大 不能装入一条应答消息中 (合法响应0x44 typ 0x04)
            /// </summary>
            RESPONSE_TYPE_ACK_OVERFLOW = 0x03,

            /// <summary>
            /// 应答类型未知
            /// </summary>
            RESPONSE_TYPE_ACK_UNKNOW = 0x04,
        }

        /// <summary>
        /// Carries only the enum name as the message, so callers must match on the message text to
        /// tell the four ack errors apart.
        /// </summary>
        public RdmException(RdmException.AckError ackError)
            : base(ackError.ToString())
        {
        }
    }
}
