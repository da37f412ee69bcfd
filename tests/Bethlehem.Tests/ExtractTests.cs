/*
 * Tests the extract window, which turns a typed or picked verse range into text from the chosen
 * versions and shows it in wbExtract. Open closes any earlier window before the main window
 * supplies one, so a new window picks up changed settings. Extract types a range, presses Enter
 * and returns the page after its body tag. Message runs a handler and returns the text of the box
 * it shows. The tests cover range syntax, the version lists, where new results go, and the format
 * settings.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Bethlehem.Tests.Helpers;

namespace Bethlehem.Tests
{
    public class ExtractTests : IDisposable
    {
        readonly FormMain main;
        /// <summary>
        /// The field is not readonly because Open replaces the window.
        /// </summary>
        FormExtract extract;

        public ExtractTests()
        {
            Reset();
            main = Main();
            Open();
        }

        public void Dispose() => main.Dispose();

        void Open()
        {
            extract?.Close();
            Click(main, "btnExtract_Click");
            extract = Get<FormExtract>(main, "frmExtract");
            Activated(extract);
        }

        string Extract(string range)
        {
            Get<TextBox>(extract, "tbDInput").Text = range;
            Press(extract, "tbDInput_KeyPress", null, '\r');
            string page = Page(extract, "wbExtract");
            // 19 is the length of "<body class='dent'>", so the result starts just after the tag.
            return page.Substring(page.IndexOf("<body class='dent'>") + 19);
        }

        string Message(string handler) => Dialog(() => Click(extract, handler));

        [Fact]
        public void J17_ExtractsTypedAndPickedRangesFromTheChosenVersions()
        {
            Assert.Equal("창 1:1", Get<Button>(extract, "btnBCV1").Text);
            // A range gives one navy header with the reference and the version. The first verse
            // has no number, later ones have blue numbers, and the text ends with <br>.
            Assert.Equal("<font color='navy'>(창 1:1-3, 샘플역본)</font> 빛이 어둠 가운데 비치니 빛을 따라 사람들이 길을 보았다. <font color='blue'>2</font> 말씀이 사람들 가운데 머물며 생명을 전하였다. <font color='blue'>3</font> 땅과 바다와 하늘이 저마다 제자리를 찾았다.<br></body></html>", Extract("창1:1-3"));
            Assert.StartsWith("<font color='navy'>(요 3:16-18, 샘플역본)</font> 말씀이", Extract("요3:16-18"));
            // A range without book and chapter keeps those of the last extract, here 요 3.
            Assert.StartsWith("<font color='navy'>(요 3:20-22, 샘플역본)</font> 빛과 말씀이", Extract("20-22"));
            // When a range crosses a chapter, the first verse of the new chapter is labelled in
            // bold red, as 2:1.
            Assert.Contains("<font color='blue'>29</font> 빛이 어둠 가운데 비치니 빛을 따라 사람들이 길을 보았다. <font color='red'><b>2:1</b></font> 빛이", Extract("창1:28-2:2"));
            Assert.StartsWith("<font color='navy'>(창 1:28-2:2, 샘플역본)</font>", Extract("1:28-2:2"));
            // A chapter alone extracts the whole chapter, here 2:1 to 2:25.
            Assert.StartsWith("<font color='navy'>(창 2:1-25, 샘플역본)</font>", Extract("창2"));

            ListBox remained = Get<ListBox>(extract, "lbVersionsRemained"), chosen = Get<ListBox>(extract, "lbVersionsToExtract");
            Assert.Equal("베들레헴 안내: 추가할 성경역본을 먼저 선택하세요.", Message("btnToExtract_Click"));
            remained.SelectedItem = "SampleText";
            Click(extract, "btnToExtract_Click");
            Assert.Equal(0, remained.Items.Count);
            // Moving the only remaining version empties the remaining list and saves both chosen
            // versions in ExtractVersionList.
            Assert.Equal(2, ((System.Collections.Specialized.StringCollection)Settings["ExtractVersionList"]).Count);
            string both = Extract("창1:1");
            // Each chosen version gets its own header and text, in the order of the chosen list.
            Assert.Contains("(창 1:1, 샘플역본)</font> 빛이 어둠 가운데 비치니 빛을 따라 사람들이 길을 보았다.<br><font color='navy'>(창 1:1, SampleText)</font> A light", both);
            extract.Close();
            // Reload reads the saved values back, so the reopened window starts with both versions
            // chosen.
            Settings.Reload();
            Open();
            remained = Get<ListBox>(extract, "lbVersionsRemained");
            chosen = Get<ListBox>(extract, "lbVersionsToExtract");
            Assert.Equal(new object[] { "샘플역본", "SampleText" }, chosen.Items.Cast<object>());

            Dialog(() => Click(extract, "btnBCV1_Click"), dialog =>
            {
                Get<ListBox>(dialog, "lbBook").SelectedIndex = 42;
                Get<ListBox>(dialog, "lbChapter").SelectedIndex = 2;
                Get<ListBox>(dialog, "lbVerse").SelectedIndex = 15;
                Click(dialog, "btnBCVOK_Click");
            });
            // Picking the start verse sets btnBCV1 to the full reference and btnBCV2 to chapter
            // and verse only.
            Assert.Equal(new[] { "요 3:16", "3:16" }, new[] { Get<Button>(extract, "btnBCV1").Text, Get<Button>(extract, "btnBCV2").Text });
            Dialog(() => Click(extract, "btnBCV2_Click"), dialog =>
            {
                // In the end-verse picker the book cannot change. Picking verse 17 extracts 요
                // 3:16-17 at once, without pressing Enter.
                Assert.False(Get<ListBox>(dialog, "lbBook").Enabled);
                Get<ListBox>(dialog, "lbVerse").SelectedIndex = 16;
                Click(dialog, "btnBCVOK_Click");
            });
            Assert.Contains("<font color='navy'>(요 3:16-17, SampleText)</font>", Page(extract, "wbExtract"));

            chosen.SelectedItem = "샘플역본";
            Click(extract, "btnToRemained_Click");
            chosen.SelectedItem = "SampleText";
            Click(extract, "btnToRemained_Click");
            // Removed versions go back to the remaining list in their original order.
            Assert.Equal(new object[] { "샘플역본", "SampleText" }, new[] { remained.Items[0], remained.Items[1] });
            Assert.Equal("베들레헴 안내: 제거할 성경역본을 먼저 선택하세요.", Message("btnToRemained_Click"));
            Assert.Equal("베들레헴 안내: 추출할 성경역본이 하나도 없습니다.", Message("btnExtractExecute_Click"));
        }

        [Fact]
        public void AReversedRangeCollapsesAndDigitsAloneAreAVerse()
        {
            // A range that runs backwards, 5-3, collapses to its first verse.
            Assert.StartsWith("<font color='navy'>(창 1:5, 샘플역본)</font> 물이 흘러", Extract("창1:5-3"));
            // Digits alone are a verse in the current chapter, and btnBCV1 moves to it.
            Assert.StartsWith("<font color='navy'>(창 1:16, 샘플역본)</font> 말씀이", Extract("16"));
            Assert.Equal("창 1:16", Get<Button>(extract, "btnBCV1").Text);
            // A reference to a chapter that does not exist leaves the end button at 1:16.
            Extract("창 99:1");
            Assert.Equal("1:16", Get<Button>(extract, "btnBCV2").Text);
        }

        [Fact]
        public void NewResultsReplaceOrGoAboveTheEarlierOnes()
        {
            Extract("창1:1");
            // With cbAfterErase checked by default, a new result replaces the earlier one.
            Assert.DoesNotContain("창 1:1,", Extract("창1:2"));
            Get<CheckBox>(extract, "cbAfterErase").Checked = false;
            string page = Extract("창1:3");
            // With it unchecked, the new result goes above the earlier ones.
            Assert.True(page.IndexOf("(창 1:3, ") < page.IndexOf("(창 1:2, "));
        }

        [Fact]
        public void EachExtractSettingChangesThePage()
        {
            Dialog(() => Click(extract, "btnSettings_Click"), dialog =>
            {
                // The reference moves behind the text, each verse starts a new line, and the
                // reference, the whole text and the verse numbers get the brackets [], <> and {}.
                Get<CheckBox>(dialog, "cbExBCVFront").Checked = false;
                Get<CheckBox>(dialog, "cbExLineNew").Checked = true;
                Get<ComboBox>(dialog, "cbbExBCVPTS").Text = "[]";
                Get<ComboBox>(dialog, "cbbExBTextPTS").Text = "<>";
                Get<ComboBox>(dialog, "cbbExVersePTS").Text = "{}";
                Click(dialog, "btnOK_Click");
            });
            // The whole text sits inside < >, every verse number including the first is in { },
            // verses are split by <br>, and [창 1:1-2, 샘플역본] follows the text.
            Assert.Equal("<<font color='blue'>{1}</font> 빛이 어둠 가운데 비치니 빛을 따라 사람들이 길을 보았다.<br><font color='blue'>{2}</font> 말씀이 사람들 가운데 머물며 생명을 전하였다.><font color='navy'>[창 1:1-2, 샘플역본]</font><br></body></html>", Extract("창1:1-2"));

            // These two settings are changed directly, and Open makes a new window that reads
            // them. The result drops the version name and the verse numbers.
            Settings["ExVerNameAdd"] = false;
            Settings["ExAddVerse"] = false;
            Open();
            Assert.Equal("<빛이 어둠 가운데 비치니 빛을 따라 사람들이 길을 보았다.<br>말씀이 사람들 가운데 머물며 생명을 전하였다.><font color='navy'>[창 1:1-2]</font><br></body></html>", Extract("창1:1-2"));
        }
    }
}
