/*
 * Tests a form whose grid starts with three columns and five coloured, empty rows, and whose
 * button copies the row numbered in the text box in front of the last row.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class PR812Tests : IDisposable
    {
        readonly PR_8_12.Form1 form = new PR_8_12.Form1();
        readonly DataGridView grid;
        readonly TextBox box;
        readonly Button button;

        public PR812Tests()
        {
            form.Show();
            Ui.Pump();
            grid = Ui.Field<DataGridView>(form, "dataGridView1");
            box = Ui.Field<TextBox>(form, "textBox1");
            button = Ui.Field<Button>(form, "button1");
        }

        public void Dispose()
        {
            form.Dispose();
        }

        Color[] Colours()
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(row => row.DefaultCellStyle.BackColor).ToArray();
        }

        [Fact]
        public void LoadColoursFiveRowsAndTheButtonCopiesRowNInFrontOfTheLast()
        {
            Assert.Equal(3, grid.ColumnCount);
            Assert.Equal(new[] { Color.AliceBlue, Color.Beige, Color.Bisque, Color.Blue, Color.ForestGreen }, Colours());

            // Row 3 (Blue, counted from zero) is copied in front of ForestGreen, giving six rows;
            // then row 0 (AliceBlue) goes in front of ForestGreen, giving the seven colours
            // asserted below.
            box.Text = "3";
            button.PerformClick();
            box.Text = "0";
            button.PerformClick();

            Assert.Equal(new[] { Color.AliceBlue, Color.Beige, Color.Bisque, Color.Blue, Color.Blue, Color.AliceBlue, Color.ForestGreen }, Colours());
            Assert.All(grid.Rows.Cast<DataGridViewRow>().SelectMany(row => row.Cells.Cast<DataGridViewCell>()), cell => Assert.Null(cell.Value));
        }

        [Fact]
        public void TextThatIsNoRowNumberThrows()
        {
            box.Text = "trzy";
            Assert.Throws<FormatException>(() => button.PerformClick());
            box.Text = "5";
            // With five rows the highest index is 4, so 5 is out of range, and neither failed
            // click adds a row.
            Assert.Throws<ArgumentOutOfRangeException>(() => button.PerformClick());
            Assert.Equal(5, grid.RowCount);
        }
    }
}
