/*
 * Tests the compare window, which shows one reference side by side in up to eight browser panes,
 * B1 to B8, each with its own version combo. The constructor resets settings, shows the main
 * window, opens the compare window from it and activates it. Type enters a reference and presses
 * Enter. Top and Line compare a pane's scroll offset with an anchor's offset, so equal values mean
 * that anchor is at the top. The tests cover reference input and stepping, the layouts, input that
 * names nothing, and what is saved on close.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Bethlehem.Tests.Helpers;

namespace Bethlehem.Tests
{
    public class CompareTests : IDisposable
    {
        readonly FormMain main;
        readonly FormCompare compare;

        public CompareTests()
        {
            Reset();
            main = Main();
            Click(main, "btnCompare_Click");
            compare = Get<FormCompare>(main, "frmCompare");
            Activated(compare);
        }

        public void Dispose() => main.Dispose();

        /// <summary>
        /// The indices are zero-based, so 요 3:16 is {42, 2, 15}.
        /// </summary>
        int[] Position => new[] { compare.iBook, compare.iChapter, compare.iVerse };

        void Type(string text)
        {
            Get<TextBox>(compare, "tbDInput").Text = text;
            Press(compare, "tbDInput_KeyPress", null, '\r');
        }

        int Top(string browser) => Get<WebBrowser>(compare, browser).Document.Body.ScrollTop;

        int Line(string browser, string id) => Get<WebBrowser>(compare, browser).Document.GetElementById(id).OffsetRectangle.Y;

        [Fact]
        public void J16_VersionsSideBySideFollowTheReferenceAndGoToTheMainWindow()
        {
            Assert.Equal(new object[] { "샘플역본", "SampleText" }, compare.cbbB1.Items.Cast<object>());
            Assert.Equal(2, Get<ComboBox>(compare, "cbbB8").Items.Count);
            // A verse that a version lacks still gets its anchor and number, followed by a gray
            // 없음.
            Assert.Contains("<a id='V11'></a><font color='blue'>11</font> <font color='gray'>없음.</font>", Page(compare, "wbB1"));
            Assert.Contains("A light shone in the dark", Page(compare, "wbB3"));

            Type("요3:16");
            Assert.Equal(new[] { 42, 2, 15 }, Position);
            Assert.Equal("요 3:16", Get<Button>(compare, "btnBCV").Text);
            // After a full reference, a bare number is a verse in the current chapter. "20" sets
            // iVerse to 19 and scrolls the pane to V20.
            Type("20");
            Assert.Equal(Line("wbB3", "V20"), Top("wbB3"));
            // btnPriorVerse_Click serves both verse buttons, and the sender picks the direction.
            // Next moves from iVerse 19 to 20, and the pane scrolls to V21.
            Click(compare, "btnPriorVerse_Click", Get<Button>(compare, "btnNextVerse"));
            Assert.Equal(20, compare.iVerse);
            Assert.Equal(Line("wbB3", "V21"), Top("wbB3"));
            // Stepping to the next chapter resets the verse, giving {42, 3, 0}.
            Click(compare, "btnPriorChapter_Click", Get<Button>(compare, "btnNextChapter"));
            Assert.Equal(new[] { 42, 3, 0 }, Position);
            // History prior brings back the position held before the chapter step, verse included.
            Click(compare, "btnHistoryPrior_Click", Get<Button>(compare, "btnHistoryPrior"));
            Assert.Equal(new[] { 42, 2, 20 }, Position);

            Dialog(() => Click(compare, "btnBCV_Click"), dialog =>
            {
                // Only book and chapter are picked, so the verse index is 0.
                Get<ListBox>(dialog, "lbBook").SelectedIndex = 65;
                Get<ListBox>(dialog, "lbChapter").SelectedIndex = 21;
                Click(dialog, "btnBCVOK_Click");
            });
            Assert.Equal(new[] { 65, 21, 0 }, Position);

            ComboBox b3 = Get<ComboBox>(compare, "cbbB3");
            b3.SelectedItem = "샘플역본";
            // One SelectionChangeCommitted handler serves every pane's combo, and the sender picks
            // which pane reloads.
            Call(compare, "cbbB1_SelectionChangeCommitted", b3, EventArgs.Empty);
            Assert.Contains("빛이 어둠 가운데", Page(compare, "wbB3"));

            Dialog(() => Click(compare, "btnSettings_Click"), dialog =>
            {
                // With cbIsBookShow set, verse labels carry the book name, as in 계 1.
                Get<CheckBox>(dialog, "cbIsBookShow").Checked = true;
                Click(dialog, "btnOK_Click");
            });
            Assert.Contains("<font color='blue'>계 1</font>", Page(compare, "wbB1"));

            // The main window takes the compare window's position.
            Click(compare, "btnToMain_Click");
            Assert.Equal(new[] { 65, 21, 0 }, new[] { main.iBook, main.iChapter, main.iVerse });
        }

        [Fact]
        public void EachLayoutShowsAndFillsItsPanes()
        {
            // These are the visible panes expected for cbbKind indices 0 to 6; index 4 is the
            // two-by-two layout of B1 to B4.
            string[][] panes =
            {
                new[] { "B1" }, new[] { "B1", "B3" }, new[] { "B1", "B3", "B5" }, new[] { "B1", "B3", "B5", "B7" },
                new[] { "B1", "B2", "B3", "B4" }, new[] { "B1", "B2", "B3", "B4", "B5", "B6" },
                new[] { "B1", "B2", "B3", "B4", "B5", "B6", "B7", "B8" },
            };
            ComboBox kind = Get<ComboBox>(compare, "cbbKind");
            for (int i = 0; i < 7; i++)
            {
                kind.SelectedIndex = i;
                Call(compare, "cbbKind_SelectionChangeCommitted", kind, EventArgs.Empty);
                // The panes are collected in order, and each must hold the current chapter from
                // its first verse anchor.
                string[] shown = Enumerable.Range(1, 8).Select(n => "B" + n).Where(p => Get<Panel>(compare, "pnl" + p).Visible).ToArray();
                Assert.Equal(panes[i], shown);
                Assert.All(shown, p => Assert.Contains("<a id='V1'>", Page(compare, "wb" + p)));
            }
        }

        [Fact]
        public void ATypedReferenceThatNamesNothingChangesNothing()
        {
            // A chapter that does not exist and text that names nothing both leave the position
            // unchanged. The page stays the very same string object, so nothing was reloaded.
            string page = Page(compare, "wbB1");
            Type("창 99:1");
            Type("아무말");
            Assert.Equal(new[] { 0, 0, 0 }, Position);
            Assert.Same(page, Page(compare, "wbB1"));
        }

        [Fact]
        public void LayoutVersionsBoundsAndMaximizedStateAreSaved()
        {
            ComboBox kind = Get<ComboBox>(compare, "cbbKind");
            kind.SelectedIndex = 4;
            Call(compare, "cbbKind_SelectionChangeCommitted", kind, EventArgs.Empty);
            ComboBox b2 = Get<ComboBox>(compare, "cbbB2");
            b2.SelectedItem = "SampleText";
            Call(compare, "cbbB1_SelectionChangeCommitted", b2, EventArgs.Empty);
            compare.SetBounds(30, 40, 900, 650);
            compare.Close();
            // Layout index 4 and pane B2's version are saved. SetBounds(30, 40, …) is stored as
            // CompareLeft 30 and CompareTop 40, and CompareMax is false because the window was
            // never maximized.
            Assert.Equal(new object[] { 4, "SampleText", false, 40, 30, 900, 650 }, new[] { "CompareKind", "CompareB2", "CompareMax", "CompareTop", "CompareLeft", "CompareWidth", "CompareHeight" }.Select(n => Settings[n]));

            Click(main, "btnCompare_Click");
            FormCompare again = Get<FormCompare>(main, "frmCompare");
            // The reopened window shows the saved layout under its label and takes the saved
            // bounds.
            Assert.Equal("2 X 2", Get<ComboBox>(again, "cbbKind").Text);
            Assert.Equal(new[] { 30, 40, 900, 650 }, new[] { again.Left, again.Top, again.Width, again.Height });
            again.Close();

            // A bare Xvfb has no window manager to maximize a window, so the saved flag is set here.
            Settings["CompareMax"] = true;
            Click(main, "btnCompare_Click");
            FormCompare maximized = Get<FormCompare>(main, "frmCompare");
            // With CompareMax saved as true, the new window does not keep the saved bounds.
            Assert.NotEqual(new[] { 30, 40, 900, 650 }, new[] { maximized.Left, maximized.Top, maximized.Width, maximized.Height });
        }
    }
}
