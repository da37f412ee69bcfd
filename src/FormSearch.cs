/*
 * Searches a Bible text stored in a SQLite file for verses that hold up to three words, within a
 * chosen range of books, and shows the hits and the chosen chapter in two embedded browsers. A
 * search click packs the non-empty words into asWords, and FindExecute queries the file named
 * after the translation in cbbBible, saving each hit as one HTML block in alFoundVerses.
 * ViewDataDivide then shows those blocks 2000 at a time in the left browser. Clicking a hit's bcv:
 * link is caught in wbLeft_Navigating, which stores book, chapter and verse in iIDs.
 * BrowserRightFill then renders that chapter on the right, and btnToMain passes iIDs out through
 * DataSentSearch. Window geometry and display settings come from application settings on Load, and
 * geometry is saved on close.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;

namespace Bethlehem
{
	/// <summary> 성구검색 폼. </summary>
	public class FormSearch : Form
	{
		#region 필드

		/// <summary>
		/// Supplies book names by zero-based index (0 to 65), while the database numbers books from
		/// 1, hence the "- 1" wherever a row's book is named.
		/// </summary>
		private Bibleinfo bibleinfo = new Bibleinfo();
		/// <summary>
		/// Zero-based combo index; FindExecute maps the range to the query "book &gt; iBookSelect1
		/// and book &lt;= iBookSelect2 + 1", e.g. the Old Testament preset 0..38 selects database
		/// books 1..39.
		/// </summary>
		private int iBookSelect1 = 0;			/// <summary> 찾기 범위 성경부터. </summary>
		private int iBookSelect2 = 65;			/// <summary> 찾기 범위 성경까지. </summary>
		/// <summary>
		/// File-name stem: the database opened is BaseDirectory + sCurBible + ".bdb".
		/// </summary>
		private string sCurBible = "";			/// <summary> 현재 성경역본. </summary>
		/// <summary>
		/// Filled from the front with the non-empty boxes only; slots at or beyond iHowManyWords
		/// may keep words from an earlier search, so every loop must stop at iHowManyWords.
		/// </summary>
		private string[] asWords = new string[3]{"", "", ""};			/// <summary> 입력한 찾을 단어들. (3개까지) </summary>
		private int iHowManyWords = 0;			/// <summary> 찾을 단어가 몇 개인지. </summary>
		private int iGotoVerse = 0;				/// <summary> 찾은 결과에서 골라 클릭한 절. </summary>
		private int iFoundVerse = 0;			/// <summary> 현재 찾은 결과 건 수. </summary>
		/// <summary>
		/// Only counted when a single word is searched; stays 0 otherwise.
		/// </summary>
		private int iFoundNumber = 0;			/// <summary> 한 절 안 한 단어 찾은 횟수. </summary>
		private int iFoundVerseTotal = 0;		/// <summary> 찾은 성구 총 갯수. </summary>
		/// <summary>
		/// One finished HTML block per verse, in book/chapter/verse order; ViewDataDivide slices it
		/// by index.
		/// </summary>
		private ArrayList alFoundVerses = new ArrayList();		/// <summary> 찾은 성구들(BCV 포함됨). </summary>
		/// <summary>
		/// [database book (1-based), chapter, verse] of the last clicked hit, read by
		/// BrowserRightFill and sent by btnToMain_Click.
		/// </summary>
		private int[] iIDs = new int[3];		/// <summary> 클릭한 성구. Bible/Chapter/Verse. </summary>
		/// <summary>
		/// Zero-based; shown to the user as iCurPage + 1.
		/// </summary>
		private int iCurPage = 0;				/// <summary> 현재 페이지. </summary>
		private int iTotalPage = 0;				/// <summary> 총 페이지 수. </summary>
		/// <summary>
		/// Index 0 colours the left browser, index 1 the right one.
		/// </summary>
		private string[] sColor = new string[2];	/// <summary> 전체 배경색, 오른쪽 배경색. </summary>
		/// <summary>
		/// These four strings are pasted unchanged into CSS: font size in pt, line height and
		/// hanging indent in em.
		/// </summary>
		private string sFontName;				/// <summary> 글꼴. </summary>
		private string sFontSize;				/// <summary> 글자크기. </summary>
		private string sLineHeight;				/// <summary> 줄간격. </summary>
		private string sIndentVerse;				/// <summary> 들여쓰기 값. </summary>
		private bool bIsBCSpace;				/// <summary> 책이름 장 사이 공백 여부. </summary>

		#endregion 필드

		#region 메서드

		/// <summary> 폼 초기화 함수. </summary>
		public FormSearch()
		{
			// All event wiring happens here, so the handlers below run only after this call.
			InitializeComponent();
		}

		/// <summary> 폼 열 때. </summary>
		private void FormSearch_Load(object sender, EventArgs e)
		{
			// 윈도우 위치 및 크기 불러오기
			this.Top = Bethlehem.Properties.Settings.Default.SearchTop;
			this.Left = Bethlehem.Properties.Settings.Default.SearchLeft;
            this.Width = Bethlehem.Properties.Settings.Default.SearchWidth;
            this.Height = Bethlehem.Properties.Settings.Default.SearchHeight;

			// Display settings are read only here, so a change made while the window is open takes
			// effect the next time it is loaded.
			sColor[0] = Bethlehem.Properties.Settings.Default.BackColor1;
			sColor[1] = Bethlehem.Properties.Settings.Default.BackColor2;
			sFontName = Bethlehem.Properties.Settings.Default.FontName;
			sFontSize = Bethlehem.Properties.Settings.Default.FontSize;
			sLineHeight = Bethlehem.Properties.Settings.Default.LineHeight;
			sIndentVerse = Bethlehem.Properties.Settings.Default.IndentVerse;
			bIsBCSpace = Bethlehem.Properties.Settings.Default.IsBCSpace;

			// 책이름 콤보박스 채우기
			string[] DataBooks = new string[66];
			// The array is fixed at 66 entries, and the defaults and range buttons assume indexes
			// 0 to 65, so the name list must supply exactly that many.
			bibleinfo.getBibleFullNameAll().CopyTo(DataBooks, 0);
			foreach(string str in DataBooks)
			{
				cbbBook1.Items.Add(str);
				cbbBook2.Items.Add(str);
			}
			// Default range is the whole book list, matching the initial values of iBookSelect1
			// and iBookSelect2.
			cbbBook1.SelectedIndex = 0;
			cbbBook1.Text = cbbBook1.SelectedItem.ToString();
			cbbBook2.SelectedIndex = 65;
			cbbBook2.Text = cbbBook2.SelectedItem.ToString();

			// Sizes the panels once before the first paint, since Resize may not fire on load.
			FormSearch_Resize(sender, e);	// 창 크기 조정

			// 화면 흰색으로 바꾸기
			wbLeft.DocumentText = "<html><head><meta charset='UTF-8'><style type='text/css'> body {background-color:'" + sColor[0] + "';} </style> </head><body></body></html>";
			// Both browsers start as empty pages in the configured colours until a search or a
			// click fills them.
			wbRight.DocumentText = "<html><head><meta charset='UTF-8'><style type='text/css'> body {background-color:'" + sColor[1] + "';} </style> </head><body></body></html>";
		}


		/// <summary> 폼 닫을 때, 호출하는 폼의 버튼 갱신. </summary>
		private void FormSearch_FormClosing(object sender, FormClosingEventArgs e)
		{
			// A minimized window reports position and size that do not describe the normal window,
			// so saving is skipped then.
			if(this.WindowState != FormWindowState.Minimized)
			{
				// 현재 폼 상태 저장
				Bethlehem.Properties.Settings.Default.SearchTop = this.Top;
				Bethlehem.Properties.Settings.Default.SearchLeft = this.Left;
                Bethlehem.Properties.Settings.Default.SearchWidth = this.Width;
                Bethlehem.Properties.Settings.Default.SearchHeight = this.Height;
                Bethlehem.Properties.Settings.Default.Save();
			}
		}


        /// <summary> 폼이 활성화될 때. </summary>
        private void FormSearch_Activated(object sender, EventArgs e)
		{
			// Refreshed on every activation, so a translation set on cbbBible from outside is used
			// by the next search.
			sCurBible = cbbBible.Text;
            tbWord1.Focus();
        }


        /// <summary> 폼 크기 변할 때. </summary>
        private void FormSearch_Resize(object sender, EventArgs e)
		{
// 컨트롤 크기 조정
			pnlTop.Width = this.Width;
			pnlBottom.Width = this.Width;

			// Splits the width in two: with Width 707, the left panel is 348 wide and the right is
			// 336 wide, starting at 351.
			pnlLeft.Width = this.Width / 2 - 5;
			pnlRight.Width = this.Width / 2 - 17;
			pnlRight.Left = this.Width / 2 - 2;
		}


        /// <summary> 찾기 범위 바로 선택. (전체, 구약, 신약) </summary>
        private void btnRangeAll_Click(object sender, EventArgs e)
		{
			// One handler for the three preset buttons, chosen by sender: 0..65 is all books,
			// 0..38 the first 39 and 39..65 the last 27.
			if(sender == btnRangeAll)
			{
				(cbbBook1 as ComboBox).SelectedIndex = 0;
				(cbbBook1 as ComboBox).Text = (cbbBook1 as ComboBox).SelectedItem.ToString();
				(cbbBook2 as ComboBox).SelectedIndex = 65;
				(cbbBook2 as ComboBox).Text = (cbbBook2 as ComboBox).SelectedItem.ToString();
				// cbbBook1 is wired to SelectionChangeCommitted, which does not fire for
				// programmatic changes, so both range fields are set here directly.
				iBookSelect1 = 0;
				iBookSelect2 = 65;
			}
			else if(sender == btnRangeOT)
			{
				(cbbBook1 as ComboBox).SelectedIndex = 0;
				(cbbBook1 as ComboBox).Text = (cbbBook1 as ComboBox).SelectedItem.ToString();
				(cbbBook2 as ComboBox).SelectedIndex = 38;
				(cbbBook2 as ComboBox).Text = (cbbBook2 as ComboBox).SelectedItem.ToString();
				iBookSelect1 = 0;
				iBookSelect2 = 38;
			}
			else if(sender == btnRangeNT)
			{
				(cbbBook1 as ComboBox).SelectedIndex = 39;
				(cbbBook1 as ComboBox).Text = (cbbBook1 as ComboBox).SelectedItem.ToString();
				(cbbBook2 as ComboBox).SelectedIndex = 65;
				(cbbBook2 as ComboBox).Text = (cbbBook2 as ComboBox).SelectedItem.ToString();
				iBookSelect1 = 39;
				iBookSelect2 = 65;
			}
		}


		/// <summary> 성경역본/변경전책/변경후책 콤보박스 텍스트 변경되면. </summary>
		private void cbbBook1_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// Shared handler: cbbBible and cbbBook2 reach it through SelectedIndexChanged, which
			// also fires on code changes, while cbbBook1 reaches it only through user-committed
			// selections.
			if(sender == cbbBible)			// 성경역본
			{
				sCurBible = cbbBible.SelectedItem.ToString();	// 현재 성경역본

				return;
			}
			else if(sender == cbbBook1)		// 변경전 책
			{
				iBookSelect1 = (sender as ComboBox).SelectedIndex;

				return;
			}
			else if(sender == cbbBook2)		// 변경후 책
				iBookSelect2 = (sender as ComboBox).SelectedIndex;
		}


		/// <summary> 콤보박스 클릭시. </summary>
		private void cbbBook1_Click(object sender, EventArgs e)
		{
			(sender as ComboBox).DroppedDown = true;	// 누르면 바로 리스트로
		}


		/// <summary> 성구 찾기 시작. </summary>
		private void btnFindBegin_Click(object sender, EventArgs e)
		{
			// With all three boxes blank no search runs, and the previous results stay on screen.
			if(tbWord1.Text.Trim() == "" && tbWord2.Text.Trim() == "" && tbWord3.Text.Trim() == "")
			{
				MessageBox.Show("찾을 말을 입력하세요.", "베들레헴 안내!");
				tbWord1.Focus();
				
				return;
			}
			
			// 검색어(앞 뒤 공백 제거)
			iHowManyWords = 0;
			// 첫째 검색어
			if(tbWord1.Text.Trim() != "")
			{
				// Words are packed to the front: if only boxes 2 and 3 are filled, asWords[0] gets
				// box 2, asWords[1] gets box 3, and iHowManyWords is 2.
				asWords[iHowManyWords] = tbWord1.Text.Trim();
				iHowManyWords++;
			}
			// 둘째 검색어
			if(tbWord2.Text.Trim() != "")
			{
				asWords[iHowManyWords] = tbWord2.Text.Trim();
				iHowManyWords++;
			}
			// 셋째 검색어
			if(tbWord3.Text.Trim() != "")
			{
				asWords[iHowManyWords] = tbWord3.Text.Trim();
				iHowManyWords++;
			}

			// The first packed word is used by FindExecute only for the single-word occurrence
			// count.
			FindExecute(asWords[0]);
		}


		/// <summary> 성구 찾기 시작. </summary>
		private void FindExecute(string sWord1)
		{
			// 왼쪽 찾은 결과 출력용 태그 설정(텍스트가 연결됨에 유의)
			string sHtmlHead = "<html><head><meta charset='UTF-8'><style type='text/css'> .dent {text-indent:-" + sIndentVerse + "em; padding-left:" + sIndentVerse + "em;} " +
										   "body {background-color:'" + sColor[0] + "'; font-family:'" + sFontName + "'; font-size:" + sFontSize + "pt; line-height:" + sLineHeight + "em } </style> </head><body>";

			// 데이터 베이스 파일 확인
			string sDbFile = AppDomain.CurrentDomain.BaseDirectory;
			sDbFile += sCurBible + ".bdb";

			// When the file is missing, the message replaces the left page and the earlier results
			// and page state are kept.
			if(!File.Exists(sDbFile))
			{
				sHtmlHead += "데이터 파일(" + sDbFile + ")이 존재하지 않습니다.</body></html>";

				// Html 출력
				wbLeft.DocumentText = sHtmlHead;
				return;
			}

			// 찾을 말 검색식
			string sFindSentence = "";

			// Joins the conditions with "and", so a verse must hold every word: two words give
			// "btext like @word0 and btext like @word1".
			for(int i = 0; i < iHowManyWords; i++)
			{
				if(i == iHowManyWords - 1)
					sFindSentence += "btext like @word" + i.ToString();
				else
					sFindSentence += "btext like @word" + i.ToString() + " and ";
			}

			// DB에서 검색하기
			SQLiteConnection DbConn = null;
			// A new connection is opened for each search and closed once all rows are read.
			DbConn = new SQLiteConnection("Data Source=" + sDbFile + ";");
			DbConn.Open();
			
			// 성구 배열로 불러오기
			SQLiteCommand DbCmd = new SQLiteCommand("select * from bible where book > " + iBookSelect1.ToString() + " and book <= " + (iBookSelect2 + 1).ToString() + " and " + sFindSentence + " order by book, chapter, verse", DbConn);
			// Each word is bound as a parameter wrapped in %, so it matches anywhere in the text;
			// a % or _ typed by the user acts as a LIKE wildcard.
			for(int i = 0; i < iHowManyWords; i++)
				DbCmd.Parameters.AddWithValue("@word" + i.ToString(), "%" + asWords[i] + "%");
			SQLiteDataReader DbRead = DbCmd.ExecuteReader();

			// 작업 변수
			string sReplaced = "";
			// Counters and the stored hits are reset per search, so paging only ever reflects the
			// latest query.
			iFoundVerse = 0;		// 찾은 건 수 초기화
			iFoundNumber = 0;		// 한 단어 찾은 횟수 초기화
			string sWanted = "";	///	표시될 성구
			string sVerse = "";		///	찾는 성구(성구 태그 - BCV)
			alFoundVerses.Clear();	// 찾은 성구들 저장용 초기화

			// 성구를 하나씩 읽어 변수에 저장
			while(DbRead.Read())
			{
				iFoundVerse += 1;

				// Occurrences are counted on the raw text, before TextToFormatText adds tags.
				sReplaced = DbRead["btext"].ToString();	// 성구 본문만
				
				// 찾을 말이 하나일 때 찾은 횟수 갱신
				if(iHowManyWords == 1)
					iFoundNumber += GetHowManyNumber(sReplaced, sWord1);
				
				sReplaced = TextToFormatText(sReplaced);	// 각 단어별 출력 서식 적용한 본문

				// Link target in the form book/chapter:verse, e.g. "43/3:16", which
				// wbLeft_Navigating splits back at the "/" and ":".
				sVerse = DbRead["book"].ToString() + "/" + DbRead["chapter"].ToString() + ":" + DbRead["verse"].ToString();	// BCV 태그
				sWanted = bibleinfo.getShortBookName(int.Parse(DbRead["book"].ToString()) - 1) + (bIsBCSpace ? " " : "") + DbRead["chapter"].ToString() + ":" + DbRead["verse"].ToString();	// 책이름 장:절
				// The bcv: scheme marks the link so wbLeft_Navigating can catch and cancel it.
				sWanted = "<a href='bcv:" + sVerse + "'><b>" + sWanted + "</b></a>";	// 책이름 장:절. 은 굵고 링크
				
				// 찾은 성구 배열에 추가(전체 성구 글 하나 단위로 저장. 굵기와 들여쓰기, BCV 적용되어 저장)
				alFoundVerses.Add("<div class='dent'>" + sWanted + ".<br>" + sReplaced + "</div><br>");
			}

			// Used for paging: ViewDataDivide bounds every slice by this total.
			iFoundVerseTotal = iFoundVerse;	// 한 번에 보여지지 않는 나머지 총 성구 수 저장 // 다음페이지 출력에서 사용

            DbRead.Close();	// 데이터 리더 닫기
            DbConn.Close();	// 데이터 베이스 닫기

            // 찾은 결과 없는 경우
            if(iFoundVerse == 0)
			{
				// Html 출력
				wbLeft.DocumentText = sHtmlHead + "◆ " + cbbBible.SelectedItem.ToString() + " : " + bibleinfo.getShortBookName(cbbBook1.SelectedIndex) + "~" + bibleinfo.getShortBookName(cbbBook2.SelectedIndex) + " : " + iFoundVerse.ToString() + " 절.<br>◎ " + GetFoundWords().Trim() + ".";
				// On zero hits, iCurPage, iTotalPage and lblPage keep their old values while the
				// total is 0, so a later page click just steps back in ViewDataDivide and shows
				// nothing.
				return;
			}

			// 맨 앞쪽으로(처음부터)
			iCurPage = 0;
			// Rounds up: 4500 hits give 2 full pages plus 1 partial page, so 3 pages; exactly 2000
			// give 1 page.
			iTotalPage = iFoundVerseTotal / 2000;
			if((iFoundVerseTotal % 2000) > 0) iTotalPage++;	// 나머지 페이지

			ViewDataDivide();
		}


		/// <summary> 현재 페이지 쪼개서 보여주기. </summary>
		private void ViewDataDivide()
		{
			// Page iCurPage 1 of 4500 hits covers indexes 2000 to 3999.
			int iStart = iCurPage * 2000;		// 나누어 보여줄 시작 절
			int iEnd = iStart + 2000;			// 나누어 보여줄 끝 절

			// 범위를 넘어가면
			if(iStart >= iFoundVerseTotal)
			{
				// Undoes the step taken by btnPriorPage_Click, so the page stays in range: with 3
				// pages, Next from page index 2 gives 3, iStart 6000 >= 4500, and it returns to 2
				// with the display unchanged.
				iCurPage--;		// 되밀기
				return;
			}
			// Same for going before the first page: -1 gives iStart -2000 and returns to 0.
			if(iStart < 0)		// 0보다 작을 때
			{
				iCurPage++;		// 되밀기
				return;
			}
			
			lblPage.Text = (iCurPage + 1).ToString() + "/" + iTotalPage.ToString();
			lblPage.Refresh();
			
			// 출력 문자열
			string sHtmlHead = "<html><head><meta charset='UTF-8'><style type='text/css'> .dent {text-indent:-" + sIndentVerse + "em; padding-left:" + sIndentVerse + "em;} " +
										   "body {background-color:'" + sColor[0] + "'; font-family:'" + sFontName + "'; font-size:" + sFontSize + "pt; line-height:" + sLineHeight + "em } </style> </head><body>";
			string sFoundVerses = "";
			string sEnd = "</body></html>";

			// 현재 페이지 범위로
			for(int i = iStart; i < iEnd; i++)
			{
				// The last page stops at the total, e.g. indexes 4000 to 4499 for 4500 hits.
				if(i >= iFoundVerseTotal) break;
				sFoundVerses += alFoundVerses[i].ToString();
			}

			sFoundVerses += sEnd;

			// 찾은 단어
			string sWords = "";
			for(int i = 0; i < iHowManyWords; i++)
			{
				sWords = GetFoundWords();
			}

			// The occurrence count is shown only for single-word searches, the only case in which
			// it is counted.
			if(iHowManyWords == 1)
				sWords += ": " + iFoundNumber.ToString() + " 회";

			// Html 출력
			wbLeft.DocumentText = sHtmlHead + "◆ " + cbbBible.SelectedItem.ToString() + " : " + bibleinfo.getShortBookName(cbbBook1.SelectedIndex) + "~" + bibleinfo.getShortBookName(cbbBook2.SelectedIndex) + " : " + iFoundVerse.ToString() + " 절. " +
								  "&nbsp;&nbsp;<font color='purple'>[쪽: " + (iCurPage + 1).ToString() + "/" + iTotalPage.ToString() + "]</font>" +
								  "<br>◎ " + sWords.Trim() + ".<br><br>" + sFoundVerses;
		}


		/// <summary> 찾은 단어들을 구성 성분에 알맞게 구성. </summary>
		private string GetFoundWords()
		{
			// This local array hides the background-colour field: here index i is the colour of
			// word i, the same order TextToFormatText uses.
			string[] sColor = new string[3]{"red", "blue", "maroon"};			// 색상
			string sRet = "";
			// 분리된 각 단어별로 색상 입력
			for(int i = 0; i < iHowManyWords; i++)
			{
				// Words are separated by ", " with a trailing space after the last one, which
				// callers remove with Trim.
				sRet += "<font color='" + sColor[i] + "'>" + asWords[i] + "</font>" + ((i + 1) == iHowManyWords ? " " : ", ");
			}

			return sRet;
		}


		/// <summary> 한 절에서 한 단어 찾을 때 몇 군데인지(1번은 2개, 2번은 3개, ...). </summary>
		private int GetHowManyNumber(string sVerseTt, string sWord1)
		{
			// Counts non-overlapping occurrences by cutting the text after each match: "aaa" holds
			// "aa" once. The word must be non-empty, or IndexOf keeps returning 0 and the loop
			// never ends; btnFindBegin_Click only stores non-empty words.
			string sOri = sVerseTt;
			bool bLoop = true;
			int iFindIndex;
			int iReturn = 0;

			while(bLoop)
			{
				iFindIndex = sOri.IndexOf(sWord1);
				
				if(iFindIndex != -1)
				{
					iReturn += 1;
					sOri = sOri.Substring(iFindIndex + sWord1.Length);
				}
				else
					bLoop = false;
			}
			return iReturn;
		}
		

		/// <summary> 찾은 말을 서식 있게 출력하기 위한 변환. </summary>
		private string TextToFormatText(string sBText)
		{
			// Index i matches the position of the word in asWords, so each word keeps the same
			// color everywhere, as in the summary line.
			string[] sColor = new string[3]{"red", "blue", "maroon"};			// 색상
			string sRet = sBText;

			// Each word is first swapped for a private-use character, so a later word is not
			// replaced inside an earlier word or inside the tags added for it (such as "font").
			for(int i = 0; i < iHowManyWords; i++)
			{
				// Replacing in order means that when one word contains another, the earlier one
				// wins: with words "Go" then "God", "God" becomes the marker for "Go" followed by
				// "d", and only "Go" is highlighted.
				sRet = sRet.Replace(asWords[i], ((char)(0xE000 + i)).ToString());
			}
			for(int i = 0; i < iHowManyWords; i++)
			{
				sRet = sRet.Replace(((char)(0xE000 + i)).ToString(), "<font color='" + sColor[i] + "'><b>" + asWords[i] + "</b></font>");
			}

			return sRet;
		}


		/// <summary> 텍스트박스에서 찾을 단어 입력시 엔터키처리. </summary>
		private void tbWord1_KeyPress(object sender, KeyPressEventArgs e)
		{
			// 엔터 키 클릭시
			if(e.KeyChar == '\r')
			{
				// Enter in any of the three boxes starts a search; the event args are not used.
				btnFindBegin_Click(sender, null);	// 찾기 시작
			}
		}


		/// <summary> 성구 결과 문서 로드된 다음, 성구로 이동.  </summary>
		private void wbRight_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
			// 이동할 절보다 몇 절 앞을 기준으로
			iGotoVerse -= 3;
			// Anchors "V" + verse are written by BrowserRightFill; aiming 3 verses earlier leaves
			// context above the clicked verse, and for verses 1 to 3 no scroll happens, since the
			// page already starts at the top.
			HtmlElement TargetVerse = wbRight.Document.GetElementById("V" + iGotoVerse.ToString());
			if(TargetVerse != null && iGotoVerse > 0)
			{
				TargetVerse.ScrollIntoView(true);
			}
		}
		

		/// <summary> 왼쪽 웹브라우저 @a href 이동 무시, 성구 이동. </summary>
		private void wbLeft_Navigating(object sender, WebBrowserNavigatingEventArgs e)
		{
			string sScheme = null;
			string sURI = "";
			
			// Any failure reading the scheme leaves it null, and the navigation then proceeds
			// normally.
			try
			{
				// bcv:
				sScheme = e.Url.Scheme;
			}
			catch(Exception){}

			// 찾은 성구 BCV 이며 찾고자 한 성구 시작 절
			if(sScheme == "bcv")
			{
				// Strips "bcv:"; e.g. "bcv:43/3:16" leaves "43/3:16", giving book 43, chapter 3
				// and verse 16.
				sURI = e.Url.AbsoluteUri.Substring(4);	// 'bcv:'

				iIDs[0] = int.Parse(sURI.Substring(0, sURI.IndexOf("/")));	// book
				iIDs[1] = int.Parse(sURI.Substring(sURI.IndexOf("/") + 1, sURI.IndexOf(":") - sURI.IndexOf("/") - 1));	// chapter
				iIDs[2] = int.Parse(sURI.Substring(sURI.IndexOf(":") + 1));	// verse

				// 이동할 절 어딘지
				iGotoVerse = iIDs[2];
				
				// 찾고자 한 성구 시작 절 보여주기(+ 현재 장의 성구들을 가져오기-오른쪽만 해당)
				BrowserRightFill();

				// Cancelling keeps the results list in the left browser instead of navigating
				// away.
				e.Cancel = true;
			}
		}


		/// <summary> 찾고자 한 성구 시작 절 보여주기(+ 현재 장의 성구들을 가져오기-오른쪽 창만 해당). </summary>
		private void BrowserRightFill()
		{
			// 성구열람 HTML 본문 태그
			string sHtmlHead = "<html><head><meta charset='UTF-8'><style type='text/css'> .dent {text-indent:-" + sIndentVerse + "em; padding-left:" + sIndentVerse + "em; font-family:'" + sFontName + "'; font-size:" + sFontSize + "pt; line-height:" + sLineHeight + "em} " +
										   "body {background-color:'" + sColor[1] + "'; font-family:'" + sFontName + "'; font-size:" + sFontSize + "pt; line-height:" + sLineHeight + "em } </style> </head><body>";

			// 우측 본문 읽기
			
			// 데이터 베이스 파일 확인
			string sDbFile = AppDomain.CurrentDomain.BaseDirectory;
			sDbFile += sCurBible + ".bdb";

			if(!File.Exists(sDbFile))
			{
				sHtmlHead = sHtmlHead + "데이터 파일(" + sDbFile + ")이 존재하지 않습니다.</body></html>";
				
				// Html 출력
				wbRight.DocumentText = sHtmlHead;
				return;
			}

			// DB에서 검색하기
			SQLiteConnection DbConn = null;
			DbConn = new SQLiteConnection("Data Source=" + sDbFile + ";");
			DbConn.Open();

			// 성구 배열로 불러오기
			string sTek = bibleinfo.getShortBookName(iIDs[0] - 1) + (bIsBCSpace ? " " : "") + iIDs[1].ToString() + ":";	// 책 약칭 장:
			// Only integers from iIDs are placed in this SQL; all rows of one chapter are read in
			// verse order.
			SQLiteDataReader DbRead = new SQLiteCommand("select * from bible where book = " + iIDs[0].ToString() + " and chapter = " + iIDs[1].ToString() + " order by verse", DbConn).ExecuteReader();
			
			// 읽을 본문 성구
			string sReadVerses = "";
			
			// 성구를 하나씩 읽어 변수에 저장
			while(DbRead.Read())
			{
				sReadVerses = DbRead["btext"].ToString();

				// The clicked verse is highlighted, boxed and labelled with its full reference;
				// other verses get only their number.
				if(iGotoVerse == int.Parse(DbRead["verse"].ToString()))
				{
					sReadVerses = TextToFormatText(sReadVerses);	// 단어별로 서식 입력
					sHtmlHead += "<a id='V" + DbRead["verse"].ToString() + "'></a>" +
								 "<table style='border-collapse:collapse; border:1px gray solid; line-height:" + sLineHeight + "em;' bgcolor='white'>" +
								 "<tr><td><div class='dent'><font color='blue'><b>" + sTek + DbRead["verse"].ToString() +  "</b></font>. " + sReadVerses + "</div></td></tr></table>";
				}
				else
				{
					sHtmlHead = sHtmlHead + "<div class='dent'><a id='V" + DbRead["verse"].ToString() + "'></a><font color='blue'>" + DbRead["verse"].ToString() +  "</font>. " + sReadVerses + "</div>";
				}
			}
			
			// 그 외 탭, 끝 태그 설정
			for(int i = 0; i < 50; i++)
			{
				// Fifty blank lines at the end let verses near the chapter's end still scroll up
				// toward the top.
				sHtmlHead += "<br>";
			}
			sHtmlHead += "</body></html>";

			DbRead.Close();	// 데이터 리더 닫기
			// wbRight_DocumentCompleted does the scrolling after this document loads; btnToMain is
			// first shown once iIDs holds a clicked verse.
			DbConn.Close();	// 데이터 베이스 닫기

			// Html 출력
			wbRight.DocumentText = sHtmlHead;
			
			// 메인으로 보내기 버튼 보여주기
			btnToMain.Visible = true;
		}


		/// <summary> 닫기. </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		
		/// <summary> 컨텍스트 메뉴 눌려졌을 때 처리. </summary>
		private void menuToBibleChoose_Click(object sender, EventArgs e)
		{
			// One handler for the shortcut menu items, chosen by sender; each moves focus to a
			// control and opens its list where it has one.
			if(sender == menuToBibleChoose)
			{
				cbbBible.Focus();
				cbbBible.DroppedDown = true;
			}
			else if(sender == menuToWordInput)
			{
				tbWord1.Focus();
				tbWord1.SelectAll();
			}
			else if(sender == menuToRangeBegin)
			{
				cbbBook1.Focus();
				cbbBook1.DroppedDown = true;
			}
			else if(sender == menuToRangeEnd)
			{
				cbbBook2.Focus();
				cbbBook2.DroppedDown = true;
			}
		}


		/// <summary> 웹브라우저 컨트롤 재정의 F5/ctrl+n/ctrl+o 함수. </summary>
		private void wbLeft_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			// 그냥 왼쪽 액션키로 받기
			if(e.KeyCode == Keys.F5 || ((e.KeyCode == Keys.N || e.KeyCode == Keys.O) && e.Control))
				e.IsInputKey = true;
		}


		/// <summary> 이전/다음 페이지 버튼 클릭. </summary>
		private void btnPriorPage_Click(object sender, EventArgs e)
		{
			// Shared by the buttons and menu items; the page number is moved first and
			// ViewDataDivide reverts it if it goes out of range, including before any search, when
			// the total is 0.
			if(sender == btnPriorPage || sender == menuPriorPage)
				iCurPage--;
			else if(sender == btnNextPage || sender == menuNextPage)
				iCurPage++;
				
			ViewDataDivide();
		}
		
		
		/// <summary> 메인으로 보내기. </summary>
		private void btnToMain_Click(object sender, EventArgs e)
		{
			// Only reachable after a hit was clicked, since the button starts hidden.
			DataSentSearch(iIDs);	// BCV를 배열로 보냄
		}


		#region 생산성도구로 자동생성 코드

		/// <summary> 폼 선언 처리. </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormSearch));
			this.pnlTop = new System.Windows.Forms.Panel();
			this.btnClose = new System.Windows.Forms.Button();
			this.cbbBook2 = new System.Windows.Forms.ComboBox();
			this.cbbBook1 = new System.Windows.Forms.ComboBox();
			this.btnRangeNT = new System.Windows.Forms.Button();
			this.btnRangeOT = new System.Windows.Forms.Button();
			this.btnRangeAll = new System.Windows.Forms.Button();
			this.cbbBible = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.btnToMain = new System.Windows.Forms.Button();
			this.lblPage = new System.Windows.Forms.Label();
			this.btnPriorPage = new System.Windows.Forms.Button();
			this.btnNextPage = new System.Windows.Forms.Button();
			this.btnFindBegin = new System.Windows.Forms.Button();
			this.tbWord3 = new System.Windows.Forms.TextBox();
			this.tbWord2 = new System.Windows.Forms.TextBox();
			this.lblWord = new System.Windows.Forms.Label();
			this.tbWord1 = new System.Windows.Forms.TextBox();
			this.pnlLeft = new System.Windows.Forms.Panel();
			this.wbLeft = new System.Windows.Forms.WebBrowser();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.wbRight = new System.Windows.Forms.WebBrowser();
			this.ctmenuSearch = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuToBibleChoose = new System.Windows.Forms.ToolStripMenuItem();
			this.menuToWordInput = new System.Windows.Forms.ToolStripMenuItem();
			this.menuToRangeBegin = new System.Windows.Forms.ToolStripMenuItem();
			this.menuToRangeEnd = new System.Windows.Forms.ToolStripMenuItem();
			this.menuPriorPage = new System.Windows.Forms.ToolStripMenuItem();
			this.menuNextPage = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.menuClose = new System.Windows.Forms.ToolStripMenuItem();
			this.toolTipSearch = new System.Windows.Forms.ToolTip(this.components);
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlLeft.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.ctmenuSearch.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlTop
			// 
			this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTop.Controls.Add(this.btnClose);
			this.pnlTop.Controls.Add(this.cbbBook2);
			this.pnlTop.Controls.Add(this.cbbBook1);
			this.pnlTop.Controls.Add(this.btnRangeNT);
			this.pnlTop.Controls.Add(this.btnRangeOT);
			this.pnlTop.Controls.Add(this.btnRangeAll);
			this.pnlTop.Controls.Add(this.cbbBible);
			this.pnlTop.Controls.Add(this.label1);
			this.pnlTop.Location = new System.Drawing.Point(-1, 0);
			this.pnlTop.Margin = new System.Windows.Forms.Padding(0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(705, 37);
			this.pnlTop.TabIndex = 0;
			// 
			// btnClose
			// 
			this.btnClose.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.btnClose.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
			this.btnClose.FlatAppearance.BorderSize = 0;
			this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
			this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
			this.btnClose.Location = new System.Drawing.Point(4, 3);
			this.btnClose.Margin = new System.Windows.Forms.Padding(1);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(34, 29);
			this.btnClose.TabIndex = 20;
			this.toolTipSearch.SetToolTip(this.btnClose, "닫기 (Alt+C)");
			this.btnClose.UseVisualStyleBackColor = false;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// cbbBook2
			// 
			this.cbbBook2.BackColor = System.Drawing.SystemColors.Window;
			this.cbbBook2.DropDownHeight = 395;
			this.cbbBook2.Font = new System.Drawing.Font("Malgun Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.cbbBook2.FormattingEnabled = true;
			this.cbbBook2.IntegralHeight = false;
			this.cbbBook2.ItemHeight = 17;
			this.cbbBook2.Location = new System.Drawing.Point(511, 5);
			this.cbbBook2.MaxDropDownItems = 50;
			this.cbbBook2.Name = "cbbBook2";
			this.cbbBook2.Size = new System.Drawing.Size(131, 25);
			this.cbbBook2.TabIndex = 9;
			this.toolTipSearch.SetToolTip(this.cbbBook2, "찾기 범위 끝 (Ctrl+I)");
			this.cbbBook2.SelectedIndexChanged += new System.EventHandler(this.cbbBook1_SelectionChangeCommitted);
			this.cbbBook2.Click += new System.EventHandler(this.cbbBook1_Click);
			// 
			// cbbBook1
			// 
			this.cbbBook1.BackColor = System.Drawing.SystemColors.Window;
			this.cbbBook1.DropDownHeight = 395;
			this.cbbBook1.Font = new System.Drawing.Font("Malgun Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.cbbBook1.FormattingEnabled = true;
			this.cbbBook1.IntegralHeight = false;
			this.cbbBook1.ItemHeight = 17;
			this.cbbBook1.Location = new System.Drawing.Point(363, 5);
			this.cbbBook1.MaxDropDownItems = 50;
			this.cbbBook1.Name = "cbbBook1";
			this.cbbBook1.Size = new System.Drawing.Size(131, 25);
			this.cbbBook1.TabIndex = 8;
			this.toolTipSearch.SetToolTip(this.cbbBook1, "찾기 범위 시작 (Ctrl+U)");
			this.cbbBook1.SelectionChangeCommitted += new System.EventHandler(this.cbbBook1_SelectionChangeCommitted);
			this.cbbBook1.Click += new System.EventHandler(this.cbbBook1_Click);
			// 
			// btnRangeNT
			// 
			this.btnRangeNT.BackColor = System.Drawing.Color.MintCream;
			this.btnRangeNT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.MistyRose;
			this.btnRangeNT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRangeNT.Location = new System.Drawing.Point(298, 5);
			this.btnRangeNT.Name = "btnRangeNT";
			this.btnRangeNT.Size = new System.Drawing.Size(60, 25);
			this.btnRangeNT.TabIndex = 7;
			this.btnRangeNT.Text = "신약(&P)";
			this.btnRangeNT.UseVisualStyleBackColor = false;
			this.btnRangeNT.Click += new System.EventHandler(this.btnRangeAll_Click);
			// 
			// btnRangeOT
			// 
			this.btnRangeOT.BackColor = System.Drawing.Color.SeaShell;
			this.btnRangeOT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
			this.btnRangeOT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRangeOT.Location = new System.Drawing.Point(233, 5);
			this.btnRangeOT.Name = "btnRangeOT";
			this.btnRangeOT.Size = new System.Drawing.Size(60, 25);
			this.btnRangeOT.TabIndex = 6;
			this.btnRangeOT.Text = "구약(&O)";
			this.btnRangeOT.UseVisualStyleBackColor = false;
			this.btnRangeOT.Click += new System.EventHandler(this.btnRangeAll_Click);
			// 
			// btnRangeAll
			// 
			this.btnRangeAll.BackColor = System.Drawing.Color.FloralWhite;
			this.btnRangeAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
			this.btnRangeAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRangeAll.Location = new System.Drawing.Point(168, 5);
			this.btnRangeAll.Name = "btnRangeAll";
			this.btnRangeAll.Size = new System.Drawing.Size(60, 25);
			this.btnRangeAll.TabIndex = 5;
			this.btnRangeAll.Text = "전체(&A)";
			this.btnRangeAll.UseVisualStyleBackColor = false;
			this.btnRangeAll.Click += new System.EventHandler(this.btnRangeAll_Click);
			// 
			// cbbBible
			// 
			this.cbbBible.BackColor = System.Drawing.SystemColors.Window;
			this.cbbBible.DropDownHeight = 400;
			this.cbbBible.Font = new System.Drawing.Font("Malgun Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.cbbBible.FormattingEnabled = true;
			this.cbbBible.IntegralHeight = false;
			this.cbbBible.ItemHeight = 17;
			this.cbbBible.Location = new System.Drawing.Point(46, 5);
			this.cbbBible.MaxDropDownItems = 50;
			this.cbbBible.Name = "cbbBible";
			this.cbbBible.Size = new System.Drawing.Size(113, 25);
			this.cbbBible.TabIndex = 0;
			this.toolTipSearch.SetToolTip(this.cbbBible, "성경역본 선택 (Ctrl+L)");
			this.cbbBible.SelectedIndexChanged += new System.EventHandler(this.cbbBook1_SelectionChangeCommitted);
			this.cbbBible.Click += new System.EventHandler(this.cbbBook1_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Malgun Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label1.Location = new System.Drawing.Point(493, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(19, 19);
			this.label1.TabIndex = 10;
			this.label1.Text = "~";
			// 
			// pnlBottom
			// 
			this.pnlBottom.Controls.Add(this.btnToMain);
			this.pnlBottom.Controls.Add(this.lblPage);
			this.pnlBottom.Controls.Add(this.btnPriorPage);
			this.pnlBottom.Controls.Add(this.btnNextPage);
			this.pnlBottom.Controls.Add(this.btnFindBegin);
			this.pnlBottom.Controls.Add(this.tbWord3);
			this.pnlBottom.Controls.Add(this.tbWord2);
			this.pnlBottom.Controls.Add(this.lblWord);
			this.pnlBottom.Controls.Add(this.tbWord1);
			this.pnlBottom.Location = new System.Drawing.Point(4, 40);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(698, 27);
			this.pnlBottom.TabIndex = 18;
			// 
			// btnToMain
			// 
			this.btnToMain.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.btnToMain.FlatAppearance.BorderSize = 0;
			this.btnToMain.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
			this.btnToMain.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnToMain.ForeColor = System.Drawing.Color.DarkViolet;
			this.btnToMain.Location = new System.Drawing.Point(566, 1);
			this.btnToMain.Name = "btnToMain";
			this.btnToMain.Size = new System.Drawing.Size(62, 25);
			this.btnToMain.TabIndex = 28;
			this.btnToMain.Text = "적용(&M)";
			this.toolTipSearch.SetToolTip(this.btnToMain, "선택 절 메인창 적용 (Alt+M)");
			this.btnToMain.UseVisualStyleBackColor = false;
			this.btnToMain.Visible = false;
			this.btnToMain.Click += new System.EventHandler(this.btnToMain_Click);
			// 
			// lblPage
			// 
			this.lblPage.AutoSize = true;
			this.lblPage.Font = new System.Drawing.Font("Malgun Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lblPage.Location = new System.Drawing.Point(489, 3);
			this.lblPage.Name = "lblPage";
			this.lblPage.Size = new System.Drawing.Size(31, 19);
			this.lblPage.TabIndex = 27;
			this.lblPage.Text = "0/0";
			this.lblPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnPriorPage
			// 
			this.btnPriorPage.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.btnPriorPage.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
			this.btnPriorPage.FlatAppearance.BorderSize = 0;
			this.btnPriorPage.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
			this.btnPriorPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPriorPage.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.btnPriorPage.Location = new System.Drawing.Point(455, 4);
			this.btnPriorPage.Margin = new System.Windows.Forms.Padding(1);
			this.btnPriorPage.Name = "btnPriorPage";
			this.btnPriorPage.Size = new System.Drawing.Size(29, 20);
			this.btnPriorPage.TabIndex = 25;
			this.btnPriorPage.Text = "◀";
			this.toolTipSearch.SetToolTip(this.btnPriorPage, "이전 쪽 (Alt+B)");
			this.btnPriorPage.UseVisualStyleBackColor = false;
			this.btnPriorPage.Click += new System.EventHandler(this.btnPriorPage_Click);
			// 
			// btnNextPage
			// 
			this.btnNextPage.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.btnNextPage.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
			this.btnNextPage.FlatAppearance.BorderSize = 0;
			this.btnNextPage.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
			this.btnNextPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnNextPage.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.btnNextPage.Location = new System.Drawing.Point(529, 4);
			this.btnNextPage.Margin = new System.Windows.Forms.Padding(1);
			this.btnNextPage.Name = "btnNextPage";
			this.btnNextPage.Size = new System.Drawing.Size(28, 20);
			this.btnNextPage.TabIndex = 26;
			this.btnNextPage.Text = "▶";
			this.toolTipSearch.SetToolTip(this.btnNextPage, "다음 쪽 (Alt+N)");
			this.btnNextPage.UseVisualStyleBackColor = false;
			this.btnNextPage.Click += new System.EventHandler(this.btnPriorPage_Click);
			// 
			// btnFindBegin
			// 
			this.btnFindBegin.BackColor = System.Drawing.Color.Snow;
			this.btnFindBegin.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
			this.btnFindBegin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnFindBegin.Location = new System.Drawing.Point(385, 1);
			this.btnFindBegin.Name = "btnFindBegin";
			this.btnFindBegin.Size = new System.Drawing.Size(63, 25);
			this.btnFindBegin.TabIndex = 4;
			this.btnFindBegin.Text = "찾기(&Y)";
			this.btnFindBegin.UseVisualStyleBackColor = false;
			this.btnFindBegin.Click += new System.EventHandler(this.btnFindBegin_Click);
			// 
			// tbWord3
			// 
			this.tbWord3.Font = new System.Drawing.Font("Malgun Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.tbWord3.ForeColor = System.Drawing.Color.Navy;
			this.tbWord3.ImeMode = System.Windows.Forms.ImeMode.Hangul;
			this.tbWord3.Location = new System.Drawing.Point(276, 1);
			this.tbWord3.Margin = new System.Windows.Forms.Padding(0);
			this.tbWord3.Name = "tbWord3";
			this.tbWord3.Size = new System.Drawing.Size(106, 25);
			this.tbWord3.TabIndex = 3;
			this.toolTipSearch.SetToolTip(this.tbWord3, "찾을 말 입력 (Alt+D)");
			this.tbWord3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbWord1_KeyPress);
			// 
			// tbWord2
			// 
			this.tbWord2.Font = new System.Drawing.Font("Malgun Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.tbWord2.ForeColor = System.Drawing.Color.Navy;
			this.tbWord2.ImeMode = System.Windows.Forms.ImeMode.Hangul;
			this.tbWord2.Location = new System.Drawing.Point(168, 1);
			this.tbWord2.Margin = new System.Windows.Forms.Padding(0);
			this.tbWord2.Name = "tbWord2";
			this.tbWord2.Size = new System.Drawing.Size(106, 25);
			this.tbWord2.TabIndex = 1;
			this.toolTipSearch.SetToolTip(this.tbWord2, "찾을 말 입력 (Alt+D)");
			this.tbWord2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbWord1_KeyPress);
			// 
			// lblWord
			// 
			this.lblWord.AccessibleName = "";
			this.lblWord.AutoSize = true;
			this.lblWord.Location = new System.Drawing.Point(6, 8);
			this.lblWord.Name = "lblWord";
			this.lblWord.Size = new System.Drawing.Size(49, 12);
			this.lblWord.TabIndex = 24;
			this.lblWord.Text = "찾을 말:";
			// 
			// tbWord1
			// 
			this.tbWord1.Font = new System.Drawing.Font("Malgun Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.tbWord1.ForeColor = System.Drawing.Color.Navy;
			this.tbWord1.ImeMode = System.Windows.Forms.ImeMode.Hangul;
			this.tbWord1.Location = new System.Drawing.Point(60, 1);
			this.tbWord1.Margin = new System.Windows.Forms.Padding(0);
			this.tbWord1.Name = "tbWord1";
			this.tbWord1.Size = new System.Drawing.Size(106, 25);
			this.tbWord1.TabIndex = 0;
			this.toolTipSearch.SetToolTip(this.tbWord1, "찾을 말 입력 (Alt+D)");
			this.tbWord1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbWord1_KeyPress);
			// 
			// pnlLeft
			// 
			this.pnlLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
			this.pnlLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlLeft.Controls.Add(this.wbLeft);
			this.pnlLeft.Location = new System.Drawing.Point(2, 72);
			this.pnlLeft.Name = "pnlLeft";
			this.pnlLeft.Size = new System.Drawing.Size(369, 594);
			this.pnlLeft.TabIndex = 19;
			// 
			// wbLeft
			// 
			this.wbLeft.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wbLeft.Location = new System.Drawing.Point(0, 0);
			this.wbLeft.MinimumSize = new System.Drawing.Size(20, 20);
			this.wbLeft.Name = "wbLeft";
			this.wbLeft.Size = new System.Drawing.Size(367, 592);
			this.wbLeft.TabIndex = 0;
			this.wbLeft.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wbLeft_Navigating);
			this.wbLeft.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.wbLeft_PreviewKeyDown);
			// 
			// pnlRight
			// 
			this.pnlRight.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
			this.pnlRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlRight.Controls.Add(this.wbRight);
			this.pnlRight.Location = new System.Drawing.Point(376, 72);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new System.Drawing.Size(327, 594);
			this.pnlRight.TabIndex = 20;
			// 
			// wbRight
			// 
			this.wbRight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wbRight.Location = new System.Drawing.Point(0, 0);
			this.wbRight.MinimumSize = new System.Drawing.Size(20, 20);
			this.wbRight.Name = "wbRight";
			this.wbRight.Size = new System.Drawing.Size(325, 592);
			this.wbRight.TabIndex = 0;
			this.wbRight.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbRight_DocumentCompleted);
			this.wbRight.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.wbLeft_PreviewKeyDown);
			// 
			// ctmenuSearch
			// 
			this.ctmenuSearch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuToBibleChoose,
            this.menuToWordInput,
            this.menuToRangeBegin,
            this.menuToRangeEnd,
            this.menuPriorPage,
            this.menuNextPage,
            this.toolStripSeparator1,
            this.menuClose});
			this.ctmenuSearch.Name = "ctmenuSearch";
			this.ctmenuSearch.Size = new System.Drawing.Size(214, 164);
			// 
			// menuToBibleChoose
			// 
			this.menuToBibleChoose.Name = "menuToBibleChoose";
			this.menuToBibleChoose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
			this.menuToBibleChoose.Size = new System.Drawing.Size(213, 22);
			this.menuToBibleChoose.Text = "성경역본 선택";
			this.menuToBibleChoose.Click += new System.EventHandler(this.menuToBibleChoose_Click);
			// 
			// menuToWordInput
			// 
			this.menuToWordInput.Name = "menuToWordInput";
			this.menuToWordInput.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D)));
			this.menuToWordInput.Size = new System.Drawing.Size(213, 22);
			this.menuToWordInput.Text = "찾을말 입력상자로";
			this.menuToWordInput.Click += new System.EventHandler(this.menuToBibleChoose_Click);
			// 
			// menuToRangeBegin
			// 
			this.menuToRangeBegin.Name = "menuToRangeBegin";
			this.menuToRangeBegin.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U)));
			this.menuToRangeBegin.Size = new System.Drawing.Size(213, 22);
			this.menuToRangeBegin.Text = "찾기 범위 시작";
			this.menuToRangeBegin.Click += new System.EventHandler(this.menuToBibleChoose_Click);
			// 
			// menuToRangeEnd
			// 
			this.menuToRangeEnd.Name = "menuToRangeEnd";
			this.menuToRangeEnd.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
			this.menuToRangeEnd.Size = new System.Drawing.Size(213, 22);
			this.menuToRangeEnd.Text = "찾기 범위 끝";
			this.menuToRangeEnd.Click += new System.EventHandler(this.menuToBibleChoose_Click);
			// 
			// menuPriorPage
			// 
			this.menuPriorPage.Name = "menuPriorPage";
			this.menuPriorPage.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.B)));
			this.menuPriorPage.Size = new System.Drawing.Size(213, 22);
			this.menuPriorPage.Text = "이전 쪽";
			this.menuPriorPage.Click += new System.EventHandler(this.btnPriorPage_Click);
			// 
			// menuNextPage
			// 
			this.menuNextPage.Name = "menuNextPage";
			this.menuNextPage.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.N)));
			this.menuNextPage.Size = new System.Drawing.Size(213, 22);
			this.menuNextPage.Text = "다음 쪽";
			this.menuNextPage.Click += new System.EventHandler(this.btnPriorPage_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(210, 6);
			// 
			// menuClose
			// 
			this.menuClose.Name = "menuClose";
			this.menuClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C)));
			this.menuClose.Size = new System.Drawing.Size(213, 22);
			this.menuClose.Text = "닫기";
			this.menuClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// FormSearch
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(707, 669);
			this.ContextMenuStrip = this.ctmenuSearch;
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlLeft);
			this.Controls.Add(this.pnlTop);
			this.Controls.Add(this.pnlBottom);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "FormSearch";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "성구 검색";
			this.Activated += new System.EventHandler(this.FormSearch_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSearch_FormClosing);
			this.Load += new System.EventHandler(this.FormSearch_Load);
			this.Resize += new System.EventHandler(this.FormSearch_Resize);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlLeft.ResumeLayout(false);
			this.pnlRight.ResumeLayout(false);
			this.ctmenuSearch.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion 생산성도구로 자동생성 코드

		#endregion 메서드

		#region 이벤트

		/// <summary> 메인에 보낼 성구 이동 값. </summary>
		public event DataSentHandlerSearch DataSentSearch;

		#endregion 이벤트

		#region 컨트롤들

		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.Label lblWord;
		private System.Windows.Forms.TextBox tbWord1;
		private System.Windows.Forms.TextBox tbWord3;
		private System.Windows.Forms.TextBox tbWord2;
		private System.Windows.Forms.Button btnFindBegin;
		private System.Windows.Forms.ComboBox cbbBook2;
		private System.Windows.Forms.ComboBox cbbBook1;
		private System.Windows.Forms.Button btnRangeNT;
		private System.Windows.Forms.Button btnRangeOT;
		private System.Windows.Forms.Button btnRangeAll;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel pnlLeft;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.WebBrowser wbLeft;
		private System.Windows.Forms.WebBrowser wbRight;
		private System.Windows.Forms.ContextMenuStrip ctmenuSearch;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStripMenuItem menuToBibleChoose;
		private System.Windows.Forms.ToolStripMenuItem menuToWordInput;
		private System.Windows.Forms.ToolTip toolTipSearch;
		private System.Windows.Forms.ToolStripMenuItem menuToRangeBegin;
		private System.Windows.Forms.ToolStripMenuItem menuToRangeEnd;
		/// <summary>
		/// The only public control; nothing in this form adds its items, and its Text supplies
		/// sCurBible.
		/// </summary>
		public System.Windows.Forms.ComboBox cbbBible;
		private System.Windows.Forms.Label lblPage;
		private System.Windows.Forms.Button btnPriorPage;
		private System.Windows.Forms.Button btnNextPage;
		private System.Windows.Forms.ToolStripMenuItem menuPriorPage;
		private System.Windows.Forms.ToolStripMenuItem menuNextPage;
		private System.Windows.Forms.Button btnToMain;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem menuClose;

		#endregion 컨트롤들
	}
}
