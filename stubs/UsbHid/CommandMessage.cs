// Stands in for the UsbHid library's CommandMessage: the bytes of one command to the USB module.
namespace UsbHid.USB.Classes.Messaging
{
    public class CommandMessage
    {
        /// <summary>
        /// The command byte followed by the parameters, as they go to the module.
        /// </summary>
        public byte[] MessageData { get; private set; }

        public CommandMessage(byte command, byte[] parameters)
        {
            MessageData = new byte[parameters.Length + 1];
            MessageData[0] = command;
            parameters.CopyTo(MessageData, 1);
        }
    }
}
