using System;
using System.Windows.Forms;

namespace Bethlehem
{
    public partial class FormBCV : Form
    {
        public bool blbBookNotLocked = true;

        public int iBook, iChapter, iVerse;
        public bool bOK;
        Bibleinfo bibleinfo = new Bibleinfo();

        public FormBCV()
        {
            InitializeComponent();
        }

        private void FormBCV_Load(object sender, EventArgs e)
        {            
            lbBook.DataSource = bibleinfo.getBibleFullNameAll();

            lbBook.SelectedIndex = iBook;
            lbChapter.SelectedIndex = iChapter;
            lbVerse.SelectedIndex = iVerse;

            lbBook.Enabled = blbBookNotLocked;
        }

        private void lbBook_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbChapter.Items.Clear();
            for (int iChapterCount = bibleinfo.getChapterNumber(lbBook.SelectedIndex), ch = 0; ch < iChapterCount; ch++)
            {
                lbChapter.Items.Add(ch + 1);
            }

            lbChapter.SelectedIndex = 0;
        }

        private void lbChapter_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbVerse.Items.Clear();
            for (int iVerseCount = bibleinfo.getVerseNumber(lbBook.SelectedIndex, lbChapter.SelectedIndex), ch = 0; ch < iVerseCount; ch++)
            {
                lbVerse.Items.Add(ch + 1);
            }

            lbVerse.SelectedIndex = 0;
        }

        private void btnBCVOK_Click(object sender, EventArgs e)
        {
            iBook = lbBook.SelectedIndex;
            iChapter = lbChapter.SelectedIndex;
            iVerse = lbVerse.SelectedIndex;

            bOK = true;
            Close();
        }

        private void btnToOT_Click(object sender, EventArgs e)
        {
            if (sender == btnToOT)
            {
                lbBook.TopIndex = 0;
            }
            else
            {
                lbBook.TopIndex = 39;
            }
        }

        private void btnBCVCancel_Click(object sender, EventArgs e)
        {
            bOK = false;
            Close();
        }

        private void FormBCV_Activated(object sender, EventArgs e)
        {
            bOK = false;
        }

        private void lbBook_DoubleClick(object sender, EventArgs e)
        {
            iBook = lbBook.SelectedIndex;
            iChapter = 0;
            iVerse = 0;

            bOK = true;
            Close();
        }

        private void lbChapter_DoubleClick(object sender, EventArgs e)
        {
            iBook = lbBook.SelectedIndex;
            iChapter = lbChapter.SelectedIndex;
            iVerse = 0;

            bOK = true;
            Close();
        }
    }
}
