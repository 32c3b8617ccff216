/*
 * Communication error that carries only a message, derives from ApplicationException and is
 * visible within this assembly.
 */
using System;

namespace SmartKeyTool.ProtocolHandle
{
    /// <summary>
    /// communication error
    /// </summary>
    internal class CommunicationException : ApplicationException
    {
        public CommunicationException(string message)
            : base(message)
        {
        }
    }

}
