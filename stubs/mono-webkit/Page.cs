// The stand-in engine's document (see WebBrowser.cs): a loaded page's address, title, text and
// cookies. It has no DOM: the rest of the interface throws NotSupportedException.
using System;
using System.Net;
using System.Text.RegularExpressions;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
#pragma warning disable 67 // DOM events, never raised without a DOM
    public class Page : IDocument
    {
        private readonly Uri address;
        private readonly CookieContainer cookies;

        public Page(string url, string html, CookieContainer cookies)
        {
            address = new Uri(url);
            this.cookies = cookies;
            Title = WebUtility.HtmlDecode(Regex.Match(html, "<title>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline).Groups[1].Value.Trim());
            string body = Regex.Replace(html, "<head.*?</head>", " ", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            string text = Regex.Replace(Regex.Replace(body, "<[^>]*>", " "), "[ \t]+", " ");
            Text = WebUtility.HtmlDecode(Regex.Replace(text, @"\s*\n\s*", Environment.NewLine).Trim());
        }

        public string Url => address.ToString();
        public string Title { get; set; }
        public string Text { get; }

        /// <summary>The cookies that the sites set for this page's address, as "name=value; name=value".</summary>
        public string Cookie
        {
            get => cookies.GetCookieHeader(address);
            set => cookies.SetCookies(address, value);
        }

        public string Domain => address.Host;

        public IAttribute CreateAttribute(string name) => throw new NotSupportedException();
        public IElement CreateElement(string tagName) => throw new NotSupportedException();
        public IElement GetElement(int x, int y) => throw new NotSupportedException();
        public IElement GetElementById(string id) => throw new NotSupportedException();
        public IElementCollection GetElementsByTagName(string id) => throw new NotSupportedException();
        public string InvokeScript(string script) => throw new NotSupportedException();
        public void Write(string text) => throw new NotSupportedException();
        public IElement Active => throw new NotSupportedException();
        public string ActiveLinkColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public IElementCollection Anchors => throw new NotSupportedException();
        public IElementCollection Applets => throw new NotSupportedException();
        public string BackColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public string Background { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public IElement Body => throw new NotSupportedException();
        public string Charset { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        /// <summary>
        /// A loaded page in a real engine has a document element and usually a doctype; this stub
        /// gives null for both instead of throwing as its other DOM members do.
        /// </summary>
        public IDocumentType DocType => null;
        public IElement DocumentElement => null;
        public string ForeColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public IElementCollection Forms => throw new NotSupportedException();
        public IElementCollection Images => throw new NotSupportedException();
        public IDOMImplementation Implementation => throw new NotSupportedException();
        public string LinkColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public IElementCollection Links => throw new NotSupportedException();
        public IStylesheetList Stylesheets => throw new NotSupportedException();
        public string VisitedLinkColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public IWindow Window => throw new NotSupportedException();

        public INode AppendChild(INode child) => throw new NotSupportedException();
        public void AttachEventHandler(string eventName, Delegate handler) => throw new NotSupportedException();
        public void AttachEventHandler(string eventName, EventHandler handler) => throw new NotSupportedException();
        public void DetachEventHandler(string eventName, Delegate handler) => throw new NotSupportedException();
        public void DetachEventHandler(string eventName, EventHandler handler) => throw new NotSupportedException();
        public void FireEvent(string eventName) => throw new NotSupportedException();
        public INode InsertBefore(INode newChild, INode refChild) => throw new NotSupportedException();
        public INode RemoveChild(INode child) => throw new NotSupportedException();
        public INode ReplaceChild(INode newChild, INode oldChild) => throw new NotSupportedException();
        public IntPtr AccessibleObject => throw new NotSupportedException();
        public IAttributeCollection Attributes => throw new NotSupportedException();
        public INodeList ChildNodes => throw new NotSupportedException();
        public INode FirstChild => throw new NotSupportedException();
        public INode LastChild => throw new NotSupportedException();
        public string LocalName => throw new NotSupportedException();
        public INode Next => throw new NotSupportedException();
        public IDocument Owner => throw new NotSupportedException();
        public INode Parent => throw new NotSupportedException();
        public INode Previous => throw new NotSupportedException();
        public NodeType Type => NodeType.Document;
        public string Value { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public event EventHandler LoadStopped;
        public event NodeEventHandler Click, DoubleClick, KeyDown, KeyPress, KeyUp, MouseDown, MouseEnter, MouseLeave, MouseMove, MouseOver, MouseUp, OnBlur, OnFocus;
    }
}
