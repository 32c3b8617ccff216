/*
 * Finds the serial ports of FTDI USB adapters through the native FTD2XX library and picks the port
 * the tool should use. GetActiveComArray and GetConnectionPort follow one pattern: count the
 * devices, open each by index with one retry, read its COM port number, build a "COM" name from it
 * and close the handle. GetActiveComPort combines the stored port configuration with the adapter
 * names from GetConnectionPort, and falls back to the first system serial port. ComName keeps a
 * port name in appSettings, and Trace appends byte arrays to a file as hex text.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;
using System.Configuration;
using System.IO.Ports;
using System.Linq;
using System.Diagnostics;

namespace SmartKeyTool.Help
{
    public class SerialPortHelp
    {
        #region 私有定义...
        public const string SectionName = "appSettings";
        public const string Key = "ComName";
        public const string ComPre = "COM";
        /// <summary>
        /// Result codes of the native calls, numbered from zero in declaration order; only FT_OK is
        /// treated as success below.
        /// </summary>
        private enum FT_STATUS
        {
            FT_OK = 0,
            FT_INVALID_HANDLE,
            FT_DEVICE_NOT_FOUND,
            FT_DEVICE_NOT_OPENED,
            FT_IO_ERROR,
            FT_INSUFFICIENT_RESOURCES,
            FT_INVALID_PARAMETER,
            FT_INVALID_BAUD_RATE,
            FT_DEVICE_NOT_OPENED_FOR_ERASE,
            FT_DEVICE_NOT_OPENED_FOR_WRITE,
            FT_FAILED_TO_WRITE_DEVICE,
            FT_EEPROM_READ_FAILED,
            FT_EEPROM_WRITE_FAILED,
            FT_EEPROM_ERASE_FAILED,
            FT_EEPROM_NOT_PRESENT,
            FT_EEPROM_NOT_PROGRAMMED,
            FT_INVALID_ARGS,
            FT_OTHER_ERROR
        }

        /// <summary>
        /// Passed to FT_ListDevices so that it writes only the device count into its first
        /// argument.
        /// </summary>
        public const UInt32 FT_LIST_NUMBER_ONLY = 0x80000000;
        public const UInt32 FT_LIST_ALL = 0x20000000;
        protected UInt32 dwListDescFlags;
        public const UInt32 FT_LIST_BY_INDEX = 0x40000000;

        // List device method flags
        public const UInt32 FT_OPEN_BY_SERIAL_NUMBER = 1;
        public const UInt32 FT_OPEN_BY_DESCRIPTION = 2;

        /* API functions */
        [DllImport("FTD2XX.dll")]
        private static extern FT_STATUS FT_ListDevices(ref UInt32 arg1, UIntPtr arg2, UInt32 dwFlags);
        [DllImport("FTD2XX.dll")]
        private static extern FT_STATUS FT_Open(int deviceIndex, ref UInt32 ftHandle);
        [DllImport("FTD2XX.dll")]
        private static extern FT_STATUS FT_Close(UInt32 ftHandle);
        [DllImport("FTD2XX.dll")]
        private static extern FT_STATUS FT_GetComPortNumber(UInt32 fthandler, ref UInt32 portNumber);
        #endregion
        public static string ComName
        {
            // Removing before adding replaces an existing entry rather than adding a second value
            // under the same key, and saving then refreshing the section lets the getter read the
            // new value at once. A failure while saving is caught and dropped, which leaves the
            // old value in place.
            set
            {
                try
                {
                    System.Configuration.Configuration cfa = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                    cfa.AppSettings.Settings.Remove(Key);
                    cfa.AppSettings.Settings.Add(Key, value);
                    cfa.Save(ConfigurationSaveMode.Modified);
                    ConfigurationManager.RefreshSection(SectionName);
                }
                catch (Exception ex)
                {
                    
                }
            }
            get
            {
                // Returns null when the key is absent.
                return ConfigurationManager.AppSettings[Key];
            }
        }

        /// <summary>
        /// Returns one slot per listed device, or null when the listing fails, reports zero devices
        /// or throws.
        /// </summary>
        public static string[] GetActiveComArray()
        {
            try
            {
                FT_STATUS ftStatus = FT_STATUS.FT_OTHER_ERROR;
                UInt32 ftdiDeviceCount = 0;
                UIntPtr pvArg2 = new UIntPtr();
                ftStatus = FT_ListDevices(ref ftdiDeviceCount, pvArg2, FT_LIST_NUMBER_ONLY);
                if (ftStatus == FT_STATUS.FT_OK)
                {
                    if (ftdiDeviceCount == 0)//根本获取不到
                    {
                        return null;
                    }
                    else//能获取到
                    {
                        // A slot stays null for a device that cannot be opened or that reports
                        // port 0, so the array can contain null entries.
                        string[] comArray = new string[ftdiDeviceCount];
                        for (int i = 0; i < ftdiDeviceCount; i++)
                        {
                            UInt32 ft_Handler = 0;
                            // A failed open is tried once more before the device is skipped.
                            ftStatus = FT_Open(i, ref ft_Handler);
                            if (ftStatus != 0)
                            {
                                ftStatus = FT_Open(i, ref ft_Handler);
                            }
                            if (ftStatus == FT_STATUS.FT_OK)
                            {
                                UInt32 portNum = 0;
                                ftStatus = FT_GetComPortNumber(ft_Handler, ref portNum);
                                if (ftStatus == FT_STATUS.FT_OK)
                                {
                                    if (portNum!=0)
                                    {
                                        // For example, port number 4 gives "COM4".
                                        comArray[i] = ComPre + portNum;
                                    }
                                }
                                // The handle is closed even when reading the port number failed.
                                FT_Close(ft_Handler);
                            }
                        }
                        return comArray;
                    }
                }
                else
                {
                    return null;
                }
            }
            catch (Exception exp)
            {
                return null;
            }
        }

        /// <summary>
        /// Appends to the caller's list without clearing it, and returns true unless an exception
        /// is thrown; a failed listing adds nothing but still returns true.
        /// </summary>
        public static bool GetConnectionPort(ref List<string> comNames)
        {
            try
            {
                FT_STATUS ftStatus = FT_STATUS.FT_OTHER_ERROR;
                UInt32 ftdiDeviceCount = 0;
                UIntPtr pvArg2 = new UIntPtr();
                ftStatus = FT_ListDevices(ref ftdiDeviceCount, pvArg2, FT_LIST_NUMBER_ONLY);
                if (ftStatus == FT_STATUS.FT_OK)
                {
                    for (int i = 0; i < ftdiDeviceCount; i++)
                    {
                        UInt32 ft_Handler = 0;
                        ftStatus = FT_Open(i, ref ft_Handler);
                        if (ftStatus != 0)
                        {
                            ftStatus = FT_Open(i, ref ft_Handler);
                        }
                        if (ftStatus == FT_STATUS.FT_OK)
                        {
                            UInt32 portNum = 0;
                            ftStatus = FT_GetComPortNumber(ft_Handler, ref portNum);
                            if (ftStatus == FT_STATUS.FT_OK)
                            {
                                if (portNum != 0)
                                {
                                    // Devices that fail to open or that report port 0 are left
                                    // out, so the list can be shorter than the device count.
                                    comNames.Add(ComPre + portNum);
                                }
                            }
                            FT_Close(ft_Handler);
                        }
                    }
                }
                return true;
            }
            catch (Exception exp)
            {
                return false;
            }
        }

        /// <summary>
        /// Keeps the stored port when its name matches an adapter. Otherwise it moves the port to
        /// an adapter name, creating a port if none is stored. With no adapters and no stored port,
        /// it takes the first system port name.
        /// </summary>
        public static SerialPort GetActiveComPort()
        {
            Configure config = new Configure();
            SerialPort port = config.GetPortConfig();
            // Stays empty when nothing is stored, so it matches no adapter name.
            string comName= string.Empty;
            string normalComName = null;
            if (port!=null)
            {
                comName = port.PortName;
            }
            List<string> comNames = new List<string>();
            if (GetConnectionPort(ref comNames)&&comNames.Count>0)
            {
                // After the loop, normalComName holds the matching name or else the last one
                // listed: stored COM3 with adapters COM5 and COM7 ends on COM7.
                foreach (string item in comNames)
                {
                    normalComName = item;
                    if (string.Equals(comName,item))
                    {
                        break;
                    }
                }
                if (normalComName!=comName)
                {
                    // Without a stored config a new port is created for the adapter.
                    if (port == null)
                    {
                        port = new SerialPort();
                    }
                    port.PortName = normalComName;
                }
            }
            else if (port==null)
            {
                // Reached only when no adapter name was found and nothing is stored; if the system
                // lists no ports, port stays null.
                string[] allnames = SerialPort.GetPortNames();
                foreach (string name in allnames)
                {
                    {
                        // The first name is used and gets 256000 baud, 8 data bits, no parity and
                        // one stop bit.
                        port=new SerialPort();
                        port.PortName = name;
                        port.Parity = Parity.None;
                        port.BaudRate = 256000;
                        port.DataBits = 8;
                        port.StopBits = StopBits.One;
                        break;
                    }
                }
                
            }
            // When no adapters are found, a stored port is returned unchanged.
            return port;

        }
    }

    class Trace
    {
        /// <summary>
        /// Writes each byte as two uppercase hex digits followed by a space and then ends the line,
        /// so {0x0A, 0xFF} appends "0A FF " and a newline to the file at path.
        /// </summary>
        public static void WriteHex(string path,byte[] hexArray)
        {
            StringBuilder traceResult = new StringBuilder();

            foreach (byte i in hexArray)
            {
                traceResult.Append(i.ToString("X2"));

                traceResult.Append(" ");
            }

            traceResult.Append("\n");

            System.IO.File.AppendAllText(path,traceResult.ToString());
        }
    }
}
