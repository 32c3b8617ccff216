/*
 * Base class for a device application protocol built on a MAC frame handler. It sends packages,
 * waits for replies with retries, and drives a firmware download. SendOrReceivePackage pairs one
 * send with one receive under a process-wide lock and repeats until a non-empty acknowledgement
 * arrives. DownloadFirmware calls the subclass hooks in a fixed order: enter download mode with
 * the first frame, send the firmware length, then send numbered data frames one at a time. Exit
 * download mode sits in a finally block. Subclasses supply the mode commands and frame sending,
 * and may override the package size, the start frame number and the response checks.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.IO.Ports;

namespace SmartKeyTool.ProtocolHandle
{
    /// <summary>
    /// Application protocol implement
    /// </summary>
    public abstract class AppProtocolImplement
    {
        /// <summary>
        /// Static, so it is shared by every instance of every subclass: only one send-and-receive
        /// exchange runs at a time in the process.
        /// </summary>
        private static object rwLock = new Object();

        /// <summary>
        /// mac frame protocol handle
        /// </summary>
        protected MacProtocolFrameImplement MacProtocolFrameHandler { get; set; }


        /// <summary>
        /// DownloadFirmware resets this to false before each data frame and sets it true once that
        /// frame is answered or the device is a broadcast target; being public, callers can read
        /// whether the last frame went through.
        /// </summary>
        public bool FrameSendOk = false;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="macProtocolFrameHandle"></param>
        public AppProtocolImplement(MacProtocolFrameImplement macProtocolFrameHandle)
        {
            this.MacProtocolFrameHandler = macProtocolFrameHandle;
        }

        /// <summary>
        /// First hook DownloadFirmware calls; frame holds the 2-byte big-endian start frame number
        /// followed by the first package-size bytes of the firmware.
        /// </summary>
        public abstract void EnterDownloadFirmwareMode(DeviceParameter downloadDevice, byte[] frame, int timeout, int repeat = 0);

        /// <summary>
        /// Called second, with the firmware length as 4 big-endian bytes.
        /// </summary>
        public abstract void SendDownloadFirmwareInfor(DeviceParameter downloadDevice, byte[] firmwareInfor, int timeout, int repeat = 0);

        /// <summary>
        /// Called from DownloadFirmware's finally block, so it runs after success, after the user
        /// cancels, and after an exception.
        /// </summary>
        public abstract void ExitDownloadFirmwareMode(DeviceParameter downloadDevice, int timeout, int repeat = 0);

        /// <summary>
        /// Sends one numbered data frame; for a non-broadcast device a null result or a PackageNull
        /// ack counts as no answer.
        /// </summary>
        public abstract ReceiveAppPackage SendUpgradeFirmwareFrame(DeviceParameter downloadDevice, int frameNum, byte[] content, int timeout, int repeat = 0);

        /// <summary>
        /// Base returns null; subclasses that can read a version override it.
        /// </summary>
        public virtual string GetDeviceVersion() { return null; }

        /// <summary>
        /// Number of download start frame
        /// </summary>
        /// <returns></returns>
        public virtual int DownloadStartFrameNum()
        {
            // Frame numbers in DownloadFirmware start here: loop index i is sent as frame i plus
            // this value.
            return 1;
        }

        /// <summary>
        /// Gets the download firmware package payload size
        /// </summary>
        /// <returns></returns>
        public virtual int GetDownloadFirmwarePackageSize()
        {
            // Payload bytes per data frame; each frame puts 2 bytes of frame number in front, so a
            // default frame is 34 bytes.
            return 32;
        }

        /// <summary>
        /// Called once, after the first data frame is answered, with that reply; a result different
        /// from the current size switches the rest of the download to it.
        /// </summary>
        public abstract int GetDownloadFirmwarePackageNewSize(DeviceParameter downloadDevice, ReceiveAppPackage receivePackage, int sendFrame);

        /// <summary>
        /// Sends the application package
        /// </summary>
        /// <param name="content">Frame data</param>
        /// <param name="macFrameType"></param>
        /// <returns></returns>
        public virtual bool SendPackage(byte[] content, MacProtocolFrameImplement.MacFrameType macFrameType)
        {
            return MacProtocolFrameHandler.SendProtocolFrame(content, macFrameType);
        }

        public virtual bool SendPackage(DeviceParameter downloadDevice, byte[] content, MacProtocolFrameImplement.MacFrameType macFrameType)
        {
            // Same as the overload above, but passes the device's BreakLength to the MAC layer.
            return MacProtocolFrameHandler.SendProtocolFrame(content, macFrameType, downloadDevice.BreakLength);
        }

        /// <summary>
        /// Receives the application package
        /// </summary>
        /// <param name="timeout"></param>
        /// <param name="macFrameType"></param>
        /// <returns></returns>
        public virtual ReceiveAppPackage ReceivePackage(int timeout, MacProtocolFrameImplement.MacFrameType macFrameType)
        {
            ReceiveAppPackage packageContent;
            packageContent = MacProtocolFrameHandler.ReceiveProtocolFrame(timeout, macFrameType);
            return packageContent;
        }

        /// <summary>
        /// Sends the application cmd and Receives app data
        /// </summary>
        /// <param name="content">Frame data</param>
        /// <param name="timeout">timeout</param>
        /// <param name="repeat">repeat num</param>
        /// <returns></returns>
        public ReceiveAppPackage SendOrReceivePackage(byte[] content, int timeout, MacProtocolFrameImplement.MacFrameType macFrameType, int repeat = 0)
        {
            Console.WriteLine("enter " + content.Length);
            lock (rwLock)
            {
                ReceiveAppPackage receiveAppData;
                // The receive buffer is cleared once before the first attempt, not between
                // retries, so bytes left from earlier traffic are not taken as this reply.
                MacProtocolFrameHandler.ClearRxBuffer();
                MacProtocolFrameHandler.SetReceiveTimeout(timeout);
                // repeat counts extra attempts: 0 gives one send, 3 gives up to four. The loop
                // stops at the first reply that is non-null and not PackageNull; otherwise the
                // last reply, possibly null, is returned.
                while (true)
                {
                    SendPackage(content, macFrameType);
                    receiveAppData = ReceivePackage(timeout, macFrameType);
                    if ((receiveAppData != null) && (receiveAppData.AckCode != ReceiveAppPackage.PackageAck.PackageNull))
                    {
                        break;
                    }
                    if (repeat > 0)
                        repeat--;
                    else
                        break;
                }
                Console.WriteLine("exit");
                return receiveAppData;
            }
        }

        /// <summary>
        /// Same exchange as the overload above, with the device's break length applied to each
        /// send.
        /// </summary>
        public ReceiveAppPackage SendOrReceivePackage(DeviceParameter downloadDevice, byte[] content, int timeout, MacProtocolFrameImplement.MacFrameType macFrameType, int repeat = 0)
        {
            Console.WriteLine("enter " + content.Length);
            lock (rwLock)
            {
                ReceiveAppPackage receiveAppData;
                MacProtocolFrameHandler.ClearRxBuffer();
                MacProtocolFrameHandler.SetReceiveTimeout(timeout);
                while (true)
                {
                    SendPackage(downloadDevice, content, macFrameType);
                    receiveAppData = ReceivePackage(timeout, macFrameType);
                    if ((receiveAppData != null) && (receiveAppData.AckCode != ReceiveAppPackage.PackageAck.PackageNull))
                    {
                        break;
                    }
                    if (repeat > 0)
                        repeat--;
                    else
                        break;
                }
                Console.WriteLine("exit");
                return receiveAppData;
            }
        }

        public enum ControlMode
        {
            UnicastMode = 0,
            MulticastMode = 0x01,
            BroadcastMode = 0x02
        }


        /// <summary>
        /// Hook for subclasses to validate the command in a download reply; the base accepts every
        /// reply.
        /// </summary>
        public virtual bool CheckDownloadResonseCommand(DeviceParameter downloadDevice, ReceiveAppPackage receivePackage)
        {
            return true;
        }

        public virtual bool CheckDownloadResponse(DeviceParameter downloadDevice, ReceiveAppPackage receivePackage, int sendFrame)
        {
            // Broadcast targets do not answer, so they are not checked.
            if (downloadDevice.IsBroadcastDevice())
                return true;
            if (!CheckDownloadResonseCommand(downloadDevice, receivePackage))
                return false;
            // Reverses Package in place, so on a little-endian host the value read at index 0 is
            // the original last two bytes taken big-endian; a package ending 00 05 gives 5. A
            // reported frame number above the one just sent fails.
            Array.Reverse(receivePackage.Package);
            Int16 frame = BitConverter.ToInt16(receivePackage.Package, 0);
            if (frame > sendFrame)
                return false;
            return true;
        }

        /// <summary>
        /// Hook for checking the chosen files before a download; the base accepts any list.
        /// </summary>
        public virtual bool CheckDownloadFile(DeviceParameter downloadDevice, string[] fileArray)
        {
            return true;
        }


        /// <summary>
        /// down application firmware
        /// </summary>
        /// <param name="firmwareContent"></param>
        /// <param name="repeatCount">application layer rerepeat num</param>
        /// <param name="timeout">application layer timeout</param>
        /// <param name="callback">progress bar</param>
        public void DownloadFirmware(byte[] firmwareContent, DeviceParameter downloadDevice, int repeatCount, int timeout, Action<int> callback)
        {
            Exception exp = null;

            try
            {
                // Firmware length as 4 big-endian bytes; 1000 bytes gives 00 00 03 E8.
                byte[] fileLengthBuf = BitConverter.GetBytes(IPAddress.HostToNetworkOrder(firmwareContent.Length));
                int packageDataSize = GetDownloadFirmwarePackageSize();
                byte[] frameData = new byte[packageDataSize + 2];

                int frame = DownloadStartFrameNum();
                // HostToNetworkOrder makes the int big-endian, and copying bytes 2 and 3 keeps its
                // low 16 bits; frame 1 becomes 00 01.
                byte[] intFrame = BitConverter.GetBytes(IPAddress.HostToNetworkOrder(frame));
                Array.Copy(intFrame, 2, frameData, 0, 2);
                // Firmware shorter than packageDataSize makes this copy throw, and that exception
                // still passes through the finally block.
                Array.Copy(firmwareContent, 0, frameData, 2, packageDataSize);

                EnterDownloadFirmwareMode(downloadDevice, frameData, timeout, repeatCount);

                SendDownloadFirmwareInfor(downloadDevice, fileLengthBuf, timeout, repeatCount);

                // Data frames use the device's download timeout; the finally block also uses this
                // value unless an exception came before this line.
                timeout = downloadDevice.DownloadTimeout;

                // Ceiling division: 1000 bytes at 32 per package gives 31 full packages plus one
                // of 8, so 32.
                int packageNum = firmwareContent.Length / packageDataSize;
                if (0 < firmwareContent.Length % packageDataSize)
                    packageNum++;
                int dataLen = firmwareContent.Length;
                int offset = 0;

                for (int i = 0; i < packageNum; i++)
                {
                    // The last package carries only the bytes that remain.
                    int realSendSize = Math.Min(dataLen, packageDataSize);
                    byte[] sendFrameData = new byte[realSendSize + 2];
                    Array.Clear(sendFrameData, 0, sendFrameData.Length);
                    int sendFrame = i + DownloadStartFrameNum();
                    byte[] intPackageNum = BitConverter.GetBytes(IPAddress.HostToNetworkOrder(sendFrame));
                    Array.Copy(intPackageNum, 2, sendFrameData, 0, 2);
                    Array.Copy(firmwareContent, offset, sendFrameData, 2, realSendSize);
                    FrameSendOk = false;
                    // A frame is resent until it is answered. Each failed call to
                    // SendUpgradeFirmwareFrame, with its own repeatCount, asks the user whether to
                    // retry, and Cancel ends the whole download at the check below.
                    while (!FrameSendOk)
                    {
                        ReceiveAppPackage appPackage = SendUpgradeFirmwareFrame(downloadDevice, sendFrame, sendFrameData, timeout, repeatCount);
                        if (downloadDevice.IsBroadcastDevice())
                            FrameSendOk = true;
                        else if (appPackage != null && appPackage.AckCode != ReceiveAppPackage.PackageAck.PackageNull)
                        {
                            CheckDownloadResponse(downloadDevice, appPackage, sendFrame);
                            FrameSendOk = true;
                        }
                        if (FrameSendOk)
                        {
                            // Progress is i*100/packageNum and is reported after each frame, so it
                            // stays below 100; the 32nd of 32 frames reports 96.
                            int tmp = i * 100 / packageNum;
                            callback(tmp);
                            dataLen -= realSendSize;
                            offset += realSendSize;
                            if (i == 0)
                            {
                                // After the first frame the subclass may change the payload size.
                                // The count is then rebuilt as one package for the first 32 bytes
                                // plus a ceiling division of the rest: 1000 bytes at size 64 gives
                                // 968/64 = 15 with remainder 8, so 1 + 15 + 1 = 17. Later frames
                                // get the new size through realSendSize.
                                int newPackageDataSize = GetDownloadFirmwarePackageNewSize(downloadDevice, appPackage, sendFrame);
                                if (newPackageDataSize != packageDataSize)
                                {
                                    packageDataSize = newPackageDataSize;
                                    packageNum = (firmwareContent.Length - 32) / packageDataSize + 1;
                                    if (0 < (firmwareContent.Length - 32) % packageDataSize)
                                        packageNum++;
                                }
                            }
                            break;
                        }
                        DialogResult dr = MessageBox.Show("Device No back, Retry download?", "Warning", MessageBoxButtons.RetryCancel);
                        if (dr == DialogResult.Cancel)
                            break;
                    }
                    if (!FrameSendOk)
                        break;
                }
            }
            catch (Exception e)
            {
                // The exception is held so ExitDownloadFirmwareMode runs first; it is thrown again
                // after that.
                exp = e;
            }
            finally
            {
                ExitDownloadFirmwareMode(downloadDevice, timeout, repeatCount);
            }
            if (exp != null)
                throw exp;
        }

        /// <summary>
        /// Packages the application package
        /// </summary>
        /// <param name="content">data</param>
        /// <returns></returns>
        protected byte[] PackApplicationPackage(byte address, byte cmd, byte[] content)
        {
            // Layout is address, payload length, command, then payload; null content gives a
            // 3-byte package with length 0. The length is cast to byte, so it holds only up to
            // 255; 4 content bytes give length 4 and 7 bytes in all.
            int packLen;
            if (content == null)
                packLen = 3;
            else
                packLen = 3 + content.Length;
            byte[] packageContent = new byte[packLen];
            packageContent[0] = address;
            packageContent[1] = (byte)(packLen - 3);
            packageContent[2] = cmd;
            if (content != null)
                Array.Copy(content, 0, packageContent, 3, content.Length);
            return packageContent;
        }
    }
}
