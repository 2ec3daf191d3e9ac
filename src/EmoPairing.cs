/*
 * Runs a WinForms dialog for releasing and re-creating the pairing between a USB receiver module
 * and a pedal emoswitch. Outside code reports device state through setPedalMode, setFirmware,
 * setAdresses and showPedalPress, then calls updateGUI, which rebuilds the enabled buttons and
 * check marks from that state. Because every control change goes through ThreadSafe, these calls
 * may come from a non-UI thread. Button clicks and the search timer only set request flags, and
 * getNewCommand turns a pending flag into a 0x21 CommandMessage for the caller and clears it.
 * timerSec (1 s) runs either the step-by-step release tutorial or the 30 s pairing timeout, while
 * timerSearchConnection cycles pedal prompts and search requests. The text "Abort" on a button
 * marks its process as running and is tested in several methods, so changing these texts changes
 * behavior.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace emoswitch_manager
{
    public partial class EmoPairing : Form
    {
        private const int RETRIGGER_INTERVAL = 6000; //[ms] time between two subsequent pairing-request messages
        private const int MIN_RETRIGGER_TO_EN_RESET = 1; //minimum factor for delayed pairing-requests
        private const int MAX_RETRIGGER_TO_EN_RESET = 2; //maximum factor for delayed pairing-requests
        private const int LOST_MESSAGES_TO_EN_RESET = 5;
        private const int DELAY = 2;             //[s] delay between inserting battery and pairing-request

        /// <summary>
        /// Values of PedalCount as passed to setPedalMode; updateGUI, shouldBeClosed and the
        /// release handlers branch on them, and shouldBeClosed relies on both paired values being
        /// greater than UNCONNECTED_USB.
        /// </summary>
        private const int NO_DEVICE = -1;
        private const int UNCONNECTED_USB = 0;
        private const int EMOSWITCH_SINGLE = 1;
        private const int EMOSWITCH_DOUBLE = 2;

        /// <summary>
        /// Step of the search cycle in timerSearchConnection_Tick; it is set to 0 when a search
        /// starts and then moves 0, 1, 2, 0.
        /// </summary>
        byte TimerState;
        /// <summary>
        /// Current step, 0 to 6, of the timed release tutorial in timerSec_Tick; each step ends
        /// when countdown runs out.
        /// </summary>
        byte tutorial_step;

        /// <summary>
        /// Milliseconds left in the current timerSec step. Each tick subtracts timerSec.Interval
        /// (1000), and a step ends on the tick where countdown is no longer above the interval, so
        /// a value of 5000 lasts five ticks.
        /// </summary>
        int countdown;

        /// <summary>
        /// Remaining pedal presses: 4 in the release tutorial, where timerSec_Tick counts it down
        /// for the on-screen text, and 32 during Release Both, where showPedalPress counts real
        /// presses.
        /// </summary>
        int cntClicks;

        /// <summary>
        /// Holds the last mode from setPedalMode and stays NO_DEVICE until the first report.
        /// </summary>
        private int PedalCount = NO_DEVICE;

        bool DebugMode;

        bool releasePairingFailed;

        /// <summary>
        /// Set when Release Emoswitch is pressed while a receiver is present; updateGUI starts the
        /// tutorial on a later NO_DEVICE update and then clears it.
        /// </summary>
        bool showTimingNext = false;
        /// <summary>
        /// Set by aborting Release Both; getNewCommand sends the stop request once and clears this
        /// flag together with releasePairingOld.
        /// </summary>
        bool stopReleasePairing = false;
        /// <summary>
        /// Set while release-both requests are being built; it makes updateGUI show the Release
        /// Both hook and question mark on unconnected updates.
        /// </summary>
        bool releasePairingOld = false;
        /// <summary>
        /// The flags below are one-shot requests: a button or the search timer sets one, and
        /// getNewCommand clears it when it builds the matching command.
        /// </summary>
        bool releasePairingUSBonly = false;
        bool restartEmoswitch = false;
        bool sendDataEmoswitch = false;
        bool searchEmoswitch = false;
        bool searchConnectionStarted = false;
        /// <summary>
        /// Firmware versions from setFirmware. A value of 0 means not reported and is shown as
        /// n.a., and a USB firmware below 2.0 makes updateGUI lock most actions.
        /// </summary>
        float firmware = 0;
        float tx_firmware = 0;


        /// <summary>
        /// A single tooltip serves the question-mark icon, and its text is replaced depending on
        /// which release process has just finished.
        /// </summary>
        ToolTip toolTipAskReleaseEmoswitch;

        public EmoPairing()
        {
            InitializeComponent();

            // Both pedal pictures sit at the same position, so the one brought to front is the one
            // visible; the released image starts on top.
            pictureBoxSingle.BringToFront();

            // build step specific information
            label1.Text = "- Push and hold the pedal for at least " + Convert.ToString(20) + " Seconds";
            // These step texts match the tutorial timing in timerSec_Tick: a first hold of 20
            // ticks, four presses, and a second hold of 8 ticks.
            label2.Text = "- Push pedal exactly " + Convert.ToString(4) + " times";
            label3.Text = "- Push and hold the pedal for " + Convert.ToString(8) + " to " + Convert.ToString(10) + " Seconds";

            // ask release emoswitch tooltip, so only the status of the emoswitch hardware can't be verified
            toolTipAskReleaseEmoswitch = new ToolTip();
            // The tooltip stays up for 8 s, long enough for the two-sentence status texts set
            // later.
            toolTipAskReleaseEmoswitch.AutoPopDelay = 8000;
            toolTipAskReleaseEmoswitch.InitialDelay = 1000;
            toolTipAskReleaseEmoswitch.ReshowDelay = 500;
            toolTipAskReleaseEmoswitch.RemoveAll();
            toolTipAskReleaseEmoswitch.ShowAlways = true;
            // Leaves buttonReleaseBoth without tooltip text; the icon's text is set later by
            // updateGUI or timerSec_Tick.
            toolTipAskReleaseEmoswitch.SetToolTip(buttonReleaseBoth, null);
        }

        public UsbHid.USB.Classes.Messaging.CommandMessage getNewCommand()
        {
            // Stays null when nothing is pending, so the caller gets null on most calls.
            UsbHid.USB.Classes.Messaging.CommandMessage req = null;

            // While Release Both shows Abort, the release-both request is rebuilt on every call,
            // not just once. This also clears stopReleasePairing, and releasePairingOld records
            // that a release ran. If a flag handled below is also pending, its request replaces
            // req for that call.
            if (buttonReleaseBoth.Text == "Abort")
            {
                //reset setup parameters first
                req = new UsbHid.USB.Classes.Messaging.CommandMessage(0x21, new byte[] { 0x52, 0, 0, 0, 0, 0, 0, 0 });
                stopReleasePairing = false;
                releasePairingOld = true;
            }
            
            // At most one of the branches below runs per call, in this priority order; lower flags
            // stay set and are sent on later calls.
            if (stopReleasePairing)
            {
                // The stop request also clears releasePairingOld, which ends the release-both
                // marks in updateGUI.
                req = new UsbHid.USB.Classes.Messaging.CommandMessage(0x21, new byte[] { 0x54, 0, 0, 0, 0, 0, 0, 0 });
                stopReleasePairing = false;
                releasePairingOld = false;
            }
            else if (releasePairingUSBonly)
            {
                req = new UsbHid.USB.Classes.Messaging.CommandMessage(0x21, new byte[] { 0x55, 0, 0, 0, 0, 0, 0, 0 });
                releasePairingUSBonly = false;
            }
            else if (restartEmoswitch)
            {
                req = new UsbHid.USB.Classes.Messaging.CommandMessage(0x21, new byte[] { 0x4e, 0, 0, 0, 0, 0, 0, 0 });
                restartEmoswitch = false;
            }
            else if (searchEmoswitch)
            {
                req = new UsbHid.USB.Classes.Messaging.CommandMessage(0x21, new byte[] { 0x53, 0, 0, 0, 0, 0, 0, 0 });
                searchEmoswitch = false;
            }
            else if (sendDataEmoswitch)
            {
                req = new UsbHid.USB.Classes.Messaging.CommandMessage(0x21, new byte[] { 0x44, 0, 0, 0, 0, 0, 0, 0 });
                sendDataEmoswitch = false;
            }

            return req;
        }

        public void updateGUI(bool clickOccurred)
        {
            // All state marks are hidden first, so that after this update only the marks of the
            // current state are visible.
            ThreadSafe(delegate () { hook_RemoveUSB.Visible = false; });
            ThreadSafe(delegate () { hook_InsertUSB.Visible = false; });
            ThreadSafe(delegate () { hook_ReleaseUSB.Visible = false; });
            ThreadSafe(delegate () { hook_ReleaseBoth.Visible = false; });
            ThreadSafe(delegate () { ask_ReleaseEmoswitch.Visible = false; });

            // The en-US culture with format n2 always gives a dot and two decimals, whatever the
            // PC's locale; for example 2.1 becomes 2.10.
            if(tx_firmware!=0) ThreadSafe(delegate () { label_TXFirmware.Text = tx_firmware.ToString("n2", CultureInfo.CreateSpecificCulture("en-US")); });
            else ThreadSafe(delegate () { label_TXFirmware.Text = "n.a."; });
            if (firmware != 0) ThreadSafe(delegate () { label_USBFirmware.Text = firmware.ToString("n2", CultureInfo.CreateSpecificCulture("en-US")); });
            else ThreadSafe(delegate () { label_USBFirmware.Text = "n.a."; });

            // Firmware under 2.0, including the unreported 0, disables every action except Release
            // Emoswitch and skips the mode switch below. Release Emoswitch stays enabled only when
            // neither firmware was reported (0 and 0); with 1.50 and 1.20 it is disabled as well.
            if (firmware < 2.0f)
            {
                ThreadSafe(delegate () { buttonReleaseBoth.Enabled = false; });

                if (firmware == 0 & tx_firmware == 0)
                {
                    ThreadSafe(delegate () { buttonReleaseEmoswitch.Enabled = true; });
                    ThreadSafe(delegate () { buttonReleaseEmoswitch.Focus(); });
                }
                else
                {
                    ThreadSafe(delegate () { buttonReleaseEmoswitch.Enabled = false; });
                }

                ThreadSafe(delegate () { buttonReleaseUSB.Enabled = false; });
                ThreadSafe(delegate () { buttonStartPairing.Enabled = false; });
                ThreadSafe(delegate () { hook_RemoveUSB.Visible = false; });
                ThreadSafe(delegate () { ask_ReleaseEmoswitch.Visible = false; });


                if(PedalCount == NO_DEVICE)
                {
                    ThreadSafe(delegate () { hook_RemoveUSB.Visible = true; });
                }
                return;
            }

            // Values outside the four modes match no case and change nothing further.
            switch (PedalCount)
            {
                case NO_DEVICE:
                    ThreadSafe(delegate () { hook_RemoveUSB.Visible = true; });
                    ThreadSafe(delegate () { buttonReleaseUSB.Enabled = false; });

                    // Starts the same timed release as buttonReleaseEmoswitch_Click now that the
                    // receiver is unplugged. The flag is cleared even if the tutorial is already
                    // running, so one request starts it at most once.
                    if (showTimingNext)
                    {
                        if (buttonReleaseEmoswitch.Text == "Release Emoswitch")
                        {
                            ThreadSafe(delegate () { timerSec.Enabled = true; });
                            ThreadSafe(delegate () { timerSec.Start(); });

                            tutorial_step = 0;

                            cntClicks = 4;  //so nutzerdifferenzierung momentan nicht implementiert ist, so bleibt der Code generell auf 4 maligem pedal klicken

                            ThreadSafe(delegate () { buttonReleaseEmoswitch.Text = "Abort"; });

                            countdown = 5000;
                            ThreadSafe(delegate () { labelTimer.Text = ((float)countdown / 1000).ToString("n0") + "s"; });
                            ThreadSafe(delegate () { labelAction.Visible = true; });
                            ThreadSafe(delegate () { labelAction.Text = "Push and hold pedal in:"; });
                            ThreadSafe(delegate () { labelTimer.Visible = true; });
                            ThreadSafe(delegate () { labelAction.Left = 93; });

                            ThreadSafe(delegate () { buttonStartPairing.Enabled = false; });
                        }
                        showTimingNext = false;
                    }
                    break;
                case UNCONNECTED_USB:
                    // releasePairingOld is cleared only by the stop command of an aborted or
                    // failed run. Until then, this hook and the question mark show on every
                    // unconnected update.
                    if (releasePairingOld == true)
                    {
                        ThreadSafe(delegate () { buttonReleaseBoth.Text = "Release Both"; });
                        ThreadSafe(delegate () { hook_ReleaseBoth.Visible = true; });
                        ThreadSafe(delegate () { ask_ReleaseEmoswitch.Visible = true; });
                        ThreadSafe(delegate () { toolTipAskReleaseEmoswitch.SetToolTip(ask_ReleaseEmoswitch, "The process finished correctly, but the current state of the emoswitch can't be verified at this moment."); });
                    }

                    ThreadSafe(delegate () { hook_ReleaseUSB.Visible = true; });

                    ThreadSafe(delegate () { buttonStartPairing.Enabled = true; });
                    ThreadSafe(delegate () { buttonStartPairing.Focus(); });

                    ThreadSafe(delegate () { hook_InsertUSB.Visible = true; });

                    ThreadSafe(delegate () { buttonReleaseEmoswitch.Enabled = true; });
                    break;

                // In a paired mode, a reported click enables only Release Both; without a click,
                // Release Emoswitch and Release USB are offered instead. EMOSWITCH_DOUBLE below
                // behaves the same way.
                case EMOSWITCH_SINGLE:
                    ThreadSafe(delegate () { buttonReleaseBoth.Enabled = clickOccurred; });
                    ThreadSafe(delegate () { buttonReleaseEmoswitch.Enabled = !clickOccurred; });

                    if (clickOccurred == true)
                    {
                        ThreadSafe(delegate () { buttonReleaseBoth.Focus(); });
                        ThreadSafe(delegate () { buttonReleaseUSB.Enabled = false; });
                        ThreadSafe(delegate () { hook_ReleaseBoth.Visible = false; });
                    }
                    else
                    {
                        ThreadSafe(delegate () { buttonReleaseUSB.Enabled = true; });
                        ThreadSafe(delegate () { buttonReleaseUSB.Focus(); });
                    }
                    break;

                case EMOSWITCH_DOUBLE:
                    ThreadSafe(delegate () { buttonReleaseBoth.Enabled = clickOccurred; });
                    ThreadSafe(delegate () { buttonReleaseEmoswitch.Enabled = !clickOccurred; });

                    if (clickOccurred == true)
                    {
                        ThreadSafe(delegate () { buttonReleaseBoth.Focus(); });
                        ThreadSafe(delegate () { buttonReleaseUSB.Enabled = false; });
                        ThreadSafe(delegate () { hook_ReleaseBoth.Visible = false; });
                    }
                    else
                    {
                        ThreadSafe(delegate () { buttonReleaseUSB.Enabled = true; });
                        ThreadSafe(delegate () { buttonReleaseUSB.Focus(); });
                    }
                    break;
            }
        }

        public Boolean shouldBeClosed()
        {
            // Returns true once a search has started and PedalCount is above UNCONNECTED_USB,
            // that is EMOSWITCH_SINGLE or EMOSWITCH_DOUBLE. NO_DEVICE and UNCONNECTED_USB keep the
            // dialog open.
            if ((searchConnectionStarted == true) && (PedalCount > UNCONNECTED_USB)) return true;
            else return false;
        }

        /// <summary>
        /// Any address starting with 0x0000000 is shown as n.a.; every other string is shown as
        /// given.
        /// </summary>
        public void setAdresses(string ReceiverAddr, string EmoswitchAddr)
        {
            if (ReceiverAddr.StartsWith("0x0000000")) ThreadSafe(delegate () { label_AddrUSB.Text = "n.a."; });
            else ThreadSafe(delegate () { label_AddrUSB.Text = ReceiverAddr; });

            if (EmoswitchAddr.StartsWith("0x0000000")) ThreadSafe(delegate () { label_AddrEmoswitch.Text = "n.a."; });
            else ThreadSafe(delegate () { label_AddrEmoswitch.Text = EmoswitchAddr; });
        }

        public void setPedalMode(int iPedals)
        {
            // Only stores the mode, which takes effect on the next updateGUI call or button click.
            PedalCount = iPedals;
        }

        public void showPedalPress(Boolean state)
        {
            // true brings the pressed image to front, and false brings the released one.
            if (state)
            {
                ThreadSafe(delegate () { pictureBoxSingleP.BringToFront(); });

                // During Release Both each press uses up one of the 32 counts. At 0 the release
                // counts as failed: clicking the Abort button queues the stop request and restores
                // Release Both, and then an error message is shown.
                if (buttonReleaseBoth.Text == "Abort")
                {
                    if (cntClicks > 0) cntClicks--;
                    if (cntClicks == 0)
                    {
                        ThreadSafe(delegate () { buttonReleaseBoth.PerformClick(); });
                        ThreadSafe(delegate () { timerSec.Enabled = true; });

                        if (MessageBox.Show("The release of both modules was not successful.\n" +
                            "Please check you connection and try again.", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                        {
                            ThreadSafe(delegate () { timerSec.Enabled = false; });
                            return;
                        }
                    }
                }
            }
            else
            {
                ThreadSafe(delegate () { pictureBoxSingle.BringToFront(); });
            }
        }

        public void CancelShowTiming()
        {
            // Performs the same reset as the Abort branch of buttonReleaseEmoswitch_Click, but
            // through ThreadSafe for callers on other threads, and it re-enables Release Emoswitch
            // rather than Start Pairing.
            ThreadSafe(delegate () { timerSec.Enabled = false; });
            ThreadSafe(delegate () { buttonReleaseEmoswitch.Text = "Release Emoswitch"; });
            ThreadSafe(delegate () { pictureBoxSingle.BringToFront(); });
            ThreadSafe(delegate () { labelAction.Visible = false; });
            ThreadSafe(delegate () { labelTimer.Visible = false; });
            ThreadSafe(delegate () { hook_PushHold1.Visible = false; });
            ThreadSafe(delegate () { hook_Push4.Visible = false; });
            ThreadSafe(delegate () { hook_PushHold2.Visible = false; });

            ThreadSafe(delegate () { buttonReleaseEmoswitch.Enabled = true; });
        }

        public void CancelSearching()
        {
            // Resets only the button text and the search timer. Unlike the Abort branch of
            // buttonStartPairing_Click, it leaves searchConnectionStarted, labelAction and
            // timerSec as they are.
            ThreadSafe(delegate () { buttonStartPairing.Text = "Start Pairing"; });
            ThreadSafe(delegate () { timerSearchConnection.Stop(); });
            ThreadSafe(delegate () { timerSearchConnection.Enabled = false; });
        }

        public void setFirmware(float firmware, float tx_firmware)
        {
            // Only stores the values; the labels and the 2.0 limit apply on the next updateGUI
            // call.
            this.firmware = firmware;
            this.tx_firmware = tx_firmware;
        }

        //thread save GUI manipuation
        private void ThreadSafe(MethodInvoker method)
        {
            // From a worker thread, Invoke runs the delegate on the UI thread and waits for it, so
            // each ThreadSafe call is a blocking round trip; on the UI thread the delegate runs
            // directly.
            if (InvokeRequired)
            {
                Invoke(method);
            }
            else
            {
                method();
            }
        }

        private void timerSec_Tick(object sender, EventArgs e)
        {
            // Release Emoswitch showing Abort means the tutorial is running, and this branch wins
            // over the Start Pairing timeout if both buttons show Abort.
            if (buttonReleaseEmoswitch.Text == "Abort")
            {
                switch (tutorial_step)
                {
                    // Step 0 is a visible 5 s countdown: from 5000 the label shows 4s, 3s, 2s and
                    // 1s, and the fifth tick moves on to the 20 s hold.
                    case 0: 
                        if (countdown > timerSec.Interval)
                        {
                            countdown -= timerSec.Interval;
                            labelTimer.Text = ((float)countdown / 1000).ToString("n0") + "s";
                        }
                        else
                        {
                            tutorial_step++;
                            pictureBoxSingleP.BringToFront();
                            labelAction.Text = "Hold pedal please";
                            labelTimer.Visible = false;
                            labelAction.Left = 180;
                            countdown = 20000;
                        }
                        break;

                    case 1:
                        //two dots moving for every second of the wait time (2 x 1s) 
                        if (countdown > timerSec.Interval)
                        {
                            countdown -= timerSec.Interval;
                            // Starting from 20000, a dot is added at 18000, 16000 and so on down
                            // to 2000, nine dots in all; the 20th tick ends the hold, matching the
                            // 20 seconds in label1.
                            if (countdown % 2000 == 0) labelAction.Text += ".";
                        }
                        else
                        {
                            hook_PushHold1.Visible = true;
                            tutorial_step++;
                            countdown = 1000;
                            labelTimer.Visible = true;
                            labelTimer.Text = ((float)countdown / 1000).ToString("n0") + "s";
                            pictureBoxSingle.BringToFront();
                            labelAction.Left = 145;
                            labelAction.Text = "Push pedal " + Convert.ToString(cntClicks) + " times";
                            labelTimer.Visible = false;
                        }
                        break;

                    case 2:
                        //wait for one second
                        if (countdown > timerSec.Interval)
                        {
                            countdown -= timerSec.Interval;
                        }
                        else
                        {
                            // Step 2 always begins at 1000, so it ends on its first tick by
                            // showing the pressed image; steps 2 and 3 then alternate once per
                            // second as a press animation.
                            tutorial_step++;
                            countdown = 1000;
                            pictureBoxSingleP.BringToFront();

                        }
                        break;

                    case 3: //now tutorial begins

                        if (countdown > timerSec.Interval)
                        {
                            countdown -= timerSec.Interval;
                        }
                        else
                        {

                            //countdown from n to 2 with "push pedal n times" instruction
                            if (cntClicks > 1)
                            {
                                // cntClicks goes 4, 3, 2, 1 and the label follows each value. Once
                                // it is 1, the next step-3 tick moves on, so the pressed image is
                                // shown four times in all.
                                cntClicks--;
                                if (cntClicks > 1) labelAction.Text = "Push pedal " + Convert.ToString(cntClicks) + " times";
                                else labelAction.Text = "Push pedal " + Convert.ToString(cntClicks) + " time";

                                // Going back to step 2 repeats the pressed-image tick for the next
                                // count.
                                tutorial_step = 2;
                                countdown = 1000;
                                labelTimer.Text = ((float)countdown / 1000).ToString("n0") + "s";
                                labelAction.Left = 145;
                            }
                            else
                            {
                                // After the last press, step 4 repeats the 5 s countdown of step 0
                                // before the second hold.
                                hook_Push4.Visible = true;
                                tutorial_step++;
                                countdown = 5000;
                                labelTimer.Text = ((float)countdown / 1000).ToString("n0") + "s";
                                labelAction.Text = "Push and hold pedal in:";
                                labelAction.Left = 93;
                                labelTimer.Visible = true;
                            }
                            pictureBoxSingle.BringToFront();
                        }
                        
                        break;

                    case 4:
                        if (countdown > timerSec.Interval)
                        {
                            countdown -= timerSec.Interval;
                            labelTimer.Text = ((float)countdown / 1000).ToString("n0") + "s";
                        }
                        else
                        {
                            tutorial_step++;
                            pictureBoxSingleP.BringToFront();
                            labelTimer.Visible = false;
                            labelAction.Text = "Hold pedal please";
                            labelAction.Left = 180;
                            // A value of 8000 gives eight ticks in step 5, within the 8 to 10
                            // seconds given in label3.
                            countdown = 8000;
                        }
                        break;

                    case 5:
                        //two dots moving for every second of the wait time (2 x 1s) 
                        //wait for as long as pariung request is transmitted
                        if (countdown > timerSec.Interval)
                        {
                            countdown -= timerSec.Interval;
                            // Starting from 8000, dots are added at 6000, 4000 and 2000.
                            if (countdown % 2000 == 0) labelAction.Text += ".";
                        }
                        else
                        {
                            tutorial_step++;
                            hook_PushHold2.Visible = true;
                            pictureBoxSingle.BringToFront();
                            labelAction.Text = "Finished release of connection";
                            labelAction.Left = 100;
                            // Step 6 keeps the finished message up for three ticks before the
                            // dialog returns to idle.
                            countdown = 3000;
                        }
                        break;

                    case 6: //Countdown to stop count of lost messages
                        if (countdown > timerSec.Interval)
                        {
                            countdown -= timerSec.Interval;
                        }
                        else
                        {
                            timerSec.Enabled = false;

                            ask_ReleaseEmoswitch.Visible = true;
                            toolTipAskReleaseEmoswitch.SetToolTip(ask_ReleaseEmoswitch, "If you did everything in the right timing, the module should be released.\nThe current state of the emoswitch can't be verified at this moment.");

                            //auto pair could mess up this dialog
                            hook_RemoveUSB.Visible = false;

                            // This runs the Abort branch of buttonReleaseEmoswitch_Click, which
                            // returns the dialog to its idle look.
                            buttonReleaseEmoswitch.PerformClick();
                        }
                        break;

                    default:
                        tutorial_step = 0; //should never happen because of { timerSec.Enabled = false; } above
                        break;
                }
            }
            else if (buttonStartPairing.Text == "Abort")
            {
                // Start Pairing timeout: countdown starts at 30000, so after about 30 ticks the
                // search is aborted through the button's Abort branch, which queues the restart
                // request, and a message is shown.
                if (countdown > timerSec.Interval)
                {
                    countdown -= timerSec.Interval;
                }
                else
                {
                    timerSec.Enabled = false;

                    buttonStartPairing.PerformClick();
                    MessageBox.Show("No valid connection found. Please try again.\n" +
                                    "If you're still not able to connect both modules,\n" +
                                    "please contact drarivia customer support.");
                }
            }
        }

        private void createNewTooltip(Control mycontrol, String text)
        {
            // Each call creates a new ToolTip with a 5 s display time, separate from
            // toolTipAskReleaseEmoswitch.
            ToolTip newToolTip = new ToolTip();
            newToolTip.AutoPopDelay = 5000;
            newToolTip.InitialDelay = 1000;
            newToolTip.ReshowDelay = 500;
            // Force the ToolTip text to be displayed whether or not the form is active.
            newToolTip.RemoveAll();
            newToolTip.ShowAlways = true;

            newToolTip.SetToolTip(mycontrol, text);
        }

        private void buttonReleaseEmoswitch_Click(object sender, EventArgs e)
        {
            // The timed release only starts with no receiver plugged in (NO_DEVICE). Otherwise the
            // user is asked to unplug it, and updateGUI starts the countdown once NO_DEVICE is
            // reported. Abort ends a running release whatever the receiver state.
            if (PedalCount == NO_DEVICE || buttonReleaseEmoswitch.Text == "Abort")
            {
                if (buttonReleaseEmoswitch.Text == "Release Emoswitch")
                {
                    // This is the same start sequence as in updateGUI's NO_DEVICE case, and the
                    // two must stay in step because timerSec_Tick depends on the countdown,
                    // tutorial_step and cntClicks values set here.
                    timerSec.Enabled = true;
                    timerSec.Start();

                    tutorial_step = 0;

                    cntClicks = 4;  //so nutzerdifferenzierung momentan nicht implementiert ist, so bleibt der Code generell auf 4 maligem pedal klicken

                    buttonReleaseEmoswitch.Text = "Abort";

                    countdown = 5000;
                    labelTimer.Text = ((float)countdown / 1000).ToString("n0") + "s";
                    labelAction.Visible = true;
                    labelAction.Text = "Push and hold pedal in:";
                    labelTimer.Visible = true;
                    labelAction.Left = 93;

                    // Start Pairing stays disabled while the tutorial runs.
                    buttonStartPairing.Enabled = false;
                }
                else if (buttonReleaseEmoswitch.Text == "Abort")
                {
                    timerSec.Enabled = false;
                    buttonReleaseEmoswitch.Text = "Release Emoswitch";
                    pictureBoxSingle.BringToFront();
                    labelAction.Visible = false;
                    labelTimer.Visible = false;
                    hook_PushHold1.Visible = false;
                    hook_Push4.Visible = false;
                    hook_PushHold2.Visible = false;

                    // Pairing can be started again only when a receiver is present but not
                    // connected.
                    if (PedalCount == UNCONNECTED_USB)
                    {
                        buttonStartPairing.Enabled = true;
                    }
                }
            }
            else
            {
                MessageBox.Show("To ensure correct releasing of the emoswitch disconnect any USB module from an USB slot.");
                // updateGUI starts the tutorial by itself once NO_DEVICE is reported, provided the
                // USB firmware passes its 2.0 check there.
                showTimingNext = true;
            }
        }

        private void buttonReleasePairing_Click(object sender, EventArgs e)
        {
            if (buttonReleaseBoth.Text == "Release Both")
            {
                if (MessageBox.Show("Do you really want to release the pairing of the currently connected modules?", "Attention", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // The Abort text makes getNewCommand resend the release-both request on each
                    // call and makes showPedalPress count presses against cntClicks.
                    buttonReleaseBoth.Text = "Abort";
                    labelAction.Visible = true;
                    cntClicks = 32;
                    labelAction.Text = "push pedal multiple times, please";
                }
            }
            else
            {
                // Queues the stop request; restoring the text at the same time ends the repeated
                // release-both requests.
                stopReleasePairing = true;
                buttonReleaseBoth.Text = "Release Both";
                labelAction.Visible = true;
                labelAction.Text = "";
            }
        }

        private void buttonReleaseUSB_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you really want to release the current USB module from any emoswitch?", "Attention", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // Queued for the next getNewCommand call, where only a pending stop request goes
                // out first.
                releasePairingUSBonly = true;
            }
        }

        public void startPairing()
        {
            // Lets outside code press Start Pairing from any thread. The click toggles, so while a
            // search is running this aborts it.
            ThreadSafe(delegate () { buttonStartPairing.PerformClick(); });
        }

        private void buttonStartPairing_Click(object sender, EventArgs e)
        {

            if (buttonStartPairing.Text == "Start Pairing")
            {
                if (MessageBox.Show("Only released emoswitch moduls can be found via the search function.", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    // The first search tick comes after 500 ms; after that,
                    // timerSearchConnection_Tick sets its own intervals.
                    timerSearchConnection.Interval = 500;
                    timerSearchConnection.Enabled = true;
                    timerSearchConnection.Start();
                    TimerState = 0;

                    // timerSec with a countdown of 30000 limits the whole search to about 30 s,
                    // handled in the Start Pairing branch of timerSec_Tick.
                    timerSec.Enabled = true;

                    countdown = 30000;
                    // Lets shouldBeClosed return true once a paired mode is reported.
                    searchConnectionStarted = true;

                    buttonStartPairing.Text = "Abort";
                    buttonReleaseEmoswitch.Enabled = false;
                    labelAction.Visible = true;
                    pictureBoxSingleP.BringToFront();
                    labelAction.Text = "Please click any pedal one time";
                }
            }
            else
            {
                buttonStartPairing.Text = "Start Pairing";
                timerSearchConnection.Stop();
                searchConnectionStarted = false;
                timerSearchConnection.Enabled = false;
                // Queues the restart request for the next getNewCommand call.
                restartEmoswitch = true;
                labelAction.Visible = false;
                buttonReleaseEmoswitch.Enabled = true;
            }
        }

        private void timerSearchConnection_Tick(object sender, EventArgs e)
        {
            switch (TimerState)
            {
                // One cycle runs as follows: the pedal prompt, the search request 2 s later, the
                // send-data request 3 s after that, and the prompt again 3 s later. From the
                // start, requests go out at about 2.5 s, 5.5 s, 10.5 s, 13.5 s and so on, within
                // the 30 s limit.
                case 0:
                    // Stopping before the interval changes and starting again makes the new
                    // interval count from this tick.
                    timerSearchConnection.Stop();
                    timerSearchConnection.Interval = 2000;
                    timerSearchConnection.Start();
                    TimerState = 1;
                    pictureBoxSingleP.BringToFront();
                    labelAction.Text = "Please click any pedal one time";
                    break;

                case 1:
                    timerSearchConnection.Stop();
                    timerSearchConnection.Interval = 3000;
                    timerSearchConnection.Start();
                    searchEmoswitch = true;
                    labelAction.Text = "";
                    pictureBoxSingle.BringToFront();
                    TimerState = 2;
                    break;

                case 2:
                    timerSearchConnection.Stop();
                    timerSearchConnection.Interval = 3000;
                    timerSearchConnection.Start();
                    sendDataEmoswitch = true;

                    TimerState = 0;
                    break;

                // Reached only if TimerState holds a value outside 0 to 2; it resets the search
                // the same way as the Abort branch and shows the released image.
                default:
                    labelAction.Text = "";
                    buttonStartPairing.Text = "Start Pairing";
                    timerSearchConnection.Stop();
                    searchConnectionStarted = false;
                    timerSearchConnection.Enabled = false;
                    restartEmoswitch = true;
                    labelAction.Visible = false;
                    pictureBoxSingle.BringToFront();
                    buttonReleaseEmoswitch.Enabled = true;
                    break;
            }
        }
    }
}
