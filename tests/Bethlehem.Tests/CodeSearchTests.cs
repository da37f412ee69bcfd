/*
 * Tests the code-search window that the main window opens for a code typed into its code box. Each
 * test resets the saved settings, shows a new FormMain, and goes through Open, which fills the
 * code box, runs the search handler and activates the window. The tests then read the HTML left in
 * the window's browsers. They cover counts and highlighting, jumping to a verse's chapter,
 * matching a whole marker, paging through a filled result list, and the bounds saved on close.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Xunit;
using static Bethlehem.Tests.Helpers;

namespace Bethlehem.Tests
{
    public class CodeSearchTests : IDisposable
    {
        readonly FormMain main;

        public CodeSearchTests()
        {
            // Reset has to run before Main so that the new main window starts from default
            // settings and not from values left by an earlier test.
            Reset();
            main = Main();
        }

        public void Dispose() => main.Dispose();

        /// <summary>
        /// The code goes into the main window's box before the click, because the search handler
        /// takes the code from there. The window it creates is then read from main's frmHbGrkSearch
        /// field.
        /// </summary>
        FormHbGrkSearch Open(string code)
        {
            Get<TextBox>(main, "tbSCode").Text = code;
            Click(main, "btnSCodeSearch_Click");
            FormHbGrkSearch search = Get<FormHbGrkSearch>(main, "frmHbGrkSearch");
            Activated(search);
            return search;
        }

        [Fact]
        public void J15_FindsEveryVerseOfTheCodeAndShowsAResultInItsChapter()
        {
            // Before any search the code box holds the default H1, so the search below shows that
            // Open replaces it.
            Assert.Equal("H1", Get<TextBox>(main, "tbSCode").Text);
            FormHbGrkSearch search = Open("G2316");
            // With the default columns, the search runs over 샘플코드역본.
            Assert.Equal("샘플코드역본", search.sCurHbGrk);
            string view = Page(search, "wbView");
            // The header gives the verse count, the page counter (one page here) and the number of
            // times the code occurs: 62 verses and 62 occurrences.
            Assert.Contains("◆ 샘플코드역본 : 62 절. &nbsp;&nbsp;<font color='purple'>[쪽: 1/1]</font><br>◎ <font color='red'>G2316</font> : 62 회.", view);
            Assert.Contains("<a id='V40/1:1'></a><a href='bcv:40/1:1'><b>마 1:1</b></a>", view);
            // The searched code is red, underlined and bold, while other codes in the same verse,
            // such as G2222, are light blue and small.
            Assert.Contains("하나님이 <font color='red'><u><b>G2316</b></u></font> 생명을 <font color='#2E9AFE'><u><small>G2222</small></u></font>", view);

            // Following a bcv: result link loads that verse's whole chapter into wbContext, with
            // the target verse's reference marked in blue.
            Get<WebBrowser>(search, "wbView").Navigate("bcv:43/3:16");
            string context = Page(search, "wbContext");
            Assert.Contains("<a id='V16'></a><table", context);
            Assert.Contains("<font color='blue'><b>요 3:16</b></font> 하나님이 <font color='red'>", context);
            Assert.Contains("<div class='dent'><a id='V17'></a><font color='red'>17</font> ", context);
            WebBrowser wbContext = Get<WebBrowser>(search, "wbContext");
            // The context view is scrolled to V14, two verses above the target V16, so the verses
            // just before it stay in view.
            Assert.Equal(wbContext.Document.GetElementById("V14").OffsetRectangle.Y, wbContext.Document.Body.ScrollTop);
            // With every result on one page, the next-page button is disabled.
            Assert.False(Get<Button>(search, "btnNextPage").Enabled);

            search.SetBounds(70, 60, 800, 500);
            search.Close();
            // SetBounds takes left, top, width, height, but the array reads top first. So left 70
            // and top 60 are saved as HbGrkTop 60 and HbGrkLeft 70.
            Assert.Equal(new object[] { 60, 70, 800, 500 }, new[] { Settings["HbGrkTop"], Settings["HbGrkLeft"], Settings["HbGrkWidth"], Settings["HbGrkHeight"] });
        }

        [Fact]
        public void ParsingViewAndACodeFoundNowhere()
        {
            // cbColumnB_Click serves every column check box, and the sender picks the column. With
            // column C hidden, the search runs over 원전분해.
            CheckBox c = Get<CheckBox>(main, "cbColumnC");
            c.Checked = false;
            Click(main, "cbColumnB_Click", c);
            FormHbGrkSearch search = Open("H430");
            Assert.Equal("원전분해", search.sCurHbGrk);
            Assert.Contains("◆ 원전분해 : 56 절.", Page(search, "wbView"));
            // In this view each hit shows the original word, its code as a link, and a line with
            // the word's parsing and its gloss in purple.
            Assert.Contains("<a class='hgparsing'>אוֹר</a> <font color='#2E9AFE'><u><small>H216</small></u></font><br>&nbsp;→ 명사 남성 단수 : <font color='#990d93'>빛</font><br>", Page(search, "wbView"));

            // A second search can be started from the search window's own code box and OK button.
            Get<TextBox>(search, "tbSCode").Text = "H9999";
            Click(search, "btnOK_Click");
            // A code found nowhere gives 0 verses. The header then has no page counter, and the
            // code has no color and no count.
            Assert.Contains("◆ 원전분해 : 0 절. &nbsp;&nbsp;<br>◎ H9999.", Page(search, "wbView"));
        }

        [Fact]
        public void TheWholeMarkerIsMatched()
        {
            // H12 is also the start of H123, so a count of 1 verse and 1 occurrence shows that
            // only the whole marker is matched.
            FormHbGrkSearch search = Open("H12");
            Assert.Contains("샘플코드역본 : 1 절. &nbsp;&nbsp;<font color='purple'>[쪽: 1/1]</font><br>◎ <font color='red'>H12</font> : 1 회.", Page(search, "wbView"));
            Assert.Contains("bcv:1/2:4", Page(search, "wbView"));
            // GetHowManyNumber counts the pattern "<WH12>" once in "<WH12> <WH123>", because the
            // closing bracket is part of the pattern.
            Assert.Equal(1, Call(search, "GetHowManyNumber", "<WH12> <WH123>", "<WH12>"));
        }

        [Fact]
        public void PagesHold1000VersesAndPriorNextStopAtTheEnds()
        {
            // The real results are replaced with 2500 numbered entries. The total and page count
            // set below have to agree with them: 1000 per page gives 3 pages.
            FormHbGrkSearch search = Open("H430");
            ArrayList found = Get<ArrayList>(search, "alFoundVerses");
            found.Clear();
            for (int i = 0; i < 2500; i++)
            {
                found.Add("<div>" + i + "</div>");
            }
            Set(search, "iFoundVerseTotal", 2500);
            Set(search, "iTotalPage", 3);
            Button prior = Get<Button>(search, "btnPriorPage"), next = Get<Button>(search, "btnNextPage");
            // ViewDataDivide builds the shown page from alFoundVerses. It is called directly
            // because the list was changed behind the search.
            Call(search, "ViewDataDivide");
            // On page 1, prior leaves the counter at 1/3.
            Click(search, "btnPriorPage_Click", prior);
            Assert.Equal("1/3", Get<Label>(search, "lblPage").Text);
            // One handler serves both page buttons, and the sender picks the direction. Three
            // steps forward from page 1 stop at 3/3.
            for (int i = 0; i < 3; i++)
            {
                Click(search, "btnPriorPage_Click", next);
            }
            Assert.Equal("3/3", Get<Label>(search, "lblPage").Text);
            // Page 3 starts at entry 2000 (2 × 1000), so entry 1999, which belongs to page 2, is
            // absent.
            Assert.Contains("<div>2000</div>", Page(search, "wbView"));
            Assert.DoesNotContain("<div>1999</div>", Page(search, "wbView"));
        }
    }
}
