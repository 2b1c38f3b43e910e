namespace hanoi2
{
	partial class Form1
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem plikToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem startToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem wyjscieToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem opcjeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem krazki3ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem krazki5ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem krazki7ToolStripMenuItem;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.plikToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.startToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.wyjscieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.opcjeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.krazki3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.krazki5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.krazki7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.plikToolStripMenuItem,
            this.opcjeToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(462, 24);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// plikToolStripMenuItem
			// 
			this.plikToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startToolStripMenuItem,
            this.wyjscieToolStripMenuItem});
			this.plikToolStripMenuItem.Name = "plikToolStripMenuItem";
			this.plikToolStripMenuItem.Size = new System.Drawing.Size(34, 20);
			this.plikToolStripMenuItem.Text = "Plik";
			// 
			// startToolStripMenuItem
			// 
			this.startToolStripMenuItem.Enabled = false;
			this.startToolStripMenuItem.Name = "startToolStripMenuItem";
			this.startToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.startToolStripMenuItem.Text = "Start";
			this.startToolStripMenuItem.Click += new System.EventHandler(this.startToolStripMenuItem_Click);
			// 
			// wyjscieToolStripMenuItem
			// 
			this.wyjscieToolStripMenuItem.Name = "wyjscieToolStripMenuItem";
			this.wyjscieToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.wyjscieToolStripMenuItem.Text = "Wyjście";
			this.wyjscieToolStripMenuItem.Click += new System.EventHandler(this.wyjscieToolStripMenuItem_Click);
			// 
			// opcjeToolStripMenuItem
			// 
			this.opcjeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.krazki3ToolStripMenuItem,
            this.krazki5ToolStripMenuItem,
            this.krazki7ToolStripMenuItem});
			this.opcjeToolStripMenuItem.Name = "opcjeToolStripMenuItem";
			this.opcjeToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
			this.opcjeToolStripMenuItem.Text = "Opcje";
			// 
			// krazki3ToolStripMenuItem
			// 
			this.krazki3ToolStripMenuItem.CheckOnClick = true;
			this.krazki3ToolStripMenuItem.Name = "krazki3ToolStripMenuItem";
			this.krazki3ToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
			this.krazki3ToolStripMenuItem.Text = "3 krążki";
			this.krazki3ToolStripMenuItem.Click += new System.EventHandler(this.krazki3ToolStripMenuItem_Click);
			// 
			// krazki5ToolStripMenuItem
			// 
			this.krazki5ToolStripMenuItem.Name = "krazki5ToolStripMenuItem";
			this.krazki5ToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
			this.krazki5ToolStripMenuItem.Text = "5 krążków";
			this.krazki5ToolStripMenuItem.Click += new System.EventHandler(this.krazki5ToolStripMenuItem_Click);
			// 
			// krazki7ToolStripMenuItem
			// 
			this.krazki7ToolStripMenuItem.Name = "krazki7ToolStripMenuItem";
			this.krazki7ToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
			this.krazki7ToolStripMenuItem.Text = "7 krążków";
			this.krazki7ToolStripMenuItem.Click += new System.EventHandler(this.krazki7ToolStripMenuItem_Click);
			// 
			// panel1
			// 
			this.panel1.Location = new System.Drawing.Point(65, 86);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(101, 290);
			this.panel1.TabIndex = 1;
			this.panel1.Click += new System.EventHandler(this.panel1Click);
			// 
			// panel2
			// 
			this.panel2.Location = new System.Drawing.Point(184, 86);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(101, 290);
			this.panel2.TabIndex = 2;
			this.panel2.Click += new System.EventHandler(this.panel2Click);
			// 
			// panel3
			// 
			this.panel3.Location = new System.Drawing.Point(301, 86);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(101, 290);
			this.panel3.TabIndex = 3;
			this.panel3.Click += new System.EventHandler(this.panel3Click);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(462, 405);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "Form1";
			this.Text = "Form1";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.Odswiez);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
