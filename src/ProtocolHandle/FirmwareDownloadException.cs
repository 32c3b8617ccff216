/*
 * Exception type raised with a message when a firmware download fails.
 */
using System;

namespace SmartKeyTool.ProtocolHandle
{
    public class FirmwareDownloadException : ApplicationException
    {
        public FirmwareDownloadException(string message) : base(message) { }
    }
}
