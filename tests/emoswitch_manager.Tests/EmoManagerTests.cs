/*
 * Runs the whole main window against a module that reads actions typed into standard input and
 * writes the commands it receives to standard output. The tests type presses, signal readings,
 * plug and unplug events, then pump events until the control window, the pairing dialog or the
 * main window's own labels show the result. Message boxes are answered through Ui so that clicks
 * which open them do not block. Key tests raise key presses in the key field and look for the
 * command line that goes out and the key that is reported back.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace emoswitch_manager.Tests
{
    /// <summary>
    /// The main window as Main builds it, with the module stand-in reading typed actions.
    /// </summary>
    public class EmoManagerTests : IDisposable
    {
        private readonly TypedInput input = new TypedInput();
        private readonly StringWriter output = new StringWriter();
        private readonly EmoManager main;

        public EmoManagerTests()
        {
            // Both streams are redirected before EmoManager is built, so the module thread reads
            // from input and writes into output from the start.
            Console.SetIn(input);
            Console.SetOut(output);
            main = new EmoManager();
            main.Show();
            // No test acts until the main window reports the connection.
            Ui.WaitFor(() => Status.StartsWith("USB module connected"));
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        private string Status
        {
            get { return Ui.Find<Label>(main, "labelStatus").Text; }
        }

        private EmoControl OpenControl()
        {
            Ui.Find<Button>(main, "buttonControl").PerformClick();
            return Ui.Open<EmoControl>();
        }

        private EmoPairing OpenPairing()
        {
            Ui.Find<Button>(main, "buttonPairing").PerformClick();
            return Ui.Open<EmoPairing>();
        }

        private static string Text(Control form, string name)
        {
            return Ui.Find<Control>(form, name).Text;
        }

        /// <summary>
        /// Pushes the pedal until the condition holds, as the dialogs ask the user to; fewer than
        /// the 32 pushes after which Release Both gives up with a message box.
        /// </summary>
        private void PushUntil(Func<bool> condition)
        {
            // Fails after 30 rounds; each round is one press and one release, followed by 300 ms
            // of pumping so the poll can deliver the result.
            for (int pushes = 0; !condition(); pushes++)
            {
                Assert.True(pushes < 30, "no result after 30 pushes");
                input.Type("press");
                input.Type("release");
                Ui.Pump(300);
            }
        }

        [Fact]
        public void PressShowsSignalBars()
        {
            EmoControl control = OpenControl();

            // RSSI 200 is above 13 × 15 = 195 but not above 14 × 15 = 210, so bars 0 to 13 light;
            // the LQI bars show that the converted value lies above 150 and not above 165.
            input.Type("press 200 100");
            Ui.WaitFor(() => Text(control, "label_RSSI0") == "200");

            Assert.True(Ui.Find<Label>(control, "label_RSSI13").Visible);
            Assert.False(Ui.Find<Label>(control, "label_RSSI14").Visible);
            Assert.True(Ui.Find<Label>(control, "label_LQI10").Visible);
            Assert.False(Ui.Find<Label>(control, "label_LQI11").Visible);
        }

        [Fact]
        public void DebugShowsCountersThatCountPresses()
        {
            EmoControl control = OpenControl();
            Assert.False(Ui.Find<GroupBox>(control, "groupBoxCounter").Visible);
            // The counter group appears as soon as debug is checked, without any pumping.
            Ui.Find<CheckBox>(main, "checkBoxDebug").Checked = true;
            Assert.True(Ui.Find<GroupBox>(control, "groupBoxCounter").Visible);

            input.Type("press");
            input.Type("release");
            input.Type("press");
            Ui.WaitFor(() => Text(control, "textBoxCntKeyPress") == "2");
            // Extra pumping gives any late update time to arrive before the release count is
            // checked; impulse mode leaves the release count at 0.
            Ui.Pump(100);

            Assert.Equal("0", Text(control, "textBoxCntKeyRelease"));
            Assert.Equal("2", Text(control, "textBoxEntireClicks"));
        }

        [Fact]
        public void GetAsksTheModuleForTheEntireClicks()
        {
            // These two presses happen before the control window is open, so the window starts at
            // 0 and learns the total only when it asks with Get.
            input.Type("press");
            input.Type("press");
            Ui.Find<CheckBox>(main, "checkBoxDebug").Checked = true;
            Ui.Pump(200);
            EmoControl control = OpenControl();
            Assert.Equal("0", Text(control, "textBoxEntireClicks"));

            Ui.Find<Button>(control, "buttonGetEntireClicks").PerformClick();
            Ui.WaitFor(() => Text(control, "textBoxEntireClicks") == "2");
        }

        [Fact]
        public void ModeSwitchIsConfirmedByTheNextPress()
        {
            EmoControl control = OpenControl();
            RadioButton keyboard = Ui.Find<RadioButton>(control, "radioButtonKeyboard");
            // After the click the radio stays disabled and an info text shows until the next press
            // confirms the switch.
            keyboard.PerformClick();
            Ui.WaitFor(() => Text(control, "labelInfo") != "");
            Assert.False(keyboard.Enabled);

            input.Type("press");
            Ui.WaitFor(() => keyboard.Enabled);
            Assert.Equal("", Text(control, "labelInfo"));

            // Now that keyboard mode is confirmed, releases are counted too.
            input.Type("release");
            Ui.WaitFor(() => Text(control, "textBoxCntKeyRelease") == "1");
        }

        [Fact]
        public void ReleaseBothLeavesTheModuleUnpaired()
        {
            EmoPairing pairing = OpenPairing();
            Button releaseBoth = Ui.Find<Button>(pairing, "buttonReleaseBoth");
            // Release Both is enabled only after a press has been seen.
            input.Type("press");
            Ui.WaitFor(() => releaseBoth.Enabled);

            // Release Both needs pushes before its hook appears, whereas Release USB in the next
            // test completes without any.
            Ui.Click(pairing, "buttonReleaseBoth", "Yes");
            PushUntil(() => Ui.Find<PictureBox>(pairing, "hook_ReleaseBoth").Visible);

            Assert.Equal("Release Both", releaseBoth.Text);
            Assert.Equal("n.a.", Text(pairing, "label_AddrEmoswitch"));
            Assert.True(Ui.Find<Button>(pairing, "buttonStartPairing").Enabled);
        }

        [Fact]
        public void ReleaseUsbLeavesTheModuleUnpaired()
        {
            EmoPairing pairing = OpenPairing();

            Ui.Click(pairing, "buttonReleaseUSB", "Yes");
            Ui.WaitFor(() => Ui.Find<PictureBox>(pairing, "hook_ReleaseUSB").Visible);

            Assert.Equal("n.a.", Text(pairing, "label_AddrEmoswitch"));
            Assert.True(Ui.Find<Button>(pairing, "buttonStartPairing").Enabled);
        }

        [Fact]
        public void StartPairingFindsThePedalAndClosesTheDialog()
        {
            EmoPairing pairing = OpenPairing();
            // Start Pairing is enabled only after the module has been released.
            Ui.Click(pairing, "buttonReleaseUSB", "Yes");
            Button startPairing = Ui.Find<Button>(pairing, "buttonStartPairing");
            Ui.WaitFor(() => startPairing.Enabled);

            Ui.Click(pairing, "buttonStartPairing", "OK");
            // The dialog closes itself once the pedal is found, and reopening it shows the paired
            // address.
            PushUntil(() => pairing.IsDisposed);

            pairing = OpenPairing();
            Assert.Equal("0x9ABCDEF0", Text(pairing, "label_AddrEmoswitch"));
        }

        [Fact]
        public void UnplugStartsTheTimedReleaseAndPlugStopsItOrSearches()
        {
            EmoPairing pairing = OpenPairing();
            Button releaseEmoswitch = Ui.Find<Button>(pairing, "buttonReleaseEmoswitch");
            // The timed release starts on unplug: the button turns into Abort and the remove hook
            // shows; plugging back in resets the button text.
            Ui.Click(pairing, "buttonReleaseEmoswitch", "OK");

            input.Type("unplug");
            Ui.WaitFor(() => Status == "USB module not connected");
            Assert.Equal("Abort", releaseEmoswitch.Text);
            Assert.True(Ui.Find<PictureBox>(pairing, "hook_RemoveUSB").Visible);

            input.Type("plug");
            Ui.WaitFor(() => Status != "USB module not connected");
            Assert.Equal("Release Emoswitch", releaseEmoswitch.Text);

            // A module that comes back without a pedal opens the pairing dialog and searches.
            Ui.Click(pairing, "buttonReleaseUSB", "Yes");
            Ui.WaitFor(() => Text(pairing, "label_AddrEmoswitch") == "n.a.");
            input.Type("unplug");
            Ui.WaitFor(() => Status == "USB module not connected");
            pairing.Close();
            // Armed before plug, because plugging in without a pedal raises a message box before
            // the pairing dialog opens; the timer disposes itself once it answers.
            Ui.Answer("OK");
            input.Type("plug");
            // A Start Pairing button that reads Abort means the reopened dialog is already
            // searching.
            Ui.WaitFor(() => Ui.Open<EmoPairing>() != null && Text(Ui.Open<EmoPairing>(), "buttonStartPairing") == "Abort");
        }

        /// <summary>
        /// Presses a key in the key field with the layout and the modifiers that are on.
        /// </summary>
        private string PressKey(string layout, Keys key, params string[] modifiers)
        {
            // Each named modifier is switched on through its own combo box before the key is
            // pressed.
            Ui.Find<ComboBox>(main, "comboBoxLayout").SelectedItem = layout;
            foreach (string modifier in modifiers) Ui.Find<ComboBox>(main, "comboBox_" + modifier).SelectedItem = "on";
            TextBox field = Ui.Find<TextBox>(main, "textBoxKey");
            // OnKeyDown is protected, so it is invoked by reflection to deliver the key to the
            // field without real keyboard input.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(field, new object[] { new KeyEventArgs(key) });
            return field.Text;
        }

        private string ModuleKey
        {
            get { return Ui.Find<Label>(main, "labelModuleKey").Text; }
        }

        [Fact]
        public void EnglishKeyWithShiftIsSentAndShownBackAsTyped()
        {
            Assert.Equal(">", PressKey("EN", Keys.OemPeriod, "LEFTSHIFT"));

            Assert.Contains("command 21 4B 37 00 E1 00 00 00 00", output.ToString());
            Ui.WaitFor(() => ModuleKey == ">");
        }

        [Fact]
        public void GermanKeyWithCtrlAltIsSentAndShownAsItsKeyCap()
        {
            // The field shows the typed character "{", while the module reports back the key cap
            // "7".
            Assert.Equal("{", PressKey("DE", Keys.D7, "LEFTCTRL", "LEFTALT"));

            Assert.Contains("command 21 4B 24 E0 00 E2 00 00 00", output.ToString());
            Ui.WaitFor(() => ModuleKey == "7");
        }

        [Fact]
        public void GermanHashKeyIsRemappedOnTheWayOut()
        {
            Assert.Equal("#", PressKey("DE", Keys.OemQuestion));

            Assert.Contains("command 21 4B 32 00 00 00 00 00 00", output.ToString());
            Ui.WaitFor(() => ModuleKey == "#");
        }

        [Fact]
        public void GermanMinusAndAccentKeysAreShownBack()
        {
            Assert.Equal("-", PressKey("DE", Keys.OemMinus));
            Ui.WaitFor(() => ModuleKey == "-");

            Assert.Equal("´", PressKey("DE", Keys.OemCloseBrackets));
            Ui.WaitFor(() => ModuleKey == "´");
        }

        [Fact]
        public void BackspaceAndKeypadDivideAreSentInBothLayouts()
        {
            foreach (string layout in new[] { "DE", "EN" })
            {
                // Output is cleared for each layout, so the assertions only see the lines that
                // layout sent.
                output.GetStringBuilder().Clear();
                PressKey(layout, Keys.Back);
                PressKey(layout, Keys.Divide);

                Assert.Contains("command 21 4B 2A 00 00 00 00 00 00", output.ToString());
                Assert.Contains("command 21 4B 54 00 00 00 00 00 00", output.ToString());
            }
        }

        [Fact]
        public void ModifierAloneSendsNothing()
        {
            // A modifier on its own sends no key command, and after 300 ms of pumping the module
            // still reports No Event.
            PressKey("EN", Keys.ShiftKey, "LEFTSHIFT");
            Ui.Pump(300);

            Assert.DoesNotContain("21 4B", output.ToString());
            Assert.Equal("No Event", ModuleKey);
        }
    }
}
