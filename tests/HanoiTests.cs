/*
 * Plays the disc-moving puzzle form through its menu and peg panels and checks every result only
 * by reading the screen. Each test gets a fresh form from the constructor, which also samples the
 * colours of the plain and the highlighted disc pictures. Shown turns a screenshot of one peg into
 * disc sizes by counting matching pixels level by level, and AssertPegs compares all three pegs at
 * once.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class HanoiTests : IDisposable
    {
        readonly hanoi2.Form1 form;
        readonly Panel[] pegs;
        readonly Color disc, chosen;

        public HanoiTests()
        {
            // The program loads its disc pictures from the working folder, where the README starts it.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            using (var picture = new Bitmap("krazek.jpg"))
            using (var chosenPicture = new Bitmap("krazek_wyb.jpg"))
            {
                // Pixel (50, 10) is taken as each picture's colour; Near then compares screen
                // pixels against these two colours.
                disc = picture.GetPixel(50, 10);
                chosen = chosenPicture.GetPixel(50, 10);
            }
            form = new hanoi2.Form1();
            form.Show();
            Ui.Pump();
            pegs = new[] { Ui.Field<Panel>(form, "panel1"), Ui.Field<Panel>(form, "panel2"), Ui.Field<Panel>(form, "panel3") };
        }

        public void Dispose()
        {
            form.Dispose();
        }

        ToolStripMenuItem Item(string name) => Ui.Field<ToolStripMenuItem>(form, name);

        void Start(int discs)
        {
            // A disc count has to be chosen before Start is clicked, because Start stays disabled
            // until a count is chosen, as the first test checks.
            Item("krazki" + discs + "ToolStripMenuItem").PerformClick();
            Item("startToolStripMenuItem").PerformClick();
        }

        /// <summary>
        /// Panel has no PerformClick, so the protected OnClick is invoked to fire the panel's Click
        /// handlers.
        /// </summary>
        void Click(int peg) => Ui.Raise(pegs[peg], "OnClick", EventArgs.Empty);

        /// <summary>
        /// The summed RGB difference must stay under 60, so a drawn pixel still matches when its
        /// colour differs slightly from the sampled one.
        /// </summary>
        static bool Near(Color a, Color b) => Math.Abs(a.R - b.R) + Math.Abs(a.G - b.G) + Math.Abs(a.B - b.B) < 60;

        /// <summary>
        /// The disc sizes that the screen shows on a peg, bottom up, a highlighted one negative; a disc of
        /// size s is drawn 20 px high and peg width / (discs - s + 1) wide.
        /// </summary>
        List<int> Shown(int peg, int discs)
        {
            Panel panel = pegs[peg];
            var sizes = new List<int>();
            using (Bitmap shot = Ui.Shot(panel))
            {
                // Level h is the h-th disc from the bottom, sampled along its middle row at Height
                // - h*20 + 10; the scan stops at the first level with no disc pixels or when the
                // panel's height is used up.
                for (int h = 1; h * 20 <= panel.Height; h++)
                {
                    int normal = 0, highlighted = 0;
                    for (int x = 0; x < panel.Width; x++)
                    {
                        Color pixel = shot.GetPixel(x, panel.Height - h * 20 + 10);
                        normal += Near(pixel, disc) ? 1 : 0;
                        highlighted += Near(pixel, chosen) ? 1 : 0;
                    }
                    if (normal + highlighted == 0)
                    {
                        break;
                    }
                    // For 3 discs on a 300 px panel, disc 1 is 300/3 = 100 px wide, so 4 -
                    // round(300/100) = 1; disc 3 is the full 300 px, giving 4 - 1 = 3.
                    int size = discs + 1 - (int)Math.Round((double)panel.Width / Math.Max(normal, highlighted));
                    sizes.Add(highlighted > normal ? -size : size);
                }
            }
            return sizes;
        }

        void AssertPegs(int discs, int[] first, int[] second, int[] third)
        {
            Assert.Equal(first, Shown(0, discs));
            Assert.Equal(second, Shown(1, discs));
            Assert.Equal(third, Shown(2, discs));
        }

        [Fact]
        public void OptionsCheckOnlyTheChosenCountAndEnableStart()
        {
            Assert.False(Item("startToolStripMenuItem").Enabled);
            foreach (int discs in new[] { 5, 7, 3 })
            {
                Item("krazki" + discs + "ToolStripMenuItem").PerformClick();
                Assert.True(Item("startToolStripMenuItem").Enabled);
                foreach (int other in new[] { 3, 5, 7 })
                {
                    Assert.Equal(other == discs, Item("krazki" + other + "ToolStripMenuItem").Checked);
                }
            }
        }

        [Fact]
        public void StartStacksTheDiscsOnTheFirstPegLargestAtTheBottom()
        {
            Start(5);
            AssertPegs(5, new[] { 5, 4, 3, 2, 1 }, new int[0], new int[0]);

            // A count chosen during a game takes effect at the next Start.
            Item("krazki3ToolStripMenuItem").PerformClick();
            Click(0);
            // The click highlights the top disc of the old 5-disc game; the count of 3 is applied
            // only when Start is clicked again.
            AssertPegs(5, new[] { 5, 4, 3, 2, -1 }, new int[0], new int[0]);
            Item("startToolStripMenuItem").PerformClick();
            AssertPegs(3, new[] { 3, 2, 1 }, new int[0], new int[0]);
        }

        [Fact]
        public void ClickingAPegHighlightsItsTopDiscAndClickingAnotherMovesItThere()
        {
            Start(3);
            Click(0);
            AssertPegs(3, new[] { 3, 2, -1 }, new int[0], new int[0]);
            Click(2);
            AssertPegs(3, new[] { 3, 2 }, new int[0], new[] { 1 });
            Click(0);
            Click(1);
            AssertPegs(3, new[] { 3 }, new[] { 2 }, new[] { 1 });
        }

        [Fact]
        public void ALargerDiscOntoASmallerOneAndAMoveFromAnEmptyPegAreRefused()
        {
            Start(3);
            Click(0);
            Click(2);
            // Disc 2 is now highlighted; moving it onto disc 1 is refused with a message, both
            // pegs stay unchanged, and the highlight is gone.
            Click(0);
            Assert.Equal("Nie wolno kłaść większego krążka na mniejszym", Ui.AnswerMessageBox(() => Click(2)));
            AssertPegs(3, new[] { 3, 2 }, new int[0], new[] { 1 });

            // Choosing the empty middle peg draws no message; the refusal comes with the next
            // click, which names the target peg.
            Click(1);
            Assert.Equal("Brak krążków do przeniesienia", Ui.AnswerMessageBox(() => Click(0)));
            AssertPegs(3, new[] { 3, 2 }, new int[0], new[] { 1 });
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            Item("wyjscieToolStripMenuItem").PerformClick();
            // The exit item leaves the form disposed, not merely hidden.
            Assert.True(form.IsDisposed);
        }
    }
}
