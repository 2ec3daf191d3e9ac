/*
 * Tests the pairing dialog on its own. Each test sets the firmware versions and the pedal count
 * and redraws, then checks which buttons are enabled, which hooks are visible, what the labels
 * show and which commands are queued. Confirmation boxes are answered through Ui.Click.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace emoswitch_manager.Tests
{
    public class EmoPairingTests : IDisposable
    {
        private readonly EmoPairing pairing = new EmoPairing();

        public EmoPairingTests()
        {
            pairing.Show();
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        private Button Button(string name)
        {
            return Ui.Find<Button>(pairing, name);
        }

        private bool Shown(string name)
        {
            return Ui.Find<PictureBox>(pairing, name).Visible;
        }

        /// <summary>
        /// The order matters: firmware and pedal count are stored first, and updateGUI then redraws
        /// from them; the last argument says whether a click has been seen.
        /// </summary>
        private void Show(float firmware, float tx_firmware, int pedals, bool clickOccurred)
        {
            pairing.setFirmware(firmware, tx_firmware);
            pairing.setPedalMode(pedals);
            pairing.updateGUI(clickOccurred);
        }

        private void Click(string name, string answer)
        {
            Ui.Click(pairing, name, answer);
        }

        [Fact]
        public void EachCommandGoesOutOnceInItsOrderWhileReleaseBothRepeats()
        {
            Show(2.0f, 2.0f, 0, false);
            Click("buttonStartPairing", "OK");
            // The second Start Pairing click needs no answer, and like the second Release Both
            // click it adds no command to the three expected below.
            Button("buttonStartPairing").PerformClick();
            Show(2.0f, 2.0f, 1, false);
            Click("buttonReleaseUSB", "Yes");
            Show(2.0f, 2.0f, 1, true);
            Click("buttonReleaseBoth", "Yes");
            Button("buttonReleaseBoth").PerformClick();

            // The queued commands come out once each, in click order, and then the queue is empty.
            Assert.Equal(new byte[] { 0x21, 0x54, 0, 0, 0, 0, 0, 0, 0 }, pairing.getNewCommand().MessageData);
            Assert.Equal(new byte[] { 0x21, 0x55, 0, 0, 0, 0, 0, 0, 0 }, pairing.getNewCommand().MessageData);
            Assert.Equal(new byte[] { 0x21, 0x4E, 0, 0, 0, 0, 0, 0, 0 }, pairing.getNewCommand().MessageData);
            Assert.Null(pairing.getNewCommand());

            // After a new Release Both confirmation, the command with 0x52 at index 1 is returned
            // on consecutive calls instead of being taken once.
            Click("buttonReleaseBoth", "Yes");
            Assert.Equal(0x52, pairing.getNewCommand().MessageData[1]);
            Assert.Equal(0x52, pairing.getNewCommand().MessageData[1]);
        }

        [Fact]
        public void OldFirmwareOffersOnlyReleaseEmoswitchAndOnlyWhenBothAreUnknown()
        {
            // Firmware 0 is shown as "n.a."; with one pedal and a seen click, only Release
            // Emoswitch is offered.
            Show(0, 0, 1, true);
            Assert.True(Button("buttonReleaseEmoswitch").Enabled);
            Assert.False(Button("buttonReleaseBoth").Enabled);
            Assert.Equal("n.a.", Ui.Find<Label>(pairing, "label_USBFirmware").Text);

            // A pedal count of -1 disables all three actions and shows the remove hook; firmware
            // is printed with two decimals.
            Show(1.99f, 1.5f, -1, true);
            Assert.False(Button("buttonReleaseEmoswitch").Enabled);
            Assert.False(Button("buttonReleaseUSB").Enabled);
            Assert.False(Button("buttonStartPairing").Enabled);
            Assert.True(Shown("hook_RemoveUSB"));
            Assert.Equal("1.50", Ui.Find<Label>(pairing, "label_TXFirmware").Text);
        }

        [Fact]
        public void PedalCountPicksTheButtonsAndHooks()
        {
            // With no pedal, Start Pairing and the release and insert hooks are shown; with one
            // pedal, a seen click swaps the single releases for Release Both.
            Show(2.0f, 2.0f, 0, false);
            Assert.True(Button("buttonStartPairing").Enabled);
            Assert.True(Shown("hook_ReleaseUSB"));
            Assert.True(Shown("hook_InsertUSB"));

            Show(2.0f, 2.0f, 1, false);
            Assert.True(Button("buttonReleaseUSB").Enabled);
            Assert.True(Button("buttonReleaseEmoswitch").Enabled);
            Assert.False(Button("buttonReleaseBoth").Enabled);
            Assert.False(Shown("hook_ReleaseUSB"));

            Show(2.0f, 2.0f, 1, true);
            Assert.True(Button("buttonReleaseBoth").Enabled);
            Assert.False(Button("buttonReleaseEmoswitch").Enabled);
            Assert.False(Button("buttonReleaseUSB").Enabled);

            Show(2.0f, 2.0f, -1, true);
            Assert.True(Shown("hook_RemoveUSB"));
        }

        [Fact]
        public void AbortEndsTheTimedReleaseWhenAReceiverIsPluggedIn()
        {
            Show(2.0f, 2.0f, 0, false);
            Show(2.0f, 2.0f, -1, false);
            // This click is made without an answer, yet the button switches to Abort.
            Button("buttonReleaseEmoswitch").PerformClick();
            Assert.Equal("Abort", Button("buttonReleaseEmoswitch").Text);

            // Once a receiver is back (count 0), confirming Abort resets the button text and hides
            // the action label.
            Show(2.0f, 2.0f, 0, false);
            Click("buttonReleaseEmoswitch", "OK");

            Assert.Equal("Release Emoswitch", Button("buttonReleaseEmoswitch").Text);
            Assert.False(Ui.Find<Label>(pairing, "labelAction").Visible);
        }

        [Fact]
        public void AllZeroAddressShowsNotAvailable()
        {
            // The all-zero USB address is shown as "n.a.", and the other address is shown exactly
            // as given.
            pairing.setAdresses("0x00000000", "0x9ABCDEF0");

            Assert.Equal("n.a.", Ui.Find<Label>(pairing, "label_AddrUSB").Text);
            Assert.Equal("0x9ABCDEF0", Ui.Find<Label>(pairing, "label_AddrEmoswitch").Text);
        }
    }
}
