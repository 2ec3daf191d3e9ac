/*
 * Starts Windows Forms with visual styles and runs the EmoManager window until it closes.
 */
using System;
using System.Windows.Forms;

namespace emoswitch_manager
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new EmoManager());
        }
    }
}
