/*
 * Checks that ticking either of two check boxes draws a dark blue square or circle on the form,
 * that unticking erases it, and that a full repaint draws only the shapes still ticked. Each check
 * takes a fresh screenshot and reads a single pixel on the shape's top edge.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class PR109Tests
    {
        // The square's top edge runs along y = 10, the circle's top touches y = 20, both at x = 85.
        static bool SquareEdge(Form form, Color color)
        {
            using (Bitmap shot = Ui.Shot(form))
            {
                return Ui.Shows(shot, 85, 10, color);
            }
        }

        static bool SquareShown(Form form) => SquareEdge(form, Color.DarkBlue);

        static bool CircleShown(Form form)
        {
            using (Bitmap shot = Ui.Shot(form))
            {
                // Either of two rows counts, as the circle's topmost pixel may land on y = 20 or y
                // = 21 depending on how the curve is rasterised.
                return Ui.Shows(shot, 85, 20, Color.DarkBlue) || Ui.Shows(shot, 85, 21, Color.DarkBlue);
            }
        }

        [Fact]
        public void TickingDrawsTheShapeUntickingErasesItAndARepaintDrawsWhatIsTicked()
        {
            using (var form = new PR_10_9.Form1())
            {
                form.Show();
                Ui.Pump();
                var kwadrat = Ui.Field<CheckBox>(form, "checkBox1");
                var kolo = Ui.Field<CheckBox>(form, "checkBox2");
                Assert.False(SquareShown(form) || CircleShown(form));

                kwadrat.Checked = true;
                Assert.True(SquareShown(form));
                kolo.Checked = true;
                Assert.True(CircleShown(form));

                form.Refresh();
                Assert.True(SquareShown(form) && CircleShown(form));

                kwadrat.Checked = false;
                // Unticking paints the square over in the form's background colour, so the edge
                // pixel must show the Control colour, not merely something other than dark blue.
                Assert.True(SquareEdge(form, Color.FromName("Control")));
                Assert.True(CircleShown(form));
                kolo.Checked = false;
                Assert.False(CircleShown(form));

                form.Refresh();
                Assert.False(SquareShown(form) || CircleShown(form));
            }
        }
    }
}
