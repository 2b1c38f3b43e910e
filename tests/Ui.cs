using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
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
