/*
 * Drives a serial-port tool box. SendProtocolFrame picks a packer by frame type; each packer wraps
 * the caller's bytes in a header and either an 8-bit sum or a 16-bit CRC. It then makes sure the
 * port is open, drains stale input and writes the frame. ReceiveProtocolFrame reads the reply a
 * few bytes at a time and feeds each byte to the AnalyseToolBoxReceiveFrame state machine; a
 * complete, checked frame goes to UnpackReceiveFrame, which builds a ReceiveAppPackage for the
 * same frame type. Because the port field is static and each send discards unread input, a reply
 * must be read before the next send on any instance. Connection changes go out through
 * macProtocolPhyLayerStatusHandle, and write failures close the port and raise
 * MacReceiveFrameException.
 */
namespace SmartKeyTool.ProtocolHandle
{
    using System;
    using System.IO.Ports;
    using System.Threading;
    using System.Linq;

    /// <summary>
    /// ToolBox类型实例化对象
    /// </summary>
    class MacToolBoxProtocolImplement : MacProtocolFrameImplement
    {
        /// <summary>
        /// States of the byte-by-byte reply parser: wait for the 0x55 header, then take the length
        /// byte, then collect the remaining bytes.
        /// </summary>
        enum ReceiveState
        {
            ReceiveHeaderState, 
            ReceiveLength, 
            ReceiveContent
        }

        #region Member arguments

        /// <summary>
        /// Read timeout, in milliseconds as SerialPort.ReadTimeout expects, written when Connect
        /// opens the port.
        /// </summary>
        private const int MIN_TIMEOUT = 10;

        #region SendFrame
        /// <summary>
        /// Mac Protocol send frame header 
        /// 数据发送的时候，帧头定义为0xAA
        /// </summary>
        private const byte SEND_FRAME_HEADER = 0xAA;
        /// <summary>
        /// Header of frames built by CreatToolBoxDmxRdmPackage; every other packer starts with
        /// SEND_FRAME_HEADER.
        /// </summary>
        private const byte SEND_RDM_FRAME_HEADER = 0x99;
        #endregion

        #region ReceiveFrame
        /// <summary>
        /// define receive frame header, this value is fixed.
        /// </summary>
        private const byte RECEIVE_FRAME_HEADER = 0x55;

        /// <summary>
        /// define tool box application command
        /// </summary>
        public const byte SEND_DALI_CMD     = 0x72;
        /// <summary>
        /// Command byte stored at index 4 of every DMX/RDM frame, while SEND_DALI_CMD is the third
        /// byte of the DALI body.
        /// </summary>
        public const byte SEND_DMX_RDM_CMD  = 0x81;
        
        /// <summary>
        /// define receive max frame length, this value is fixed.
        /// </summary>
        private const int RECEIVE_FRAME_LENGTH = 256;

        /// <summary>
        /// serial port used to communicate with tool box
        /// </summary>
        private static SerialPort communicationPort;
        
        /// <summary>
        /// receive app frame state machine instance
        /// </summary>
        private byte[] receiveFrame;

        /// <summary>
        /// receive app frame state
        /// </summary>
        private ReceiveState receiveState;
        
        /// <summary>
        /// Receive app frame offset value
        /// </summary>
        private int receiveOffset;
        
        /// <summary>
        /// receive app frame length 
        /// </summary>
        private int receiveLength;
        #endregion
      /// <summary>
      /// Computes a 16-bit CRC over the first len bytes of content, four bits at a time. For each
      /// byte, the top nibble of crc is XORed with the byte's high nibble, crc is shifted left four
      /// bits and XORed with that crc_ta entry, and the same is then done with the low nibble. The
      /// compound shifts keep crc within 16 bits. Example for the single byte 0x10: crc becomes
      /// crc_ta[1] = 0x1021, then da = 1, the shift gives 0x0210, and XOR with crc_ta[1] yields
      /// 0x1231.
      /// </summary>
      public UInt16 Crc16(byte[] content,int len)         
     {         
        UInt16 crc;         
        byte da;            
        int offset=0;          
        crc=0;         
        while(len--!=0)         
        {           
            da=(byte)(crc>>12);            
            crc<<=4;            
            crc^=crc_ta[da^(content[offset]/16)];            
            da=(byte)(crc>>12);            
            crc<<=4;            
            crc^=crc_ta[da^(content[offset]&0x0f)];       
            offset++;
        }         
        return crc;
        }

      /// <summary>
      /// Indexed in Crc16 by the XOR of two 4-bit values, so the index is always 0 to 15 and the
      /// table must keep exactly sixteen entries.
      /// </summary>
      private UInt16[] crc_ta=new UInt16[]{
             0x0000,0x1021,0x2042,0x3063,0x4084,0x50a5,0x60c6,0x70e7,
            0x8108,0x9129,0xa14a,0xb16b,0xc18c,0xd1ad,0xe1ce,0xf1ef
             };

       /// <summary>
       /// Cache of the ReadTimeout last written, so SetReceiveTimeout touches the port only when
       /// the value changes; -1 until Connect opens the port.
       /// </summary>
       private int LastTimeOut = -1;
       /// <summary>
       /// Raw bytes read during one ReceiveProtocolFrame call, kept only for the console trace;
       /// once BytesLen reaches 1024, later bytes are still parsed but no longer copied.
       /// </summary>
       private byte[] BytesBuf = new byte[1024];
       private int BytesLen = 0;
        #endregion

        #region Member Method
        /// <summary>
        /// constructor method
        /// </summary>
        /// <param name="serialPort">initialize serial port class</param>
        public MacToolBoxProtocolImplement(SerialPort serialPort)
        {
            // The port goes into a static field, so every instance of this class uses whichever
            // port was set last.
            communicationPort = serialPort;
        }

        override public void Connect(Object handle)
        {
            // Casts handle to SerialPort, so any other type throws InvalidCastException. An empty
            // field takes the given port. A port with a different name makes the current one close
            // and be disposed first. The same name keeps the current object and ignores the new
            // one.
            SerialPort port = (SerialPort) handle;
            if (communicationPort == null)
            {
                communicationPort = port;
            }
            else if (!String.Equals(communicationPort.PortName, port.PortName))
            {
                Disconnect(communicationPort);
                communicationPort = port;
            }

            // Only a closed port is opened. On success, both buffers are emptied so no bytes from
            // before the connection are parsed, and the read timeout is reset to MIN_TIMEOUT with
            // the cache kept in step.
            if (!CheckConnect(communicationPort))
            {
                try
                {
                    communicationPort.Open();
                    communicationPort.DiscardInBuffer();
                    communicationPort.DiscardOutBuffer();
                    communicationPort.ReadTimeout = MIN_TIMEOUT;
                    LastTimeOut = MIN_TIMEOUT;
                    macProtocolPhyLayerStatusHandle(communicationPort, MacPhyLayerStatus.Connect);
                }
                catch (Exception)
                {
                    // Any failure from Open or the buffer calls is swallowed here and reported
                    // only as Disconnect, so callers learn of it through the handler, not an
                    // exception.
                    if (macProtocolPhyLayerStatusHandle != null)
                    {
                        macProtocolPhyLayerStatusHandle(communicationPort, MacPhyLayerStatus.Disconnect);
                    }
                }
                
            }
        }

        /// <summary>
        /// Ignores handle and closes and disposes the static port; the field still holds the
        /// object, and CheckConnect then reports false.
        /// </summary>
        override public void Disconnect(Object handle)
        {
            communicationPort.Close();
            communicationPort.Dispose();
        }

        /// <summary>
        /// Reports whether the static port exists and is open; handle is not used.
        /// </summary>
        override public bool CheckConnect(Object handle)
        {
            if (communicationPort == null)
            {
                return false;
            }
            else
            return communicationPort.IsOpen;
        }

        // 其他协议帧格式
        override public bool SendProtocolFrame(byte[] content, MacFrameType macFrameType)
        {
            // 调高线程优先级
            Thread curThread = Thread.CurrentThread;
            // Raises the calling thread to the highest priority, and it stays raised after this
            // method returns.
            if (curThread.Priority != ThreadPriority.Highest)
            {
                curThread.Priority = ThreadPriority.Highest;
            }
            byte[] forwardFrame;
            // DMX uses address 0xFF, unicast RDM types use address 1 and broadcast RDM uses
            // address 0. DALI types use the DALI body builders, upgrade types get a CRC frame, LED
            // code gets a plain sum frame and DaliLongCmd gets CreatDaliLongCmdPackage. Any other
            // value, including RDMFactoryCmd, throws ArgumentException before the port is touched,
            // so that error is not wrapped in MacReceiveFrameException.
            switch (macFrameType)
            {
                case MacFrameType.Dmx512Cmd:
                    forwardFrame = CreatToolBoxDmxRdmPackage(0xFF, content);
                    break;
                case MacFrameType.RDMNormalCmd:
                case MacFrameType.RDMSearchCmd:
                    forwardFrame = CreatToolBoxDmxRdmPackage(1, content);
                    break;
                case MacFrameType.RDMUpdateCmd:
                    forwardFrame = CreatToolBoxDmxRdmPackage(1, content);
                    break;
                case MacFrameType.RDMBroadcastNormalCmd:
                    forwardFrame = CreatToolBoxDmxRdmPackage(0, content);
                    break;
                case MacFrameType.DaliNormalNoAnswerCmd:
                    forwardFrame = CreatToolBoxDaliNoAnswerPackage(1, content);
                    break;
                case MacFrameType.DaliNormalCmd:
                    forwardFrame = CreatToolBoxDaliPackage(1, content);
                    break;
                case MacFrameType.DaliUpgradeCmd:
                case MacFrameType.LEDCodeUpgradeCmd:
                    forwardFrame = PackMacCRCPackage(content);
                    break;
                case MacFrameType.LEDCodeCmd:
                    forwardFrame = PackMacPackage(content);
                    break;
                case MacFrameType.DaliLongCmd:
                    forwardFrame = CreatDaliLongCmdPackage(content);
                    break;
                default:
                    throw new ArgumentException("Invalid Frame Type");
            }
            try
            {
                // Reopens the port if it is closed, so a send does not depend on an earlier
                // Connect call.
                if (!CheckConnect(communicationPort))
                {
                    Connect(communicationPort);
                }

                // Stale input is dropped before writing, so the next ReceiveProtocolFrame sees
                // only bytes that arrive after this frame; replies to earlier frames that were not
                // yet read are lost.
                if (communicationPort.BytesToRead != 0)
                {
                    communicationPort.DiscardInBuffer();
                }

                // 在不启用线程堵塞的情况下，此函数不堵塞，已经进入底层无法返回
                communicationPort.Write(forwardFrame, 0, forwardFrame.Length);
                if (macProtocolPhyLayerStatusHandle != null)
                {
                    macProtocolPhyLayerStatusHandle(communicationPort, MacPhyLayerStatus.Connect);
                }
            }
            catch (Exception)
            {
                // Any exception from connecting, draining or writing closes and disposes the port,
                // reports Disconnect and is rethrown as PHYCommunicationError.
                Disconnect(communicationPort);
                if (macProtocolPhyLayerStatusHandle != null)
                {
                    macProtocolPhyLayerStatusHandle(communicationPort, MacPhyLayerStatus.Disconnect);
                }

                // 协议帧初始化过程中的错误提示修改
                throw new MacReceiveFrameException(MacReceiveFrameException.ExceptionType.PHYCommunicationError);
            }

            // True is the only return value; failures surface as exceptions.
            return true;
        }

        //byte数组 to 字符串
        private string BytesToString(byte[] content,int len)
        {
            // Builds a trace string of the first len bytes as two-digit hex, each preceded by a
            // space; {0x55, 0x01} with len 2 gives " 55 01". A len larger than the array just
            // yields every byte.
            string resStr = "";
            foreach (byte tempByte in content)
            {
                if (len == 0) break;
                resStr += " " + tempByte.ToString("X2");
                len--;
            }
            return resStr;
        }

        // DMX RDM 协议格式
        override public bool SendProtocolFrame(byte[] content, MacFrameType macFrameType,byte breakLength)
        {
            // 调高线程优先级
            Thread curThread = Thread.CurrentThread;
            // 调高线程优先级
            if (curThread.Priority != ThreadPriority.Highest)
            {
                curThread.Priority = ThreadPriority.Highest;
            }
            byte[] forwardFrame;
            // Same choice as the two-argument overload, except that RDMUpdateCmd passes
            // breakLength into the frame's break byte and DaliLongCmd has no case here, so it
            // throws ArgumentException.
            switch (macFrameType)
            {
                case MacFrameType.Dmx512Cmd:
                    forwardFrame = CreatToolBoxDmxRdmPackage(0xFF, content);
                    break;
                case MacFrameType.RDMNormalCmd:
                case MacFrameType.RDMSearchCmd:
                    forwardFrame = CreatToolBoxDmxRdmPackage(1, content);
                    break;
                case MacFrameType.RDMUpdateCmd:
                    forwardFrame = CreatToolBoxDmxRdmPackage(1, content,breakLength);
                    break;
                case MacFrameType.RDMBroadcastNormalCmd:
                    forwardFrame = CreatToolBoxDmxRdmPackage(0, content);
                    break;
                case MacFrameType.DaliNormalNoAnswerCmd:
                    forwardFrame = CreatToolBoxDaliNoAnswerPackage(1, content);
                    break;
                case MacFrameType.DaliNormalCmd:
                    forwardFrame = CreatToolBoxDaliPackage(1, content);
                    break;
                case MacFrameType.DaliUpgradeCmd:
                case MacFrameType.LEDCodeUpgradeCmd:
                    forwardFrame = PackMacCRCPackage(content);
                    break;
                case MacFrameType.LEDCodeCmd:
                    forwardFrame = PackMacPackage(content);
                    break;
                default:
                    throw new ArgumentException("Invalid Frame Type");
            }
            try
            {
                // Connecting, draining, writing and failure handling match the two-argument
                // overload.
                if (!CheckConnect(communicationPort))
                {
                    Connect(communicationPort);
                }

                if (communicationPort.BytesToRead != 0)
                {
                    communicationPort.DiscardInBuffer();
                }

                // 在不启用线程堵塞的情况下，此函数不堵塞，已经进入底层无法返回
                communicationPort.Write(forwardFrame, 0, forwardFrame.Length);
                if (macProtocolPhyLayerStatusHandle != null)
                {
                    macProtocolPhyLayerStatusHandle(communicationPort, MacPhyLayerStatus.Connect);
                }
            }
            catch (Exception)
            {
                Disconnect(communicationPort);
                if (macProtocolPhyLayerStatusHandle != null)
                {
                    macProtocolPhyLayerStatusHandle(communicationPort, MacPhyLayerStatus.Disconnect);
                }

                // 协议帧初始化过程中的错误提示修改
                throw new MacReceiveFrameException(MacReceiveFrameException.ExceptionType.PHYCommunicationError);
            }

            return true;
        }

        /// <summary>
        /// Consumes one received byte and returns true only when it completes a frame whose sum
        /// checks out. A frame is the 0x55 header, a length byte L, a command byte, L payload bytes
        /// and a trailing sum, L + 4 bytes in all. For example, L = 1 gives 55 01 cmd p cs, five
        /// bytes. Bytes before a header are skipped; ReceiveProtocolFrame resets the state fields
        /// before each reply.
        /// </summary>
        private bool AnalyseToolBoxReceiveFrame(byte Data)
        {
            switch (receiveState)
            {
                case ReceiveState.ReceiveHeaderState:
                    if (Data == RECEIVE_FRAME_HEADER)
                    {
                        receiveOffset = 0;
                        receiveState = ReceiveState.ReceiveLength;
                    }
                    break;
                case ReceiveState.ReceiveLength:
                    // Allocates the whole frame at once and stores the header and length byte,
                    // leaving receiveOffset at 2.
                    receiveLength = Data + 4;
                    receiveFrame = new byte[receiveLength];
                    receiveFrame[receiveOffset++] = RECEIVE_FRAME_HEADER;
                    receiveFrame[receiveOffset++] = Data;
                    receiveState = ReceiveState.ReceiveContent;
                    break;
                case ReceiveState.ReceiveContent: 
                    receiveFrame[receiveOffset++] = Data;

                    // On the last byte the frame is checked. CheckSum adds every byte including
                    // the trailer, and tmp is twice the trailer, both modulo 256, so they match
                    // exactly when the sum of the bytes before the trailer equals the trailer.
                    // Example 55 00 01 56: the total is 0xAC and 2 × 0x56 is 0xAC, so it passes.
                    if (receiveLength == receiveOffset)
                    {
                        byte result = CheckSum(receiveFrame);
                        byte tmp = (Byte)(receiveFrame[receiveLength - 1] + receiveFrame[receiveLength - 1]); 
                        if (result != tmp)
                        {
                            // A bad sum throws and leaves the state at ReceiveContent;
                            // ReceiveProtocolFrame catches this and returns PackageNull.
                            throw new MacReceiveFrameException(MacReceiveFrameException.ExceptionType.ReceiveError);
                        }
                        else
                        {
                            if (receiveLength > 4)
                            {
                                if ((receiveFrame[3] == 0xCC) && (receiveFrame[4] == 0x33))
                                {
                                    receiveFrame[3] = 0xCC;
                                }
                            }
                            
                            return true;
                        }
                    }
                    break;
            }
            
            // False means the frame is not complete yet.
            return false;   
        }

        /// <summary>
        /// The command is the byte after the length, and Package and AckCode depend on the frame
        /// type the caller expects. Types with no case, such as Dmx512Cmd and
        /// RDMBroadcastNormalCmd, throw InvalidTypeError, which ReceiveProtocolFrame turns into
        /// PackageNull.
        /// </summary>
        private ReceiveAppPackage UnpackReceiveFrame(MacFrameType macFrameType)
        {
            ReceiveAppPackage receiveAppStruct = new ReceiveAppPackage();
   
            // After a successful parse the frame has at least four bytes, so this only stops a
            // missing frame.
            if (receiveFrame == null || receiveFrame.Length <= 2)
            {
                throw new MacReceiveFrameException(MacReceiveFrameException.ExceptionType.NoRespondError);
            }

		    int payloadlength = receiveFrame[1];
            receiveAppStruct.command = receiveFrame[2];
            switch (macFrameType)
            {
                case MacFrameType.DaliNormalCmd:
                case MacFrameType.DaliNormalNoAnswerCmd:
                    // DALI replies use the length byte as a status: 1 carries one answer byte at
                    // index 3, 2 means conflict, 0 means no answer, and any other value throws
                    // UnKnowError.
                    if (receiveFrame[1] == 1)
                    {
                        receiveAppStruct.Package = new byte[] { receiveFrame[3] };                        
                        receiveAppStruct.AckCode = ReceiveAppPackage.PackageAck.PackageValid;
                    }
                    else if (receiveFrame[1] == 2)              // 内部冲突反馈
                    {
                        receiveAppStruct.AckCode = ReceiveAppPackage.PackageAck.PackageConflict;
                    }
                    else if (receiveFrame[1] == 0)              // 无返回值
                    {
                        receiveAppStruct.AckCode = ReceiveAppPackage.PackageAck.PackageNull;
                    }
                    else
                    {
                        throw new MacReceiveFrameException(MacReceiveFrameException.ExceptionType.UnKnowError);
                    }
                    break;

                case MacFrameType.LEDCodeCmd: 
				    // Copies all L payload bytes from index 3; with no payload, Package stays null
				    // but the reply still counts as valid.
				    if(payloadlength != 0)
                    {
                        receiveAppStruct.Package = new byte[payloadlength];
                        Array.Copy(receiveFrame, 3, receiveAppStruct.Package, 0, payloadlength);

                        receiveAppStruct.AckCode = ReceiveAppPackage.PackageAck.PackageValid;
                    }
                    else
                    {
                        receiveAppStruct.AckCode =  ReceiveAppPackage.PackageAck.PackageValid;
                    }
                    break;

                case MacFrameType.DaliUpgradeCmd:
                case MacFrameType.DaliLongCmd:
                case MacFrameType.LEDCodeUpgradeCmd:
                    // With no payload nothing is set, so AckCode keeps its default, the enum's
                    // first member PackageValid, and Package stays null.
                    if (payloadlength != 0)                     // 帧中数据的有效性
                    {
                        receiveAppStruct.Package = new byte[payloadlength];
                        Array.Copy(receiveFrame, 3, receiveAppStruct.Package, 0, payloadlength);
                        receiveAppStruct.AckCode = ReceiveAppPackage.PackageAck.PackageValid;
                    }
                    break;

                case MacFrameType.RDMNormalCmd:
                case MacFrameType.RDMSearchCmd:
                case MacFrameType.RDMFactoryCmd:
                case MacFrameType.RDMUpdateCmd:
                    // RDM replies skip the first payload byte at index 3 and copy the rest from
                    // index 4; for L = 5 the package is the four bytes at indexes 4 to 7, and L of
                    // 0 or 1 gives PackageNull.
                    if (payloadlength - 1 > 0)                  // 帧中数据的有效性
                     {
                        receiveAppStruct.Package = new byte[payloadlength-1];
                        Array.Copy(receiveFrame, 4, receiveAppStruct.Package, 0, payloadlength-1);
                        receiveAppStruct.AckCode = ReceiveAppPackage.PackageAck.PackageValid;
                     }
                     else
                     {
                        receiveAppStruct.AckCode = ReceiveAppPackage.PackageAck.PackageNull;
                     }
                    break;

                default:
                    throw new MacReceiveFrameException(MacReceiveFrameException.ExceptionType.InvalidTypeError);
            }
            return receiveAppStruct;
        }

        /// <summary>
        /// Writes ReadTimeout only when the port is open and the value differs from LastTimeOut; on
        /// a closed port the request is dropped, and Connect later sets MIN_TIMEOUT.
        /// </summary>
        override public void SetReceiveTimeout(int timeout)
        {
            if (CheckConnect(communicationPort))
            {
                if (timeout != LastTimeOut)
                {
                    communicationPort.ReadTimeout = timeout;
                    LastTimeOut = timeout;
                }
            }
        }

        /// <summary>
        /// 清空接收缓冲区
        /// </summary>
        override public void ClearRxBuffer()
        {   byte[] readBuff = new byte[100];
            // Drains pending input by reading it in chunks of up to 100 bytes until BytesToRead
            // reports zero; the bytes read are thrown away.
            while (true)
            {
                int rxLen = communicationPort.BytesToRead;
                if (rxLen == 0)
                {
                    return;
                }
                else
                {
                    rxLen = communicationPort.Read(readBuff, 0, Math.Min(rxLen, readBuff.Length));
                }
            }
        }

       /// <summary>
       /// Waits for one reply frame and returns it. It returns a PackageNull package instead when
       /// the port times out, the sum fails or the frame cannot be unpacked for the given type.
       /// Parser state and the trace buffer are reset first, so leftovers from an earlier call
       /// cannot join this frame.
       /// </summary>
       override public ReceiveAppPackage ReceiveProtocolFrame(int timeout, MacFrameType macFrameType)
        {
            const int AdjUserFrameLength = 4;
            ReceiveAppPackage receiveAppStruct = null;
            int tempReceiveBufLength = AdjUserFrameLength;
           
            // Each Read then waits at most this long, and a silent port ends the wait with
            // TimeoutException.
            SetReceiveTimeout(timeout);
     
            bool Return = false;
            receiveState = ReceiveState.ReceiveHeaderState;
            receiveLength = 0;
            receiveOffset = 0;

            BytesLen = 0;
            int offset = 0; 
            // The outer loop runs exactly once, since it always breaks after the try.
            while (true)
            {
                try
                {
                    while(true)
                    {
                        byte[] tempReceiveBuf;
                        // 按帧长度接收
                        tempReceiveBuf = new byte[tempReceiveBufLength];
                        // The first Read asks for up to four bytes, the size of the smallest
                        // frame, and later reads ask for one byte each, so reading stops close to
                        // the end of the frame.
                        int lenRead = communicationPort.Read(tempReceiveBuf, 0, tempReceiveBufLength);

                        for (int i = 0; i < lenRead; i++)
                        {
                            if (BytesLen < 1024)
                                BytesBuf[BytesLen++] = tempReceiveBuf[i];
                        }
                        // Each byte goes to the parser; once a frame completes it is unpacked and
                        // the rest of this chunk is dropped. offset keeps the index of the last
                        // byte parsed, for the trace.
                        for (int i = 0; i < lenRead; i++)
                        {
                            offset = i;
                            Return = AnalyseToolBoxReceiveFrame(tempReceiveBuf[i]);
                            if (Return == true)
                            {
                                receiveAppStruct = UnpackReceiveFrame(macFrameType);
                                break;
                            }
                        }
                        tempReceiveBufLength = 1;

                        if (Return == true)
                        {
                            break;
                        }
                    }
                }
                 catch (TimeoutException)
                {
                    // A read timeout gives an empty package marked PackageNull instead of an
                    // exception.
                    receiveAppStruct = new ReceiveAppPackage();
                    receiveAppStruct.AckCode = ReceiveAppPackage.PackageAck.PackageNull;
                }
                catch (MacReceiveFrameException)
                {
                    // Sum, status and frame-type errors from parsing or unpacking are reported the
                    // same way.
                    receiveAppStruct = new ReceiveAppPackage();
                    receiveAppStruct.AckCode = ReceiveAppPackage.PackageAck.PackageNull;
                }
                break;
            }
          
            string str = BytesToString(BytesBuf,BytesLen);
            // The trace is printed only when more than eight raw bytes were read.
            if (BytesLen > 8)
            {
               System.Console.WriteLine("finish read::"
               + System.DateTime.Now.ToString("HH:mm:ss.fff")
               + " len(" + offset   + "/" + BytesLen
               +") " + str);
            }
            return receiveAppStruct;
        }

        #region Frame package and unpack function name

        /// <summary>
        /// pack mac crc package method
        /// </summary>
        /// <param name="content">pack content</param>
        /// <returns>return a forward frame</returns>
        private byte[] PackMacCRCPackage(byte[] content)
        {
            if (content == null)
            {
                throw new ArgumentException("invalid mac address");
            }
            // Header + content + two CRC bytes, content.Length + 3 in all. Crc16 covers the header
            // and content but not the two trailing slots, and the CRC is stored low byte first:
            // content {01 02} gives AA 01 02 lo hi.
            int packageLength = content.Length + 3;
            byte[] forwardFrame = new byte[packageLength];
            Array.Copy(content, 0, forwardFrame, 1, content.Length);
            forwardFrame[0] = SEND_FRAME_HEADER;
            UInt16 crcsum =Crc16(forwardFrame,forwardFrame.Length-2);

            forwardFrame[packageLength-1] = (byte)(crcsum >> 8);
            forwardFrame[packageLength-2] = (byte) crcsum;

            return forwardFrame;
        }

        /// <summary>
        /// pack mac package method
        /// </summary>
        /// <param name="content">pack content</param>
        /// <returns>return a forward frame</returns>
        private byte[] PackMacPackage(byte[] content)
        {
            if (content == null)
            {
                throw new ArgumentException("invalid mac address");
            }

            // Header + content + one sum byte. CheckSum runs while the last slot is still zero, so
            // the sum covers only header and content: content {01} gives AA 01 AB.
            int packageLength = content.Length + 2;
            byte[] forwardFrame = new byte[packageLength];
            Array.Copy(content, 0, forwardFrame, 1, content.Length);
            forwardFrame[0] = SEND_FRAME_HEADER;

            byte crcsum = CheckSum(forwardFrame);

            forwardFrame[packageLength-1] = crcsum;

            return forwardFrame;
        }


        /// <summary>
        /// toolbox协议，pack toolbox RDM hex package method 
        /// for sending hex data to tool box, the format is :0x99 address ML MX 0x81 status break content CS.
        /// </summary>
        /// <param name="address">send address</param>
        /// <param name="content">send conent</param>
        /// <returns>return a forward frame</returns>
        private byte[] CreatToolBoxDmxRdmPackage(byte address, byte[] content)
        {
            //for sending hex data to tool box, the format is Start(1byte) + address(1byte) + Count(2byte) + Mode(1byte) + Status(1byte) + break(1byte) + conent + trailer byte.
            int packageLength = 8 + content.Length;

            // Eight bytes plus the content: header, address, content length high byte then low
            // byte, command, a zero status, a break byte fixed at 0x64, the content, and a sum
            // over everything before it. A 513-byte content gives count bytes 02 01; a null
            // content throws.
            byte[] forwardFrame = new byte[packageLength];
            forwardFrame[0] = SEND_RDM_FRAME_HEADER;
            forwardFrame[1] = address;
            forwardFrame[2] = (byte)(content.Length >> 8);
            forwardFrame[3] = (byte)(content.Length);
            forwardFrame[4] = SEND_DMX_RDM_CMD;
            forwardFrame[5] = 0;
            forwardFrame[6] = 0x64;
            
            Array.Copy(content, 0, forwardFrame, 7, content.Length);

            byte checksum = CheckSum(forwardFrame);
            forwardFrame[packageLength - 1] = checksum;
            return forwardFrame;
        }

         // 升级协议，可指定break长度
        private byte[] CreatToolBoxDmxRdmPackage(byte address, byte[] content,byte breakLen)
        {
            //for sending hex data to tool box, the format is Start(1byte) + address(1byte) + Count(2byte) + Mode(1byte) + Status(1byte) + break(1byte) + conent + trailer byte.
            int packageLength = 8 + content.Length;
 
            // Same layout as the other overload, with the break byte taken from breakLen.
            byte[] forwardFrame = new byte[packageLength];
            forwardFrame[0] = SEND_RDM_FRAME_HEADER;
            forwardFrame[1] = address;
            forwardFrame[2] = (byte)(content.Length >> 8);
            forwardFrame[3] = (byte)(content.Length);
            forwardFrame[4] = SEND_DMX_RDM_CMD;
            forwardFrame[5] = 0;
            forwardFrame[6] = breakLen;
            
            Array.Copy(content, 0, forwardFrame, 7, content.Length);

            byte checksum = CheckSum(forwardFrame);
            forwardFrame[packageLength - 1] = checksum;
            return forwardFrame;
        }



        /// <summary>
        /// toolbox协议，Pack daliLong command to ToolBox.
        /// The format is Header(1byte) + Payload(n byte) +checksum;
        /// </summary>
        /// <param name="content">send content</param>
        /// <returns>return convert data frame</returns>
        private byte[] CreatDaliLongCmdPackage(byte[] content)
        {
            // Start(1byte) + ... + CS.
            int packageLength = content.Length + 2;
            // Header, then content, then the 8-bit sum of both, as in PackMacPackage but without
            // its null check.
            byte[] forwardFrame = new byte[packageLength];
            forwardFrame[0] = SEND_FRAME_HEADER;
            Array.Copy(content, 0, forwardFrame, 1, content.Length);
            
            byte checksum = CheckSum(forwardFrame);
            forwardFrame[packageLength - 1] = checksum;

            return forwardFrame;
        }

        

        /// <summary>
        /// toolbox协议，Pack DALI command to ToolBox.
        /// The format is Start(1byte) + address(1byte) + Length(1byte) + Command(1byte) + Mode(2byte) + DALI frame(2byte) + trailer byte.
        /// </summary>
        /// <param name="address">send address</param>
        /// <param name="forwardFrame">send content</param>
        /// <returns>return convert data frame</returns>
        private byte[] CreatToolBoxDaliPackage(byte address, byte[] forwardFrame)
        {
            // Puts the first two bytes of forwardFrame in a seven-byte body: address, 0x04,
            // SEND_DALI_CMD, two zero bytes and the two DALI bytes. PackMacPackage then adds the
            // header and sum, nine bytes in all. forwardFrame needs at least two bytes; extra
            // bytes are ignored.
            byte [] daliFrame =  new byte[7]{ address, 0x04, SEND_DALI_CMD, 0x00, 0x00, forwardFrame[0], forwardFrame[1]};
            return PackMacPackage(daliFrame);
        }


        private byte[] CreatToolBoxDaliNoAnswerPackage(byte address, byte[] forwardFrame)
        {
           
            // Identical to CreatToolBoxDaliPackage except that the fifth body byte is 0x11 instead
            // of 0x00.
            byte[] daliFrame = new byte[7] { address, 0x04, SEND_DALI_CMD, 0x00, 0x11, forwardFrame[0], forwardFrame[1] };
            return PackMacPackage(daliFrame);
           
        }



        #endregion

        #region Data Structure and check sum function name

        /// <summary>
        /// check sum method
        /// </summary>
        /// <param name="content">input content</param>
        /// <returns>return check sum value, default 8bit</returns>
        private static Byte CheckSum(Byte[] content)
        {
            if (content == null)
            {
                throw new Exception("Crc sum: invalid parameter");
            }
            
            // Adds the bytes as int and keeps the low eight bits; 0xAA + 0x60 = 0x10A gives 0x0A.
            return (byte)content.Sum(p => (int)p);
        }
        #endregion

        #endregion
    }
}
