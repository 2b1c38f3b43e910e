/*
 * Entry point: runs Form1 in a single-threaded apartment message loop until the form closes.
 */
using System;
using System.Windows.Forms;

namespace PR_10_9
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new Form1());
		}
	}
}
