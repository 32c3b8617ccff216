namespace SmartKeyTool.ProtocolHandle
{
    using System;

    /// <summary>
    /// Result of one receive attempt. AckCode is always set, but Package stays null unless the
    /// reply carried payload bytes.
    /// </summary>
    public class ReceiveAppPackage
    {
        /// <summary>
        /// 数据包有效性标志
        /// </summary>
        public enum PackageAck
        {
            /// <summary>
            /// 接收到的数据有效
            /// </summary>
            PackageValid,

            /// <summary>
            /// 接收过程中有通信错误 
            /// </summary>
            PackageConflict,

            /// <summary>
            /// 接收到无效的数据帧
            /// </summary>
            PackageNull,
        }

        /// <summary>
        /// Third byte of the reply frame, copied before the payload is split by frame type.
        /// </summary>
        public byte command;

        /// <summary>
        /// 回传的数据包
        /// </summary>
        public byte[] Package
        {
            get;
            set;
        }

        /// <summary>
        /// 应答码
        /// </summary>
        public PackageAck AckCode
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Transport contract for the interface box: frame and send, receive one reply, and manage the
    /// physical link. Status changes go out through the delegate field.
    /// </summary>
    public abstract class MacProtocolFrameImplement
    {
        /// <summary>
        /// 数据帧命令
        /// </summary>
        public enum MacFrameType
        {
            /// <summary>
            /// DALI一般命令
            /// </summary>
            DaliNormalCmd,

            /// <summary>
            /// DALI一般命令(无响应)
            /// </summary>
            DaliNormalNoAnswerCmd,

            /// <summary>
            /// DALI升级命令
            /// </summary>
            DaliUpgradeCmd,

            /// <summary>
            /// DALI长帧命令
            /// </summary>
            DaliLongCmd,

            /// <summary>
            /// Dmx512一般命令(无应答)
            /// </summary>
            Dmx512Cmd,

            /// <summary>
            /// RDM485一般命令
            /// </summary>
            RDMNormalCmd,

            /// <summary>
            /// RDM485广域搜索
            /// </summary>
            RDMSearchCmd,

            /// <summary>
            /// RDM485恢复出厂设置命令
            /// </summary>
            RDMFactoryCmd,

            /// <summary>
            /// RDM485升级命令
            /// </summary>
            RDMUpdateCmd,

            /// <summary>
            /// RDM485广播一般命令(无应答)
            /// </summary>
            RDMBroadcastNormalCmd,

            /// <summary>
            /// LED编码
            /// </summary>
            LEDCodeCmd,

            /// <summary>
            /// LED编码升级
            /// </summary>
            LEDCodeUpgradeCmd,
        };

        /// <summary>
        /// 系统通信状态
        /// </summary>
        public enum MacPhyLayerStatus
        {
            /// <summary>
            /// 链接成功
            /// </summary>
            Connect,

            /// <summary>
            /// 链接中断
            /// </summary>
            Disconnect,
        }

        /// <summary>
        /// 链接状态
        /// </summary>
        /// <param name="handle"></param>
        /// <param name="status"></param>
        public delegate void MacProtocolPhyLayerStatusHandle(object handle, MacPhyLayerStatus status);

        /// <summary>
        /// A plain delegate field, not an event, so any holder can overwrite or invoke it. Callers
        /// should check it for null before invoking.
        /// </summary>
        public MacProtocolPhyLayerStatusHandle macProtocolPhyLayerStatusHandle;


        /// <summary>
        /// 发送协议数据帧
        /// </summary>
        /// <param name="content">发送帧</param>
        /// <param name="macFrameType">发送数据帧类型，包括DALI一般命令，RDM485一般命令，广域搜索（用于RDM485广域搜索命令）</param>
        /// <returns>返回是否发送成功。如果协议包不发送返回Fasle，其余返回True。</returns>
        public abstract bool SendProtocolFrame(byte[] content, MacFrameType macFrameType);

        /// <summary>
        /// breakLength only matters for frame types whose builder takes a break byte; other types
        /// ignore it.
        /// </summary>
        public abstract bool SendProtocolFrame(byte[] content, MacFrameType macFrameType, byte breakLength);

        /// <summary>
        /// 接收协议帧
        /// </summary>
        /// <param name="timeout">接收等待超时</param>
        /// <param name="macFrameType">发送数据帧类型</param>
        /// <returns>返回接收的数据帧</returns>
        public abstract ReceiveAppPackage ReceiveProtocolFrame(int timeout, MacFrameType macFrameType);


        /// <summary>
        /// 设置超时时间
        /// </summary>
        /// <param name="timeout">timeyout</param>
        public abstract void SetReceiveTimeout(int timeout);

        /// <summary>
        /// 清除接收RX缓冲区
        /// </summary>
        public abstract void ClearRxBuffer();

        /// <summary>
        /// 链接物理接收设备
        /// </summary>
        /// <param name="handle">PC和外设之间物理接口的句柄</param>
        public abstract void Connect(Object handle);

        /// <summary>
        /// 释放物理接收设备
        /// </summary>
        /// <param name="handle">PC和外设之间物理接口的句柄</param>
        public abstract void Disconnect(Object handle);


        /// <summary>
        /// 检测链接状态
        /// </summary>
        /// <param name="handle">PC和外设之间物理接口的句柄</param>
        /// <returns>返回链接是否有效，True:有效/False:无效</returns>
        public abstract bool CheckConnect(Object handle);
    }

    /// <summary>
    /// Thrown inside receive parsing and caught there, so callers of ReceiveProtocolFrame see
    /// PackageNull rather than this type. Send failures do escape as PHYCommunicationError.
    /// </summary>
    [Serializable]
    class MacReceiveFrameException : System.ApplicationException
    {
        /// <summary>
        /// 异常类型
        /// </summary>
        public enum ExceptionType
        {
            /// <summary>
            /// 接受错误(包括true检测错误或者无效数据的帧头帧尾)
            /// </summary>
            ReceiveError,

            /// <summary>
            /// 帧冲突
            /// </summary>
            ConflictError,

            /// <summary>
            /// 错误的类型不支持
            /// </summary>
            InvalidTypeError,

            /// <summary>
            /// 物理层通信错误
            /// </summary>
            PHYCommunicationError,

            /// <summary>
            /// 无回复
            /// </summary>
            NoRespondError,

            /// <summary>
            /// 未知错误
            /// </summary>
            UnKnowError,
        }

        public ExceptionType ExceptionCode
        {
            get;
            set;
        }

        /// <summary>
        /// 构造函数，自动配置异常类型
        /// </summary>
        public MacReceiveFrameException()
        {
            // The default constructor carries no detail, so the code falls back to UnKnowError.
            ExceptionCode = ExceptionType.UnKnowError;
        }

        /// <summary>
        /// 异常类实例化方法
        /// </summary>
        /// <param name="message">异常信息</param>
        public MacReceiveFrameException(String message)
            : base(message)
        {
            ExceptionCode = ExceptionType.UnKnowError;
        }

        /// <summary>
        /// 异常类实例化方法
        /// </summary>
        /// <param name="exceptionCode">异常类型</param>
        public MacReceiveFrameException(ExceptionType exceptionCode)
        {
            // Message is left as the base default; the code alone carries the cause.
            ExceptionCode = exceptionCode;
        }

        /// <summary>
        /// 异常类实例化方法
        /// </summary>
        /// <param name="message">异常信息</param>
        /// <param name="exceptionCode">异常类型</param>
        public MacReceiveFrameException(String message, ExceptionType exceptionCode)
            : base(message)
        {
            ExceptionCode = exceptionCode;
        }
    }
}
