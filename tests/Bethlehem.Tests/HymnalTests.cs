/*
 * Tests the hymnal window opened from the main window: its tree of contents, typed numbers,
 * stepping prior and next, the switch between lyrics and score, lyric search, and switching
 * between 찬미가 and 새찬송가. Go types a number and presses Enter inside Dialog, so it returns the text
 * of any message box, or null when none shows. Step runs the shared prior handler with the named
 * button as sender. Switch commits a hymnal kind through the combo's handler.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Bethlehem.Tests.Helpers;

namespace Bethlehem.Tests
{
    public class HymnalTests : IDisposable
    {
        readonly FormMain main;
        readonly FormHymnal hymnal;

        public HymnalTests()
        {
            Reset();
            main = Main();
            Click(main, "btnHymnal_Click");
            hymnal = Get<FormHymnal>(main, "frmHymnal");
        }

        public void Dispose() => main.Dispose();

        string View => Page(hymnal, "wbHymnal");

        string Go(string chapter) => Dialog(() =>
        {
            Get<TextBox>(hymnal, "tbDChapter").Text = chapter;
            Press(hymnal, "tbDChapter_KeyPress", null, '\r');
        });

        /// <summary>
        /// Both step buttons share btnPriorHChapter_Click, and the sender picks the direction.
        /// </summary>
        void Step(string button) => Click(hymnal, "btnPriorHChapter_Click", Get<Button>(hymnal, button));

        void Switch(string kind)
        {
            ComboBox combo = Get<ComboBox>(hymnal, "cbbHymKind");
            combo.SelectedItem = kind;
            Click(hymnal, "cbbHymKind_SelectionChangeCommitted", combo);
        }

        [Fact]
        public void J18_ContentsTypedNumberAndPriorNextShowLyrics()
        {
            TreeView tree = Get<TreeView>(hymnal, "tvHymnal");
            // 찬미가 has 18 sections. A node's Name holds its hymn number, so the 100th node of the
            // last section is 859.
            Assert.Equal(18, tree.Nodes.Count);
            Assert.Equal("영광송", tree.Nodes[0].Nodes[0].Text);
            Assert.Equal("859", tree.Nodes[17].Nodes[99].Name);
            tree.SelectedNode = tree.Nodes[0].Nodes[1].Nodes[0];
            // Selecting a hymn in the tree shows its title in bold navy, followed by its lyrics.
            Assert.Contains("<font color='navy'><b>15. 샘플 찬미 15</b></font><br><br>1. 아침 빛이 밝아 오니<br>", View);

            // 900 is past the last number, 859, so hymn 859 is shown and no message appears. Next
            // then stays at 859.
            Assert.Null(Go("900"));
            Assert.Contains("<b>859. 샘플 교독문 859</b>", View);
            Step("btnNextHChapter");
            Assert.Contains("<b>859. ", View);
            // 0 gives no message, and after a prior step hymn 1 is shown.
            Assert.Null(Go("0"));
            Step("btnPriorHChapter");
            Assert.Contains("<b>1. 샘플 찬미 1</b>", View);
            Assert.Equal("베들레헴 안내: 장을 숫자로 입력해 주세요.", Go("열"));

            Switch("새찬송가");
            Assert.Equal(16, tree.Nodes.Count);
            Assert.Equal("701", tree.Nodes[15].Nodes[0].Name);
            // In 새찬송가, 16 sections end with one that starts at 701, and a number in the gap from
            // 646 to 700 gets its own message.
            Assert.Equal("베들레헴 안내!: 새찬송가 646~700장은 비어 있습니다.", Go("650"));
        }

        [Fact]
        public void PriorNextStepOverTheEmptyChaptersOf새찬송가()
        {
            Switch("새찬송가");
            // From 645, next skips the empty numbers to 701, and prior skips back to 645.
            Go("645");
            Step("btnNextHChapter");
            Assert.Contains("<b>701. 샘플 교독문 701</b>", View);
            Step("btnPriorHChapter");
            Assert.Contains("<b>645. 샘플 찬송 645</b>", View);
        }

        [Fact]
        public void J19_ScoreComesOutOfTheArchiveAndIsDeletedOnSwitchAndClose()
        {
            Go("1");
            // Switching to the score writes the hymn's image to Dir + "1.png" and shows it at full
            // width.
            Click(hymnal, "btnLIChange_Click");
            string image = Dir + "1.png";
            Assert.Contains("<img src='file:///" + image + "' width='100%'>", View);
            Assert.True(File.Exists(image));
            Assert.Equal("[악보]", Get<Label>(hymnal, "lblLyricOrScore").Text);

            // Hymn 800 shows its heading, while hymn 3 ends in the message for a failed score.
            Go("800");
            Assert.Contains("<b>800. 샘플 교독문 800</b>", View);
            Assert.Equal("베들레헴 안내: 악보파일 처리에 실패하였습니다.", Go("3"));

            Switch("새찬송가");
            // Switching hymnals deletes the extracted image. 새찬송가 scores are written with a p
            // prefix, as p2.png.
            Assert.False(File.Exists(image));
            Go("2");
            Assert.True(File.Exists(Dir + "p2.png"));
            // Without the score archive, the message names its full path.
            WithoutFile("새찬송가.cmp", () => Assert.Equal("베들레헴 안내: 악보파일(" + Dir + "새찬송가.cmp)이 존재하지 않습니다.", Go("1")));
            hymnal.SetBounds(20, 30, 700, 500);
            hymnal.Close();
            Assert.False(File.Exists(Dir + "p2.png"));
            // Closing deletes the extracted score and saves 새찬송가 as the hymnal, the score view,
            // and the bounds in left, top order.
            Assert.Equal(new object[] { false, false, 20, 30, 700, 500 }, new[] { "IsChanmiga", "HymLyricView", "HymnalLeft", "HymnalTop", "HymnalWidth", "HymnalHeight" }.Select(n => Settings[n]));
        }

        [Fact]
        public void J20_LyricsSearchCountsHighlightsLinksAndShowsAgain()
        {
            // Show-again before any search and find with an empty word each show their own
            // message.
            Assert.Equal("베들레헴 안내!: 가사 찾기를 한 번 이상 실행한 후에 다시 볼 수 있습니다.", Dialog(() => Click(hymnal, "btnReFind_Click")));
            Assert.Equal("베들레헴 안내!: 찾을 말을 입력하세요.", Dialog(() => Click(hymnal, "btnFind_Click")));
            Get<TextBox>(hymnal, "tbWord2").Text = "빛";
            Click(hymnal, "btnFind_Click");
            // The header counts 253 hymns and 759 occurrences. Each hymn found is a bcv: link to
            // its number, with the word in bold red.
            Assert.Contains("◆ 찬미가 : 253 장.<br> ◎ <font color='red'>빛</font> : 759 회.", View);
            Assert.Contains("<a id='V3'></a><a href='bcv:3'><b>3. 샘플 찬미 3</b></a><br>1. 아침 <font color='red'><b>빛</b></font>이 밝아 오니<br>", View);
            string found = View;

            // Following a result link shows that hymn. Show-again then puts back the same page
            // string and scrolls to V12, the hymn last shown.
            Get<WebBrowser>(hymnal, "wbHymnal").Navigate("bcv:12");
            Assert.Contains("<b>12. 샘플 찬미 12</b>", View);
            Click(hymnal, "btnReFind_Click");
            Assert.Same(found, View);
            WebBrowser browser = Get<WebBrowser>(hymnal, "wbHymnal");
            Assert.Equal(browser.Document.GetElementById("V12").OffsetRectangle.Y, browser.Document.Body.ScrollTop);
        }

        [Fact]
        public void J21_SwitchingTheHymnalTellsTheMainWindow()
        {
            // Switching hymnals renames the main window's menu item, its button tooltip (with F10)
            // and the hymnal window's title.
            Switch("새찬송가");
            Assert.Equal("새찬송가", Get<ToolStripMenuItem>(main, "menuHymnal").Text);
            Assert.Equal("새찬송가 (F10)", Get<ToolTip>(main, "toolTipMain").GetToolTip(Get<Button>(main, "btnHymnal")));
            Assert.Equal("새찬송가", hymnal.Text);
            Switch("찬미가");
            Assert.Equal("찬미가", Get<ToolStripMenuItem>(main, "menuHymnal").Text);
        }
    }
}
