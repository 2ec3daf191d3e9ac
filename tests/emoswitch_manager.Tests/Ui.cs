using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace emoswitch_manager.Tests
{
    /// <summary>
    /// Drives forms from a test: finds controls by name, pumps events until a condition holds,
    /// and answers message boxes.
    /// </summary>
    static class Ui
    {
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().SingleOrDefault();
        }

        public static void WaitFor(Func<bool> condition, int seconds = 10)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.Elapsed.TotalSeconds > seconds) throw new TimeoutException();
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Pumps events for a while, so that the main window's poll runs.
        /// </summary>
        public static void Pump(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Clicks the button of this text on the next message box; call it before the box opens.
        /// Disposing the returned timer stops waiting for a box.
        /// </summary>
        public static IDisposable Answer(string button)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box == null) return;
                timer.Dispose();
                box.Controls.OfType<Button>().Single(b => b.Text.Replace("&", "") == button).PerformClick();
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Clicks the button and answers the message box that the click opens.
        /// </summary>
        public static void Click(Control form, string button, string answer)
        {
            using (Answer(answer)) Find<Button>(form, button).PerformClick();
        }

        public static void CloseAll()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Close();
        }
    }

    /// <summary>
    /// The stand-in's standard input: each typed line is read by the module's thread.
    /// </summary>
    class TypedInput : TextReader
    {
        private readonly BlockingCollection<string> lines = new BlockingCollection<string>();

        public void Type(string line)
        {
            lines.Add(line);
        }

        public override string ReadLine()
        {
            return lines.Take();
        }
    }
}
