/*
 * Dialog that shows live radio readings and click counters for a device, and lets the user switch
 * its mode between impulse and keyboard. Callers pass each device report to updateData, which
 * counts press and release edges and redraws two 16-segment bars. Callers also poll getNewCommand
 * for any outgoing CommandMessage. A mode switch is a handshake: a radio-button handler records
 * newMode and disables both buttons, getNewCommand builds the command once, and a later report
 * that carries that mode turns the buttons back on. setMode loads both mode fields from the device
 * so that no command is pending at the start.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using UsbHid;
using UsbHid.USB;
using UsbHid.USB.Classes;
using UsbHid.USB.Classes.Messaging;

namespace emoswitch_manager
{
    public partial class EmoControl : Form
    {
        /// <summary>
        /// P/Invoke declaration of the Win32 RegisterHotKey function, which registers a system-wide
        /// hotkey for a window handle.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool RegisterHotKey(IntPtr hWnd, int id, int fsModifiers, int vlc);

        /// <summary>
        /// Last mode the device reported or was sent. getNewCommand compares it with newMode to
        /// decide whether a mode command is due.
        /// </summary>
        private byte currentMode;
        /// <summary>
        /// Mode the user picked with a radio button. It differs from currentMode only while a mode
        /// command is still waiting to be taken by getNewCommand.
        /// </summary>
        private byte newMode;
        /// <summary>
        /// Set by the radio handlers and cleared in updateData once a report shows the device
        /// running newMode. While it is set, the radio buttons stay disabled.
        /// </summary>
        private bool mode_changed = false;

        /// <summary>
        /// Pending request for the total click counter, set by the Get button. It is consumed only
        /// by a getNewCommand call that has no mode change to send.
        /// </summary>
        private bool getEntireClickCounter = false;


        /// <summary>
        /// Mode byte values as they appear in device reports and in the mode command payload.
        /// </summary>
        private const Byte MODE_IMPULSE = 0xA0;
        private const Byte MODE_KEYBOARD = 0xB0;

        /// <summary>
        /// Values for the edge argument of updateData: true is a press and false is a release.
        /// </summary>
        private const bool RISING_EDGE = true;
        private const bool FALLING_EDGE = false;

        /// <summary>
        /// Session counters shown in the Counter box. buttonReset sets them back to zero.
        /// </summary>
        private int cntKeyPress = 0; 
        private int cntKeyRelease = 0;

        private float tx_firmware;
        /// <summary>
        /// Firmware versions passed to setFirmware. In this class only firmware controls whether
        /// the mode radio buttons are enabled.
        /// </summary>
        private float firmware;

        private bool DebugMode;

        public EmoControl(bool DebugMode)
        {
            // Must run before the next line, because it creates groupBoxCounter.
            InitializeComponent();
            this.DebugMode = DebugMode;
            groupBoxCounter.Visible = this.DebugMode;
        }

        /// <summary>
        /// Stores the firmware versions. For firmware up to 1.07 it disables the mode radio
        /// buttons, although a later setMode call enables them again.
        /// </summary>
        public  void setFirmware(float firmware, float tx_firmware)
        {
            this.tx_firmware = tx_firmware;
            this.firmware = firmware;

            if (this.firmware <= 1.07f)
            {
                this.radioButtonImpulse.Enabled = false;
                this.radioButtonKeyboard.Enabled = false;
            }
        }

        /// <summary>
        /// Shows or hides the Counter box to match the debug flag. For firmware exactly 1.07, the
        /// mode radio buttons are also enabled only in debug mode.
        /// </summary>
        public void changeDebugMode(bool DebugMode)
        {
            this.DebugMode = DebugMode;

            if (this.firmware == 1.07f)
            {
                this.radioButtonImpulse.Enabled = this.DebugMode;
                this.radioButtonKeyboard.Enabled = this.DebugMode;
            }


            groupBoxCounter.Visible = this.DebugMode;
        }

        /// <summary>
        /// Shows the mode the device reports without counting it as a user choice. Values other
        /// than the two mode constants check no button, but they are still stored and both buttons
        /// are still enabled.
        /// </summary>
        public void setMode(Byte inputMode)
        {
            if (inputMode == MODE_IMPULSE)
            {
                // The handler is detached around the programmatic Checked change, so this button's
                // CheckedChanged does not run. Otherwise it would set mode_changed and disable the
                // buttons as if the user had clicked.
                this.radioButtonImpulse.CheckedChanged -= new EventHandler(this.radioButtonImpulse_CheckedChanged);
                this.radioButtonImpulse.Checked = true;
                this.radioButtonImpulse.CheckedChanged += new EventHandler(this.radioButtonImpulse_CheckedChanged);

                // Impulse mode produces no release events, so the release counter is greyed out.
                this.labelKeyRelease.Enabled = false;
                this.textBoxCntKeyRelease.Enabled = false;
            }
            else if (inputMode == MODE_KEYBOARD)
            {
                this.radioButtonKeyboard.CheckedChanged -= new EventHandler(this.radioButtonKeyboard_CheckedChanged);
                this.radioButtonKeyboard.Checked = true; 
                this.radioButtonKeyboard.CheckedChanged += new EventHandler(this.radioButtonKeyboard_CheckedChanged);

                this.labelKeyRelease.Enabled = true;
                this.textBoxCntKeyRelease.Enabled = true;
            }

            // Making both fields equal means getNewCommand sees no pending mode change.
            this.currentMode = inputMode;
            this.newMode = inputMode;

            this.radioButtonKeyboard.Enabled = true;
            this.radioButtonImpulse.Enabled = true;
        }

        /// <summary>
        /// Returns at most one command per call, or null when nothing is pending. A mode change
        /// comes before a click-counter request, so that request waits for a later call.
        /// </summary>
        public CommandMessage getNewCommand()
        {
            CommandMessage cmd = null;

            if (this.newMode != this.currentMode)
            {
                // Command 0x21 with the payload 0x4D followed by the target mode byte. currentMode
                // is updated at once, so the command is built only once.
                cmd = new CommandMessage(0x21, new byte[] { 0x4D, this.newMode });
                this.currentMode = this.newMode;
                // The designer sets this prompt text and Control_Load clears it, so it appears
                // only while a mode command is outstanding. updateData clears it again once the
                // mode is confirmed.
                this.labelInfo.Text = "to apply command => push pedal multiple times, please";
            }
            else if (this.getEntireClickCounter == true)
            {
                // Command 0x3F with an eight-byte payload starting with 0x43. Clearing the flag
                // makes the request a one-time send per click of Get.
                cmd = new CommandMessage(0x3F, new byte[] { 0x43, 0, 0, 0, 0, 0, 0, 0 });
                this.getEntireClickCounter = false;
            }

            return cmd; 
        }

        /// <summary>
        /// Segment i is shown when value is greater than i*15, so the thresholds run 0, 15, …, 225.
        /// For example, value 50 shows segments 0–3 (45 &lt; 50 but 60 ≥ 50), 0 shows none, and 255
        /// shows all 16. Segment 0 also shows the raw value as text.
        /// </summary>
        private void updateRSSIBar(Byte value)
        {
            byte level = 0;

            label_RSSI0.Text = value.ToString();

            // The post-increment uses the current level and then advances it, so each block checks
            // the next threshold in turn.
            if (value > (level++ * 15))
            {
                this.label_RSSI0.Visible = true;
            }
            else
            {
                this.label_RSSI0.Visible = false;
            }

            if (value > (level++ * 15))
            {
                this.label_RSSI1.Visible = true;
            }
            else
            {
                this.label_RSSI1.Visible = false;
            }

            if (value > (level++ * 15))
            {
                this.label_RSSI2.Visible = true;
            }
            else
            {
                this.label_RSSI2.Visible = false;
            }

            if (value > (level++ * 15))
            {
                this.label_RSSI3.Visible = true;
            }
            else
            {
                this.label_RSSI3.Visible = false;
            }

            if (value > (level++ * 15))
            {
                this.label_RSSI4.Visible = true;
            }
            else
            {
                this.label_RSSI4.Visible = false;
            }

            if (value > (level++ * 15))
            {
                this.label_RSSI5.Visible = true;
            }
            else
            {
                this.label_RSSI5.Visible = false;
            }

            if (value > (level++ * 15))
            {
                this.label_RSSI6.Visible = true;
            }
            else
            {
                this.label_RSSI6.Visible = false;
            }

            if (value > (level++ * 15))
            {
                this.label_RSSI7.Visible = true;
            }
            else
            {
                this.label_RSSI7.Visible = false;
            }

            if (value > (level++ * 15))
            {
                this.label_RSSI8.Visible = true;
            }
            else
            {
                this.label_RSSI8.Visible = false;
            }

            if (value > (level++ * 15))
            {
                this.label_RSSI9.Visible = true;
            }
            else
            {
                this.label_RSSI9.Visible = false;
            }

            if (value > (level++ * 15))
            {
                this.label_RSSI10.Visible = true;
            }
            else
            {
                this.label_RSSI10.Visible = false;
            }

            if (value > (level++ * 15))
            {
                this.label_RSSI11.Visible = true;
            }
            else
            {
                this.label_RSSI11.Visible = false;
            }

            if (value > (level++ * 15))
            {
                this.label_RSSI12.Visible = true;
            }
            else
            {
                this.label_RSSI12.Visible = false;
            }

            if (value > (level++ * 15))
            {
                this.label_RSSI13.Visible = true;
            }
            else
            {
                this.label_RSSI13.Visible = false;
            }

            if (value > (level++ * 15))
            {
                this.label_RSSI14.Visible = true;
            }
            else
            {
                this.label_RSSI14.Visible = false;
            }

            if (value > (level++ * 15))
            {
                this.label_RSSI15.Visible = true;
            }
            else
            {
                this.label_RSSI15.Visible = false;
            }
        }

        /// <summary>
        /// Same thresholds as updateRSSIBar, drawn on the row beside the Background Noise label.
        /// Its colours run from green at the low segments to red at the high ones.
        /// </summary>
        private void updateLQIBar(Byte value)
        {
            byte level = 0;

            label_LQI0.Text = value.ToString();

            if (value > (level++ * 15))
            {
                this.label_LQI0.Visible = true;
            }
            else
            {
                this.label_LQI0.Visible = false;
            }

            if (value > (level++ * 15))
            {
                this.label_LQI1.Visible = true;
            }
            else
            {
                this.label_LQI1.Visible = false;
            }

            if (value > (level++ * 15))
            {
                this.label_LQI2.Visible = true;
            }
            else
            {
                this.label_LQI2.Visible = false;
            }

            if (value > (level++ * 15))
            {
                this.label_LQI3.Visible = true;
            }
            else
            {
                this.label_LQI3.Visible = false;
            }

            if (value > (level++ * 15))
            {
                this.label_LQI4.Visible = true;
            }
            else
            {
                this.label_LQI4.Visible = false;
            }

            if (value > (level++ * 15))
            {
                this.label_LQI5.Visible = true;
            }
            else
            {
                this.label_LQI5.Visible = false;
            }

            if (value > (level++ * 15))
            {
                this.label_LQI6.Visible = true;
            }
            else
            {
                this.label_LQI6.Visible = false;
            }

            if (value > (level++ * 15))
            {
                this.label_LQI7.Visible = true;
            }
            else
            {
                this.label_LQI7.Visible = false;
            }

            if (value > (level++ * 15))
            {
                this.label_LQI8.Visible = true;
            }
            else
            {
                this.label_LQI8.Visible = false;
            }

            if (value > (level++ * 15))
            {
                this.label_LQI9.Visible = true;
            }
            else
            {
                this.label_LQI9.Visible = false;
            }

            if (value > (level++ * 15))
            {
                this.label_LQI10.Visible = true;
            }
            else
            {
                this.label_LQI10.Visible = false;
            }

            if (value > (level++ * 15))
            {
                this.label_LQI11.Visible = true;
            }
            else
            {
                this.label_LQI11.Visible = false;
            }

            if (value > (level++ * 15))
            {
                this.label_LQI12.Visible = true;
            }
            else
            {
                this.label_LQI12.Visible = false;
            }

            if (value > (level++ * 15))
            {
                this.label_LQI13.Visible = true;
            }
            else
            {
                this.label_LQI13.Visible = false;
            }

            if (value > (level++ * 15))
            {
                this.label_LQI14.Visible = true;
            }
            else
            {
                this.label_LQI14.Visible = false;
            }

            if (value > (level++ * 15))
            {
                this.label_LQI15.Visible = true;
            }
            else
            {
                this.label_LQI15.Visible = false;
            }
        }

        /// <summary>
        /// Runs the delegate on the UI thread. Invoke blocks the calling thread until the delegate
        /// has finished there.
        /// </summary>
        void ThreadSafe(MethodInvoker method)
        {
            if (InvokeRequired)
            {
                Invoke(method);
                return;
            }

            method();
        }

        /// <summary>
        /// Can be called from a non-UI thread, because the text box update goes through ThreadSafe.
        /// </summary>
        public void setClickCounter(int entireClicks)
        {
            ThreadSafe(delegate
            {
                this.textBoxEntireClicks.Text = entireClicks.ToString();
            }
            );
        }


        /// <summary>
        /// Handles one device report. It first checks whether a pending mode switch has been
        /// confirmed, then updates the edge counters, the two bars and the total click display.
        /// </summary>
        public void updateData(byte mode, bool edge, byte rssi, byte lqi, int clicks)
        {
            // The switch counts as done only when a report arrives with the requested mode. Until
            // then the radio buttons stay disabled, so a second switch cannot be started.
            if (this.mode_changed && mode == newMode)
            {
                this.mode_changed = false;

                this.radioButtonImpulse.Enabled = true;
                this.radioButtonKeyboard.Enabled = true;
                this.labelInfo.Text = "";

                if (mode == MODE_KEYBOARD)
                {
                    this.labelKeyRelease.Enabled = true;
                    this.textBoxCntKeyRelease.Enabled = true;
                }
                else if (mode == MODE_IMPULSE)
                {
                    this.labelKeyRelease.Enabled = false;
                    this.textBoxCntKeyRelease.Enabled = false;
                }
            }


            // Keyboard mode counts presses and releases separately, and impulse mode counts only
            // presses. Reports with any other mode byte change no counter but still update the
            // bars.
            if (mode == MODE_KEYBOARD)
            {
                if (edge == RISING_EDGE)
                {
                    this.cntKeyPress++;
                    this.textBoxCntKeyPress.Text = cntKeyPress.ToString();
                }
                else if (edge == FALLING_EDGE)
                {
                    this.cntKeyRelease++;
                    this.textBoxCntKeyRelease.Text = cntKeyRelease.ToString();
                }
            }
            else if (mode == MODE_IMPULSE)
            {
                if (edge == RISING_EDGE)
                {
                    this.cntKeyPress++;
                    this.textBoxCntKeyPress.Text = cntKeyPress.ToString();
                }
            }


            updateRSSIBar(rssi);
            // The second bar is fed the inverse of lqi. For example, lqi 0 becomes 255 and lights
            // all 16 segments, while lqi 240 becomes 15 and lights only segment 0.
            updateLQIBar((byte) (255U - lqi));

            // The total from each report overwrites any value that setClickCounter wrote earlier.
            this.textBoxEntireClicks.Text = clicks.ToString();
        }

        /// <summary>
        /// Records the user's choice for getNewCommand. It disables both buttons until updateData
        /// sees the device report the new mode.
        /// </summary>
        private void radioButtonImpulse_CheckedChanged(object sender, EventArgs e)
        {
            mode_changed = true;

            this.radioButtonImpulse.Enabled = false;
            this.radioButtonKeyboard.Enabled = false;

            newMode = MODE_IMPULSE;
        }

        private void radioButtonKeyboard_CheckedChanged(object sender, EventArgs e)
        {
            mode_changed = true;

            this.radioButtonImpulse.Enabled = false;
            this.radioButtonKeyboard.Enabled = false;

            newMode = MODE_KEYBOARD;
        }

        /// <summary>
        /// Each call creates its own ToolTip. It appears after 1 s, stays for 5 s, takes 0.5 s to
        /// move to another control, and is shown even when the form is not active.
        /// </summary>
        private void createNewTooltip(Control mycontrol, string text)
        {
            ToolTip toolTip1 = new ToolTip();
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 1000;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true; 

            toolTip1.SetToolTip(mycontrol, text);
        }

        private void buttonReset_Click(object sender, EventArgs e)
        {
            cntKeyPress = 0;
            cntKeyRelease = 0;

            this.textBoxCntKeyPress.Text = cntKeyPress.ToString();
            this.textBoxCntKeyRelease.Text = cntKeyRelease.ToString();
        }

        private void buttonGetEntireClicks_Click(object sender, EventArgs e)
        {
            // Only sets the flag. The request is built and cleared by the next getNewCommand call
            // that has no mode change to send.
            this.getEntireClickCounter = true; 
        }

        private void Control_Load(object sender, EventArgs e)
        {
            createNewTooltip(radioButtonImpulse, "Single keystroke: less communication -> longer lifetime");
            createNewTooltip(radioButtonKeyboard, "Keep key pressed as long as you want");

            createNewTooltip(label_SignalStrength, "Lower signal strength will shorten the lifetime.");
            createNewTooltip(label_BackgroundNoise, "Other devices in the same frequency band can disturb the transmissions.");

            // Clears the prompt text set by the designer, so the label stays empty until
            // getNewCommand issues a mode command.
            this.labelInfo.Text = "";
        }


    }
}
