using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PR_8_12
{
    public partial class Form1 : Form
    {
        private DataGridView dataGridView1;

        private TextBox textBox1;

        private Button button1;

        private Container components;

        private void DisposeComponents()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView();
            this.textBox1 = new TextBox();
            this.button1 = new Button();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            base.SuspendLayout();
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            Point location = new Point(12, 12);
            this.dataGridView1.Location = location;
            this.dataGridView1.Name = "dataGridView1";
            Size size = new Size(461, 150);
            this.dataGridView1.Size = size;
            this.dataGridView1.TabIndex = 0;
            Point location2 = new Point(492, 21);
            this.textBox1.Location = location2;
            this.textBox1.Name = "textBox1";
            Size size2 = new Size(45, 20);
            this.textBox1.Size = size2;
            this.textBox1.TabIndex = 1;
            Point location3 = new Point(24, 197);
            this.button1.Location = location3;
            this.button1.Name = "button1";
            Size size3 = new Size(75, 23);
            this.button1.Size = size3;
            this.button1.TabIndex = 2;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(button1_Click);
            SizeF sizeF = new SizeF(6f, 13f);
            base.AutoScaleDimensions = sizeF;
            base.AutoScaleMode = AutoScaleMode.Font;
            Size size4 = new Size(583, 273);
            base.ClientSize = size4;
            base.Controls.Add(this.button1);
            base.Controls.Add(this.textBox1);
            base.Controls.Add(this.dataGridView1);
            base.Name = "Form1";
            this.Text = "Form1";
            base.Load += new EventHandler(Form1_Load);
            ((ISupportInitialize)this.dataGridView1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
