// Stands in for the UsbHid library's report event data: one report read from the USB module.
using System;

namespace UsbHid.USB.Classes
{
    public class ReportEventArgs : EventArgs
    {
        /// <summary>
        /// The report's bytes; PedalModule describes their layout.
        /// </summary>
        public byte[] Data { get; private set; }

        public ReportEventArgs(byte[] data)
        {
            Data = data;
        }
    }
}
