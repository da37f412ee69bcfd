/*
 * Tests the search window by driving a main window and its search form through handlers and fields
 * reached by name. Each test gets a fresh pair from the constructor, which resets shared state
 * first. The first two tests type words through Find and read the rendered HTML of the result
 * panes. The other tests fill the result list directly or call single helpers.
 */
using System;
using System.Linq;
using System.Collections;
using System.Windows.Forms;
using Xunit;
using static Bethlehem.Tests.Helpers;

namespace Bethlehem.Tests
{
    public class SearchTests : IDisposable
    {
        readonly FormMain main;
        readonly FormSearch search;

        /// <summary>
        /// Reset runs before Main so each test starts from the same state. The search form only
        /// exists after the main window's search handler has run.
        /// </summary>
        public SearchTests()
        {
            Reset();
            main = Main();
            Click(main, "btnSearch_Click");
            search = Get<FormSearch>(main, "frmSearch");
            // Pending window messages are processed before any test touches the form.
            Application.DoEvents();
        }

        public void Dispose() => main.Dispose();

        /// <summary>
        /// Runs a search with up to two words, leaving the third box empty. Pressing Enter in the
        /// first box starts the search. With no words, every box is empty.
        /// </summary>
        void Find(params string[] words)
        {
            Get<TextBox>(search, "tbWord1").Text = words.Length > 0 ? words[0] : "";
            Get<TextBox>(search, "tbWord2").Text = words.Length > 1 ? words[1] : "";
            Get<TextBox>(search, "tbWord3").Text = "";
            Press(search, "tbWord1_KeyPress", null, '\r');
        }

        string Left => Page(search, "wbLeft");

        [Fact]
        public void J13_SearchCountsVersesAndOccurrencesOverABookRange()
        {
            Assert.Equal(new object[] { "샘플역본", "SampleText" }, search.cbbBible.Items.Cast<object>());
            Find("빛");
            Assert.Contains("◆ 샘플역본 : 창~계 : 39 절. &nbsp;&nbsp;<font color='purple'>[쪽: 1/1]</font><br>◎ <font color='red'>빛</font> : 61 회.", Left);
            Assert.Contains("<a href='bcv:1/1:1'><b>창 1:1</b></a>.<br><font color='red'><b>빛</b></font>이 어둠 가운데", Left);

            Find("빛", "말씀");
            Assert.Contains(": 17 절. ", Left);
            Assert.Contains("◎ <font color='red'>빛</font>, <font color='blue'>말씀</font>.<br>", Left);
            Assert.Contains("<font color='red'><b>빛</b></font>과 <font color='blue'><b>말씀</b></font>이", Left);

            // The handler is given the Old Testament button as sender, so that button picks the
            // range. The header then reads 창~말.
            Click(search, "btnRangeAll_Click", Get<Button>(search, "btnRangeOT"));
            Find("빛");
            Assert.Contains("◆ 샘플역본 : 창~말 : 15 절.", Left);
            ComboBox from = Get<ComboBox>(search, "cbbBook1"), to = Get<ComboBox>(search, "cbbBook2");
            // Book index 39 to 42 yields the 마~요 header. The first combo's commit handler is
            // called by hand because setting SelectedIndex does not raise it.
            from.SelectedIndex = 39;
            Call(search, "cbbBook1_SelectionChangeCommitted", from, EventArgs.Empty);
            to.SelectedIndex = 42;
            Find("빛");
            Assert.Contains("◆ 샘플역본 : 마~요 : 18 절.", Left);
            Find("없는말");
            Assert.Contains(": 0 절.<br>◎ <font color='red'>없는말</font>.", Left);

            // An empty search shows a notice dialog instead of results.
            Assert.Equal("베들레헴 안내!: 찾을 말을 입력하세요.", Dialog(() => Find()));
        }

        [Fact]
        public void J14_AFoundVerseShowsItsChapterAndGoesToTheMainWindow()
        {
            Find("빛");
            // Following a verse link fills the right pane with that chapter and shows the button
            // for moving to the main window.
            Get<WebBrowser>(search, "wbLeft").Navigate("bcv:43/3:16");
            string right = Page(search, "wbRight");
            Assert.Contains("<a id='V16'></a><table style='border-collapse:collapse; border:1px gray solid;", right);
            Assert.Contains("<font color='blue'><b>요 3:16</b></font>. ", right);
            Assert.Contains("<div class='dent'><a id='V17'></a><font color='blue'>17</font>. ", right);
            Assert.True(Get<Button>(search, "btnToMain").Visible);

            Click(search, "btnToMain_Click");
            // The link bcv:43/3:16 arrives as 42, 2, 15, one less than each part of the link.
            Assert.Equal(new[] { 42, 2, 15 }, new[] { main.iBook, main.iChapter, main.iVerse });
            Assert.Contains("<a id='V36'>", Page(main, "wbColumnA1"));
        }

        [Fact]
        public void PagesHold2000VersesAndPriorNextStopAtTheEnds()
        {
            // 4500 entries split into 2000-verse pages: 0–1999, 2000–3999, and 4000–4499.
            ArrayList found = Get<ArrayList>(search, "alFoundVerses");
            for (int i = 0; i < 4500; i++)
            {
                found.Add("<div>" + i + "</div>");
            }
            Set(search, "iFoundVerseTotal", 4500);
            Set(search, "iTotalPage", 3);
            Set(search, "iHowManyWords", 0);
            search.cbbBible.SelectedIndex = 0;
            Button prior = Get<Button>(search, "btnPriorPage"), next = Get<Button>(search, "btnNextPage");
            Call(search, "ViewDataDivide");
            // One handler serves both buttons, and the sender picks the direction. Going back from
            // page 1 stays on 1/3, and three forward clicks stop at 3/3.
            Click(search, "btnPriorPage_Click", prior);
            Assert.Equal("1/3", Get<Label>(search, "lblPage").Text);
            Assert.Contains("<div>1999</div></body>", Left);
            Click(search, "btnPriorPage_Click", next);
            Click(search, "btnPriorPage_Click", next);
            Click(search, "btnPriorPage_Click", next);
            Assert.Equal("3/3", Get<Label>(search, "lblPage").Text);
            Assert.Contains("[쪽: 3/3]</font><br>◎ .<br><br><div>4000</div>", Left);
            Assert.DoesNotContain("<div>3999</div>", Left);
        }

        [Fact]
        public void OccurrencesAreCountedWithoutOverlap()
        {
            // "aaaa" holds "aa" twice, not three times, so matches do not overlap.
            Assert.Equal(2, Call(search, "GetHowManyNumber", "aaaa", "aa"));
            Assert.Equal(0, Call(search, "GetHowManyNumber", "빛", "말씀"));
        }

        [Fact]
        public void BoundsAreSavedOnCloseAndUsedOnTheNextOpen()
        {
            search.SetBounds(123, 45, 900, 600);
            // Closing saves the bounds. Reopening creates a new form that takes them back.
            search.Close();
            Click(main, "btnSearch_Click");
            FormSearch again = Get<FormSearch>(main, "frmSearch");
            Assert.NotSame(search, again);
            Assert.Equal(new[] { 123, 45, 900, 600 }, new[] { again.Left, again.Top, again.Width, again.Height });
        }
    }
}
