/*
 * Tests the main window: the chapter shown at start, moving by typed reference, picker, chapter,
 * verse and history, the columns and their files, the lexicon shown for a code, settings, help,
 * and the state saved on close. Each test resets the settings and shows a new FormMain. Position
 * reads the zero-based book, chapter and verse. Type enters a reference and presses Enter. Top and
 * Line compare a column's scroll offset with an anchor's offset, so equal values mean that verse
 * is at the top.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using Xunit;
using static Bethlehem.Tests.Helpers;

namespace Bethlehem.Tests
{
    public class MainTests : IDisposable
    {
        readonly FormMain main;

        public MainTests()
        {
            Reset();
            main = Main();
        }

        public void Dispose() => main.Dispose();

        int[] Position => new[] { main.iBook, main.iChapter, main.iVerse };

        void Type(string text)
        {
            Get<TextBox>(main, "tbDInput").Text = text;
            Press(main, "tbDInput_KeyPress", null, '\r');
        }

        int Top(string browser) => Get<WebBrowser>(main, browser).Document.Body.ScrollTop;

        int Line(string browser, string id) => Get<WebBrowser>(main, browser).Document.GetElementById(id).OffsetRectangle.Y;

        [Fact]
        public void J1_StartShowsTheSavedChapterInEveryVisibleColumn()
        {
            Assert.Equal(new object[] { "샘플역본", "SampleText" }, Get<ComboBox>(main, "cbbColumnA1").Items.Cast<object>());
            string a1 = Page(main, "wbColumnA1");
            // The chapter page has an anchor for every verse up to 31, and verses the version
            // lacks show a gray 없음.
            Assert.Contains("<a id='V1'></a><font color='blue'>1</font> 빛이 어둠 가운데", a1);
            Assert.Contains("<a id='V11'></a><font color='blue'>11</font> <font color='gray'>없음.</font>", a1);
            Assert.Contains("<a id='V31'></a><font color='blue'>31</font> <font color='gray'>없음.</font>", a1);
            // By default B1 holds commentary, C1 turns codes into bsc: links, and column D is
            // hidden.
            Assert.Contains("창세기 1장 1절 해설", Page(main, "wbColumnB1"));
            Assert.Contains("<a href='bsc:H430'>H430</a>", Page(main, "wbColumnC1"));
            Assert.Equal("창 1:1", Get<Button>(main, "btnBCV").Text);
            Assert.False(Get<Panel>(main, "pnlColumnD1").Visible);
        }

        [Fact]
        public void J1_MissingFilesFallBackOrShowAMessageAndALexiconColumnShowsTheSavedCode()
        {
            WithoutFile("샘플주석.cdb", () =>
            {
                // Without the commentary file, B1 shows a message naming the file; WithoutFile
                // moves the file back afterwards.
                Click(main, "btnNextChapter_Click");
                Assert.Contains("샘플주석.cdb)이 존재하지 않습니다.", Page(main, "wbColumnB1"));
            });
            // A saved version that no longer exists falls back to 샘플역본. Column D set to the
            // lexicon shows the saved code H1 in the English lexicon and shows pnlHGDic.
            Settings["ColumnSaveA1"] = "지워진역본";
            Settings["ColumnDShow"] = true;
            Settings["ColumnKindD1"] = "원어사전";
            Settings["ColumnSaveD1"] = "영문원어사전";
            FormMain other = Main();
            Assert.Equal("샘플역본", Get<ComboBox>(other, "cbbColumnA1").Text);
            Assert.Contains("빛이 어둠 가운데", Page(other, "wbColumnA1"));
            Assert.Contains("<font color='blue'>H1</font></a> <a class='Original'>אָב</a><br><br><div class='dent'><b>Meaning:</b> father<br>", Page(other, "wbColumnD1"));
            Assert.True(Get<Panel>(other, "pnlHGDic").Visible);
            other.Dispose();
        }

        [Fact]
        public void CodeMarkersBecomeLexiconLinks()
        {
            // Each <WHn> marker becomes a bsc: link with a space before it. The period after the
            // last marker follows the link, and the result ends with a space.
            Assert.Equal("빛을 <a href='bsc:H216'>H216</a> 보았다 <a href='bsc:H7200'>H7200</a>. ", Call(main, "TextToLinkedText", "빛을<WH216> 보았다<WH7200>."));
            // Text with no markers comes back with only the trailing space added.
            Assert.Equal("표시 없는 절 ", Call(main, "TextToLinkedText", "표시 없는 절"));
        }

        [Fact]
        public void J2_TypedReferenceMovesScrollsOrChangesNothing()
        {
            Type("요 3:16");
            // 요 3:16 loads the whole chapter into A1, up to V36, and scrolls it to V16.
            Assert.Equal(new[] { 42, 2, 15 }, Position);
            Assert.Equal("요 3:16", Get<Button>(main, "btnBCV").Text);
            Assert.Contains("<a id='V36'>", Page(main, "wbColumnA1"));
            Assert.Equal(Line("wbColumnA1", "V16"), Top("wbColumnA1"));

            string page = Page(main, "wbColumnA1");
            // A bare number moves within the chapter: iVerse becomes 19, A1 keeps the same page
            // string, and B1 scrolls to V20.
            Type("20");
            Assert.Equal(new[] { 42, 2, 19 }, Position);
            Assert.Same(page, Page(main, "wbColumnA1"));
            Assert.Equal(Line("wbColumnB1", "V20"), Top("wbColumnB1"));

            Type("창1:3");
            Assert.Equal(new[] { 0, 0, 2 }, Position);
            // An unknown book and chapter 51 of book 0, which ends at chapter 50 as J4 shows, both
            // leave the position at {0, 0, 2}.
            Type("없는책 1:1");
            Type("창 51:1");
            Assert.Equal(new[] { 0, 0, 2 }, Position);
        }

        [Fact]
        public void J3_ReferencePickerMovesTheMainWindow()
        {
            Dialog(() => Click(main, "btnBCV_Click"), dialog =>
            {
                // No chapter is picked, so the chapter index stays 0 and the button reads 마 1:5.
                // Cancel leaves the position unchanged.
                Get<ListBox>(dialog, "lbBook").SelectedIndex = 39;
                Get<ListBox>(dialog, "lbVerse").SelectedIndex = 4;
                Click(dialog, "btnBCVOK_Click");
            });
            Assert.Equal(new[] { 39, 0, 4 }, Position);
            Assert.Equal("마 1:5", Get<Button>(main, "btnBCV").Text);

            Dialog(() => Click(main, "btnBCV_Click"), dialog => Click(dialog, "btnBCVCancel_Click"));
            Assert.Equal(new[] { 39, 0, 4 }, Position);
        }

        [Fact]
        public void J4_PriorAndNextChapterCrossBooksAndWrap()
        {
            // Prior from the first chapter wraps to the last book's last chapter, {65, 21, 0}, and
            // next wraps back. From 창 50, next goes to book 1 and prior comes back to {0, 49, 0}.
            Click(main, "btnPriorChapter_Click");
            Assert.Equal(new[] { 65, 21, 0 }, Position);
            Assert.Contains("<a id='V21'>", Page(main, "wbColumnA1"));
            Click(main, "btnNextChapter_Click");
            Assert.Equal(new[] { 0, 0, 0 }, Position);
            Type("창50:1");
            Click(main, "btnNextChapter_Click");
            Assert.Equal(new[] { 1, 0, 0 }, Position);
            Click(main, "btnPriorChapter_Click");
            Assert.Equal(new[] { 0, 49, 0 }, Position);
        }

        [Fact]
        public void J5_PriorAndNextVerseScrollEveryColumnThroughA1()
        {
            Click(main, "btnNextVerse_Click");
            Click(main, "btnNextVerse_Click");
            Assert.Equal(2, main.iVerse);
            Assert.Equal("창 1:3", Get<Button>(main, "btnBCV").Text);
            // Each verse step scrolls the other columns to the same verse, as B1 and C1 show at
            // V3.
            Assert.Equal(Line("wbColumnB1", "V3"), Top("wbColumnB1"));
            Assert.Equal(Line("wbColumnC1", "V3"), Top("wbColumnC1"));
            Click(main, "btnPriorVerse_Click");
            Assert.Equal(1, main.iVerse);

            Type("31");
            // At the last verse, iVerse 30, next leaves the verse unchanged.
            Click(main, "btnNextVerse_Click");
            Assert.Equal(30, main.iVerse);
        }

        [Fact]
        public void J6_ChangingAColumnFileReloadsItAndNoneHidesRow2()
        {
            ComboBox a1 = Get<ComboBox>(main, "cbbColumnA1");
            // Index 1 of the A1 combo is SampleText.
            a1.SelectedIndex = 1;
            Call(main, "cbbBible_SelectionChangeCommitted", a1, EventArgs.Empty);
            Assert.Contains("A light shone in the dark", Page(main, "wbColumnA1"));

            ComboBox a2 = Get<ComboBox>(main, "cbbColumnA2");
            a2.SelectedItem = "샘플역본";
            Call(main, "cbbBible2_SelectionChangeCommitted", a2, EventArgs.Empty);
            Assert.True(Get<Panel>(main, "pnlColumnA2").Visible);
            Assert.Contains("빛이 어둠 가운데", Page(main, "wbColumnA2"));
            // Choosing [없음] in A2 hides the second row's panel.
            a2.SelectedItem = "[없음]";
            Call(main, "cbbBible2_SelectionChangeCommitted", a2, EventArgs.Empty);
            Assert.False(Get<Panel>(main, "pnlColumnA2").Visible);

            // A1 is always a bible file, whatever kind A2 holds.
            Set(main, "sColumnKindA2", "성경주석");
            a1.SelectedIndex = 0;
            // The index-changed handler still loads A1 as a bible after A2's kind is set to
            // commentary.
            Click(main, "comboBible_SelectedIndexChanged", a1);
            Assert.Contains("빛이 어둠 가운데", Page(main, "wbColumnA1"));
        }

        [Fact]
        public void J7_ColumnCheckBoxesShowLoadAndHideColumns()
        {
            CheckBox d = Get<CheckBox>(main, "cbColumnD");
            d.Checked = true;
            // cbColumnB_Click serves every column check box, and the sender picks the column.
            // Checking D shows D1 with code links.
            Click(main, "cbColumnB_Click", d);
            Assert.True(Get<Panel>(main, "pnlColumnD1").Visible);
            Assert.Contains("<a href='bsc:H216'>H216</a>", Page(main, "wbColumnD1"));

            CheckBox b = Get<CheckBox>(main, "cbColumnB");
            b.Checked = false;
            Click(main, "cbColumnB_Click", b);
            Assert.False(Get<Panel>(main, "pnlColumnB1").Visible);
            // Hiding B puts C1 right beside A1, one pixel past A1's right edge.
            Assert.Equal(Get<Panel>(main, "pnlColumnA1").Right + 1, Get<Panel>(main, "pnlColumnC1").Left);
        }

        [Fact]
        public void J8_HistoryGoesBackAndNextAndStopsAtBothEnds()
        {
            // The history holds the start, 요3:16 and 계22:1. Prior twice reaches the start, and a
            // third prior stays there.
            Type("요3:16");
            Type("계22:1");
            Click(main, "btnHistoryPrior_Click", Get<Button>(main, "btnHistoryPrior"));
            Assert.Equal(new[] { 42, 2, 15 }, Position);
            Click(main, "btnHistoryPrior_Click", Get<Button>(main, "btnHistoryPrior"));
            Assert.Equal(new[] { 0, 0, 0 }, Position);
            Click(main, "btnHistoryPrior_Click", Get<Button>(main, "btnHistoryPrior"));
            Assert.Equal(new[] { 0, 0, 0 }, Position);
            // The same handler serves the menu item and both buttons, and the sender picks the
            // direction. Two steps forward reach 계22:1, {65, 21, 0}, and a third stays there.
            Click(main, "btnHistoryPrior_Click", Get<ToolStripMenuItem>(main, "menuNextHistory"));
            Click(main, "btnHistoryPrior_Click", Get<Button>(main, "btnHistoryNext"));
            Assert.Equal(new[] { 65, 21, 0 }, Position);
            Click(main, "btnHistoryPrior_Click", Get<Button>(main, "btnHistoryNext"));
            Assert.Equal(new[] { 65, 21, 0 }, Position);
        }

        [Fact]
        public void J9_CodeLinkTypedCodeAndPriorNextShowTheLexiconAndGoBackRestores()
        {
            // A bsc: link in C1 turns D2 into the lexicon with that entry, and D1 shows
            // code-linked text.
            Get<WebBrowser>(main, "wbColumnC1").Navigate("bsc:H430");
            Assert.True(Get<Panel>(main, "pnlColumnD2").Visible);
            Assert.Equal("원어사전", Settings["ColumnKindD2"]);
            Assert.Contains("<font color='blue'>H430</font></a> <a class='Original'>אֱלֹהִים</a><br><br><div class='dent'><b>뜻:</b> 하나님", Page(main, "wbColumnD2"));
            Assert.Contains("<a href='bsc:H216'>", Page(main, "wbColumnD1"));

            // The prior-code handler moves to H429 and updates the code box. After D2 changes to
            // the English lexicon, the next code shows H430's English meaning.
            Click(main, "munuToPriorSCode_Click");
            Assert.Contains("이것들", Page(main, "wbColumnD2"));
            Assert.Equal("H429", Get<TextBox>(main, "tbSCode").Text);
            Get<ComboBox>(main, "cbbColumnD2").SelectedItem = "영문원어사전";
            Call(main, "cbbBible2_SelectionChangeCommitted", Get<ComboBox>(main, "cbbColumnD2"), EventArgs.Empty);
            Click(main, "menuToNextSCode_Click");
            Assert.Contains("<b>Meaning:</b> God", Page(main, "wbColumnD2"));

            // A lower-case code is accepted.
            Get<TextBox>(main, "tbSCode").Text = "g3056";
            Press(main, "tbSCode_KeyPress", null, '\r');
            Assert.Contains("<b>Meaning:</b> word", Page(main, "wbColumnD2"));
            Click(main, "btnNextVerse_Click");
            Assert.Equal(1, main.iVerse);

            // Going back restores the columns as they were before the code link: D1 hidden, D2's
            // kind commentary, and its combo [없음].
            Click(main, "btnGoBack_Click");
            Assert.False(Get<Panel>(main, "pnlColumnD1").Visible);
            Assert.Equal("성경주석", Settings["ColumnKindD2"]);
            Assert.Equal("[없음]", Get<ComboBox>(main, "cbbColumnD2").Text);
        }

        [Fact]
        public void J9_ACodeWithoutAnEntryOrAnEmptyCodeBoxShowsNoEntry()
        {
            Get<TextBox>(main, "tbSCode").Text = "H1254";
            Press(main, "tbSCode_KeyPress", null, '\r');
            // A code with no entry leaves D2 with an empty body.
            Assert.EndsWith("</style> </head><body></body></html>", Page(main, "wbColumnD2"));
            Get<TextBox>(main, "tbSCode").Text = "  ";
            Press(main, "tbSCode_KeyPress", null, '\r');
            // A code box holding only spaces is ignored, so sSCode stays H1254.
            Assert.Equal("H1254", main.sSCode);
        }

        [Fact]
        public void J10_SettingsReloadTheWindowWithNewValuesAndCancelChangesNothing()
        {
            Dialog(() => Click(main, "btnSettings_Click"), dialog =>
            {
                // The new font size, column B1's kind changed to bible, [] brackets and chapter
                // numbers in the verse labels show up in the reloaded columns.
                Get<TextBox>(dialog, "tbFontSize").Text = "15";
                Get<ComboBox>(dialog, "cbbColumnKindB1").SelectedItem = "성경역본";
                Get<ComboBox>(dialog, "cbbBCVPTS").Text = "[]";
                Get<CheckBox>(dialog, "cbIsChapterShow").Checked = true;
                Click(dialog, "btnOK_Click");
            });
            Assert.Contains("font-size:15pt", Page(main, "wbColumnA1"));
            Assert.Contains("<font color='blue'>[1:1]</font>", Page(main, "wbColumnA1"));
            Assert.Equal(new object[] { "샘플역본", "SampleText" }, Get<ComboBox>(main, "cbbColumnB1").Items.Cast<object>());
            Assert.Contains("빛이 어둠 가운데", Page(main, "wbColumnB1"));

            string page = Page(main, "wbColumnA1");
            Dialog(() => Click(main, "btnSettings_Click"), dialog =>
            {
                Get<TextBox>(dialog, "tbFontSize").Text = "20";
                Click(dialog, "btnCancel_Click");
            });
            // Cancel keeps the saved font size at 15 and leaves A1 as the same page string, so
            // nothing was reloaded.
            Assert.Equal("15", Settings["FontSize"]);
            Assert.Same(page, Page(main, "wbColumnA1"));
        }

        [Fact]
        public void J11_HelpOpensThePdfOrSaysItIsMissing()
        {
            // Without the help file, the message names its full path.
            WithoutFile("도움말.pdf", () =>
                Assert.Equal("베들레헴 안내: " + Dir + "도움말.pdf 파일이 존재하지 않습니다.", Dialog(() => Click(main, "btnHelp_Click"))));
            // Here Mono refuses to hand a document to its viewer (Win32Exception); Windows opens it.
            Exception e = Record.Exception(() => Assert.Null(Dialog(() => Click(main, "btnHelp_Click"))));
            Assert.True(e == null || e is Win32Exception, e?.ToString());
        }

        [Fact]
        public void J12_ClosingSavesTheStateAndTheNextStartRestoresIt()
        {
            // Closing saves the position, the shown column D and A1's version. Reload reads them
            // back, so the next window starts at 요 3:16 with the same columns.
            Type("요3:16");
            CheckBox d = Get<CheckBox>(main, "cbColumnD");
            d.Checked = true;
            Click(main, "cbColumnB_Click", d);
            ComboBox a1 = Get<ComboBox>(main, "cbbColumnA1");
            a1.SelectedIndex = 1;
            Call(main, "cbbBible_SelectionChangeCommitted", a1, EventArgs.Empty);
            main.Close();

            Settings.Reload();
            FormMain next = Main();
            Assert.Equal(new[] { 42, 2, 15 }, new[] { next.iBook, next.iChapter, next.iVerse });
            Assert.True(Get<Panel>(next, "pnlColumnD1").Visible);
            Assert.Equal(new[] { "SampleText", "샘플코드역본" }, new[] { Get<ComboBox>(next, "cbbColumnA1").Text, Get<ComboBox>(next, "cbbColumnC1").Text });
            // The A2 combo lists [없음] first and then the versions. The font size is back at its
            // default of 12pt.
            Assert.Equal(new object[] { "[없음]", "샘플역본", "SampleText" }, Get<ComboBox>(next, "cbbColumnA2").Items.Cast<object>());
            Assert.Contains("The word stayed among the people", Page(next, "wbColumnA1"));
            Assert.Contains("font-size:12pt", Page(next, "wbColumnA1"));
            Assert.Equal("요 3:16", Get<Button>(next, "btnBCV").Text);
            next.Dispose();
        }
    }
}
