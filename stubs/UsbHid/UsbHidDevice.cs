// Stands in for the UsbHid library's device class: the link to the USB module. Behind it sits
// PedalModule, the stand-in for the module and its pedal, driven from standard input.
using System;
using UsbHid.USB;
using UsbHid.USB.Classes;
using UsbHid.USB.Classes.Messaging;

namespace UsbHid
{
    public class UsbHidDevice
    {
        private readonly PedalModule module = new PedalModule(Console.In, Console.Out);

        /// <summary>
        /// Raised for each report of the module, on the thread that made it.
        /// </summary>
        public event EventHandler<ReportEventArgs> DataReceived;

        public UsbHidDevice()
        {
            module.Report += report => DataReceived?.Invoke(this, new ReportEventArgs(report));
        }

        public bool IsDeviceConnected
        {
            get { return module.Plugged; }
        }

        /// <summary>
        /// Starts the module, which answers with a status report while it is plugged in.
        /// </summary>
        public bool Connect()
        {
            module.Start();
            return IsDeviceConnected;
        }

        /// <summary>
        /// Returns false, and nothing reaches the module, while it is unplugged.
        /// </summary>
        public bool SendMessage(CommandMessage message)
        {
            return module.Receive(message.MessageData);
        }
    }
}
