using System;
using System.Globalization;
using System.Windows.Forms;

using UsbHid;
using UsbHid.USB;
using UsbHid.USB.Classes;
using UsbHid.USB.Classes.Messaging;

namespace emoswitch_manager
{
    /// <summary>
    /// The main window. It owns the link to the USB module, feeds the module's reports to the
    /// open dialogs and sends the commands that they build.
    /// </summary>
    public partial class EmoManager : Form
    {
        private const int NO_DEVICE = -1;

        private readonly UsbHidDevice device = new UsbHidDevice();

        private EmoControl control;
        private EmoPairing pairing;

        // The module as its last status report showed it.
        private bool moduleConnected = false;
        private int pedalCount = NO_DEVICE;
        private string addressUSB = "0x00000000";
        private string addressEmoswitch = "0x00000000";
        private float firmware;
        private float tx_firmware;
        private byte mode;

        /// <summary>
        /// Set by the first pedal edge since the module was plugged in.
        /// </summary>
        private bool clickOccurred = false;

        public EmoManager()
        {
            InitializeComponent();
            device.DataReceived += device_DataReceived;
        }

        private void EmoManager_Load(object sender, EventArgs e)
        {
            // The handle exists now, so the first status report can be handed to this thread.
            device.Connect();
            timerPoll.Start();
        }

        private void device_DataReceived(object sender, ReportEventArgs e)
        {
            // Reports come from the module's thread; the dialogs are used on this one.
            BeginInvoke((MethodInvoker)delegate { handleReport(e.Data); });
        }

        /// <summary>
        /// Parses one report; PedalModule describes the layout.
        /// </summary>
        private void handleReport(byte[] report)
        {
            if (report[0] == PedalModule.REPORT_EDGE)
            {
                bool pressed = report[2] == 1;
                mode = report[1];
                if (!clickOccurred)
                {
                    // Release Both is offered once a click has been seen.
                    clickOccurred = true;
                    updatePairing();
                }
                if (control != null) control.updateData(report[1], pressed, report[3], report[4], BitConverter.ToInt32(report, 5));
                if (pairing != null) pairing.showPedalPress(pressed);
            }
            else if (report[0] == PedalModule.REPORT_CLICKS)
            {
                if (control != null) control.setClickCounter(BitConverter.ToInt32(report, 1));
            }
            else if (report[0] == PedalModule.REPORT_STATUS)
            {
                bool plugged = !moduleConnected;
                moduleConnected = true;
                pedalCount = report[1];
                addressUSB = "0x" + BitConverter.ToUInt32(report, 2).ToString("X8");
                addressEmoswitch = "0x" + BitConverter.ToUInt32(report, 6).ToString("X8");
                firmware = BitConverter.ToUInt16(report, 10) / 100f;
                tx_firmware = BitConverter.ToUInt16(report, 12) / 100f;
                mode = report[14];
                labelStatus.Text = "USB module connected, firmware " + firmware.ToString("n2", CultureInfo.InvariantCulture)
                    + ", emoswitch firmware " + tx_firmware.ToString("n2", CultureInfo.InvariantCulture);

                if (plugged)
                {
                    clickOccurred = false;
                    if (pairing != null) pairing.CancelShowTiming();
                }
                updatePairing();

                // A module without a paired pedal starts the search at once.
                if (plugged && pedalCount == 0)
                {
                    openPairing();
                    pairing.startPairing();
                }
            }
            closePairingWhenDone();
        }

        private void timerPoll_Tick(object sender, EventArgs e)
        {
            if (!moduleConnected) return;

            if (!device.IsDeviceConnected)
            {
                // The last firmware values stay, so a Release Emoswitch that waits for the unplug
                // starts its countdown.
                moduleConnected = false;
                pedalCount = NO_DEVICE;
                labelStatus.Text = "USB module not connected";
                if (pairing != null) pairing.CancelSearching();
                updatePairing();
                return;
            }

            foreach (CommandMessage command in new CommandMessage[] { control?.getNewCommand(), pairing?.getNewCommand() })
            {
                if (command != null) device.SendMessage(command);
            }
        }

        private void updatePairing()
        {
            if (pairing == null) return;
            pairing.setFirmware(firmware, tx_firmware);
            pairing.setAdresses(addressUSB, addressEmoswitch);
            pairing.setPedalMode(pedalCount);
            pairing.updateGUI(clickOccurred);
        }

        private void closePairingWhenDone()
        {
            if (pairing != null && pairing.shouldBeClosed()) pairing.Close();
        }

        private void openPairing()
        {
            if (pairing == null)
            {
                pairing = new EmoPairing();
                pairing.FormClosed += delegate { pairing = null; };
                updatePairing();
                pairing.Show(this);
            }
            pairing.Activate();
        }

        private void buttonPairing_Click(object sender, EventArgs e)
        {
            openPairing();
        }

        private void buttonControl_Click(object sender, EventArgs e)
        {
            if (control == null)
            {
                control = new EmoControl(checkBoxDebug.Checked);
                control.FormClosed += delegate { control = null; };
                control.setMode(mode);
                control.setFirmware(firmware, tx_firmware);
                control.changeDebugMode(checkBoxDebug.Checked);
                control.Show(this);
            }
            control.Activate();
        }

        private void checkBoxDebug_CheckedChanged(object sender, EventArgs e)
        {
            if (control != null) control.changeDebugMode(checkBoxDebug.Checked);
        }
    }
}
