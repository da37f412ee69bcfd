/*
 * Checks the book, chapter and verse tables of Bibleinfo and the way it reads references such as
 * "요 3:16" into zero-based indices, including text it must reject.
 */
using System.Linq;
using Xunit;

namespace Bethlehem.Tests
{
    public class BibleinfoTests
    {
        readonly Bibleinfo bibleinfo = new Bibleinfo();

        /// <summary>
        /// Returns five numbers: zero-based book, chapter and verse; a fourth that is 0 when the
        /// text names no real place; and a fifth that is 1 when a verse is named and 0 when only a
        /// chapter is. For example, "요 3:16" gives {42, 2, 15, 1, 1}. The book and chapter
        /// arguments are used when the text leaves them out.
        /// </summary>
        int[] Parse(string text, int book = 0, int chapter = 0) => bibleinfo.GetBCVfromText(text, book, chapter);

        [Fact]
        public void CanonHas66Books1189ChaptersAnd31102Verses()
        {
            string[] names = bibleinfo.getBibleFullNameAll();
            Assert.Equal(66, names.Length);
            Assert.Equal(new[] { "창세기", "요한계시록" }, new[] { names[0], names[65] });
            Assert.Equal(new[] { "창", "삼상", "요", "요일", "계" }, new[] { 0, 8, 42, 61, 65 }.Select(bibleinfo.getShortBookName));
            int[] chapters = Enumerable.Range(0, 66).Select(bibleinfo.getChapterNumber).ToArray();
            // Chapter indices run from 0 to the chapter count minus one, so each book's verses are
            // the sum of getVerseNumber over those indices.
            int[] verses = Enumerable.Range(0, 66).Select(b => Enumerable.Range(0, chapters[b]).Sum(c => bibleinfo.getVerseNumber(b, c))).ToArray();
            Assert.Equal(1189, chapters.Sum());
            Assert.Equal(31102, verses.Sum());
            Assert.Equal(23145, verses.Take(39).Sum());
            Assert.Equal(new[] { 1533, 2461, 1071, 879, 404 }, new[] { 0, 18, 39, 42, 65 }.Select(b => verses[b]));
            Assert.Equal(new[] { 150, 1, 22 }, new[] { 18, 30, 65 }.Select(bibleinfo.getChapterNumber));
            Assert.Equal(176, bibleinfo.getVerseNumber(18, 118));
        }

        [Fact]
        public void ReadsBookChapterAndVerseInEveryForm()
        {
            // A book named in the text wins over the book and chapter passed in: here 5 and 5 are
            // ignored and "창1:3" gives {0, 0, 2}.
            Assert.Equal(new[] { 0, 0, 2, 1, 1 }, Parse("창1:3", 5, 5));
            Assert.Equal(new[] { 0, 0, 2, 1, 1 }, Parse("창세기 1:3", 5, 5));
            Assert.Equal(new[] { 42, 2, 15, 1, 1 }, Parse("요 3:16"));
            Assert.Equal(new[] { 61, 2, 0, 1, 0 }, Parse("요일3"));
            Assert.Equal(new[] { 42, 2, 0, 1, 0 }, Parse("요 3"));
            Assert.Equal(new[] { 8, 2, 3, 1, 1 }, Parse("삼상3:4"));
            // Only chapter and verse are given, so book 42 comes from the argument; with "16"
            // alone, chapter index 2 comes from the argument too.
            Assert.Equal(new[] { 42, 2, 15, 1, 1 }, Parse("3:16", 42, 0));
            Assert.Equal(new[] { 42, 2, 15, 1, 1 }, Parse("16", 42, 2));
        }

        [Fact]
        public void TextThatNamesNoPlaceIsNotValid()
        {
            Assert.Equal(0, Parse("없는책1:1")[3]);
            Assert.Equal(0, Parse("창51:1")[3]);
            Assert.Equal(0, Parse("창1:32")[3]);
            Assert.Equal(0, Parse("40", 42, 2)[3]);
            // Verse numbers start at 1, so verse 0 names no place.
            Assert.Equal(0, Parse("3:0", 42, 2)[3]);
            Assert.Equal(0, Parse("창1:3:4")[3]);
            Assert.Equal(0, Parse("창1:x")[3]);
            Assert.Equal(0, Parse("")[3]);
        }
    }
}
