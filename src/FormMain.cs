/*
 * Runs the main window of a Bible viewer with up to four columns, each holding two stacked
 * WebBrowser panes that all show the same chapter, built as HTML from SQLite data files in the
 * application directory. The reading position lives in the zero-based fields iBook, iChapter and
 * iVerse. Navigation handlers record history, update those fields, then either call ShowAllData to
 * rebuild every visible pane through GetDataFromDB, or call ScrollToID when only the verse changes
 * within the loaded chapter. Form1_Resize and ColumnPlusMinusExecute compute panel geometry from
 * the column show flags and the "[없음]" row choices, and share the one-shot flag
 * bFromColumnPlusMinus so that a resize raised by their own Width change is skipped. Code links in
 * the panes are routed through wbHebGrk_Navigating to ShowHebGrkDic, which may take over column 4
 * for the dictionary and keep the old state for btnGoBack_Click. Settings are read in
 * FormMain_Load and written back in Form1_FormClosing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;

namespace Bethlehem
{
    /// <summary>
    /// 베들레헴
    /// </summary>
    public partial class FormMain : Form
    {
        // 성경만의 번호와 절번호를 맞추기 위해 1로 조절한 도서번호, 장번호, 절번호
        public int iBook;
        /// <summary>
        /// Like iBook, iChapter and iVerse are zero-based. The SQL query adds 1 to book and
        /// chapter, and verse anchors in the HTML are named "V" + (iVerse + 1), so verse 5 is
        /// iVerse 4 and anchor "V5".
        /// </summary>
        public int iChapter;
        public int iVerse;
        /// <summary>
        /// Current code shown in the dictionary. Its first character is a prefix letter and the
        /// rest is parsed as an int by the prior and next handlers. GetHebGrkDic picks the Hebrew
        /// font when the first letter is "H" and the Greek font for any other letter.
        /// </summary>
        public string sSCode;

        /// <summary>
        /// Supplies short book names, chapter and verse counts, and the parser for typed
        /// references. Its results are used for labels, wrap-around and placeholder padding.
        /// </summary>
        Bibleinfo bibleinfo = new Bibleinfo();
        /// <summary>
        /// Each entry is "book/chapter/verse/version" with zero-based numbers. iCurHistory indexes
        /// the entry being shown while stepping with the history buttons.
        /// </summary>
        ArrayList alHistory = new ArrayList();
        int iCurHistory;
        private bool bHbGrkDicKorean = true;
        /// <summary>
        /// These style values are pasted into CSS as they stand. sFontSize must also parse as a
        /// double, because GetHebGrkDic converts it to scale the dictionary fonts.
        /// </summary>
        private string sFontName = "";
        private string sFontSize = "";
        private string sLineHeight = "";
        private string sHGPLineHeight = "";

        // 설정 내용
        private string sIndentVerse = "";
        private string sFontSizeHeb = "";
        private string sFontSizeGrk = "";
        /// <summary>
        /// Only the first two characters are used, as the left and right marks around each verse
        /// label. A one-character value is used on both sides, and "[없음]" gives no marks.
        /// </summary>
        private string sBCVPTS = "";
        private bool bIsBookShow;
        private bool bIsChapterShow;
        private bool bIsBCSpace;
        /// <summary>
        /// Indexed by pane slot, the same number GetDataFromDB receives: A1=0, A2=1, B1=2, B2=3,
        /// C1=4, C2=5, D1=6, D2=7.
        /// </summary>
        private string[] sBackColors = new string[8];

        // 종료시 저장하고, 시작시 읽어오는 것들
        private bool bMinimized;
        private int iVerseOld;
        /// <summary>
        /// Content kind per pane. A1 has no kind because it always reads ".bdb" files.
        /// GetFileExtention maps "성경역본", "성경주석", "코드역본" and "원어사전" to the extensions bdb, cdb, sdb
        /// and dct.
        /// </summary>
        private string sColumnKindA2;
        private string sColumnKindB1;
        private string sColumnKindB2;
        private string sColumnKindC1;
        private string sColumnKindC2;
        private string sColumnKindD1;
        private string sColumnKindD2;
        /// <summary>
        /// Selected data file name per pane, without extension. For the row-2 panes the value
        /// "[없음]" collapses the row in both layout methods and skips loading in ShowAllData.
        /// </summary>
        private string sColumnSaveA1;
        private string sColumnSaveA2;
        private string sColumnSaveB1;
        private string sColumnSaveB2;
        private string sColumnSaveC1;
        private string sColumnSaveC2;
        private string sColumnSaveD1;
        private string sColumnSaveD2;
        /// <summary>
        /// Column A is always shown. These flags decide the column count used for widths, and
        /// whether ShowAllData loads a column at all.
        /// </summary>
        private bool bColumnBShow;
        private bool bColumnCShow;
        private bool bColumnDShow;


        /// <summary>
        /// Filled once by GetDataFileList. FillComboBoxWithDataFiles and btnGoBack_Click copy them
        /// into the combos whenever a pane's kind changes.
        /// </summary>
        string[] saBibleFileNames;
        string[] saCommentFileNames;
        string[] saCodeBibleFileNames;

        /// <summary>
        /// One-shot guard. When it is true, the next Form1_Resize call clears it and returns at
        /// once, so the geometry ColumnPlusMinusExecute just set is not redone by the Resize that
        /// its own Width assignment raises.
        /// </summary>
        private bool bFromColumnPlusMinus = false;

        /// <summary>
        /// Snapshot taken by ShowHebGrkDic before it repurposes row D2. An empty kind means there
        /// is nothing to restore, and btnGoBack_Click then leaves D2 alone.
        /// </summary>
        private string sColumnKindD2_Old = "";
        private string sColumnSaveD2_Old = "";
        /// <summary>
        /// Set only when ShowHebGrkDic forced column 4 to be shown, so that btnGoBack_Click hides
        /// it again.
        /// </summary>
        private bool bColumnDShowChanged = false;

        /// <summary>
        /// Modeless child windows. Each open handler checks whether its form is still in
        /// Application.OpenForms and reuses it; otherwise it creates a new one.
        /// </summary>
        FormSearch frmSearch;
        FormCompare frmCompare;
        FormExtract frmExtract;
        FormHbGrkSearch frmHbGrkSearch;
        FormHymnal frmHymnal;

        /// <summary>
        /// True while stepping through history. The prior handler appends the current position only
        /// when this is false, so repeated prior steps do not keep adding entries. Every other
        /// navigation sets it back to false.
        /// </summary>
        bool bIsHistoryGoing = false;

        /// <summary>
        /// 생성자
        /// </summary>
        public FormMain()
        {
            // Only builds controls and wires handlers. Settings, file lists and the first display
            // all happen later, in FormMain_Load.
            InitializeComponent();
        }

        // =====================================================
        // 현재 폼 이벤트
        // =====================================================

        /// <summary>
        /// 폼 로드
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // Restores the window from saved settings. Saved bounds are applied only when the
            // window was not maximized at close, matching what Form1_FormClosing stores.
            if (Properties.Settings.Default.Maximized) // 최대화였으면
            {
                this.WindowState = FormWindowState.Maximized;
            }
            else // 아니면
            {
                this.Top = Properties.Settings.Default.Top;
                this.Left = Properties.Settings.Default.Left;
                this.Width = Properties.Settings.Default.Width;
                this.Height = Properties.Settings.Default.Height;
            }

            // The column kinds must be loaded before GetDataFileList runs, because
            // FillComboBoxWithDataFiles decides which file list goes into each combo from these
            // kinds.
            sColumnKindA2 = Properties.Settings.Default.ColumnKindA2;
            sColumnKindB1 = Properties.Settings.Default.ColumnKindB1;
            sColumnKindB2 = Properties.Settings.Default.ColumnKindB2;
            sColumnKindC1 = Properties.Settings.Default.ColumnKindC1;
            sColumnKindC2 = Properties.Settings.Default.ColumnKindC2;
            sColumnKindD1 = Properties.Settings.Default.ColumnKindD1;
            sColumnKindD2 = Properties.Settings.Default.ColumnKindD2;
            sColumnSaveA1 = Properties.Settings.Default.ColumnSaveA1;
            sColumnSaveA2 = Properties.Settings.Default.ColumnSaveA2;
            sColumnSaveB1 = Properties.Settings.Default.ColumnSaveB1;
            sColumnSaveB2 = Properties.Settings.Default.ColumnSaveB2;
            sColumnSaveC1 = Properties.Settings.Default.ColumnSaveC1;
            sColumnSaveC2 = Properties.Settings.Default.ColumnSaveC2;
            sColumnSaveD1 = Properties.Settings.Default.ColumnSaveD1;
            sColumnSaveD2 = Properties.Settings.Default.ColumnSaveD2;
            // Stored zero-based, exactly as Form1_FormClosing wrote it, so no adjustment is needed
            // here.
            iBook = Properties.Settings.Default.Book;
            iChapter = Properties.Settings.Default.Chapter;
            iVerse = Properties.Settings.Default.Verse;
            sSCode = Properties.Settings.Default.SCode;
            tbSCode.Text = sSCode;
            sBCVPTS = Properties.Settings.Default.BCVPTS;
            bIsBookShow = Properties.Settings.Default.IsBookShow;
            bIsChapterShow = Properties.Settings.Default.IsChapterShow;
            bIsBCSpace = Properties.Settings.Default.IsBCSpace;
            bHbGrkDicKorean = Properties.Settings.Default.HbGrkKorean;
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
            sHGPLineHeight = Properties.Settings.Default.HGPLineHeight;
            sIndentVerse = Properties.Settings.Default.IndentVerse;
            sFontSizeHeb = Properties.Settings.Default.FontSizeHeb;
            sFontSizeGrk = Properties.Settings.Default.FontSizeGrk;

            // The chained assignment sets the field and the checkbox together. Setting Checked
            // from code does not raise Click, so cbColumnB_Click does not run during load.
            cbColumnB.Checked = bColumnBShow = Properties.Settings.Default.ColumnBShow;
            cbColumnC.Checked = bColumnCShow = Properties.Settings.Default.ColumnCShow;
            cbColumnD.Checked = bColumnDShow = Properties.Settings.Default.ColumnDShow;

            // Picks the hymnal button label and tooltip from the saved choice. frmHymnalDataSent
            // updates the same two texts later if the hymnal window changes it.
            if (Properties.Settings.Default.IsChanmiga)
            {
                toolTipMain.SetToolTip(btnHymnal, "찬미가 (F10)");
                menuHymnal.Text = "찬미가";
            }
            else
            {
                toolTipMain.SetToolTip(btnHymnal, "새찬송가 (F10)");
                menuHymnal.Text = "새찬송가";
            }

            // The combos get their saved text before any items exist. ShowAllData later checks
            // each name against the item list and falls back when it is missing.
            cbbColumnA1.Text = sColumnSaveA1;
            cbbColumnA2.Text = sColumnSaveA2;
            cbbColumnB1.Text = sColumnSaveB1;
            cbbColumnB2.Text = sColumnSaveB2;
            cbbColumnC1.Text = sColumnSaveC1;
            cbbColumnC2.Text = sColumnSaveC2;
            cbbColumnD1.Text = sColumnSaveD1;
            cbbColumnD2.Text = sColumnSaveD2;

            // Must come before ShowAllData, which reads Items[0] and Items[1] of the combos this
            // call fills.
            GetDataFileList();

            BCVButtonSetText();

            // 컬럼 조정
            Form1_Resize(null, null);

            // 폼 최초 보이기
            ShowAllData();

        }
        /// <summary>
        /// 폼 활성화
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMain_Activated(object sender, EventArgs e)
        {
            // Each time the window is activated, focus goes to the reference box, so a typed
            // reference can follow right away.
            this.tbDInput.Focus();
        }

        /// <summary>
        /// 화면 표시
        /// </summary>
        public void ShowAllData()
        {
            // 1열1행 넣기
            if(cbbColumnA1.Items.IndexOf(sColumnSaveA1) < 0)
            {
                // If the saved version is no longer in the list, for example because its file was
                // removed, the first listed bible is used instead. This needs at least one ".bdb"
                // file; with an empty list Items[0] throws.
                sColumnSaveA1 = cbbColumnA1.Items[0].ToString();
                cbbColumnA1.Text = sColumnSaveA1;
            }
            // Slot 0 fixes both the ".bdb" extension and the first background color.
            wbColumnA1.DocumentText = GetDataFromDB(sColumnSaveA1, 0);

            // Row 2 loads only when a file is chosen. With "[östnum]" the pane is not cleared but
            // stays hidden by the layout code.
            if (sColumnSaveA2 != "[없음]")
            {
                if(cbbColumnA2.Items.IndexOf(sColumnSaveA2) < 0)
                {
                    // Index 1 rather than 0 because FillComboBoxWithDataFiles puts "[없음]" first in
                    // every row-2 combo, so Items[1] is the first real file.
                    sColumnSaveA2 = cbbColumnA2.Items[1].ToString();
                    cbbColumnA2.Text = sColumnSaveA2;
                }
                wbColumnA2.DocumentText = GetDataFromDB(sColumnSaveA2, 1);
            }

            // 2,3열 넣기
            if (bColumnBShow)
            {
                // Hidden columns are not loaded, so their panes may hold an older chapter.
                // cbColumnB_Click and ShowHebGrkDic reload a column when it is shown again.
                if (cbbColumnB1.Items.IndexOf(sColumnSaveB1) < 0)
                {
                    sColumnSaveB1 = cbbColumnB1.Items[0].ToString();
                    cbbColumnB1.Text = sColumnSaveB1;
                }
                wbColumnB1.DocumentText = GetDataFromDB(sColumnSaveB1, 2);

                if (sColumnSaveB2 != "[없음]")
                {
                    if (cbbColumnB2.Items.IndexOf(sColumnSaveB2) < 0)
                    {
                        sColumnSaveB2 = cbbColumnB2.Items[1].ToString();
                        cbbColumnB2.Text = sColumnSaveB2;
                    }
                    wbColumnB2.DocumentText = GetDataFromDB(sColumnSaveB2, 3);
                }
            }

            if (bColumnCShow)
            {
                if (cbbColumnC1.Items.IndexOf(sColumnSaveC1) < 0)
                {
                    sColumnSaveC1 = cbbColumnC1.Items[0].ToString();
                    cbbColumnC1.Text = sColumnSaveC1;
                }
                wbColumnC1.DocumentText = GetDataFromDB(sColumnSaveC1, 4);

                if (sColumnSaveC2 != "[없음]")
                {
                    if (cbbColumnC2.Items.IndexOf(sColumnSaveC2) < 0)
                    {
                        sColumnSaveC2 = cbbColumnC2.Items[1].ToString();
                        cbbColumnC2.Text = sColumnSaveC2;
                    }
                    wbColumnC2.DocumentText = GetDataFromDB(sColumnSaveC2, 5);
                }
            }

            if (bColumnDShow)
            {
                if (cbbColumnD1.Items.IndexOf(sColumnSaveD1) < 0)
                {
                    sColumnSaveD1 = cbbColumnD1.Items[0].ToString();
                    cbbColumnD1.Text = sColumnSaveD1;
                }
                // When column 4 holds the dictionary, GetDataFromDB sends slot 6 to GetHebGrkDic
                // instead of reading a bible file.
                wbColumnD1.DocumentText = GetDataFromDB(sColumnSaveD1, 6);

                if (sColumnSaveD2 != "[없음]")
                {
                    if (cbbColumnD2.Items.IndexOf(sColumnSaveD2) < 0)
                    {
                        sColumnSaveD2 = cbbColumnD2.Items[1].ToString();
                        cbbColumnD2.Text = sColumnSaveD2;
                    }
                    wbColumnD2.DocumentText = GetDataFromDB(sColumnSaveD2, 7);
                }
            }
        }

        // 스크롤하면 BCV 표시
        /// <summary>
        /// 스크롤하면 BCV 표시
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        public void OnScrollEventHandlerBible(Object sender, EventArgs e)
        {
            // Attached to pane A1's window scroll event in wbBible_DocumentCompleted. The topmost
            // visible anchor of A1 decides the verse, and every other pane follows it.
            string sID = GetID(this.wbColumnA1);

            int iVerseTmp;
            try
            {
                // Anchor ids are one-based, so "12" becomes iVerse 11. GetID returns "" when
                // nothing qualifies, int.Parse then throws, and the handler quietly returns.
                iVerseTmp = int.Parse(sID) - 1;
            }
            catch
            {
                return;
            }
            // Scroll events fire many times while scrolling. Returning when the verse has not
            // changed avoids re-scrolling every pane on each event.
            if (iVerseTmp == iVerse)
            {
                return;
            }

            iVerse = iVerseTmp;

            // Also scrolls A1 itself to the anchor, so A1 snaps to the verse boundary and lines up
            // with the other panes.
            ScrollToID(sID);
            BCVButtonSetText();
        }
        /// <summary>
        /// 전체 대상으로 해당 ID로 스크롤하기
        /// </summary>
        /// <param name="sID"></param>
        private void ScrollToID(string sID)
        {
            // sID is the one-based verse number. Each pane is scrolled to its "V" anchor if the
            // anchor exists, and panes without it are skipped. ScrollIntoView(true) aligns the
            // anchor with the top of the view.
            HtmlElement element = this.wbColumnA1.Document.GetElementById("V" + sID);
            if (element != null)
            {
                element.ScrollIntoView(true);
            }

            // Row 2 is tested through panel visibility rather than "[없음]", so a pane hidden by
            // layout is never scrolled.
            if (this.pnlColumnA2.Visible)
            {
                element = this.wbColumnA2.Document.GetElementById("V" + sID);
                if (element != null)
                {
                    element.ScrollIntoView(true);
                }
            }

            if (bColumnBShow)
            {
                element = this.wbColumnB1.Document.GetElementById("V" + sID);
                if (element != null)
                {
                    element.ScrollIntoView(true);
                }

                if (this.pnlColumnB2.Visible)
                {
                    element = this.wbColumnB2.Document.GetElementById("V" + sID);
                    if (element != null)
                    {
                        element.ScrollIntoView(true);
                    }
                }
            }

            if (bColumnCShow)
            {
                element = this.wbColumnC1.Document.GetElementById("V" + sID);
                if (element != null)
                {
                    element.ScrollIntoView(true);
                }

                if (this.pnlColumnC2.Visible)
                {
                    element = this.wbColumnC2.Document.GetElementById("V" + sID);
                    if (element != null)
                    {
                        element.ScrollIntoView(true);
                    }
                }
            }

            if (bColumnDShow)
            {
                // Dictionary panes have no verse anchors, so they are skipped.
                if (sColumnKindD1 != "원어사전")
                {
                    element = this.wbColumnD1.Document.GetElementById("V" + sID);
                    if (element != null)
                    {
                        element.ScrollIntoView(true);
                    }
                }

                if (this.pnlColumnD2.Visible && sColumnKindD2 != "원어사전")
                {
                    element = this.wbColumnD2.Document.GetElementById("V" + sID);
                    if (element != null)
                    {
                        element.ScrollIntoView(true);
                    }
                }
            }
        }
        /// <summary>
        /// 현재 보이는 화면의 윗부분의 ID
        /// </summary>
        /// <param name="sender">sender</param>
        /// <returns>현재 보기의 윗부분의 ID</returns>
        private string GetID(Object sender)
        {
            // A tolerance in pixels: an element counts as above the view unless its bottom edge
            // extends more than 6 pixels past the scroll top.
            int iTopMargin = 6;

            string sID = "";
            // Walks all elements in document order and stops at the first leaf element with an id
            // whose bottom lies below scrollTop + 6. Both the "V" anchor before a verse and the
            // "X" anchor after it are such leaves. So with scrollTop 400, an "X12" anchor at Y 408
            // returns "12" because verse 12 is still partly visible, while if it sits at Y 405 the
            // scan moves on to "V13".
            foreach (HtmlElement element in (sender as WebBrowser).Document.All)
            {
                if (element.Id != null)
                {
                    if (element.Children == null || element.Children.Count == 0)
                    {
                        if (element.OffsetRectangle.Y + element.OffsetRectangle.Height > (sender as WebBrowser).Document.Body.ScrollTop + iTopMargin)
                        {
                            sID = element.Id; // ID
                            // Drops the one-letter prefix, whether it is "V" or "X", leaving the
                            // verse number.
                            sID = sID.Substring(1); // Id는 'V123'과 같은 형태니까 숫자만 골라냄
                            break;
                        }
                    }
                }
            }
            return sID;
        }
        /// <summary>
        /// 표시할 파일 종류에 따라 파일 확장자 읽어옴
        /// </summary>
        /// <param name="ColumnKind"></param>
        /// <returns></returns>
        private string GetFileExtention(string ColumnKind)
        {
            // Any other kind returns "", so GetDataFromDB would look for a file whose name ends in
            // a bare dot and report it as missing.
            string sFileExtention = "";
            if (ColumnKind == "성경역본")
            {
                sFileExtention = "bdb";
            }
            else if (ColumnKind == "성경주석")
            {
                sFileExtention = "cdb";
            }
            else if (ColumnKind == "코드역본")
            {
                sFileExtention = "sdb";
            }
            else if (ColumnKind == "원어사전")
            {
                sFileExtention = "dct";
            }
            return sFileExtention;
        }
        /// <summary>
        /// 성경을 DB에서 읽어옴
        /// </summary>
        /// <param name="sFileName">파일명</param>
        /// <param name="iColumnKind">몇 번째 칼럼</param>
        /// <returns></returns>
        private string GetDataFromDB(string sFileName, int iColumnKind)
        {
            // BCV 좌우표시
            string[] sBCVLR = new string[2];

            // Builds the marks placed around verse labels. For example "()" gives "(" and ")", so
            // verse 3 shows as "(3)" when book and chapter display are off.
            if (sBCVPTS == "[없음]")
            {
                sBCVLR[0] = "";
                sBCVLR[1] = "";
            }
            else
            {
                // A single character, or an empty string, is used unchanged on both sides.
                if (sBCVPTS.Length < 2)
                {
                    sBCVLR[0] = sBCVPTS;
                    sBCVLR[1] = sBCVPTS;
                }
                else
                {
                    sBCVLR[0] = sBCVPTS.Substring(0, 1);
                    sBCVLR[1] = sBCVPTS.Substring(1, 1);
                }
            }

            // 폰트 종류, 크기, 라인 높이 조정
            string sViewFontSize = sFontSize;
            // Defaults for ordinary text. The branch below changes them only for file names that
            // point to original-language text.
            string sViewLineHeight = sLineHeight;
            bool bIsGalatia = false;
            bool bIsParsing = false;
            string sParsingFontName = "";
            string sParsingFontSize = "";
            string sViewStyle = "";
            // The name is uppercased so the Latin tests ignore case. The Korean test "원전분해" is
            // unaffected by ToUpper.
            string sUpperFileName = sFileName.ToUpper();
            string sFontNameTmp;
            if (sUpperFileName.Contains("BHS") || sUpperFileName.Contains("LXX") || sUpperFileName.Contains("원전분해") || sUpperFileName.Contains("HG"))
            {
                // iBook is zero-based, so books 0 to 38 take this branch. There, LXX files use the
                // Greek font and size, and other matching files use the Hebrew font, size and
                // right alignment. Books 39 and up always use the Greek settings.
                if (iBook < 39) // 구약
                {
                    if (sUpperFileName.Contains("LXX")) // LXX
                    {
                        sViewFontSize = sFontSizeGrk;
                        sFontNameTmp = "Galatia SIL";
                    }
                    else // 히브리
                    {
                        sViewFontSize = sFontSizeHeb;
                        sViewStyle = "text-align:'right';";
                        sFontNameTmp = "Ezra SIL";
                    }
                }
                else // 신약
                {
                    sViewFontSize = sFontSizeGrk;
                    sFontNameTmp = "Galatia SIL";
                }

                // Parsing files keep the user's font for the body and move the original-language
                // font and size into the hgparsing class, used for the bracketed words. The line
                // height switches to sHGPLineHeight, and right alignment is dropped.
                if (sUpperFileName.Contains("원전분해"))
                {
                    bIsParsing = true;
                    sParsingFontName = sFontNameTmp;
                    sFontNameTmp = sFontName;
                    sParsingFontSize = sViewFontSize;
                    sViewFontSize = sFontSize;
                    sViewStyle = "";
                    sViewLineHeight = sHGPLineHeight;
                }
                else
                {
                    // For full original-language text, verse labels are wrapped in the hgverse
                    // class. This keeps the labels at the user's font size while the body uses the
                    // larger original-language size.
                    bIsGalatia = true;
                }
            }
            else
            {
                sFontNameTmp = sFontName;
            }

            // 보여줄 파일의 확장자 읽어옴
            string sFileExtention = "bdb";
            // Slot 0, pane A1, is always read as a bible version. The other slots take their
            // extension from their pane's kind.
            switch (iColumnKind)
            {
                case 0:
                    sFileExtention = "bdb";
                    break;
                case 1:
                    sFileExtention = GetFileExtention(sColumnKindA2);
                    break;
                case 2:
                    sFileExtention = GetFileExtention(sColumnKindB1);
                    break;
                case 3:
                    sFileExtention = GetFileExtention(sColumnKindB2);
                    break;
                case 4:
                    sFileExtention = GetFileExtention(sColumnKindC1);
                    break;
                case 5:
                    sFileExtention = GetFileExtention(sColumnKindC2);
                    break;
                case 6:
                    sFileExtention = GetFileExtention(sColumnKindD1);
                    break;
                case 7:
                    sFileExtention = GetFileExtention(sColumnKindD2);
                    break;
            }

            // 원어사전
            if (sFileExtention == "dct")
            {
                string sDictHTML = "";
                // Only slots 6 and 7 pick a dictionary. Korean is chosen when the pane's saved
                // name is "한글원어사전", English otherwise. A dictionary kind in any other slot returns
                // an empty string.
                if (iColumnKind == 6)
                {
                    if (sColumnSaveD1 == "한글원어사전")
                    {
                        sDictHTML = GetHebGrkDic(true, iColumnKind);
                    }
                    else
                    {
                        sDictHTML = GetHebGrkDic(false, iColumnKind);
                    }
                }
                else if (iColumnKind == 7)
                {
                    if (sColumnSaveD2 == "한글원어사전")
                    {
                        sDictHTML = GetHebGrkDic(true, iColumnKind);
                    }
                    else
                    {
                        sDictHTML = GetHebGrkDic(false, iColumnKind);
                    }
                }

                return sDictHTML;
            }

            // 초기 HTML 설정
            string sReturn = "<html><head><meta charset='UTF-8'><style type='text/css'> .dent {text-indent:-" + sIndentVerse + "em; padding-left:" + sIndentVerse + "em;} .hgverse {font-size:" + sFontSize + "pt;} .hgparsing {font-family:'" + sParsingFontName + "'; font-size:" + sParsingFontSize + "pt;} body {background-color:'" + sBackColors[iColumnKind] + "'; " + sViewStyle + " font-family:'" + sFontNameTmp + "'; font-size:" + sViewFontSize + "pt; line-height:" + sViewLineHeight + "em } </style> </head><body>";

            // 응용프로그램 디렉토리에서 읽어옴
            string sFilePathAndFileName = AppDomain.CurrentDomain.BaseDirectory + sFileName + "." + sFileExtention;
            // A missing file yields a page that shows the full path, with no exception, so the
            // pane still renders.
            if (!File.Exists(sFilePathAndFileName))
            {
                sReturn += "데이터 파일(" + sFilePathAndFileName + ")이 존재하지 않습니다.</body></html>";
                return sReturn;
            }

            SQLiteConnection connection = null;
            // The database path comes from the application base directory plus the pane's file
            // name and the extension chosen above.
            connection = new SQLiteConnection("Data Source=" + sFilePathAndFileName + ";");
            connection.Open();

            // Book and chapter are stored one-based in the table, hence the +1. Ordering by verse
            // is required, because the gap check below compares each verse with the previous one.
            SQLiteDataReader rdrBible = new SQLiteCommand("select * from bible where book = " + (iBook + 1).ToString() + " and chapter = " + (iChapter + 1).ToString() + " order by verse", connection).ExecuteReader();

            string sOneVerseHTML = "";
            // Used after the loop to pad verses that are missing at the end of the chapter, so
            // each chapter's anchors run through this value.
            int iChapterVerseCount = bibleinfo.getVerseNumber(iBook, iChapter);
            int iVerseLast = 0;
            int iVersePrior = 0;
            int iSkipped;
            while (rdrBible.Read())
            {
                sOneVerseHTML = rdrBible["btext"].ToString();
                iVerseLast = int.Parse(rdrBible["verse"].ToString());
                // The gap since the previous row. With iVersePrior 3 and a row for verse 6,
                // iSkipped is 3, and placeholders for verses 4 and 5 are written before verse 6.
                iSkipped = iVerseLast - iVersePrior;
                // Only code versions (".sdb") carry "<W…>" markers. TextToLinkedText turns them
                // into "bsc:" links that wbHebGrk_Navigating catches.
                if (sFileExtention == "sdb")
                {
                    sOneVerseHTML = TextToLinkedText(sOneVerseHTML);
                    if (bIsParsing)
                    {
                        // Parsing markup is mapped to HTML: brackets become spans in the hgparsing
                        // font, "@" starts an arrowed line, "# " opens colored text, and "*"
                        // closes it and breaks the line.
                        sOneVerseHTML = sOneVerseHTML.Replace("[", "<a class='hgparsing'>");
                        sOneVerseHTML = sOneVerseHTML.Replace("]", "</a>");
                        sOneVerseHTML = sOneVerseHTML.Replace("@", "<br>&nbsp;→ ");
                        sOneVerseHTML = sOneVerseHTML.Replace("# ", ": <font color='#a90ba4'>");
                        sOneVerseHTML = sOneVerseHTML.Replace("*", "</font><br>");
                    }
                }
                if (iSkipped > 1)
                {
                    for (int i = 1; i < iSkipped; i++)
                    {
                        // Placeholders keep the same "V" and "X" anchors as real verses, so
                        // ScrollToID and GetID still find every verse number even where a file
                        // lacks it. Commentary labels are red instead of blue, and each commentary
                        // entry gets an extra line break.
                        sReturn += "<div class='dent'>"
                            + "<a id='V" + (iVersePrior + i).ToString() + "'></a>"
                            + "<font color='" + (sFileExtention == "cdb" ? "red" : "blue") + "'>"
                            + (bIsGalatia ? "<a class='hgverse'>" : "")
                            + sBCVLR[0]
                            + (bIsBookShow ? bibleinfo.getShortBookName(iBook) + (bIsBCSpace ? " " : "") : "")
                            + (bIsChapterShow ? (iChapter + 1).ToString() + ":" : "")
                            + (iVersePrior + i).ToString()
                            + sBCVLR[1]
                            + (bIsGalatia ? "</a>" : "")
                            + "</font>"
                            + " <font color='gray'>없음.</font>"
                            + "<a id='X" + (iVersePrior + i).ToString() + "'></a>"
                            + "</div>"
                            + (sFileExtention == "cdb" ? "<br>" : "");
                    }
                }
                // Updated before the current row is appended, so the next row's gap is measured
                // from this verse.
                iVersePrior = iVerseLast;
                // The "V" anchor sits before the label as the scroll target, and the "X" anchor
                // follows the text to mark where the verse ends.
                sReturn += "<div class='dent'>"
                    + "<a id='V" + rdrBible["verse"].ToString() + "'></a>"
                    + "<font color='" + (sFileExtention == "cdb" ? "red" : "blue") + "'>"
                    + (bIsGalatia ? "<a class='hgverse'>" : "")
                    + sBCVLR[0]
                    + (bIsBookShow ? bibleinfo.getShortBookName(iBook) + (bIsBCSpace ? " " : "") : "")
                    + (bIsChapterShow ? (iChapter + 1).ToString() + ":" : "")
                    + rdrBible["verse"].ToString()
                    + sBCVLR[1]
                    + (bIsGalatia ? "</a>" : "")
                    + "</font> "
                    + sOneVerseHTML
                    + "<a id='X" + rdrBible["verse"].ToString() + "'></a>"
                    + "</div>"
                    + (sFileExtention == "cdb" ? "<br>" : "");
                if (bIsParsing)
                {
                    sReturn += "<br>";
                }
            }
            // Pads the end of the chapter. With a count of 25 and a last row of verse 22,
            // placeholders are written for 23, 24 and 25. A count less than or equal to the last
            // verse adds nothing.
            iSkipped = iChapterVerseCount - iVerseLast;
            if (iSkipped > 0)
            {
                for (int i = 0; i < iSkipped; i++)
                {
                    sReturn += "<div class='dent'>"
                        + "<a id='V" + (iVerseLast + i + 1).ToString() + "'></a>"
                        + "<font color='" + (sFileExtention == "cdb" ? "red" : "blue") + "'>"
                        + (bIsGalatia ? "<a class='hgverse'>" : "")
                        + sBCVLR[0]
                        + (bIsBookShow ? bibleinfo.getShortBookName(iBook) + (bIsBCSpace ? " " : "") : "")
                        + (bIsChapterShow ? (iChapter + 1).ToString() + ":" : "")
                        + (iVerseLast + i + 1).ToString()
                        + sBCVLR[1]
                        + (bIsGalatia ? "</a>" : "")
                        + "</font>"
                        + " <font color='gray'>없음.</font>"
                        + "<a id='X" + (iVerseLast + i + 1).ToString() + "'></a>"
                        + "</div>"
                        + (sFileExtention == "cdb" ? "<br>" : "");
                }
            }

            // 화면조정을 위해 강제로 몇 줄 더 넣기
            string s35Gap = "";
            // Adds 35 empty lines after the last verse. This gives ScrollIntoView room to bring
            // one of the last verses to the top of the pane.
            for (int i = 0; i < 35; i++)
            {
                s35Gap += "<br>";
            }

            sReturn += s35Gap + "</body></html>";

            // The reader is closed before its connection. Both are closed only when the loop
            // finishes normally.
            rdrBible.Close();
            connection.Close();

            // HTML 반환
            return sReturn;
        }
        
        /// <summary>
        /// 텍스트를 링크된 텍스트로 변경
        /// </summary>
        /// <param name="sArg"></param>
        /// <returns></returns>
        private string TextToLinkedText(string sArg)
        {
            // Splits the text after every ">" into chunks. A chunk containing "<W" becomes the
            // text before it plus a link whose target and label are the code up to the ">".
            // Tracing "a<W12>b<W3>": the chunks are "a<W12>", "b<W3>" and "", and the result is "a
            // <a href='bsc:12'>12</a>b <a href='bsc:3'>3</a> ".
            string sResult = "";
            string sText = sArg;
            string sRemaind;
            string sScode;
            int iPos;
            ArrayList al = new ArrayList();
            while (true)
            {
                iPos = sText.IndexOf(">");
                if (iPos > -1)
                {
                    al.Add(sText.Substring(0, iPos + 1));
                    if (sText.Length > iPos)
                    {
                        sText = sText.Substring(iPos + 1);
                    }
                    else
                    {
                        break;
                    }
                }
                else
                {
                    al.Add(sText);
                    break;
                }
            }
            for (int i = 0; i < al.Count; i++)
            {
                sRemaind = al[i].ToString();
                iPos = sRemaind.IndexOf("<W");
                if (iPos > -1)
                {
                    sRemaind = sRemaind.Substring(0, iPos);
                    // The code is the text between "<W" and the chunk's first ">", trimmed. The
                    // chunk always ends with ">" because of the split above.
                    sScode = al[i].ToString().Substring(iPos + 2, al[i].ToString().IndexOf(">") - (iPos + 2)).Trim();
                    sResult += sRemaind + " <a href='bsc:" + sScode + "'>" + sScode + "</a>";
                }
                else
                {
                    // Chunks without a code, including the empty tail, are copied through with one
                    // trailing space.
                    sResult += al[i].ToString() + " ";
                }
            }
            return sResult;
        }
        /// <summary>
        /// 폴더에서 파일 리스트 얻어옴
        /// </summary>
        private void GetDataFileList()
        {
            // The loop index selects both the extension and the target list: 0 for bible versions,
            // 1 for commentaries, 2 for code versions. Dictionary files are not listed here.
            string[] saExts = new string[] { "bdb", "cdb", "sdb" };

            DirectoryInfo dirInfo = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            ArrayList alFileNames = new ArrayList();
            
            ArrayList alFiles = new ArrayList();
            ArrayList alBibleFileNames = new ArrayList();
            ArrayList alCommentFileNames = new ArrayList();
            ArrayList alCodeBibleFileNames = new ArrayList();

            for (int i = 0; i < 3; i++)
            {
                alFileNames.Clear();
                FileInfo[] files = dirInfo.GetFiles("*." + saExts[i]);
                alFiles.Clear();
                foreach (FileInfo fi in files)
                {
                    // Removes four characters, the dot plus the three-letter extension, leaving
                    // the name shown in the combos and used to rebuild the path.
                    alFiles.Add(fi.Name.Substring(0, fi.Name.Length - 4)); // 확장자 제외
                }

                string[] saFilesSorted = (string[])alFiles.ToArray(typeof(string));
                // Sorted with the default culture comparison before being split into two groups.
                Array.Sort(saFilesSorted);

                foreach (string sFileName in saFilesSorted)
                {
                    // Names starting with an OtherLetter character, such as a Hangul syllable, or
                    // with a digit are listed first, and all other names follow in sorted order.
                    // For example "KJV" and "개역개정" come out as "개역개정", "KJV".
                    string sCategory = Char.GetUnicodeCategory(sFileName[0]).ToString();
                    if (sCategory == "OtherLetter" || sCategory == "DecimalDigitNumber")
                    {
                        if (i == 0)
                        {
                            alBibleFileNames.Add(sFileName);
                        }
                        else if (i == 1)
                        {
                            alCommentFileNames.Add(sFileName);
                        }
                        else if (i == 2)
                        {
                            alCodeBibleFileNames.Add(sFileName);
                        }
                        continue;
                    }
                    alFileNames.Add(sFileName);
                }

                if (alFileNames.Count > 0)
                {
                    foreach (string sFileName in alFileNames)
                    {
                        if (i == 0)
                        {
                            alBibleFileNames.Add(sFileName);
                        }
                        else if (i == 1)
                        {
                            alCommentFileNames.Add(sFileName);
                        }
                        else if (i == 2)
                        {
                            alCodeBibleFileNames.Add(sFileName);
                        }
                    }
                }
            }
            saBibleFileNames = (string[])alBibleFileNames.ToArray(typeof(string));
            saCommentFileNames = (string[])alCommentFileNames.ToArray(typeof(string));
            saCodeBibleFileNames = (string[])alCodeBibleFileNames.ToArray(typeof(string));

            // Only the A1 combo is filled here, always with bible versions. It is never cleared,
            // so this method must run only once, as FormMain_Load does.
            cbbColumnA1.Items.AddRange(saBibleFileNames);

            FillComboBoxWithDataFiles();
        }
        /// <summary>
        /// 콤보박스에 데이터파일 이름 채우기
        /// </summary>
        private void FillComboBoxWithDataFiles()
        {
            // 1열 2행
            cbbColumnA2.Items.Clear();
            // Row-2 combos always start with "[없음]", which ShowAllData relies on when it falls
            // back to Items[1]. Row-1 combos have no such entry and must always hold a file.
            cbbColumnA2.Items.Add("[없음]");
            if (sColumnKindA2 == "성경역본")
            {
                cbbColumnA2.Items.AddRange(saBibleFileNames);
            }
            else if (sColumnKindA2 == "성경주석")
            {
                cbbColumnA2.Items.AddRange(saCommentFileNames);
            }
            else if (sColumnKindA2 == "코드역본")
            {
                cbbColumnA2.Items.AddRange(saCodeBibleFileNames);
            }

            // 2열 1행
            cbbColumnB1.Items.Clear();
            if (sColumnKindB1 == "성경역본")
            {
                cbbColumnB1.Items.AddRange(saBibleFileNames);
            }
            else if (sColumnKindB1 == "성경주석")
            {
                cbbColumnB1.Items.AddRange(saCommentFileNames);
            }
            else if (sColumnKindB1 == "코드역본")
            {
                cbbColumnB1.Items.AddRange(saCodeBibleFileNames);
            }

            // 2열 2행
            cbbColumnB2.Items.Clear();
            cbbColumnB2.Items.Add("[없음]");
            if (sColumnKindB2 == "성경역본")
            {
                cbbColumnB2.Items.AddRange(saBibleFileNames);
            }
            else if (sColumnKindB2 == "성경주석")
            {
                cbbColumnB2.Items.AddRange(saCommentFileNames);
            }
            else if (sColumnKindB2 == "코드역본")
            {
                cbbColumnB2.Items.AddRange(saCodeBibleFileNames);
            }

            // 3열 1행
            cbbColumnC1.Items.Clear();
            if (sColumnKindC1 == "성경역본")
            {
                cbbColumnC1.Items.AddRange(saBibleFileNames);
            }
            else if (sColumnKindC1 == "성경주석")
            {
                cbbColumnC1.Items.AddRange(saCommentFileNames);
            }
            else if (sColumnKindC1 == "코드역본")
            {
                cbbColumnC1.Items.AddRange(saCodeBibleFileNames);
            }

            // 3열 2행
            cbbColumnC2.Items.Clear();
            cbbColumnC2.Items.Add("[없음]");
            if (sColumnKindC2 == "성경역본")
            {
                cbbColumnC2.Items.AddRange(saBibleFileNames);
            }
            else if (sColumnKindC2 == "성경주석")
            {
                cbbColumnC2.Items.AddRange(saCommentFileNames);
            }
            else if (sColumnKindC2 == "코드역본")
            {
                cbbColumnC2.Items.AddRange(saCodeBibleFileNames);
            }

            // 4열 1행
            cbbColumnD1.Items.Clear();
            if (sColumnKindD1 == "성경역본")
            {
                cbbColumnD1.Items.AddRange(saBibleFileNames);
            }
            else if (sColumnKindD1 == "성경주석")
            {
                cbbColumnD1.Items.AddRange(saCommentFileNames);
            }
            else if (sColumnKindD1 == "코드역본")
            {
                cbbColumnD1.Items.AddRange(saCodeBibleFileNames);
            }
            else if (sColumnKindD1 == "원어사전")
            {
                // Only the column 4 combos can offer the two dictionaries. GetDataFromDB tells
                // them apart by these exact names.
                cbbColumnD1.Items.Add("한글원어사전");
                cbbColumnD1.Items.Add("영문원어사전");
            }

            // 4열 2행
            cbbColumnD2.Items.Clear();
            cbbColumnD2.Items.Add("[없음]");
            if (sColumnKindD2 == "성경역본")
            {
                cbbColumnD2.Items.AddRange(saBibleFileNames);
            }
            else if (sColumnKindD2 == "성경주석")
            {
                cbbColumnD2.Items.AddRange(saCommentFileNames);
            }
            else if (sColumnKindD2 == "코드역본")
            {
                cbbColumnD2.Items.AddRange(saCodeBibleFileNames);
            }
            else if (sColumnKindD2 == "원어사전")
            {
                cbbColumnD2.Items.Add("한글원어사전");
                cbbColumnD2.Items.Add("영문원어사전");
            }
        }

        /// <summary>
        /// 성경절 직접 입력
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">eventArgs</param>
        private void tbDInput_Enter(object sender, EventArgs e)
        {
            // Selecting everything on entry lets a new reference replace the old one without
            // clearing the box first.
            tbDInput.SelectAll();
        }
        /// <summary>
        /// 성경절 직접 입력 로직
        /// </summary>
        private void DInput()
        {
            // tbDInput에서 bcv 3개를 읽음
            int[] iBCV3 = new int[5];
            // The parser receives the current book and chapter as context. Element 3 of the result
            // is treated as a success flag, and elements 0 to 2 as the zero-based book, chapter
            // and verse.
            iBCV3 = bibleinfo.GetBCVfromText(tbDInput.Text, iBook, iChapter);
            if (iBCV3[3] == 0)
            {
                return;
            }
            // Within the same chapter only the panes are scrolled, which avoids reloading every
            // pane. The book and chapter assignments that follow repeat values that are already
            // equal.
            if (iBook == iBCV3[0] && iChapter == iBCV3[1])
            {
                iVerse = iBCV3[2];
                ScrollToID((iVerse + 1).ToString());
                iBook = iBCV3[0];
                iChapter = iBCV3[1];
            }
            else
            {
                // A different chapter reloads all panes. wbBible_DocumentCompleted then scrolls to
                // the new verse once each document has loaded.
                iBook = iBCV3[0];
                iChapter = iBCV3[1];
                iVerse = iBCV3[2];
                ShowAllData();
            }
        }
        /// <summary>
        /// 성경절 직접 입력 키 조작
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">eventArgs</param>
        private void tbDInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter. History is recorded before DInput, so the entry holds the
            // position being left.
            if (e.KeyChar == (char)13)
            {
                bIsHistoryGoing = false;
                AddHistory();
                DInput();
                BCVButtonSetText();
                tbDInput.SelectAll();
            }
        }

        /// <summary>
        /// 폼 닫기 전 이벤트
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">FormClosingEventArgs</param>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When minimized, the position and size are not stored, so the bounds saved last time
            // stay in the settings.
            if (this.WindowState == FormWindowState.Maximized)
            {
                Properties.Settings.Default.Maximized = true;
            }
            else if (this.WindowState != FormWindowState.Minimized)
            {
                Properties.Settings.Default.Maximized = false;
                Properties.Settings.Default.Top = this.Top;
                Properties.Settings.Default.Left = this.Left;
                Properties.Settings.Default.Width = this.Width;
                Properties.Settings.Default.Height = this.Height;
            }
            Properties.Settings.Default.ColumnSaveA1 = sColumnSaveA1;
            Properties.Settings.Default.ColumnSaveA2 = sColumnSaveA2;
            Properties.Settings.Default.ColumnSaveB1 = sColumnSaveB1;
            Properties.Settings.Default.ColumnSaveB2 = sColumnSaveB2;
            Properties.Settings.Default.ColumnSaveC1 = sColumnSaveC1;
            Properties.Settings.Default.ColumnSaveC2 = sColumnSaveC2;
            Properties.Settings.Default.ColumnSaveD1 = sColumnSaveD1;
            Properties.Settings.Default.ColumnSaveD2 = sColumnSaveD2;
            // Among the kinds, only D2 is written here because ShowHebGrkDic and btnGoBack_Click
            // change it at runtime. The other kinds are written by the settings dialog.
            Properties.Settings.Default.ColumnKindD2 = sColumnKindD2;
            Properties.Settings.Default.ColumnBShow = cbColumnB.Checked;
            Properties.Settings.Default.ColumnCShow = cbColumnC.Checked;
            Properties.Settings.Default.ColumnDShow = cbColumnD.Checked;
            Properties.Settings.Default.Book = iBook;
            Properties.Settings.Default.Chapter = iChapter;
            Properties.Settings.Default.Verse = iVerse;
            Properties.Settings.Default.SCode = sSCode;
            Properties.Settings.Default.HbGrkKorean = bHbGrkDicKorean;
            Properties.Settings.Default.Save();
        }
        

        // =====================================================
        // 메뉴
        // =====================================================
        private void menuToDInput_Click(object sender, EventArgs e)
        {
            // One handler serves the focus menus, the exit menu and the exit button, and decides
            // what to do by comparing sender against each control.
            if (sender == menuToDInput)
            {
                tbDInput.Focus();
                tbDInput.SelectAll();
            }
            else if (sender == menuToColumnA1)
            {
                cbbColumnA1.Focus();
                // Opening the list right after focusing lets the user pick a file with the
                // keyboard straight away.
                cbbColumnA1.DroppedDown = true;
            }
            else if (sender == menuToColumnA2)
            {
                cbbColumnA2.Focus();
                cbbColumnA2.DroppedDown = true;
            }
            else if (sender == menuToColumnB1)
            {
                cbbColumnB1.Focus();
                cbbColumnB1.DroppedDown = true;
            }
            else if (sender == menuToColumnB2)
            {
                cbbColumnB2.Focus();
                cbbColumnB2.DroppedDown = true;
            }
            else if (sender == menuToColumnC1)
            {
                cbbColumnC1.Focus();
                cbbColumnC1.DroppedDown = true;
            }
            else if (sender == menuToColumnC2)
            {
                cbbColumnC2.Focus();
                cbbColumnC2.DroppedDown = true;
            }
            else if (sender == menuToColumnD1)
            {
                cbbColumnD1.Focus();
                cbbColumnD1.DroppedDown = true;
            }
            else if (sender == menuToColumnD2)
            {
                cbbColumnD2.Focus();
                cbbColumnD2.DroppedDown = true;
            }
            else if (sender == menuExit || sender == btnExit)
            {
                // Exiting closes the form, which raises FormClosing, so the settings are still
                // saved.
                Application.Exit();
            }
        }

        private void comboBible_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads pane A1 from the combo's current text, without recording history.
            sColumnSaveA1 = cbbColumnA1.Text;
            wbColumnA1.DocumentText = GetDataFromDB(sColumnSaveA1, 0);
        }

        // 원어사전
        private void wbHebGrk_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // e.Url.Scheme may throw. The try keeps scheme null in that case, so the navigation
            // goes ahead untouched.
            string scheme = null;
            try
            {
                scheme = e.Url.Scheme;
            }
            catch { }

            // Setting DocumentText raises a navigation with a different scheme, which passes
            // through here. Only "bsc" links made by TextToLinkedText are handled, and pane A1 has
            // no such handler wired.
            if (scheme == "bsc")
            {
                // Drops the four characters of "bsc:", leaving the code. The navigation is then
                // cancelled so the pane keeps its current chapter.
                sSCode = e.Url.AbsoluteUri.Substring(4);
                ShowHebGrkDic();
                e.Cancel = true;
            }
        }
        
        private void ShowHebGrkDic()
        {
            // Collects whether column 4's visibility or kind changed, so that the layout is
            // recomputed and the D2 kind saved once at the end.
            bool bSettingsChanged = false; // 나중에 설정을 바꿨었으면 바뀐 설정 반영하고 컬럼 표시 조정

            // If column 4 is hidden it is shown and checked, and both the change and the go-back
            // button are recorded. Its panes are then reloaded, because ShowAllData skipped them
            // while the column was hidden.
            if (!bColumnDShow) // 4열이 숨겨져 있으면
            {
                bColumnDShow = true; // 4열 보이기
                cbColumnD.Checked = true; // 체크박스도 체크
                bFromColumnPlusMinus = true; // 리사이즈시 컬럼 보이기 조정하지 않기
                bSettingsChanged = true;
                bColumnDShowChanged = true;
                btnGoBack.Visible = true; // 이전 상태로 버튼 보이기
                // 숨겨져 있던 4열은 지금 장으로 채움 (원어사전 행은 아래에서 다시 채움)
                wbColumnD1.DocumentText = GetDataFromDB(sColumnSaveD1, 6);
                if (sColumnSaveD2 != "[없음]")
                {
                    wbColumnD2.DocumentText = GetDataFromDB(sColumnSaveD2, 7);
                }
            }

            // When neither row of column 4 is a dictionary, row D2 is taken over. Its old kind and
            // file are kept in the _Old fields, and its combo is rebuilt with only "[없음]" and the
            // two dictionaries.
            if (sColumnKindD1 != "원어사전" && sColumnKindD2 != "원어사전") // 4열1행, 4열2행에 원어사전이 없으면
            {
                sColumnKindD2_Old = sColumnKindD2;
                sColumnSaveD2_Old = sColumnSaveD2;
                btnGoBack.Visible = true; // 이전 상태로 버튼 보이기
                bSettingsChanged = true;
                sColumnKindD2 = "원어사전";
                sColumnSaveD2 = "한글원어사전";
                cbbColumnD2.Text = "한글원어사전";

                cbbColumnD2.Items.Clear();
                cbbColumnD2.Items.AddRange(new string[] { "[없음]", "한글원어사전", "영문원어사전" });

                wbColumnD2.DocumentText = GetHebGrkDic(true, 7); // 한글원어사전
            }
            else if (sColumnKindD1 == "원어사전" && sColumnKindD2 == "원어사전") // 4열1행, 4열2행에 모두 원어사전이 있으면
            {
                if (sColumnSaveD1 == "한글원어사전") // 한글원어사전이 있으면
                {
                    wbColumnD1.DocumentText = GetHebGrkDic(true, 6); // 한글원어사전
                }
                else // 아니면
                {
                    wbColumnD1.DocumentText = GetHebGrkDic(false, 6); // 영문원어사전
                }
                if (sColumnSaveD2 == "한글원어사전") // 한글원어사전이 있으면
                {
                    wbColumnD2.DocumentText = GetHebGrkDic(true, 7); // 한글원어사전
                }
                else // 아니면
                {
                    wbColumnD2.DocumentText = GetHebGrkDic(false, 7); // 영문원어사전
                }
            }
            else if (sColumnKindD1 == "원어사전") // 4열1행만 원어사전이 있으면
            {
                if (sColumnSaveD1 == "한글원어사전") // 한글원어사전이 있으면
                {
                    wbColumnD1.DocumentText = GetHebGrkDic(true, 6); // 한글원어사전
                }
                else // 아니면
                {
                    wbColumnD1.DocumentText = GetHebGrkDic(false, 6); // 영문원어사전
                }
            }
            else if (sColumnKindD2 == "원어사전") // 4열2행만 원어사전이 있으면
            {
                // When D2 is a dictionary but switched off, it is switched on in Korean. The
                // snapshot kept here is the dictionary kind with "[없음]", so going back only hides
                // the row again.
                if (sColumnSaveD2 == "[없음]")
                {
                    sColumnKindD2_Old = sColumnKindD2;
                    sColumnSaveD2_Old = sColumnSaveD2;
                    btnGoBack.Visible = true; // 이전 상태로 버튼 보이기

                    sColumnSaveD2 = "한글원어사전";
                    cbbColumnD2.Text = "한글원어사전";
                    bSettingsChanged = true;
                }
                if (sColumnSaveD2 == "한글원어사전") // 한글원어사전이 있으면
                {
                    wbColumnD2.DocumentText = GetHebGrkDic(true, 7); // 한글원어사전
                }
                else // 아니면
                {
                    wbColumnD2.DocumentText = GetHebGrkDic(false, 7); // 영문원어사전
                }
            }

            // 나중에 설정을 바꿨었으면 바뀐 설정 반영하고 컬럼 표시 조정
            if (bSettingsChanged)
            {
                // Only the D2 kind is saved at once; the D2 file choice is saved at close.
                // ColumnPlusMinusExecute then lays out the row or column that may have just
                // appeared.
                Properties.Settings.Default.ColumnKindD2 = sColumnKindD2;
                Properties.Settings.Default.Save();
                ColumnPlusMinusExecute();
            }
        }

        /// <summary>
        /// 히브리어, 그리스어 원어 사전
        /// </summary>
        /// <param name="bKorean">한글</param>
        private string GetHebGrkDic(bool bKorean, int iColumnKind)
        {
            // 폰트 크기를 위하여 나눔
            double dFontSize = Convert.ToDouble(sFontSize);
            string sFontSizeKo;
            string sAppPath = AppDomain.CurrentDomain.BaseDirectory;
            string sFontNameOriginal;
            // Requires sSCode to be non-empty. An "H" prefix in either case selects the Hebrew
            // font, and any other first character selects the Greek font.
            if (sSCode.Substring(0, 1).ToUpper() == "H")
            {
                sFontNameOriginal = "Ezra SIL";
                // Below 14 pt, the original-language word gets a fixed size (22 for Hebrew, 23 for
                // Greek) and the code label keeps the base size. From 14 pt up, the word is the
                // base plus 8 (Greek plus 9) and the label stays at 14. So a base of 12 gives a 22
                // pt Hebrew word, and a base of 16 gives 24 pt.
                if (dFontSize < 14.0)
                {
                    sFontSizeKo = dFontSize.ToString();
                    dFontSize = 22.0;
                }
                else
                {
                    dFontSize += 8;
                    sFontSizeKo = "14";
                }
            }
            else
            {
                sFontNameOriginal = "Galatia SIL";
                if (dFontSize < 14.0)
                {
                    sFontSizeKo = dFontSize.ToString();
                    dFontSize = 23.0;
                }
                else
                {
                    dFontSize += 9;
                    sFontSizeKo = "14";
                }
            }

            string sReturn = "<html><head><meta charset='UTF-8'><style type='text/css'> " +
                " .dent {padding-left:0.3em;} " +
                ".Original {padding-left:0.3em; font-family:'" + sFontNameOriginal + "'; font-size:" + dFontSize.ToString() + "pt; line-height: 1.2em } " +
                " body {background-color:'" + sBackColors[iColumnKind] + "'; " +
                "font-family:'" + sFontName + "'; font-size:" + sFontSize + "pt; line-height:" + sLineHeight + "em } </style> </head><body>";
            if (bKorean)
            {
                // The two dictionaries are fixed file names in the application directory, chosen
                // by bKorean.
                sAppPath += @"HebGrkKo.dct";
            }
            else
            {
                sAppPath += @"HebGrkEn.dct";
            }

            // A missing dictionary writes the message straight into D1 for slot 6, or D2 for any
            // other slot, and also returns it.
            if (!File.Exists(sAppPath))
            {
                sReturn += "원어사전 파일(" + sAppPath + ")이 존재하지 않습니다.</body></html>";
                if (iColumnKind == 6)
                {
                    wbColumnD1.DocumentText = sReturn;
                }
                else
                {
                    wbColumnD2.DocumentText = sReturn;
                }
                return sReturn;
            }

            SQLiteConnection connection = new SQLiteConnection("Data Source=" + sAppPath + ";");
            connection.Open();

            // The code is bound as a parameter, so whatever the user typed is matched as a plain
            // value.
            SQLiteCommand cmdDict = new SQLiteCommand("select * from lexicon where scode = @scode", connection);
            cmdDict.Parameters.AddWithValue("@scode", sSCode);
            SQLiteDataReader rdrDict = cmdDict.ExecuteReader();

            string sText = "";
            string sOriginal = "";
            int iPos = 0;

            // Only the first matching row is used. Its dtext must contain "^": the text before it
            // is the original-language word and the rest is the entry body. With no matching row
            // the page holds only the style header.
            while (rdrDict.Read())
            {
                sText = rdrDict["dtext"].ToString();
                iPos = sText.IndexOf("^");
                sOriginal = sText.Substring(0, iPos);
                sText = sText.Substring(iPos + 1);
                sReturn += "<a style=font-size:" + sFontSizeKo + "pt;padding-left:0.3em;><font color='blue'>" + sSCode + "</font></a> <a class='Original'>" + sOriginal + "</a><br><br><div class='dent'>" + sText + "</div>";
                break;
            }

            sReturn += "</body></html>";

            rdrDict.Close();
            connection.Close();

            // Keeps the code box in step with the code being looked up, including codes reached by
            // links or by the prior and next buttons.
            tbSCode.Text = sSCode;

            return sReturn;
        }

        /// <summary>
        /// 성경절 찾아가기 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBCV_Click(object sender, EventArgs e)
        {
            // Shows a modal picker that starts at the current position. It is placed under the
            // button: iTitle is the non-client height, so with a Height of 760 and a client height
            // of 732 the picker's top is 28 plus the button height below the window top.
            FormBCV form = new FormBCV();
            int iTitle = this.Height - this.ClientRectangle.Height;
            form.Left = this.Left + btnBCV.Left;
            form.Top = this.Top + iTitle + btnBCV.Height;
            form.iBook = iBook;
            form.iChapter = iChapter;
            form.iVerse = iVerse;
            form.ShowDialog();
            form.Dispose();

            // Cancelling the picker changes nothing, not even history.
            if (!form.bOK)
            {
                return;
            }

            bIsHistoryGoing = false;
            AddHistory();

            tbDInput.Text = "";
            // As in DInput, staying within the chapter only scrolls, while a new chapter reloads
            // all panes.
            if (iBook == form.iBook && iChapter == form.iChapter)
            {
                iVerse = form.iVerse;
                ScrollToID((iVerse + 1).ToString());
                iBook = form.iBook;
                iChapter = form.iChapter;
                BCVButtonSetText();
            }
            else
            {
                iBook = form.iBook;
                iChapter = form.iChapter;
                iVerse = form.iVerse;
                ShowAllData();
                BCVButtonSetText();
            }
        }

        private void BCVButtonSetText()
        {
            // Shows the position one-based, so iChapter 118 and iVerse 109 read as "119:110" after
            // the short book name.
            btnBCV.Text = bibleinfo.getShortBookName(iBook) + (bIsBCSpace ? " " : "") + (iChapter + 1).ToString()
                + ":" + (iVerse + 1).ToString();
        }

        private void btnPriorChapter_Click(object sender, EventArgs e)
        {
            // History is recorded first, so the chapter being left can be returned to.
            bIsHistoryGoing = false;
            AddHistory();

            tbDInput.Text = "";
            // From the first chapter of a book, moves to the last chapter of the previous book.
            // From book 0 it wraps to book 65, which is the last book in this zero-based
            // numbering.
            if (iChapter == 0)
            {
                if (iBook == 0)
                {
                    iBook = 65;
                    iChapter = bibleinfo.getChapterNumber(iBook) - 1;
                }
                else
                {
                    iBook--;
                    iChapter = bibleinfo.getChapterNumber(iBook) - 1;
                }
            }
            else
            {
                iChapter--;
            }
            // Resetting to verse 0 makes the DocumentCompleted handlers skip scrolling, so the new
            // chapter opens at the top.
            iVerse = 0;
            ShowAllData();
            BCVButtonSetText();
        }

        private void btnNextChapter_Click(object sender, EventArgs e)
        {
            bIsHistoryGoing = false;
            AddHistory();

            tbDInput.Text = "";
            // The chapter count is read before the increment. In a book of 50 chapters, iChapter
            // 49 becomes 50, equals the count, and moves on to chapter 0 of the next book. Book 65
            // wraps to book 0.
            int iChapterNumber = bibleinfo.getChapterNumber(iBook);

            iChapter++;
            if (iChapterNumber == iChapter)
            {
                if (iBook == 65)
                {
                    iBook = 0;
                }
                else
                {
                    iBook++;
                }
                iChapter = 0;
            }
            iVerse = 0;
            ShowAllData();
            BCVButtonSetText();
        }

        private void btnPriorVerse_Click(object sender, EventArgs e)
        {
            // Scrolls only A1. The anchor "V" + iVerse is the previous verse because anchors are
            // one-based, so iVerse 4 (verse 5) targets "V4". The scroll handler then updates
            // iVerse, the button text and the other panes.
            if (iVerse != 0)
            {
                HtmlElement element = this.wbColumnA1.Document.GetElementById("V" + (iVerse).ToString());
                if (element != null)
                {
                    element.ScrollIntoView(true);
                }
            }
        }

        private void btnNextVerse_Click(object sender, EventArgs e)
        {
            // Anchor "V" + (iVerse + 2) is the next verse in one-based numbering. Nothing happens
            // at the chapter's last verse.
            int iVerseCount = bibleinfo.getVerseNumber(iBook, iChapter);
            if (iVerse + 1 < iVerseCount)
            {
                HtmlElement element = this.wbColumnA1.Document.GetElementById("V" + (iVerse + 2).ToString());
                if (element != null)
                {
                    element.ScrollIntoView(true);
                }
            }
        }

        /// <summary>
        /// Shared by all eight combos, so a click anywhere on one opens its list.
        /// </summary>
        private void cbbBible_Click(object sender, EventArgs e)
        {
            (sender as ComboBox).DroppedDown = true;
        }

        private void munuToPriorSCode_Click(object sender, EventArgs e)
        {
            // Splits the code into the prefix letter and number, and steps down, stopping at 1.
            // "G25" becomes "G24". A tail that is not a number makes int.Parse throw.
            string sPrix = sSCode.Substring(0, 1);
            int iSCode = int.Parse(sSCode.Substring(1));
            if (iSCode != 1)
            {
                iSCode--;
                sSCode = sPrix + iSCode.ToString();
                ShowHebGrkDic();
            }
        }

        private void menuToNextSCode_Click(object sender, EventArgs e)
        {
            // Steps up with no upper bound. A code with no dictionary row shows a page without an
            // entry.
            string sPrix = sSCode.Substring(0, 1);
            int iSCode = int.Parse(sSCode.Substring(1));
            iSCode++;
            sSCode = sPrix + iSCode.ToString();
            ShowHebGrkDic();
        }

        private void tbSCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // On Enter, the first letter is uppercased, so "h12" becomes "H12". The dictionary
            // reloads only if the code differs from the one shown, and empty input is ignored.
            if ((char)13 == e.KeyChar)
            {
                string sTmp = tbSCode.Text.Trim();
                if (sTmp.Length == 0)
                {
                    return;
                }
                sTmp = sTmp.Substring(0, 1).ToUpper() + sTmp.Substring(1);
                if (sSCode != sTmp)
                {
                    sSCode = sTmp;
                    ShowHebGrkDic();
                }
            }
        }
        
        private void btnSCodeSearch_Click(object sender, EventArgs e)
        {
            // Takes the box text as it is, without the uppercasing done on Enter.
            sSCode = tbSCode.Text;

            bool frmHbGrkIsAlreadyOpen = false;
            // A closed child form is no longer in Application.OpenForms, so it is recreated rather
            // than reused.
            foreach (Form form in Application.OpenForms)
            {
                if (form == frmHbGrkSearch)
                {
                    frmHbGrkIsAlreadyOpen = true;
                    break;
                }
            }

            // 잠시 기본값을 원전분해로 설정
            string sCodeBibleName = "원전분해";
            // Later checks overwrite earlier ones, so the last visible code-version pane in the
            // order A2, B1, B2, C1, C2, D1, D2 wins. A2 is checked without a show flag because
            // column A is always shown. With no such pane the default name above is kept.
            if (sColumnKindA2 == "코드역본" && sColumnSaveA2 != "[없음]")
            {
                sCodeBibleName = sColumnSaveA2;
            }
            if (bColumnBShow)
            {
                if (sColumnKindB1 == "코드역본" && sColumnSaveB1 != "[없음]")
                {
                    sCodeBibleName = sColumnSaveB1;
                }
                if (sColumnKindB2 == "코드역본" && sColumnSaveB2 != "[없음]")
                {
                    sCodeBibleName = sColumnSaveB2;
                }
            }
            if (bColumnCShow)
            {
                if (sColumnKindC1 == "코드역본" && sColumnSaveC1 != "[없음]")
                {
                    sCodeBibleName = sColumnSaveC1;
                }
                if (sColumnKindC2 == "코드역본" && sColumnSaveC2 != "[없음]")
                {
                    sCodeBibleName = sColumnSaveC2;
                }
            }
            if (bColumnDShow)
            {
                if (sColumnKindD1 == "코드역본" && sColumnSaveD1 != "[없음]")
                {
                    sCodeBibleName = sColumnSaveD1;
                }
                if (sColumnKindD2 == "코드역본" && sColumnSaveD2 != "[없음]")
                {
                    sCodeBibleName = sColumnSaveD2;
                }
            }

            // An open window only gets the new code and version and is brought to the front.
            if (frmHbGrkIsAlreadyOpen)
            {
                frmHbGrkSearch.tbSCode.Text = sSCode;
                frmHbGrkSearch.sCurHbGrk = sCodeBibleName;
                frmHbGrkSearch.Activate();
            }
            else
            {
                frmHbGrkSearch = new FormHbGrkSearch();
                frmHbGrkSearch.tbSCode.Text = sSCode;
                frmHbGrkSearch.sCurHbGrk = sCodeBibleName;
                frmHbGrkSearch.Show();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The search window gets A1's version list and current version. When it is reused,
            // only the selected version is updated.
            bool frmSearchIsAlreadyOpen = false;
            foreach (Form form in Application.OpenForms)
            {
                if (form == frmSearch)
                {
                    frmSearchIsAlreadyOpen = true;
                    break;
                }
            }

            if (frmSearchIsAlreadyOpen)
            {
                frmSearch.cbbBible.Text = cbbColumnA1.Text;
                frmSearch.Activate();
            }
            else
            {
                frmSearch = new FormSearch();
                // Results come back through this callback, which moves the main window to the
                // chosen verse.
                frmSearch.DataSentSearch += new DataSentHandlerSearch(this.frmSearchDataSent);
                foreach (string s in cbbColumnA1.Items)
                {
                    frmSearch.cbbBible.Items.Add(s);
                }
                frmSearch.cbbBible.Text = cbbColumnA1.Text;
                frmSearch.Show();
            }
        }

        private void frmSearchDataSent(int[] iNums)
        {
            bIsHistoryGoing = false;
            AddHistory();

            // Search results arrive one-based and are converted here. Compare results, in
            // frmCompareDataSent, arrive already zero-based.
            iBook = iNums[0] - 1;
            iChapter = iNums[1] - 1;
            iVerse = iNums[2] - 1;

            ShowAllData();

            BCVButtonSetText();
        }
        private void wbBible_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Marks F5, Ctrl+N and Ctrl+O as input keys for the browser panes. Every pane's
            // PreviewKeyDown is wired to this handler.
            if (e.KeyCode == Keys.F5 || ((e.KeyCode == Keys.N || e.KeyCode == Keys.O) && e.Control == true))
            {
                e.IsInputKey = true;
            }
        }

        private void AddHistory()
        {
            // The entry stores the position and A1's version. A position equal to the last entry
            // is not added again. Entries after the cursor are kept; the new one is appended at
            // the end and the cursor moves to it.
            string sHistory = iBook.ToString() + "/" + iChapter.ToString() + "/" + iVerse.ToString() + "/" + cbbColumnA1.Text;
            int iHistoryCount = alHistory.Count;
            if (iHistoryCount > 0 && sHistory == alHistory[iHistoryCount - 1].ToString())
            {
                return;
            }
            alHistory.Add(sHistory);
            iCurHistory = alHistory.Count - 1;
        }

        private void btnHistoryPrior_Click(object sender, EventArgs e)
        {
            // Shared by the prior and next buttons and menus, with the direction decided by
            // sender. Stepping back first records the current position, once per stepping run, so
            // forward can return to it. With history [A, B] while viewing C: prior adds C, moves
            // to index 1 and shows B; next moves to index 2 and shows C.
            int iHistoryCount = alHistory.Count;
            if (sender == btnHistoryPrior || sender == menuPriorHistory)
            {
                if (!bIsHistoryGoing)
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
                    // Stepping back past the first entry clamps the cursor to 0 without reloading.
                    iCurHistory = 0;
                }
            }
            else if (sender == btnHistoryNext || sender == menuNextHistory)
            {
                bIsHistoryGoing = true;
                iCurHistory++;
                if (iCurHistory < iHistoryCount)
                {
                    HistoryInterpret(alHistory[iCurHistory].ToString());
                }
                else
                {
                    // Stepping past the last entry clamps the cursor to the end without reloading.
                    iCurHistory = iHistoryCount - 1;
                }
            }
        }
        /// <summary>
        /// 히스토리 해석
        /// </summary>
        /// <param name="sHistory">sHistory</param>
        private void HistoryInterpret(string sHistory)
        {
            // Reads only the first three slash-separated fields. The stored version name in the
            // fourth field is not applied.
            string[] sParsing = new string[5] { "", "", "", "", "" };
            string sText = sHistory;
            int iPos = 0;
            for (int i = 0; i < 3; i++)
            {
                iPos = sText.IndexOf("/");
                sParsing[i] = sText.Substring(0, iPos);
                sText = sText.Substring(iPos + 1);
            }
            iBook = int.Parse(sParsing[0]);
            iChapter = int.Parse(sParsing[1]);
            iVerse = int.Parse(sParsing[2]);

            ShowAllData();

            BCVButtonSetText();
        }
        
        /// <summary>
        /// Passes the zero-based position, and the compare window reports back in that same
        /// numbering.
        /// </summary>
        private void btnCompare_Click(object sender, EventArgs e)
        {
            bool frmCompareIsAlreadyOpen = false;
            foreach (Form form in Application.OpenForms)
            {
                if (form == frmCompare)
                {
                    frmCompareIsAlreadyOpen = true;
                    break;
                }
            }

            if (frmCompareIsAlreadyOpen)
            {
                frmCompare.iBook = iBook;
                frmCompare.iChapter = iChapter;
                frmCompare.iVerse = iVerse;
                frmCompare.bComeFromMainForm = true;
                frmCompare.Activate();
            }
            else
            {
                frmCompare = new FormCompare();
                frmCompare.DataSentCompare += new DataSentHandlerCompare(this.frmCompareDataSent);
                foreach (string s in cbbColumnA1.Items)
                {
                    frmCompare.cbbB1.Items.Add(s);
                }
                frmCompare.iBook = iBook;
                frmCompare.iChapter = iChapter;
                frmCompare.iVerse = iVerse;
                frmCompare.bComeFromMainForm = true;
                frmCompare.Show();
            }
        }
        private void frmCompareDataSent(int[] iNums)
        {
            bIsHistoryGoing = false;
            AddHistory();

            iBook = iNums[0];
            iChapter = iNums[1];
            iVerse = iNums[2];

            ShowAllData();

            BCVButtonSetText();
        }

        /// <summary>
        /// Has no callback: the extract window receives the position and version list but never
        /// moves the main window.
        /// </summary>
        private void btnExtract_Click(object sender, EventArgs e)
        {
            bool frmExtractIsAlreadyOpen = false;
            foreach (Form form in Application.OpenForms)
            {
                if (form == frmExtract)
                {
                    frmExtractIsAlreadyOpen = true;
                    break;
                }
            }

            if (frmExtractIsAlreadyOpen)
            {
                frmExtract.iBook = iBook;
                frmExtract.iChapter = iChapter;
                frmExtract.iVerse = iVerse;
                frmExtract.bComeFromMainForm = true;
                frmExtract.Activate();
            }
            else
            {
                frmExtract = new FormExtract();
                frmExtract.iBook = iBook;
                frmExtract.iChapter = iChapter;
                frmExtract.iVerse = iVerse;
                foreach (string s in cbbColumnA1.Items)
                {
                    frmExtract.lbVersionsRemained.Items.Add(s);
                }
                frmExtract.bComeFromMainForm = true;
                frmExtract.Show();
            }
        }

        private void wbBible_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // After A1 loads, scrolls it to the current verse unless that is verse 0, already at
            // the top. The scroll handler is attached on every load of A1, after the new document
            // exists.
            HtmlElement element = this.wbColumnA1.Document.GetElementById("V" + (iVerse + 1).ToString());
            if (element != null && iVerse > 0)
            {
                element.ScrollIntoView(true);
            }
            wbColumnA1.Document.Window.AttachEventHandler("onscroll", OnScrollEventHandlerBible);
        }

        private void wbBible2_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Same scroll for the other panes. They get no scroll handler because they follow A1
            // through ScrollToID.
            HtmlElement element = (sender as WebBrowser).Document.GetElementById("V" + (iVerse + 1).ToString());
            if (element != null && iVerse > 0)
            {
                element.ScrollIntoView(true);
            }
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            // After OK, every display setting and kind is read again. The combos are refilled
            // before ShowAllData checks the saved names against them, then the layout is
            // recomputed.
            FormSettings form = new FormSettings();
            form.ShowDialog();
            form.Dispose();
            if (form.bOK)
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
                sHGPLineHeight = Properties.Settings.Default.HGPLineHeight;
                sFontSizeHeb = Properties.Settings.Default.FontSizeHeb;
                sFontSizeGrk = Properties.Settings.Default.FontSizeGrk;
                sIndentVerse = Properties.Settings.Default.IndentVerse;
                sBCVPTS = Properties.Settings.Default.BCVPTS;
                bIsBookShow = Properties.Settings.Default.IsBookShow;
                bIsChapterShow = Properties.Settings.Default.IsChapterShow;
                bIsBCSpace = Properties.Settings.Default.IsBCSpace;

                sColumnKindA2 = Properties.Settings.Default.ColumnKindA2;
                sColumnKindB1 = Properties.Settings.Default.ColumnKindB1;
                sColumnKindB2 = Properties.Settings.Default.ColumnKindB2;
                sColumnKindC1 = Properties.Settings.Default.ColumnKindC1;
                sColumnKindC2 = Properties.Settings.Default.ColumnKindC2;
                sColumnKindD1 = Properties.Settings.Default.ColumnKindD1;
                sColumnKindD2 = Properties.Settings.Default.ColumnKindD2;

                FillComboBoxWithDataFiles(); // 데이터 파일들을 콤보박스에 채움
                ShowAllData();

                Form1_Resize(sender, e);
            }
        }

        private void btnHymnal_Click(object sender, EventArgs e)
        {
            // Reuses the open hymnal window. A new one reports its collection choice through
            // frmHymnalDataSent.
            bool frmHymnalIsAlreadyOpen = false;
            foreach (Form form in Application.OpenForms)
            {
                if (form == frmHymnal)
                {
                    frmHymnalIsAlreadyOpen = true;
                    break;
                }
            }
            if (frmHymnalIsAlreadyOpen)
            {
                frmHymnal.Activate();
            }
            else
            {
                frmHymnal = new FormHymnal();
                frmHymnal.DataSentHymnal += new DataSentHandlerHymnal(this.frmHymnalDataSent);
                frmHymnal.Show();
            }
        }
        private void frmHymnalDataSent(bool bChanmiga)
        {
            // Updates the same tooltip and menu text that FormMain_Load sets from the saved
            // choice.
            if (bChanmiga)
            {
                toolTipMain.SetToolTip(btnHymnal, "찬미가 (F10)");
                menuHymnal.Text = "찬미가";
            }
            else
            {
                toolTipMain.SetToolTip(btnHymnal, "새찬송가 (F10)");
                menuHymnal.Text = "새찬송가";
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens the help file with its associated program, or shows a message when the file is
            // missing.
            string sAppPath = AppDomain.CurrentDomain.BaseDirectory;
            string sFullFileName = sAppPath + "도움말.pdf";
            if (!File.Exists(sFullFileName))
            {
                MessageBox.Show(sFullFileName + " 파일이 존재하지 않습니다.", "베들레헴 안내");
                return;
            }
            Process.Start(sFullFileName);
        }

        private void FormMain_Shown(object sender, EventArgs e)
        {
        }

        private void cbbBible_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Handles the row-1 combos. History is recorded first; the pane reloads only when a
            // different file was picked. No layout change is needed because row 1 is always shown.
            bIsHistoryGoing = false;
            AddHistory();
            if (sender == cbbColumnA1)
            {
                if (sColumnSaveA1 != cbbColumnA1.SelectedItem.ToString())
                {
                    sColumnSaveA1 = cbbColumnA1.SelectedItem.ToString();
                    wbColumnA1.DocumentText = GetDataFromDB(sColumnSaveA1, 0);
                }
            }
            else if (sender == cbbColumnB1)
            {
                if (sColumnSaveB1 != cbbColumnB1.SelectedItem.ToString())
                {
                    sColumnSaveB1 = cbbColumnB1.SelectedItem.ToString();
                    wbColumnB1.DocumentText = GetDataFromDB(sColumnSaveB1, 2);
                }
            }
            else if (sender == cbbColumnC1)
            {
                if (sColumnSaveC1 != cbbColumnC1.SelectedItem.ToString())
                {
                    sColumnSaveC1 = cbbColumnC1.SelectedItem.ToString();
                    wbColumnC1.DocumentText = GetDataFromDB(sColumnSaveC1, 4);
                }
            }
            else if (sender == cbbColumnD1)
            {
                if (sColumnSaveD1 != cbbColumnD1.SelectedItem.ToString())
                {
                    sColumnSaveD1 = cbbColumnD1.SelectedItem.ToString();
                    wbColumnD1.DocumentText = GetDataFromDB(sColumnSaveD1, 6);
                }
            }
        }
        private void cbbBible2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Handles the row-2 combos. Choosing "[없음]" only records the choice and leaves the
            // pane's document as it is; the Form1_Resize call at the end hides the row. Any other
            // choice reloads the pane.
            if (sender == cbbColumnA2)
            {
                if (cbbColumnA2.SelectedItem.ToString() == "[없음]")
                {
                    sColumnSaveA2 = "[없음]";
                }
                else
                {
                    sColumnSaveA2 = cbbColumnA2.SelectedItem.ToString();
                    wbColumnA2.DocumentText = GetDataFromDB(sColumnSaveA2, 1);
                }
            }
            else if (sender == cbbColumnB2)
            {
                if (cbbColumnB2.SelectedItem.ToString() == "[없음]")
                {
                    sColumnSaveB2 = "[없음]";
                }
                else
                {
                    sColumnSaveB2 = cbbColumnB2.SelectedItem.ToString();
                    wbColumnB2.DocumentText = GetDataFromDB(sColumnSaveB2, 3);
                }
            }
            else if (sender == cbbColumnC2)
            {
                if (cbbColumnC2.SelectedItem.ToString() == "[없음]")
                {
                    sColumnSaveC2 = "[없음]";
                }
                else
                {
                    sColumnSaveC2 = cbbColumnC2.SelectedItem.ToString();
                    wbColumnC2.DocumentText = GetDataFromDB(sColumnSaveC2, 5);
                }
            }
            else if (sender == cbbColumnD2)
            {
                if (cbbColumnD2.SelectedItem.ToString() == "[없음]")
                {
                    sColumnSaveD2 = "[없음]";
                }
                else
                {
                    sColumnSaveD2 = cbbColumnD2.SelectedItem.ToString();
                    wbColumnD2.DocumentText = GetDataFromDB(sColumnSaveD2, 7);
                }
            }
            // Recomputes the layout so a row that was switched on or off is shown or hidden. This
            // call is skipped if bFromColumnPlusMinus is still set.
            Form1_Resize(sender, e);
        }

        /// <summary>
        /// 컬럼 표시 버튼 누른 결과
        /// </summary>
        private void ColumnPlusMinusExecute()
        {
            // 화면 최대화면
            if (this.WindowState == FormWindowState.Maximized)
            {
                // A maximized window is first restored and given the screen width minus 100 at
                // left 50, with the guard cleared so that the Resize this raises runs normally.
                bFromColumnPlusMinus = false;
                this.WindowState = FormWindowState.Normal;
                this.Width = Screen.PrimaryScreen.Bounds.Width - 100;
                this.Left = 50;
            }

            // Set after the restore, so the Resize raised by the Width assignment below is
            // skipped.
            bFromColumnPlusMinus = true;

            // 가로 길이 정하기
            int iColumnNums = 1;
            if (bColumnBShow)
            {
                iColumnNums++;
            }
            if (bColumnCShow)
            {
                iColumnNums++;
            }
            if (bColumnDShow)
            {
                iColumnNums++;
            }
            // The requested width is one column width per shown column plus 22. With 300-pixel
            // columns and three columns that is 922.
            int iWidth = pnlColumnA1.Width * iColumnNums + 22;
            bool bWidthAltered = false;
            // Clamped to the screen space right of the window. With four 300-pixel columns, a 1280
            // screen and Left 400, 1222 becomes 870; after removing 18 for the scrollbar each
            // column is 852 / 4 - 1 = 212.
            if (iWidth > (Screen.PrimaryScreen.Bounds.Width - this.Left - 10))
            {
                iWidth = Screen.PrimaryScreen.Bounds.Width - this.Left - 10;
                bWidthAltered = true;
            }

            // 기준이 될 폭
            int iBaseVertical = pnlTop.Height + pnlColumnA.Height + 2; // 기준세로

            // 기준이 될 높이(전체 높이에서 위쪽 부분 빼고))
            int iMargin = (this.Height - this.ClientRectangle.Height);
            // The height left for the panes. With Height 760 and a client height of 732 the margin
            // is 28; with header panels of 37 and 27 plus 2, the base is 760 - 66 - 28 = 666.
            int iBaseHeight = this.Height - iBaseVertical - iMargin;

            // 1열1행 위치, 크기
            pnlColumnA1.Top = iBaseVertical;
            pnlColumnA1.Left = 2;
            if (bWidthAltered)
            {
                iWidth -= 18; // 세로 스크롤바 넓이 만큼 빼 줌
                pnlColumnA1.Width = iWidth / iColumnNums - 1;
            }
            // The window width follows the columns: the column widths, one pixel between columns,
            // and 19 for the frame.
            this.Width = pnlColumnA1.Width * iColumnNums + iColumnNums + 19;
            pnlColumnA.Left = pnlColumnA1.Left;
            pnlColumnA.Width = pnlColumnA1.Width;

            // 1열 2행 표시 체크
            if (sColumnSaveA2 == "[없음]")
            {
                // One row takes the base height minus 2. Two rows split it: with a base of 666,
                // row 1 is 331 tall from Y 66, and row 2 starts at 398 and is 332 tall, leaving a
                // one-pixel gap.
                pnlColumnA1.Height = iBaseHeight - 2;
                pnlColumnA2.Visible = false;
            }
            else
            {
                pnlColumnA1.Height = (iBaseHeight / 2 - 2);

                pnlColumnA2.Left = pnlColumnA1.Left;
                pnlColumnA2.Width = pnlColumnA1.Width;
                pnlColumnA2.Top = iBaseHeight / 2 + iBaseVertical - 1;
                pnlColumnA2.Height = iBaseHeight / 2 - 1;
                pnlColumnA2.Visible = true;
            }

            // 2열1행 표시 체크
            if (bColumnBShow)
            {
                // Each column sits one pixel right of the previous visible one and copies A1's
                // width. Its header panel is aligned with it.
                pnlColumnB1.Visible = true;
                pnlColumnB1.Top = iBaseVertical;
                pnlColumnB1.Left = pnlColumnA1.Left + pnlColumnA1.Width + 1;
                pnlColumnB1.Width = pnlColumnA1.Width;
                pnlColumnB.Visible = true;
                pnlColumnB.Left = pnlColumnB1.Left;
                pnlColumnB.Width = pnlColumnB1.Width;

                // 2열 2행 표시 여부
                if (sColumnSaveB2 == "[없음]")
                {
                    pnlColumnB1.Height = iBaseHeight - 2;
                    pnlColumnB2.Visible = false;
                }
                else
                {
                    pnlColumnB1.Height = (iBaseHeight / 2 - 2);
                    pnlColumnB2.Top = iBaseHeight / 2 + iBaseVertical - 1;
                    pnlColumnB2.Left = pnlColumnB1.Left;
                    pnlColumnB2.Width = pnlColumnB1.Width;
                    pnlColumnB2.Height = iBaseHeight / 2 - 1;
                    pnlColumnB2.Visible = true;
                }
            }
            else
            {
                pnlColumnB.Visible = false;
                pnlColumnB1.Visible = false;
                pnlColumnB2.Visible = false;
            }

            // 3열1행 표시 체크
            if (bColumnCShow)
            {
                pnlColumnC.Visible = true;
                pnlColumnC1.Visible = true;
                pnlColumnC1.Top = iBaseVertical;
                // Column C follows B when B is shown, otherwise A.
                if (bColumnBShow)
                {
                    pnlColumnC1.Left = pnlColumnB1.Left + pnlColumnB1.Width + 1;
                }
                else
                {
                    pnlColumnC1.Left = pnlColumnA1.Left + pnlColumnA1.Width + 1;
                }
                pnlColumnC1.Width = pnlColumnA1.Width;
                pnlColumnC.Left = pnlColumnC1.Left;
                pnlColumnC.Width = pnlColumnC1.Width;

                // 3열 2행 표시 여부
                if (sColumnSaveC2 == "[없음]")
                {
                    pnlColumnC1.Height = iBaseHeight - 2;
                    pnlColumnC2.Visible = false;
                }
                else
                {
                    pnlColumnC1.Height = (iBaseHeight / 2 - 2);
                    pnlColumnC2.Top = iBaseHeight / 2 + iBaseVertical - 1;
                    pnlColumnC2.Left = pnlColumnC1.Left;
                    pnlColumnC2.Width = pnlColumnC1.Width;
                    pnlColumnC2.Height = iBaseHeight / 2 - 1;
                    pnlColumnC2.Visible = true;
                }
            }
            else
            {
                pnlColumnC.Visible = false;
                pnlColumnC1.Visible = false;
                pnlColumnC2.Visible = false;
            }

            // 4열1행 표시 체크
            if (bColumnDShow)
            {
                pnlColumnD.Visible = true;
                pnlColumnD1.Visible = true;
                pnlColumnD1.Top = iBaseVertical;
                // Column D follows the nearest visible column to its left.
                if (bColumnCShow)
                {
                    pnlColumnD1.Left = pnlColumnC1.Left + pnlColumnC1.Width + 1;
                }
                else if (bColumnBShow)
                {
                    pnlColumnD1.Left = pnlColumnB1.Left + pnlColumnB1.Width + 1;
                }
                else
                {
                    pnlColumnD1.Left = pnlColumnA1.Left + pnlColumnA1.Width + 1;
                }
                pnlColumnD1.Width = pnlColumnA1.Width;
                pnlColumnD.Left = pnlColumnD1.Left;
                pnlColumnD.Width = pnlColumnD1.Width;

                // 4열 2행 표시 여부
                if (sColumnSaveD2 == "[없음]")
                {
                    pnlColumnD1.Height = iBaseHeight - 2;
                    pnlColumnD2.Visible = false;
                }
                else
                {
                    pnlColumnD1.Height = (iBaseHeight / 2 - 2);
                    pnlColumnD2.Top = iBaseHeight / 2 + iBaseVertical - 1;
                    pnlColumnD2.Left = pnlColumnD1.Left;
                    pnlColumnD2.Width = pnlColumnD1.Width;
                    pnlColumnD2.Height = iBaseHeight / 2 - 1;
                    pnlColumnD2.Visible = true;
                }

                // 원어사전 누름 버튼 표시
                if (sColumnKindD1 == "원어사전" || sColumnKindD2 == "원어사전")
                {
                    // When D1 is the dictionary, the code panel goes between column 4's header and
                    // D1, and D1 moves below it. When only D2 is the dictionary, the panel sits
                    // below D1, above D2. Either way D1 gives up half the panel's height.
                    bool bHGOnBottom = false;
                    pnlHGDic.Left = pnlColumnD1.Left;
                    pnlHGDic.Width = pnlColumnD1.Width;
                    if (sColumnKindD1 == "원어사전")
                    {
                        pnlHGDic.Top = pnlColumnD.Top + pnlColumnD.Height + 1;

                        pnlColumnD1.Top = pnlHGDic.Top + pnlHGDic.Height + 1;
                        pnlColumnD1.Height = pnlColumnD1.Height - (pnlHGDic.Height / 2);
                    }
                    else if (sColumnKindD2 == "원어사전")
                    {
                        pnlColumnD1.Top = pnlColumnD.Top + pnlColumnD.Height + 1;
                        pnlColumnD1.Height = pnlColumnD1.Height - (pnlHGDic.Height / 2);

                        pnlHGDic.Top = pnlColumnD1.Top + pnlColumnD1.Height + 1;
                        bHGOnBottom = true;
                    }
                    pnlHGDic.Visible = true;

                    // 원어사전 2행 표시 여부
                    if (sColumnSaveD2 == "[없음]")
                    {
                        // With D2 off, D1 fills the remaining height. If the panel belonged to D2,
                        // it is hidden too, since no dictionary is shown.
                        pnlColumnD1.Height = iBaseHeight - pnlHGDic.Height - 4;
                        pnlColumnD2.Visible = false;
                        if (bHGOnBottom)
                        {
                            pnlHGDic.Visible = false;
                            pnlColumnD1.Height = iBaseHeight - 3;
                        }
                    }
                    else
                    {
                        if (bHGOnBottom)
                        {
                            // D2 starts below the panel or below D1, and is one pixel shorter than
                            // D1.
                            pnlColumnD2.Top = pnlHGDic.Top + pnlHGDic.Height + 1;
                            pnlColumnD2.Height = pnlColumnD1.Height - 1;
                        }
                        else
                        {
                            pnlColumnD2.Top = pnlColumnD1.Top + pnlColumnD1.Height + 1;
                            pnlColumnD2.Height = pnlColumnD1.Height - 1;
                        }
                        
                        pnlColumnD2.Visible = true;
                    }
                }
                else
                {
                    pnlHGDic.Visible = false;
                }
            }
            else
            {
                pnlColumnD.Visible = false;
                pnlColumnD1.Visible = false;
                pnlColumnD2.Visible = false;
                pnlHGDic.Visible = false;
            }

            // The toolbar panel spans the new window width.
            pnlTop.Width = this.Width;
            // Final pass that lines up the bottoms of the other columns with column A.
            ColumnBottomLineArrange();
        }

        /// <summary>
        /// 컬럼 하단 넓이 정리
        /// </summary>
        private void ColumnBottomLineArrange()
        {
            // Column A's total height is the reference: one row alone, or both rows plus the
            // one-pixel gap. A single-row column gets that height for row 1; in a two-row column
            // the difference goes to row 2. With A at 331 + 332 + 1 = 664 and B the same, B's
            // adjustment is 0.
            int iHeight = 0;
            if (sColumnSaveA2 == "[없음]")
            {
                iHeight = pnlColumnA1.Height;
            }
            else
            {
                iHeight = pnlColumnA1.Height + pnlColumnA2.Height + 1;
            }
            int iEnlarger;
            if (sColumnSaveB2 == "[없음]")
            {
                pnlColumnB1.Height = iHeight;
            }
            else
            {
                iEnlarger = iHeight - (pnlColumnB1.Height + pnlColumnB2.Height + 1);
                pnlColumnB2.Height = pnlColumnB2.Height + iEnlarger;
            }

            if (sColumnSaveC2 == "[없음]")
            {
                pnlColumnC1.Height = iHeight;
            }
            else
            {
                iEnlarger = iHeight - (pnlColumnC1.Height + pnlColumnC2.Height + 1);
                pnlColumnC2.Height = pnlColumnC2.Height + iEnlarger;
            }

            // In column 4 the dictionary panel and its extra gap are counted, so the dictionary
            // layout ends at the same bottom line as column A.
            if (sColumnSaveD2 == "[없음]")
            {
                if (sColumnKindD1 == "원어사전")
                {
                    pnlColumnD1.Height = iHeight - pnlHGDic.Height - 1;
                }
                else
                {
                    pnlColumnD1.Height = iHeight;
                }
            }
            else
            {
                if (sColumnKindD1 == "원어사전" || sColumnKindD2 == "원어사전")
                {
                    iEnlarger = iHeight - (pnlColumnD1.Height + pnlColumnD2.Height + pnlHGDic.Height + 2);
                    pnlColumnD2.Height = pnlColumnD2.Height + iEnlarger;
                }
                else
                {
                    iEnlarger = iHeight - (pnlColumnD1.Height + pnlColumnD2.Height + 1);
                    pnlColumnD2.Height = pnlColumnD2.Height + iEnlarger;
                }
            }
        }

        /// <summary>
        /// 폼 크기 변경
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void Form1_Resize(object sender, System.EventArgs e)
        {
            // Skips a resize raised by ColumnPlusMinusExecute once, clearing the flag so later
            // resizes run.
            if (bFromColumnPlusMinus)
            {
                bFromColumnPlusMinus = false;
                return;
            }
            // On minimize, the verse is saved. The first resize after that restores it and returns
            // without redoing the layout.
            if (this.WindowState == FormWindowState.Minimized)
            {
                bMinimized = true;
                this.iVerseOld = iVerse;
                return;
            }
            if (bMinimized)
            {
                bMinimized = false;
                iVerse = iVerseOld;
                return;
            }

            // 1열 1행 넓이 조정(여러 개일 경우)
            int columnNums = 1;
            if (bColumnBShow)
            {
                columnNums++;
            }
            if (bColumnCShow)
            {
                columnNums++;
            }
            if (bColumnDShow)
            {
                columnNums++;
            }

            // Each column gets an equal share of the window width minus 19, less one pixel. At
            // 1233 pixels with four columns, 1214 / 4 - 1 = 302 and the window becomes 302 * 4 + 4
            // + 19 = 1231. The Resize that width change raises computes 302 again, so the size
            // settles.
            int iWidth = this.Width - 19;
            int iBaseVertical = pnlTop.Height + pnlColumnA.Height + 2; // 기준세로
            int iMargin = (this.Height - this.ClientRectangle.Height);
            int iBaseHeight = this.Height - iBaseVertical - iMargin;

            pnlColumnA1.Top = iBaseVertical;
            pnlColumnA1.Left = 2;
            pnlColumnA1.Width = iWidth / columnNums - 1;
            pnlColumnA.Left = pnlColumnA1.Left;
            pnlColumnA.Width = pnlColumnA1.Width;
            this.Width = pnlColumnA1.Width * columnNums + columnNums + 19;

            if (sColumnSaveA2 == "[없음]")
            {
                pnlColumnA1.Height = iBaseHeight - 2;
                pnlColumnA2.Visible = false;
            }
            else
            {
                pnlColumnA1.Height = (iBaseHeight / 2 - 2);
                pnlColumnA2.Left = pnlColumnA1.Left;
                pnlColumnA2.Width = pnlColumnA1.Width;
                pnlColumnA2.Top = iBaseHeight / 2 + iBaseVertical - 1;
                pnlColumnA2.Height = iBaseHeight / 2 - 1;
                pnlColumnA2.Visible = true;
            }

            // From here the column placement, the row split and the dictionary panel repeat
            // ColumnPlusMinusExecute, except that widths come from the current window width and
            // are not clamped to the screen.
            if (bColumnBShow)
            {
                pnlColumnB1.Visible = true;
                pnlColumnB1.Top = iBaseVertical;
                pnlColumnB1.Left = pnlColumnA1.Left + pnlColumnA1.Width + 1;
                pnlColumnB1.Width = pnlColumnA1.Width;
                pnlColumnB.Visible = true;
                pnlColumnB.Left = pnlColumnB1.Left;
                pnlColumnB.Width = pnlColumnB1.Width;

                if(sColumnSaveB2 == "[없음]")
                {
                    pnlColumnB1.Height = iBaseHeight - 2;
                    pnlColumnB2.Visible = false;
                }
                else
                {
                    pnlColumnB1.Height = (iBaseHeight / 2 - 2);
                    pnlColumnB2.Top = iBaseHeight / 2 + iBaseVertical - 1;
                    pnlColumnB2.Left = pnlColumnB1.Left;
                    pnlColumnB2.Width = pnlColumnB1.Width;
                    pnlColumnB2.Height = iBaseHeight / 2 - 1;
                    pnlColumnB2.Visible = true;
                }
            }
            else
            {
                pnlColumnB.Visible = false;
                pnlColumnB1.Visible = false;
                pnlColumnB2.Visible = false;
            }

            // 3열 1행 넓이 조정(여러 개일 경우)
            if (bColumnCShow)
            {
                pnlColumnC.Visible = true;
                pnlColumnC1.Visible = true;
                pnlColumnC1.Top = iBaseVertical;
                if (bColumnBShow)
                {
                    pnlColumnC1.Left = pnlColumnB1.Left + pnlColumnB1.Width + 1;
                }
                else
                {
                    pnlColumnC1.Left = pnlColumnA1.Left + pnlColumnA1.Width + 1;
                }
                pnlColumnC1.Width = pnlColumnA1.Width;
                pnlColumnC.Left = pnlColumnC1.Left;
                pnlColumnC.Width = pnlColumnC1.Width;

                if (sColumnSaveC2 == "[없음]")
                {
                    pnlColumnC1.Height = iBaseHeight - 2;
                    pnlColumnC2.Visible = false;
                }
                else
                {
                    pnlColumnC1.Height = (iBaseHeight / 2 - 2);
                    pnlColumnC2.Top = iBaseHeight / 2 + iBaseVertical - 1;
                    pnlColumnC2.Left = pnlColumnC1.Left;
                    pnlColumnC2.Width = pnlColumnC1.Width;
                    pnlColumnC2.Height = iBaseHeight / 2 - 1;
                    pnlColumnC2.Visible = true;
                }
            }
            else
            {
                pnlColumnC.Visible = false;
                pnlColumnC1.Visible = false;
                pnlColumnC2.Visible = false;
            }

            // 4열 1행 넓이 조정(여러 개일 경우)
            if (bColumnDShow)
            {
                pnlColumnD.Visible = true;
                pnlColumnD1.Visible = true;
                pnlColumnD1.Top = iBaseVertical;
                if (bColumnCShow)
                {
                    pnlColumnD1.Left = pnlColumnC1.Left + pnlColumnC1.Width + 1;
                }
                else if (bColumnBShow)
                {
                    pnlColumnD1.Left = pnlColumnB1.Left + pnlColumnB1.Width + 1;
                }
                else
                {
                    pnlColumnD1.Left = pnlColumnA1.Left + pnlColumnA1.Width + 1;
                }
                pnlColumnD1.Width = pnlColumnA1.Width;
                pnlColumnD.Left = pnlColumnD1.Left;
                pnlColumnD.Width = pnlColumnD1.Width;

                if (sColumnSaveD2 == "[없음]")
                {
                    pnlColumnD1.Height = iBaseHeight - 2;
                    pnlColumnD2.Visible = false;
                }
                else
                {
                    pnlColumnD1.Height = (iBaseHeight / 2 - 2);
                    pnlColumnD2.Top = iBaseHeight / 2 + iBaseVertical - 1;
                    pnlColumnD2.Left = pnlColumnD1.Left;
                    pnlColumnD2.Width = pnlColumnD1.Width;
                    pnlColumnD2.Height = iBaseHeight / 2 - 1;
                    pnlColumnD2.Visible = true;
                }

                if (sColumnKindD1 == "원어사전" || sColumnKindD2 == "원어사전")
                {
                    bool bHGOnBottom = false;
                    pnlHGDic.Left = pnlColumnD1.Left;
                    pnlHGDic.Width = pnlColumnD1.Width;
                    if (sColumnKindD1 == "원어사전")
                    {
                        pnlHGDic.Top = pnlColumnD.Top + pnlColumnD.Height + 1;

                        pnlColumnD1.Top = pnlHGDic.Top + pnlHGDic.Height + 1;
                        pnlColumnD1.Height = pnlColumnD1.Height - (pnlHGDic.Height / 2);
                    }
                    else if (sColumnKindD2 == "원어사전")
                    {
                        pnlColumnD1.Top = pnlColumnD.Top + pnlColumnD.Height + 1;
                        pnlColumnD1.Height = pnlColumnD1.Height - (pnlHGDic.Height / 2);

                        pnlHGDic.Top = pnlColumnD1.Top + pnlColumnD1.Height + 1;
                        bHGOnBottom = true;
                    }
                    pnlHGDic.Visible = true;

                    // 원어사전 2행 표시 여부
                    if (sColumnSaveD2 == "[없음]")
                    {
                        pnlColumnD1.Height = iBaseHeight - pnlHGDic.Height - 4;
                        pnlColumnD2.Visible = false;
                        if (bHGOnBottom)
                        {
                            pnlHGDic.Visible = false;
                            pnlColumnD1.Height = iBaseHeight - 3;
                        }
                    }
                    else
                    {
                        if (bHGOnBottom)
                        {
                            pnlColumnD2.Top = pnlHGDic.Top + pnlHGDic.Height + 1;
                            pnlColumnD2.Height = pnlColumnD1.Height - 1;
                        }
                        else
                        {
                            pnlColumnD2.Top = pnlColumnD1.Top + pnlColumnD1.Height + 1;
                            pnlColumnD2.Height = pnlColumnD1.Height - 1;
                        }
                        pnlColumnD2.Visible = true;
                    }
                }
                else
                {
                    pnlHGDic.Visible = false;
                }
            }
            else
            {
                pnlColumnD.Visible = false;
                pnlColumnD1.Visible = false;
                pnlColumnD2.Visible = false;
                pnlHGDic.Visible = false;
            }

            pnlTop.Width = this.Width;
            ColumnBottomLineArrange();
        }

        private void cbColumnB_Click(object sender, EventArgs e)
        {
            // Shared by the three column checkboxes. The layout is recomputed first, then all
            // panes are reloaded, so a column being shown again gets the current chapter.
            if (sender == cbColumnB)
            {
                bColumnBShow = cbColumnB.Checked;
            }
            else if (sender == cbColumnC)
            {
                bColumnCShow = cbColumnC.Checked;
            }
            else if (sender == cbColumnD)
            {
                bColumnDShow = cbColumnD.Checked;
            }

            ColumnPlusMinusExecute();
            ShowAllData();
        }

        /// <summary>
        /// 17. 원어코드 입력
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void menuToSCode_Click(object sender, EventArgs e)
        {
            // Only moves focus. The code is looked up when Enter is pressed in the box.
            tbSCode.Focus();
        }

        private void btnGoBack_Click(object sender, EventArgs e)
        {
            // 컬럼 D2가 따로 있는지 확인
            if (sColumnKindD2_Old != "")
            {
                // Restores D2's kind and file from the snapshot ShowHebGrkDic took, and rebuilds
                // the D2 combo the way FillComboBoxWithDataFiles does for that kind. The kind is
                // saved at once, as ShowHebGrkDic did when it changed it.
                sColumnKindD2 = sColumnKindD2_Old;
                sColumnSaveD2 = sColumnSaveD2_Old;
                cbbColumnD2.Items.Clear();
                cbbColumnD2.Items.Add("[없음]");
                if (sColumnKindD2 == "성경역본")
                {
                    cbbColumnD2.Items.AddRange(saBibleFileNames);
                }
                else if (sColumnKindD2 == "성경주석")
                {
                    cbbColumnD2.Items.AddRange(saCommentFileNames);
                }
                else if (sColumnKindD2 == "코드역본")
                {
                    cbbColumnD2.Items.AddRange(saCodeBibleFileNames);
                }
                else if (sColumnKindD2 == "원어사전")
                {
                    cbbColumnD2.Items.AddRange(new string[] { "한글원어사전", "영문원어사전" });
                }
                cbbColumnD2.Text = sColumnSaveD2;
                Properties.Settings.Default.ColumnKindD2 = sColumnKindD2;
                Properties.Settings.Default.Save();
            }
            // Hides column 4 again only if ShowHebGrkDic was the one that showed it.
            if (bColumnDShowChanged) // 컬럼 D 보기 처리했으면...
            {
                bColumnDShowChanged = false;
                cbColumnD.Checked = bColumnDShow = false;
            }
            btnGoBack.Visible = false;
            // The reload comes before the layout pass. ColumnPlusMinusExecute sets the guard again
            // before it changes the width.
            bFromColumnPlusMinus = true; // 리사이즈시 컬럼 보이기 조정하지 않기
            ShowAllData();
            ColumnPlusMinusExecute();
        }
    }
}
