/*
 * Fills a grid with five coloured rows when the form loads, then lets the button copy a chosen row
 * back into the grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PR_8_12
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Rows must exist before the indexed style assignments below, which expect indices 0
            // to 4.
            this.dataGridView1.ColumnCount = 3;
            this.dataGridView1.RowCount = 5;

            this.dataGridView1.Rows[0].DefaultCellStyle.BackColor = Color.AliceBlue;
            this.dataGridView1.Rows[1].DefaultCellStyle.BackColor = Color.Beige;
            this.dataGridView1.Rows[2].DefaultCellStyle.BackColor = Color.Bisque;
            this.dataGridView1.Rows[3].DefaultCellStyle.BackColor = Color.Blue;
            this.dataGridView1.Rows[4].DefaultCellStyle.BackColor = Color.ForestGreen;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The text box holds a row index: "2" clones the Bisque row and inserts it at RowCount
            // - 1, before the current last row (index 4 when there are five rows).
            this.dataGridView1.Rows.Insert(this.dataGridView1.RowCount - 1, (DataGridViewRow)this.dataGridView1.Rows[Convert.ToInt32(this.textBox1.Text)].Clone());

        }
    }
}
