/*
 * Event data carrying a single text Message.
 */
using System;

namespace Network.NetModel
{
    public class ErrorEventArgs : EventArgs
    {
        public string Message { get; set; }
    }
}
