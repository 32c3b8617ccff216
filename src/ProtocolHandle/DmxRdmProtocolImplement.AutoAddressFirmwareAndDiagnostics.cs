/*
 * Drives a DMX/RDM line for three jobs: finding and auto-addressing devices, downloading firmware,
 * and reading or writing single device parameters with retries. AutoAddressDevices is a resumable
 * state machine keyed on the ScanStep field. It mixes DMX512 dimming frames with RDM commands and
 * reports each stage through processCallback, whose true result asks for a stop; progress text
 * builds up in DebugStr, and NormalEnd, DimmingStart and ListDmxDevice carry the outcome.
 * EnterDownloadFirmwareMode raises the transport timeout to 1500 and only ExitDownloadFirmwareMode
 * sets it back to 150, so the calls made between them run with the longer timeout. Most read and
 * write helpers build a frame with BuildRdmFrame, send it with SendOrReceivePackage or
 * WriteParameter, and check the reply through AnalyseRdmResponseFrame before storing a value on
 * the DmxRdmDeviceParameter.
 */
#region

using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

#endregion

namespace SmartKeyTool.ProtocolHandle
{
    public partial class DmxRdmProtocolImplement : AppProtocolImplement
    {
        #region Method

        /// <summary>
        ///     Search RDM Devices
        /// </summary>
        /// <param name="processCallback"></param>
        /// <param name="searchAddressCallback"></param>
        /// <param name="isAutoAddress"></param>
        /// <param name="step"></param>
        public void AutoAddressDevices(Func<int, UInt64, bool> processCallback,
            Func<DmxRdmDeviceParameter, bool> searchAddressCallback, bool isAutoAddress,
            int step)
        {
            // Runs discovery from the stage given by step: 0 starts with the unmute phase, 1 with
            // the broadcast auto-address phase, 2 with the search and 3 with the closing phase.
            // With isAutoAddress false, everything after the step-0 phase is replaced by a plain
            // search run as stage 6. processCallback receives the current stage and 0 and returns
            // true to ask for a stop. searchAddressCallback is passed to the search routines and
            // is also called directly when a stop is seen during stage 2.
            ulong uidL;
            ulong uidH;
            ulong uid;
            bool ret;
            bool Mute = false;
            byte[] sendPackage;
            int retry;
            DmxRdmDeviceParameter TargetDevice = null;
            // BroadCastDevice, built from null, is the destination of every broadcast frame this
            // method sends.
            DmxRdmDeviceParameter BroadCastDevice = new DmxRdmDeviceParameter(null);
            // Both counters start at zero on every call, including a resumed one, so a run that
            // skips stage 2 reports zero devices.
            ScanRetryCount = 0;
            ScanDeviceCount = 0;

            bool bStop = false;
            // NormalEnd becomes true only on the stage-3 success branch or on the plain-search
            // path.
            NormalEnd = false;
            // The scan runs with a transport timeout of 150; the firmware download code switches
            // to 1500 and back, and this call sets 150 again whatever value was left.
            ChangeTimeoutCmd(150);

            ScanStep = step;
            DebugStr = "";
            // DimmingStart stays false while the scan sends its own dimming frames; each normal
            // exit below sets it true again.
            DimmingStart = false;
            
            // Only step 0 writes the header and broadcasts the unmute command; a resumed scan gets
            // the restart line instead.
            if (ScanStep == 0)
            {
                //Get time
                //Show init infor in debugstr
                System.DateTime CurTime = new System.DateTime();
                CurTime = System.DateTime.Now;
                DebugStr = DebugStr ?? "";
                DebugStr += @"Start Scan" + "\r\n" + @"Time: " + CurTime.ToLongDateString() + "\t" +
                            CurTime.ToLongTimeString() + @", Scan Timeout: " + ScanTimeOut.ToString() + @", Tool Version: " +
                            SmartKeyVersion + "\r\n";

                // Five rounds, each a dimming frame then a broadcast unmute with 10 ms gaps, about
                // 100 ms of sleep in total, before any auto-address or search command.
                for (int i = 0; i < 5; i++)
                {
                    SendDmx512DimmingFrame();
                    Thread.Sleep(10);
                    SendUnMuteDeviceCommand(BroadCastDevice);
                    Thread.Sleep(10);
                }

                ScanStep = 1; //step A completed
                DebugStr += @"Scan Step " + ScanStep.ToString() + " Complete!" + "\r\n";
                // First progress report; a true return ends the whole scan here with ScanStep 100
                // and NormalEnd false, before any auto-address frame is sent.
                bStop = processCallback.Invoke(ScanStep, 0);

                if (bStop)
                {
                    DebugStr += @"Scan Step " + ScanStep.ToString() + ", User Abort!" + "\r\n";
                    ScanStep = 100;
                    NormalEnd = false;
                    //if after abort, some device is muted, run some dimming data
                    DimmingStart = true;
                    return;
                }
            }
            else
            {
                // DebugStr was cleared above, so the log of a resumed run starts with this line;
                // nothing is unmuted first on this path.
                DebugStr += "\r\nRestart Scan From Step " + ScanStep.ToString() + "\r\n\r\n";
            }
            if (isAutoAddress)
            {
                // Stage 1 broadcasts a fixed three-byte write to PID 0xE184 with command class
                // 0x30 five times, then lets the line settle with dimming frames.
                if (ScanStep == 1)
                {
                    //Send auto address  

                    byte[] SetDeviceDmxAddressFrame = BuildRdmFrame(BroadCastDevice, 0x30,
                        0xE184, new byte[]
                        {
                            Convert.ToByte(0x00),
                            Convert.ToByte(0x01),
                            Convert.ToByte(0x05)
                        }, 0xCC);

                    // The callback is polled before each send; a stop sets ScanStep to 3 and
                    // leaves only this for loop, so stage 2 is skipped but stage 3 still runs and
                    // asks the callback again.
                    for (int i = 0; i < 5; i++)
                    {
                        bStop = processCallback.Invoke(ScanStep, 0);

                        if (bStop)
                        {
                            DebugStr += @"Scan Step " + ScanStep.ToString() + ", User Abort!" + "\r\n";
                            ScanStep = 3;
                            break;
                        }
                        SendDmx512DimmingFrame();
                        Thread.Sleep(10);
                        SendAutoAddressCommand(BroadCastDevice, SetDeviceDmxAddressFrame);
                        Thread.Sleep(10);
                    }
                    // Ten more dimming frames with 20 ms gaps, at least 200 ms, run even after an
                    // abort.
                    for (int i = 0; i < 10; i++)
                    {
                        SendDmx512DimmingFrame();
                        Thread.Sleep(20);
                    }
                    // Moves on to stage 2 only if no abort has moved ScanStep to 3.
                    if (ScanStep == 1)
                    {
                        //step B completed
                        ScanStep = 2;
                        DebugStr += @"Scan Step " + ScanStep.ToString() + " Complete!" + "\r\n";
                    }
                }
                if (ScanStep == 2)
                {
                    // searchCount only numbers attempts for the log. errorIndex allows three
                    // failed attempts in a row, counting both no-result attempts and exceptions,
                    // and goes back to 3 after every attempt with a result. Example: result, fail,
                    // fail, result, fail, fail, fail ends after seven attempts.
                    int searchCount = 0;
                    // The device list is rebuilt from empty on each stage-2 run.
                    ListDmxDevice.Clear();
                    int errorIndex = 3;
                    while (true)
                    {
                        try
                        {
                            Exist = true;
                            searchCount++;

                            // Each attempt searches the whole UID range, from 0xFFFFFFFFFFFF down
                            // to 0; this loop then reads the found device from
                            // AutoDmxRdmDeviceParameter and a further flag from HaveRet, not from
                            // the return value.
                            ret = AutoSearchingRdmDevice(0xFFFFFFFFFFFF, 0x000000000000, processCallback,
                                searchAddressCallback);
                            bStop = processCallback.Invoke(ScanStep, 0);

                            if (bStop)
                            {
                                // On a stop, whatever AutoDmxRdmDeviceParameter holds is passed to
                                // searchAddressCallback before the loop is left; ScanStep is still
                                // 2 here and is set to 3 after the loop.
                                searchAddressCallback.Invoke(AutoDmxRdmDeviceParameter);
                                break;
                            }

                            if (ret)
                            {
                                DebugStr += @"SearchIndex: " + searchCount.ToString() + ", Have Result" + "\r\n";
                                // A true result with a device object adds that object to
                                // ListDmxDevice and sends it a device-specific write; a true
                                // result without one repeats the stage-1 broadcast.
                                if (AutoDmxRdmDeviceParameter != null)
                                {
                                    ListDmxDevice.Add(AutoDmxRdmDeviceParameter);
                                    // Five rounds of a second fixed payload on PID 0xE184,
                                    // addressed to the found device, each followed by a dimming
                                    // frame and 10 ms.
                                    for (int i = 0; i < 5; i++)
                                    {
                                        byte[] SetDeviceDmxAddressFrame = BuildRdmFrame(AutoDmxRdmDeviceParameter, 0x30,
                                            0xE184, new byte[]
                                            {
                                                Convert.ToByte(0x02),
                                                Convert.ToByte(0x00),
                                                Convert.ToByte(0x08)
                                            }, 0xCC);
                                        SendAutoAddressCommand(AutoDmxRdmDeviceParameter, SetDeviceDmxAddressFrame);
                                        SendDmx512DimmingFrame();
                                        Thread.Sleep(10);
                                    }
                                    // 800 ms pause before the next search attempt.
                                    Thread.Sleep(800);
                                }
                                else
                                {
                                    //Send auto address  

                                    byte[] SetDeviceDmxAddressFrame = BuildRdmFrame(BroadCastDevice, 0x30,
                                        0xE184, new byte[]
                                        {
                                            Convert.ToByte(0x00),
                                            Convert.ToByte(0x01),
                                            Convert.ToByte(0x05)
                                        }, 0xCC);

                                    // Same five-round broadcast as stage 1. A stop here sets
                                    // ScanStep to 3 but leaves only this for loop, so the while
                                    // loop goes on to its next search unless a later callback also
                                    // returns true.
                                    for (int i = 0; i < 5; i++)
                                    {
                                        bStop = processCallback.Invoke(ScanStep, 0);

                                        if (bStop)
                                        {
                                            DebugStr += @"Scan Step " + ScanStep.ToString() + ", User Abort!" + "\r\n";
                                            ScanStep = 3;
                                            break;
                                        }
                                        SendDmx512DimmingFrame();
                                        Thread.Sleep(10);
                                        SendAutoAddressCommand(BroadCastDevice, SetDeviceDmxAddressFrame);
                                        Thread.Sleep(10);
                                    }
                                    for (int i = 0; i < 10; i++)
                                    {
                                        SendDmx512DimmingFrame();
                                        Thread.Sleep(20);
                                    }
                                }
                                // Any attempt with a result restores the full allowance of three
                                // failures.
                                errorIndex = 3;
                            }
                            else
                            {
                                // No result: if HaveRet is set, the stage-1 broadcast is repeated
                                // before the failure is counted.
                                if (HaveRet)
                                {
                                    byte[] SetDeviceDmxAddressFrame = BuildRdmFrame(BroadCastDevice, 0x30,
                                        0xE184, new byte[]
                                        {
                                            Convert.ToByte(0x00),
                                            Convert.ToByte(0x01),
                                            Convert.ToByte(0x05)
                                        }, 0xCC);

                                    for (int i = 0; i < 5; i++)
                                    {
                                        bStop = processCallback.Invoke(ScanStep, 0);

                                        if (bStop)
                                        {
                                            DebugStr += @"Scan Step " + ScanStep.ToString() + ", User Abort!" + "\r\n";
                                            ScanStep = 3;
                                            break;
                                        }
                                        SendDmx512DimmingFrame();
                                        Thread.Sleep(10);
                                        SendAutoAddressCommand(BroadCastDevice, SetDeviceDmxAddressFrame);
                                        Thread.Sleep(10);
                                    }
                                    for (int i = 0; i < 10; i++)
                                    {
                                        SendDmx512DimmingFrame();
                                        Thread.Sleep(20);
                                    }
                                }
                                DebugStr += @"SearchIndex: " + searchCount.ToString() + ", No Result" + "\r\n";
                                // Each no-result attempt uses up one of the three allowed failures
                                // in a row.
                                errorIndex--;
                                if (errorIndex == 0)
                                {
                                    break;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // An exception from a search or a send is logged with its message and
                            // counted like a no-result attempt, after the callback gets a chance
                            // to stop the scan.
                            DebugStr += "SearchIndex: " + searchCount.ToString() + ", Error, infor: " + ex.Message +
                                        "\r\n";
                            bStop = processCallback.Invoke(ScanStep, 0);

                            if (bStop)
                            {
                                DebugStr += @"Scan Step " + ScanStep.ToString() + ", User Abort!" + "\r\n";
                                ScanStep = 3;
                                break;
                            }
                            errorIndex--;
                            if (errorIndex == 0)
                            {
                                break;
                            }
                        }
                    }
                    // ScanDeviceCount is the number of entries added in this stage, one for each
                    // positive search that left a device object.
                    ScanDeviceCount = ListDmxDevice.Count;
                    DebugStr += @"Scan Step " + ScanStep.ToString() + " Complete!" + "\r\n";
                    bStop = processCallback.Invoke(ScanStep, 0);

                    if (bStop)
                    {
                        DebugStr += @"Scan Step " + ScanStep.ToString() + ", User Abort!" + "\r\n";
                    }
                    // Stage 3 follows in every case, aborted or not; a stop reported just above is
                    // only logged, and the stage-3 callback below decides how the scan ends.
                    ScanStep = 3;
                }
                if (ScanStep == 3)
                {
                    bStop = processCallback.Invoke(ScanStep, 0);

                    if (bStop)
                    {
                        // Stop path: 32 rounds of a third fixed payload on PID 0xE184, broadcast
                        // with 80 ms of sleep and a dimming frame per round, about 2.6 s in total;
                        // the scan then ends with NormalEnd false.
                        for (int i = 0; i < 32; i++)
                        {
                            byte[] DisableDeviceDmxAddressFrame = BuildRdmFrame(BroadCastDevice, 0x30,
                                0xE184,
                                new byte[]
                                {
                                    Convert.ToByte(0x02),
                                    Convert.ToByte(0x00),
                                    Convert.ToByte(0x02)
                                }, 0xCC);
                            // These frames go out through SendOrReceivePackage directly, with a
                            // timeout of 10 and a repeat of 0, instead of through
                            // SendAutoAddressCommand.
                            SendOrReceivePackage(DisableDeviceDmxAddressFrame, 10,
                            MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 0);
                            Thread.Sleep(10);
                            SendDmx512DimmingFrame();
                            Thread.Sleep(70);
                        }
                        ScanStep = 100;
                        NormalEnd = false;
                    }
                    else
                    {
                        // Normal path: five broadcasts of a fourth fixed payload on the same PID,
                        // a 3 s wait, then ScanStep 100 with NormalEnd true.
                        for (int i = 0; i < 5; i++)
                        {
                            byte[] DisableDeviceDmxAddressFrame = BuildRdmFrame(BroadCastDevice, 0x30,
                                0xE184,
                                new byte[]
                                {
                                    Convert.ToByte(0x02),
                                    Convert.ToByte(0x00),
                                    Convert.ToByte(0x32)
                                }, 0xCC);
                            //Send auto address  
                            SendAutoAddressCommand(BroadCastDevice, DisableDeviceDmxAddressFrame);
                            Thread.Sleep(10);
                        }

                        Thread.Sleep(3000);
                       
                             DebugStr += @"Scan Step " + ScanStep.ToString() + " Complete!" + "\r\n";
                      
                        ScanStep = 100;
                        NormalEnd = true;
                        
                    }

                    // The final report carries ScanStep 100 whichever branch ran.
                    processCallback.Invoke(ScanStep, 0);
                }
                DimmingStart = true;
            }
            else
            {
                // Without auto addressing, the step argument only matters for the step-0 phase:
                // the scan runs plain search as stage 6, and the test below is always true.
                ScanStep = 6;
                NormalEnd = true;
                if (ScanStep == 6)
                {
                    // scan_count starts at 3 and is tested after each search, so
                    // SearchingRdmDevice runs four times, with the counter at 3, 2, 1 and 0.
                    // Exceptions are counted the same way, and the return value does not change
                    // the count.
                    int scan_count = 3;
                    SearchDeviceCount = 1;
                    while (true)
                    {
                        try
                        {
                            Exist = true;

                            ret = SearchingRdmDevice(0xFFFFFFFFFFFF, 0x000000000000, processCallback,
                                searchAddressCallback);
                            if (scan_count == 0)
                            {
                                break;
                            }
                            scan_count--;
                        }
                        catch (Exception)
                        {
                            if (scan_count == 0)
                            {
                                break;
                            }
                            scan_count--;
                        }
                    }
                    DebugStr += @"Scan Step " + ScanStep.ToString() + " Complete!" + "\r\n";
                    ScanStep = 100;
                    // Reports ScanStep 100 once; this method does not check the callback's return
                    // on this path.
                    processCallback.Invoke(ScanStep, 0);
                    NormalEnd = true;
                }
                DimmingStart = true;
            }
        }
     
        /// <summary>
        /// Puts the target into download mode. It raises the transport timeout to 1500, calls
        /// WritePrescale on the target, then sends PID 0xFFD0 with the caller's frame as data and
        /// PID 0xFFD4 with no data, each twice. All frames use command class 0x10 and start code
        /// 0xDF and go out as RDMUpdateCmd. Replies are not examined, so a missing answer does not
        /// stop the sequence. downloadDevice must be a DmxRdmDeviceParameter or the cast throws.
        /// </summary>
        public override void EnterDownloadFirmwareMode(DeviceParameter downloadDevice, byte[] frame, int timeout,
            int repeat = 0)
        {
            ChangeTimeoutCmd(1500);
            var TargetDevice = (DmxRdmDeviceParameter) downloadDevice;
            WritePrescale(TargetDevice);

            //Enter Download Mode        
            byte[] package = BuildRdmFrame(TargetDevice, 0x10, 0xFFD0, frame, 0xDF);
            SendOrReceivePackage(downloadDevice, package, timeout, MacProtocolFrameImplement.MacFrameType.RDMUpdateCmd,
                repeat);
            SendOrReceivePackage(downloadDevice, package, timeout, MacProtocolFrameImplement.MacFrameType.RDMUpdateCmd,
                repeat);
            package = BuildRdmFrame(TargetDevice, 0x10, 0xFFD4, null, 0xDF);
            SendOrReceivePackage(downloadDevice, package, timeout, MacProtocolFrameImplement.MacFrameType.RDMUpdateCmd,
                repeat);
            SendOrReceivePackage(downloadDevice, package, timeout, MacProtocolFrameImplement.MacFrameType.RDMUpdateCmd,
                repeat);
        }

        /// <summary>
        /// Sends the firmware information once as data of PID 0xFFD2, with the given repeat count,
        /// then waits 500 ms; the reply is discarded.
        /// </summary>
        public override void SendDownloadFirmwareInfor(DeviceParameter downloadDevice, byte[] firmwareInfor,
            int timeout, int repeat = 0)
        {
            var TargetDevice = (DmxRdmDeviceParameter) downloadDevice;

            //add firmware infor
            byte[] package = BuildRdmFrame(TargetDevice, 0x10, 0xFFD2,
                firmwareInfor, 0xDF);
            SendOrReceivePackage(downloadDevice, package, timeout, MacProtocolFrameImplement.MacFrameType.RDMUpdateCmd,
                repeat);
            Thread.Sleep(500);
        }

        /// <summary>
        /// Sends PID 0xFFD1 and then PID 0xFFD4, and finally sets the transport timeout back to
        /// 150, the value the scan uses.
        /// </summary>
        public override void ExitDownloadFirmwareMode(DeviceParameter downloadDevice, int timeout, int repeat = 0)
        {
            var TargetDevice = (DmxRdmDeviceParameter) downloadDevice;

            //Exit Download Mode        
            byte[] package = BuildRdmFrame(TargetDevice, 0x10, 0xFFD1, null, 0xDF);
            // This send uses the overload without the device argument, unlike the other firmware
            // sends.
            SendOrReceivePackage(package, timeout, MacProtocolFrameImplement.MacFrameType.RDMUpdateCmd, repeat);

            //Start Boot
            package = BuildRdmFrame(TargetDevice, 0x10, 0xFFD4, null, 0xDF);
            SendOrReceivePackage(downloadDevice, package, timeout, MacProtocolFrameImplement.MacFrameType.RDMUpdateCmd,
                repeat);
            ChangeTimeoutCmd(150);
        }

        /// <summary>
        /// Picks the next firmware chunk size from the last reply: 32 when there was no reply data
        /// or the reply was exactly 28 long, 128 for any other reply. downloadDevice and sendFrame
        /// do not affect the choice.
        /// </summary>
        public override int GetDownloadFirmwarePackageNewSize(DeviceParameter downloadDevice,
            ReceiveAppPackage receivePackage, int sendFrame)
        {
            if ((receivePackage.Package == null) || (receivePackage.Package.Length == 28))
            {
                return 32;
            }
            return 128;
        }

        /// <summary>
        /// Checks and orders the firmware file list by the third byte of each file, where 0x88
        /// marks one kind and 0x18 the other; for each kind, the last matching index in the array
        /// is kept. Every file is read fully from disk, and a file shorter than three bytes makes
        /// the indexing throw.
        /// </summary>
        public override bool CheckDownloadFile(DeviceParameter downloadDevice, string[] fileArray)
        {
            var TargetDevice = (DmxRdmDeviceParameter) downloadDevice;
            bool have0800 = false;
            bool haveOhterSegment = false;
            int index0800 = 0;
            int otherindex = 0;

            for (int i = 0; i < fileArray.Length; i++)
            {
                string firmwarePath = fileArray[i];
                byte[] hexFileData = File.ReadAllBytes(firmwarePath);
                byte segment = hexFileData[2];
                if (segment == 0x88)
                {
                    have0800 = true;
                    index0800 = i;
                }

                if (segment == 0x18)
                {
                    haveOhterSegment = true;
                    otherindex = i;
                }
            }
            // Only a 0x88 file and no 0x18 file: a broadcast target, or one whose MainChipVersion
            // sorts before "V 000002.17", makes the method throw; any other target gets false.
            if ((have0800) && (!haveOhterSegment))
            {
                if (TargetDevice.IsBroadcastDevice())
                {
                    throw new Exception("Need add 18F file");
                }
                // String.Compare orders the texts lexically under the current culture, so "V
                // 000002.09" throws and "V 000003.00" passes; a null MainChipVersion sorts before
                // any text and also throws.
                if (String.Compare(TargetDevice.MainChipVersion, "V 000002.17") < 0)
                {
                    throw new Exception("Need add 18F file");
                }
                return false;
            }
            // With both kinds present, the two entries are swapped when the 0x88 file comes first,
            // so the 0x18 file ends up ahead of it; the caller's array is changed in place.
            // Example: {A (0x88), B (0x18)} becomes {B, A}.
            if ((have0800) && (haveOhterSegment))
            {
                if (index0800 < otherindex)
                {
                    string temp = fileArray[index0800];
                    fileArray[index0800] = fileArray[otherindex];
                    fileArray[otherindex] = temp;
                }
            }
            // A list with no 0x88 file, including an empty list, returns true unchanged.
            return true;
        }

        /// <summary>
        /// Wraps one chunk as data of PID 0xFFD3 and returns the reply package. The first frame
        /// gets a fixed 1500 timeout whatever the caller passed; later frames use the given
        /// timeout.
        /// </summary>
        public override ReceiveAppPackage SendUpgradeFirmwareFrame(DeviceParameter downloadDevice, int frameNum,
            byte[] content, int timeout, int repeat = 0)
        {
            if (frameNum == 1) timeout = 1500;

            var TargetDevice = (DmxRdmDeviceParameter) downloadDevice;
            byte[] package = BuildRdmFrame(TargetDevice, 0x10,
                0xFFD3, content, 0xDF);
            return SendOrReceivePackage(downloadDevice, package, timeout,
                MacProtocolFrameImplement.MacFrameType.RDMUpdateCmd, repeat);
        }
        /// <summary>
        /// Sends a packet built by PackApplicationPackage with 0xff and 0xf4, carrying the value as
        /// two bytes, high byte first on a little-endian host. For example, 150 = 0x0096 goes out
        /// as 0x00, 0x96, and 1500 = 0x05DC as 0x05, 0xDC. The reply is awaited with timeout 110
        /// and one repeat but is not checked.
        /// </summary>
        public void ChangeTimeoutCmd(ushort baud)
        {
            byte[] baudU8 = BitConverter.GetBytes(baud);
            byte[] package = PackApplicationPackage(0xff, 0xf4, new[] {baudU8[1], baudU8[0]});
            ReceiveAppPackage receivePackage = SendOrReceivePackage(package, 110,
                MacProtocolFrameImplement.MacFrameType.LEDCodeCmd, 1);
        }
        /// <summary>
        /// Maps a lamp-state byte to text and always appends the hex and decimal value, e.g. 0x81
        /// gives "Internal over temperature (0x81, 129)".
        /// </summary>
        private string GetLampStateFromBin(byte state)
        {
            string info = "";
            switch (state)
            {
                case 0:
                    info = @"LAMP OFF";
                    break;
                case 1:
                    info = @"LAMP ON";
                    break;
                case 2:
                    info = @"LAMP STRIKE";
                    break;
                case 3:
                    info = @"LAMP STANDBY";
                    break;
                case 4:
                    info = @"LAMP NOT PRESENT";
                    break;
                case 0x7f:
                    info = @"LAMP ERROR";
                    break;
                case 0x80:
                    info = @"External over temperature";
                    break;
                case 0x81:
                    info = @"Internal over temperature";
                    break;
                case 0x82:
                    info = @"过功率";
                    break;
                case 0x83:
                    info = @"输出短路";
                    break;
                case 0x84:
                    info = @"负载电压过高";
                    break;
                case 0x85:
                    info = @"输出交叉短路";
                    break;
                case 0x86:
                    info = @"输出过压";
                    break;
                case 0x87:
                    info = @"VBUS过压";
                    break;
                default:
                    // Unlisted codes from 0x80 to 0xDF read as OTHOER STATE, e.g. 0x90 gives
                    // "OTHOER STATE (0x90, 144)"; every other unlisted code, 5 to 0x7E and 0xE0 to
                    // 0xFF, reads as STATE ERROR.
                    if (state >= 0x80 && state <= 0xdf)
                    {
                        info = @"OTHOER STATE";
                    }
                    else
                    {
                        info = @"STATE ERROR";
                    }
                    break;
            }

            info += " (0x" + state.ToString("X2") + @", " + state.ToString() + @")";

            return info;
        }

        /// <summary>
        /// Reads PID 0x0403 with command class 0x20 and stores the first data byte as text in
        /// LampState. A missing reply or a non-zero AckCode sets "Unknown" and returns at once
        /// without retrying. Empty data or any exception is retried, and the third failure makes
        /// the method throw.
        /// </summary>
        public void ReadLampState(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            int retry = 0;
            
            while (retry < 3)
            {
                try
                {
                    byte[] package = BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0x0403, null);
                    ReceiveAppPackage receivePackage = SendOrReceivePackage(package, 55,
                        MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);
                    
                    if ((receivePackage == null) || (((uint) receivePackage.AckCode) != 0))
                    {
                        dmxRdmDeviceParameter.LampState = "Unknown";
                        return;
                    }
                    byte[] content;
                    byte[] uid = AnalyseRdmResponseFrame(receivePackage.Package, 0x0403,
                        out content);

                    // Empty data throws inside the try, and the catch turns that into another try.
                    if ((uid == null) || (uid.Length == 0))
                    {
                        throw new MacReceiveFrameException("fail  read lamp state");
                    }
                    
                    // Only the first data byte is used; longer data is ignored.
                    dmxRdmDeviceParameter.LampState = GetLampStateFromBin(uid[0]);
                    return;
                }
                catch (Exception)
                {
                }
                retry++;
            }
            throw new MacReceiveFrameException("fail  read lamp state");
        }

        /// <summary>
        /// Turns each byte into the char with the same code, zero bytes included, so a zero byte
        /// stays in the text as a null character.
        /// </summary>
        private string StringBytesToString(byte[] sb)
        {
            string FactoryVersion = "";
            foreach (byte b in sb)
            {
                FactoryVersion += ((char) b).ToString();
            }
            return FactoryVersion;
        }
        /// <summary>
        /// Each byte becomes a space and two upper-case hex digits, so {0x0A, 0xFF} gives " 0A FF"
        /// with a leading space; an empty array gives an empty string.
        /// </summary>
        private string StringBytesToHexString(byte[] sb)
        {
            string FactoryVersion = "";
            foreach (byte b in sb)
            {
                FactoryVersion += " " + ((int) b).ToString("X2");
            }
            return FactoryVersion;
        }

        /// <summary>
        /// Reads PID 0xF003 into FactoryVersion with up to three tries. No reply or a non-zero
        /// AckCode stores "Unknown" without retrying, and three tries that give no data or throw
        /// end in an exception.
        /// </summary>
        public void ReadFactoryVersion(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            int retry = 0;

            while (retry < 3)
            {
                try
                {
                    byte[] package = BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0xF003, null);
                    ReceiveAppPackage receivePackage = SendOrReceivePackage(package, 55,
                        MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);

                    if ((receivePackage == null) || (((uint)receivePackage.AckCode) != 0))
                    {
                        dmxRdmDeviceParameter.FactoryVersion = "Unknown";
                        return;
                    }
                    byte[] content;
                    byte[] uid = AnalyseRdmResponseFrame(receivePackage.Package, 0xF003,
                        out content);

                    if ((uid == null) || (uid.Length == 0))
                    {
                        // The exception thrown on the third empty answer is caught by the handler
                        // below, so the method ends through the throw after the loop.
                        if (retry == 2)
                        {
                            throw new MacReceiveFrameException("fail  read factory version");
                        }
                    }
                    else
                    {
                        string FactoryVeriosn = StringBytesToString(uid);
                        // A 24-character text is split into three groups of eight, e.g.
                        // "AAAAAAAABBBBBBBBCCCCCCCC" becomes "AAAAAAAA, BBBBBBBB, CCCCCCCC"; text
                        // of any other length is stored as received.
                        if (FactoryVeriosn.Length == 24)
                        {
                            dmxRdmDeviceParameter.FactoryVersion = FactoryVeriosn.Substring(0, 8) + ", " + FactoryVeriosn.Substring(8, 8) + ", " + FactoryVeriosn.Substring(16);
                            
                        }
                        else
                        {
                            dmxRdmDeviceParameter.FactoryVersion = FactoryVeriosn;
                        }
                        
                        return;
                    }
                }
                catch (Exception)
                {
                }
                retry++;
            }
            throw new MacReceiveFrameException("fail  read factory version");
        }
        /// <summary>
        /// Reads PID 0xE090 into LowestSmartkeyVersion, following the same retry and "Unknown"
        /// rules as ReadFactoryVersion.
        /// </summary>
        public void ReadLowestSmartkeyVersion(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            int retry = 0;

            while (retry < 3)
            {
                try
                {
                    byte[] package = BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0xE090, null);
                    ReceiveAppPackage receivePackage = SendOrReceivePackage(package, 55,
                        MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);

                    if ((receivePackage == null) || (((uint)receivePackage.AckCode) != 0))
                    {
                        dmxRdmDeviceParameter.LowestSmartkeyVersion = "Unknown";
                        return;
                    }
                    byte[] content;
                    byte[] uid = AnalyseRdmResponseFrame(receivePackage.Package, 0xE090,
                        out content);

                    if ((uid == null) || (uid.Length == 0))
                    {
                        if (retry == 2)
                        {
                            throw new MacReceiveFrameException("fail  read lowest version of smartkey version");
                        }
                    }
                    else
                    {
                        string lowest_version = "";
                        // The text ends at the first zero byte: {0x31, 0x2E, 0x30, 0x00, 0x39}
                        // gives "1.0".
                        foreach (byte b in uid)
                        {
                            if (b == 0)
                            {
                                break;
                            }
                            else
                            {
                                lowest_version += ((char)b).ToString();
                            }
                        }
                        dmxRdmDeviceParameter.LowestSmartkeyVersion = lowest_version;
                        return;
                    }
                }
                catch (Exception)
                {
                }
                retry++;
            }
            throw new MacReceiveFrameException("fail  read factory version");
        }
        /// <summary>
        /// Reads PID 0xE184, the PID the auto-address stages write, and stores its first data byte
        /// in DaisyChainMode. No reply or a non-zero AckCode stores -1 without retrying, and three
        /// empty or failing tries end in an exception.
        /// </summary>
        public void ReadDaisyMode(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            int retry = 0;

            while (retry < 3)
            {
                try
                {
                    byte[] package = BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0xE184, null);
                    ReceiveAppPackage receivePackage = SendOrReceivePackage(package, 55,
                        MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);

                    if ((receivePackage == null) || (((uint)receivePackage.AckCode) != 0))
                    {
                        dmxRdmDeviceParameter.DaisyChainMode = -1;
                        return;
                    }
                    byte[] content;
                    byte[] uid = AnalyseRdmResponseFrame(receivePackage.Package, 0xE184,
                        out content);

                    if ((uid == null) || (uid.Length == 0))
                    {
                        if (retry == 2)
                        {
                            throw new MacReceiveFrameException("fail  read factory version");
                        }
                    }
                    else
                    {
                        if (uid.Length != 0)
                        {
                            dmxRdmDeviceParameter.DaisyChainMode = uid[0];

                        }
                        return;
                    }
                }
                catch (Exception)
                {
                }
                retry++;
            }
            throw new MacReceiveFrameException("fail  read factory version");
        }
        /// <summary>
        /// Accepts only the text "0" or "1" in LampState and writes it as a one-byte value to PID
        /// 0x0403 with command class 0x30. Any other text, such as "ON" or " 1", returns false with
        /// an input-error message and sends nothing. The reply from WriteParameter is not checked,
        /// so true only means WriteParameter returned.
        /// </summary>
        public bool WriteLampState(DmxRdmDeviceParameter dmxRdmDeviceParameter, out string result)
        {
            byte value = 0;
            result = "Set Lamp State successfulay!";

            string lampState = dmxRdmDeviceParameter.LampState;
            if (lampState == "0")
            {
                value = 0x00;
            }
            else if (lampState == "1")
            {
                value = 0x01;
            }
            else
            {
                result = "Input Error, should be \"0\" or \"1\".";
                return false;
            }
            byte[] package = BuildRdmFrame(dmxRdmDeviceParameter, 0x30, 0x0403, new byte[]{value});
             ReceiveAppPackage receivePackage = WriteParameter(package,
                0x0403, 110, 30, 1);
            return true;
        }

        /// <summary>
        ///     Analyse RDM Response Frame
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="parameterID"></param>
        /// <param name="startCode"></param>
        /// <param name="subDevice"></param>
        /// <returns></returns>
        public bool AnalyseRdmResponseFrame(byte[] frame, int parameterID, out byte[] sourceUId, out string res,
            out byte[] content, byte startCode = 0xcc, int subDevice = 0x00)
        {
            // Checks a reply frame in a fixed order: null, start code, at least 26 bytes, message
            // length byte, checksum, byte 16, then PID. It stops at the first failure and puts a
            // reason in res. sourceUId is allocated before the checks, so every return gives a
            // six-byte array, left zero-filled when a check fails before the copy.
            content = null;
            sourceUId = new byte[6];
            res = "";
            //Check Input Data
            if (frame == null)
            {
                res = string.Format("PID {0:X4} not respond", parameterID);
                return false;
            }
            //Check Startcode
            if (frame[0] != startCode)
            {
                res = @"Not Rdm Package, Start Code  isn't correct " + frame[0].ToString();
                return false;
            }
            //Check Length
            if (frame.Length < 26)
            {
                res = @"Rdm length is wrong.  " + frame.Length.ToString();
                return false;
            }
            // Byte 2 is the message length, which must be at least 24; unlike CheckRdmResponse,
            // this method does not compare it with the real frame length.
            int RdmPackageLength = frame[2];
            if (RdmPackageLength < 24)
            {
                res = @"Rdm message length is wrong.  " + RdmPackageLength.ToString();
                return false;
            }
            // The checksum is the 16-bit sum of every byte except the last two, wrapping on
            // overflow, and must equal the last two bytes read high byte first; e.g. bytes summing
            // to 0x1A2B must end with 0x1A, 0x2B.
            UInt16 checkSum = 0x0000;
            for (int i = 0; i < frame.Length - 2; i++)
            {
                checkSum += (UInt16) frame[i];
            }
            UInt16 rcheckSum = frame[frame.Length - 2];
            rcheckSum <<= 8;
            rcheckSum |= frame[frame.Length - 1];
            if (rcheckSum != checkSum)
            {
                // A checksum failure is the only failure that also writes the raw frame into
                // DebugStr.
                DebugStr += "\r\nChecksum error. ID: " + parameterID.ToString("X4") + "Data: " + UidToStr(frame) + "\r\n\r\n";
                res = "RDM package wrong check sum";
                return false;
            }
            // Bytes 9 to 14 hold the responder's UID.
            Array.Copy(frame, 9, sourceUId, 0, 6);
            // A non-zero byte 16 rejects the reply even when the checksum and PID are right.
            if (frame[16] != 0x00)
            {
                res = @"Vaalue frame[16] of RDM package is not 0!";
                return false;
            }
            // On a little-endian host pid[1] is the high byte, so PID 0x0403 must appear as 0x04
            // at byte 21 and 0x03 at byte 22.
            byte[] pid = BitConverter.GetBytes((ushort) parameterID);
            if ((pid[1] != frame[21]) || (pid[0] != frame[22]))
            {
                res = @"Wrong RDM Parameter ID";
                return false;
            }
            // Byte 23 gives the data length and the data starts at byte 24; a zero length leaves
            // content null even though the frame is accepted.
            byte length = frame[23];
            if (length != 0)
            {
                content = new byte[length];
                Array.Copy(frame, 24, content, 0, length);
            }
            return true;
        }
        
        /// <summary>
        /// Writes the SystemFailureLevelSetting data for the device's channel count to PID 0xEE0B,
        /// then reads the PID back to check it. An attempt counts only if both replies parse for
        /// that PID, the read-back has at least four data bytes, and Functions.CompareValue finds
        /// them equal to what was sent. A count below 1 is treated as 1, and false means every
        /// attempt failed.
        /// </summary>
        public bool WriteSystemFailureLevel(DmxRdmDeviceParameter dmxRdmDeviceParameter, int count)
        {
            int i = 0;
            byte[] content;
            // The data is built once and reused for every attempt and for the comparison.
            byte[] sendContent = dmxRdmDeviceParameter.SystemFailureLevelSetting.GetData(dmxRdmDeviceParameter.ChannelNum);
            if (count < 1) count = 1;
            for (i = 0; i < count; i++)
            {
                byte[] package = BuildRdmFrame(dmxRdmDeviceParameter, 0x30, 0xEE0B, sendContent, 0xCC);
                ReceiveAppPackage receivePackage = WriteParameter(package, 0xEE0B, 110, 30, 1);
                if ((receivePackage == null) || (receivePackage.Package == null) || (receivePackage.Package.Count() == 0))
                {
                    continue;
                }

                byte[] uid;
                string res = "";
                // A write reply that fails to parse moves to the next attempt without reading
                // back.
                if (AnalyseRdmResponseFrame(receivePackage.Package, 0xEE0B, out uid, out res, out content) == false)
                {
                    continue;
                }
                package = BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0xEE0B, null, 0xCC);
                // The read-back uses command class 0x20 with no data, the same form as the other
                // read methods.
                receivePackage = WriteParameter(package, 0xEE0B, 110, 30, 1);
                if ((receivePackage == null) || (receivePackage.Package == null) || (receivePackage.Package.Count() == 0))
                {
                    continue;
                }
                if (AnalyseRdmResponseFrame(receivePackage.Package, 0xEE0B, out uid, out res, out content) == false)
                {
                    continue;
                }
                if ((content == null) || (content.Length < 4))
                {
                    continue;
                }
                if (Functions.CompareValue(sendContent, content))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Writes a fixed four-byte payload to PID 0xE18C up to count times, at least once, and
        /// returns true on the first reply that parses for that PID; the reply's data is not
        /// inspected.
        /// </summary>
        public bool ResetDiagnoseData(DmxRdmDeviceParameter dmxRdmDeviceParameter, int count)
        {
            byte[] content;
            if (count < 1) count = 1;
            for (int i = 0; i < count; i++)
            {
                byte[] package = BuildRdmFrame(dmxRdmDeviceParameter, 0x30,
                   0xE18C, new byte[]
                                            {
                                              0x45,0x85,0x48,0x81
                                            }, 0xCC);
                ReceiveAppPackage receivePackage = WriteParameter(package,
                   0xE18C, 110, 30, 1);
                if ((receivePackage == null) || (receivePackage.Package == null) || (receivePackage.Package.Count() == 0))
                {
                    continue;
                }

                byte[] uid;
                string res = "";
                if (AnalyseRdmResponseFrame(receivePackage.Package, 0xE18C, out uid, out res, out content) == false)
                {
                    continue;
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Reads PID 0xE18F with a fixed ten-byte request, up to ten times; returns true on the
        /// first non-empty data and false after ten failed tries.
        /// </summary>
        public bool ReadMainTestData(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            int retry = 0;

            while (retry < 10)
            {
                try
                {
                    byte[] package = BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0xE18F, 
                        new byte[]
                            {
                                0x45,0x85,0x48,0x81,0x01,0x68,
                                0x00,0x00,0x00,0x14
                            });
                    ReceiveAppPackage receivePackage = SendOrReceivePackage(package, 55,
                        MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);

                    if ((receivePackage == null) || (((uint)receivePackage.AckCode) != 0))
                    {
                        // continue skips the increment at the end of the loop, so each failed try
                        // counts exactly once, whether it is no reply, a non-zero AckCode, empty
                        // data or an exception.
                        retry++;
                        continue;
                    }
                    byte[] content;
                    byte[] uid = AnalyseRdmResponseFrame(receivePackage.Package, 0xE18F
                        , out content);

                    if ((uid == null) || (uid.Length == 0))
                    {
                        retry++;
                        continue;
                    }
                    else
                    {
                        // Data shorter than 22 bytes still returns true but leaves MainTestData
                        // unchanged.
                        if (uid.Length >= 22)
                        {
                            dmxRdmDeviceParameter.MainTestData = uid;
                        }
                        return true;
                    }
                }
                catch (Exception)
                {
                }
                retry++;
            }
            return false;
        }
        /// <summary>
        /// Reads PID 0xE18D with a fixed three-byte request and returns the data bytes or null. No
        /// reply or a non-zero AckCode sets StartCounter to 0 and returns null at once.
        /// </summary>
        public byte[] ReadDiagnoseData(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            int retry = 0;

            while (retry < 3)
            {
                try
                {
                    byte[] package = BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0xE18D,
                        new byte[]
                                            {
                                                0x04,0x00,0x00  
                                            });
                    ReceiveAppPackage receivePackage = SendOrReceivePackage(package, 55,
                        MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);

                    if ((receivePackage == null) || (((uint)receivePackage.AckCode) != 0))
                    {
                        dmxRdmDeviceParameter.StartCounter = 0;
                        return null;
                    }
                    byte[] content;
                    byte[] uid = AnalyseRdmResponseFrame(receivePackage.Package, 0xE18D,
                        out content);

                    if ((uid == null) || (uid.Length == 0))
                    {
                        if (retry == 2)
                        {
                            // This throw lands in the catch below, so three empty or failing tries
                            // end in null rather than an exception.
                            throw new MacReceiveFrameException("fail  read factory version");
                        }
                    }
                    else
                    {
                        // Only data of exactly 34 bytes is passed to SetDmxDiagnoseData; data of
                        // any other length is still returned to the caller.
                        if (uid.Length == 34)
                        {
                            dmxRdmDeviceParameter.SetDmxDiagnoseData(uid);
                        }
                        return uid;
                    }
                }
                catch (Exception)
                {
                }
                retry++;
            }
            return null;
        }
        /// <summary>
        /// Checks a reply against the frame that was sent and names the first mismatch in ErrorStr.
        /// The checks run in this order: length, checksum, start code, sub-start code, message
        /// length, UID, transaction number, command class, PID and data length.
        /// </summary>
        public bool CheckRdmResponse(byte[] send, byte[] back, out string ErrorStr)
        {
            ushort checkSum = 0x0000;
            ErrorStr = "";
            int backLength = back.Count();
            if (backLength < 26)
            {
                ErrorStr = "Package too short!";
                return false;
            }
            // Uses the same wrapping 16-bit sum as AnalyseRdmResponseFrame, compared with the last
            // two bytes taken high byte first.
            for (int i = 0; i < backLength - 2; i++)
            {
                checkSum += (UInt16) back[i];
            }
            if (checkSum != ((back[backLength - 2] << 8) + back[backLength - 1]))
            {
                ErrorStr = "Checksum Error!";
                return false;
            }
            if (send[0] != back[0])
            {
                ErrorStr = "START Code Error!";
                return false;
            }

            if (send[1] != back[1])
            {
                ErrorStr = "Sub-Start Code Error!";
                return false;
            }

            if (send[1] != back[1])
            {
                ErrorStr = "Sub-Start Code Error!";
                return false;
            }

            // The message length byte counts everything except the two checksum bytes, so a
            // 26-byte reply must carry 24 here.
            if (back[2] != backLength -  2)
            {
                ErrorStr = "Message Length Error!";
                return false;
            }
            // The reply's source UID at bytes 9 to 14 must equal the destination UID at bytes 3 to
            // 8 of the sent frame.
            for (int i = 0; i < 6; i++)
            {
                if (send[i + 3] != back[i + 3 + 6])
                {
                    ErrorStr = "Device UID Error!";
                    return false;
                }
            }
            if (back[15] != send[15])
            {
                ErrorStr = "Transaction Number Error!";
                return false;
            }

            // The reply's command class must be the sent one plus one, e.g. a sent 0x20 needs 0x21
            // back.
            if (back[20] != (send[20] + 1))
            {
                ErrorStr = "Command Class Error!";
                return false;
            }
            if ((back[21] != send[21]) || (back[22] != send[22]))
            {
                ErrorStr = "PID Error!";
                return false;
            }

            // Data length plus the 26 fixed bytes must equal the reply length, so 4 data bytes
            // mean a 30-byte reply.
            if ((back[23] + 26) != backLength)
            {
                ErrorStr = "Data Length Error!";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Calls SendSaveEEPROM up to ten times and returns true on its first true result. A false
        /// result is followed by a 200 ms pause, an exception is swallowed and retried at once, and
        /// false is returned after ten tries.
        /// </summary>
        public bool DeviceSaveEeprom(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            int i = 0;
            for (i = 0; i < 10; i++)
            {
                try
                {
                    bool ret = SendSaveEEPROM(dmxRdmDeviceParameter);
                    if (ret)
                    {
                        return true;
                    }

                    Thread.Sleep(200);
                }
                catch (Exception)
                {
                    
                }
            }
            return false;
        }
        /// <summary>
        /// Reads PID 0xE18E and stores the first data byte as PowerOnTimeSet and five times that
        /// value as PowerOnTime, e.g. 12 gives 60; the largest byte, 255, gives 1275, which fits a
        /// ushort.
        /// </summary>
        public void ReadPowerOnTime(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            int retry = 0;

            while (retry < 3)
            {
                try
                {
                    byte[] package = BuildRdmFrame(dmxRdmDeviceParameter, 0x20, 0xE18E, null);
                    ReceiveAppPackage receivePackage = SendOrReceivePackage(package, 55,
                        MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);

                    // A failure here is retried, and the method throws after three failed tries.
                    if ((receivePackage == null) || (((uint)receivePackage.AckCode) != 0))
                    {
                        throw new MacReceiveFrameException("fail  read Power On Time");
                    }
                    byte[] content;
                    byte[] uid = AnalyseRdmResponseFrame(receivePackage.Package, 0xE18E,
                        out content);

                    if ((uid == null) || (uid.Length == 0))
                    {
                        if (retry == 2)
                        {
                            throw new MacReceiveFrameException("fail  read Power On Time");
                        }

                    }
                    else
                    {
                        if (uid.Length != 0)
                        {
                            dmxRdmDeviceParameter.PowerOnTimeSet = uid[0];

                            dmxRdmDeviceParameter.PowerOnTime = (ushort)(uid[0] * 5);
                        }
                        return;
                    }
                }
                catch (Exception)
                {
                }
                retry++;
            }
            throw new MacReceiveFrameException("fail  read Power On Time");
        }
        /// <summary>
        /// Writes PowerOnTimeSet as a single byte to PID 0xE18E, up to three tries. A try succeeds
        /// when the reply is acknowledged and gives non-empty data for that PID, and three failures
        /// end in an exception.
        /// </summary>
        public void WritePowerOnTime(DmxRdmDeviceParameter dmxRdmDeviceParameter)
        {
            int retry = 0;

            while (retry < 3)
            {
                try
                {
                    // The value sent is the raw byte form, the same unit ReadPowerOnTime stores
                    // before multiplying by five.
                    byte[] package = BuildRdmFrame(dmxRdmDeviceParameter, 0x30, 0xE18E, 
                        new byte[ 1] { (byte)dmxRdmDeviceParameter.PowerOnTimeSet });
                    ReceiveAppPackage receivePackage = SendOrReceivePackage(package, 55,
                        MacProtocolFrameImplement.MacFrameType.RDMNormalCmd, 3);

                    if ((receivePackage == null) || (((uint)receivePackage.AckCode) != 0))
                    {
                        throw new MacReceiveFrameException("fail  write Power On Time");
                    }
                    byte[] content;
                    byte[] uid = AnalyseRdmResponseFrame(receivePackage.Package, 0xE18E,
                        out content);

                    if ((uid == null) || (uid.Length == 0))
                    {
                        if (retry == 2)
                        {
                            throw new MacReceiveFrameException("fail  write Power On Time");
                        }

                    }
                    else
                    {
                        // Any non-empty data for the PID counts as success; its content is not
                        // compared with the value written.
                        return;
                    }
                }
                catch (Exception)
                {
                }
                retry++;
            }
            throw new MacReceiveFrameException("fail  write Power On Time");
        }
        #endregion
    }
}
