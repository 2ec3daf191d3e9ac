/*
 * Tests the control window on its own by feeding it readings, modes and firmware versions through
 * its public methods. Each test then reads back which bars are visible, what the labels and text
 * boxes show, and which commands the window queues. Each test gets a freshly shown window from the
 * field initializer and the constructor, and Dispose closes every open form so no window outlives
 * its test.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace emoswitch_manager.Tests
{
    public class EmoControlTests : IDisposable
    {
        /// <summary>
        /// These are the mode bytes passed to both updateData and setMode; KEYBOARD is also the
        /// last byte of the mode command that the window queues.
        /// </summary>
        private const byte IMPULSE = 0xA0;
        private const byte KEYBOARD = 0xB0;

        private readonly EmoControl control = new EmoControl(true);

        public EmoControlTests()
        {
            control.Show();
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        /// <summary>
        /// A bar counts as lit when its label is visible; bar label 0 also carries the number that
        /// updateData shows.
        /// </summary>
        private bool Lit(string bar)
        {
            return Ui.Find<Label>(control, bar).Visible;
        }

        private string Text(string name)
        {
            return Ui.Find<Control>(control, name).Text;
        }

        [Fact]
        public void BarLightsOnlyAboveFifteenTimesItsIndex()
        {
            // rssi 46 passes 0, 15, 30 and 45; lqi 210 shows 45, which is not above 45.
            control.updateData(IMPULSE, true, 46, 210, 0);

            Assert.True(Lit("label_RSSI3"));
            Assert.False(Lit("label_RSSI4"));
            Assert.Equal("46", Text("label_RSSI0"));
            Assert.True(Lit("label_LQI2"));
            Assert.False(Lit("label_LQI3"));
            Assert.Equal("45", Text("label_LQI0"));

            // 226 is above 15 × 15 = 225, so the top RSSI bar lights, while an LQI of 255 leaves
            // even bar 0 dark.
            control.updateData(IMPULSE, true, 226, 255, 0);
            Assert.True(Lit("label_RSSI15"));
            Assert.False(Lit("label_LQI0"));
        }

        [Fact]
        public void KeyboardModeCountsBothEdgesImpulseOnlyPressesAndResetClears()
        {
            control.updateData(KEYBOARD, true, 0, 0, 0);
            control.updateData(KEYBOARD, false, 0, 0, 0);
            control.updateData(IMPULSE, true, 0, 0, 0);
            // Keyboard mode counts both the press and the release, and impulse mode counts only
            // the press, which gives two presses and one release; the last argument is shown as
            // the entire click count unchanged.
            control.updateData(IMPULSE, false, 0, 0, 7);

            Assert.Equal("2", Text("textBoxCntKeyPress"));
            Assert.Equal("1", Text("textBoxCntKeyRelease"));
            Assert.Equal("7", Text("textBoxEntireClicks"));

            Ui.Find<Button>(control, "buttonReset").PerformClick();
            Assert.Equal("0", Text("textBoxCntKeyPress"));
            Assert.Equal("0", Text("textBoxCntKeyRelease"));
        }

        [Fact]
        public void ModeCommandIsBuiltOnceAndWinsOverTheClickRequest()
        {
            control.setMode(IMPULSE);
            // Reporting the module's mode through setMode queues no command.
            Assert.Null(control.getNewCommand());

            Ui.Find<RadioButton>(control, "radioButtonKeyboard").Checked = true;
            Ui.Find<Button>(control, "buttonGetEntireClicks").PerformClick();

            // Each queued command is returned once, with the mode command ahead of the click
            // request, and after that the queue is empty.
            Assert.Equal(new byte[] { 0x21, 0x4D, KEYBOARD }, control.getNewCommand().MessageData);
            Assert.Equal(new byte[] { 0x3F, 0x43, 0, 0, 0, 0, 0, 0, 0 }, control.getNewCommand().MessageData);
            Assert.Null(control.getNewCommand());
        }

        [Fact]
        public void RadiosAreOffUpTo107AndAtExactly107FollowDebugMode()
        {
            RadioButton keyboard = Ui.Find<RadioButton>(control, "radioButtonKeyboard");

            // Firmware 1.06 keeps the radios off even in debug mode.
            control.setMode(IMPULSE);
            control.setFirmware(1.06f, 2.0f);
            control.changeDebugMode(true);
            Assert.False(keyboard.Enabled);

            control.setMode(IMPULSE);
            control.setFirmware(1.07f, 2.0f);
            Assert.False(keyboard.Enabled);
            control.changeDebugMode(true);
            Assert.True(keyboard.Enabled);
            control.changeDebugMode(false);
            Assert.False(keyboard.Enabled);

            control.setMode(IMPULSE);
            // From 1.08 on, the radios are enabled without debug mode.
            control.setFirmware(1.08f, 2.0f);
            control.changeDebugMode(false);
            Assert.True(keyboard.Enabled);
        }
    }
}
