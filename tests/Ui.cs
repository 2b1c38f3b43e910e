using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Xunit;

// The forms share one display and one message loop: their tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Drives a real Form1 as a person would: shows it, lets it paint, reads the screen.</summary>
    static class Ui
    {
        /// <summary>Handles pending window messages until the condition holds (or for a moment, without one).</summary>
        public static void Pump(Func<bool> until = null)
        {
            DateTime end = DateTime.Now.AddSeconds(until == null ? 0.3 : 15);
            do
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            while (DateTime.Now < end && (until == null || !until()));
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>Raises one of the control's events (OnClick, OnKeyDown...) as a person's input does.</summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        /// <summary>Runs the action and closes the message box that it opens, as a person presses OK; returns the box's text.</summary>
        public static string AnswerMessageBox(Action action)
        {
            string text = null;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open.GetType().Name == "MessageBoxForm")
                        {
                            // Mono's message box keeps its text in this field.
                            text = Field<string>(open, "msgbox_text");
                            open.Close();
                            break;
                        }
                    }
                };
                timer.Start();
                action();
            }
            return text;
        }

        /// <summary>What the screen shows of the control's client area.</summary>
        public static Bitmap Shot(Control control)
        {
            Pump();
            var shot = new Bitmap(control.ClientSize.Width, control.ClientSize.Height);
            using (Graphics graphics = Graphics.FromImage(shot))
            {
                graphics.CopyFromScreen(control.PointToScreen(Point.Empty), Point.Empty, shot.Size);
            }
            return shot;
        }

        public static bool Shows(Bitmap shot, int x, int y, Color color)
        {
            return shot.GetPixel(x, y).ToArgb() == color.ToArgb();
        }
    }
}
