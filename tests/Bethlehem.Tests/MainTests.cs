using System.Windows.Forms;
using Xunit;
using static Bethlehem.Tests.Helpers;

namespace Bethlehem.Tests
{
    public class MainTests
    {
        public MainTests() => Reset();

        [Fact]
        public void J1_StartShowsTheSavedChapterInEveryVisibleColumn()
        {
            FormMain main = Main();

            Assert.Equal("샘플역본", Get<ComboBox>(main, "cbbColumnA1").Items[0]);
            Assert.Equal("SampleText", Get<ComboBox>(main, "cbbColumnA1").Items[1]);
            string a1 = Page(main, "wbColumnA1");
            Assert.True(a1.Contains("빛이 어둠 가운데"), a1);
            Assert.Contains("<a id='V11'></a><font color='blue'>11</font> <font color='gray'>없음.</font>", a1);
            Assert.Contains("창세기 1장 1절 해설", Page(main, "wbColumnB1"));
            Assert.Contains("<a href='bsc:H430'>H430</a>", Page(main, "wbColumnC1"));
            Assert.Equal("창 1:1", Get<Button>(main, "btnBCV").Text);
            main.Close();
        }
    }
}
