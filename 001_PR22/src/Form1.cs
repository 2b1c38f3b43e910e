using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace PR_2_2
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
        private System.ComponentModel.Container components = null;
		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		private void ReleaseComponents()
		{
			// Nothing here assigns components, so it can be null.
			if( components != null )
				components.Dispose();
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager manager=new System.Resources.ResourceManager(this.GetType());
			this.ClientSize=new Size(592,373);
			this.Name = "Form1";
			this.Text = "Form1";
			this.BackgroundImage=(System.Drawing.Image)manager.GetObject("$this.BackgroundImage");
			this.AutoScaleDimensions=new System.Drawing.SizeF(6,13);
			this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
			this.TransparencyKey=Color.White;
			this.ResumeLayout(false);
		}
		#endregion
		
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The finally block makes base.Dispose run even when releasing components throws.
				try
				{
					ReleaseComponents();
				}
				finally
				{
					base.Dispose (disposing);
				}
			}
			else
			{
				// On the finalizer path only the base class is released; managed components are
				// left alone.
				base.Dispose (disposing);
			}
		}
	}
}
