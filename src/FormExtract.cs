/*
 * Shows a window that pulls a range of verses from one or more Bible versions and renders them as
 * HTML in an embedded browser. The range is held as a start (iBook, iChapter, iVerse) and an end
 * (iChapter2, iVerse2) in the same book, all zero-based. It can be set by typing into tbDInput,
 * which DInputTextInterpret parses, or by picking through FormBCV from the two range buttons.
 * Either path ends in ExtractDataFromDB, which reads each listed version's SQLite file and builds
 * the page. Window bounds, formatting options and the list of versions to extract are read from
 * and written back to the application settings.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Linq;

namespace Bethlehem
{
    /// <summary>
    /// Form for extracting verses. A caller may set iBook, iChapter, iVerse and bComeFromMainForm
    /// before showing it, so the range starts where the caller is.
    /// </summary>
    public class FormExtract : Form
    {
        /// <summary>
        /// Start of the range as zero-based book, chapter and verse indices; the code adds 1
        /// wherever it shows them or queries the database.
        /// </summary>
        public int iBook;
        public int iChapter;
        public int iVerse;
        /// <summary>
        /// End of the range, zero-based, always in the start's book; the handlers and the parser
        /// push it forward so it never falls before the start.
        /// </summary>
        int iChapter2;
        int iVerse2;
        /// <summary>
        /// Incremented after each extraction that runs to completion.
        /// </summary>
        int iTotalExtractCount;

        /// <summary>
        /// Set by the caller to make the next activation collapse the end of the range onto the
        /// start; cleared once used.
        /// </summary>
        public bool bComeFromMainForm = false;

        /// <summary>
        /// Formatting options copied from settings in Load and again when the settings dialog is
        /// applied. The three PTS strings hold placeholder marks that are split into an opening and
        /// a closing mark per extraction.
        /// </summary>
        bool bBCVFront;
        bool bLineNew;
        bool bIsBCSpace;
        bool bAddVerse;
        string sBCVPTS;
        string sBTextPTS;
        string sVersePTS;
        string sColor;
        string sFontName;
        string sFontSize;
        string sLineHeight;
        bool bVerNameAdd;


        /// <summary>
        /// Supplies book short names, verse counts and the text-to-reference parser used below.
        /// </summary>
        Bibleinfo bibleinfo = new Bibleinfo();
        #region 디자이너에서 정의된 컨트롤 선언
        private IContainer components = null;
        private Panel pnlTop;
        private TextBox tbDInput;
        private Button btnBCV2;
        private Button btnBCV1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnExtractExecute;
        private System.Windows.Forms.Button btnSettings;
        private System.Windows.Forms.ContextMenuStrip cmsExtract;
        private System.Windows.Forms.ToolTip toolTipExtract;
        private System.Windows.Forms.ToolStripMenuItem menuToDInput;
        private System.Windows.Forms.ToolStripMenuItem menuRange1;
        private System.Windows.Forms.ToolStripMenuItem menuRange2;
        private System.Windows.Forms.ToolStripMenuItem menuSettings;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.WebBrowser wbExtract;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuClose;
        private System.Windows.Forms.CheckBox cbAfterErase;
        private ListBox lbVersionsToExtract;
        private Label label2;
        private Label label3;
        private Button btnToExtract;
        private Button btnToRemained;
        public ListBox lbVersionsRemained;
        #endregion
        public FormExtract()
        {
            InitializeComponent();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Restores the saved window bounds and formatting options, shows an empty page in the
        /// saved background color and fills the extract list from settings.
        /// </summary>
        private void FormExtract_Load(object sender, EventArgs e)
        {
            this.Top = Properties.Settings.Default.ExtractTop;
            this.Left = Properties.Settings.Default.ExtractLeft;
            this.Width = Properties.Settings.Default.ExtractWidth;
            this.Height = Properties.Settings.Default.ExtractHeight;

            bBCVFront = Properties.Settings.Default.ExBCVFront;
            bLineNew = Properties.Settings.Default.ExLineNew;
            bIsBCSpace = Properties.Settings.Default.IsBCSpace;
            sBCVPTS = Properties.Settings.Default.ExBCVPTS;
            sBTextPTS = Properties.Settings.Default.ExBTextPTS;
            sVersePTS = Properties.Settings.Default.ExVersePTS;
            sColor = Properties.Settings.Default.BackColor1;
            sFontName = Properties.Settings.Default.FontName;
            sFontSize = Properties.Settings.Default.FontSize;
            sLineHeight = Properties.Settings.Default.LineHeight;
            cbAfterErase.Checked = Properties.Settings.Default.ExAfterErase;
            bVerNameAdd = Properties.Settings.Default.ExVerNameAdd;
            bAddVerse = Properties.Settings.Default.ExAddVerse;

            string s0 = "<html><head><meta charset='UTF-8'><style type='text/css'> .dent {text-indent:0em; padding-left:0.5em;} body {background-color:'" + sColor + "';} </style> </head><body class='dent'></body></html>";
            wbExtract.DocumentText = s0;

            // 성경역본 목록을 출력한다
            lbVersionsToExtract.DataSource = Properties.Settings.Default.ExtractVersionList.Cast<string>().ToArray();
            // Binding a DataSource selects the first item; clearing it means nothing is
            // preselected for removal.
            lbVersionsToExtract.SelectedIndex = -1;

            // Drops from the remaining list any version already set to be extracted, so a name
            // sits in only one of the two lists.
            for (int i = 0, iLen = lbVersionsToExtract.Items.Count; i < iLen; i++)
            {
                lbVersionsRemained.Items.Remove(lbVersionsToExtract.Items[i].ToString());
            }
        }

        /// <summary>
        /// Runs on every activation but acts only once per request from the caller: the end of the
        /// range is reset to the start, so a fresh request begins as a single verse.
        /// </summary>
        private void FormExtract_Activated(object sender, EventArgs e)
        {
            if (bComeFromMainForm)
            {
                iChapter2 = iChapter;
                iVerse2 = iVerse;
                BCVButtonSetText();
                tbDInput.Focus();
                bComeFromMainForm = false;
            }
        }

        /// <summary>
        /// Bounds are saved only when not minimized, because a minimized window reports an
        /// off-screen position and a tiny size. Save also persists ExtractVersionList, which the
        /// add and remove handlers change in place.
        /// </summary>
        private void FormExtract_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                Properties.Settings.Default.ExtractTop = this.Top;
                Properties.Settings.Default.ExtractLeft = this.Left;
                Properties.Settings.Default.ExtractWidth = this.Width;
                Properties.Settings.Default.ExtractHeight = this.Height;
            }
            Properties.Settings.Default.ExAfterErase = cbAfterErase.Checked;
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Start button shows book, chapter and verse, e.g. iBook for the short name, iChapter 2,
        /// iVerse 4 gives "name 3:5", with a space after the name when IsBCSpace is set; the end
        /// button shows only chapter:verse because the book is shared.
        /// </summary>
        void BCVButtonSetText()
        {
            btnBCV1.Text = bibleinfo.getShortBookName(iBook) + (bIsBCSpace == true ? " " : "") + (iChapter + 1).ToString() + ":" + (iVerse + 1).ToString();
            btnBCV2.Text = (iChapter2 + 1).ToString() + ":" + (iVerse2 + 1).ToString();
        }
        /// <summary>
        /// Opens the verse picker just below the start button: form Left plus button Left, and form
        /// Top plus the title bar and border height plus the button height.
        /// </summary>
        private void btnBCV1_Click(object sender, EventArgs e)
        {
            FormBCV bcvform = new FormBCV();
            int iNonClient = this.Height - this.ClientRectangle.Height;
            bcvform.Left = this.Left + btnBCV1.Left;
            bcvform.Top = this.Top + iNonClient + btnBCV1.Height;
            bcvform.iBook = iBook;
            bcvform.iChapter = iChapter;
            bcvform.iVerse = iVerse;
            bcvform.Text = "추출 범위 시작";
            bcvform.ShowDialog();
            bcvform.Dispose();
            if (bcvform.bOK == true)
            {
                // Clearing the typed text makes the extract button use these fields instead of
                // re-parsing old text.
                tbDInput.Text = "";
                iBook = bcvform.iBook;
                iChapter = bcvform.iChapter;
                iVerse = bcvform.iVerse;
                // Keeps the end at or after the new start: a later chapter moves the end chapter,
                // and in the same chapter a later verse moves the end verse.
                if (iChapter > iChapter2)
                {
                    iChapter2 = iChapter;
                }
                if (iChapter == iChapter2 && iVerse > iVerse2)
                {
                    iVerse2 = iVerse;
                }
                BCVButtonSetText();
            }
        }

        private void btnBCV2_Click(object sender, EventArgs e)
        {
            // Same picker for the end of the range, opened from the start values with the book
            // locked, so only chapter and verse can change.
            FormBCV bcvform = new FormBCV();
            int iNonClient = this.Height - this.ClientRectangle.Height;
            bcvform.Left = this.Left + btnBCV2.Left;
            bcvform.Top = this.Top + iNonClient + btnBCV1.Height;
            bcvform.iBook = iBook;
            bcvform.iChapter = iChapter;
            bcvform.iVerse = iVerse;
            bcvform.Text = "추출 범위 끝";
            bcvform.blbBookNotLocked = false;
            bcvform.ShowDialog();
            bcvform.Dispose();
            if (bcvform.bOK == true)
            {
                tbDInput.Text = "";
                iChapter2 = bcvform.iChapter;
                iVerse2 = bcvform.iVerse;
                if (iChapter > iChapter2)
                {
                    iChapter2 = iChapter;
                }
                if (iChapter == iChapter2 && iVerse > iVerse2)
                {
                    iVerse2 = iVerse;
                }

                BCVButtonSetText();
                // Picking the end runs an extraction at once, passing null sender and args.
                btnExtractExecute_Click(null, null);
            }
        }

        private void tbDInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) parses and extracts; blank input or an empty version list stops
            // first. Selecting all afterwards lets the next typing replace the text.
            if (e.KeyChar == (char)13) //return 키를 치면
            {
                if (tbDInput.Text.Trim() == "")
                {
                    return;
                }

                if (lbVersionsToExtract.Items.Count == 0) //화면에 등록된 성경역본이 하나도 없으면
                {
                    MessageBox.Show("추출할 성경역본이 하나도 없습니다.", "베들레헴 안내");
                    return;
                }
                DInputTextInterpret();
                tbDInput.SelectAll();
            }
        }
        /// <summary>
        /// Splits the typed text at its first hyphen into start and end parts, resolves each
        /// through GetBCVfromText relative to the current book and chapter, fills the range fields
        /// and extracts. An unusable start or end part returns without extracting or changing the
        /// buttons.
        /// </summary>
        void DInputTextInterpret()  //직접 입력칸의 텍스트를 분석해 추출될 본문의 첫성경절, 끝성경절 및 추출 성경역본들을 설정
        {
            int[] ia = new int[5];
            string s = tbDInput.Text;

            string s1 = "";
            string s2 = "";
            if (s.IndexOf("-") > -1)
            {
                s1 = s.Substring(0, s.IndexOf("-"));
                s2 = s.Substring(s.IndexOf("-") + 1);
            }
            else
            {
                // With no hyphen the end is reset here and then set from the start below, so a
                // single reference yields one verse, or the whole chapter when no verse was given.
                iChapter2 = 0;
                iVerse2 = 0;
                s1 = s;
            }
            
            // Index 0 is the book, 1 the chapter, 2 the verse; a zero at index 3 means nothing
            // usable was found, and a zero at index 4 marks the verse as not given.
            ia = bibleinfo.GetBCVfromText(s1, iBook, iChapter); //텍스트로부터 북이름, 장넘버, 밀림변경여부, 유효장넘버/성경절성경부 여부를 리턴
            if (ia[3] == 0) //장넘버도 절넘버도 유효하지 않다면
            {
                return;
            }
            iBook = ia[0];
            iChapter = ia[1];
            // Chapter without verse starts at its first verse; if there is no end part the end
            // becomes one less than getVerseNumber for that chapter, so the whole chapter is
            // taken.
            if (ia[4] == 0)//절넘버가 유효하지 않다면 (유효하지 않으면 0)
            {
                iVerse = 0;
                if (s2 == "")
                {
                    iVerse2 = bibleinfo.getVerseNumber(iBook, iChapter) - 1;
                }
            }
            else
            {
                iVerse = ia[2];
            }
            if (s2 != "")
            {
                ia = bibleinfo.GetBCVfromText(s2, iBook, iChapter);
                if (ia[3] == 0) //장넘버도 절넘버도 유효하지 않다면
                {
                    return;
                }
                // The end part keeps the start's book; a chapter with no verse ends at that
                // chapter's last verse.
                iChapter2 = ia[1];
                if (ia[4] == 0 && ia[2] == 0)
                {
                    iVerse2 = bibleinfo.getVerseNumber(iBook, iChapter2) - 1;
                }
                else
                {
                    iVerse2 = ia[2];
                }
            }
            else
            {
                iChapter2 = iChapter;
            }

            int iret;

            //숫자만 있다면
            if (s1.Length < 4)
            {
                // A start part of up to three digits is read as a one-based verse in the chapter
                // just resolved, and also as the end. Example: "16-18" sets iVerse 15 and iVerse2
                // 15, then the digit-only end part "18" sets iVerse2 17.
                bool bIsDigit = true;
                foreach (char c in s1)
                {
                    if (!Char.IsDigit(c))
                    {
                        bIsDigit = false;
                        break;
                    }
                }
                if (bIsDigit)
                {
                    iret = int.Parse(s1);
                    iVerse = iret - 1;
                    iVerse2 = iret - 1;
                }
            }
            if (s2.Length > 0 && s2.Length < 4)
            {
                bool bIsDigit = true;
                foreach (char c in s2)
                {
                    if (!Char.IsDigit(c))
                    {
                        bIsDigit = false;
                        break;
                    }
                }
                if (bIsDigit)
                {
                    iret = int.Parse(s2);
                    iVerse2 = iret - 1;
                }
            }

            // Final clamp so the end is never before the start; e.g. "5-3" in one chapter gives
            // iVerse 4, iVerse2 2, raised to 4, a single verse.
            if (iChapter > iChapter2)
            {
                iChapter2 = iChapter;
            }
            if (iChapter == iChapter2 && iVerse > iVerse2)
            {
                iVerse2 = iVerse;
            }
            BCVButtonSetText();
            ExtractDataFromDB();
        }
        /// <summary>
        /// Builds one block per version in list order: a styled reference label, then the verse
        /// texts. The page header uses the current font, size, line height and background settings.
        /// </summary>
        void ExtractDataFromDB()
        {
            string sVerName;
            string sText = "";
            string sTopHTML = "<html><head><meta charset='UTF-8'><style type='text/css'> .dent {text-indent:0em; padding-left:0.5em;} body {background-color:'" + sColor + "'; font-family:'" + sFontName + "'; font-size:" + sFontSize + "pt; line-height:" + sLineHeight + "em } </style> </head><body class='dent'>";
            string sBotHTML = "</body></html>";

            // 선택된 성경본문을 추출한다
            for (int i = 0, iLen = lbVersionsToExtract.Items.Count; i < iLen; i++)
            {
                // Each version name doubles as its data file name, "<name>.bdb" in the application
                // base directory.
                sVerName = lbVersionsToExtract.Items[i].ToString();

                // Placeholder strings become opening and closing marks: "[없음]" gives none, a
                // single character wraps both sides, e.g. "*" gives "*" and "*", and two or more
                // characters use the first two, e.g. "[]" gives "[" and "]".
                string[] sa_BCVPTS = new string[2];
                string[] sa_BTextPTS = new string[2];
                string[] sa_VersePTS = new string[2];


                //자리표시기호 분리
                if (sBCVPTS == "[없음]")
                {
                    sa_BCVPTS[0] = "";
                    sa_BCVPTS[1] = "";
                }
                else if (sBCVPTS.Length < 2)
                {
                    sa_BCVPTS[0] = sBCVPTS;
                    sa_BCVPTS[1] = sBCVPTS;
                }
                else
                {
                    sa_BCVPTS[0] = sBCVPTS.Substring(0, 1);
                    sa_BCVPTS[1] = sBCVPTS.Substring(1, 1);
                }
                if (sBTextPTS == "[없음]")
                {
                    sa_BTextPTS[0] = "";
                    sa_BTextPTS[1] = "";
                }
                else if (sBTextPTS.Length < 2)
                {
                    sa_BTextPTS[0] = sBTextPTS;
                    sa_BTextPTS[1] = sBTextPTS;
                }
                else
                {
                    sa_BTextPTS[0] = sBTextPTS.Substring(0, 1);
                    sa_BTextPTS[1] = sBTextPTS.Substring(1, 1);
                }
                if (sVersePTS == "[없음]")
                {
                    sa_VersePTS[0] = "";
                    sa_VersePTS[1] = "";
                }
                else if (sVersePTS.Length < 2)
                {
                    sa_VersePTS[0] = sVersePTS;
                    sa_VersePTS[1] = sVersePTS;
                }
                else
                {
                    sa_VersePTS[0] = sVersePTS.Substring(0, 1);
                    sa_VersePTS[1] = sVersePTS.Substring(1, 1);
                }

                //성경절이름(약식) 구함
                string sBCVname = bibleinfo.getShortBookName(iBook) + (bIsBCSpace == true ? " " : "") + (iChapter + 1).ToString() + ":" + (iVerse + 1).ToString();
                // Label covers the range: the same chapter and verse gives "3:5", the same chapter
                // gives "3:5-9", and different chapters give "3:5-4:2". The label is then colored,
                // wrapped in the BCV marks and optionally followed by the version name.
                if (iChapter == iChapter2)
                {
                    if (iVerse != iVerse2)
                    {
                        sBCVname += "-" + (iVerse2 + 1).ToString();
                    }
                }
                else
                {
                    sBCVname += "-" + (iChapter2 + 1).ToString() + ":" + (iVerse2 + 1).ToString();
                }


                //bvcVerse, VerName 색 처리
                sBCVname = "<font color='navy'>" + sa_BCVPTS[0] + sBCVname + (bVerNameAdd ? ", " + sVerName : "") + sa_BCVPTS[1] + "</font>";

                string sTableBText = "";

                string sPath = System.AppDomain.CurrentDomain.BaseDirectory + sVerName + ".bdb";
                // A missing file replaces the whole view with a message and returns, dropping text
                // already built for earlier versions and leaving the count unchanged.
                if (!File.Exists(sPath))
                {
                    wbExtract.DocumentText = sTopHTML + "데이터 파일(" + sPath + ")이 존재하지 않습니다." + sBotHTML;
                    return;
                }

                SQLiteConnection conn = null;

                conn = new SQLiteConnection("Data Source=" + sPath + ";");
                conn.Open();

                // Selects whole chapters of the range by one-based number: with iChapter 2 and
                // iChapter2 4 the filter is chapter > 2 and chapter <= 5, i.e. chapters 3 to 5.
                // Verse bounds are applied row by row below, relying on the chapter, verse
                // ordering.
                SQLiteDataReader rdr = new SQLiteCommand("select * from bible where book = " + (iBook + 1).ToString() + " and chapter > " + iChapter.ToString() + " and chapter <= " + (iChapter2 + 1).ToString() + " order by chapter, verse", conn).ExecuteReader();
                string sBText = "";
                while (rdr.Read())
                {
                    sBText = rdr["btext"].ToString();
                    // First chapter: rows before the start verse are skipped, and when the range
                    // is one chapter reading stops after the end verse.
                    if (int.Parse(rdr["chapter"].ToString()) == iChapter + 1)
                    {
                        if (int.Parse(rdr["verse"].ToString()) > iVerse)
                        {
                            if (iChapter == iChapter2 && int.Parse(rdr["verse"].ToString()) > iVerse2 + 1)
                            {
                                break;
                            }
                            string sVersePC;
                            // The start verse gets no number when verses run on in one line, since
                            // the label already names it; every other verse gets a blue number
                            // wrapped in the verse marks.
                            if (rdr["verse"].ToString() == (iVerse + 1).ToString() && bLineNew == false)
                            {
                                sVersePC = "";
                            }
                            else
                            {
                                sVersePC = "<font color='blue'>" + sa_VersePTS[0] + rdr["verse"].ToString() + sa_VersePTS[1] + "</font> ";
                            }
                            // With verse numbers turned off, every number prefix is dropped.
                            if (bAddVerse == false)
                            {
                                sVersePC = "";
                            }

                            sTableBText += sVersePC + sBText + (bLineNew ? "<br>" : " ");
                        }
                    }
                    else if (int.Parse(rdr["chapter"].ToString()) > iChapter + 1 && int.Parse(rdr["chapter"].ToString()) <= iChapter2 + 1)
                    {
                        // Later chapters: reading stops past the end verse of the last chapter.
                        // Verse 1 of each new chapter is tagged in bold red as "chapter:1" so
                        // chapter breaks stand out.
                        if (int.Parse(rdr["chapter"].ToString()) == iChapter2 + 1 && int.Parse(rdr["verse"].ToString()) > iVerse2 + 1)
                        {
                            break;
                        }
                        string sVersePC;
                        if (rdr["verse"].ToString() == "1")
                        {
                            sVersePC = "<font color='red'><b>" + sa_VersePTS[0] + rdr["chapter"].ToString() + ":" + rdr["verse"].ToString() + sa_VersePTS[1] + "</b></font> ";
                        }
                        else
                        {
                            sVersePC = "<font color='blue'>" + sa_VersePTS[0] + rdr["verse"].ToString() + sa_VersePTS[1] + "</font> ";
                        }
                        if (bAddVerse == false)
                        {
                            sVersePC = "";
                        }
                        sTableBText += sVersePC + sBText + (bLineNew ? "<br>" : " ");
                    }

                }
                // Removes the four-character "<br>" after the last verse so the block does not end
                // with an empty line.
                if (bLineNew == true && sTableBText.EndsWith("<br>"))
                {
                    sTableBText = sTableBText.Substring(0, sTableBText.Length - 4);
                }
                ArrayList sArrData = new ArrayList();
                // The label goes before the text, separated by a line break or a space, or after
                // it, depending on the BCV-front setting; the text is wrapped in the body marks.
                if (bBCVFront == true)
                {
                    sArrData.Add(sBCVname + (bLineNew ? "<br>" : " ") + sa_BTextPTS[0] + sTableBText.Trim() + sa_BTextPTS[1]);
                }
                else
                {
                    sArrData.Add(sa_BTextPTS[0] + sTableBText.Trim() + sa_BTextPTS[1] + sBCVname);
                }

                // Closes the reader before the connection for this version's file, before moving
                // to the next version.
                rdr.Close();
                conn.Close();

                string sSendData = "";
                foreach (string s3 in sArrData)
                {
                    sSendData += s3 + "<br>";
                }
                sText += sSendData;
            }

            // With erase checked the page shows only this extraction; otherwise the new content
            // plus two line breaks is placed before the previous page's full HTML, so newer
            // results appear on top.
            if (cbAfterErase.Checked == true) //앞 텍스트 지우기를 선택했으면
            {
                wbExtract.DocumentText = sTopHTML + sText + sBotHTML;
            }
            else
            {
                wbExtract.DocumentText = sTopHTML + sText + sBotHTML + "<br><br>" + wbExtract.DocumentText;
            }

            iTotalExtractCount++;
        }

        /// <summary>
        /// Typed text is re-parsed on each click, so a typed range wins over picker choices; with
        /// the box empty the current fields are extracted directly.
        /// </summary>
        private void btnExtractExecute_Click(object sender, EventArgs e)
        {
            if (lbVersionsToExtract.Items.Count == 0) //화면에 등록된 성경역본이 하나도 없으면
            {
                MessageBox.Show("추출할 성경역본이 하나도 없습니다.", "베들레헴 안내");
                return;
            }
            //처음 실행했으면, 또는 최근에 직접입력칸에 입력된 값으로 성경절, 역본을 추출해야하므로 처리절차 지시
            if (tbDInput.Text.Trim() != "")
            {
                DInputTextInterpret();
            }
            else //그렇지 않으면 앞에 처리된 직접입력칸 내용에 의해 추출해야하므로 처리절차 지시
            {
                ExtractDataFromDB();
            }
        }

        /// <summary>
        /// After the dialog is applied, the formatting fields are reloaded from settings; they take
        /// effect on the next extraction, not on text already shown.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            FormSettings frmSettings = new FormSettings();
            frmSettings.ShowDialog();
            frmSettings.Dispose();

            // 적용버튼을 누르면
            if (frmSettings.bOK == true)
            {
                bBCVFront = Properties.Settings.Default.ExBCVFront;
                bLineNew = Properties.Settings.Default.ExLineNew;
                sBCVPTS = Properties.Settings.Default.ExBCVPTS;
                sBTextPTS = Properties.Settings.Default.ExBTextPTS;
                sVersePTS = Properties.Settings.Default.ExVersePTS;
                bIsBCSpace = Properties.Settings.Default.IsBCSpace;
                bVerNameAdd = Properties.Settings.Default.ExVerNameAdd;
                bAddVerse = Properties.Settings.Default.ExAddVerse;
                sFontName = Properties.Settings.Default.FontName;
                sFontSize = Properties.Settings.Default.FontSize;
                sLineHeight = Properties.Settings.Default.LineHeight;
            }

        }

        /// <summary>
        /// Moves the selected version back to the remaining list; also reached by double-clicking
        /// the extract list. The settings list is edited first and the list box is rebound to a
        /// fresh array, since a bound array does not see the change.
        /// </summary>
        private void btnToRemained_Click(object sender, EventArgs e)
        {
            if (lbVersionsToExtract.SelectedIndex == -1)
            {
                MessageBox.Show("제거할 성경역본을 먼저 선택하세요.", "베들레헴 안내");
                return;
            }

            //선택항목 잔여리스트에 추가
            lbVersionsRemained.Items.Add(lbVersionsToExtract.SelectedItem.ToString());

            //선택항목 추출리스트에서 삭제
            Properties.Settings.Default.ExtractVersionList.Remove(lbVersionsToExtract.SelectedItem.ToString());
            lbVersionsToExtract.DataSource = Properties.Settings.Default.ExtractVersionList.Cast<string>().ToArray(); //리스트박스 새로고침
            lbVersionsToExtract.SelectedIndex = -1;

            // Re-sorts the remaining list, because the returned name was appended at its end.
            BibleVersionsSort();

        }

        /// <summary>
        /// Appends the selected remaining version to the extract list and selects it; also reached
        /// by double-clicking the remaining list. Extraction follows this list's order.
        /// </summary>
        private void btnToExtract_Click(object sender, EventArgs e)
        {
            if (lbVersionsRemained.SelectedIndex == -1)
            {
                MessageBox.Show("추가할 성경역본을 먼저 선택하세요.", "베들레헴 안내");
                return;
            }

            //선택항목 추볼리스트에 추가
            Properties.Settings.Default.ExtractVersionList.Add(lbVersionsRemained.SelectedItem.ToString());
            //새로고침
            lbVersionsToExtract.DataSource = Properties.Settings.Default.ExtractVersionList.Cast<string>().ToArray();
            lbVersionsToExtract.SelectedIndex = lbVersionsToExtract.Items.Count - 1;

            //선택항목 채로운리스트에서 삭제
            lbVersionsRemained.Items.Remove(lbVersionsRemained.SelectedItem.ToString());
        }

        /// <summary>
        /// Rebuilds the remaining list in ordinal string order, with names whose first character is
        /// a digit or an OtherLetter character, such as Hangul, placed before all others.
        /// </summary>
        void BibleVersionsSort() // 새로운 리스트의 성경 역본으 숫자가 앞에 오게 정렬한다
        {
            ArrayList al = new ArrayList();
            ArrayList alNumKor = new ArrayList();
            ArrayList alOthers = new ArrayList();

            //배열 세팅 시작
            for (int i = 0, iLen = lbVersionsRemained.Items.Count; i < iLen; i++)
            {
                al.Add(lbVersionsRemained.Items[i].ToString());
            }
            string[] stra = (string[])al.ToArray(typeof(string));
            Array.Sort(stra);
            foreach (string sa in stra)
            {
                if (Char.GetUnicodeCategory(sa[0]).ToString() == "OtherLetter" || Char.GetUnicodeCategory(sa[0]).ToString() == "DecimalDigitNumber")
                {
                    alNumKor.Add(sa);
                }
                else
                {
                    alOthers.Add(sa);
                }
            }
            //배열 세팅 끝

            lbVersionsRemained.Items.Clear();
            foreach (string sb in alNumKor)
            {
                lbVersionsRemained.Items.Add(sb);
            }
            foreach (string sc in alOthers)
            {
                lbVersionsRemained.Items.Add(sc);
            }
        }

        /// <summary>
        /// Alt+D moves focus to the range box and selects its text for overwriting.
        /// </summary>
        private void menuToDInput_Click(object sender, EventArgs e)
        {
            tbDInput.Focus();
            tbDInput.SelectAll();
        }

        private void tbDInput_Enter(object sender, EventArgs e)
        {
            tbDInput.SelectAll();
        }


        #region 디자이너에서 생성된 코드
        /// <summary>
        /// Disposes the designer container, which owns the context menu and tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. The context menu entries reuse the button handlers,
        /// which gives the Alt+K, Alt+L, Alt+D, Alt+C and F11 shortcuts.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormExtract));
            this.pnlTop = new System.Windows.Forms.Panel();
            this.cbAfterErase = new System.Windows.Forms.CheckBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSettings = new System.Windows.Forms.Button();
            this.btnExtractExecute = new System.Windows.Forms.Button();
            this.btnBCV2 = new System.Windows.Forms.Button();
            this.btnBCV1 = new System.Windows.Forms.Button();
            this.tbDInput = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmsExtract = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuToDInput = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRange1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRange2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuClose = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTipExtract = new System.Windows.Forms.ToolTip(this.components);
            this.pnlMain = new System.Windows.Forms.Panel();
            this.wbExtract = new System.Windows.Forms.WebBrowser();
            this.lbVersionsRemained = new System.Windows.Forms.ListBox();
            this.lbVersionsToExtract = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnToExtract = new System.Windows.Forms.Button();
            this.btnToRemained = new System.Windows.Forms.Button();
            this.pnlTop.SuspendLayout();
            this.cmsExtract.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.cbAfterErase);
            this.pnlTop.Controls.Add(this.btnClose);
            this.pnlTop.Controls.Add(this.btnSettings);
            this.pnlTop.Controls.Add(this.btnExtractExecute);
            this.pnlTop.Controls.Add(this.btnBCV2);
            this.pnlTop.Controls.Add(this.btnBCV1);
            this.pnlTop.Controls.Add(this.tbDInput);
            this.pnlTop.Controls.Add(this.label1);
            this.pnlTop.Location = new System.Drawing.Point(-1, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(715, 37);
            this.pnlTop.TabIndex = 0;
            // 
            // cbAfterErase
            // 
            this.cbAfterErase.AutoSize = true;
            this.cbAfterErase.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbAfterErase.Location = new System.Drawing.Point(435, 10);
            this.cbAfterErase.Name = "cbAfterErase";
            this.cbAfterErase.Size = new System.Drawing.Size(65, 19);
            this.cbAfterErase.TabIndex = 6;
            this.cbAfterErase.Text = "지움(&R)";
            this.toolTipExtract.SetToolTip(this.cbAfterErase, "내용 표시창 지운 후 추출함");
            this.cbAfterErase.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(5, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(34, 29);
            this.btnClose.TabIndex = 0;
            this.toolTipExtract.SetToolTip(this.btnClose, "닫기 (Alt+C)");
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSettings.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnSettings.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnSettings.FlatAppearance.BorderSize = 0;
            this.btnSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettings.Image = ((System.Drawing.Image)(resources.GetObject("btnSettings.Image")));
            this.btnSettings.Location = new System.Drawing.Point(672, 3);
            this.btnSettings.Margin = new System.Windows.Forms.Padding(1);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(31, 29);
            this.btnSettings.TabIndex = 7;
            this.toolTipExtract.SetToolTip(this.btnSettings, "설정 (F11)");
            this.btnSettings.UseVisualStyleBackColor = false;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnExtractExecute
            // 
            this.btnExtractExecute.BackColor = System.Drawing.Color.GhostWhite;
            this.btnExtractExecute.FlatAppearance.MouseOverBackColor = System.Drawing.Color.MistyRose;
            this.btnExtractExecute.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExtractExecute.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExtractExecute.Location = new System.Drawing.Point(242, 3);
            this.btnExtractExecute.Name = "btnExtractExecute";
            this.btnExtractExecute.Size = new System.Drawing.Size(57, 29);
            this.btnExtractExecute.TabIndex = 5;
            this.btnExtractExecute.Text = "추출(&E)";
            this.btnExtractExecute.UseVisualStyleBackColor = false;
            this.btnExtractExecute.Click += new System.EventHandler(this.btnExtractExecute_Click);
            // 
            // btnBCV2
            // 
            this.btnBCV2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnBCV2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBCV2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnBCV2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBCV2.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnBCV2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnBCV2.Location = new System.Drawing.Point(165, 3);
            this.btnBCV2.Margin = new System.Windows.Forms.Padding(1);
            this.btnBCV2.Name = "btnBCV2";
            this.btnBCV2.Size = new System.Drawing.Size(73, 29);
            this.btnBCV2.TabIndex = 4;
            this.btnBCV2.Text = "119:110";
            this.toolTipExtract.SetToolTip(this.btnBCV2, "추출범위 끝 선택 (Alt+L)");
            this.btnBCV2.UseVisualStyleBackColor = false;
            this.btnBCV2.Click += new System.EventHandler(this.btnBCV2_Click);
            // 
            // btnBCV1
            // 
            this.btnBCV1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnBCV1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBCV1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnBCV1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBCV1.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnBCV1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnBCV1.Location = new System.Drawing.Point(48, 3);
            this.btnBCV1.Margin = new System.Windows.Forms.Padding(1);
            this.btnBCV1.Name = "btnBCV1";
            this.btnBCV1.Size = new System.Drawing.Size(99, 29);
            this.btnBCV1.TabIndex = 3;
            this.btnBCV1.Text = "시 119:110";
            this.toolTipExtract.SetToolTip(this.btnBCV1, "추출범위 시작 선택 (Alt+K)");
            this.btnBCV1.UseVisualStyleBackColor = false;
            this.btnBCV1.Click += new System.EventHandler(this.btnBCV1_Click);
            // 
            // tbDInput
            // 
            this.tbDInput.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbDInput.ForeColor = System.Drawing.Color.Navy;
            this.tbDInput.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.tbDInput.Location = new System.Drawing.Point(304, 5);
            this.tbDInput.Margin = new System.Windows.Forms.Padding(0);
            this.tbDInput.Name = "tbDInput";
            this.tbDInput.Size = new System.Drawing.Size(122, 25);
            this.tbDInput.TabIndex = 2;
            this.toolTipExtract.SetToolTip(this.tbDInput, "추출범위 직접입력 (Alt+D)");
            this.tbDInput.Enter += new System.EventHandler(this.tbDInput_Enter);
            this.tbDInput.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDInput_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(147, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 19);
            this.label1.TabIndex = 15;
            this.label1.Text = "~";
            // 
            // cmsExtract
            // 
            this.cmsExtract.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuToDInput,
            this.menuRange1,
            this.menuRange2,
            this.menuSettings,
            this.toolStripSeparator1,
            this.menuClose});
            this.cmsExtract.Name = "cmsExtract";
            this.cmsExtract.Size = new System.Drawing.Size(214, 120);
            // 
            // menuToDInput
            // 
            this.menuToDInput.Name = "menuToDInput";
            this.menuToDInput.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Alt)));
            this.menuToDInput.Size = new System.Drawing.Size(213, 22);
            this.menuToDInput.Text = "추출범위 직접입력";
            this.menuToDInput.Click += new System.EventHandler(this.menuToDInput_Click);
            // 
            // menuRange1
            // 
            this.menuRange1.Name = "menuRange1";
            this.menuRange1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Alt)));
            this.menuRange1.Size = new System.Drawing.Size(213, 22);
            this.menuRange1.Text = "추출범위 시작";
            this.menuRange1.Click += new System.EventHandler(this.btnBCV1_Click);
            // 
            // menuRange2
            // 
            this.menuRange2.Name = "menuRange2";
            this.menuRange2.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Alt)));
            this.menuRange2.Size = new System.Drawing.Size(213, 22);
            this.menuRange2.Text = "추출범위 끝";
            this.menuRange2.Click += new System.EventHandler(this.btnBCV2_Click);
            // 
            // menuSettings
            // 
            this.menuSettings.Name = "menuSettings";
            this.menuSettings.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.menuSettings.Size = new System.Drawing.Size(213, 22);
            this.menuSettings.Text = "설정";
            this.menuSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(210, 6);
            // 
            // menuClose
            // 
            this.menuClose.Name = "menuClose";
            this.menuClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Alt)));
            this.menuClose.Size = new System.Drawing.Size(213, 22);
            this.menuClose.Text = "닫기";
            this.menuClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.wbExtract);
            this.pnlMain.Location = new System.Drawing.Point(246, 40);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(461, 639);
            this.pnlMain.TabIndex = 1;
            // 
            // wbExtract
            // 
            this.wbExtract.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbExtract.Location = new System.Drawing.Point(0, 0);
            this.wbExtract.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbExtract.Name = "wbExtract";
            this.wbExtract.Size = new System.Drawing.Size(459, 637);
            this.wbExtract.TabIndex = 0;
            // 
            // lbVersionsRemained
            // 
            this.lbVersionsRemained.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbVersionsRemained.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbVersionsRemained.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbVersionsRemained.FormattingEnabled = true;
            this.lbVersionsRemained.IntegralHeight = false;
            this.lbVersionsRemained.ItemHeight = 17;
            this.lbVersionsRemained.Location = new System.Drawing.Point(3, 69);
            this.lbVersionsRemained.Name = "lbVersionsRemained";
            this.lbVersionsRemained.ScrollAlwaysVisible = true;
            this.lbVersionsRemained.Size = new System.Drawing.Size(120, 577);
            this.lbVersionsRemained.TabIndex = 2;
            this.lbVersionsRemained.DoubleClick += new System.EventHandler(this.btnToExtract_Click);
            // 
            // lbVersionsToExtract
            // 
            this.lbVersionsToExtract.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbVersionsToExtract.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbVersionsToExtract.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbVersionsToExtract.FormattingEnabled = true;
            this.lbVersionsToExtract.IntegralHeight = false;
            this.lbVersionsToExtract.ItemHeight = 17;
            this.lbVersionsToExtract.Location = new System.Drawing.Point(124, 69);
            this.lbVersionsToExtract.Name = "lbVersionsToExtract";
            this.lbVersionsToExtract.ScrollAlwaysVisible = true;
            this.lbVersionsToExtract.Size = new System.Drawing.Size(120, 577);
            this.lbVersionsToExtract.TabIndex = 3;
            this.lbVersionsToExtract.DoubleClick += new System.EventHandler(this.btnToRemained_Click);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(3, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 27);
            this.label2.TabIndex = 4;
            this.label2.Text = " 성경역본";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.ForeColor = System.Drawing.Color.MediumBlue;
            this.label3.Location = new System.Drawing.Point(124, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 27);
            this.label3.TabIndex = 5;
            this.label3.Text = " 추출할 성경역본";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnToExtract
            // 
            this.btnToExtract.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnToExtract.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToExtract.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.btnToExtract.Location = new System.Drawing.Point(3, 648);
            this.btnToExtract.Name = "btnToExtract";
            this.btnToExtract.Size = new System.Drawing.Size(120, 30);
            this.btnToExtract.TabIndex = 6;
            this.btnToExtract.Text = "추가(&A) ▶";
            this.btnToExtract.UseVisualStyleBackColor = true;
            this.btnToExtract.Click += new System.EventHandler(this.btnToExtract_Click);
            // 
            // btnToRemained
            // 
            this.btnToRemained.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnToRemained.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToRemained.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.btnToRemained.Location = new System.Drawing.Point(124, 648);
            this.btnToRemained.Name = "btnToRemained";
            this.btnToRemained.Size = new System.Drawing.Size(120, 30);
            this.btnToRemained.TabIndex = 7;
            this.btnToRemained.Text = "◀ 제거(&T)";
            this.btnToRemained.UseVisualStyleBackColor = true;
            this.btnToRemained.Click += new System.EventHandler(this.btnToRemained_Click);
            // 
            // FormExtract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(710, 682);
            this.ContextMenuStrip = this.cmsExtract;
            this.Controls.Add(this.btnToRemained);
            this.Controls.Add(this.btnToExtract);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbVersionsToExtract);
            this.Controls.Add(this.lbVersionsRemained);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormExtract";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "성경절 추출";
            this.Activated += new System.EventHandler(this.FormExtract_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormExtract_FormClosing);
            this.Load += new System.EventHandler(this.FormExtract_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.cmsExtract.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion //디자이너에서 생성된 코드
    }
}
