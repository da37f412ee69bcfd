/*
 * Shows one Bible chapter side by side in up to eight translations. Each WebBrowser pane gets an
 * HTML page built from a SQLite file named after the translation selected in its combo box. A
 * layout index picks how many panes are visible and where they sit. The position is kept in iBook,
 * iChapter and iVerse, all zero-based, and every navigation handler follows the same pattern:
 * record history, change the position, then either reload all visible panes through FillBibleData
 * or just scroll them through ScrollToID. Scrolling the first pane is what drives the shared
 * verse; the other panes follow it. Window bounds, layout and translations are read from and saved
 * to application settings.
 */
using System;
using System.Collections;
using System.Data.SQLite;
using System.Windows.Forms;
using System.IO;

namespace Bethlehem
{
    public partial class FormCompare : Form
    {
        /// <summary>
        /// Index of the chosen cbbKind item, 0 to 6, standing for "1 X 1" through "2 X 4". It picks
        /// both the pane layout in WindowsArrange and which panes FillBibleData fills.
        /// </summary>
        private int iCompareKind;
        /// <summary>
        /// Translation file names, one per pane slot. Slot n belongs to cbbBn+1 and wbBn+1. The
        /// even indexes 0, 2, 4 and 6 are the top row (B1, B3, B5, B7) and the odd ones are the
        /// bottom row.
        /// </summary>
        private string[] sBibleVersions = new string[8];
        /// <summary>
        /// Zero-based book index. Prior/next chapter treats 0 to 65 as the whole range and wraps at
        /// both ends.
        /// </summary>
        public int iBook;
        /// <summary>
        /// Zero-based chapter. The SQL query and the button label add 1.
        /// </summary>
        public int iChapter;
        /// <summary>
        /// Zero-based verse. The HTML anchors are one-based, so verse index 4 is anchor "V5".
        /// </summary>
        public int iVerse;
        private Bibleinfo bibleinfo = new Bibleinfo();
        /// <summary>
        /// True while the user steps through history with prior/next. Every other navigation clears
        /// it, so the next "prior" first records where the user currently is.
        /// </summary>
        private bool bIsHistoryGoing;
        /// <summary>
        /// Cursor into alHistory. The prior/next handlers clamp it to 0 and to Count-1.
        /// </summary>
        private int iCurHistory;
        /// <summary>
        /// History entries as "book/chapter/verse" strings of zero-based numbers, for example
        /// "18/118/109".
        /// </summary>
        private ArrayList alHistory = new ArrayList();
        /// <summary>
        /// Set to request a reload on the next activation. FormCompare_Activated clears it again
        /// after reloading.
        /// </summary>
        public bool bComeFromMainForm;
        private bool bIsBCSpace;
        private bool bIsBookShow;
        private bool bIsChapterShow;
        /// <summary>
        /// Background colour strings, one per pane slot. They go straight into the CSS of that
        /// pane's page.
        /// </summary>
        private string[] sBackColors = new string[8];
        /// <summary>
        /// Settings string giving the opening and closing marks put around each verse label.
        /// GetDataFromDB turns it into a two-element pair.
        /// </summary>
        private string sBCVPTS;
        private string sFontName;
        private string sFontSize;
        private string sLineHeight;
        private string sIndentVerse;
        private string sFontSizeHeb;
        private string sFontSizeGrk;

        /// <summary>
        /// Raised by btnToMain_Click with {book, chapter, verse}, all zero-based.
        /// </summary>
        public event DataSentHandlerCompare DataSentCompare;

        public FormCompare()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores saved bounds only when the window was not maximized; FormCompare_Shown applies
        /// the maximized state later. It then loads every display setting into fields and builds
        /// the combo lists. It lays out the panes but loads no text; the text is loaded when
        /// Activated runs with bComeFromMainForm set.
        /// </summary>
        private void FormCompare_Load(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.CompareMax == false)
            {
                this.Top = Properties.Settings.Default.CompareTop;
                this.Left = Properties.Settings.Default.CompareLeft;
                this.Width = Properties.Settings.Default.CompareWidth;
                this.Height = Properties.Settings.Default.CompareHeight;
            }

            iCompareKind = Properties.Settings.Default.CompareKind;

            sBibleVersions[0] = Properties.Settings.Default.CompareB1;
            sBibleVersions[1] = Properties.Settings.Default.CompareB2;
            sBibleVersions[2] = Properties.Settings.Default.CompareB3;
            sBibleVersions[3] = Properties.Settings.Default.CompareB4;
            sBibleVersions[4] = Properties.Settings.Default.CompareB5;
            sBibleVersions[5] = Properties.Settings.Default.CompareB6;
            sBibleVersions[6] = Properties.Settings.Default.CompareB7;
            sBibleVersions[7] = Properties.Settings.Default.CompareB8;

            sBackColors[0] = Properties.Settings.Default.BackColor1;
            sBackColors[1] = Properties.Settings.Default.BackColor2;
            sBackColors[2] = Properties.Settings.Default.BackColor3;
            sBackColors[3] = Properties.Settings.Default.BackColor4;
            sBackColors[4] = Properties.Settings.Default.BackColor5;
            sBackColors[5] = Properties.Settings.Default.BackColor6;
            sBackColors[6] = Properties.Settings.Default.BackColor7;
            sBackColors[7] = Properties.Settings.Default.BackColor8;

            sFontName = Properties.Settings.Default.FontName;
            sFontSize = Properties.Settings.Default.FontSize;
            sLineHeight = Properties.Settings.Default.LineHeight;
            sIndentVerse = Properties.Settings.Default.IndentVerse;
            sFontSizeHeb = Properties.Settings.Default.FontSizeHeb;
            sFontSizeGrk = Properties.Settings.Default.FontSizeGrk;

            sBCVPTS = Properties.Settings.Default.BCVPTS;
            bIsBookShow = Properties.Settings.Default.IsBookShow;
            bIsChapterShow = Properties.Settings.Default.IsChapterShow;
            bIsBCSpace = Properties.Settings.Default.IsBCSpace;

            // Sets SelectedIndex in code, which does not raise SelectionChangeCommitted. That
            // event only follows user action, so no layout change or reload is triggered here.
            cbbKind.SelectedIndex = iCompareKind;
            cbbKind.Text = cbbKind.SelectedItem.ToString();

            // Copies whatever items cbbB1 holds at this point into the other seven combos, so all
            // eight offer the same translations.
            foreach (string sVersion in cbbB1.Items)
            {
                this.cbbB2.Items.Add(sVersion);
                this.cbbB3.Items.Add(sVersion);
                this.cbbB4.Items.Add(sVersion);
                this.cbbB5.Items.Add(sVersion);
                this.cbbB6.Items.Add(sVersion);
                this.cbbB7.Items.Add(sVersion);
                this.cbbB8.Items.Add(sVersion);
            }

            // Assigning Text rather than SelectedIndex shows the saved name even if it is not
            // among the items.
            this.cbbB1.Text = sBibleVersions[0];
            this.cbbB2.Text = sBibleVersions[1];
            this.cbbB3.Text = sBibleVersions[2];
            this.cbbB4.Text = sBibleVersions[3];
            this.cbbB5.Text = sBibleVersions[4];
            this.cbbB6.Text = sBibleVersions[5];
            this.cbbB7.Text = sBibleVersions[6];
            this.cbbB8.Text = sBibleVersions[7];

            // Calls the resize handler directly so the panes are arranged for the restored window
            // size and the saved layout.
            FormCompare_Resize(sender, e);

            BCVButtonSetText();
        }

        /// <summary>
        /// The reload is guarded by bComeFromMainForm, so switching back to this window for any
        /// other reason does not rebuild every pane. The flag is cleared only after the panes are
        /// filled and the label is updated.
        /// </summary>
        private void FormCompare_Activated(object sender, EventArgs e)
        {
            if (bComeFromMainForm == true)
            {
                FillBibleData();
                BCVButtonSetText();
                this.tbDInput.Focus();
                bComeFromMainForm = false;
            }
        }

        /// <summary>
        /// Stretches the toolbar to the form width, then recomputes every pane and combo position
        /// for the current layout.
        /// </summary>
        private void FormCompare_Resize(object sender, EventArgs e)
        {
            pnlTop.Width = this.Width;
            WindowsArrange();
        }

        /// <summary>
        /// The thresholds are cumulative, so each higher layout index refills every pane a lower
        /// one fills plus more. Index 0 fills B1. Index 3 fills B1, B3, B5 and B7. Index 4 adds B2
        /// and B4, and index 6 reaches all eight. Each pane is filled with its own slot in
        /// sBibleVersions.
        /// </summary>
        private void FillBibleData()
        {
            if (iCompareKind > -1)
            {
                // Assigning DocumentText starts an asynchronous load. Scrolling to the current
                // verse happens later, in the DocumentCompleted handlers.
                wbB1.DocumentText = GetDataFromDB(sBibleVersions[0], 0);
            }
            if (iCompareKind > 0)
            {
                wbB3.DocumentText = GetDataFromDB(sBibleVersions[2], 2);
            }
            if (iCompareKind > 1)
            {
                wbB5.DocumentText = GetDataFromDB(sBibleVersions[4], 4);
            }
            if (iCompareKind > 2)
            {
                wbB7.DocumentText = GetDataFromDB(sBibleVersions[6], 6);
            }
            if (iCompareKind > 3)
            {
                wbB2.DocumentText = GetDataFromDB(sBibleVersions[1], 1);
                wbB4.DocumentText = GetDataFromDB(sBibleVersions[3], 3);
            }
            if (iCompareKind > 4)
            {
                wbB6.DocumentText = GetDataFromDB(sBibleVersions[5], 5);
            }
            if (iCompareKind > 5)
            {
                wbB8.DocumentText = GetDataFromDB(sBibleVersions[7], 7);
            }
        }

        /// <summary>
        /// Builds a complete HTML page for the current book and chapter from the file sFileName
        /// plus ".bdb" in the application folder. iKind selects the background colour. There is one
        /// div per verse, up to the verse count from bibleinfo. Verses absent from the file get a
        /// gray placeholder row, so every pane has the same "V" anchors for syncing.
        /// </summary>
        private string GetDataFromDB(string sFileName, int iKind)
        {
            string[] sPNT = new string[2];
            // The sentinel value means no marks at all. A single character is used on both sides
            // of the label. Otherwise the first two characters become the opening and closing
            // mark, so "()" gives labels like "(3)".
            if (sBCVPTS == "[없음]")
            {
                sPNT[0] = "";
                sPNT[1] = "";
            }
            else if (sBCVPTS.Length < 2)
            {
                sPNT[0] = sBCVPTS;
                sPNT[1] = sBCVPTS;
            }
            else
            {
                sPNT[0] = sBCVPTS.Substring(0, 1);
                sPNT[1] = sBCVPTS.Substring(1, 1);
            }

            // sSize starts at the ordinary font size and is replaced for Hebrew or Greek texts.
            // sViewStyle stays empty except for right-to-left Hebrew.
            string sSize = sFontSize;
            bool bIsHeb = false;
            string sNewFont;

            string sUpperFileName = sFileName.ToUpper();
            string sViewStyle = "";
            // The file name is tested case-insensitively by upper-casing it. Any name containing
            // BHS, LXX or HG switches to an original-language font and size.
            if (sUpperFileName.Contains("BHS") || sUpperFileName.Contains("LXX") || sUpperFileName.Contains("HG"))
            {
                // BHS plus LXX
                if (iBook < 39)
                {
                    // For the first 39 books (index below 39), an LXX file uses the Greek font and
                    // size, and any other matching file uses the Hebrew font, size and right
                    // alignment. From book 39 on, every matching file is treated as Greek.
                    if (sUpperFileName.Contains("LXX"))
                    {
                        sSize = sFontSizeGrk;
                        sNewFont = "Galatia SIL";
                    }
                    else
                    {
                        sSize = sFontSizeHeb;
                        sViewStyle = "text-align:'right';";
                        sNewFont = "Ezra SIL";
                    }
                }
                else
                {
                    // NTT (Greek HG)
                    sSize = sFontSizeGrk;
                    sNewFont = "Galatia SIL";
                }
                // bIsHeb covers Greek as well. It wraps verse labels in the hgverse class, which
                // pins them to the ordinary font size while the body text uses the larger
                // original-language size.
                bIsHeb = true;
            }
            else 
            {
                sNewFont = sFontName;
            }

            // The dent class gives a hanging indent: the first line is pulled left by sIndentVerse
            // em and the block is padded by the same amount. Wrapped lines then start under the
            // text, not under the verse label.
            string sHTMLText = "<html><head><meta charset='UTF-8'><style type='text/css'> .dent {text-indent:-" + sIndentVerse + "em; padding-left:" + sIndentVerse + "em;} .hgverse {font-size:" + sFontSize + "pt;} body {background-color:'" + sBackColors[iKind] + "'; " + sViewStyle + " font-family:'" + sNewFont + "'; font-size:" + sSize + "pt; line-height:" + sLineHeight + "em } </style> </head><body>";

            string dbPath = AppDomain.CurrentDomain.BaseDirectory + sFileName + ".bdb";
            // A missing file still yields a valid page containing an error message, so the pane
            // shows the path instead of staying blank. The message page has no verse anchors.
            if (!File.Exists(dbPath))
            {
                sHTMLText += "데이터 파일(" + dbPath + ")이 존재하지 않습니다." + "</body></html>";
                return sHTMLText;
            }

            SQLiteConnection m_dbConnection = null;
            m_dbConnection = new SQLiteConnection("Data Source=" + dbPath + ";");
            m_dbConnection.Open();

            SQLiteDataReader sqlite_datareader;
            // The table stores one-based book and chapter numbers, hence the +1 on both. Ordering
            // by verse is what lets the gap detection below work.
            SQLiteCommand sqlite_cmd = new SQLiteCommand("select * from bible where book = " + (iBook + 1).ToString() + " and chapter = " + (iChapter + 1).ToString() + " order by verse", m_dbConnection);

            sqlite_datareader = sqlite_cmd.ExecuteReader();

            string sVerse = "";
            // Expected verse count for this chapter. It is used only to add placeholders after the
            // last stored verse.
            int iChapterVerse = bibleinfo.getVerseNumber(iBook, iChapter);
            int iVerseNumber = 0;
            int iMissingVerses;
            // The last verse number written so far; 0 before the first row.
            int iVerseAdditional = 0;

            while (sqlite_datareader.Read())
            {
                sVerse = sqlite_datareader["btext"].ToString();
                iVerseNumber = int.Parse(sqlite_datareader["verse"].ToString());

                // Rows written as placeholders are those between the last written verse and this
                // one. If verse 3 was last and the row is verse 6, the difference is 3, and the
                // loop writes placeholders for verses 4 and 5.
                iMissingVerses = iVerseNumber - iVerseAdditional;
                if (iMissingVerses > 1)
                {
                    for (int i = 1; i < iMissingVerses; i++)
                    {
                        // Each verse div starts with anchor "V"+n and ends with anchor "X"+n.
                        // GetID strips the first letter of either to recover n. Placeholder rows
                        // keep the same label markup as real verses.
                        sHTMLText += "<div class='dent'><a id='V" + (iVerseAdditional + i).ToString() + "'></a><font color='blue'>" + (bIsHeb == true ? "<a class='hgverse'>" : "") + sPNT[0] + (bIsBookShow == true ? bibleinfo.getShortBookName(iBook) + (bIsBCSpace == true ? " " : "") : "") + (bIsChapterShow == true ? (iChapter + 1).ToString() + ":" : "") + (iVerseAdditional + i).ToString() + sPNT[1] + (bIsHeb == true ? "</a>" : "") + "</font> <font color='gray'>없음.</font><a id='X" + (iVerseAdditional + i).ToString() + "'></a></div>";
                    }
                }

                iVerseAdditional = iVerseNumber;

                sHTMLText += "<div class='dent'><a id='V" + iVerseNumber.ToString() + "'></a><font color='blue'>" + (bIsHeb == true ? "<a class='hgverse'>" : "") + sPNT[0] + (bIsBookShow == true ? bibleinfo.getShortBookName(iBook) + (bIsBCSpace == true ? " " : "") : "") + (bIsChapterShow == true ? (iChapter + 1).ToString() + ":" : "") + iVerseNumber.ToString() + sPNT[1] + (bIsHeb == true ? "</a>" : "") + "</font> " + sVerse + "<a id='X" + iVerseNumber.ToString() + "'></a></div>";
            }

            // Fills the tail up to the expected count. If the chapter should have 20 verses and
            // the last row is 18, placeholders 19 and 20 are added. With no rows at all,
            // iVerseNumber is still 0, so every verse becomes a placeholder.
            iMissingVerses = iChapterVerse - iVerseNumber;
            if (iMissingVerses > 0)
            {
                for (int i = 0; i < iMissingVerses; i++)
                {
                    sHTMLText += "<div class='dent'><a id='V" + (iVerseNumber + i + 1).ToString() + "'></a><font color='blue'>" + (bIsHeb == true ? "<a class='hgverse'>" : "") + sPNT[0] + (bIsBookShow == true ? bibleinfo.getShortBookName(iBook) + (bIsBCSpace == true ? " " : "") : "") + (bIsChapterShow == true ? (iChapter + 1).ToString() + ":" : "") + (iVerseNumber + i + 1).ToString() + sPNT[1] + (bIsHeb == true ? "</a>" : "") + "</font> <font color='gray'>없음.</font><a id='X" + (iVerseNumber + i + 1).ToString() + "'></a></div>";
                }
            }

            // Thirty-five line breaks of padding after the text let the last verses scroll up to
            // the top of the pane, which ScrollIntoView and the scroll sync depend on.
            string sLine = "";
            for (int i = 0; i < 35; i++)
            {
                sLine += "<br>";
            }

            sHTMLText += sLine + "</body></html>";

            sqlite_datareader.Close();
            m_dbConnection.Close();

            return sHTMLText;
        }

        /// <summary>
        /// Hides everything except pane and combo 1, then sizes and shows the panes for the current
        /// layout index. iX is the usable width. iY is just below the toolbar and the combo strip.
        /// iH equals the client height minus iY, because the subtracted term is the non-client
        /// height.
        /// </summary>
        private void WindowsArrange()
        {
            int iX = this.Width - 18;
            int iY = pnlTop.Height + cbbB1.Height + 7;
            int iH = this.Height - iY - (this.Height - this.ClientRectangle.Height);
            pnlB3.Visible = false;
            pnlB5.Visible = false;
            pnlB7.Visible = false;
            pnlB2.Visible = false;
            pnlB4.Visible = false;
            pnlB6.Visible = false;
            pnlB8.Visible = false;
            cbbB2.Visible = false;
            cbbB3.Visible = false;
            cbbB4.Visible = false;
            cbbB5.Visible = false;
            cbbB6.Visible = false;
            cbbB7.Visible = false;
            cbbB8.Visible = false;

            // Single pane: B1 takes the full usable area.
            if (iCompareKind == 0)
            {
                pnlB1.Top = iY;
                pnlB1.Left = 2;
                pnlB1.Width = iX - 3;
                pnlB1.Height = iH - 3;
            }
            else if (iCompareKind == 1)
            {
                pnlB1.Top = iY;
                pnlB1.Left = 2;
                // Two columns of integer half widths. For a form 1011 wide, iX is 993 and iX/2 is
                // 496. B1 is then 494 wide at left 2, and B3 starts at 497.
                pnlB1.Width = iX / 2 - 2;
                pnlB1.Height = iH - 3;
                pnlB3.Top = iY;
                pnlB3.Left = iX / 2 + 1;
                pnlB3.Width = iX / 2 - 2;
                pnlB3.Height = pnlB1.Height;
                cbbB3.Left = pnlB3.Left;
                cbbB3.Visible = true;
                pnlB3.Visible = true;
            }
            else if (iCompareKind == 2)
            {
                pnlB1.Top = iY;
                pnlB1.Left = 2;
                pnlB1.Width = iX / 3 - 2;
                pnlB1.Height = iH - 3;
                pnlB3.Top = iY;
                pnlB3.Left = iX / 3 + 1;
                pnlB3.Width = iX / 3 - 2;
                pnlB3.Height = pnlB1.Height;
                pnlB5.Top = iY;
                // The third column starts at a full two thirds and is one pixel narrower to absorb
                // the rounding.
                pnlB5.Left = iX / 3 * 2;
                pnlB5.Width = iX / 3 - 1;
                pnlB5.Height = pnlB1.Height;
                cbbB3.Left = pnlB3.Left;
                cbbB5.Left = pnlB5.Left;

                cbbB3.Visible = true;
                cbbB5.Visible = true;
                pnlB3.Visible = true;
                pnlB5.Visible = true;
            }
            else if (iCompareKind == 3)
            {
                pnlB1.Top = iY;
                pnlB1.Left = 2;
                // The offsets of plus or minus 1 and 2 in the four-column layouts keep the panes
                // from overlapping after integer division.
                pnlB1.Width = iX / 4 - 1;
                pnlB1.Height = iH - 3;
                pnlB3.Top = iY;
                pnlB3.Left = iX / 4 + 2;
                pnlB3.Width = iX / 4 - 1;
                pnlB3.Height = pnlB1.Height;
                pnlB5.Top = iY;
                pnlB5.Left = iX / 4 * 2 + 2;
                pnlB5.Width = iX / 4 - 2;
                pnlB5.Height = pnlB1.Height;
                pnlB7.Top = iY;
                pnlB7.Left = iX / 4 * 3 + 1;
                pnlB7.Width = iX / 4 - 2;
                pnlB7.Height = pnlB1.Height;
                cbbB3.Left = pnlB3.Left;
                cbbB5.Left = pnlB5.Left;
                cbbB7.Left = pnlB7.Left;

                cbbB3.Visible = true;
                cbbB5.Visible = true;
                cbbB7.Visible = true;
                pnlB3.Visible = true;
                pnlB5.Visible = true;
                pnlB7.Visible = true;
            }
            else if (iCompareKind == 4)
            {
                pnlB1.Top = iY;
                pnlB1.Left = 2;
                pnlB1.Width = iX / 2 - 2;
                pnlB1.Height = iH / 2 - 2;
                pnlB3.Top = iY;
                pnlB3.Left = iX / 2 + 1;
                pnlB3.Width = iX / 2 - 2;
                pnlB3.Height = pnlB1.Height;
                // In two-row layouts the top row has height iH/2-2, and the bottom row starts at
                // iH/2+iY-1, just below it.
                pnlB2.Top = iH / 2 + iY - 1;
                pnlB2.Left = 2;
                pnlB2.Width = iX / 2 - 2;
                pnlB2.Height = iH / 2 - 2;
                pnlB4.Top = pnlB2.Top;
                pnlB4.Left = iX / 2 + 1;
                pnlB4.Width = iX / 2 - 2;
                pnlB4.Height = pnlB2.Height;
                cbbB3.Left = pnlB3.Left;
                // Every combo sits in one strip above the panes. Each bottom-row combo is placed
                // just right of the top-row combo of the same column instead of over its own pane.
                cbbB2.Left = pnlB1.Left + cbbB1.Width + 3;
                cbbB4.Left = pnlB3.Left + cbbB3.Width + 3;

                cbbB2.Visible = true;
                cbbB3.Visible = true;
                cbbB4.Visible = true;
                pnlB2.Visible = true;
                pnlB3.Visible = true;
                pnlB4.Visible = true;
            }
            else if (iCompareKind == 5)
            {
                pnlB1.Top = iY;
                pnlB1.Left = 2;
                pnlB1.Width = iX / 3 - 2;
                pnlB1.Height = iH / 2 - 2;
                pnlB3.Top = iY;
                pnlB3.Left = iX / 3 + 1;
                pnlB3.Width = iX / 3 - 2;
                pnlB3.Height = pnlB1.Height;
                pnlB5.Top = iY;
                pnlB5.Left = iX / 3 * 2;
                pnlB5.Width = iX / 3 - 1;
                pnlB5.Height = pnlB1.Height;
                pnlB2.Top = iH / 2 + iY - 1;
                pnlB2.Left = 2;
                pnlB2.Width = iX / 3 - 2;
                pnlB2.Height = iH / 2 - 2;
                pnlB4.Top = pnlB2.Top;
                pnlB4.Left = iX / 3 + 1;
                pnlB4.Width = iX / 3 - 2;
                pnlB4.Height = pnlB2.Height;
                pnlB6.Top = pnlB2.Top;
                pnlB6.Left = iX / 3 * 2;
                pnlB6.Width = iX / 3 - 1;
                pnlB6.Height = pnlB2.Height;
                cbbB3.Left = pnlB3.Left;
                cbbB5.Left = pnlB5.Left;
                cbbB2.Left = pnlB1.Left + cbbB1.Width + 3;
                cbbB4.Left = pnlB3.Left + cbbB3.Width + 3;
                cbbB6.Left = pnlB5.Left + cbbB5.Width + 3;

                cbbB2.Visible = true;
                cbbB3.Visible = true;
                cbbB4.Visible = true;
                cbbB5.Visible = true;
                cbbB6.Visible = true;
                pnlB2.Visible = true;
                pnlB3.Visible = true;
                pnlB4.Visible = true;
                pnlB5.Visible = true;
                pnlB6.Visible = true;
            }
            else if (iCompareKind == 6)
            {
                pnlB1.Top = iY;
                pnlB1.Left = 2;
                pnlB1.Width = iX / 4 - 1;
                pnlB1.Height = iH / 2 - 2;
                pnlB3.Top = iY;
                pnlB3.Left = iX / 4 + 2;
                pnlB3.Width = iX / 4 - 1;
                pnlB3.Height = pnlB1.Height;
                pnlB5.Top = iY;
                pnlB5.Left = iX / 4 * 2 + 2;
                pnlB5.Width = iX / 4 - 2;
                pnlB5.Height = pnlB1.Height;
                pnlB7.Top = iY;
                pnlB7.Left = iX / 4 * 3 + 1;
                pnlB7.Width = iX / 4 - 2;
                pnlB7.Height = pnlB1.Height;
                pnlB2.Top = iH / 2 + iY - 1;
                pnlB2.Left = 2;
                pnlB2.Width = iX / 4 - 1;
                pnlB2.Height = iH / 2 - 2;
                pnlB4.Top = pnlB2.Top;
                pnlB4.Left = iX / 4 + 2;
                pnlB4.Width = iX / 4 - 1;
                pnlB4.Height = pnlB2.Height;
                pnlB6.Top = pnlB2.Top;
                pnlB6.Left = iX / 4 * 2 + 2;
                pnlB6.Width = iX / 4 - 2;
                pnlB6.Height = pnlB2.Height;
                pnlB8.Top = pnlB2.Top;
                pnlB8.Left = iX / 4 * 3 + 1;
                pnlB8.Width = iX / 4 - 2;
                pnlB8.Height = pnlB2.Height;
                cbbB3.Left = pnlB3.Left;
                cbbB5.Left = pnlB5.Left;
                cbbB7.Left = pnlB7.Left;
                // The four-column layout uses a 4-pixel gap instead of 3 between the paired
                // combos.
                cbbB2.Left = pnlB1.Left + cbbB1.Width + 4;
                cbbB4.Left = pnlB3.Left + cbbB3.Width + 4;
                cbbB6.Left = pnlB5.Left + cbbB5.Width + 4;
                cbbB8.Left = pnlB7.Left + cbbB7.Width + 4;

                cbbB2.Visible = true;
                cbbB3.Visible = true;
                cbbB4.Visible = true;
                cbbB5.Visible = true;
                cbbB6.Visible = true;
                cbbB7.Visible = true;
                cbbB8.Visible = true;
                pnlB2.Visible = true;
                pnlB3.Visible = true;
                pnlB4.Visible = true;
                pnlB5.Visible = true;
                pnlB6.Visible = true;
                pnlB7.Visible = true;
                pnlB8.Visible = true;
            }

            // The verse buttons are placed near the right edge of pane 1's column, inside the
            // combo strip. Their position therefore depends on pnlB1.Width having been set above.
            btnPriorVerse.Left = pnlB1.Width - btnPriorVerse.Width - btnNextVerse.Width - 12;
            btnNextVerse.Left = btnPriorVerse.Left + btnPriorVerse.Width + 2;

            // Clears the highlighted text selection that a combo can keep after being moved or
            // shown.
            cbbB1.SelectionLength = 0;
            cbbB2.SelectionLength = 0;
            cbbB3.SelectionLength = 0;
            cbbB4.SelectionLength = 0;
            cbbB5.SelectionLength = 0;
            cbbB6.SelectionLength = 0;
            cbbB7.SelectionLength = 0;
            cbbB8.SelectionLength = 0;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Window bounds are saved only in the normal state. When maximized only the flag is saved,
        /// so the last normal bounds are kept. When minimized, neither the flag nor the bounds
        /// change. Layout and translations are always saved, and Save writes them to disk.
        /// </summary>
        private void FormCompare_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                if (this.WindowState == FormWindowState.Maximized)
                {
                    Properties.Settings.Default.CompareMax = true;
                }
                else
                {
                    Properties.Settings.Default.CompareMax = false;
                    Properties.Settings.Default.CompareTop = this.Top;
                    Properties.Settings.Default.CompareLeft = this.Left;
                    Properties.Settings.Default.CompareWidth = this.Width;
                    Properties.Settings.Default.CompareHeight = this.Height;
                }
            }

            Properties.Settings.Default.CompareKind = iCompareKind;

            Properties.Settings.Default.CompareB1 = sBibleVersions[0];
            Properties.Settings.Default.CompareB2 = sBibleVersions[1];
            Properties.Settings.Default.CompareB3 = sBibleVersions[2];
            Properties.Settings.Default.CompareB4 = sBibleVersions[3];
            Properties.Settings.Default.CompareB5 = sBibleVersions[4];
            Properties.Settings.Default.CompareB6 = sBibleVersions[5];
            Properties.Settings.Default.CompareB7 = sBibleVersions[6];
            Properties.Settings.Default.CompareB8 = sBibleVersions[7];

            Properties.Settings.Default.Save();
        }

        private void cbbKind_SelectionChangeCommitted(object sender, EventArgs e)
        {
            iCompareKind = cbbKind.SelectedIndex;
            WindowsArrange();
            FillBibleData();
        }

        /// <summary>
        /// Shared by cbbKind and all eight translation combos, so a click anywhere on a combo opens
        /// its list.
        /// </summary>
        private void cbbKind_Click(object sender, EventArgs e)
        {
            (sender as ComboBox).DroppedDown = true;
        }

        /// <summary>
        /// Shared by all eight translation combos. The sender picks the slot: the new name is
        /// stored and only that pane is rebuilt. The returns stop the checks after the first match.
        /// </summary>
        private void cbbB1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (sender == cbbB1)
            {
                sBibleVersions[0] = cbbB1.SelectedItem.ToString();
                wbB1.DocumentText = GetDataFromDB(sBibleVersions[0], 0);
                return;
            }
            if (sender == cbbB2)
            {
                sBibleVersions[1] = cbbB2.SelectedItem.ToString();
                wbB2.DocumentText = GetDataFromDB(sBibleVersions[1], 1);
                return;
            }
            if (sender == cbbB3)
            {
                sBibleVersions[2] = cbbB3.SelectedItem.ToString();
                wbB3.DocumentText = GetDataFromDB(sBibleVersions[2], 2);
                return;
            }
            if (sender == cbbB4)
            {
                sBibleVersions[3] = cbbB4.SelectedItem.ToString();
                wbB4.DocumentText = GetDataFromDB(sBibleVersions[3], 3);
                return;
            }
            if (sender == cbbB5)
            {
                sBibleVersions[4] = cbbB5.SelectedItem.ToString();
                wbB5.DocumentText = GetDataFromDB(sBibleVersions[4], 4);
                return;
            }
            if (sender == cbbB6)
            {
                sBibleVersions[5] = cbbB6.SelectedItem.ToString();
                wbB6.DocumentText = GetDataFromDB(sBibleVersions[5], 5);
                return;
            }
            if (sender == cbbB7)
            {
                sBibleVersions[6] = cbbB7.SelectedItem.ToString();
                wbB7.DocumentText = GetDataFromDB(sBibleVersions[6], 6);
                return;
            }
            if (sender == cbbB8)
            {
                sBibleVersions[7] = cbbB8.SelectedItem.ToString();
                wbB8.DocumentText = GetDataFromDB(sBibleVersions[7], 7);
                return;
            }
        }

        /// <summary>
        /// Only pane 1 has this handler. F5, Ctrl+N and Ctrl+O are flagged as input keys, so the
        /// control receives them as ordinary keys instead of the form treating them as command
        /// keys.
        /// </summary>
        private void wbB1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.F5 || ((e.KeyCode == Keys.N || e.KeyCode == Keys.O) 
                    && e.Control == true))
            {
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// After pane 1 loads, it scrolls to the current verse, except for the first verse, which
        /// is already at the top. Each load creates a new document, so the onscroll listener is
        /// attached again every time.
        /// </summary>
        private void wbB1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            HtmlElement theElement = wbB1.Document.GetElementById("V" + (iVerse + 1).ToString());
            if (theElement != null)
            {
                // 2011.11.08 추가: 첫절은 스크롤 않하기
                if (iVerse > 0)
                {
                    theElement.ScrollIntoView(true);
                }
            }
            wbB1.Document.Window.AttachEventHandler("onscroll", new EventHandler(OnScrollEventHandlerBible));
        }

        /// <summary>
        /// Runs on every scroll of pane 1. It reads the verse at the top, updates iVerse when that
        /// changed, and scrolls the visible panes to match. For example, top anchor "V12" gives
        /// "12", so iVerse becomes 11. Ids that fail to parse are ignored.
        /// </summary>
        public void OnScrollEventHandlerBible(object sender, EventArgs e)
        {
            string sTempID = GetID(wbB1);
            int iID;

            try
            {
                iID = int.Parse(sTempID) - 1;
            }
            catch
            {
                return;
            }

            // Returning when the verse has not changed stops a feedback loop, because ScrollToID
            // scrolls pane 1 too and raises onscroll again.
            if (iID == iVerse)
            {
                return;
            }

            iVerse = iID;

            ScrollToID(sTempID);
            BCVButtonSetText();
        }

        /// <summary>
        /// Walks every element in document order and returns the id of the first element that has
        /// an id and no children and whose bottom edge is more than 6 pixels below the scroll
        /// offset. That is the topmost anchor still in view. The leading letter is dropped, so
        /// either a "V" or an "X" anchor yields a verse number. It returns an empty string when
        /// nothing matches.
        /// </summary>
        private string GetID(object sender)
        {
            int iMargin = 6;

            string sID = "";
            foreach (HtmlElement h in (sender as WebBrowser).Document.All)
            {
                if (h.Id != null)
                {
                    if (h.Children == null || h.Children.Count == 0)
                    {
                        if ((h.OffsetRectangle.Y + h.OffsetRectangle.Height) > (((sender as WebBrowser).Document.Body.ScrollTop) + iMargin))
                        {
                            sID = h.Id;
                            sID = sID.Substring(1);
                            break;
                        }
                    }
                }
            }

            return sID;
        }

        /// <summary>
        /// Handles loads of panes 2 to 8. It scrolls to the current verse like pane 1 but attaches
        /// no scroll listener, so only pane 1 drives the shared verse.
        /// </summary>
        private void wbB2_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            HtmlElement theElement = (sender as WebBrowser).Document.GetElementById("V" + (iVerse + 1).ToString());
            if (theElement != null)
            {
                // 2011.11.08 추가: 첫절은 스크롤 않하기
                if (iVerse > 0)
                {
                    theElement.ScrollIntoView(true);
                }
            }
        }

        /// <summary>
        /// Builds a label such as "…119:110" from iChapter 118 and iVerse 109. An optional space
        /// goes between the book name and the chapter.
        /// </summary>
        private void BCVButtonSetText()
        {
            btnBCV.Text = bibleinfo.getShortBookName(iBook) + (bIsBCSpace == true ? " " : "") + (iChapter + 1).ToString() + ":" + (iVerse + 1).ToString();
        }

        /// <summary>
        /// Sends a new array of the zero-based position to the subscriber of DataSentCompare.
        /// </summary>
        private void btnToMain_Click(object sender, EventArgs e)
        {
            int[] IBCV = new int[] { iBook, iChapter, iVerse };
            DataSentCompare(IBCV);
        }

        private void tbDInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            // ConsoleKey.Enter has the value 13, the carriage return that Enter produces in
            // KeyPress. The position before the jump is recorded in history, and history browsing
            // ends.
            if (e.KeyChar == (char)ConsoleKey.Enter)
            {
                bIsHistoryGoing = false;
                AddHistory();
                DInput();
            }
        }

        /// <summary>
        /// Parses the typed reference relative to the current book and chapter. A zero in element 3
        /// makes it return with nothing changed. Within the same chapter it only scrolls, without
        /// reloading. A different chapter sets the new position and rebuilds every pane.
        /// </summary>
        private void DInput()
        {
            int[] iBCV = new int[5];
            iBCV = bibleinfo.GetBCVfromText(tbDInput.Text, iBook, iChapter);
            if (iBCV[3] == 0)
            {
                return;
            }

            if (iBook == iBCV[0] && iChapter == iBCV[1])
            {
                iVerse = iBCV[2];
                ScrollToID((iVerse + 1).ToString());
                iBook = iBCV[0];
                iChapter = iBCV[1];
                BCVButtonSetText();
            }
            else
            {
                iBook = iBCV[0];
                iChapter = iBCV[1];
                iVerse = iBCV[2];

                FillBibleData();
                BCVButtonSetText();
            }
        }

        /// <summary>
        /// Scrolls pane 1 to anchor "V"+sID, then scrolls each other pane only if its panel is
        /// visible. Hidden panes may hold stale documents. A pane without that anchor, such as an
        /// error page, is skipped.
        /// </summary>
        private void ScrollToID(string sID)
        {
            HtmlElement anElement = wbB1.Document.GetElementById("V" + sID);
            if (anElement != null)
            {
                anElement.ScrollIntoView(true);
            }
            if (pnlB3.Visible == true)
            {
                HtmlElement anElement3 = wbB3.Document.GetElementById("V" + sID);
                if (anElement3 != null)
                {
                    anElement3.ScrollIntoView(true);
                }
            }
            if (pnlB5.Visible == true)
            {
                HtmlElement anElement5 = wbB5.Document.GetElementById("V" + sID);
                if (anElement5 != null)
                {
                    anElement5.ScrollIntoView(true);
                }
            }
            if (pnlB7.Visible == true)
            {
                HtmlElement anElement7 = wbB7.Document.GetElementById("V" + sID);
                if (anElement7 != null)
                {
                    anElement7.ScrollIntoView(true);
                }
            }
            if (pnlB2.Visible == true)
            {
                HtmlElement anElement2 = wbB2.Document.GetElementById("V" + sID);
                if (anElement2 != null)
                {
                    anElement2.ScrollIntoView(true);
                }
            }
            if (pnlB4.Visible == true)
            {
                HtmlElement anElement4 = wbB4.Document.GetElementById("V" + sID);
                if (anElement4 != null)
                {
                    anElement4.ScrollIntoView(true);
                }
            }
            if (pnlB6.Visible == true)
            {
                HtmlElement anElement6 = wbB6.Document.GetElementById("V" + sID);
                if (anElement6 != null)
                {
                    anElement6.ScrollIntoView(true);
                }
            }
            if (pnlB8.Visible == true)
            {
                HtmlElement anElement8 = wbB8.Document.GetElementById("V" + sID);
                if (anElement8 != null)
                {
                    anElement8.ScrollIntoView(true);
                }
            }
        }

        /// <summary>
        /// Appends the current position unless it equals the last entry, so repeated actions at one
        /// spot add only one entry. The cursor is then moved to the newest entry. Entries are never
        /// removed, even after stepping back.
        /// </summary>
        private void AddHistory()
        {
            string sHistory = iBook.ToString() + "/" + iChapter.ToString() + "/" + iVerse.ToString();
            int iCountHistory = alHistory.Count;
            if (iCountHistory > 0 && (sHistory == alHistory[iCountHistory - 1].ToString()))
            {
                return;
            }
            alHistory.Add(sHistory);
            iCurHistory = alHistory.Count - 1;
        }

        /// <summary>
        /// Shared by the prior and next buttons and menu items. On the first "prior" after another
        /// kind of navigation, the current spot is added first so "next" can return to it. The
        /// cursor is clamped at both ends. Example: history holds A and B and the user is at C.
        /// "Prior" adds C, moves the cursor from 2 to 1 and shows B.
        /// </summary>
        private void btnHistoryPrior_Click(object sender, EventArgs e)
        {
            int iCountHistory = alHistory.Count;

            if (sender == btnHistoryPrior || sender == menuPriorHistory)
            {
                if (bIsHistoryGoing == false)
                {
                    AddHistory();
                }
                bIsHistoryGoing = true;

                iCurHistory--;
                if (iCurHistory > -1)
                {
                    HistoryInterpret(alHistory[iCurHistory].ToString());
                    tbDInput.Text = "";
                }
                else
                {
                    iCurHistory = 0;
                    return;
                }
            }
            else if (sender == btnHistoryNext || sender == menuNextHistory)
            {
                bIsHistoryGoing = true;

                iCurHistory++;
                if (iCurHistory < iCountHistory)
                {
                    HistoryInterpret(alHistory[iCurHistory].ToString());
                }
                else
                {
                    iCurHistory = iCountHistory - 1;
                    return;
                }
            }
        }

        /// <summary>
        /// Splits the text on its first two slashes into book and chapter; the rest is the verse.
        /// "18/118/109" gives book 18, chapter 118 and verse 109. Every pane is then rebuilt.
        /// </summary>
        private void HistoryInterpret(string sHistory)
        {
            string[] sBCV = new string[] { "", "" };
            string sH = sHistory;
            int iLocation = 0;

            for (int i = 0; i < 2; i++)
            {
                iLocation = sH.IndexOf("/");
                sBCV[i] = sH.Substring(0, iLocation);
                sH = sH.Substring(iLocation + 1);
            }

            iBook = int.Parse(sBCV[0]);
            iChapter = int.Parse(sBCV[1]);
            iVerse = int.Parse(sH);

            FillBibleData();
            BCVButtonSetText();
        }

        /// <summary>
        /// Shared by two menu items. One puts the cursor in the reference box with its text
        /// selected. The other focuses the layout combo and opens its list.
        /// </summary>
        private void menuToDInput_Click(object sender, EventArgs e)
        {
            if (sender == menuToDInput)
            {
                this.tbDInput.Focus();
                this.tbDInput.SelectAll();
            }
            else if (sender == menuToArrange)
            {
                this.cbbKind.Focus();
                this.cbbKind.DroppedDown = true;
            }
        }

        /// <summary>
        /// Shared by the prior/next chapter buttons and menu items. It records history, then moves
        /// one chapter and wraps across books. Stepping back from chapter 0 goes to the last
        /// chapter of the previous book, and from book 0 it goes to book 65. Stepping forward past
        /// the last chapter goes to chapter 0 of the next book, and from book 65 it goes to book 0.
        /// The verse always resets to 0.
        /// </summary>
        private void btnPriorChapter_Click(object sender, EventArgs e)
        {
            bIsHistoryGoing = false;
            AddHistory();
            tbDInput.Text = "";

            if (sender == btnPriorChapter || sender == menuPriorChapter)
            {
                if (iChapter == 0)
                {
                    if (iBook == 0)
                    {
                        iBook = 65;
                        iChapter = bibleinfo.getChapterNumber(iBook) - 1;
                    }
                    else
                    {
                        iBook = iBook - 1;
                        iChapter = bibleinfo.getChapterNumber(iBook) - 1;
                    }
                }
                else
                {
                    iChapter = iChapter - 1;
                }
            }
            else if (sender == btnNextChapter || sender == menuNextChapter)
            {
                // The chapter is incremented first and then compared with the count. A book with
                // 50 chapters wraps when iChapter reaches 50.
                int iMaxChapter = bibleinfo.getChapterNumber(iBook);
                iChapter = iChapter + 1;
                if (iMaxChapter == iChapter)
                {
                    if (iBook == 65)
                    {
                        iBook = 0;
                    }
                    else
                    {
                        iBook = iBook + 1;
                    }
                    iChapter = 0;
                }
            }

            iVerse = 0;

            FillBibleData();
            BCVButtonSetText();
        }

        /// <summary>
        /// Handles Ctrl+1 to Ctrl+8. Combo 1 always opens. The others open only when their pane is
        /// visible in the current layout, so shortcuts for hidden panes do nothing.
        /// </summary>
        private void menuToCombo1_Click(object sender, EventArgs e)
        {
            if (sender == menuToCombo1)
            {
                this.cbbB1.Focus();
                this.cbbB1.DroppedDown = true;
            }
            else if (sender == menuToCombo2 && pnlB2.Visible == true)
            {
                this.cbbB2.Focus();
                this.cbbB2.DroppedDown = true;
            }
            else if (sender == menuToCombo3 && pnlB3.Visible == true)
            {
                this.cbbB3.Focus();
                this.cbbB3.DroppedDown = true;
            }
            else if (sender == menuToCombo4 && pnlB4.Visible == true)
            {
                this.cbbB4.Focus();
                this.cbbB4.DroppedDown = true;
            }
            else if (sender == menuToCombo5 && pnlB5.Visible == true)
            {
                this.cbbB5.Focus();
                this.cbbB5.DroppedDown = true;
            }
            else if (sender == menuToCombo6 && pnlB6.Visible == true)
            {
                this.cbbB6.Focus();
                this.cbbB6.DroppedDown = true;
            }
            else if (sender == menuToCombo7 && pnlB7.Visible == true)
            {
                this.cbbB7.Focus();
                this.cbbB7.DroppedDown = true;
            }
            else if (sender == menuToCombo8 && pnlB8.Visible == true)
            {
                this.cbbB8.Focus();
                this.cbbB8.DroppedDown = true;
            }
        }

        /// <summary>
        /// Opens the reference picker just below btnBCV. Its top is the form top plus the
        /// non-client height plus the button height. Cancelling, with bOK false, changes nothing
        /// and records no history. Otherwise it navigates like DInput: a scroll for the same
        /// chapter, a full reload for a different one.
        /// </summary>
        private void btnBCV_Click(object sender, EventArgs e)
        {
            FormBCV formBCV = new FormBCV();
            int iY = this.Height - this.ClientRectangle.Height;
            formBCV.Left = this.Left + btnBCV.Left;
            formBCV.Top = this.Top + iY + btnBCV.Height;
            formBCV.iBook = iBook;
            formBCV.iChapter = iChapter;
            formBCV.iVerse = iVerse;
            formBCV.ShowDialog();
            formBCV.Dispose();

            if (formBCV.bOK == false)
            {
                return;
            }

            bIsHistoryGoing = false;
            AddHistory();
            tbDInput.Text = "";

            if (iBook == formBCV.iBook && iChapter == formBCV.iChapter)
            {
                iVerse = formBCV.iVerse;
                ScrollToID((iVerse + 1).ToString());
                iBook = formBCV.iBook;
                iChapter = formBCV.iChapter;
                BCVButtonSetText();
            }
            else
            {
                iBook = formBCV.iBook;
                iChapter = formBCV.iChapter;
                iVerse = formBCV.iVerse;

                FillBibleData();
                BCVButtonSetText();
            }
        }

        /// <summary>
        /// Moves by one verse by scrolling pane 1 only. Its onscroll handler then updates iVerse
        /// and the other panes. Anchors are one-based, so the previous verse of iVerse 5 is "V5"
        /// and the next is "V7". "Prior" does nothing at verse 0. "Next" stops when iVerse+1
        /// reaches the chapter's verse count.
        /// </summary>
        private void btnPriorVerse_Click(object sender, EventArgs e)
        {
            if (sender == btnPriorVerse || sender == menuPriorVerse)
            {
                if (iVerse != 0)
                {
                    HtmlElement anElement = wbB1.Document.GetElementById("V" + (iVerse).ToString());
                    if (anElement != null)
                    {
                        anElement.ScrollIntoView(true);
                    }
                }
            }
            else if (sender == btnNextVerse || sender == menuNextVerse)
            {
                int iChapterVerse = bibleinfo.getVerseNumber(iBook, iChapter);
                if ((iVerse + 1) < iChapterVerse)
                {
                    HtmlElement anElement = wbB1.Document.GetElementById("V" + (iVerse + 2).ToString());
                    if (anElement != null)
                    {
                        anElement.ScrollIntoView(true);
                    }
                }
            }
        }

        /// <summary>
        /// After the settings dialog is confirmed, it reloads every display setting and rebuilds
        /// the visible panes. Translation choices and layout are not reread.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            FormSettings formSettings = new FormSettings();
            formSettings.ShowDialog();
            formSettings.Dispose();

            if (formSettings.bOK == true)
            {
                sBackColors[0] = Properties.Settings.Default.BackColor1;
                sBackColors[1] = Properties.Settings.Default.BackColor2;
                sBackColors[2] = Properties.Settings.Default.BackColor3;
                sBackColors[3] = Properties.Settings.Default.BackColor4;
                sBackColors[4] = Properties.Settings.Default.BackColor5;
                sBackColors[5] = Properties.Settings.Default.BackColor6;
                sBackColors[6] = Properties.Settings.Default.BackColor7;
                sBackColors[7] = Properties.Settings.Default.BackColor8;

                sFontName = Properties.Settings.Default.FontName;
                sFontSize = Properties.Settings.Default.FontSize;
                sLineHeight = Properties.Settings.Default.LineHeight;
                sFontSizeHeb = Properties.Settings.Default.FontSizeHeb;
                sFontSizeGrk = Properties.Settings.Default.FontSizeGrk;
                sIndentVerse = Properties.Settings.Default.IndentVerse;

                sBCVPTS = Properties.Settings.Default.BCVPTS;
                bIsBookShow = Properties.Settings.Default.IsBookShow;
                bIsChapterShow = Properties.Settings.Default.IsChapterShow;
                bIsBCSpace = Properties.Settings.Default.IsBCSpace;

                FillBibleData();
            }
        }

        /// <summary>
        /// Sets the maximized state after the form is shown, matching the saved flag. In the normal
        /// state the bounds restored in Load remain in use.
        /// </summary>
        private void FormCompare_Shown(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.CompareMax == true)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                this.WindowState = FormWindowState.Normal;
            }
        }
    }
}
