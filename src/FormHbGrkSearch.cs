/*
 * Searches a SQLite Bible database for verses that contain one original-language code tag and
 * shows them as HTML in two browser panes. Pressing Enter, clicking OK or activating the form runs
 * btnOK_Click, which reads each matching verse, counts tag hits, formats the verse and stores it
 * in alFoundVerses. ViewDataDivide then shows one 1000-verse page of these in the left pane. A
 * verse link clicked there goes through wbView_Navigating into iIDs, and ViewFoundVerse draws that
 * whole chapter on the right, which DocumentCompleted then scrolls. The data file, fonts and line
 * height depend on sCurHbGrk and the code's first letter.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SQLite;
using System.IO;
using Bethlehem.Properties;

namespace Bethlehem
{
	/// <summary>
	/// The fields below carry state from one handler to the next: the search fills the counts, page
	/// fields and verse list, and the link handler fills iIDs, iGotoVerse and sBCVID for the
	/// context pane.
	/// </summary>
	public class FormHbGrkSearch : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Button btnOK;
		public System.Windows.Forms.TextBox tbSCode;
		private System.Windows.Forms.Label lblPage;
		private System.Windows.Forms.Button btnPriorPage;
		private System.Windows.Forms.Button btnNextPage;
		private System.Windows.Forms.ToolTip toolTipHbGrk;
		private System.Windows.Forms.ContextMenuStrip cmsHbGrk;
		private System.Windows.Forms.ToolStripMenuItem menuPriorPage;
		private System.Windows.Forms.ToolStripMenuItem menuNextPage;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem menuClose;
		private System.Windows.Forms.ToolStripMenuItem menuReFind;
		private System.Windows.Forms.Panel pnlLeft;
		private System.Windows.Forms.WebBrowser wbView;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.WebBrowser wbContext;

		FormMain frmMain = new FormMain();
		/// <summary>
		/// Picks the data file, which is the base directory plus this value plus ".sdb". When the
		/// value contains "원전분해", the parsing layout and its line height are used.
		/// </summary>
		public string sCurHbGrk;
		private string sSCode;
		/// <summary>
		/// Matching verses in the last search. iFoundNumber counts every tag hit, so a verse
		/// holding the code twice adds 1 here and 2 there.
		/// </summary>
		private int iFoundVerse;
		private int iFoundNumber;
		private int iFoundVerseTotal;
		/// <summary>
		/// Zero-based page index. Each page covers 1000 entries of alFoundVerses.
		/// </summary>
		private int iCurPage;
		private int iTotalPage;
		private string sColor2;
		private string sColor3;
		private string sFontName;
		private string sFontSize;
		private string sFontSizeHeb;
		private string sFontSizeGrk;
		private string sLineHeight;
		private string sHGPLineHeight;
		private string sIndentVerse;
		private bool bIsBCSpace;
		private Bibleinfo bibleinfo = new Bibleinfo();
		private System.ComponentModel.IContainer components;
		ArrayList alFoundVerses = new ArrayList();
		/// <summary>
		/// Book, chapter and verse from the last clicked link, in that order. Book is 1-based as
		/// stored in the database.
		/// </summary>
		private int[] iIDs = new int[3];
		private int iGotoVerse;
		/// <summary>
		/// Holds "[없음]" after a search, and after a link click it holds "V" plus
		/// "book/chapter:verse", which matches the link anchor ids in the left pane.
		/// </summary>
		private string sBCVID = "";
		/// <summary>
		/// Tells DocumentCompleted whether the context pane was loaded from a search (true) or from
		/// a clicked link (false).
		/// </summary>
		private bool bIsFromFind = true;
		private string sHGParseFontName = "";
		private string sHGParseFontSize = "";

		public FormHbGrkSearch()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
		}

		/// <summary>
		/// Reruns the whole search, database read included, each time the form gains focus. This
		/// also sets the parse fonts that ViewFoundVerse later needs.
		/// </summary>
		private void FormHbGrkSearch_Activated(object sender, System.EventArgs e)
		{
			btnOK_Click(null, null);
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Restores saved bounds and reads the style settings into fields before any search runs.
		/// Activated, and so btnOK_Click, depends on these values.
		/// </summary>
		private void FormHbGrkSearch_Load(object sender, System.EventArgs e)
		{
			Top = Settings.Default.HbGrkTop;
			Left = Settings.Default.HbGrkLeft;
			Width = Settings.Default.HbGrkWidth;
			Height = Settings.Default.HbGrkHeight;

			sColor2 = Settings.Default.BackColor1;
			sColor3 = Settings.Default.BackColor2;

			sFontName = Settings.Default.FontName;
			sFontSize = Settings.Default.FontSize;
			sLineHeight = Settings.Default.LineHeight;
			sHGPLineHeight = Settings.Default.HGPLineHeight;
			sIndentVerse = Settings.Default.IndentVerse;
			bIsBCSpace = Settings.Default.IsBCSpace;
			sFontSizeHeb = Settings.Default.FontSizeHeb;
			sFontSizeGrk = Settings.Default.FontSizeGrk;

			// Starts the right pane as an empty styled page in the second background color.
			wbContext.DocumentText = ""
				+ "<html><head><meta charset='UTF-8'><style type='text/css'> .dent {text-indent:-" + sIndentVerse + "em; padding-left:" + sIndentVerse + "em;}"
				+ " body {background-color:'" + sColor3 + "'; font-family:'"
				+ sFontName + "'; font-size:" + sFontSize + "pt; line-height:"
				+ sLineHeight + "em } </style> </head><body>";
		}

		/// <summary>
		/// Runs the search: it builds the page style, reads every verse whose text holds the tag,
		/// formats each verse into an HTML block in alFoundVerses, works out the page count and
		/// shows page one. Paging is turned back on because a link click had turned it off.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			bIsFromFind = true;
			sBCVID = "[없음]";
			btnPriorPage.Enabled = true;
			btnNextPage.Enabled = true;

			bool bIsGHP = false;

			// Example: " h430 " becomes "H430", which picks the Hebrew font. Any code not starting
			// with H gets the Greek font.
			sSCode = tbSCode.Text.Trim().ToUpper();

			if (sSCode.StartsWith("H"))	//원어코드가 히브리어이면
			{
				sHGParseFontSize = sFontSizeHeb;
				sHGParseFontName = "Ezra SIL";
			}
			else
			{
				sHGParseFontSize = sFontSizeGrk;
				sHGParseFontName = "Galatia SIL";
			}

            string sLineH;

			if (sCurHbGrk.Contains("원전분해")) //원전분해 원어코드 검색이면
			{
				bIsGHP = true;
				sLineH = sHGPLineHeight;
			}
			else
            {
				sLineH = sLineHeight;
			}

			string sHtmlHeadBody = "" + "<html><head><meta charset='UTF-8'><style type='text/css'> .dent {text-indent:-"
				+ sIndentVerse + "em; padding-left:" + sIndentVerse + "em;} .hgparsing {font-family:'" + sHGParseFontName
				+ "'; font-size:" + sHGParseFontSize + "pt;}"
				+ " body {background-color:'" + sColor2 + "'; font-family:'"
				+ sFontName + "'; font-size:" + sFontSize + "pt; line-height:"
				+ sLineH + "em } </style> </head><body>";

			// If the file is missing, a message goes into the left pane, and the list and counts
			// keep their old values.
			string sFNWD = AppDomain.CurrentDomain.BaseDirectory + sCurHbGrk + ".sdb";

			if (!(File.Exists(sFNWD)))
			{
				sHtmlHeadBody += "데이터 파일(" + sFNWD + ")이 존재하지 않습니다.</body></html>";
				wbView.DocumentText = sHtmlHeadBody;
				return;
			}

			string strE = "btext like @code";

			SQLiteConnection cn = null;
			cn = new SQLiteConnection("Data Source=" + sFNWD + ";");
			cn.Open();

			string strSQLW = "select * from bible where " + strE + " order by book, chapter, verse";
			var cmd = new SQLiteCommand(strSQLW, cn);
			// The pattern "%<WH430>%" finds the full tag anywhere in the text. The code goes in as
			// a parameter, not spliced into the SQL text.
			cmd.Parameters.AddWithValue("@code", "%<W" + sSCode + ">%");
			var sr = cmd.ExecuteReader();

			string sBText = "";
			iFoundVerse = 0;
			iFoundNumber = 0;

			string sFoundVerse = "";
			string sVNumVerse = "";

			alFoundVerses.Clear();

			while (sr.Read())
			{
				iFoundVerse++;
				sBText = sr["btext"].ToString();
				// Counts every occurrence of the whole code tag in the raw verse, before any markup
				// is added, so "<WH123>" does not count for H12.
				iFoundNumber += GetHowManyNumber(sBText, "<W" + sSCode + ">");

				// Tags become markup here, so later replaces act on the HTML with the searched
				// code already shown in red.
				sBText = TextToFormatText(sBText, true);

				// Turns the parsing notation into HTML. [ ] wrap the parse font, @ starts an
				// arrowed line, "# " starts purple text, and * ends it with a line break.
				if (bIsGHP)	//원전분해면
				{
                    sBText = sBText.Replace("[", "<a class='hgparsing'>");
                    sBText = sBText.Replace("]", "</a>");
                    sBText = sBText.Replace("@", "<br>&nbsp;→ ");
                    sBText = sBText.Replace("# ", ": <font color='#990d93'>");
                    sBText = sBText.Replace("*", "</font><br>");
                }

				sVNumVerse = sr["book"].ToString() + "/" + sr["chapter"].ToString() + ":" + sr["verse"].ToString();

				// getShortBookName is given book minus one, so book 1 maps to index 0.
				sFoundVerse = bibleinfo.getShortBookName(int.Parse(sr["book"].ToString()) - 1) + (bIsBCSpace ? " " : "") + sr["chapter"].ToString() + ":" + sr["verse"].ToString();
				// The anchor id and the "bcv:" link both carry "book/chapter:verse", which
				// wbView_Navigating parses back.
				sFoundVerse = "<a id='V" + sVNumVerse + "'></a><a href='bcv:" + sVNumVerse + "'><b>" + sFoundVerse + "</b></a>";

				alFoundVerses.Add("<div class='dent'><b><font color='navy'>" + sFoundVerse + "</font></b>."
					+ "<br>" + sBText + "</div><br>");
			}

			iFoundVerseTotal = iFoundVerse;

			sr.Close();
			cn.Close();

			// With no match, a zero-count header is shown and the page label and paging fields are
			// left as they were.
			if (iFoundVerse == 0)
			{
				this.wbView.DocumentText = sHtmlHeadBody
					+ "◆ " + sCurHbGrk + " : " + iFoundVerse.ToString() + " 절. &nbsp;&nbsp;"
					+ "<br>◎ " + tbSCode.Text + ".<br><br>";
				return;
			}

			iCurPage = 0;

			// Example: 2500 verses gives 2500 / 1000 = 2, and the remainder 500 makes it 3 pages.
			if (iFoundVerseTotal <= 1000)
				iTotalPage = 1;
			else
			{
				iTotalPage = iFoundVerseTotal / 1000;

				if ((iFoundVerseTotal % 1000) > 0)
					iTotalPage++;
			}

			this.ViewDataDivide();
		}

		/// <summary>
		/// Shows page iCurPage of alFoundVerses in the left pane. An index that falls out of range
		/// is moved back and nothing is redrawn, so repeated clicks past either end do nothing.
		/// </summary>
		private void ViewDataDivide()
		{
			string sLH;
			if (sCurHbGrk.Contains("원전분해")) //원전분해 원어코드 검색이면
			{
				sLH = sHGPLineHeight;
			}
			else
            {
				sLH = sLineHeight;
			}

			int istart = iCurPage * 1000;
			int iend = istart + 1000;

			// Example: with 2500 verses on the last page (index 2), Next sets 3, and istart 3000 ≥
			// 2500 sets it back to 2.
			if (istart >= iFoundVerseTotal)
			{
				iCurPage--;
				return;
			}

			if (istart < 0)
			{
				iCurPage++;
				return;
			}

			this.lblPage.Text = (iCurPage + 1).ToString() + "/" + iTotalPage.ToString();
			this.lblPage.Refresh();

			string sHtmlHeadBody = "" + "<html><head><meta charset='UTF-8'><style type='text/css'> .dent {text-indent:-"
				+ sIndentVerse + "em; padding-left:" + sIndentVerse + "em;} .hgparsing {font-family:'" + sHGParseFontName
				+ "'; font-size:" + sHGParseFontSize + "pt;}"
				+ " body {background-color:'" + sColor2 + "'; font-family:'"
				+ sFontName + "'; font-size:" + sFontSize + "pt; line-height:"
				+ sLH + "em } </style> </head><body>";

			string sViewedText = "";
			string sHtmlBodyEnd = "</body></html>";
			// Shows the searched code in red with the total number of tag hits over all verses,
			// not just those on this page.
			string strCurCode = "<font color='red'>" + sSCode + "</font> : "
				+ iFoundNumber.ToString() + " 회";
			for (int i = istart; i < iend; i++)
			{
				if (i >= iFoundVerseTotal)
					break;
				sViewedText += alFoundVerses[i].ToString();
			}
			sViewedText += sHtmlBodyEnd;

			string sBlank = "";
			// Thirty-five trailing breaks leave room below the last verse, so anchors near the end
			// can still scroll toward the top.
			for (int i = 0; i < 35; i++)
			{
				sBlank += "<br>";
			}

			this.wbView.DocumentText = sHtmlHeadBody
				+ "◆ " + sCurHbGrk + " : " + iFoundVerse.ToString() + " 절. &nbsp;&nbsp;<font color='purple'>[쪽: "+ (iCurPage + 1).ToString() + "/" + iTotalPage.ToString() + "]</font><br>"
				+ "◎ " + strCurCode.Trim() + ".<br><br>" + sViewedText
				+ sBlank;
		}

		/// <summary>
		/// Reads the whole chapter named by iIDs and draws it in the right pane. The verse equal to
		/// iGotoVerse is boxed and gets the searched code highlighted, while the others show plain
		/// blue tags. Each verse carries anchor "V" plus its number for DocumentCompleted to scroll
		/// to. It reuses the parse fonts set by btnOK_Click.
		/// </summary>
		private void ViewFoundVerse()
        {
			string sLH;
			bool bIsGHP = false;

			if (sCurHbGrk.Contains("원전분해")) //원전분해 원어코드 검색이면
			{
				sLH = sHGPLineHeight;
				bIsGHP = true;
			}
			else
			{
				sLH = sLineHeight;
				bIsGHP = false;
			}
			
			string sHtmlHeadBody = "" + "<html><head><meta charset='UTF-8'><style type='text/css'> .dent {text-indent:-"
				+ sIndentVerse + "em; padding-left:" + sIndentVerse + "em;} .hgparsing {font-family:'" + sHGParseFontName
				+ "'; font-size:" + sHGParseFontSize + "pt;}"
				+ " body {background-color:'" + sColor3 + "'; font-family:'"
				+ sFontName + "'; font-size:" + sFontSize + "pt; line-height:"
				+ sLH + "em } </style> </head><body>";

			string sFNWD = AppDomain.CurrentDomain.BaseDirectory + sCurHbGrk + ".sdb";

			if (!(File.Exists(sFNWD)))
			{
				sHtmlHeadBody += "데이터 파일(" + sFNWD + ")이 존재하지 않습니다.</body></html>";
				wbContext.DocumentText = sHtmlHeadBody;
				return;
			}

			// Both values come from int.Parse, so the SQL text holds only digits.
			string strE = "book = " + iIDs[0].ToString() + " and chapter = " + iIDs[1].ToString();

			SQLiteConnection cn = null;
			cn = new SQLiteConnection("Data Source=" + sFNWD + ";");
			cn.Open();
			string strSQLW = "select * from bible where " + strE + " order by book, chapter, verse";
			var cmd = new SQLiteCommand(strSQLW, cn);
			var sr = cmd.ExecuteReader();

			string sBText = "";
            string sForwardText = "";
            string sBCVText = bibleinfo.getShortBookName(iIDs[0] - 1) + (bIsBCSpace ? " " : "")
					+ iIDs[1].ToString() + ":";
			string sViewedText = "";

			while (sr.Read())
			{
				sBText = sr["btext"].ToString();

				// A verse found through the link is formatted with highlighting (true), and the
				// others only have their tags converted (false).
				if (iGotoVerse == int.Parse(sr["verse"].ToString())) //찾은 절이 여기서 얻은 절번호면
				{
					sBText = TextToFormatText(sBText, true);

					if (bIsGHP)	//원전분해면
					{
						sBText = sBText.Replace("[", "<a class='hgparsing'>");
						sBText = sBText.Replace("]", "</a>");
						sBText = sBText.Replace("@", "<br>&nbsp;→ ");
						sBText = sBText.Replace("# ", ": <font color='#990d93'>");
						sBText = sBText.Replace("*", "</font><br>");
					}

					// The anchor sits outside the white table, so scrolling to it shows the box
					// top.
					sForwardText = "<a id='V" + sr["verse"].ToString() + "'></a><table style='border-collapse:collapse; border:1px gray solid; line-height:"
						+ sLH + "em;' bgcolor='white'><tr><td>"
						+ "<div class='dent'><font color='blue'><b>" + sBCVText
						+ sr["verse"].ToString() + "</b></font> "
						+ sBText + "</div>"
						+ "</td></tr></table>";
				}
				else
				{
					sBText = TextToFormatText(sBText, false);

                    if (bIsGHP)	//원전분해면
                    {
                        sBText = sBText.Replace("[", "<a class='hgparsing'>");
                        sBText = sBText.Replace("]", "</a>");
                        sBText = sBText.Replace("@", "<br>&nbsp;→ ");
                        sBText = sBText.Replace("# ", ": <font color='#990d93'>");
                        sBText = sBText.Replace("*", "</font><br>");
                    }

                    sForwardText = "<div class='dent'><a id='V" + sr["verse"].ToString() + "'></a><font color='red'>"
						+ sr["verse"].ToString() + "</font> "
						+ sBText + "</div>";
				}

				sViewedText += sForwardText;
			}

			sr.Close();
			cn.Close();

			string sBlank = "";
			for (int i = 0; i < 35; i++)
			{
				sBlank += "<br>";
			}

			this.wbContext.DocumentText = sHtmlHeadBody
				+ sViewedText + sBlank + "</body></html>";
		}

		/// <summary>
		/// Converts every "&lt;W…&gt;" tag into small blue underlined text. When bVerseFound is
		/// true, the searched tag first becomes a placeholder and then red bold text, so it is not
		/// styled like the other tags.
		/// </summary>
		private string TextToFormatText(string sBText, bool bVerseFound)
		{

			string sWord1 = "<W" + sSCode + ">";
			string sStrBT;
			if (bVerseFound)
				sStrBT = sBText.Replace(sWord1, "@RSWord@");
			else
				sStrBT = sBText;
			// This must run before "<W" is replaced, or it would also rewrite the '>' characters
			// inside the inserted font tags. Example: "<WH430>" turns into " <font
			// color='#2E9AFE'><u><small>H430</small></u></font>".
			sStrBT = sStrBT.Replace(">", "</small></u></font>");
			sStrBT = sStrBT.Replace("<W", " <font color='#2E9AFE'><u><small>");
			if (bVerseFound)
				sStrBT = sStrBT.Replace("@RSWord@", " <font color='red'><u><b>" + sSCode + "</b></u></font>");

			return sStrBT;
		}

		/// <summary>
		/// Counts non-overlapping matches of sWord1 by cutting the text after each hit. Example:
		/// "&lt;WH1&gt;a&lt;WH1&gt;" gives 2. The caller always passes a tag that includes "&lt;W"
		/// and "&gt;".
		/// </summary>
		private int GetHowManyNumber(string sVerseTt, string sWord1)
		{
			string sCompString = sVerseTt;
			bool fnd = true;
			int iSPos;
			int iReturned = 0;

			while (fnd)
			{
				iSPos = sCompString.IndexOf(sWord1);
				if (iSPos != -1)
				{
					iReturned++;
					sCompString = sCompString.Substring(iSPos + sWord1.Length);
				}
				else
					fnd = false;
			}
			return iReturned;
		}

		/// <summary>
		/// Character 13 is Enter, so Enter in the code box runs the search just like the OK button.
		/// </summary>
		private void tbSCode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)13)
			{
				this.btnOK_Click(sender, null);
			}
		}

		/// <summary>
		/// Bounds are saved only when the form is not minimized, so the minimized window's bounds
		/// are not stored.
		/// </summary>
		private void FormHbGrkSearch_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (WindowState != FormWindowState.Minimized)
			{
				Settings.Default.HbGrkTop = this.Top;
				Settings.Default.HbGrkLeft = this.Left;
				Settings.Default.HbGrkWidth = this.Width;
				Settings.Default.HbGrkHeight = this.Height;

				Settings.Default.Save();
			}
		}

		/// <summary>
		/// Treats F5, Ctrl+N and Ctrl+O as input keys, so the browser control receives them.
		/// </summary>
		private void wbView_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if ((e.KeyCode == Keys.F5) || ((e.KeyCode == Keys.N) && e.Control) || ((e.KeyCode == Keys.O) && e.Control))
				e.IsInputKey = true;
		}
		/// <summary>
		/// Shared by both page buttons and both page menu items. The sender picks the direction,
		/// and ViewDataDivide checks the range.
		/// </summary>
		private void btnPriorPage_Click(object sender, EventArgs e)
		{
			if ((sender == btnPriorPage) || (sender == menuPriorPage))
				iCurPage--;
			else if ((sender == btnNextPage) || (sender == menuNextPage))
				iCurPage++;

			this.ViewDataDivide();
		}

		/// <summary>
		/// Any error while reading the scheme leaves it null, so the navigation is left as it is.
		/// </summary>
		private void wbView_Navigating(object sender, System.Windows.Forms.WebBrowserNavigatingEventArgs e)
		{
			string scheme = null;

			try
			{
				scheme = e.Url.Scheme;
			}
			catch { }

			if (scheme == "bcv")
			{
				// Example: "bcv:40/5:3" drops the four-character prefix, leaving "40/5:3", which
				// parses to book 40, chapter 5 and verse 3.
				sBCVID = e.Url.AbsoluteUri.Substring(4);
				iIDs[0] = int.Parse(sBCVID.Substring(0, sBCVID.IndexOf("/")));
				iIDs[1] = int.Parse(sBCVID.Substring(sBCVID.IndexOf("/") + 1,
					sBCVID.IndexOf(":") - sBCVID.IndexOf("/") - 1));
				iIDs[2] = int.Parse(sBCVID.Substring(sBCVID.IndexOf(":") + 1));
				iGotoVerse = iIDs[2];
				sBCVID = "V" + sBCVID;

				bIsFromFind = false;
				this.ViewFoundVerse();

				// Canceling keeps the result list in the left pane. Paging is then turned off
				// until the next search.
				e.Cancel = true;

				this.btnPriorPage.Enabled = false;
				this.btnNextPage.Enabled = false;
			}
		}

		/// <summary>
		/// Runs for the right pane (wbContext), not the left one. After a link click it scrolls to
		/// anchor "V" plus iGotoVerse minus 2, or minus 0 in the parsing layout, so that, for
		/// example, verse 10 scrolls to V8.
		/// </summary>
		private void wbView_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
        {
			int iAdjust = 0;

			if (!sCurHbGrk.Contains("원전분해")) //원전분해 원어코드 검색이 아니면
			{
				iAdjust = 2;
			}

			string stmp = "";

			if (bIsFromFind)
				stmp = sBCVID;
			else
				stmp = "V" + (iGotoVerse - iAdjust).ToString();

			var located = this.wbContext.Document.GetElementById(stmp);

			if (located != null)
			{
				// If the anchor is missing, for example when the goto verse is 1 or 2 and it
				// points below 1, nothing scrolls.
				if (iGotoVerse > 0)
					located.ScrollIntoView(true);
			}
		}

        /// <summary>
        /// Splits the width into two equal panes. Example: width 965 gives a left pane of 471 at x
        /// = 2 and a right pane of 471 at x = 474.
        /// </summary>
        private void FormHbGrkSearch_Resize(object sender, EventArgs e)
        {
			pnlLeft.Left = 2;
			pnlLeft.Width = (this.Width / 2) - 11;
			pnlRight.Width = pnlLeft.Width;
			pnlRight.Left = pnlLeft.Width + 3;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The Next button and both page menu items are wired to btnPriorPage_Click, and the right
		/// pane's DocumentCompleted is wired to wbView_DocumentCompleted.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHbGrkSearch));
			this.pnlTop = new System.Windows.Forms.Panel();
			this.btnClose = new System.Windows.Forms.Button();
			this.lblPage = new System.Windows.Forms.Label();
			this.btnPriorPage = new System.Windows.Forms.Button();
			this.btnNextPage = new System.Windows.Forms.Button();
			this.tbSCode = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.toolTipHbGrk = new System.Windows.Forms.ToolTip(this.components);
			this.cmsHbGrk = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuPriorPage = new System.Windows.Forms.ToolStripMenuItem();
			this.menuNextPage = new System.Windows.Forms.ToolStripMenuItem();
			this.menuReFind = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.menuClose = new System.Windows.Forms.ToolStripMenuItem();
			this.pnlLeft = new System.Windows.Forms.Panel();
			this.wbView = new System.Windows.Forms.WebBrowser();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.wbContext = new System.Windows.Forms.WebBrowser();
			this.pnlTop.SuspendLayout();
			this.cmsHbGrk.SuspendLayout();
			this.pnlLeft.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlTop
			// 
			this.pnlTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTop.Controls.Add(this.btnClose);
			this.pnlTop.Controls.Add(this.lblPage);
			this.pnlTop.Controls.Add(this.btnPriorPage);
			this.pnlTop.Controls.Add(this.btnNextPage);
			this.pnlTop.Controls.Add(this.tbSCode);
			this.pnlTop.Controls.Add(this.btnOK);
			this.pnlTop.Location = new System.Drawing.Point(-1, 0);
			this.pnlTop.Margin = new System.Windows.Forms.Padding(0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(971, 38);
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
			this.btnClose.TabIndex = 19;
			this.toolTipHbGrk.SetToolTip(this.btnClose, "닫기 (Alt+C)");
			this.btnClose.UseVisualStyleBackColor = false;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// lblPage
			// 
			this.lblPage.AutoSize = true;
			this.lblPage.Font = new System.Drawing.Font("Malgun Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lblPage.Location = new System.Drawing.Point(259, 7);
			this.lblPage.Name = "lblPage";
			this.lblPage.Size = new System.Drawing.Size(31, 19);
			this.lblPage.TabIndex = 5;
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
			this.btnPriorPage.Location = new System.Drawing.Point(225, 8);
			this.btnPriorPage.Margin = new System.Windows.Forms.Padding(1);
			this.btnPriorPage.Name = "btnPriorPage";
			this.btnPriorPage.Size = new System.Drawing.Size(29, 20);
			this.btnPriorPage.TabIndex = 3;
			this.btnPriorPage.Text = "◀";
			this.toolTipHbGrk.SetToolTip(this.btnPriorPage, "이전 쪽 (Alt+B)");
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
			this.btnNextPage.Location = new System.Drawing.Point(300, 8);
			this.btnNextPage.Margin = new System.Windows.Forms.Padding(1);
			this.btnNextPage.Name = "btnNextPage";
			this.btnNextPage.Size = new System.Drawing.Size(28, 20);
			this.btnNextPage.TabIndex = 4;
			this.btnNextPage.Text = "▶";
			this.toolTipHbGrk.SetToolTip(this.btnNextPage, "다음 쪽 (Alt+N)");
			this.btnNextPage.UseVisualStyleBackColor = false;
			this.btnNextPage.Click += new System.EventHandler(this.btnPriorPage_Click);
			// 
			// tbSCode
			// 
			this.tbSCode.Font = new System.Drawing.Font("Malgun Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.tbSCode.Location = new System.Drawing.Point(45, 5);
			this.tbSCode.Name = "tbSCode";
			this.tbSCode.Size = new System.Drawing.Size(100, 25);
			this.tbSCode.TabIndex = 0;
			this.tbSCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSCode_KeyPress);
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOK.Location = new System.Drawing.Point(149, 5);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(60, 25);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "확인(&Y)";
			this.btnOK.UseVisualStyleBackColor = false;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// cmsHbGrk
			// 
			this.cmsHbGrk.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuPriorPage,
			this.menuNextPage,
			this.menuReFind,
			this.toolStripSeparator1,
			this.menuClose});
			this.cmsHbGrk.Name = "contextMenuStrip1";
			this.cmsHbGrk.Size = new System.Drawing.Size(220, 98);
			// 
			// menuPriorPage
			// 
			this.menuPriorPage.Name = "menuPriorPage";
			this.menuPriorPage.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.B)));
			this.menuPriorPage.Size = new System.Drawing.Size(219, 22);
			this.menuPriorPage.Text = "이전 쪽";
			this.menuPriorPage.Click += new System.EventHandler(this.btnPriorPage_Click);
			// 
			// menuNextPage
			// 
			this.menuNextPage.Name = "menuNextPage";
			this.menuNextPage.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.N)));
			this.menuNextPage.Size = new System.Drawing.Size(219, 22);
			this.menuNextPage.Text = "다음 쪽";
			this.menuNextPage.Click += new System.EventHandler(this.btnPriorPage_Click);
			// 
			// menuReFind
			// 
			this.menuReFind.Name = "menuReFind";
			this.menuReFind.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.R)));
			this.menuReFind.Size = new System.Drawing.Size(219, 22);
			this.menuReFind.Text = "찾은 내용 다시 보기";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(216, 6);
			// 
			// menuClose
			// 
			this.menuClose.Name = "menuClose";
			this.menuClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C)));
			this.menuClose.Size = new System.Drawing.Size(219, 22);
			this.menuClose.Text = "닫기";
			this.menuClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// pnlLeft
			// 
			this.pnlLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.pnlLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlLeft.Controls.Add(this.wbView);
			this.pnlLeft.Location = new System.Drawing.Point(3, 40);
			this.pnlLeft.Name = "pnlLeft";
			this.pnlLeft.Size = new System.Drawing.Size(464, 645);
			this.pnlLeft.TabIndex = 2;
			// 
			// wbView
			// 
			this.wbView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wbView.Location = new System.Drawing.Point(0, 0);
			this.wbView.MinimumSize = new System.Drawing.Size(20, 20);
			this.wbView.Name = "wbView";
			this.wbView.Size = new System.Drawing.Size(462, 643);
			this.wbView.TabIndex = 0;
			this.wbView.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wbView_Navigating);
			this.wbView.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.wbView_PreviewKeyDown);
			// 
			// pnlRight
			// 
			this.pnlRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.pnlRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlRight.Controls.Add(this.wbContext);
			this.pnlRight.Location = new System.Drawing.Point(469, 40);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new System.Drawing.Size(464, 645);
			this.pnlRight.TabIndex = 3;
			// 
			// wbContext
			// 
			this.wbContext.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wbContext.Location = new System.Drawing.Point(0, 0);
			this.wbContext.MinimumSize = new System.Drawing.Size(20, 20);
			this.wbContext.Name = "wbContext";
			this.wbContext.Size = new System.Drawing.Size(462, 643);
			this.wbContext.TabIndex = 0;
			this.wbContext.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbView_DocumentCompleted);
			// 
			// FormHbGrkSearch
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(965, 688);
			this.ContextMenuStrip = this.cmsHbGrk;
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlLeft);
			this.Controls.Add(this.pnlTop);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "FormHbGrkSearch";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "원어코드 검색 결과";
			this.Activated += new System.EventHandler(this.FormHbGrkSearch_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormHbGrkSearch_FormClosing);
			this.Load += new System.EventHandler(this.FormHbGrkSearch_Load);
			this.Resize += new System.EventHandler(this.FormHbGrkSearch_Resize);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.cmsHbGrk.ResumeLayout(false);
			this.pnlLeft.ResumeLayout(false);
			this.pnlRight.ResumeLayout(false);
			this.ResumeLayout(false);
		}
    }
}
