/*
 * Shows a Windows Forms window with a web browser control above a button; clicking the button
 * points the browser at a fixed address.
 */
namespace PR_12_1;

public class Form1 : System.Windows.Forms.Form
{

    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.WebBrowser webBrowser1;

    private System.ComponentModel.Container components;

    public Form1()
    {
        try
        {
            this.InitializeComponent();
        }
        catch
        {
            // If building the controls fails, the half-built form is disposed before the exception
            // is rethrown.
            base.Dispose(true);
            throw;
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
        this.button1 = new System.Windows.Forms.Button();
        this.webBrowser1 = new System.Windows.Forms.WebBrowser();
        this.SuspendLayout();
        var buttonLocation = new System.Drawing.Point(12, 251);
        this.button1.Location = buttonLocation;
        this.button1.Name = "button1";
        var buttonSize = new System.Drawing.Size(75, 23);
        this.button1.Size = buttonSize;
        this.button1.TabIndex = 0;
        this.button1.Text = "Wyświetl";
        this.button1.UseVisualStyleBackColor = true;
        this.button1.Click += new System.EventHandler(this.button1_Click);
        var browserLocation = new System.Drawing.Point(12, 1);
        this.webBrowser1.Location = browserLocation;
        var browserMinimumSize = new System.Drawing.Size(20, 20);
        this.webBrowser1.MinimumSize = browserMinimumSize;
        this.webBrowser1.Name = "webBrowser1";
        var browserSize = new System.Drawing.Size(670, 244);
        this.webBrowser1.Size = browserSize;
        this.webBrowser1.TabIndex = 1;
        var scaleDimensions = new System.Drawing.SizeF(6f, 13f);
        this.AutoScaleDimensions = scaleDimensions;
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        var clientSize = new System.Drawing.Size(694, 286);
        this.ClientSize = clientSize;
        this.Controls.Add(this.webBrowser1);
        this.Controls.Add(this.button1);
        this.Name = "Form1";
        this.Text = "Form1";
        this.ResumeLayout(false);
    }

    private void button1_Click(object sender, System.EventArgs e)
    {
        this.webBrowser1.Url = new System.Uri("http://publisher.example");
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
                // Base disposal runs even if disposing the components throws.
                base.Dispose(true);
            }
        }
        else
        {
            base.Dispose(false);
        }
    }
}

public static class Program
{
    /// <summary>
    /// The browser control needs a single-threaded apartment thread.
    /// </summary>
    [System.STAThread]
    public static void Main()
    {
        System.Windows.Forms.Application.Run(new Form1());
    }
}
