/*
 * Adapts the base firmware-download protocol to this device. Every request builds an application
 * package addressed to TARGET_ADDRESS_FF with one command byte and an optional payload, then sends
 * it through SendOrReceivePackage as an LEDCodeCmd frame. The download methods ignore their
 * timeout and repeat arguments and always use the 2000 ms constant. Entering and exiting the
 * download mode do not inspect the reply. The info and content steps throw CommunicationException
 * when the reply is missing or its acknowledgement is not valid. The frame size is fixed at 60
 * bytes, frame numbering starts at 0, and the version read turns a two-byte reply into text.
 */
namespace SmartKeyTool.ProtocolHandle
{
    public class SmartKeyProtocolImplement : AppProtocolImplement
    {
        ///< Cmds

        private const byte ENTER_UPDATING = 1;
        /// <summary>
        /// Enter, info, content and exit use commands 1 to 4. The version read below sends
        /// SMART_KEY_VERSION_READ rather than QUERY_FIRMWARE_VERSION.
        /// </summary>
        private const byte DOWNLOAD_FIRMWARE_INFO = 2;
        private const byte DOWNLOAD_FIRMWARE_CONTENT = 3;
        private const byte EXIT_UPDATING = 4;
        private const byte QUERY_FIRMWARE_VERSION = 5;
        private const byte QUERY_FIRMWARE_ID = 6;

        /// <summary>
        /// 目标地址.
        /// </summary>
        private const byte TARGET_ADDRESS_FF = 0x00;
        /// <summary>
        /// 查询设备版本
        /// </summary>
        private const byte SMART_KEY_VERSION_READ = 0xF1;
        /// <summary>
        /// 普通读取超时时间
        /// </summary>
        private const int SMART_KEY_READ_TIMEOUT = 30;

        /// <summary>
        /// 烧录超时时间: 2s
        /// </summary>
        private const int SMART_KEY_FIRMWARE_DOWNLOAD_TIMEOUT = 2000;

        public SmartKeyProtocolImplement(MacProtocolFrameImplement handle)
            : base(handle)
        {

        }

        /// <summary>
        /// 获取烧录包大小: 60 bytes.
        /// </summary>
        /// <returns>60 bytes.</returns>
        public override int GetDownloadFirmwarePackageSize()
        {
            // The size does not depend on the device. GetDownloadFirmwarePackageNewSize also
            // returns 60, so every frame after the first keeps the same size.
            return 60;
        }

        /// <summary>
        /// 获取下载的数据包的大小: 60 bytes.
        /// </summary>
        /// <param name="downloadDevice">下载的设备信息.</param>
        /// <param name="receivePackage">返回包.</param>
        /// <param name="sendFrame">发送的帧号.</param>
        /// <returns>需要发送的下一个固件包大小</returns>
        public override int GetDownloadFirmwarePackageNewSize(DeviceParameter downloadDevice, ReceiveAppPackage receivePackage, int sendFrame)
        {
            // downloadDevice, receivePackage and sendFrame are all ignored, so a device reply
            // never changes the next frame size.
            return 60;
        }

        /// <summary>
        /// 获取开始下载的帧号
        /// </summary>
        /// <returns></returns>
        public override int DownloadStartFrameNum()
        {
            // frameNum is not packed into the payload by SendUpgradeFirmwareFrame, so this start
            // value never reaches the device.
            return 0;
        }

        /// <summary>
        /// 进入烧录模式.
        /// </summary>
        /// <param name="downloadDevice">下载装置.</param>
        /// <param name="frame">进入下载模式的信息.</param>
        /// <param name="timeout">超时时间.</param>
        /// <param name="repeat">重试次数.</param>
        public override void EnterDownloadFirmwareMode(DeviceParameter downloadDevice, byte[] frame, int timeout, int repeat)
        {
            // Sends command 1 with no payload. The frame, timeout and repeat arguments are not
            // used; the 2000 ms constant takes their place.
            byte[] tryDatas = this.PackApplicationPackage(TARGET_ADDRESS_FF, ENTER_UPDATING, null);
            // The reply is kept but not checked, so a missing or invalid answer does not raise an
            // error at this step.
            ReceiveAppPackage recvPackage = this.SendOrReceivePackage(tryDatas, SMART_KEY_FIRMWARE_DOWNLOAD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 0);
            //// 不用判断返回值
        }

        /// <summary>
        /// 离开烧录模式
        /// </summary>
        /// <param name="downloadDevice">下载的设备</param>
        /// <param name="timeout">超时时间(ms)</param>
        /// <param name="repeat">循环次数.</param>
        public override void ExitDownloadFirmwareMode(DeviceParameter downloadDevice, int timeout, int repeat)
        {
            // Mirrors entry: command 4 with no payload, the fixed 2000 ms timeout, and no check of
            // the reply.
            byte[] tryDatas = this.PackApplicationPackage(TARGET_ADDRESS_FF, EXIT_UPDATING, null);
            ReceiveAppPackage recvPackage = this.SendOrReceivePackage(tryDatas, SMART_KEY_FIRMWARE_DOWNLOAD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 0);
            //// 不用判断返回值
        }

        /// <summary>
        /// 下载固件信息.
        /// </summary>
        /// <param name="downloadDevice">下载的装置.</param>
        /// <param name="firmwareInfor">固件信息帧, 长度为60</param>
        /// <param name="timeout">超时时间(ms).</param>
        /// <param name="repeat">备用参数, 暂时没用.</param>
        public override void SendDownloadFirmwareInfor(DeviceParameter downloadDevice, byte[] firmwareInfor, int timeout, int repeat)
        {
            // firmwareInfor is the payload of command 2. The timeout and repeat arguments are
            // again replaced by the 2000 ms constant.
            byte[] tryDatas = this.PackApplicationPackage(TARGET_ADDRESS_FF, DOWNLOAD_FIRMWARE_INFO, firmwareInfor);
            ReceiveAppPackage recvPackage = this.SendOrReceivePackage(tryDatas, SMART_KEY_FIRMWARE_DOWNLOAD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 0);
            // A null reply and a reply whose AckCode is anything other than PackageValid are both
            // treated as failure. Throwing here stops the caller before any content frame is sent.
            if (recvPackage == null || recvPackage.AckCode != ReceiveAppPackage.PackageAck.PackageValid)
            {
                throw new CommunicationException("download fimware infor fail");
            }
        }

        /// <summary>
        /// 发送烧录固件一帧.
        /// </summary>
        /// <param name="downloadDevice">下载的装置</param>
        /// <param name="frameNum">烧录帧编号.</param>
        /// <param name="firmwareContent">固件帧内容.</param>
        /// <param name="timeout">超时时间.</param>
        /// <param name="repeat">重试的次数.</param>
        /// <returns></returns>
        public override ReceiveAppPackage SendUpgradeFirmwareFrame(DeviceParameter downloadDevice,
            int frameNum, byte[] firmwareContent, int timeout, int repeat)
        {
            // Only the content bytes go out as command 3. frameNum, timeout and repeat are not
            // used.
            byte[] tryDatas = this.PackApplicationPackage(TARGET_ADDRESS_FF, DOWNLOAD_FIRMWARE_CONTENT, firmwareContent);
            ReceiveAppPackage recvPackage = this.SendOrReceivePackage(tryDatas, SMART_KEY_FIRMWARE_DOWNLOAD_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 0);
            if (recvPackage == null || recvPackage.AckCode != ReceiveAppPackage.PackageAck.PackageValid)
            {
                throw new CommunicationException("download firmware content error");
            }

            // Only a valid reply reaches this return, so the caller always gets a non-null package
            // with a PackageValid acknowledgement.
            return recvPackage;
        }

        /// <summary>
        /// override base method.
        /// </summary>
        /// <param name="content"></param>
        /// <param name="macFrameType"></param>
        /// <returns></returns>
        public override bool SendPackage(byte[] content, MacProtocolFrameImplement.MacFrameType macFrameType)
        {
            // The macFrameType argument is ignored. Every outgoing frame is sent as LEDCodeCmd,
            // which matches the type each SendOrReceivePackage call above passes.
            return MacProtocolFrameHandler.SendProtocolFrame(content, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd);
        }

        /// <summary>
        /// 设置接收接口.
        /// </summary>
        /// <param name="timeout">接受数据包的超时时间.</param>
        /// <param name="macFrameType">接收到的数据包的类型.</param>
        /// <returns>返回接收到的数据包.</returns>
        public override ReceiveAppPackage ReceivePackage(int timeout, MacProtocolFrameImplement.MacFrameType macFrameType)
        {
            // The requested frame type is likewise replaced by LEDCodeCmd on receive.
            return MacProtocolFrameHandler.ReceiveProtocolFrame(timeout, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd);
        }

        /// <summary>
        /// 检查下载过程的返回是否正确，正确返回true，错误抛出异常
        /// </summary>
        /// <param name="downloadDevice">下载的设备</param>
        /// <param name="receivePackage">接受到的包</param>
        /// <param name="sendFrame">发送的帧号</param>
        /// <returns></returns>
        public override bool CheckDownloadResponse(DeviceParameter downloadDevice, ReceiveAppPackage receivePackage, int sendFrame)
        {
            // Always true. SendUpgradeFirmwareFrame already throws on a missing or invalid reply,
            // so no further check is made here.
            return true;
        }

        /// <summary>
        /// 读取目标装置的固件版本.
        /// </summary>
        /// <returns>返回装置的版本号.</returns>
        public override string GetDeviceVersion()
        {
            // The version query uses the short 30 ms read timeout instead of the 2000 ms download
            // timeout.
            byte[] tryDatas = this.PackApplicationPackage(TARGET_ADDRESS_FF, SMART_KEY_VERSION_READ, null);
            ReceiveAppPackage recvPackage = this.SendOrReceivePackage(tryDatas, SMART_KEY_READ_TIMEOUT, MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 0);
            if (recvPackage != null && recvPackage.AckCode == ReceiveAppPackage.PackageAck.PackageValid)
            {
                // Package needs at least two bytes. The first byte goes before the dot and the
                // second after it, padded to two digits: bytes 1 and 5 give "1.05", while 2 and 12
                // give "2.12".
                if (recvPackage.Package[1] < 10)
                {
                    return (recvPackage.Package[0].ToString() + ".0" + recvPackage.Package[1].ToString());
                }
                else
                {
                    return (recvPackage.Package[0].ToString() + "." + recvPackage.Package[1].ToString());
                }
            }
            else
            {
                // Unlike the download steps, a missing or invalid reply returns null instead of
                // throwing.
                return null;
            }
        }
    }
}
