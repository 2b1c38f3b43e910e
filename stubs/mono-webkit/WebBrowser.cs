// Stand-in for Mono's "webkit" browser engine (assembly mono-webkit), which Debian does not ship.
// Mono's WebBrowser control loads it when MONO_BROWSER_ENGINE=webkit. It renders no HTML: it fetches
// each page over HTTP (HttpWebRequest honours the http_proxy setting), keeps the cookies that sites
// set and a back/forward history, raises the load events that the control listens to, and shows the
// page's title and text, tags left out, in a label inside the control.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
#pragma warning disable 67 // events of the interface that this engine never raises
    public class WebBrowser : IWebBrowser, INavigation
    {
        private readonly CookieContainer cookies = new CookieContainer();
        private readonly List<string> history = new List<string>();
        private int current = -1;
        private Control host;
        private Label view;
        private Page page;

        public bool Initialized => host != null;
        public IDocument Document => page;
        public INavigation Navigation => this;
        public IWindow Window => throw new NotSupportedException();
        public bool Offline { get; set; }

        /// <summary>
        /// The width and height are ignored, unlike in a rendering engine; the docked label sizes
        /// itself to the host, and Resize does nothing.
        /// </summary>
        public bool Load(IntPtr handle, int width, int height)
        {
            host = Control.FromHandle(handle);
            view = new Label { Dock = DockStyle.Fill, BackColor = Color.White, Padding = new Padding(4) };
            host.Controls.Add(view);
            return true;
        }

        public void Shutdown()
        {
            view.Dispose();
        }

        public void Activate() { }
        public void Deactivate() { }
        public void Resize(int width, int height) { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void ExecuteScript(string script) => throw new NotSupportedException();
        public void Render(byte[] data) => throw new NotSupportedException();
        public void Render(string html) => throw new NotSupportedException();
        public void Render(string html, string uri, string contentType) => throw new NotSupportedException();

        public bool CanGoBack => current > 0;
        public bool CanGoForward => current < history.Count - 1;
        public int HistoryCount => history.Count;

        public void Go(string url)
        {
            history.RemoveRange(current + 1, history.Count - current - 1);
            history.Add(url);
            Open(++current);
        }

        /// <summary>
        /// The load flags are ignored, so every call loads as a plain Go(url).
        /// </summary>
        public void Go(string url, LoadFlags flags) => Go(url);

        public bool Back()
        {
            if (!CanGoBack)
                return false;
            Open(--current);
            return true;
        }

        public bool Forward()
        {
            if (!CanGoForward)
                return false;
            Open(++current);
            return true;
        }

        public void Go(int index) => throw new NotSupportedException();
        public void Go(int index, bool relative) => throw new NotSupportedException();
        public void Home() => throw new NotSupportedException();
        public void Reload() => throw new NotSupportedException();
        public void Reload(ReloadOption option) => throw new NotSupportedException();
        /// <summary>
        /// Stop does nothing here: a load that is already queued still finishes and raises its
        /// commit and finish events.
        /// </summary>
        public void Stop() { }

        /// <summary>Loads the history entry in the background; the events come on the control's thread.</summary>
        private void Open(int entry)
        {
            string url = history[entry];
            LoadStarted?.Invoke(this, new LoadStartedEventArgs(url, null));
            ThreadPool.QueueUserWorkItem(delegate
            {
                string html;
                try
                {
                    var request = (HttpWebRequest)WebRequest.Create(url);
                    request.CookieContainer = cookies;
                    using (WebResponse response = request.GetResponse())
                    using (var reader = new StreamReader(response.GetResponseStream()))
                    {
                        html = reader.ReadToEnd();
                        url = response.ResponseUri.ToString();
                    }
                }
                catch (System.Exception e)
                {
                    // A page that can't be had shows why, as a browser's error page does.
                    html = WebUtility.HtmlEncode(e.Message);
                }
                host.BeginInvoke((MethodInvoker)delegate { Show(new Page(url, html, cookies)); });
            });
        }

        private void Show(Page loaded)
        {
            page = loaded;
            LoadCommited?.Invoke(this, new LoadCommitedEventArgs(page.Url));
            view.Text = page.Title + Environment.NewLine + Environment.NewLine + page.Text;
            LoadFinished?.Invoke(this, new LoadFinishedEventArgs(page.Url));
        }

        public event AlertEventHandler Alert;
        public event ContextMenuEventHandler ContextMenuShown;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event EventHandler Focus;
        public event NodeEventHandler KeyDown, KeyPress, KeyUp, MouseClick, MouseDoubleClick, MouseDown, MouseEnter, MouseLeave, MouseMove, MouseUp;
        public event LoadCommitedEventHandler LoadCommited;
        public event LoadFinishedEventHandler LoadFinished;
        public event LoadStartedEventHandler LoadStarted;
        public event NavigationRequestedEventHandler NavigationRequested;
        public event Mono.WebBrowser.ProgressChangedEventHandler ProgressChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event StatusChangedEventHandler StatusChanged;
    }
}
