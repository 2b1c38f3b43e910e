/*
 * Entry point: runs Form1 in a single-threaded apartment message loop until the form closes.
 */
namespace PR_12_5
{
    public static class Program
    {
        [global::System.STAThread]
        public static void Main()
        {
            global::System.Windows.Forms.Application.Run(new Form1());
        }
    }
}
