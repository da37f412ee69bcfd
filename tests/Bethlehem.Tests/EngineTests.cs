/*
 * Checks the HTML engine behind WebBrowser as column C1 of the main window uses it. The engine
 * keeps DocumentText exactly as set and renders it into a child TextBox. It lists anchors by id in
 * document order with growing offsets and scrolls an anchor to the top. A left mouse-up over link
 * text raises Navigating with that link's URL.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Bethlehem.Tests.Helpers;

namespace Bethlehem.Tests
{
    /// <summary>The stand-in HTML engine as the main window's columns use it.</summary>
    public class EngineTests
    {
        [Fact]
        public void KeepsThePageFindsAnchorsLaysOutLinesAndRaisesNavigating()
        {
            Reset();
            FormMain main = Main();
            WebBrowser c1 = Get<WebBrowser>(main, "wbColumnC1");
            string page = "<html><head><style>body {}</style></head><body><div><a id='V1'></a>첫&nbsp;줄<a id='X1'></a></div>"
                + "<div><a id='V2'></a>둘째 <a href='bsc:H216'>H216</a> 줄<br>셋째 줄</div></body></html>";
            c1.DocumentText = page;

            Assert.Equal(page, c1.DocumentText);
            TextBox view = c1.Controls.OfType<TextBox>().Single();
            // &nbsp; becomes a space, tags are dropped, and both <br> and a closing div end a
            // line, which leaves a final empty line.
            Assert.Equal(new[] { "첫 줄", "둘째 H216 줄", "셋째 줄", "" }, view.Text.Split('\n'));
            HtmlElement v2 = c1.Document.GetElementById("V2");
            Assert.Equal("A", v2.TagName);
            Assert.Equal(0, v2.Children.Count);
            // Document.All holds only the elements that have ids, here the three anchors in page
            // order.
            Assert.Equal(new[] { "V1", "X1", "V2" }, c1.Document.All.Cast<HtmlElement>().Select(e => e.Id));
            Assert.True(v2.OffsetRectangle.Y > c1.Document.GetElementById("X1").OffsetRectangle.Y);

            v2.ScrollIntoView(true);
            Assert.Equal(v2.OffsetRectangle.Y, c1.Document.Body.ScrollTop);

            WebBrowserNavigatingEventArgs seen = null;
            c1.Navigating += (sender, e) => seen = e;
            // The caret is put one character inside the link text H216, and the mouse-up then
            // raises Navigating for its href.
            view.SelectionStart = view.Text.IndexOf("H216") + 1;
            Call(view, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.Equal("bsc:H216", seen.Url.AbsoluteUri);
            // The main window handles that bsc: link by showing the H216 entry in D2, and C1's
            // page stays the same string.
            Assert.Contains("<b>뜻:</b> 빛", Page(main, "wbColumnD2"));
            Assert.Same(page, c1.DocumentText);
            main.Dispose();
        }
    }
}
