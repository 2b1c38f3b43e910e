/*
 * Runs an interactive Towers of Hanoi game on three panels, where the user moves discs by clicking
 * pegs. A menu choice sets the disc count and enables Start, which stacks every disc on the first
 * peg. Panel clicks alternate through the shared kod flag: the first click picks a source peg, and
 * the second picks a target and calls przesun_krazki. Every state change and every form repaint
 * calls wyswietl_krazki, which redraws all pegs from the patyk and max_k arrays.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace hanoi2
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Disc sizes per peg, where row is the peg and column is the height from 1 upward; column
		/// 0 is never written by the code and stays 0.
		/// </summary>
		int[,] patyk;
		/// <summary>
		/// Disc count of each peg, which is also the column of its top disc.
		/// </summary>
		int[] max_k;
		
		int zrodlo,cel;
		/// <summary>
		/// 0 means the next panel click picks a source peg; 1 means a source is picked and the next
		/// click picks the target.
		/// </summary>
		int kod = 0;
		int ile_krazkow = 0;
		/// <summary>
		/// Menu choice, copied into ile_krazkow only when Start is clicked.
		/// </summary>
		int ile_wybranych = 0;

		SolidBrush pedzel;

		public Form1()
		{
			InitializeComponent();
		
		}

		void przesun_krazki()
		{
			if (max_k[zrodlo] > 0)
			{
				// Moves only when the source's top disc is smaller than the target's top disc or
				// the target is empty. An empty target compares against column 0, which holds 0,
				// so the max_k check is what allows that move.
				if (patyk[zrodlo, max_k[zrodlo]] < patyk[cel, max_k[cel]] || max_k[cel] == 0)
				{
					max_k[cel] = max_k[cel] + 1;
					patyk[cel, max_k[cel]] = patyk[zrodlo, max_k[zrodlo]];
					max_k[zrodlo] = max_k[zrodlo] - 1;
				}
				else
				{
						MessageBox.Show("Nie wolno kłaść większego krążka na mniejszym", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);

				}
			}
			else
			{
				MessageBox.Show("Brak krążków do przeniesienia", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		void wyswietl_krazki()
		{
			Graphics grafika;
			Graphics grafika1;
			Graphics grafika2;
			Image i = null;
			Image i2 = null;

			i = Image.FromFile("krazek.jpg");
			i2 = Image.FromFile("krazek_wyb.jpg");

			grafika = panel1.CreateGraphics();
			grafika1 = panel2.CreateGraphics();
			grafika2 = panel3.CreateGraphics();

			// Refresh clears what was drawn before, so the pegs and discs must be drawn after it.
			panel1.Refresh();
			panel2.Refresh();
			panel3.Refresh();

			pedzel.Color = Color.IndianRed;
			grafika.FillRectangle(pedzel, 48, 0, 5, 280);
			grafika1.FillRectangle(pedzel, 48, 0, 5, 280);
			grafika2.FillRectangle(pedzel, 48, 0, 5, 280);

			
			for (int h = 1; h < max_k[0] + 1; h++)
			{
				if (patyk[0, h] > 0)
				{
					// Width is the panel width divided by (ile_krazkow - size + 1), centred on the
					// panel, 20 pixels tall, with h = 1 at the bottom. With 3 discs and a
					// 101-pixel panel, size 3 is 101 wide at x 0, and size 1 is 33 wide at x 34.
					grafika.DrawImage(i, panel1.Width / 2 - panel1.Width / (ile_krazkow - patyk[0, h] + 1) / 2, panel1.Height - h * 20, panel1.Width / (ile_krazkow - patyk[0, h] + 1), 20);
				}
			}
			
			// Draws the selected image over the top disc of the picked source peg.
			if (kod == 1 && zrodlo == 0)
			{
				grafika.DrawImage(i2, panel1.Width / 2 - panel1.Width / (ile_krazkow - patyk[0, max_k[0]] + 1) / 2, panel1.Height - max_k[0] * 20, panel1.Width / (ile_krazkow - patyk[0, max_k[0]] + 1), 20);
			}


			
			for (int h = 1; h < max_k[1] + 1; h++)
			{
				if (patyk[1, h] > 0)
				{
					grafika1.DrawImage(i, panel2.Width / 2 - panel2.Width / (ile_krazkow - patyk[1, h] + 1) / 2, panel2.Height - h * 20, panel2.Width / (ile_krazkow - patyk[1, h] + 1), 20);
				}
			}
			
			if (kod == 1 && zrodlo == 1)
			{
				grafika1.DrawImage(i2, panel2.Width / 2 - panel2.Width / (ile_krazkow - patyk[1, max_k[1]] + 1) / 2, panel2.Height - max_k[1] * 20, panel2.Width / (ile_krazkow - patyk[1, max_k[1]] + 1), 20);
			}

			
			for (int h = 1; h < max_k[2] + 1; h++)
			{
				if (patyk[2, h] > 0)
				{
					grafika2.DrawImage(i, panel3.Width / 2 - panel3.Width / (ile_krazkow - patyk[2, h] + 1) / 2, panel3.Height - h * 20, panel3.Width / (ile_krazkow - patyk[2, h] + 1), 20);
				}
			}
			
			if (kod == 1 && zrodlo == 2)
			{
				grafika2.DrawImage(i2, panel2.Width / 2 - panel1.Width / (ile_krazkow - patyk[2, max_k[2]] + 1) / 2, panel1.Height - max_k[2] * 20, panel1.Width / (ile_krazkow - patyk[2, max_k[2]] + 1), 20);
			}
			
			i.Dispose();
			i2.Dispose();
			grafika.Dispose();
			grafika1.Dispose();
			grafika2.Dispose();
		}

		private void startToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Only max_k bounds the loops, so values left in patyk from an earlier game are
			// ignored. Column 1 gets the largest size, and the top gets size 1.
			ile_krazkow = ile_wybranych;
			max_k[0] = ile_krazkow;
			max_k[1] = 0;
			max_k[2] = 0;
			kod = 0;

			for (int h = 1; h < max_k[0]+1; h++)
			{
				patyk[0, h] = max_k[0] - (h - 1);
			}
			wyswietl_krazki();

		}

		private void krazki3ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			startToolStripMenuItem.Enabled = true;
			krazki3ToolStripMenuItem.Checked = true;
			krazki5ToolStripMenuItem.Checked = false;
			krazki7ToolStripMenuItem.Checked = false;

			ile_wybranych = 3;
		}

		private void krazki5ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			startToolStripMenuItem.Enabled = true;
			krazki3ToolStripMenuItem.Checked = false;
			krazki5ToolStripMenuItem.Checked = true;
			krazki7ToolStripMenuItem.Checked = false;

			ile_wybranych = 5;
		}

		private void krazki7ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			startToolStripMenuItem.Enabled = true;
			krazki3ToolStripMenuItem.Checked = false;
			krazki5ToolStripMenuItem.Checked = false;
			krazki7ToolStripMenuItem.Checked = true;

			ile_wybranych = 7;
		}



		

		private void Form1_Load(object sender, EventArgs e)
		{
			// Twenty columns hold up to 19 discs, since column 0 is not used for discs.
			patyk = new int[3, 20];
			max_k = new int[3];

			pedzel = new SolidBrush(Color.IndianRed);
		}

		private void panel1Click(object sender, EventArgs e)
		{
			if (kod == 0)
			{
				zrodlo = 0;
				kod = 1;
				wyswietl_krazki();
			}
			else if (kod == 1)
			{
				cel = 0;
				kod = 0;
				przesun_krazki();
				wyswietl_krazki();
			}
		}

		private void panel2Click(object sender, EventArgs e)
		{
			if (kod == 0)
			{
				zrodlo = 1;
				kod = 1;
				wyswietl_krazki();
			}
			else if (kod == 1)
			{
				cel = 1;
				kod = 0;
				przesun_krazki();
				wyswietl_krazki();
			}
		}

		private void panel3Click(object sender, EventArgs e)
		{
			if (kod == 0)
			{
				zrodlo = 2;
				kod = 1;
				wyswietl_krazki();
			}
			else if (kod == 1)
			{
				cel = 2;
				kod = 0;
				przesun_krazki();
				wyswietl_krazki();
			}
		}

		private void wyjscieToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Graphics from CreateGraphics do not persist, so every repaint draws the discs again.
		/// </summary>
		private void Odswiez(object sender, PaintEventArgs e)
		{
			wyswietl_krazki();
		}

		


	}
}
