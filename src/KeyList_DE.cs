/*
 * Turns Windows Forms key identifiers into the characters a German keyboard layout shows, and maps
 * key names to byte codes numbered as in the USB HID keyboard usage table. get_corrected_KeyCode
 * takes a Keys value and the Shift/Alt/Ctrl selections and returns a display character, or the
 * enum name for keys it does not handle. get_corrected_Value turns a key-name string back into a
 * single display character. ASCII_HID_Report_Dictionary is keyed mostly by the same Keys enum
 * names ("D1", "Oemplus", "PageDown"), so a name string can be looked up directly, and remapKey
 * then swaps two of the resulting codes. The methods share no state; the dictionary is the only
 * field.
 */
using System;
using System.Collections.Generic;

namespace emoswitch_manager
{
    /// <summary>
    /// Holds no state apart from the dictionary, so each instance behaves the same and the methods
    /// can be called in any order.
    /// </summary>
    class KeyList_DE
    {
        /// <summary>
        /// Swaps two codes and passes every other byte through unchanged, so applying it twice
        /// gives back the input. In ASCII_HID_Report_Dictionary, 50 is the value stored for "Oem5"
        /// and 53 the value for "OemQuestion". For example, looking up "OemQuestion" gives 53, and
        /// remapKey(53) returns 50.
        /// </summary>
        public byte remapKey(byte keyIn)
        {
            switch (keyIn)
            {
                // 0x32 is 50 written in hex. The matching case below compares against decimal 53,
                // and together the two cases form the swap.
                case 0x32:
                    return 53;
                case 53:
                    return 50;
                default:
                    return keyIn;
            }
        }
        /// <summary>
        /// Turns a key-name string into the single character shown for it. Any one-character input
        /// is lowercased ("A" becomes "a", "5" stays "5"). Longer names are translated through the
        /// switch, and unknown names are returned as they are. A null argument throws
        /// NullReferenceException at the Length check.
        /// </summary>
        public string get_corrected_Value(string myKeyValue)
        {
            if (myKeyValue.Length == 1)
            {
                return myKeyValue.ToLower();
            }
            else
            {
                // The names handled here, except Oem6, are keys of ASCII_HID_Report_Dictionary. A
                // string that names a dictionary entry can therefore be turned into both a code
                // and a label.
                switch (myKeyValue)
                {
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
                    case "OemOpenBrackets":
                        return "ß";
                    // OemCloseBrackets and Oem6 both map to "´", so this output cannot be traced
                    // back to a single name.
                    case "OemCloseBrackets":
                        return "´";
                    case "OemQuestion":
                        return "^";
                    case "Oemcomma":
                        return ",";
                    case "OemPeriod":
                        return ".";
                    case "OemMinus":
                        return "-";
                    case "Oemplus":
                        return "+";
                    case "OemBackslash":
                        return "<";
                    // Oemtilde, Oem1 and Oem7 come back as uppercase umlauts. This differs from
                    // the one-character branch above, which lowercases.
                    case "Oemtilde":
                        return "Ö";
                    case "Oem1":
                        return "Ü";
                    case "Oem5":
                        return "#";
                    case "Oem6":
                        return "´";
                    case "Oem7":
                        return "Ä";
                    // Names with no case, such as "Return", "F5" or "PageDown", pass through
                    // unchanged, so the caller receives the name itself.
                    default:
                        return myKeyValue;
                }
            }
        }
        /// <summary>
        /// Returns the character a German layout produces for myKeyCode under the given modifier
        /// selections, or a key name for keys without a character. Shift is tested first in every
        /// case, so when Shift, Alt and Ctrl are all true the Shift character wins. The third-level
        /// character needs both Alt and Ctrl; Alt alone or Ctrl alone gives the plain character.
        /// </summary>
        public string get_corrected_KeyCode(System.Windows.Forms.Keys myKeyCode, bool comboboxLeftSHIFT, bool comboboxLeftALT, bool comboboxLeftCTRL)
        {
            // The switch matches exact enum values only. A Keys value that carries modifier flags,
            // such as Keys.A | Keys.Shift, matches no case and goes to default, where the flags
            // enum's ToString gives a combined name.
            switch (myKeyCode)
            {
                // Keys.Next is turned into "PageDown", which is the key used for that code in
                // ASCII_HID_Report_Dictionary.
                case System.Windows.Forms.Keys.Next:
                    return "PageDown";
                case System.Windows.Forms.Keys.OemOpenBrackets:
                    // Example: OemOpenBrackets gives "?" with Shift, "\\" with Alt and Ctrl but no
                    // Shift, and "ß" otherwise.
                    if (comboboxLeftSHIFT)
                    {
                        return "?";
                    }
                    else if ((comboboxLeftALT)&&(comboboxLeftCTRL))
                    {
                        return "\\";
                    }
                    return "ß"; 
                case System.Windows.Forms.Keys.Oemcomma:
                    if (comboboxLeftSHIFT)
                    {
                        return ";";
                    }
                    return ","; 
                case System.Windows.Forms.Keys.OemPeriod:
                    if (comboboxLeftSHIFT)
                    {
                        return ":";
                    }
                    return "."; 
                case System.Windows.Forms.Keys.OemBackslash:
                    if (comboboxLeftSHIFT)
                    {
                        return ">";
                    }
                    else if ((comboboxLeftALT) && (comboboxLeftCTRL))
                    {
                        return "|";
                    }
                    return "<"; 
                case System.Windows.Forms.Keys.OemMinus:
                    if (comboboxLeftSHIFT)
                    {
                        return "_";
                    }
                    return "-"; 
                case System.Windows.Forms.Keys.Oemplus:
                    if (comboboxLeftSHIFT)
                    {
                        return "*";
                    }
                    else if ((comboboxLeftALT) && (comboboxLeftCTRL))
                    {
                        return "~";
                    }
                    return "+"; 
                case System.Windows.Forms.Keys.OemQuestion:
                    if (comboboxLeftSHIFT)
                    {
                        return "'";
                    }
                    return "#";
                case System.Windows.Forms.Keys.Oemtilde:
                    if (comboboxLeftSHIFT)
                    {
                        return "Ö";
                    }
                    return "ö"; 
                // In the Keys enum, OemSemicolon, OemPipe and OemQuotes share their values with
                // Oem1, Oem5 and Oem7. That is why these cases line up with the Oem1, Oem5 and
                // Oem7 names in get_corrected_Value.
                case System.Windows.Forms.Keys.OemSemicolon:
                    if (comboboxLeftSHIFT)
                    {
                        return "Ü";
                    }
                    return "ü"; 
                case System.Windows.Forms.Keys.OemPipe:
                    if (comboboxLeftSHIFT)
                    {
                        return "°";
                    }
                    return "^"; 
                case System.Windows.Forms.Keys.OemCloseBrackets:
                    if (comboboxLeftSHIFT)
                    {
                        return "`";
                    }
                    return "´";
                case System.Windows.Forms.Keys.OemQuotes:
                    if (comboboxLeftSHIFT)
                    {
                        return "Ä";
                    }
                    return "ä"; 
                // Digit keys follow one pattern: Shift gives the symbol above the digit, and Alt
                // with Ctrl gives a bracket or superscript where the layout has one. For example,
                // D8 gives "(" with Shift, "[" with Alt and Ctrl, and "8" otherwise. D1, D4, D5
                // and D6 have no Alt-and-Ctrl branch.
                case System.Windows.Forms.Keys.D0:
                    if(comboboxLeftSHIFT)
                    {
                        return "=";
                    }
                    else if ((comboboxLeftALT) && (comboboxLeftCTRL))
                    {
                        return "}";
                    }
                    return "0"; 
                case System.Windows.Forms.Keys.D1: 
                    if (comboboxLeftSHIFT)
                    {
                        return "!";
                    }
                    return "1"; 
                case System.Windows.Forms.Keys.D2:
                    if (comboboxLeftSHIFT)
                    {
                        return "\"";
                    }
                    else if ((comboboxLeftALT) && (comboboxLeftCTRL))
                    {
                        return "²";
                    }
                    return "2"; 
                case System.Windows.Forms.Keys.D3:
                    if (comboboxLeftSHIFT)
                    {
                        return "§";
                    }
                    else if ((comboboxLeftALT) && (comboboxLeftCTRL))
                    {
                        return "³";
                    }
                    return "3"; 
                case System.Windows.Forms.Keys.D4:
                    if (comboboxLeftSHIFT)
                    {
                        return "$";
                    }
                    return "4"; 
                case System.Windows.Forms.Keys.D5:
                    if (comboboxLeftSHIFT)
                    {
                        return "%";
                    }
                    return "5"; 
                case System.Windows.Forms.Keys.D6:
                    if (comboboxLeftSHIFT)
                    {
                        return "&";
                    }
                    return "6"; 
                case System.Windows.Forms.Keys.D7:
                    if (comboboxLeftSHIFT)
                    {
                        return "/";
                    }
                    else if ((comboboxLeftALT) && (comboboxLeftCTRL))
                    {
                        return "{";
                    }
                    return "7"; 
                case System.Windows.Forms.Keys.D8:
                    if (comboboxLeftSHIFT)
                    {
                        return "(";
                    }
                    else if ((comboboxLeftALT) && (comboboxLeftCTRL))
                    {
                        return "[";
                    }
                    return "8"; 
                case System.Windows.Forms.Keys.D9:
                    if (comboboxLeftSHIFT)
                    {
                        return ")";
                    }
                    else if ((comboboxLeftALT) && (comboboxLeftCTRL))
                    {
                        return "]";
                    }
                    return "9";
                // M, E and Q are the only letters listed, because only they have an Alt-and-Ctrl
                // character here. Their plain result is the uppercase name, the same as default
                // would return for any other letter.
                case System.Windows.Forms.Keys.M:
                    if ((comboboxLeftALT) && (comboboxLeftCTRL))
                    {
                        return "µ";
                    }
                    return "M";
                case System.Windows.Forms.Keys.E:
                    if ((comboboxLeftALT) && (comboboxLeftCTRL))
                    {
                        return "€";
                    }
                    return "E";
                case System.Windows.Forms.Keys.Q:
                    if ((comboboxLeftALT) && (comboboxLeftCTRL))
                    {
                        return "@";
                    }
                    return "Q";
                // Modifier keys on their own yield the string "None". Note that "None" is not a
                // key of ASCII_HID_Report_Dictionary; the no-key entry there is "No Event".
                case System.Windows.Forms.Keys.ShiftKey:
                case System.Windows.Forms.Keys.ControlKey:
                case System.Windows.Forms.Keys.Menu:
                case System.Windows.Forms.Keys.LWin:
                case System.Windows.Forms.Keys.RWin:
                case System.Windows.Forms.Keys.Alt:
                    return "None"; 
                // For keys not listed, the enum name is returned, such as "A", "F5", "Return" or
                // "NumPad3". Many of these names are spelled exactly as keys of
                // ASCII_HID_Report_Dictionary.
                default:
                    return myKeyCode.ToString(); 
            }
        }
        /// <summary>
        /// Maps key names to byte codes that follow the USB HID keyboard usage numbering: letters A
        /// to Z are 4 to 29, D1 to D9 then D0 are 30 to 39, and the left/right modifiers are 224 to
        /// 231. The MEDIA_ entries fill 232 to 251. No names are assigned for 165 to 175 or for 222
        /// and 223. Every value fits in a byte, since the largest is 251. Keys must stay unique,
        /// because the collection initializer calls Add and a repeated key throws ArgumentException
        /// when the class is constructed. The lookup is case-sensitive ("Oemplus", not "OemPlus").
        /// Reading a missing name through the indexer throws KeyNotFoundException, which
        /// TryGetValue avoids. Because the field is public and mutable, entries can be changed
        /// after construction.
        /// </summary>
        public Dictionary<string, byte> ASCII_HID_Report_Dictionary = new Dictionary<string, byte>()
        {
            { "No Event" , 0 },
			{ "Keyboard Error Roll Over" , 1 },
			{ "POST Fail" , 2 },
			{ "ErrorUndefined" , 3 },
			{ "A" , 4 },
			{ "B" , 5 },
			{ "C" , 6 },
			{ "D" , 7 },
			{ "E" , 8 },
			{ "F" , 9 },
			{ "G" , 10 },
			{ "H" , 11 },
			{ "I" , 12 },
			{ "J" , 13 },
			{ "K" , 14 },
			{ "L" , 15 },
			{ "M" , 16 },
			{ "N" , 17 },
			{ "O" , 18 },
			{ "P" , 19 },
			{ "Q" , 20 },
			{ "R" , 21 },
			{ "S" , 22 },
			{ "T" , 23 },
			{ "U" , 24 },
			{ "V" , 25 },
			{ "W" , 26 },
			{ "X" , 27 },
			{ "Y" , 28 },
			{ "Z" , 29 },
			{ "D1" , 30 },
			{ "D2" , 31 },
			{ "D3" , 32 },
			{ "D4" , 33 },
			{ "D5" , 34 },
			{ "D6" , 35 },
			{ "D7" , 36 },
			{ "D8" , 37 },
			{ "D9" , 38 },
			{ "D0" , 39 },
			{ "Return" , 40 },
			{ "Escape" , 41 },
			{ "Back" , 42 },
			{ "Tab" , 43 },
			{ "Space" , 44 },
			{ "OemOpenBrackets" , 45 },
			{ "OemCloseBrackets" , 46 },
			{ "Oem1" , 47 },
			{ "Oemplus" , 48 }, // + 
			{ "OemBackslash" , 49 }, // < 
			{ "Oem5" , 50 },
			{ "Oemtilde" , 51 },
			{ "Oem7" , 52 },
			{ "OemQuestion" , 53 }, // #
			{ "Oemcomma" , 54 }, // , 
			{ "OemPeriod" , 55 },
			{ "OemMinus" , 56 }, // - 
			{ "Caps Lock" , 57 },
			{ "F1" , 58 },
			{ "F2" , 59 },
			{ "F3" , 60 },
			{ "F4" , 61 },
			{ "F5" , 62 },
			{ "F6" , 63 },
			{ "F7" , 64 },
			{ "F8" , 65 },
			{ "F9" , 66 },
			{ "F10" , 67 },
			{ "F11" , 68 },
			{ "F12" , 69 },
			{ "Print Screen" , 70 },
			{ "Scroll Lock" , 71 },
			{ "Pause" , 72 },
			{ "Insert" , 73 },
			{ "Home" , 74 },
			{ "PageUp" , 75 },
			{ "Delete" , 76 },
			{ "End" , 77 },
			{ "PageDown" , 78 },
			{ "Right" , 79 },
			{ "Left" , 80 },
			{ "Down" , 81 },
			{ "Up" , 82 },
			{ "Num Lock" , 83 },
			{ "Divide" , 84 },
			{ "Multiply" , 85 },
			{ "Subtract" , 86 },
			{ "Add" , 87 },
			{ "Keypad Enter" , 88 },
			{ "NumPad1" , 89 },
			{ "NumPad2" , 90 },
			{ "NumPad3" , 91 },
			{ "NumPad4" , 92 },
			{ "NumPad5" , 93 },
			{ "NumPad6" , 94 },
			{ "NumPad7" , 95 },
			{ "NumPad8" , 96 },
			{ "NumPad9" , 97 },
			{ "NumPad0" , 98 },
			{ "Decimal" , 99 },
			{ "102ND" , 100 },
			{ "COMPOSE" , 101 },
			{ "POWER" , 102 },
			{ "Keypad =" , 103 },
			{ "F13" , 104 },
			{ "F14" , 105 },
			{ "F15" , 106 },
			{ "F16" , 107 },
			{ "F17" , 108 },
			{ "F18" , 109 },
			{ "F19" , 110 },
			{ "F20" , 111 },
			{ "F21" , 112 },
			{ "F22" , 113 },
			{ "F23" , 114 },
			{ "F24" , 115 },
			{ "OPEN" , 116 },
			{ "HELP" , 117 },
			{ "PROPS" , 118 },
			{ "FRONT" , 119 },
			{ "STOP" , 120 },
			{ "AGAIN" , 121 },
			{ "UNDO" , 122 },
			{ "CUT" , 123 },
			{ "COPY" , 124 },
			{ "PASTE" , 125 },
			{ "FIND" , 126 },
			{ "MUTE" , 127 },
			{ "VOLUMEUP" , 128 },
			{ "VOLUMEDOWN" , 129 },
			{ "Locking Caps Lock" , 130 },
			{ "Locking Num Lock" , 131 },
			{ "Locking Scroll Lock" , 132 },
			{ "Keypad Comma" , 133 },
			{ "Keypad Equal Sign" , 134 },
			{ "RO" , 135 },
			{ "KATAKANAHIRAGANA" , 136 },
			{ "YEN" , 137 },
			{ "HENKAN" , 138 },
			{ "MUHENKAN" , 139 },
			{ "KPJPCOMMA" , 140 },
			{ "Keyboard International7" , 141 },
			{ "Keyboard International8" , 142 },
			{ "Keyboard International9" , 143 },
			{ "HANGEUL" , 144 },
			{ "HANJA" , 145 },
			{ "KATAKANA" , 146 },
			{ "HIRAGANA" , 147 },
			{ "ZENKAKUHANKAKU" , 148 },
			{ "Keyboard LANG6" , 149 },
			{ "Keyboard LANG7" , 150 },
			{ "Keyboard LANG8" , 151 },
			{ "Keyboard LANG9" , 152 },
			{ "Keyboard Alternate Erase" , 153 },
			{ "Keyboard SysReq/Attention" , 154 },
			{ "Keyboard Cancel" , 155 },
			{ "Keyboard Clear" , 156 },
			{ "Keyboard Prior" , 157 },
			{ "Keyboard Return" , 158 },
			{ "Keyboard Separator" , 159 },
			{ "Keyboard Out" , 160 },
			{ "Keyboard Oper" , 161 },
			{ "Keyboard Clear/Again" , 162 },
			{ "Keyboard CrSel/Props" , 163 },
			{ "Keyboard ExSel" , 164 },
			{ "Keypad 00" , 176 },
			{ "Keypad 000" , 177 },
			{ "Thousands Separator" , 178 },
			{ "Decimal Separator" , 179 },
			{ "Currency Unit" , 180 },
			{ "Currency Sub-unit" , 181 },
			{ "Keypad (" , 182 },
			{ "Keypad )" , 183 },
			{ "Keypad {" , 184 },
			{ "Keypad }" , 185 },
			{ "Keypad Tab" , 186 },
			{ "Keypad Backspace" , 187 },
			{ "Keypad A" , 188 },
			{ "Keypad B" , 189 },
			{ "Keypad C" , 190 },
			{ "Keypad D" , 191 },
			{ "Keypad E" , 192 },
			{ "Keypad F" , 193 },
			{ "Keypad XOR" , 194 },
			{ "Keypad ^" , 195 },
			{ "Keypad %" , 196 },
			{ "Keypad <" , 197 },
			{ "Keypad >" , 198 },
			{ "Keypad &" , 199 },
			{ "Keypad &&" , 200 },
			{ "Keypad |" , 201 },
			{ "Keypad ||" , 202 },
			{ "Keypad :" , 203 },
			{ "Keypad #" , 204 },
			{ "Keypad Space" , 205 },
			{ "Keypad @" , 206 },
			{ "Keypad !" , 207 },
			{ "Keypad Memory Store" , 208 },
			{ "Keypad Memory Recall" , 209 },
			{ "Keypad Memory Clear" , 210 },
			{ "Keypad Memory Add" , 211 },
			{ "Keypad MemorySubtract" , 212 },
			{ "Keypad Memory Multiply" , 213 },
			{ "Keypad Memory Divide" , 214 },
			{ "Keypad +/-" , 215 },
			{ "Keypad Clear" , 216 },
			{ "Keypad Clear Entry" , 217 },
			{ "Keypad Binary" , 218 },
			{ "Keypad Octal" , 219 },
			{ "Keypad Decimal" , 220 },
			{ "Keypad Hexadecimal" , 221 },
			{ "LEFTCTRL" , 224 },
			{ "LEFTSHIFT" , 225 },
			{ "LEFTALT" , 226 },
			{ "LEFTMETA" , 227 },
			{ "RIGHTCTRL" , 228 },
			{ "RIGHTSHIFT" , 229 },
			{ "RIGHTALT" , 230 },
			{ "RIGHTMETA" , 231 },
			{ "MEDIA_PLAYPAUSE" , 232 },
			{ "MEDIA_STOPCD" , 233 },
			{ "MEDIA_PREVIOUSSONG" , 234 },
			{ "MEDIA_NEXTSONG" , 235 },
			{ "MEDIA_EJECTCD" , 236 },
			{ "MEDIA_VOLUMEUP" , 237 },
			{ "MEDIA_VOLUMEDOWN" , 238 },
			{ "MEDIA_MUTE" , 239 },
			{ "MEDIA_WWW" , 240 },
			{ "MEDIA_BACK" , 241 },
			{ "MEDIA_FORWARD" , 242 },
			{ "MEDIA_STOP" , 243 },
			{ "MEDIA_FIND" , 244 },
			{ "MEDIA_SCROLLUP" , 245 },
			{ "MEDIA_SCROLLDOWN" , 246 },
			{ "MEDIA_EDIT" , 247 },
			{ "MEDIA_SLEEP" , 248 },
			{ "MEDIA_COFFEE" , 249 },
			{ "MEDIA_REFRESH" , 250 },
			{ "MEDIA_CALC" , 251 },


        };

    }

}
