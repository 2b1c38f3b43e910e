/*
 * Shows a window with two checkboxes that draw a dark blue square and circle outline straight onto
 * the form. Checking a box draws its shape through CreateGraphics, and unchecking draws the same
 * outline in the system Control color to hide it. The Paint handler redraws every checked shape so
 * the outlines survive repaints.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace PR_10_9
{
	public class Form1 : Form
	{
		public Form1()
		{
			// If InitializeComponent throws, the finally block disposes the half-built form before
			// the exception propagates.
			bool initialized = false;
			try
			{
				this.InitializeComponent();
				initialized = true;
			}
			finally
			{
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}

		private void DisposeComponents()
		{
			if (this.components != null)
			{
				this.components.Dispose();
			}
		}

		private void InitializeComponent()
		{
			this.checkBox1 = new CheckBox();
			this.checkBox2 = new CheckBox();
			base.SuspendLayout();
			this.checkBox1.AutoSize = true;
			this.checkBox1.Location = new Point(38, 245);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new Size(65, 17);
			this.checkBox1.TabIndex = 0;
			this.checkBox1.Text = "Kwadrat";
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
			this.checkBox2.AutoSize = true;
			this.checkBox2.Location = new Point(144, 245);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new Size(47, 17);
			this.checkBox2.TabIndex = 1;
			this.checkBox2.Text = "Kolo";
			this.checkBox2.UseVisualStyleBackColor = true;
			this.checkBox2.CheckedChanged += new EventHandler(this.checkBox2_CheckedChanged);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(292, 273);
			base.Controls.Add(this.checkBox2);
			base.Controls.Add(this.checkBox1);
			base.Name = "Form1";
			this.Text = "Form1";
			base.Paint += new PaintEventHandler(this.Form1_Paint);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private void rysuj_kwadrat(Color kolor)
		{
			Graphics graphics = base.CreateGraphics();
			Pen pen = new Pen(kolor, 1f);
			// The square spans 10 to 160 on both axes, and the circle spans 20 to 150, so it sits
			// inside without touching.
			graphics.DrawRectangle(pen, 10, 10, 150, 150);
			graphics.Dispose();
			pen.Dispose();
		}

		private void rysuj_kolo(Color kolor)
		{
			Graphics graphics = base.CreateGraphics();
			Pen pen = new Pen(kolor, 1f);
			graphics.DrawEllipse(pen, 20, 20, 130, 130);
			graphics.Dispose();
			pen.Dispose();
		}

		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBox1.Checked)
			{
				Color kolor = Color.DarkBlue;
				this.rysuj_kwadrat(kolor);
				return;
			}
			// The outline is painted over in the default background color rather than cleared.
			Color kolor2 = Color.FromName("Control");
			this.rysuj_kwadrat(kolor2);
		}

		private void Form1_Paint(object sender, PaintEventArgs e)
		{
			// The two checks are independent, so each repaint draws either shape, both shapes or
			// neither.
			if (this.checkBox1.Checked)
			{
				Color kolor = Color.DarkBlue;
				this.rysuj_kwadrat(kolor);
			}
			if (this.checkBox2.Checked)
			{
				Color kolor2 = Color.DarkBlue;
				this.rysuj_kolo(kolor2);
			}
		}

		private void checkBox2_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBox2.Checked)
			{
				Color kolor = Color.DarkBlue;
				this.rysuj_kolo(kolor);
				return;
			}
			Color kolor2 = Color.FromName("Control");
			this.rysuj_kolo(kolor2);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					// The finally block runs the base disposal even if disposing components
					// throws.
					this.DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}
			base.Dispose(false);
		}

		private Container components;

		private CheckBox checkBox1;

		private CheckBox checkBox2;
	}
}
