using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class PR812Tests
    {
        static Color[] Colours(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(row => row.DefaultCellStyle.BackColor).ToArray();
        }

        [Fact]
        public void LoadColoursFiveRowsAndTheButtonCopiesRowNInFrontOfTheLast()
        {
            using (var form = new PR_8_12.Form1())
            {
                form.Show();
                Ui.Pump();
                var grid = Ui.Field<DataGridView>(form, "dataGridView1");
                var box = Ui.Field<TextBox>(form, "textBox1");
                var button = Ui.Field<Button>(form, "button1");
                Assert.Equal(3, grid.ColumnCount);
                Assert.Equal(new[] { Color.AliceBlue, Color.Beige, Color.Bisque, Color.Blue, Color.ForestGreen }, Colours(grid));

                box.Text = "3";
                button.PerformClick();
                box.Text = "0";
                button.PerformClick();

                Assert.Equal(new[] { Color.AliceBlue, Color.Beige, Color.Bisque, Color.Blue, Color.Blue, Color.AliceBlue, Color.ForestGreen }, Colours(grid));
                Assert.All(grid.Rows.Cast<DataGridViewRow>().SelectMany(row => row.Cells.Cast<DataGridViewCell>()), cell => Assert.Null(cell.Value));
            }
        }

        [Fact]
        public void TextThatIsNoRowNumberThrows()
        {
            using (var form = new PR_8_12.Form1())
            {
                form.Show();
                Ui.Pump();
                var box = Ui.Field<TextBox>(form, "textBox1");
                var button = Ui.Field<Button>(form, "button1");

                box.Text = "trzy";
                Assert.Throws<FormatException>(() => button.PerformClick());
                box.Text = "5";
                Assert.Throws<ArgumentOutOfRangeException>(() => button.PerformClick());
                Assert.Equal(5, Ui.Field<DataGridView>(form, "dataGridView1").RowCount);
            }
        }
    }
}
