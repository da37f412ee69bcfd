/*
 * A Windows Forms viewer for two hymnals, each kept as a SQLite file of chapter, title and lyric
 * text beside the executable, with score images packed in a matching zip archive. Load reads saved
 * settings, fills a title list from the database, and builds a grouped table of contents whose
 * builder also sets the chapter ranges that later navigation relies on. Chapter entry, tree
 * selection, prior and next, and search-result links all set iCurHChapter and then show either
 * lyric HTML or an extracted score PNG in the browser, depending on bLiricView. Extracted images
 * are recorded and deleted when the form closes or the hymnal changes.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;

namespace Bethlehem
{
	public class FormHymnal : Form
	{
		/// <summary>
		/// Index 0 colours the tree background and index 1 is used as the body background of every
		/// HTML page shown in the browser.
		/// </summary>
		private string[] sBackColors = new string[2];
		private string sFontName;
		private string sFontSize;
		private string sLineHeight;
		private string sIndentVerse;

		/// <summary>
		/// Holds "chapter. title" strings in chapter order; the tree builders read the entry for
		/// chapter n at index n - 1.
		/// </summary>
		private ArrayList alHTitles = new ArrayList();
		/// <summary>
		/// PNG paths extracted or shown by ViewHImage; the same path can appear more than once,
		/// which is harmless because File.Delete does not throw for a file that is already gone.
		/// </summary>
		private ArrayList alFilesToDelete = new ArrayList();

		/// <summary>
		/// True shows lyric HTML and false shows score images; it is saved to settings on close.
		/// </summary>
		private bool bLiricView;
		/// <summary>
		/// Number of non-empty search words packed at the front of asWords; entries past this count
		/// can be stale from an earlier search and are never read.
		/// </summary>
		private int iHowManyWords;
		private int iCurHChapter = 1;
		/// <summary>
		/// Set when a result link is followed and cleared by a new search; DocumentCompleted
		/// scrolls only while it still equals iCurHChapter.
		/// </summary>
		private int iGotoChapter;
		/// <summary>
		/// Last chapter that has a score; it is also the upper limit for search results and for
		/// ViewHImage.
		/// </summary>
		private int iHChapterLast;
		/// <summary>
		/// Reading chapters run from iKyoBegin to iKyoLast; all three bounds are set by the tree
		/// builders, so one must run before any navigation.
		/// </summary>
		private int iKyoBegin;
		private int iKyoLast;
		private string[] asWords = new string[3] { "", "", "" };
		private string sTextFound = "";
		private bool bIsChanmiga;

		private IContainer components;
		private Panel pnlTop;
		private Button btnClose;
		private Button btnLyricView;
		private TextBox tbDChapter;
		private Panel pnlHymnalView;
		private WebBrowser wbHymnal;
		private TreeView tvHymnal;
		private CheckBox cbViewContents;
		private Button btnFind;
		private TextBox tbWord3;
		private TextBox tbWord2;
		private TextBox tbWord1;
		private ContextMenuStrip cmsHymnal;
		private ToolTip toolTipHymnal;
		private ToolStripMenuItem menuToDChapInput;
		private ToolStripMenuItem menuToWordInput;
		private ToolStripMenuItem menuClose;
		private Button btnLIChange;
		private ToolStripMenuItem menuLIChange;
		private ToolStripSeparator toolStripSeparator1;
		private Label lblLyricOrScore;
		private Button btnReFind;
		private ToolStripMenuItem menuReFind;
		private Button btnPriorHChapter;
		private Button btnNextHChapter;
		private ToolStripMenuItem menuPriorHChapter;
		private ToolStripMenuItem menuNextHChapter;
		private ComboBox cbbHymKind;
		private ToolStripMenuItem menuToHymKind;

		/// <summary>
		/// Raised with the new bIsChanmiga value when the user switches hymnals.
		/// </summary>
		public event DataSentHandlerHymnal DataSentHymnal;

		public FormHymnal()
		{
			InitializeComponent();
		}

		/// <summary>
		/// bIsChanmiga must be read before GetHTitelsFormDB, because it decides which database file
		/// is opened and which tree builder runs.
		/// </summary>
		private void FormHymnal_Load(object sender, EventArgs e)
		{
			// Settings
			Top = Properties.Settings.Default.HymnalTop;
			Left = Properties.Settings.Default.HymnalLeft;
			Width = Properties.Settings.Default.HymnalWidth;
			Height = Properties.Settings.Default.HymnalHeight;

			sFontName = Properties.Settings.Default.FontName;
			sFontSize = Properties.Settings.Default.FontSize;
			sLineHeight = Properties.Settings.Default.LineHeight;
			sIndentVerse = Properties.Settings.Default.IndentVerse;
			sBackColors[0] = Properties.Settings.Default.BackColor1;
			sBackColors[1] = Properties.Settings.Default.BackColor2;

			cbViewContents.Checked = Properties.Settings.Default.HymConView;
			bLiricView = Properties.Settings.Default.HymLyricView;
			bIsChanmiga = Properties.Settings.Default.IsChanmiga;
			if (bIsChanmiga)
			{
				Text = "찬미가";
				cbbHymKind.Text = "찬미가";
			}
			else
			{
				Text = "새찬송가";
				cbbHymKind.Text = "새찬송가";
			}

			if (bLiricView)
				lblLyricOrScore.Text = "[가사]";
			else lblLyricOrScore.Text = "[악보]";

			// Set View
			tvHymnal.BackColor = ColorTranslator.FromHtml(sBackColors[0]);
			// The browser starts with an empty page in the configured background colour, so the
			// viewer is not blank white before the first chapter is shown.
			string st = "<html><head><meta charset='UTF-8'>" +
				"<style type='text/css'> body {background-color:'" + sBackColors[1] + "';} </style>" +
				" </head><body> </body></html>";
			wbHymnal.DocumentText = st;

			// Add TreeView Nodes
			GetHTitelsFormDB();
			if (bIsChanmiga)
				AddChanmigaToTreeView();
			else
				AddChansongToTreeView();

			// Called directly so the tree and view panel are laid out to match the restored
			// checkbox state.
			cbViewContents_Click(sender, e);
		}

		/// <summary>
		/// Focus goes to the chapter box each time the window becomes active, so a number can be
		/// typed right away.
		/// </summary>
		private void FormHymnal_Activated(object sender, EventArgs e)
		{
			tbDChapter.Focus();
		}

		private void AddChanmigaToTreeView()
		{
			// Chapters 1 to 759 have scores and 760 to 859 are readings.
			iHChapterLast = 759;
			iKyoBegin = 760;
			iKyoLast = 859;

			tvHymnal.Nodes.Clear();
			// Without the hymnal file there are no titles, and the tree stays empty.
			if (alHTitles.Count == 0)
				return;
			// sParents, sChildren and iEnds are parallel arrays: for parent j, sChildren[j][k]
			// names a subgroup and iEnds[j][k] is its last chapter.
			string[] sParents = new string[]
			{"예배", "삼위", "성부", "성자", "성령", "성경", "계명", "교회",
				"예식", "초기 재림운동", "부르심", "그리스도인의 생활", "재림청년", "기타",
				"특창", "애국", "애국가", "교독문" };
			string[][] sChildren = new string[][] {
				new string[] {"영광송", "경배와 찬양", "명상, 예배준비", "폐회", "안식일", "헌금", "아침", "저녁"},
				new string[] {"No"}, new string[] {"No"},
				new string[] {"초림", "생애와 봉사", "고난과 죽으심", "부활", "중보와 심판", "사랑과 자비",
					"영광과 찬송", "재림"},
				new string[] {"No"}, new string[] {"No"}, new string[] {"No"},
				new string[] {"교회", "선교"},
				new string[] {"침례", "성찬", "혼례", "봉헌", "장례"},
				new string[] {"No"}, new string[] {"No"},
				new string[] {"회개", "구원과 속량", "믿음과 신뢰", "소망", "헌신", "명상과 기도",
					"인도와 보호", "순례", "순종", "시련과 승리", "경성", "천국", "그리스도인 사랑",
					"그리스도인 가정", "기쁨과 화평", "성도의 삶", "봉사와 구제", "절제", "신유",
					"축복과 감사"},
				new string[] {"어린이", "개척대", "청년"},
				new string[] {"송년과 신년", "생일", "이별" },
				new string[] {"No"}, new string[] {"No"}, new string[] {"No"}, new string[] {"No"}
			};
			// Groups are consecutive, so each one starts one past the previous end; for example
			// "영광송" holds 1 to 14 and "경배와 찬양" holds 15 to 51.
			int[][] iEnds = new int[][] {
				new int[] {14, 51, 61, 64, 83, 87, 96, 105},
				new int[] {106}, new int[] {121},
				new int[] {125, 128, 147, 154, 159, 182, 195, 215},
				new int[] {229}, new int[] {240}, new int[] {242},
				new int[] {248, 280},
				new int[] {282, 284, 286, 287, 289},
				new int[] {295}, new int[] {316},
				new int[] {332, 355, 387, 408, 431, 495, 534, 543, 546, 565, 578, 608, 609, 614,
					646, 653, 655, 656, 660, 664},
				new int[] {693, 696, 699},
				new int[] {701, 703, 704},
				new int[] {755}, new int[] {758}, new int[] {759}, new int[] {859}
			};
			int iLen = sParents.Length;
			// i is the running chapter number; it is shared by all groups and is never reset,
			// which is why only end values are needed.
			int i = 1;

			for (int j = 0; j < iLen; j++)
			{
				TreeNode tnParent = new TreeNode(sParents[j]);
				int iLen3 = sChildren[j].Length;
				// A child array holding just "No" means the parent has no subgroups, so its
				// chapters hang directly under it; for example "삼위" holds only chapter 106.
				if (iLen3 == 1)
				{
					int iEnd = iEnds[j][0];
					for (int m = i; m <= iEnd; m++)
					{
						// The node key is the chapter number; group nodes are created without a
						// key, so treeView1_AfterSelect ignores them.
						tnParent.Nodes.Add(i.ToString(), alHTitles[i - 1].ToString());
						i++;
					}
					tvHymnal.Nodes.Add(tnParent);
				}
				else
				{
					for (int k = 0; k < iLen3; k++)
					{
						TreeNode tnChild = new TreeNode(sChildren[j][k]);
						int iEnd = iEnds[j][k];
						for (int m = i; m <= iEnd; m++)
						{
							tnChild.Nodes.Add(i.ToString(), alHTitles[i - 1].ToString());
							i++;
						}
						tnParent.Nodes.Add(tnChild);
					}
					tvHymnal.Nodes.Add(tnParent);
				}
			}
		}

		private void AddChansongToTreeView()
		{
			// Chapters 1 to 645 are hymns, 646 to 700 are empty, and 701 to 837 are readings.
			iHChapterLast = 645;
			iKyoBegin = 701;
			iKyoLast = 837;

			tvHymnal.Nodes.Clear();
			// Without the hymnal file there are no titles, and the tree stays empty.
			if (alHTitles.Count == 0)
				return;
			string[] sParents = new string[]
			{
				"예배", "성부", "성자", "성령",
				"성경", "교회", "성례", "천국", "구원", "그리스도인의 삶",
				"전도와 선교", "행사와 절기", "예식", "경배와 찬양", "영창과 기도송",
				"교독문"
			};
			string[][] sChildren = new string[][] {
				new string[] {"송영", "경배", "찬양", "주일", "봉헌", "예배 마침", "아침과 저녁"},
				new string[] {"창조주", "섭리"},
				new string[] {"예수 그리스도", "구주 강림", "성탄", "주현", "생애", "종려주일",
					"고난", "부활", "재림"},
				new string[] {"성령 강림", "은사"},
				new string[] {"No"},
				new string[] {"하나님 나라", "헌신과 봉사", "성도의 교제"},
				new string[] {"세례(침례)", "성찬"},
				new string[] {"No"},
				new string[] {"회개와 용서", "거듭남", "거룩한 생활"},
				new string[] {"은혜와 사랑", "소명과 충성", "시련과 극복", "분투와 승리", "기도와 간구",
					"인도와 보호", "평안과 위로", "성결한 생활", "감사의 생활", "주와 동행", "제자의 도리",
					"신유의 권능", "화해와 평화", "자연과 환경", "미래와 소망"},
				new string[] {"전도", "세계 선교", "전도와 교훈", "부르심과 영접", "믿음과 확신"},
				new string[] {"새해(송구영신)", "가정", "어린이", "젊은이", "어버이", "나라 사랑",
					"종교개혁 기념일", "감사절"},
				new string[] {"임직", "헌당", "혼례", "장례", "추모"},
				new string[] {"No"},
				new string[] {"입례송", "기도송", "헌금응답송", "주기도송", "말씀응답송", "축도송", "아멘송"},
				new string[] {"No"}
			};
			int[][] iEnds = new int[][] {
				new int[] {7, 17, 41, 48, 52, 57, 62},
				new int[] {77, 79},
				new int[] {96, 105, 129, 133, 138, 142, 158, 173, 181},
				new int[] {195, 197},
				new int[] {206},
				new int[] {210, 218, 223},
				new int[] {226, 233},
				new int[] {249},
				new int[] {282, 285, 289},
				new int[] {310, 335, 345, 360, 369, 403, 419, 426, 429, 447, 469, 474, 475, 478, 494},
				new int[] {501, 512, 518, 539, 549},
				new int[] {554, 559, 570, 575, 579, 584, 586, 594},
				new int[] {597, 600, 605, 610, 613},
				new int[] {624},
				new int[] {629, 632, 634, 636, 637, 639, 645},
				new int[] {837}
			};
			int iLen = sParents.Length;
			int i = 1;

			for (int j = 0; j < iLen; j++)
			{
				TreeNode tnParent = new TreeNode(sParents[j]);
				int iLen3 = sChildren[j].Length;
				if (iLen3 == 1)
				{
					int iEnd = iEnds[j][0];
					for (int m = i; m <= iEnd; m++)
					{
						// The last parent spans 646 to 837, so this check drops 646 to 700 from
						// the tree; i still advances, so a chapter of 701 or more is still read
						// from index i - 1.
						if (m <= iHChapterLast || m >= iKyoBegin)
							tnParent.Nodes.Add(i.ToString(), alHTitles[i - 1].ToString());
						i++;
					}
					tvHymnal.Nodes.Add(tnParent);
				}
				else
				{
					for (int k = 0; k < iLen3; k++)
					{
						TreeNode tnChild = new TreeNode(sChildren[j][k]);
						int iEnd = iEnds[j][k];
						for (int m = i; m <= iEnd; m++)
						{
							tnChild.Nodes.Add(i.ToString(), alHTitles[i - 1].ToString());
							i++;
						}
						tnParent.Nodes.Add(tnChild);
					}
					tvHymnal.Nodes.Add(tnParent);
				}
			}
		}

		private void FormHymnal_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Bounds are saved only when the window is not minimized, because a minimized form
			// does not report its normal position and size.
			if (WindowState != FormWindowState.Minimized)
			{
				Properties.Settings.Default.HymnalTop = Top;
				Properties.Settings.Default.HymnalLeft = Left;
				Properties.Settings.Default.HymnalWidth = Width;
				Properties.Settings.Default.HymnalHeight = Height;
			}
			Properties.Settings.Default.HymConView = cbViewContents.Checked;
			Properties.Settings.Default.HymLyricView = bLiricView;
			Properties.Settings.Default.IsChanmiga = bIsChanmiga;
			Properties.Settings.Default.Save();

			// Delete Temp Image
			if (alFilesToDelete.Count > 0)
			{
				foreach (object oFile in alFilesToDelete)
				{
					File.Delete((string)oFile);
				}
			}
		}

		// 번호/제목 읽어 오기
		private void GetHTitelsFormDB()
		{
			// The list is cleared before the file check, so when the file is missing the list
			// stays empty and the tree builders return early.
			string sPath = AppDomain.CurrentDomain.BaseDirectory;
			if (bIsChanmiga)
				sPath += "찬미가.hdb";
			else
				sPath += "새찬송가.hdb";
			alHTitles.Clear();
			if (!File.Exists(sPath))
			{
				MessageBox.Show(sPath + ")이 존재하지 않습니다.", "베들레헴 안내");
				return;
			}
			SQLiteConnection cnn = new SQLiteConnection("Data Source=" + sPath + ";");
			cnn.Open();
			SQLiteCommand cmd = new SQLiteCommand("select chapter, title from hymnal order by chapter",
				cnn);
			SQLiteDataReader rdr = cmd.ExecuteReader();
			while (rdr.Read())
			{
				alHTitles.Add(rdr["chapter"].ToString() + ". " + rdr["title"].ToString());
			}
			rdr.Close();
			cnn.Close();
		}

		private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// Only chapter nodes carry a Name; selecting a group node does nothing.
			string sChapter = e.Node.Name;
			if (!string.IsNullOrEmpty(sChapter))
			{
				iCurHChapter = int.Parse(sChapter);

				if (bLiricView)
					HymnalDataView();
				else ViewHImage();
			}
		}

		/// <summary>
		/// Renders one chapter as lyric HTML, or a message when the database file is missing; when
		/// no row matches, the body stays empty.
		/// </summary>
		private void HymnalDataView()
		{
			// node 클릭 시 장 보기
			string sFind = "<html><head><meta charset='UTF-8'><style type='text/css'> " +
				".dent {text-indent:0em; padding-left:0.5em;} " +
				" body {background-color:'" + sBackColors[1] + "'; font-family:'" + sFontName + "'; " +
				"font-size:" + sFontSize + "pt; line-height:" + sLineHeight + "em } </style>" +
				" </head><body>";
			string sPath = AppDomain.CurrentDomain.BaseDirectory;
			if (bIsChanmiga)
				sPath += "찬미가.hdb";
			else
				sPath += "새찬송가.hdb";
			if (!File.Exists(sPath))
			{
				sFind += sPath + ")이 존재하지 않습니다.</body></html>";
				wbHymnal.DocumentText = sFind;
				return;
			}
			SQLiteConnection sqlConn = new SQLiteConnection("Data Source=" + sPath + ";");
			sqlConn.Open();
			SQLiteCommand sqlCmd = new SQLiteCommand("select * from hymnal where chapter = '" +
				iCurHChapter.ToString() + "'",
				sqlConn);
			SQLiteDataReader sqlReader = sqlCmd.ExecuteReader();
			string sView = "";
			while (sqlReader.Read())
			{
				sView = "<font color='navy'><b>" + sqlReader["chapter"].ToString() + ". " +
						sqlReader["title"].ToString() + "</b></font><br><br>";
				sView += sqlReader["htext"].ToString();
				sFind += "<div class='dent'>" + sView + "</div><br>";
				// Only the first matching row is used.
				break;
			}
			sFind += "</body></html>";
			sqlReader.Close();
			sqlConn.Close();
			wbHymnal.DocumentText = sFind;

			// Showing a hymn chapter here switches the mode to lyrics; reading chapters leave the
			// mode unchanged, because ViewHImage sends them here while score mode is still on.
			if (iCurHChapter <= iHChapterLast)
			{
				bLiricView = true;
				lblLyricOrScore.Text = "[가사]";
			}
		}

		private void cbViewContents_Click(object sender, EventArgs e)
		{
			if (cbViewContents.Checked)
			{
				tvHymnal.Visible = true;
				// The view panel sits just right of the tree; the 22 and 21 pixel offsets leave
				// room for the form border.
				pnlHymnalView.Left = tvHymnal.Width + 3;
				pnlHymnalView.Width = Width - tvHymnal.Width - 22;
			}
			else
			{
				tvHymnal.Visible = false;
				pnlHymnalView.Left = 2;
				pnlHymnalView.Width = Width - 21;
			}
		}

		// 장 번호 입력으로만 가느냐, 가사 입력으로 가느냐 (Alt+D, Alt+F)
		private void menuToDChapInput_Click(object sender, EventArgs e)
		{
			if (sender == menuToDChapInput)
			{
				tbDChapter.Focus();
				tbDChapter.SelectAll();
			}
			else if (sender == menuToWordInput)
			{
				tbWord1.Focus();
				tbWord1.SelectAll();
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btnLIChange_Click(object sender, EventArgs e)
		{
			if (bLiricView == true)
			{
				bLiricView = false;
				lblLyricOrScore.Text = "[악보]";
				ViewHImage();
			}
			else
			{
				bLiricView = true;
				lblLyricOrScore.Text = "[가사]";
				HymnalDataView();
			}
		}

		// 데이터베이스에서 장(chapter) 찾아 내기
		private void tbDChapter_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
				btnLyricView_Click(sender, e);
		}

		/// <summary>
		/// The typed chapter is clamped to 1..iKyoLast; for example, typing 900 in 새찬송가 becomes
		/// 837. Non-numeric text makes int.Parse throw, and the catch keeps the text selected for
		/// retyping.
		/// </summary>
		private void btnLyricView_Click(object sender, EventArgs e)
		{
			try
			{
				iCurHChapter = int.Parse(tbDChapter.Text.Trim());
				if (iCurHChapter < 1) iCurHChapter = 1;
				if (iCurHChapter > iKyoLast) iCurHChapter = iKyoLast;
				// Numbers in the empty 646 to 700 block of 새찬송가 are refused, and the box keeps its
				// text.
				if (!bIsChanmiga && iCurHChapter > iHChapterLast && iCurHChapter < iKyoBegin)
				{
					MessageBox.Show("새찬송가 " + (iHChapterLast + 1).ToString() +
						"~" + (iKyoBegin - 1).ToString() + "장은 비어 있습니다.",
						"베들레헴 안내!");
					return;
				}
			}
			catch
			{
				MessageBox.Show("장을 숫자로 입력해 주세요.", "베들레헴 안내");
				tbDChapter.Focus();
				tbDChapter.SelectAll();
				return;
			}

			// The box is cleared only after a valid number.
			tbDChapter.Text = "";

			if (bLiricView)
				HymnalDataView();
			else ViewHImage();
		}

		/// <summary>
		/// Chapters above iHChapterLast have no score, so the lyric view is shown instead.
		/// </summary>
		private void ViewHImage()
		{
			if (iCurHChapter > iHChapterLast)
			{
				HymnalDataView();
				return;
			}

			// 악보 압축 풀기
			string sPath = AppDomain.CurrentDomain.BaseDirectory;
			string sZip;
			if (bIsChanmiga)
				sZip = sPath + "찬미가.cmp";
			else sZip = sPath + "새찬송가.cmp";

			if (!File.Exists(sZip))
			{
				MessageBox.Show("악보파일(" + sZip + ")이 존재하지 않습니다.", "베들레헴 안내");
				return;
			}
			// Images are named by chapter, for example "12.png" in 찬미가 and "p12.png" in 새찬송가, and
			// are extracted into the base directory only when not already there.
			string sFile = sPath + (bIsChanmiga ? "" : "p") + iCurHChapter.ToString() + ".png";
			if (!File.Exists(sFile))
			{
				try
				{
					using (ZipArchive zipArchive = ZipFile.OpenRead(sZip))
					{
						ZipArchiveEntry zipAE = zipArchive.GetEntry((bIsChanmiga ? "" : "p") +
							iCurHChapter.ToString() + ".png");
						// A missing entry makes GetEntry return null, and the resulting exception
						// is handled by the catch below, like any other extraction failure.
						zipAE.ExtractToFile(Path.Combine(sPath, zipAE.FullName));
					}
				}
				catch
				{
					MessageBox.Show("악보파일 처리에 실패하였습니다.", "베들레헴 안내");
					return;
				}
			}

			string sView =
				"<html><head></head><body style='margin:8; padding:0'>" +
				"<br><img src='file:///" + sFile + "' width='100%'></body></html>";
			wbHymnal.DocumentText = sView;
			alFilesToDelete.Add(sFile);

			// Score mode is set only after an image has actually been shown.
			bLiricView = false;
			lblLyricOrScore.Text = "[악보]";
		}

		//찾기 클릭/찾기 함수
		private void btnFind_Click(object sender, EventArgs e)
		{
			if (tbWord1.Text.Trim() == "" && tbWord2.Text.Trim() == ""
				&& tbWord3.Text.Trim() == "")
			{
				MessageBox.Show("찾을 말을 입력하세요.", "베들레헴 안내!");
				tbWord1.Focus();
				return;
			}

			iGotoChapter = 0;
			iHowManyWords = 0;

			if (tbWord1.Text.Trim() != "")
			{
				asWords[iHowManyWords] = tbWord1.Text.Trim();
				iHowManyWords++;
			}

			if (tbWord2.Text.Trim() != "")
			{
				asWords[iHowManyWords] = tbWord2.Text.Trim();
				iHowManyWords++;
			}

			if (tbWord3.Text.Trim() != "")
			{
				asWords[iHowManyWords] = tbWord3.Text.Trim();
				iHowManyWords++;
			}

			FindExecute(asWords[0]);
		}

		//찾기 실행
		private void FindExecute(string sWord1)
		{
			string[] sColors = new string[] { "red", "blue", "maroon" };
			string sFind = "<html><head><meta charset='UTF-8'><style type='text/css'> " +
				".dent {text-indent:-" + sIndentVerse + "em; padding-left:" + sIndentVerse + "em;} " +
				"body {background-color:'" + sBackColors[1] + "'; font-family:'" + sFontName + "'; " +
				"font-size:" + sFontSize + "pt; line-height:" + sLineHeight + "em } </style>" +
				" </head><body>";
			string sPath;
			if (bIsChanmiga)
				sPath = AppDomain.CurrentDomain.BaseDirectory + "찬미가.hdb";
			else
				sPath = AppDomain.CurrentDomain.BaseDirectory + "새찬송가.hdb";
			if (!File.Exists(sPath))
			{
				sFind += "데이터 파일(" + sPath + ")이 존재하지 않습니다.</body></html>";
				wbHymnal.DocumentText = sFind;
				return;
			}

			string sWhere = "";
			for (int i = 0; i < iHowManyWords; i++)
			{
				// For two words this builds "htext like @w0 and htext like @w1"; the values are
				// passed as parameters wrapped in % for substring matching.
				if (i == iHowManyWords - 1)
				{
					sWhere += "htext like @w" + i.ToString();
				}
				else
					sWhere += "htext like @w" + i.ToString() + " and ";
			}

			SQLiteConnection sqlConn = null;
			sqlConn = new SQLiteConnection("Data Source=" + sPath + ";");

			sqlConn.Open();
			SQLiteCommand sqlCmd = new SQLiteCommand("select * from hymnal where (chapter <= " +
				iHChapterLast.ToString() + ") and ("
				+ sWhere + ") order by chapter",
				sqlConn);
			for (int i = 0; i < iHowManyWords; i++)
				sqlCmd.Parameters.AddWithValue("@w" + i.ToString(), "%" + asWords[i] + "%");
			SQLiteDataReader sqlReader = sqlCmd.ExecuteReader();
			string sView = "";
			string sVerseTt = "";
			int iTotalCnt = 0;
			int iHowManyNumber = 0;
			string sChapter = "";
			string sTitle = "";
			while (sqlReader.Read())
			{
				iTotalCnt++;
				sVerseTt = sqlReader["htext"].ToString();
				// Occurrences are counted only for a single-word search, and the count is shown
				// after the word.
				if (iHowManyWords == 1)
					iHowManyNumber += GetHowManyNumber(sVerseTt, sWord1);
				sVerseTt = TextToFormatText(sVerseTt);
				sChapter = sqlReader["chapter"].ToString();
				sTitle = sqlReader["chapter"].ToString() + ". " + sqlReader["title"];
				// The anchor id V<chapter> and the bcv:<chapter> link are what wbHymnal_Navigating
				// and wbHymnal_DocumentCompleted use.
				sTitle = "<a id='V" + sChapter + "'></a><a href='bcv:" + sChapter +
					"'><b>" + sTitle + "</b></a>";
				sView += "<div class='dent'>" + sTitle + "<br>"
						+ sVerseTt + "</div><br>";
			}
			sView += "</body></html>";

			sqlReader.Close();
			sqlConn.Close();

			string sTitleText = "";
			for (int i = 0; i < iHowManyWords; i++)
			{
				sTitleText += "<font color='" + sColors[i] + "'>" + asWords[i] + "</font>" +
					(i + 1 == iHowManyWords ? " " : ", ");
			}
			if (iHowManyWords == 1)
				sTitleText += ": " + iHowManyNumber.ToString() + " 회";
			string sBlank = "";
			// Adds 35 line breaks below the results as blank space at the end of the page.
			for (int i = 0; i < 35; i++)
				sBlank += "<br>";
			sTextFound = sFind + "◆ " + Text + " : " + iTotalCnt.ToString() +
				" 장.<br> ◎ " + sTitleText.Trim() + ".<br><br>" + sView + sBlank;
			wbHymnal.DocumentText = sTextFound;
		}

		/// <summary>
		/// Counts non-overlapping occurrences by cutting the text after each match; for example,
		/// "aa" in "aaaa" counts 2 and in "aaa" counts 1.
		/// </summary>
		private int GetHowManyNumber(string sVerseTt, string sWord1)
		{
			string sText = sVerseTt;
			bool bIsLooping = true;
			int iFindPos;
			int iCount = 0;

			while (bIsLooping)
			{
				iFindPos = sText.IndexOf(sWord1);
				if (iFindPos != -1)
				{
					iCount++;
					sText = sText.Substring(iFindPos + sWord1.Length);
				}
				else bIsLooping = false;
			}
			return iCount;
		}

		private string TextToFormatText(string sBText)
		{
			string[] sColors = new string[] { "red", "blue", "maroon" };
			string sFText = sBText;
			// Each word is first swapped for a private-use character, so a later word is not
			// replaced inside an earlier word or inside the tags added for it.
			for (int i = 0; i < iHowManyWords; i++)
				sFText = sFText.Replace(asWords[i], ((char)(0xE000 + i)).ToString());
			for (int i = 0; i < iHowManyWords; i++)
			{
				sFText = sFText.Replace(((char)(0xE000 + i)).ToString(), "<font color='" + sColors[i] +
					"'><b>" + asWords[i] + "</b></font>");
			}
			// Double line breaks in the stored text are collapsed to one.
			sFText = sFText.Replace("<br><br>", "<br>");
			return sFText;
		}

		private void tbWord1_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
				btnFind_Click(sender, null);
		}

		/// <summary>
		/// Links of the form bcv:&lt;chapter&gt; open that chapter in the current mode instead of
		/// navigating; if the URL cannot be read, sScheme stays null and navigation goes on.
		/// </summary>
		private void wbHymnal_Navigating(object sender, WebBrowserNavigatingEventArgs e)
		{
			string sScheme = null;
			try
			{
				sScheme = e.Url.Scheme;
			}
			catch
			{ }

			if (sScheme == "bcv")
			{
				// For example, "bcv:123" gives 123 after the four-character scheme prefix is
				// dropped.
				iCurHChapter = int.Parse(e.Url.AbsoluteUri.Substring(4));
				iGotoChapter = iCurHChapter;
				if (bLiricView)
					HymnalDataView();
				else ViewHImage();

				e.Cancel = true;
			}
		}

		private void wbHymnal_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			// Disable Ctrl+N, Ctrl+O, F5 Key
			if ((e.KeyCode == Keys.F5) || ((e.KeyCode == Keys.N || e.KeyCode == Keys.O) &&
				e.Control))
			{
				// Marking these keys as input keys keeps them at the browser control.
				e.IsInputKey = true;
			}
		}

		// R 찾은 문서 다시 보기
		private void btnReFind_Click(object sender, EventArgs e)
		{
			// sTextFound stays empty until the first search.
			if (sTextFound == "")
			{
				MessageBox.Show("가사 찾기를 한 번 이상 실행한 후에 다시 볼 수 있습니다.",
					"베들레헴 안내!");
				return;
			}

			wbHymnal.DocumentText = sTextFound;
		}

		private void wbHymnal_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
			// The anchor is looked up only on a page opened from a result link; when it is not
			// found, nothing happens.
			if (iGotoChapter > 0 && iGotoChapter == iCurHChapter)
			{
				HtmlElement element = wbHymnal.Document.GetElementById("V" + iGotoChapter.ToString());
				if (element != null)
					element.ScrollIntoView(true);
			}
		}

		/// <summary>
		/// Shared by the two buttons and two menu items, with the sender deciding the direction. In
		/// 새찬송가 the empty block is skipped: prior from 701 gives 645 and next from 645 gives 701.
		/// </summary>
		private void btnPriorHChapter_Click(object sender, EventArgs e)
		{
			if (sender == btnPriorHChapter || sender == menuPriorHChapter)
			{
				iCurHChapter--;
				if (iCurHChapter < 1) iCurHChapter = 1;
				if (!bIsChanmiga && iCurHChapter < iKyoBegin && iCurHChapter > iHChapterLast)
					iCurHChapter = iHChapterLast;
			}
			else if (sender == btnNextHChapter || sender == menuNextHChapter)
			{
				iCurHChapter++;
				if (iCurHChapter > iKyoLast) iCurHChapter = iKyoLast;
				if (!bIsChanmiga && iCurHChapter > iHChapterLast && iCurHChapter < iKyoBegin)
					iCurHChapter = iKyoBegin;
			}

			if (bLiricView)
				HymnalDataView();
			else ViewHImage();
		}

		/// <summary>
		/// Clicking the combo box opens its list at once.
		/// </summary>
		private void cbbHymKind_Click(object sender, EventArgs e)
		{
			cbbHymKind.DroppedDown = true;
		}

		private void menuToHymKind_Click(object sender, EventArgs e)
		{
			cbbHymKind.Focus();
			cbbHymKind.DroppedDown = true;
		}

		/// <summary>
		/// Switching hymnals resets to chapter 1 and reloads the titles and tree, which also resets
		/// the chapter ranges; then it notifies listeners and deletes the extracted images, because
		/// the other hymnal uses other image names.
		/// </summary>
		private void cbbHymKind_SelectionChangeCommitted(object sender, EventArgs e)
		{
			iCurHChapter = 1;
			if (cbbHymKind.SelectedItem.ToString() == "찬미가")
			{
				bIsChanmiga = true;
				Text = "찬미가";
				GetHTitelsFormDB();
				AddChanmigaToTreeView();
			}
			else
			{
				bIsChanmiga = false;
				Text = "새찬송가";
				GetHTitelsFormDB();
				AddChansongToTreeView();
			}
			DataSentHymnal(bIsChanmiga);

			// Delete Temp Image
			if (alFilesToDelete.Count > 0)
			{
				foreach (object oFile in alFilesToDelete)
				{
					File.Delete((string)oFile);
				}
			}
			// The list is cleared here because the form stays open; on closing it is not needed.
			alFilesToDelete.Clear();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout and event wiring: btnPriorHChapter_Click serves four controls,
		/// menuToDChapInput_Click serves two menu items, and tbWord1_KeyPress serves all three word
		/// boxes.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormHymnal));
			pnlTop = new Panel();
			btnPriorHChapter = new Button();
			btnNextHChapter = new Button();
			btnReFind = new Button();
			lblLyricOrScore = new Label();
			btnLIChange = new Button();
			btnFind = new Button();
			tbWord3 = new TextBox();
			tbWord2 = new TextBox();
			tbWord1 = new TextBox();
			cbViewContents = new CheckBox();
			tbDChapter = new TextBox();
			btnClose = new Button();
			btnLyricView = new Button();
			pnlHymnalView = new Panel();
			wbHymnal = new WebBrowser();
			tvHymnal = new TreeView();
			cmsHymnal = new ContextMenuStrip(components);
			menuToDChapInput = new ToolStripMenuItem();
			menuToWordInput = new ToolStripMenuItem();
			menuReFind = new ToolStripMenuItem();
			menuLIChange = new ToolStripMenuItem();
			menuPriorHChapter = new ToolStripMenuItem();
			menuNextHChapter = new ToolStripMenuItem();
			toolStripSeparator1 = new ToolStripSeparator();
			menuClose = new ToolStripMenuItem();
			toolTipHymnal = new ToolTip(components);
			cbbHymKind = new ComboBox();
			menuToHymKind = new ToolStripMenuItem();
			pnlTop.SuspendLayout();
			pnlHymnalView.SuspendLayout();
			cmsHymnal.SuspendLayout();
			SuspendLayout();
			// 
			// pnlTop
			// 
			pnlTop.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			pnlTop.BorderStyle = BorderStyle.FixedSingle;
			pnlTop.Controls.Add(cbbHymKind);
			pnlTop.Controls.Add(btnPriorHChapter);
			pnlTop.Controls.Add(btnNextHChapter);
			pnlTop.Controls.Add(btnReFind);
			pnlTop.Controls.Add(lblLyricOrScore);
			pnlTop.Controls.Add(btnLIChange);
			pnlTop.Controls.Add(btnFind);
			pnlTop.Controls.Add(tbWord3);
			pnlTop.Controls.Add(tbWord2);
			pnlTop.Controls.Add(tbWord1);
			pnlTop.Controls.Add(cbViewContents);
			pnlTop.Controls.Add(tbDChapter);
			pnlTop.Controls.Add(btnClose);
			pnlTop.Controls.Add(btnLyricView);
			pnlTop.Location = new Point(-1, 0);
			pnlTop.Margin = new Padding(0);
			pnlTop.Name = "pnlTop";
			pnlTop.Size = new Size(873, 37);
			pnlTop.TabIndex = 1;
			// 
			// btnPriorHChapter
			// 
			btnPriorHChapter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnPriorHChapter.BackColor = SystemColors.ButtonFace;
			btnPriorHChapter.FlatAppearance.BorderColor = SystemColors.ActiveCaption;
			btnPriorHChapter.FlatAppearance.BorderSize = 0;
			btnPriorHChapter.FlatAppearance.MouseOverBackColor = Color.Azure;
			btnPriorHChapter.FlatStyle = FlatStyle.Flat;
			btnPriorHChapter.ForeColor = Color.MediumSeaGreen;
			btnPriorHChapter.Location = new Point(800, 8);
			btnPriorHChapter.Margin = new Padding(1);
			btnPriorHChapter.Name = "btnPriorHChapter";
			btnPriorHChapter.Size = new Size(26, 22);
			btnPriorHChapter.TabIndex = 12;
			btnPriorHChapter.Text = "◀";
			toolTipHymnal.SetToolTip(btnPriorHChapter, "이전 장 (Alt+B)");
			btnPriorHChapter.UseVisualStyleBackColor = false;
			btnPriorHChapter.Click += new EventHandler(btnPriorHChapter_Click);
			// 
			// btnNextHChapter
			// 
			btnNextHChapter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnNextHChapter.BackColor = SystemColors.ButtonFace;
			btnNextHChapter.FlatAppearance.BorderColor = SystemColors.ActiveCaption;
			btnNextHChapter.FlatAppearance.BorderSize = 0;
			btnNextHChapter.FlatAppearance.MouseOverBackColor = Color.Azure;
			btnNextHChapter.FlatStyle = FlatStyle.Flat;
			btnNextHChapter.ForeColor = Color.MediumSeaGreen;
			btnNextHChapter.Location = new Point(829, 8);
			btnNextHChapter.Margin = new Padding(1);
			btnNextHChapter.Name = "btnNextHChapter";
			btnNextHChapter.Size = new Size(26, 22);
			btnNextHChapter.TabIndex = 13;
			btnNextHChapter.Text = "▶";
			toolTipHymnal.SetToolTip(btnNextHChapter, "다음 장 (Alt+N)");
			btnNextHChapter.UseVisualStyleBackColor = false;
			btnNextHChapter.Click += new EventHandler(btnPriorHChapter_Click);
			// 
			// btnReFind
			// 
			btnReFind.BackColor = SystemColors.ButtonFace;
			btnReFind.FlatAppearance.BorderColor = SystemColors.ActiveCaption;
			btnReFind.FlatAppearance.BorderSize = 0;
			btnReFind.FlatAppearance.MouseOverBackColor = Color.Azure;
			btnReFind.FlatStyle = FlatStyle.Flat;
			btnReFind.Image = (Image)resources.GetObject("btnReFind.Image");
			btnReFind.Location = new Point(628, 4);
			btnReFind.Margin = new Padding(1);
			btnReFind.Name = "btnReFind";
			btnReFind.Size = new Size(34, 27);
			btnReFind.TabIndex = 9;
			toolTipHymnal.SetToolTip(btnReFind, "찾은 내용 다시 보기 (Alt+R)");
			btnReFind.UseVisualStyleBackColor = false;
			btnReFind.Click += new EventHandler(btnReFind_Click);
			// 
			// lblLyricOrScore
			// 
			lblLyricOrScore.AutoSize = true;
			lblLyricOrScore.Font = new Font("Gulim", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
			lblLyricOrScore.ForeColor = Color.CornflowerBlue;
			lblLyricOrScore.Location = new Point(707, 14);
			lblLyricOrScore.Name = "lblLyricOrScore";
			lblLyricOrScore.Size = new Size(45, 12);
			lblLyricOrScore.TabIndex = 11;
			lblLyricOrScore.Text = "[가사]";
			// 
			// btnLIChange
			// 
			btnLIChange.BackColor = SystemColors.ButtonFace;
			btnLIChange.FlatAppearance.BorderColor = SystemColors.ActiveCaption;
			btnLIChange.FlatAppearance.BorderSize = 0;
			btnLIChange.FlatAppearance.MouseOverBackColor = Color.Azure;
			btnLIChange.FlatStyle = FlatStyle.Flat;
			btnLIChange.Image = (Image)resources.GetObject("btnLIChange.Image");
			btnLIChange.Location = new Point(667, 4);
			btnLIChange.Margin = new Padding(1);
			btnLIChange.Name = "btnLIChange";
			btnLIChange.Size = new Size(34, 27);
			btnLIChange.TabIndex = 10;
			toolTipHymnal.SetToolTip(btnLIChange, "가사 악보 전환 (Alt+H)");
			btnLIChange.UseVisualStyleBackColor = false;
			btnLIChange.Click += new EventHandler(btnLIChange_Click);
			// 
			// btnFind
			// 
			btnFind.BackColor = Color.Snow;
			btnFind.FlatAppearance.MouseOverBackColor = Color.Azure;
			btnFind.FlatStyle = FlatStyle.Flat;
			btnFind.Location = new Point(563, 5);
			btnFind.Name = "btnFind";
			btnFind.Size = new Size(60, 25);
			btnFind.TabIndex = 8;
			btnFind.Text = "찾기(&L)";
			btnFind.UseVisualStyleBackColor = false;
			btnFind.Click += new EventHandler(btnFind_Click);
			// 
			// tbWord3
			// 
			tbWord3.Font = new Font("Malgun Gothic", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
			tbWord3.ForeColor = Color.Navy;
			tbWord3.ImeMode = ImeMode.Hangul;
			tbWord3.Location = new Point(482, 5);
			tbWord3.Margin = new Padding(0);
			tbWord3.Name = "tbWord3";
			tbWord3.Size = new Size(79, 25);
			tbWord3.TabIndex = 7;
			toolTipHymnal.SetToolTip(tbWord3, "찾을 가사 입력 (Alt+F)");
			tbWord3.KeyPress += new KeyPressEventHandler(tbWord1_KeyPress);
			// 
			// tbWord2
			// 
			tbWord2.Font = new Font("Malgun Gothic", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
			tbWord2.ForeColor = Color.Navy;
			tbWord2.ImeMode = ImeMode.Hangul;
			tbWord2.Location = new Point(401, 5);
			tbWord2.Margin = new Padding(0);
			tbWord2.Name = "tbWord2";
			tbWord2.Size = new Size(79, 25);
			tbWord2.TabIndex = 6;
			toolTipHymnal.SetToolTip(tbWord2, "찾을 가사 입력 (Alt+F)");
			tbWord2.KeyPress += new KeyPressEventHandler(tbWord1_KeyPress);
			// 
			// tbWord1
			// 
			tbWord1.Font = new Font("Malgun Gothic", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
			tbWord1.ForeColor = Color.Navy;
			tbWord1.ImeMode = ImeMode.Hangul;
			tbWord1.Location = new Point(320, 5);
			tbWord1.Margin = new Padding(0);
			tbWord1.Name = "tbWord1";
			tbWord1.Size = new Size(79, 25);
			tbWord1.TabIndex = 5;
			toolTipHymnal.SetToolTip(tbWord1, "찾을 가사 입력 (Alt+F)");
			tbWord1.KeyPress += new KeyPressEventHandler(tbWord1_KeyPress);
			// 
			// cbViewContents
			// 
			cbViewContents.AutoSize = true;
			cbViewContents.Location = new Point(243, 11);
			cbViewContents.Name = "cbViewContents";
			cbViewContents.Size = new Size(66, 16);
			cbViewContents.TabIndex = 4;
			cbViewContents.Text = "차례(&T)";
			cbViewContents.UseVisualStyleBackColor = true;
			cbViewContents.Click += new EventHandler(cbViewContents_Click);
			// 
			// tbDChapter
			// 
			tbDChapter.Font = new Font("Malgun Gothic", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
			tbDChapter.ForeColor = Color.Navy;
			tbDChapter.ImeMode = ImeMode.NoControl;
			tbDChapter.Location = new Point(133, 5);
			tbDChapter.Margin = new Padding(0);
			tbDChapter.Name = "tbDChapter";
			tbDChapter.Size = new Size(56, 25);
			tbDChapter.TabIndex = 1;
			tbDChapter.TextAlign = HorizontalAlignment.Center;
			toolTipHymnal.SetToolTip(tbDChapter, "장 입력 (Alt+D)");
			tbDChapter.KeyPress += new KeyPressEventHandler(tbDChapter_KeyPress);
			// 
			// btnClose
			// 
			btnClose.BackColor = SystemColors.ButtonFace;
			btnClose.FlatAppearance.BorderColor = SystemColors.ActiveCaption;
			btnClose.FlatAppearance.BorderSize = 0;
			btnClose.FlatAppearance.MouseOverBackColor = Color.Azure;
			btnClose.FlatStyle = FlatStyle.Flat;
			btnClose.Image = (Image)resources.GetObject("btnClose.Image");
			btnClose.Location = new Point(4, 3);
			btnClose.Margin = new Padding(1);
			btnClose.Name = "btnClose";
			btnClose.Size = new Size(34, 29);
			btnClose.TabIndex = 0;
			toolTipHymnal.SetToolTip(btnClose, "닫기 (Alt+C)");
			btnClose.UseVisualStyleBackColor = false;
			btnClose.Click += new EventHandler(btnClose_Click);
			// 
			// btnLyricView
			// 
			btnLyricView.BackColor = Color.FloralWhite;
			btnLyricView.FlatAppearance.MouseOverBackColor = Color.Azure;
			btnLyricView.FlatStyle = FlatStyle.Flat;
			btnLyricView.Location = new Point(193, 5);
			btnLyricView.Name = "btnLyricView";
			btnLyricView.Size = new Size(40, 25);
			btnLyricView.TabIndex = 2;
			btnLyricView.Text = "O&K";
			btnLyricView.UseVisualStyleBackColor = false;
			btnLyricView.Click += new EventHandler(btnLyricView_Click);
			// 
			// pnlHymnalView
			// 
			pnlHymnalView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			pnlHymnalView.BorderStyle = BorderStyle.FixedSingle;
			pnlHymnalView.Controls.Add(wbHymnal);
			pnlHymnalView.Location = new Point(348, 39);
			pnlHymnalView.Name = "pnlHymnalView";
			pnlHymnalView.Size = new Size(520, 662);
			pnlHymnalView.TabIndex = 20;
			// 
			// wbHymnal
			// 
			wbHymnal.Dock = DockStyle.Fill;
			wbHymnal.Location = new Point(0, 0);
			wbHymnal.MinimumSize = new Size(20, 20);
			wbHymnal.Name = "wbHymnal";
			wbHymnal.Size = new Size(518, 660);
			wbHymnal.TabIndex = 10;
			wbHymnal.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(wbHymnal_DocumentCompleted);
			wbHymnal.Navigating += new WebBrowserNavigatingEventHandler(wbHymnal_Navigating);
			wbHymnal.PreviewKeyDown += new PreviewKeyDownEventHandler(wbHymnal_PreviewKeyDown);
			// 
			// tvHymnal
			// 
			tvHymnal.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			tvHymnal.Font = new Font("Malgun Gothic", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
			tvHymnal.Location = new Point(2, 39);
			tvHymnal.Name = "tvHymnal";
			tvHymnal.Size = new Size(345, 662);
			tvHymnal.TabIndex = 9;
			tvHymnal.AfterSelect += new TreeViewEventHandler(treeView1_AfterSelect);
			// 
			// cmsHymnal
			// 
			cmsHymnal.Items.AddRange(new ToolStripItem[] {
				menuToHymKind,
				menuToDChapInput,
				menuToWordInput,
				menuReFind,
				menuLIChange,
				menuPriorHChapter,
				menuNextHChapter,
				toolStripSeparator1,
				menuClose});
			cmsHymnal.Name = "cmsHymnal";
			cmsHymnal.Size = new Size(234, 186);
			// 
			// menuToDChapInput
			// 
			menuToDChapInput.Name = "menuToDChapInput";
			menuToDChapInput.ShortcutKeys = Keys.Alt | Keys.D;
			menuToDChapInput.Size = new Size(233, 22);
			menuToDChapInput.Text = "장 입력";
			menuToDChapInput.Click += new EventHandler(menuToDChapInput_Click);
			// 
			// menuToWordInput
			// 
			menuToWordInput.Name = "menuToWordInput";
			menuToWordInput.ShortcutKeys = Keys.Alt | Keys.F;
			menuToWordInput.Size = new Size(233, 22);
			menuToWordInput.Text = "가사 입력";
			menuToWordInput.Click += new EventHandler(menuToDChapInput_Click);
			// 
			// menuReFind
			// 
			menuReFind.Name = "menuReFind";
			menuReFind.ShortcutKeys = Keys.Alt | Keys.R;
			menuReFind.Size = new Size(233, 22);
			menuReFind.Text = "찾은 내용 다시 보기";
			menuReFind.Click += new EventHandler(btnReFind_Click);
			// 
			// menuLIChange
			// 
			menuLIChange.Name = "menuLIChange";
			menuLIChange.ShortcutKeys = Keys.Alt | Keys.H;
			menuLIChange.Size = new Size(233, 22);
			menuLIChange.Text = "가사 악보 전환";
			menuLIChange.Click += new EventHandler(btnLIChange_Click);
			// 
			// menuPriorHChapter
			// 
			menuPriorHChapter.Name = "menuPriorHChapter";
			menuPriorHChapter.ShortcutKeys = Keys.Alt | Keys.B;
			menuPriorHChapter.Size = new Size(233, 22);
			menuPriorHChapter.Text = "이전 장";
			menuPriorHChapter.Click += new EventHandler(btnPriorHChapter_Click);
			// 
			// menuNextHChapter
			// 
			menuNextHChapter.Name = "menuNextHChapter";
			menuNextHChapter.ShortcutKeys = Keys.Alt | Keys.N;
			menuNextHChapter.Size = new Size(233, 22);
			menuNextHChapter.Text = "다음 장";
			menuNextHChapter.Click += new EventHandler(btnPriorHChapter_Click);
			// 
			// toolStripSeparator1
			// 
			toolStripSeparator1.Name = "toolStripSeparator1";
			toolStripSeparator1.Size = new Size(230, 6);
			// 
			// menuClose
			// 
			menuClose.Name = "menuClose";
			menuClose.ShortcutKeys = Keys.Alt | Keys.C;
			menuClose.Size = new Size(233, 22);
			menuClose.Text = "닫기";
			menuClose.Click += new EventHandler(btnClose_Click);
			// 
			// cbbHymKind
			// 
			cbbHymKind.DropDownHeight = 258;
			cbbHymKind.Font = new Font("Malgun Gothic", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
			cbbHymKind.FormattingEnabled = true;
			cbbHymKind.IntegralHeight = false;
			cbbHymKind.Items.AddRange(new object[] {
				"찬미가",
				"새찬송가"});
			cbbHymKind.Location = new Point(43, 5);
			cbbHymKind.Name = "cbbHymKind";
			cbbHymKind.Size = new Size(86, 25);
			cbbHymKind.TabIndex = 27;
			toolTipHymnal.SetToolTip(cbbHymKind, "찬미가, 새찬송가 선택 (Ctrl+L)");
			cbbHymKind.SelectionChangeCommitted += new EventHandler(cbbHymKind_SelectionChangeCommitted);
			cbbHymKind.Click += new EventHandler(cbbHymKind_Click);
			// 
			// menuToHymKind
			// 
			menuToHymKind.Name = "menuToHymKind";
			menuToHymKind.ShortcutKeys = Keys.Control | Keys.L;
			menuToHymKind.Size = new Size(233, 22);
			menuToHymKind.Text = "찬미가, 새찬송가 선택";
			menuToHymKind.Click += new EventHandler(menuToHymKind_Click);
			// 
			// FormHymnal
			// 
			AutoScaleDimensions = new SizeF(7F, 12F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(871, 704);
			ContextMenuStrip = cmsHymnal;
			Controls.Add(tvHymnal);
			Controls.Add(pnlHymnalView);
			Controls.Add(pnlTop);
			Icon = (Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			Name = "FormHymnal";
			StartPosition = FormStartPosition.Manual;
			Text = "찬미가";
			Activated += new EventHandler(FormHymnal_Activated);
			FormClosing += new FormClosingEventHandler(FormHymnal_FormClosing);
			Load += new EventHandler(FormHymnal_Load);
			pnlTop.ResumeLayout(false);
			pnlTop.PerformLayout();
			pnlHymnalView.ResumeLayout(false);
			cmsHymnal.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
