// Stands in for the USB receiver module and one wireless pedal, which are hardware: it models
// both from its own state, takes pedal and plug actions from a text input, one a line, and
// prints each command that it receives and each report that it sends.
//
// Report layout; byte 0 names the kind, numbers are little-endian:
//   REPORT_EDGE   [1] mode, [2] edge (1 pressed, 0 released), [3] rssi, [4] lqi,
//                 [5..8] total clicks (int)
//   REPORT_STATUS [1] pedal count, [2..5] module address, [6..9] pedal address (0 if none)
//                 (uint), [10..11] USB firmware, [12..13] pedal firmware (hundredths, ushort),
//                 [14] mode, [15] key usage, [16] ctrl, [17] shift, [18] alt
//   REPORT_CLICKS [1..4] total clicks (int)
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;

namespace UsbHid.USB
{
    public class PedalModule
    {
        public const byte REPORT_EDGE = 0x01;
        public const byte REPORT_STATUS = 0x02;
        public const byte REPORT_CLICKS = 0x03;

        private const uint MODULE_ADDRESS = 0x12345678;
        private const uint PEDAL_ADDRESS = 0x9ABCDEF0;

        private readonly TextReader input;
        private readonly TextWriter output;
        private Thread reader;

        private bool paired = true;
        private bool releaseArmed;
        private bool searching;
        private bool found;
        private byte mode = 0xA0;
        private byte? pendingMode;
        private ushort firmware = 200;
        private ushort tx_firmware = 200;
        private int clicks;
        private byte rssi;
        private byte lqi = 255;
        private byte[] key = new byte[4];

        public event Action<byte[]> Report;

        public bool Plugged { get; private set; } = true;

        public PedalModule(TextReader input, TextWriter output)
        {
            this.input = input;
            this.output = output;
        }

        /// <summary>
        /// Sends the status report and starts reading the input, once.
        /// </summary>
        public void Start()
        {
            lock (this)
            {
                if (reader != null) return;
                reader = new Thread(() =>
                {
                    string line;
                    while ((line = input.ReadLine()) != null) Execute(line);
                });
                reader.IsBackground = true;
                reader.Start();
                if (Plugged) SendStatus();
            }
        }

        /// <summary>
        /// One action: press [rssi lqi], release [rssi lqi], unplug, plug, firmware USB PEDAL.
        /// </summary>
        private void Execute(string line)
        {
            string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) return;
            lock (this)
            {
                switch (words[0])
                {
                    case "press":
                    case "release":
                        byte typedRssi, typedLqi;
                        if (words.Length == 3 && byte.TryParse(words[1], out typedRssi) && byte.TryParse(words[2], out typedLqi))
                        {
                            rssi = typedRssi;
                            lqi = typedLqi;
                        }
                        else if (words.Length != 1) break;
                        Edge(words[0] == "press");
                        return;
                    case "unplug":
                        Plugged = false;
                        searching = found = releaseArmed = false;
                        return;
                    case "plug":
                        Plugged = true;
                        SendStatus();
                        return;
                    case "firmware":
                        float usb, pedal;
                        if (words.Length == 3 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out usb)
                            && float.TryParse(words[2], NumberStyles.Float, CultureInfo.InvariantCulture, out pedal))
                        {
                            firmware = (ushort)Math.Round(usb * 100);
                            tx_firmware = (ushort)Math.Round(pedal * 100);
                            if (Plugged) SendStatus();
                            return;
                        }
                        break;
                }
                output.WriteLine("? press [rssi lqi] | release [rssi lqi] | unplug | plug | firmware USB PEDAL");
            }
        }

        /// <summary>
        /// A command from the link: the command byte, then its parameters.
        /// </summary>
        public bool Receive(byte[] message)
        {
            lock (this)
            {
                if (!Plugged) return false;
                output.WriteLine("command " + BitConverter.ToString(message).Replace('-', ' '));

                if (message[0] == 0x3F && message[1] == 0x43)
                {
                    Send(new byte[] { REPORT_CLICKS }.Concat(BitConverter.GetBytes(clicks)));
                }
                else if (message[0] == 0x21)
                {
                    switch (message[1])
                    {
                        case 0x4D:
                            pendingMode = message[2];
                            break;
                        case 0x52:
                            releaseArmed = paired;
                            break;
                        case 0x54:
                            releaseArmed = false;
                            break;
                        case 0x55:
                            paired = false;
                            SendStatus();
                            break;
                        case 0x53:
                            searching = true;
                            break;
                        case 0x44:
                            if (found)
                            {
                                paired = true;
                                searching = found = false;
                                SendStatus();
                            }
                            break;
                        case 0x4E:
                            searching = found = false;
                            break;
                        case 0x4B:
                            Array.Copy(message, 2, key, 0, 4);
                            SendStatus();
                            break;
                    }
                }
                return true;
            }
        }

        private void Edge(bool pressed)
        {
            if (pressed) clicks++;
            if (!Plugged) return;

            if (paired)
            {
                if (pressed && pendingMode.HasValue)
                {
                    mode = pendingMode.Value;
                    pendingMode = null;
                }
                Send(new byte[] { REPORT_EDGE, mode, (byte)(pressed ? 1 : 0), rssi, lqi }.Concat(BitConverter.GetBytes(clicks)));

                if (pressed && releaseArmed)
                {
                    paired = releaseArmed = false;
                    SendStatus();
                }
            }
            else if (pressed && searching)
            {
                found = true;
            }
        }

        private void SendStatus()
        {
            Send(new byte[] { REPORT_STATUS, (byte)(paired ? 1 : 0) }
                .Concat(BitConverter.GetBytes(MODULE_ADDRESS))
                .Concat(BitConverter.GetBytes(paired ? PEDAL_ADDRESS : 0))
                .Concat(BitConverter.GetBytes(firmware))
                .Concat(BitConverter.GetBytes(tx_firmware))
                .Concat(new byte[] { mode })
                .Concat(key));
        }

        private void Send(System.Collections.Generic.IEnumerable<byte> bytes)
        {
            byte[] report = bytes.ToArray();
            output.WriteLine("report " + BitConverter.ToString(report).Replace('-', ' '));
            Report?.Invoke(report);
        }
    }
}
