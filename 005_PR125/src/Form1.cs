namespace PR_12_5
{
    using System;

    /// <summary>
    ///     Summary description for Form1.
    /// </summary>
    public class Form1 : global::System.Windows.Forms.Form
    {
        private global::System.Windows.Forms.WebBrowser webBrowser1;

        private global::System.Windows.Forms.TextBox textBox1;

        private global::System.Windows.Forms.TextBox textBox2;

        private global::System.Windows.Forms.Button button1;

        private global::System.Windows.Forms.Button button2;

        private global::System.Windows.Forms.Button button3;

        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private global::System.ComponentModel.Container components;

        public Form1()
        {
            // This stays false if InitializeComponent throws, so the finally block disposes the
            // partly built form before the exception propagates.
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
            this.webBrowser1 = new global::System.Windows.Forms.WebBrowser();
            this.textBox1 = new global::System.Windows.Forms.TextBox();
            this.textBox2 = new global::System.Windows.Forms.TextBox();
            this.button1 = new global::System.Windows.Forms.Button();
            this.button2 = new global::System.Windows.Forms.Button();
            this.button3 = new global::System.Windows.Forms.Button();
            this.SuspendLayout();

            this.webBrowser1.Location = new global::System.Drawing.Point(12, 12);
            this.webBrowser1.MinimumSize = new global::System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new global::System.Drawing.Size(335, 239);
            this.webBrowser1.TabIndex = 0;

            this.textBox1.Location = new global::System.Drawing.Point(12, 257);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new global::System.Drawing.Size(616, 20);
            this.textBox1.TabIndex = 1;
            this.textBox1.KeyDown += this.textBox1_KeyDown;
           
            this.textBox2.Location = new global::System.Drawing.Point(353, 12);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new global::System.Drawing.Size(275, 239);
            this.textBox2.TabIndex = 2;
            
            this.button1.Location = new global::System.Drawing.Point(19, 297);
            this.button1.Name = "button1";
            this.button1.Size = new global::System.Drawing.Size(75, 23);
            this.button1.TabIndex = 3;
            this.button1.Text = "Wstecz";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += this.button1_Click;

            this.button2.Location = new global::System.Drawing.Point(100, 297);
            this.button2.Name = "button2";
            this.button2.Size = new global::System.Drawing.Size(75, 23);
            this.button2.TabIndex = 4;
            this.button2.Text = "Naprzód";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += this.button2_Click;
            
            this.button3.Location = new global::System.Drawing.Point(194, 297);
            this.button3.Name = "button3";
            this.button3.Size = new global::System.Drawing.Size(75, 23);
            this.button3.TabIndex = 5;
            this.button3.Text = "Wyświetl";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += this.button3_Click;

            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(640, 335);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.webBrowser1);
            this.Name = "Form1";
            this.Text = "Form1";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void button1_Click(object sender, global::System.EventArgs e)
        {
            this.webBrowser1.GoBack();
        }

        private void textBox1_KeyDown(object sender, global::System.Windows.Forms.KeyEventArgs e)
        {
            // KeyData includes modifier keys, so only a bare Enter matches; Shift+Enter does not
            // navigate.
            if (e.KeyData == global::System.Windows.Forms.Keys.Return)
            {
                this.webBrowser1.Navigate("http://" + this.textBox1.Text);
            }
        }

        private void button2_Click(object sender, global::System.EventArgs e)
        {
            this.webBrowser1.GoForward();
        }

        private void button3_Click(object sender, global::System.EventArgs e)
        {
            string cookie = null;
            // Document is null before any page loads, leaving cookie null so the fallback message
            // appears.
            if (this.webBrowser1.Document != null)
            {
                cookie = this.webBrowser1.Document.Cookie;
            }
            // Clearing first makes repeated clicks replace the text instead of appending to it.
            this.textBox2.Clear();
            if (cookie != null)
            {
                this.textBox2.AppendText(cookie);
            }
            else
            {
                this.textBox2.AppendText("Nie znaleziono znaczników kontekstu!");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The base form is disposed even if disposing the components container throws.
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
                // On the finalizer path the managed components are left untouched.
                base.Dispose(false);
            }
        }
    }
}
