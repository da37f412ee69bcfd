// Stand-in HTML engine for Windows Forms' WebBrowser under Mono. It is not a renderer.
//
// Mono's WebBrowser loads the assembly "mono-webkit" from the program's folder when the
// environment has MONO_BROWSER_ENGINE=webkit, and creates Mono.WebKit.WebBrowser. This engine
// keeps the page, finds the elements that carry an id, lays the page out as lines of text in a
// read-only text box, and raises the load and navigation events; it loads no address itself.
// Every other member throws NotSupportedException.

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

#pragma warning disable 67 // events the engine never raises

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation
    {
        internal const int LineHeight = 16;
        internal int iTopLine;
        internal readonly Dictionary<string, EventHandler> windowHandlers = new Dictionary<string, EventHandler>();
        private readonly Document document;
        private readonly Window window;
        private TextBox view;

        public WebBrowser()
        {
            document = new Document(this);
            window = new Window(this);
        }

        internal static NotSupportedException No() => new NotSupportedException("The stand-in HTML engine does not do this.");

        public bool Load(IntPtr handle, int width, int height)
        {
            view = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
            view.MouseUp += (sender, e) =>
            {
                string sHref = document.LinkAt(view.SelectionStart);
                if (sHref != null)
                {
                    Go(sHref);
                }
            };
            Control.FromHandle(handle).Controls.Add(view);
            return true;
        }

        /// <summary>A new page: parse it, show its text, forget the old window's handlers, finish loading.</summary>
        internal void SetPage(string html)
        {
            document.Parse(html);
            iTopLine = 0;
            view.Text = document.Text;
            Finish();
        }

        /// <summary>The page has loaded: a new window, without the old one's handlers.</summary>
        private void Finish()
        {
            windowHandlers.Clear();
            LoadFinished?.Invoke(this, new LoadFinishedEventArgs("about:blank"));
        }

        /// <summary>Scrolls so that the line is at the top, then calls the "onscroll" handlers.</summary>
        internal void ScrollToLine(int line)
        {
            iTopLine = line;
            int iStart = document.LineStart(line);
            // The text box lays out new text later, so it scrolls once it has.
            MethodInvoker scroll = () =>
            {
                if (view.IsDisposed)
                {
                    return;
                }
                view.SelectionStart = view.TextLength;
                view.ScrollToCaret();
                view.SelectionStart = iStart;
                view.ScrollToCaret();
            };
            if (view.IsHandleCreated)
            {
                view.BeginInvoke(scroll);
            }
            if (windowHandlers.TryGetValue("onscroll", out EventHandler handler))
            {
                handler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Raises LoadStarted, so the form's Navigating handler gets the address. The engine loads
        /// no address, so the page it has (or the one the handler set) then finishes loading again.
        /// </summary>
        public void Go(string url)
        {
            LoadStarted?.Invoke(this, new LoadStartedEventArgs(url, ""));
            Finish();
        }

        /// <summary>Windows Forms reloads on Refresh, as when a dialog disables the window: the same page loads again.</summary>
        public void Reload() => Finish();
        public void Reload(ReloadOption option) => Finish();

        public IDocument Document => document;
        public IWindow Window => window;
        public INavigation Navigation => this;
        public bool Initialized => true;
        public void Activate() { }
        public void Deactivate() { }
        public void Resize(int width, int height) { }
        public void Shutdown() { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }

        public bool Offline { get => throw No(); set => throw No(); }
        public void ExecuteScript(string script) => throw No();
        public void Render(byte[] data) => throw No();
        public void Render(string html) => throw No();
        public void Render(string html, string uri, string contentType) => throw No();
        public bool Back() => throw No();
        public bool Forward() => throw No();
        public void Go(int index) => throw No();
        public void Go(int index, bool relative) => throw No();
        public void Go(string url, LoadFlags flags) => throw No();
        public void Home() => throw No();
        public void Stop() => throw No();
        public bool CanGoBack => throw No();
        public bool CanGoForward => throw No();
        public int HistoryCount => throw No();

        public event AlertEventHandler Alert;
        public event ContextMenuEventHandler ContextMenuShown;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event EventHandler Focus;
        public event NodeEventHandler KeyDown;
        public event NodeEventHandler KeyPress;
        public event NodeEventHandler KeyUp;
        public event LoadCommitedEventHandler LoadCommited;
        public event LoadFinishedEventHandler LoadFinished;
        public event LoadStartedEventHandler LoadStarted;
        public event NodeEventHandler MouseClick;
        public event NodeEventHandler MouseDoubleClick;
        public event NodeEventHandler MouseDown;
        public event NodeEventHandler MouseEnter;
        public event NodeEventHandler MouseLeave;
        public event NodeEventHandler MouseMove;
        public event NodeEventHandler MouseUp;
        public event NavigationRequestedEventHandler NavigationRequested;
        public event ProgressChangedEventHandler ProgressChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event StatusChangedEventHandler StatusChanged;
    }

    public class Window : IWindow
    {
        private readonly WebBrowser browser;

        internal Window(WebBrowser browser)
        {
            this.browser = browser;
        }

        public void AttachEventHandler(string eventName, EventHandler handler)
        {
            browser.windowHandlers.TryGetValue(eventName, out EventHandler old);
            browser.windowHandlers[eventName] = old + handler;
        }

        public IDocument Document => browser.Document;
        public void DetachEventHandler(string eventName, EventHandler handler) => throw WebBrowser.No();
        public void Focus() => throw WebBrowser.No();
        public void Open(string url) => throw WebBrowser.No();
        public void ScrollTo(int x, int y) => throw WebBrowser.No();
        public IWindowCollection Frames => throw WebBrowser.No();
        public IHistory History => throw WebBrowser.No();
        public string Name { get => throw WebBrowser.No(); set => throw WebBrowser.No(); }
        public IWindow Parent => throw WebBrowser.No();
        public string StatusText => throw WebBrowser.No();
        public IWindow Top => throw WebBrowser.No();
        public event EventHandler Error;
        public event EventHandler Load;
        public event EventHandler OnBlur;
        public event EventHandler OnFocus;
        public event EventHandler Scroll;
        public event EventHandler Unload;
    }

    /// <summary>Elements in document order; an ArrayList that the DOM interfaces can index.</summary>
    public class ElementCollection : ArrayList, IElementCollection
    {
        public ElementCollection(IEnumerable<Element> elements)
        {
            foreach (Element element in elements)
            {
                Add(element);
            }
        }

        IElement IElementCollection.this[int index] { get => (IElement)this[index]; set => throw WebBrowser.No(); }
        INode INodeList.this[int index] { get => (INode)this[index]; set => throw WebBrowser.No(); }
    }

    public class Node : INode
    {
        public void AttachEventHandler(string eventName, EventHandler handler) => throw WebBrowser.No();
        public INode AppendChild(INode child) => throw WebBrowser.No();
        public void AttachEventHandler(string eventName, Delegate handler) => throw WebBrowser.No();
        public void DetachEventHandler(string eventName, Delegate handler) => throw WebBrowser.No();
        public void DetachEventHandler(string eventName, EventHandler handler) => throw WebBrowser.No();
        public void FireEvent(string eventName) => throw WebBrowser.No();
        public INode InsertBefore(INode newChild, INode refChild) => throw WebBrowser.No();
        public INode RemoveChild(INode child) => throw WebBrowser.No();
        public INode ReplaceChild(INode newChild, INode oldChild) => throw WebBrowser.No();
        public IntPtr AccessibleObject => throw WebBrowser.No();
        public IAttributeCollection Attributes => throw WebBrowser.No();
        public INodeList ChildNodes => throw WebBrowser.No();
        public INode FirstChild => throw WebBrowser.No();
        public INode LastChild => throw WebBrowser.No();
        public string LocalName => throw WebBrowser.No();
        public INode Next => throw WebBrowser.No();
        public IDocument Owner => throw WebBrowser.No();
        public INode Parent => throw WebBrowser.No();
        public INode Previous => throw WebBrowser.No();
        public NodeType Type => throw WebBrowser.No();
        public string Value { get => throw WebBrowser.No(); set => throw WebBrowser.No(); }
        public event NodeEventHandler Click;
        public event NodeEventHandler DoubleClick;
        public event NodeEventHandler KeyDown;
        public event NodeEventHandler KeyPress;
        public event NodeEventHandler KeyUp;
        public event NodeEventHandler MouseDown;
        public event NodeEventHandler MouseEnter;
        public event NodeEventHandler MouseLeave;
        public event NodeEventHandler MouseMove;
        public event NodeEventHandler MouseOver;
        public event NodeEventHandler MouseUp;
        public event NodeEventHandler OnBlur;
        public event NodeEventHandler OnFocus;
    }

    /// <summary>One element: its tag, attributes, the line it starts on, the text it holds and its child elements.</summary>
    public class Element : Node, IElement
    {
        private readonly Document document;
        internal readonly string sTag;
        internal readonly Dictionary<string, string> attributes = new Dictionary<string, string>();
        internal readonly List<Element> children = new List<Element>();
        internal int iLine, iTextStart, iTextEnd;

        internal Element(Document document, string tag)
        {
            this.document = document;
            sTag = tag;
        }

        public string GetAttribute(string name) => attributes.TryGetValue(name, out string value) ? value : null;
        public bool HasAttribute(string name) => attributes.ContainsKey(name);
        public IElementCollection Children => new ElementCollection(children);
        public IElementCollection All => document.All;
        public string TagName => sTag.ToUpperInvariant();
        /// <summary>
        /// Gives the element's line number times 16 in this stub, unlike the DOM, where offsetTop
        /// is the laid-out pixel distance from the element's offset parent.
        /// </summary>
        public int OffsetTop => iLine * WebBrowser.LineHeight;
        /// <summary>
        /// Every element is one 16-pixel line high and has zero left offset and width here, unlike
        /// the DOM, which gives each element's laid-out box.
        /// </summary>
        public int OffsetHeight => WebBrowser.LineHeight;
        public int OffsetLeft => 0;
        public int OffsetWidth => 0;
        /// <summary>
        /// Every element reports the window's scroll position here, while in the DOM scrollTop is
        /// how far that element's own content is scrolled.
        /// </summary>
        public int ScrollTop { get => document.browser.iTopLine * WebBrowser.LineHeight; set => throw WebBrowser.No(); }
        public void ScrollIntoView(bool alignWithTop) => document.browser.ScrollToLine(iLine);
        /// <summary>
        /// The getter gives the whole page's HTML for any element, and the setter replaces the
        /// whole page and finishes loading again, unlike the DOM, where outerHTML is the element's
        /// own markup and setting it replaces only that element.
        /// </summary>
        public string OuterHTML { get => document.sHtml; set => document.browser.SetPage(value); }

        public IElement AppendChild(IElement child) => throw WebBrowser.No();
        public void Blur() => throw WebBrowser.No();
        public void Focus() => throw WebBrowser.No();
        public IElementCollection GetElementsByTagName(string id) => throw WebBrowser.No();
        public void SetAttribute(string name, string value) => throw WebBrowser.No();
        public int ClientHeight => throw WebBrowser.No();
        public int ClientWidth => throw WebBrowser.No();
        public System.IO.Stream ContentStream => throw WebBrowser.No();
        public bool Disabled { get => throw WebBrowser.No(); set => throw WebBrowser.No(); }
        public string InnerHTML { get => throw WebBrowser.No(); set => throw WebBrowser.No(); }
        public string InnerText { get => throw WebBrowser.No(); set => throw WebBrowser.No(); }
        public IElement OffsetParent => throw WebBrowser.No();
        public string OuterText { get => throw WebBrowser.No(); set => throw WebBrowser.No(); }
        public int ScrollHeight => throw WebBrowser.No();
        public int ScrollLeft { get => throw WebBrowser.No(); set => throw WebBrowser.No(); }
        public int ScrollWidth => throw WebBrowser.No();
        public string Style { get => throw WebBrowser.No(); set => throw WebBrowser.No(); }
        public int TabIndex { get => throw WebBrowser.No(); set => throw WebBrowser.No(); }
    }

    /// <summary>The page: its HTML, its text laid out in lines, and its elements.</summary>
    public class Document : Node, IDocument
    {
        private static readonly Regex rxTag = new Regex(@"<(/?)([A-Za-z][A-Za-z0-9]*)([^>]*)>|<!--.*?-->", RegexOptions.Singleline);
        private static readonly Regex rxAttribute = new Regex(@"([A-Za-z-]+)\s*=\s*(?:'([^']*)'|""([^""]*)""|([^\s>]+))");
        private static readonly HashSet<string> voidTags = new HashSet<string> { "br", "meta", "img", "hr", "input", "link" };
        internal readonly WebBrowser browser;
        internal string sHtml = "";
        internal string Text = "";
        private readonly List<int> lineStarts = new List<int> { 0 };
        private readonly List<Element> elements = new List<Element>();
        private Element root;

        internal Document(WebBrowser browser)
        {
            this.browser = browser;
            root = new Element(this, "#document");
        }

        internal void Parse(string html)
        {
            sHtml = html;
            StringBuilder text = new StringBuilder();
            lineStarts.Clear();
            lineStarts.Add(0);
            elements.Clear();
            root = new Element(this, "#document");
            Stack<Element> open = new Stack<Element>();
            open.Push(root);
            int iHidden = 0;
            int iPos = 0;
            foreach (Match tag in rxTag.Matches(html))
            {
                AppendText(text, html.Substring(iPos, tag.Index - iPos), iHidden);
                iPos = tag.Index + tag.Length;
                string sName = tag.Groups[2].Value.ToLowerInvariant();
                int iHiding = sName == "head" || sName == "style" ? 1 : 0;
                if (sName.Length == 0)
                {
                    continue;
                }
                if (tag.Groups[1].Value == "/")
                {
                    iHidden = Math.Max(0, iHidden - iHiding);
                    if (open.Any(opened => opened.sTag == sName))
                    {
                        Element closed;
                        do
                        {
                            closed = open.Pop();
                            closed.iTextEnd = text.Length;
                        } while (closed.sTag != sName);
                    }
                    if (sName == "div")
                    {
                        NewLine(text);
                    }
                    continue;
                }
                Element element = new Element(this, sName) { iLine = lineStarts.Count - 1, iTextStart = text.Length, iTextEnd = text.Length };
                foreach (Match attribute in rxAttribute.Matches(tag.Groups[3].Value))
                {
                    element.attributes[attribute.Groups[1].Value.ToLowerInvariant()] = attribute.Groups[2].Value + attribute.Groups[3].Value + attribute.Groups[4].Value;
                }
                open.Peek().children.Add(element);
                elements.Add(element);
                iHidden += iHiding;
                if (sName == "br")
                {
                    NewLine(text);
                }
                else if (!voidTags.Contains(sName))
                {
                    open.Push(element);
                }
            }
            AppendText(text, html.Substring(iPos), iHidden);
            Text = text.ToString();
        }

        private static void AppendText(StringBuilder text, string html, int hidden)
        {
            if (hidden == 0)
            {
                // Only &nbsp; is decoded and runs of spaces are kept, unlike a browser, which
                // decodes every character reference and collapses whitespace in normal text.
                text.Append(html.Replace("\r", "").Replace("\n", " ").Replace("&nbsp;", " "));
            }
        }

        private void NewLine(StringBuilder text)
        {
            text.Append('\n');
            lineStarts.Add(text.Length);
        }

        internal int LineStart(int line) => lineStarts[Math.Min(line, lineStarts.Count - 1)];

        /// <summary>The href of the link whose text holds the character at index, or null.</summary>
        internal string LinkAt(int index)
        {
            foreach (Element element in elements)
            {
                if (element.sTag == "a" && element.HasAttribute("href") && element.iTextStart <= index && index < element.iTextEnd)
                {
                    return element.GetAttribute("href");
                }
            }
            return null;
        }

        /// <summary>
        /// Holds only the elements that carry an id attribute, unlike the DOM's document.all, which
        /// holds every element.
        /// </summary>
        internal ElementCollection All => new ElementCollection(elements.FindAll(element => element.HasAttribute("id")));
        public IElement GetElementById(string id) => elements.Find(element => element.GetAttribute("id") == id);
        public IElement DocumentElement => root;
        /// <summary>
        /// The root "#document" element is returned here, while in the DOM body is the body element
        /// and documentElement is the html element.
        /// </summary>
        public IElement Body => root;
        public IWindow Window => browser.Window;

        public IAttribute CreateAttribute(string name) => throw WebBrowser.No();
        public IElement CreateElement(string tagName) => throw WebBrowser.No();
        public IElement GetElement(int x, int y) => throw WebBrowser.No();
        public IElementCollection GetElementsByTagName(string id) => throw WebBrowser.No();
        public string InvokeScript(string script) => throw WebBrowser.No();
        public void Write(string text) => throw WebBrowser.No();
        public IElement Active => throw WebBrowser.No();
        public string ActiveLinkColor { get => throw WebBrowser.No(); set => throw WebBrowser.No(); }
        public IElementCollection Anchors => throw WebBrowser.No();
        public IElementCollection Applets => throw WebBrowser.No();
        public string BackColor { get => throw WebBrowser.No(); set => throw WebBrowser.No(); }
        public string Background { get => throw WebBrowser.No(); set => throw WebBrowser.No(); }
        public string Charset { get => throw WebBrowser.No(); set => throw WebBrowser.No(); }
        public string Cookie { get => throw WebBrowser.No(); set => throw WebBrowser.No(); }
        public IDocumentType DocType => throw WebBrowser.No();
        public string Domain => throw WebBrowser.No();
        public string ForeColor { get => throw WebBrowser.No(); set => throw WebBrowser.No(); }
        public IElementCollection Forms => throw WebBrowser.No();
        public IElementCollection Images => throw WebBrowser.No();
        public IDOMImplementation Implementation => throw WebBrowser.No();
        public string LinkColor { get => throw WebBrowser.No(); set => throw WebBrowser.No(); }
        public IElementCollection Links => throw WebBrowser.No();
        public IStylesheetList Stylesheets => throw WebBrowser.No();
        public string Title { get => throw WebBrowser.No(); set => throw WebBrowser.No(); }
        public string Url => throw WebBrowser.No();
        public string VisitedLinkColor { get => throw WebBrowser.No(); set => throw WebBrowser.No(); }
        public event EventHandler LoadStopped;
    }
}
