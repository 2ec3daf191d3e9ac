/*
 * Turns Windows Forms key codes and key-name strings into the text shown for a key, and holds two
 * lookup tables that chain a key name to a one-byte usage code and that byte to a Windows
 * virtual-key code. get_corrected_KeyCode picks a character from a Keys value and three modifier
 * flags; get_corrected_Value maps an already-stringified key name to its plain character. Neither
 * method reads the dictionaries or any other field, so calls need no order and share no state.
 * Many dictionary keys use the same spelling as Keys member names (such as "D1", "OemPeriod",
 * "PageDown"), so text from these methods or from Keys.ToString can be looked up in
 * ASCII_HID_Report_Dictionary, and the resulting byte can then be looked up in
 * hid_usage_2_virtual_keycode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace emoswitch_manager
{
    /// <summary>
    /// Its only state is two public Dictionary fields built in their initializers for each
    /// instance, and any caller can change them. ASCII_HID_Report_Dictionary has no entries for 165
    /// to 175 or for 222 and 223. hid_usage_2_virtual_keycode covers only 4 to 87, 89 to 99, 101
    /// and 216, so bytes such as 0 to 3, 88 ("Keypad Enter") or 224 to 231 (the LEFT/RIGHT modifier
    /// names) have no virtual key. Reading those through the indexer throws KeyNotFoundException,
    /// while TryGetValue returns false.
    /// </summary>
    class KeyList_EN
    {
        /// <summary>
        /// Takes a key name in the form Keys.ToString produces (e.g. "D1") and returns the
        /// unshifted character for the digit names and some punctuation names. It ignores
        /// modifiers, so "D2" always gives "2" and never "@". For a name it does not list, it
        /// returns the input as it is: "A" gives "A" and "F5" gives "F5". The lookup is an exact,
        /// case-sensitive string match, so "d1" or "OEMPLUS" also come back as they were sent.
        /// </summary>
        public string get_corrected_Value(string myKeyValue)
        // string myKeyValue (e.g. "D1")
        {
            // A null argument matches none of the string cases, so execution reaches the final
            // return and the method returns null.
            switch (myKeyValue)
            {
                // The ten digit names D0 to D9 map to the bare digit. The name prefix keeps them
                // distinct from the digit characters themselves.
                case "D1":
                    return "1";
                case "D2":
                    return "2";
                case "D3":
                    return "3";
                case "D4":
                    return "4";
                case "D5":
                    return "5";
                case "D6":
                    return "6";
                case "D7":
                    return "7";
                case "D8":
                    return "8";
                case "D9":
                    return "9";
                case "D0":
                    return "0";
                // Only OemOpenBrackets, Oemplus, OemQuestion, Oemcomma, OemPeriod and OemMinus
                // yield a visible character here. These are the names whose case returns a
                // non-empty string.
                case "OemOpenBrackets":
                    return "[";
                case "OemCloseBrackets":
                    // This case returns an empty string, so a caller that shows the result gets no
                    // text for this name rather than the name itself.
                    return "";

                case "Oemplus":
                    return "=";
                // OemBackslash, Oem1, Oem5, Oem7 and Oemtilde all return an empty string as well.
                // That sets them apart from the fallback, which would have returned the name
                // unchanged.
                case "OemBackslash":
                    return "";
                case "Oem1":
                    return "";
                case "Oem5":
                    return "";
                case "Oem7":
                    return "";
                case "Oemtilde":
                    return "";
                case "OemQuestion":
                    return "/";
                case "Oemcomma":
                    return ",";
                case "OemPeriod":
                    return ".";
                case "OemMinus":
                    return "-";

            }
            // Reached for every unlisted name, including letters, function keys and navigation
            // names, which are passed through so they can still match dictionary keys such as
            // "Tab" or "F12".
            return myKeyValue;

        }


        /// <summary>
        /// Turns a Keys value into display text, using the three flags for the state of the left
        /// Shift, Alt and Ctrl keys. Shift is tested first in every branch, so it decides between
        /// the shifted and unshifted character of each digit and punctuation key. Alt and Ctrl
        /// matter only for D5. Modifier keys on their own yield an empty string, and any key not
        /// listed falls back to the Keys member name. Unlike get_corrected_Value, it takes the enum
        /// value, so it can use members such as OemSemicolon, OemPipe and OemQuotes directly.
        /// </summary>
        public string get_corrected_KeyCode(Keys myKeyCode, bool comboboxLeftSHIFT, bool comboboxLeftALT, bool comboboxLeftCTRL)
        // bool comboboxLeftSHIFT = comboBox_LEFTSHIFT.Text == LEFT_TRUE;
        // bool comboboxLeftALT = comboBox_LEFTALT.Text == LEFT_TRUE;
        // bool comboboxLeftCTRL = comboBox_LEFTCTRL.Text == LEFT_TRUE;
        {
            // Each case returns, so no case falls through into the next, and only keys with no
            // case reach the ToString fallback after the switch.
            switch (myKeyCode)
            {
                // Returns the text "PageDown" for the Next member, so the result matches the
                // "PageDown" key in ASCII_HID_Report_Dictionary (usage 78) whatever name the enum
                // would print.
                case Keys.Next:
                    return "PageDown";
                // Each punctuation and digit case below follows the same pattern: the Shift flag
                // picks the upper character and anything else picks the lower one. For example,
                // OemOpenBrackets gives "{" when comboboxLeftSHIFT is true and "[" when it is
                // false.
                case Keys.OemOpenBrackets:
                    if (comboboxLeftSHIFT)
                    {
                        return "{";
                    }
                    else
                    {
                        return "[";
                    }
                // The semicolon key gives ":" shifted and ";" unshifted. The flags for Alt and
                // Ctrl are not checked for this key.
                case Keys.OemSemicolon:
                    if (comboboxLeftSHIFT)
                    {
                        return ":";
                    }
                    else
                    {
                        return ";";
                    }
                case Keys.Oemplus:
                    if (comboboxLeftSHIFT)
                    {
                        return "+";
                    }
                    else
                    {
                        return "=";
                    }
                case Keys.OemQuestion:
                    if (comboboxLeftSHIFT)
                    {
                        return "?";
                    }
                    else
                    {
                        return "/";
                    }
                // The tilde key gives "~" with Shift and the backquote "`" without it.
                case Keys.Oemtilde:
                    if (comboboxLeftSHIFT)
                    {
                        return "~";
                    }
                    else
                    {
                        return "`";
                    }
                // OemPipe and OemBackslash further down are different Keys values, yet both
                // produce the same pair "|" and "\\". The doubled backslash in the literal is a
                // single backslash character.
                case Keys.OemPipe:
                    if (comboboxLeftSHIFT)
                    {
                        return "|";
                    }
                    else
                    {
                        return "\\";
                    }
                case Keys.OemCloseBrackets:
                    if (comboboxLeftSHIFT)
                    {
                        return "}";
                    }
                    else
                    {
                        return "]";
                    }
                // The quote key's shifted form is a double quote, written as an escaped quote
                // inside the literal. Its unshifted form is a single apostrophe.
                case Keys.OemQuotes:
                    if (comboboxLeftSHIFT)
                    {
                        return "\"";
                    }
                    else
                    {
                        return "'";
                    }
                // The comma and period keys give "<" and ">" when Shift is set, and "," and "."
                // otherwise.
                case Keys.Oemcomma:
                    if (comboboxLeftSHIFT)
                    {
                        return "<";
                    }
                    else
                    {
                        return ",";
                    }
                case Keys.OemPeriod: //shift key
                    if (comboboxLeftSHIFT)
                    {
                        return ">";
                    }
                    else
                    {
                        return ".";
                    }
                // The minus key gives "_" with Shift and "-" without it.
                case Keys.OemMinus:
                    if (comboboxLeftSHIFT)
                    {
                        return "_";
                    }
                    else
                    {
                        return "-";
                    }
                case Keys.OemBackslash:
                    if (comboboxLeftSHIFT)
                    {
                        return "|";
                    }
                    else
                    {
                        return "\\";
                    }
                // The digit row maps shifted digits to symbols: D0 gives ")", D1 "!", D2 "@", D3
                // "#", through D9 giving "(". Without Shift each returns its digit.
                case Keys.D0:
                    if (comboboxLeftSHIFT)
                    {
                        return ")";
                    }
                    else
                    {
                        return "0";
                    }
                case Keys.D1:
                    if (comboboxLeftSHIFT)
                    {
                        return "!";
                    }
                    else
                    {
                        return "1";
                    }
                case Keys.D2:
                    if (comboboxLeftSHIFT)
                    {
                        return "@";
                    }
                    else
                    {
                        return "2";
                    }
                case Keys.D3:
                    if (comboboxLeftSHIFT)
                    {
                        return "#";
                    }
                    else
                    {
                        return "3";
                    }
                case Keys.D4:
                    if (comboboxLeftSHIFT)
                    {
                        return "$";
                    }
                    else
                    {
                        return "4";
                    }
                // The only case that reads the Alt and Ctrl flags. Shift wins first: SHIFT=true,
                // ALT=true, CTRL=true still gives "%". With SHIFT=false, ALT=true and CTRL=true
                // the non-short-circuit & evaluates to true and gives "@". With SHIFT=false and
                // only one of ALT or CTRL set, the result is "5".
                case Keys.D5:
                    if (comboboxLeftSHIFT)
                    {
                        return "%";
                    }
                    else if (comboboxLeftALT & comboboxLeftCTRL)
                    {
                        return "@";
                    }
                    else
                    {
                        return "5";
                    }
                case Keys.D6:
                    if (comboboxLeftSHIFT)
                    {
                        return "^";
                    }
                    else
                    {
                        return "6";
                    }
                case Keys.D7:
                    if (comboboxLeftSHIFT)
                    {
                        return "&";
                    }
                    else
                    {
                        return "7";
                    }
                case Keys.D8:
                    if (comboboxLeftSHIFT)
                    {
                        return "*";
                    }
                    else
                    {
                        return "8";
                    }
                case Keys.D9:
                    if (comboboxLeftSHIFT)
                    {
                        return "(";
                    }
                    else
                    {
                        return "9";
                    }
                // Modifier keys pressed alone produce no display text, so a caller building text
                // from key events does not add a name such as "ShiftKey" or "Menu" for them.
                // Keys.Alt is the modifier flag value rather than a key code. It is grouped here
                // so that it too yields an empty string.
                case Keys.ShiftKey:
                case Keys.ControlKey:
                case Keys.Menu:
                case Keys.LWin:
                case Keys.RWin:
                case Keys.Alt:
                    return "";
            }
            // The fallback for every other key returns the enum member's name. Keys.A gives "A",
            // Keys.F5 gives "F5", and Keys.Return gives "Return", each of which is a key in
            // ASCII_HID_Report_Dictionary.
            return myKeyCode.ToString();
        }



        // keyboard dictionary
        public Dictionary<string, byte> ASCII_HID_Report_Dictionary = new Dictionary<string, byte>
        {
            {"No Event", 0}, 
            {"Keyboard Error Roll Over", 1},
            {"POST Fail", 2},
            {"ErrorUndefined", 3},
            {"A", 4},
            {"B", 5},
            {"C", 6},
            {"D", 7},
            {"E", 8},
            {"F", 9},
            {"G", 10},
            {"H", 11},
            {"I", 12},
            {"J", 13},
            {"K", 14},
            {"L", 15},
            {"M", 16},
            {"N", 17},
            {"O", 18},
            {"P", 19},
            {"Q", 20},
            {"R", 21},
            {"S", 22},
            {"T", 23},
            {"U", 24},
            {"V", 25},
            {"W", 26},
            {"X", 27},
            {"Y", 28},
            {"Z", 29},
            {"D1", 30},
            {"D2", 31},
            {"D3", 32},
            {"D4", 33},
            {"D5", 34},
            {"D6", 35},
            {"D7", 36},
            {"D8", 37},
            {"D9", 38},
            {"D0", 39},
            {"Return", 40},
            {"Escape", 41},
            {"Back", 42},
            {"Tab", 43},
            {"Space", 44},
            {"OemOpenBrackets", 45},
            {"OemCloseBrackets", 46},

            {"Oem1", 47},
            {"Oemplus", 48},
            {"OemBackslash", 49},
            {"Oem5", 50},

            {"Oemtilde", 51},
            {"Oem7", 52},

            {"OemQuestion", 53},
            {"Oemcomma", 54},
            {"OemPeriod", 55},
            {"OemMinus", 56},

            {"Caps Lock", 57},
            {"F1", 58},
            {"F2", 59},
            {"F3", 60},
            {"F4", 61},
            {"F5", 62},
            {"F6", 63},
            {"F7", 64},
            {"F8", 65},
            {"F9", 66},
            {"F10", 67},
            {"F11", 68},
            {"F12", 69},
            {"Print Screen", 70},

            {"Scroll Lock", 71},
            {"Pause", 72},
            {"Insert", 73},
            {"Home", 74},
            {"PageUp", 75},
            {"Delete", 76},
            {"End", 77},
            {"PageDown", 78},
            {"Right", 79},
            {"Left", 80},
            {"Down", 81},
            {"Up", 82},

            {"Num Lock", 83},
            {"Divide", 84},
            {"Multiply", 85},
            {"Subtract", 86},
            {"Add", 87},
            {"Keypad Enter", 88},
            {"NumPad1", 89},
            {"NumPad2", 90},
            {"NumPad3", 91},
            {"NumPad4", 92},
            {"NumPad5", 93},
            {"NumPad6", 94},
            {"NumPad7", 95},
            {"NumPad8", 96},
            {"NumPad9", 97},
            {"NumPad0", 98},
            {"Decimal", 99},

            {"102ND", 100},
            {"COMPOSE", 101},
            {"POWER", 102},
            {"Keypad =", 103},
            {"F13", 104},
            {"F14", 105},
            {"F15", 106},
            {"F16", 107},
            {"F17", 108},
            {"F18", 109},
            {"F19", 110},
            {"F20", 111},
            {"F21", 112},
            {"F22", 113},
            {"F23", 114},
            {"F24", 115},
            {"OPEN", 116},
            {"HELP", 117},
            {"PROPS", 118},
            {"FRONT", 119},
            {"STOP", 120},
            {"AGAIN", 121},
            {"UNDO", 122},
            {"CUT", 123},
            {"COPY", 124},
            {"PASTE", 125},
            {"FIND", 126},
            {"MUTE", 127},
            {"VOLUMEUP", 128},
            {"VOLUMEDOWN", 129},
            {"Locking Caps Lock", 130},
            {"Locking Num Lock", 131},
            {"Locking Scroll Lock", 132},
            {"Keypad Comma", 133},
            {"Keypad Equal Sign", 134},
            {"RO", 135},
            {"KATAKANAHIRAGANA", 136},
            {"YEN", 137},
            {"HENKAN", 138},
            {"MUHENKAN", 139},
            {"KPJPCOMMA", 140},
            {"Keyboard International7", 141},
            {"Keyboard International8", 142},
            {"Keyboard International9", 143},
            {"HANGEUL", 144},
            {"HANJA", 145},
            {"KATAKANA", 146},
            {"HIRAGANA", 147},
            {"ZENKAKUHANKAKU", 148},

            {"Keyboard LANG6", 149},
            {"Keyboard LANG7", 150},
            {"Keyboard LANG8", 151},
            {"Keyboard LANG9", 152},

            {"Keyboard Alternate Erase", 153},
            {"Keyboard SysReq/Attention", 154},
            {"Keyboard Cancel", 155},
            {"Keyboard Clear", 156},
            {"Keyboard Prior", 157},
            {"Keyboard Return", 158},
            {"Keyboard Separator", 159},
            {"Keyboard Out", 160},
            {"Keyboard Oper", 161},
            {"Keyboard Clear/Again", 162},
            {"Keyboard CrSel/Props", 163},
            {"Keyboard ExSel", 164},

            {"Keypad 00", 176},
            {"Keypad 000", 177},
            {"Thousands Separator", 178},
            {"Decimal Separator", 179},
            {"Currency Unit", 180},
            {"Currency Sub-unit", 181},
            {"Keypad (", 182},
            {"Keypad )", 183},
            {"Keypad {", 184},
            {"Keypad }", 185},
            {"Keypad Tab", 186},
            {"Keypad Backspace", 187},
            {"Keypad A", 188},
            {"Keypad B", 189},
            {"Keypad C", 190},
            {"Keypad D", 191},
            {"Keypad E", 192},
            {"Keypad F", 193},
            {"Keypad XOR", 194},
            {"Keypad ^", 195},
            {"Keypad %", 196},
            {"Keypad <", 197},
            {"Keypad >", 198},
            {"Keypad &", 199},
            {"Keypad &&", 200},
            {"Keypad |", 201},
            {"Keypad ||", 202},
            {"Keypad :", 203},
            {"Keypad #", 204},
            {"Keypad Space", 205},
            {"Keypad @", 206},
            {"Keypad !", 207},
            {"Keypad Memory Store", 208},
            {"Keypad Memory Recall", 209},
            {"Keypad Memory Clear", 210},
            {"Keypad Memory Add", 211},
            {"Keypad MemorySubtract", 212},
            {"Keypad Memory Multiply", 213},
            {"Keypad Memory Divide", 214},
            {"Keypad +/-", 215},
            {"Keypad Clear", 216},
            {"Keypad Clear Entry", 217},
            {"Keypad Binary", 218},
            {"Keypad Octal", 219},
            {"Keypad Decimal", 220},
            {"Keypad Hexadecimal", 221},

            {"LEFTCTRL", 224},
            {"LEFTSHIFT", 225},
            {"LEFTALT", 226},
            {"LEFTMETA", 227},
            {"RIGHTCTRL", 228},
            {"RIGHTSHIFT", 229},
            {"RIGHTALT", 230},
            {"RIGHTMETA", 231},
            {"MEDIA_PLAYPAUSE", 232},
            {"MEDIA_STOPCD", 233},
            {"MEDIA_PREVIOUSSONG", 234},
            {"MEDIA_NEXTSONG", 235},
            {"MEDIA_EJECTCD", 236},
            {"MEDIA_VOLUMEUP", 237},
            {"MEDIA_VOLUMEDOWN", 238},
            {"MEDIA_MUTE", 239},
            {"MEDIA_WWW", 240},
            {"MEDIA_BACK", 241},
            {"MEDIA_FORWARD", 242},
            {"MEDIA_STOP", 243},
            {"MEDIA_FIND", 244},
            {"MEDIA_SCROLLUP", 245},
            {"MEDIA_SCROLLDOWN", 246},
            {"MEDIA_EDIT", 247},
            {"MEDIA_SLEEP", 248},
            {"MEDIA_COFFEE", 249},
            {"MEDIA_REFRESH", 250},
            {"MEDIA_CALC", 251}
            };


        //https://stackoverflow.com/questions/51622560/what-exactly-does-virtualkeycode-mean-in-inputsimulators
        //https://stackoverflow.com/questions/46004288/how-do-you-map-virtual-key-codes-c1vk-back-to-system-windows-input-key
        //https://docs.microsoft.com/en-gb/windows/desktop/inputdev/virtual-key-codes
        //https://learn.microsoft.com/en-us/windows/win32/inputdev/using-keyboard-input#input_1
        //https://learn.microsoft.com/en-us/windows/win32/inputdev/using-keyboard-input#user-defined-keyboard-layouts
        public Dictionary<byte, int> hid_usage_2_virtual_keycode = new Dictionary<byte, int>
        {
            {4, 0x41},          // keyboard a and A
            {5, 0x42},          // keyboard b and B
            {6, 0x43},          // keyboard c and C
            {7, 0x44},          // keyboard d and D
            {8, 0x45},          // keyboard e and E
            {9, 0x46},          // keyboard f and F
            {10, 0x47},         // keyboard g and G
            {11, 0x48},         // keyboard h and H
            {12, 0x49},         // keyboard i and I
            {13, 0x4A},         // keyboard j and J
            {14, 0x4B},         // keyboard k and K
            {15, 0x4C},         // keyboard l and L
            {16, 0x4D},         // keyboard m and M
            {17, 0x4E},         // keyboard n and N
            {18, 0x4F},         // keyboard o and O
            {19, 0x50},         // keyboard p and P
            {20, 0x51},         // keyboard q and Q
            {21, 0x52},         // keyboard r and R
            {22, 0x53},         // keyboard s and S
            {23, 0x54},         // keyboard t and T
            {24, 0x55},         // keyboard u and U
            {25, 0x56},         // keyboard v and V
            {26, 0x57},         // keyboard w and W
            {27, 0x58},         // keyboard x and X
            {28, 0x59},         // keyboard y and Y
            {29, 0x5A},         // keyboard z and Z

            {30, 0x31},         // keyboard 1 and !
            {31, 0x32},         // keyboard 2 and @
            {32, 0x33},         // keyboard 3 and #
            {33, 0x34},         // keyboard 4 and $
            {34, 0x35},         // keyboard 5 and %
            {35, 0x36},         // keyboard 6 and ^
            {36, 0x37},         // keyboard 7 and &
            {37, 0x38},         // keyboard 8 and *
            {38, 0x39},         // keyboard 9 and (
            {39, 0x30},         // keyboard 0 and )

            {40, 0x0D},         // keyboard Return (ENTER)
            {41, 0x1B},         // keyboard ESCAPE
            {42, 0x08},         // keyboard DELETE (Backspace)
            {43, 0x09},         // keyboard Tab
            {44, 0x20},         // keyboard SPACE

            {45, 0xDB},         // keyboard [ and {
            {46, 0xDD},          // keyboard ] and }
            {47, 0xBA},            // keyboard ; and :
            {48, 0xBB},            // keyboard = and +
            {49, 0xE2},            // keyboard \ and |
            {50, 0xDC},            // keyboard \ and |
            {51, 0xC0},         // keyboard ` and ~
            {52, 0xDE},         // keyboard ' and "
            {53, 0xBF},         // keyboard / and ?
            {54, 0xBC},         // keyboard , and <
            {55, 0xBE},         // keyboard . and >
            {56, 0xBD},         // keyboard - and _

            {57, 0x14},    // keyboard Caps Lock

            {58, 0x70},         // keyboard F1
            {59, 0x71},         // keyboard F2
            {60, 0x72},         // keyboard F3
            {61, 0x73},         // keyboard F4
            {62, 0x74},         // keyboard F5
            {63, 0x75},         // keyboard F6
            {64, 0x76},         // keyboard F7
            {65, 0x77},         // keyboard F8
            {66, 0x78},         // keyboard F9
            {67, 0x79},         // keyboard F10
            {68, 0x7A},         // keyboard F11
            {69, 0x7B},         // keyboard F12

            {70, 0x2C},         //keyboard PrintScreen
            {71, 0x91},         //keyboard Scroll Lock
            {72, 0x13},         //keyboard Pause
            {73, 0x2D},         //keyboard Insert
            {74, 0x24},         //keyboard Home
            {75, 0x21},         //keyboard Page Up
            {76, 0x2E},         //keyboard Delete Forward
            {77, 0x23},         //keyboard End
            {78, 0x22},         //keyboard Page Down
            {79, 0x27},         //keyboard Right Arrow
            {80, 0x25},         //keyboard Left Arrow
            {81, 0x28},         //keyboard Down Arrow
            {82, 0x26},         //keyboard Up Arrow

            {83, 0x90},     //keypad Num Lock or Clear
            {84, 0x6F},     //keypad /
            {85, 0x6A},     //keypad *
            {86, 0x6D},     //keypad -
            {87, 0x6B},     //keypad +
            {89, 0x61},     //keypad 1
            {90, 0x62},     //keypad 2
            {91, 0x63},     //keypad 3
            {92, 0x64},     //keypad 4
            {93, 0x65},     //keypad 5
            {94, 0x66},     //keypad 6
            {95, 0x67},     //keypad 7
            {96, 0x68},     //keypad 8
            {97, 0x69},     //keypad 9
            {98, 0x60},     //keypad 0
            {99, 0x6E},     //keypad .

            {101, 0x5D},     //keyboard Application

            {216, 0x0C}       //Keyboard Clear


        };
    }
}
