/*
 * Keeps the main window's view of the USB module and passes data between the module and two
 * optional dialogs. Reports arrive on the module's thread, are moved to the window's thread with
 * BeginInvoke and parsed by handleReport. handleReport updates the status fields and forwards edge
 * and click data to the control and pairing dialogs. Every 250 ms the poll timer checks for an
 * unplugged module and sends the command each open dialog has pending. Each dialog exists at most
 * once and its field is cleared when it closes, so every use checks for null; the key box turns a
 * key press into a key-setting command.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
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
        /// <summary>
        /// Pedal count while no module is connected, kept apart from 0, which a status report gives
        /// for a module without a paired pedal.
        /// </summary>
        private const int NO_DEVICE = -1;
        private const string LEFT_TRUE = "on";

        private readonly UsbHidDevice device = new UsbHidDevice();
        private readonly KeyList_DE keyList_DE = new KeyList_DE();
        private readonly KeyList_EN keyList_EN = new KeyList_EN();

        private EmoControl control;
        private EmoPairing pairing;

        // The module as its last status report showed it.
        private bool moduleConnected = false;
        /// <summary>
        /// Set from status byte 1; a value of 0 on a fresh plug opens the pairing dialog and starts
        /// a search.
        /// </summary>
        private int pedalCount = NO_DEVICE;
        /// <summary>
        /// Written by the status handler as 0x followed by eight upper-case hex digits.
        /// </summary>
        private string addressUSB = "0x00000000";
        private string addressEmoswitch = "0x00000000";
        /// <summary>
        /// Both firmware values are held in units, converted from hundredths, so 200 becomes 2.00.
        /// </summary>
        private float firmware;
        private float tx_firmware;
        /// <summary>
        /// Last mode seen in an edge or status report; a newly opened control dialog starts from
        /// it.
        /// </summary>
        private byte mode;
        /// <summary>
        /// The module's key: usage, then its ctrl, shift and alt values.
        /// </summary>
        private readonly byte[] moduleKey = new byte[4];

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
            // Selects layout DE and turns all modifiers off; setting the layout index also raises
            // its change event, which redraws the module key.
            comboBoxLayout.SelectedIndex = 0;
            comboBox_LEFTSHIFT.SelectedIndex = 0;
            comboBox_LEFTALT.SelectedIndex = 0;
            comboBox_LEFTCTRL.SelectedIndex = 0;

            // The handle exists now, so the first status report can be handed to this thread.
            device.Connect();
            // Polling starts right after Connect, but each tick does nothing until a status report
            // has set moduleConnected.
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
                // Byte 2 is 1 for a press; any other value counts as a release.
                bool pressed = report[2] == 1;
                mode = report[1];
                if (!clickOccurred)
                {
                    // Release Both is offered once a click has been seen.
                    clickOccurred = true;
                    updatePairing();
                }
                // Bytes 5 to 8 hold the total click count as an int.
                if (control != null) control.updateData(report[1], pressed, report[3], report[4], BitConverter.ToInt32(report, 5));
                if (pairing != null) pairing.showPedalPress(pressed);
            }
            else if (report[0] == PedalModule.REPORT_CLICKS)
            {
                if (control != null) control.setClickCounter(BitConverter.ToInt32(report, 1));
            }
            else if (report[0] == PedalModule.REPORT_STATUS)
            {
                // True only for the first status report after the module was last seen as
                // disconnected, which marks a fresh plug.
                bool plugged = !moduleConnected;
                moduleConnected = true;
                pedalCount = report[1];
                // On a little-endian machine the bytes 78 56 34 12 read as 0x12345678 and print as
                // 0x12345678.
                addressUSB = "0x" + BitConverter.ToUInt32(report, 2).ToString("X8");
                addressEmoswitch = "0x" + BitConverter.ToUInt32(report, 6).ToString("X8");
                // The value is in hundredths, so the bytes C8 00 give 200, which is shown as 2.00.
                firmware = BitConverter.ToUInt16(report, 10) / 100f;
                tx_firmware = BitConverter.ToUInt16(report, 12) / 100f;
                mode = report[14];
                // Bytes 15 to 18 are copied in the order usage, ctrl, shift, alt, which is the
                // order showModuleKey reads them in.
                Array.Copy(report, 15, moduleKey, 0, 4);
                showModuleKey();
                // Invariant culture keeps the decimal point a dot whatever the system locale is.
                labelStatus.Text = "USB module connected, firmware " + firmware.ToString("n2", CultureInfo.InvariantCulture)
                    + ", emoswitch firmware " + tx_firmware.ToString("n2", CultureInfo.InvariantCulture);

                if (plugged)
                {
                    // A fresh plug hides Release Both again until the next pedal edge.
                    clickOccurred = false;
                    if (pairing != null) pairing.CancelShowTiming();
                }
                // Runs for every status report, so the pairing dialog sees the new addresses,
                // firmware and pedal count.
                updatePairing();

                // A module without a paired pedal starts the search at once.
                if (plugged && pedalCount == 0)
                {
                    // openPairing must come first because it creates the dialog when none is open;
                    // otherwise startPairing would be called on a null field.
                    openPairing();
                    pairing.startPairing();
                }
            }
            // Checked after every report, whatever its kind.
            closePairingWhenDone();
        }

        private void timerPoll_Tick(object sender, EventArgs e)
        {
            // Nothing is sent before the first status report has marked the module connected.
            if (!moduleConnected) return;

            if (!device.IsDeviceConnected)
            {
                // The last firmware values stay, so a Release Emoswitch that waits for the unplug
                // starts its countdown.
                moduleConnected = false;
                // pedalCount goes back to NO_DEVICE, and because moduleConnected is now false, the
                // next status report counts as a fresh plug.
                pedalCount = NO_DEVICE;
                labelStatus.Text = "USB module not connected";
                if (pairing != null) pairing.CancelSearching();
                updatePairing();
                return;
            }

            // The control dialog's command goes before the pairing dialog's. A closed dialog
            // yields null through the ?. operator and is skipped, so each tick sends at most two
            // commands.
            foreach (CommandMessage command in new CommandMessage[] { control?.getNewCommand(), pairing?.getNewCommand() })
            {
                if (command != null) device.SendMessage(command);
            }
        }

        private void updatePairing()
        {
            // Does nothing while the pairing dialog is closed; openPairing calls it again once the
            // dialog exists.
            if (pairing == null) return;
            pairing.setFirmware(firmware, tx_firmware);
            pairing.setAdresses(addressUSB, addressEmoswitch);
            pairing.setPedalMode(pedalCount);
            pairing.updateGUI(clickOccurred);
        }

        private void closePairingWhenDone()
        {
            // The dialog itself reports when it is finished; its FormClosed handler then clears
            // the field.
            if (pairing != null && pairing.shouldBeClosed()) pairing.Close();
        }

        private void openPairing()
        {
            if (pairing == null)
            {
                pairing = new EmoPairing();
                // Clearing the field lets the next openPairing build a new dialog instead of
                // reusing one that has been closed and disposed.
                pairing.FormClosed += delegate { pairing = null; };
                // Must run after pairing is assigned, since updatePairing returns at once while
                // the field is null. It runs before Show so the dialog first appears with current
                // values.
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
                // Cleared on close, as for the pairing dialog.
                control.FormClosed += delegate { control = null; };
                // A new control dialog gets the last known mode and firmware, which are still
                // their zero defaults if no status report has come yet.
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

        private void comboBoxLayout_SelectedIndexChanged(object sender, EventArgs e)
        {
            showModuleKey();
        }

        /// <summary>
        /// Shows the pressed key in the chosen layout and sends it, with the chosen modifiers, as
        /// the module's key. A key that the layout's dictionary lacks sends nothing.
        /// </summary>
        private void textBoxKey_KeyDown(object sender, KeyEventArgs e)
        {
            // Keeps the key from reaching the text box; the text is set below from the key lists
            // instead.
            e.SuppressKeyPress = true;

            bool comboboxLeftSHIFT = comboBox_LEFTSHIFT.Text == LEFT_TRUE;
            bool comboboxLeftALT = comboBox_LEFTALT.Text == LEFT_TRUE;
            bool comboboxLeftCTRL = comboBox_LEFTCTRL.Text == LEFT_TRUE;
            bool german = comboBoxLayout.Text == "DE";
            Dictionary<string, byte> keys = german ? keyList_DE.ASCII_HID_Report_Dictionary : keyList_EN.ASCII_HID_Report_Dictionary;

            textBoxKey.Text = german
                ? keyList_DE.get_corrected_KeyCode(e.KeyCode, comboboxLeftSHIFT, comboboxLeftALT, comboboxLeftCTRL)
                : keyList_EN.get_corrected_KeyCode(e.KeyCode, comboboxLeftSHIFT, comboboxLeftALT, comboboxLeftCTRL);

            byte usage;
            // The shown text is tried first, then the key's enum name, such as F5 for Keys.F5. If
            // neither is in the layout's dictionary, the method returns without sending.
            if (!keys.TryGetValue(textBoxKey.Text, out usage) && !keys.TryGetValue(e.KeyCode.ToString(), out usage)) return;
            // German usages go through remapKey before they are sent.
            if (german) usage = keyList_DE.remapKey(usage);

            // Sends command 0x21 with sub-command 0x4B, then usage, ctrl, shift and alt, padded
            // with three zero bytes. Each modifier byte is the dictionary's value for that left
            // key when its box says on, and 0 otherwise.
            device.SendMessage(new CommandMessage(0x21, new byte[] { 0x4B, usage,
                comboboxLeftCTRL ? keys["LEFTCTRL"] : (byte)0,
                comboboxLeftSHIFT ? keys["LEFTSHIFT"] : (byte)0,
                comboboxLeftALT ? keys["LEFTALT"] : (byte)0, 0, 0, 0 }));
        }

        private void showModuleKey()
        {
            // Both reverse lookups pick the key from the stored usage alone; the stored modifiers
            // are used only by the English virtual-key path.
            byte usage = moduleKey[0];
            if (comboBoxLayout.Text == "DE")
            {
                // Reverse lookup: the first dictionary entry whose value equals the usage gives
                // the name that get_corrected_Value turns into text.
                labelModuleKey.Text = keyList_DE.get_corrected_Value(keyList_DE.ASCII_HID_Report_Dictionary.First(k => k.Value == usage).Key);
            }
            else if (keyList_EN.hid_usage_2_virtual_keycode.ContainsKey(usage))
            {
                // The modifiers are stored as ctrl, shift, alt, but this call takes shift, alt,
                // ctrl, hence the indices 2, 3 and 1.
                labelModuleKey.Text = keyList_EN.get_corrected_KeyCode((Keys)keyList_EN.hid_usage_2_virtual_keycode[usage], moduleKey[2] != 0, moduleKey[3] != 0, moduleKey[1] != 0);
            }
            else
            {
                labelModuleKey.Text = keyList_EN.get_corrected_Value(keyList_EN.ASCII_HID_Report_Dictionary.First(k => k.Value == usage).Key);
            }
        }
    }
}
