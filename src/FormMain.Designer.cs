using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;

namespace Bethlehem
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.pnlColumnA1 = new System.Windows.Forms.Panel();
            this.wbColumnA1 = new System.Windows.Forms.WebBrowser();
            this.pnlColumnB1 = new System.Windows.Forms.Panel();
            this.wbColumnB1 = new System.Windows.Forms.WebBrowser();
            this.cmsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuPriorHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNextHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.menuBCV = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToDInput = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuToColumnA1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToColumnA2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToColumnB1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToColumnB2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToColumnC1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToColumnC2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToColumnD1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToColumnD2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExtract = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCompare = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHymnal = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuToPriorChapter = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToNextChapter = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToPriorVerse = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToNextVerse = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuToSCode = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSCodeSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.munuToPriorSCode = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToNextSCode = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGoBack = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTipMain = new System.Windows.Forms.ToolTip(this.components);
            this.cbbColumnA1 = new System.Windows.Forms.ComboBox();
            this.tbDInput = new System.Windows.Forms.TextBox();
            this.btnBCV = new System.Windows.Forms.Button();
            this.btnNextChapter = new System.Windows.Forms.Button();
            this.btnPriorChapter = new System.Windows.Forms.Button();
            this.btnNextVerse = new System.Windows.Forms.Button();
            this.btnPriorVerse = new System.Windows.Forms.Button();
            this.cbbColumnB1 = new System.Windows.Forms.ComboBox();
            this.cbbColumnC1 = new System.Windows.Forms.ComboBox();
            this.tbSCode = new System.Windows.Forms.TextBox();
            this.btnNextSCode = new System.Windows.Forms.Button();
            this.btnPriorSCode = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnHistoryNext = new System.Windows.Forms.Button();
            this.btnHistoryPrior = new System.Windows.Forms.Button();
            this.btnCompare = new System.Windows.Forms.Button();
            this.btnExtract = new System.Windows.Forms.Button();
            this.btnSettings = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.cbbColumnA2 = new System.Windows.Forms.ComboBox();
            this.cbbColumnB2 = new System.Windows.Forms.ComboBox();
            this.cbbColumnC2 = new System.Windows.Forms.ComboBox();
            this.btnHymnal = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.cbbColumnD2 = new System.Windows.Forms.ComboBox();
            this.cbbColumnD1 = new System.Windows.Forms.ComboBox();
            this.cbColumnD = new System.Windows.Forms.CheckBox();
            this.cbColumnC = new System.Windows.Forms.CheckBox();
            this.cbColumnB = new System.Windows.Forms.CheckBox();
            this.btnSCodeSearch = new System.Windows.Forms.Button();
            this.btnGoBack = new System.Windows.Forms.Button();
            this.pnlColumnC1 = new System.Windows.Forms.Panel();
            this.wbColumnC1 = new System.Windows.Forms.WebBrowser();
            this.pnlColumnD1 = new System.Windows.Forms.Panel();
            this.wbColumnD1 = new System.Windows.Forms.WebBrowser();
            this.pnlColumnA = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlColumnB = new System.Windows.Forms.Panel();
            this.pnlColumnC = new System.Windows.Forms.Panel();
            this.pnlHGDic = new System.Windows.Forms.Panel();
            this.pnlColumnA2 = new System.Windows.Forms.Panel();
            this.wbColumnA2 = new System.Windows.Forms.WebBrowser();
            this.pnlColumnB2 = new System.Windows.Forms.Panel();
            this.wbColumnB2 = new System.Windows.Forms.WebBrowser();
            this.pnlColumnC2 = new System.Windows.Forms.Panel();
            this.wbColumnC2 = new System.Windows.Forms.WebBrowser();
            this.pnlColumnD2 = new System.Windows.Forms.Panel();
            this.wbColumnD2 = new System.Windows.Forms.WebBrowser();
            this.pnlColumnD = new System.Windows.Forms.Panel();
            this.pnlColumnA1.SuspendLayout();
            this.pnlColumnB1.SuspendLayout();
            this.cmsMenu.SuspendLayout();
            this.pnlColumnC1.SuspendLayout();
            this.pnlColumnD1.SuspendLayout();
            this.pnlColumnA.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlColumnB.SuspendLayout();
            this.pnlColumnC.SuspendLayout();
            this.pnlHGDic.SuspendLayout();
            this.pnlColumnA2.SuspendLayout();
            this.pnlColumnB2.SuspendLayout();
            this.pnlColumnC2.SuspendLayout();
            this.pnlColumnD2.SuspendLayout();
            this.pnlColumnD.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlColumnA1
            // 
            this.pnlColumnA1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlColumnA1.Controls.Add(this.wbColumnA1);
            this.pnlColumnA1.Location = new System.Drawing.Point(2, 67);
            this.pnlColumnA1.Name = "pnlColumnA1";
            this.pnlColumnA1.Size = new System.Drawing.Size(310, 351);
            this.pnlColumnA1.TabIndex = 0;
            // 
            // wbColumnA1
            // 
            this.wbColumnA1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbColumnA1.Location = new System.Drawing.Point(0, 0);
            this.wbColumnA1.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbColumnA1.Name = "wbColumnA1";
            this.wbColumnA1.Size = new System.Drawing.Size(308, 349);
            this.wbColumnA1.TabIndex = 0;
            this.wbColumnA1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbBible_DocumentCompleted);
            this.wbColumnA1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.wbBible_PreviewKeyDown);
            // 
            // pnlColumnB1
            // 
            this.pnlColumnB1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlColumnB1.Controls.Add(this.wbColumnB1);
            this.pnlColumnB1.Location = new System.Drawing.Point(321, 67);
            this.pnlColumnB1.Name = "pnlColumnB1";
            this.pnlColumnB1.Size = new System.Drawing.Size(302, 351);
            this.pnlColumnB1.TabIndex = 5;
            // 
            // wbColumnB1
            // 
            this.wbColumnB1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbColumnB1.Location = new System.Drawing.Point(0, 0);
            this.wbColumnB1.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbColumnB1.Name = "wbColumnB1";
            this.wbColumnB1.Size = new System.Drawing.Size(300, 349);
            this.wbColumnB1.TabIndex = 0;
            this.wbColumnB1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbBible2_DocumentCompleted);
            this.wbColumnB1.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wbHebGrk_Navigating);
            this.wbColumnB1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.wbBible_PreviewKeyDown);
            // 
            // cmsMenu
            // 
            this.cmsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuPriorHistory,
            this.menuNextHistory,
            this.toolStripMenuItem5,
            this.menuBCV,
            this.menuToDInput,
            this.toolStripMenuItem1,
            this.menuToColumnA1,
            this.menuToColumnA2,
            this.menuToColumnB1,
            this.menuToColumnB2,
            this.menuToColumnC1,
            this.menuToColumnC2,
            this.menuToColumnD1,
            this.menuToColumnD2,
            this.toolStripMenuItem4,
            this.menuSearch,
            this.menuExtract,
            this.menuCompare,
            this.menuHymnal,
            this.menuSettings,
            this.toolStripMenuItem2,
            this.menuToPriorChapter,
            this.menuToNextChapter,
            this.menuToPriorVerse,
            this.menuToNextVerse,
            this.toolStripSeparator2,
            this.menuToSCode,
            this.menuSCodeSearch,
            this.munuToPriorSCode,
            this.menuToNextSCode,
            this.menuGoBack,
            this.toolStripMenuItem3,
            this.menuHelp,
            this.toolStripSeparator1,
            this.menuExit});
            this.cmsMenu.Name = "cmsMenu";
            this.cmsMenu.Size = new System.Drawing.Size(200, 662);
            // 
            // menuPriorHistory
            // 
            this.menuPriorHistory.Name = "menuPriorHistory";
            this.menuPriorHistory.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Alt)));
            this.menuPriorHistory.Size = new System.Drawing.Size(199, 22);
            this.menuPriorHistory.Text = "이전 히스토리";
            this.menuPriorHistory.Click += new System.EventHandler(this.btnHistoryPrior_Click);
            // 
            // menuNextHistory
            // 
            this.menuNextHistory.Name = "menuNextHistory";
            this.menuNextHistory.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.J | System.Windows.Forms.Keys.Alt)));
            this.menuNextHistory.Size = new System.Drawing.Size(199, 22);
            this.menuNextHistory.Text = "다음 히스로티";
            this.menuNextHistory.Click += new System.EventHandler(this.btnHistoryPrior_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(196, 6);
            // 
            // menuBCV
            // 
            this.menuBCV.Name = "menuBCV";
            this.menuBCV.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Alt)));
            this.menuBCV.Size = new System.Drawing.Size(199, 22);
            this.menuBCV.Text = "성경절 찾아가기";
            this.menuBCV.Click += new System.EventHandler(this.btnBCV_Click);
            // 
            // menuToDInput
            // 
            this.menuToDInput.Name = "menuToDInput";
            this.menuToDInput.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Alt)));
            this.menuToDInput.Size = new System.Drawing.Size(199, 22);
            this.menuToDInput.Text = "직접 입력";
            this.menuToDInput.Click += new System.EventHandler(this.menuToDInput_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(196, 6);
            // 
            // menuToColumnA1
            // 
            this.menuToColumnA1.Name = "menuToColumnA1";
            this.menuToColumnA1.ShortcutKeyDisplayString = "";
            this.menuToColumnA1.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Control)));
            this.menuToColumnA1.Size = new System.Drawing.Size(199, 22);
            this.menuToColumnA1.Text = "1열1행 선택";
            this.menuToColumnA1.Click += new System.EventHandler(this.menuToDInput_Click);
            // 
            // menuToColumnA2
            // 
            this.menuToColumnA2.Name = "menuToColumnA2";
            this.menuToColumnA2.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Control)));
            this.menuToColumnA2.Size = new System.Drawing.Size(199, 22);
            this.menuToColumnA2.Text = "1열2행 선택";
            this.menuToColumnA2.Click += new System.EventHandler(this.menuToDInput_Click);
            // 
            // menuToColumnB1
            // 
            this.menuToColumnB1.Name = "menuToColumnB1";
            this.menuToColumnB1.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.menuToColumnB1.Size = new System.Drawing.Size(199, 22);
            this.menuToColumnB1.Text = "2열1행 선택";
            this.menuToColumnB1.Click += new System.EventHandler(this.menuToDInput_Click);
            // 
            // menuToColumnB2
            // 
            this.menuToColumnB2.Name = "menuToColumnB2";
            this.menuToColumnB2.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.menuToColumnB2.Size = new System.Drawing.Size(199, 22);
            this.menuToColumnB2.Text = "2열2행 선택";
            this.menuToColumnB2.Click += new System.EventHandler(this.menuToDInput_Click);
            // 
            // menuToColumnC1
            // 
            this.menuToColumnC1.Name = "menuToColumnC1";
            this.menuToColumnC1.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.menuToColumnC1.Size = new System.Drawing.Size(199, 22);
            this.menuToColumnC1.Text = "3열1행 선택";
            this.menuToColumnC1.Click += new System.EventHandler(this.menuToDInput_Click);
            // 
            // menuToColumnC2
            // 
            this.menuToColumnC2.Name = "menuToColumnC2";
            this.menuToColumnC2.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.menuToColumnC2.Size = new System.Drawing.Size(199, 22);
            this.menuToColumnC2.Text = "3열2행 선택";
            this.menuToColumnC2.Click += new System.EventHandler(this.menuToDInput_Click);
            // 
            // menuToColumnD1
            // 
            this.menuToColumnD1.Name = "menuToColumnD1";
            this.menuToColumnD1.ShortcutKeys = ((System.Windows.Forms.Keys)((((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) 
            | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.menuToColumnD1.Size = new System.Drawing.Size(199, 22);
            this.menuToColumnD1.Text = "4열1행 선택";
            this.menuToColumnD1.Click += new System.EventHandler(this.menuToDInput_Click);
            // 
            // menuToColumnD2
            // 
            this.menuToColumnD2.Name = "menuToColumnD2";
            this.menuToColumnD2.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.menuToColumnD2.Size = new System.Drawing.Size(199, 22);
            this.menuToColumnD2.Text = "4열2행 선택";
            this.menuToColumnD2.Click += new System.EventHandler(this.menuToDInput_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(196, 6);
            // 
            // menuSearch
            // 
            this.menuSearch.Name = "menuSearch";
            this.menuSearch.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.menuSearch.Size = new System.Drawing.Size(199, 22);
            this.menuSearch.Text = "성구 검색";
            this.menuSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // menuExtract
            // 
            this.menuExtract.Name = "menuExtract";
            this.menuExtract.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.menuExtract.Size = new System.Drawing.Size(199, 22);
            this.menuExtract.Text = "성경절 추출";
            this.menuExtract.Click += new System.EventHandler(this.btnExtract_Click);
            // 
            // menuCompare
            // 
            this.menuCompare.Name = "menuCompare";
            this.menuCompare.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.menuCompare.Size = new System.Drawing.Size(199, 22);
            this.menuCompare.Text = "역본대조";
            this.menuCompare.Click += new System.EventHandler(this.btnCompare_Click);
            // 
            // menuHymnal
            // 
            this.menuHymnal.Name = "menuHymnal";
            this.menuHymnal.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.menuHymnal.Size = new System.Drawing.Size(199, 22);
            this.menuHymnal.Text = "찬미가, 새찬송가";
            this.menuHymnal.Click += new System.EventHandler(this.btnHymnal_Click);
            // 
            // menuSettings
            // 
            this.menuSettings.Name = "menuSettings";
            this.menuSettings.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.menuSettings.Size = new System.Drawing.Size(199, 22);
            this.menuSettings.Text = "설정";
            this.menuSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(196, 6);
            // 
            // menuToPriorChapter
            // 
            this.menuToPriorChapter.Name = "menuToPriorChapter";
            this.menuToPriorChapter.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Y | System.Windows.Forms.Keys.Alt)));
            this.menuToPriorChapter.Size = new System.Drawing.Size(199, 22);
            this.menuToPriorChapter.Text = "이전 장";
            this.menuToPriorChapter.Click += new System.EventHandler(this.btnPriorChapter_Click);
            // 
            // menuToNextChapter
            // 
            this.menuToNextChapter.Name = "menuToNextChapter";
            this.menuToNextChapter.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Alt)));
            this.menuToNextChapter.Size = new System.Drawing.Size(199, 22);
            this.menuToNextChapter.Text = "다음 장";
            this.menuToNextChapter.Click += new System.EventHandler(this.btnNextChapter_Click);
            // 
            // menuToPriorVerse
            // 
            this.menuToPriorVerse.Name = "menuToPriorVerse";
            this.menuToPriorVerse.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Alt)));
            this.menuToPriorVerse.Size = new System.Drawing.Size(199, 22);
            this.menuToPriorVerse.Text = "이전 절";
            this.menuToPriorVerse.Click += new System.EventHandler(this.btnPriorVerse_Click);
            // 
            // menuToNextVerse
            // 
            this.menuToNextVerse.Name = "menuToNextVerse";
            this.menuToNextVerse.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Alt)));
            this.menuToNextVerse.Size = new System.Drawing.Size(199, 22);
            this.menuToNextVerse.Text = "다음 절";
            this.menuToNextVerse.Click += new System.EventHandler(this.btnNextVerse_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(196, 6);
            // 
            // menuToSCode
            // 
            this.menuToSCode.Name = "menuToSCode";
            this.menuToSCode.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.menuToSCode.Size = new System.Drawing.Size(199, 22);
            this.menuToSCode.Text = "원어코드 입력";
            this.menuToSCode.Click += new System.EventHandler(this.menuToSCode_Click);
            // 
            // menuSCodeSearch
            // 
            this.menuSCodeSearch.Name = "menuSCodeSearch";
            this.menuSCodeSearch.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Control)));
            this.menuSCodeSearch.Size = new System.Drawing.Size(199, 22);
            this.menuSCodeSearch.Text = "원어코드 검색";
            this.menuSCodeSearch.Click += new System.EventHandler(this.btnSCodeSearch_Click);
            // 
            // munuToPriorSCode
            // 
            this.munuToPriorSCode.Name = "munuToPriorSCode";
            this.munuToPriorSCode.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.J | System.Windows.Forms.Keys.Control)));
            this.munuToPriorSCode.Size = new System.Drawing.Size(199, 22);
            this.munuToPriorSCode.Text = "이전 코드";
            this.munuToPriorSCode.Click += new System.EventHandler(this.munuToPriorSCode_Click);
            // 
            // menuToNextSCode
            // 
            this.menuToNextSCode.Name = "menuToNextSCode";
            this.menuToNextSCode.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Control)));
            this.menuToNextSCode.Size = new System.Drawing.Size(199, 22);
            this.menuToNextSCode.Text = "다음 코드";
            this.menuToNextSCode.Click += new System.EventHandler(this.menuToNextSCode_Click);
            // 
            // menuGoBack
            // 
            this.menuGoBack.Name = "menuGoBack";
            this.menuGoBack.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Control)));
            this.menuGoBack.Size = new System.Drawing.Size(199, 22);
            this.menuGoBack.Text = "이전 상태로";
            this.menuGoBack.Click += new System.EventHandler(this.btnGoBack_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(196, 6);
            // 
            // menuHelp
            // 
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.menuHelp.Size = new System.Drawing.Size(199, 22);
            this.menuHelp.Text = "도움말";
            this.menuHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(196, 6);
            // 
            // menuExit
            // 
            this.menuExit.Name = "menuExit";
            this.menuExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Alt)));
            this.menuExit.Size = new System.Drawing.Size(199, 22);
            this.menuExit.Text = "종료";
            this.menuExit.Click += new System.EventHandler(this.menuToDInput_Click);
            // 
            // toolTipMain
            // 
            this.toolTipMain.AutoPopDelay = 7000;
            this.toolTipMain.InitialDelay = 500;
            this.toolTipMain.ReshowDelay = 100;
            this.toolTipMain.ShowAlways = true;
            // 
            // cbbColumnA1
            // 
            this.cbbColumnA1.BackColor = System.Drawing.SystemColors.Window;
            this.cbbColumnA1.DropDownHeight = 395;
            this.cbbColumnA1.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbbColumnA1.FormattingEnabled = true;
            this.cbbColumnA1.IntegralHeight = false;
            this.cbbColumnA1.ItemHeight = 17;
            this.cbbColumnA1.Location = new System.Drawing.Point(0, 1);
            this.cbbColumnA1.MaxDropDownItems = 20;
            this.cbbColumnA1.Name = "cbbColumnA1";
            this.cbbColumnA1.Size = new System.Drawing.Size(110, 25);
            this.cbbColumnA1.TabIndex = 0;
            this.toolTipMain.SetToolTip(this.cbbColumnA1, "1열1행 (Ctrl+1)");
            this.cbbColumnA1.SelectionChangeCommitted += new System.EventHandler(this.cbbBible_SelectionChangeCommitted);
            this.cbbColumnA1.Click += new System.EventHandler(this.cbbBible_Click);
            // 
            // tbDInput
            // 
            this.tbDInput.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbDInput.ForeColor = System.Drawing.Color.Navy;
            this.tbDInput.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.tbDInput.Location = new System.Drawing.Point(214, 5);
            this.tbDInput.Margin = new System.Windows.Forms.Padding(0);
            this.tbDInput.Name = "tbDInput";
            this.tbDInput.Size = new System.Drawing.Size(100, 25);
            this.tbDInput.TabIndex = 4;
            this.toolTipMain.SetToolTip(this.tbDInput, "성경절 직접 입력 (Alt+D)");
            this.tbDInput.Enter += new System.EventHandler(this.tbDInput_Enter);
            this.tbDInput.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDInput_KeyPress);
            // 
            // btnBCV
            // 
            this.btnBCV.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnBCV.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBCV.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnBCV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBCV.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnBCV.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnBCV.Location = new System.Drawing.Point(114, 3);
            this.btnBCV.Margin = new System.Windows.Forms.Padding(1);
            this.btnBCV.Name = "btnBCV";
            this.btnBCV.Size = new System.Drawing.Size(97, 29);
            this.btnBCV.TabIndex = 3;
            this.btnBCV.Text = "시 119:110";
            this.toolTipMain.SetToolTip(this.btnBCV, "성경절 찾아가기 (Alt+K)");
            this.btnBCV.UseVisualStyleBackColor = false;
            this.btnBCV.Click += new System.EventHandler(this.btnBCV_Click);
            // 
            // btnNextChapter
            // 
            this.btnNextChapter.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnNextChapter.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnNextChapter.FlatAppearance.BorderSize = 0;
            this.btnNextChapter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnNextChapter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextChapter.Image = ((System.Drawing.Image)(resources.GetObject("btnNextChapter.Image")));
            this.btnNextChapter.Location = new System.Drawing.Point(524, 2);
            this.btnNextChapter.Margin = new System.Windows.Forms.Padding(1);
            this.btnNextChapter.Name = "btnNextChapter";
            this.btnNextChapter.Size = new System.Drawing.Size(29, 29);
            this.btnNextChapter.TabIndex = 6;
            this.toolTipMain.SetToolTip(this.btnNextChapter, "다음 장 (Alt+U)");
            this.btnNextChapter.UseVisualStyleBackColor = false;
            this.btnNextChapter.Click += new System.EventHandler(this.btnNextChapter_Click);
            // 
            // btnPriorChapter
            // 
            this.btnPriorChapter.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnPriorChapter.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnPriorChapter.FlatAppearance.BorderSize = 0;
            this.btnPriorChapter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnPriorChapter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPriorChapter.Image = ((System.Drawing.Image)(resources.GetObject("btnPriorChapter.Image")));
            this.btnPriorChapter.Location = new System.Drawing.Point(490, 2);
            this.btnPriorChapter.Margin = new System.Windows.Forms.Padding(1);
            this.btnPriorChapter.Name = "btnPriorChapter";
            this.btnPriorChapter.Size = new System.Drawing.Size(30, 29);
            this.btnPriorChapter.TabIndex = 5;
            this.toolTipMain.SetToolTip(this.btnPriorChapter, "이전 장 (Alt+Y)");
            this.btnPriorChapter.UseVisualStyleBackColor = false;
            this.btnPriorChapter.Click += new System.EventHandler(this.btnPriorChapter_Click);
            // 
            // btnNextVerse
            // 
            this.btnNextVerse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNextVerse.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnNextVerse.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnNextVerse.FlatAppearance.BorderSize = 0;
            this.btnNextVerse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnNextVerse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextVerse.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.btnNextVerse.Location = new System.Drawing.Point(267, 3);
            this.btnNextVerse.Margin = new System.Windows.Forms.Padding(1);
            this.btnNextVerse.Name = "btnNextVerse";
            this.btnNextVerse.Size = new System.Drawing.Size(24, 20);
            this.btnNextVerse.TabIndex = 3;
            this.btnNextVerse.Text = "▶";
            this.toolTipMain.SetToolTip(this.btnNextVerse, "다음 절 (Alt+N)");
            this.btnNextVerse.UseVisualStyleBackColor = false;
            this.btnNextVerse.Click += new System.EventHandler(this.btnNextVerse_Click);
            // 
            // btnPriorVerse
            // 
            this.btnPriorVerse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPriorVerse.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnPriorVerse.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnPriorVerse.FlatAppearance.BorderSize = 0;
            this.btnPriorVerse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnPriorVerse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPriorVerse.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.btnPriorVerse.Location = new System.Drawing.Point(240, 3);
            this.btnPriorVerse.Margin = new System.Windows.Forms.Padding(1);
            this.btnPriorVerse.Name = "btnPriorVerse";
            this.btnPriorVerse.Size = new System.Drawing.Size(24, 20);
            this.btnPriorVerse.TabIndex = 2;
            this.btnPriorVerse.Text = "◀";
            this.toolTipMain.SetToolTip(this.btnPriorVerse, "이전 절 (Alt+B)");
            this.btnPriorVerse.UseVisualStyleBackColor = false;
            this.btnPriorVerse.Click += new System.EventHandler(this.btnPriorVerse_Click);
            // 
            // cbbColumnB1
            // 
            this.cbbColumnB1.BackColor = System.Drawing.SystemColors.Window;
            this.cbbColumnB1.DropDownHeight = 395;
            this.cbbColumnB1.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbbColumnB1.FormattingEnabled = true;
            this.cbbColumnB1.IntegralHeight = false;
            this.cbbColumnB1.ItemHeight = 17;
            this.cbbColumnB1.Location = new System.Drawing.Point(0, 1);
            this.cbbColumnB1.MaxDropDownItems = 20;
            this.cbbColumnB1.Name = "cbbColumnB1";
            this.cbbColumnB1.Size = new System.Drawing.Size(110, 25);
            this.cbbColumnB1.TabIndex = 0;
            this.toolTipMain.SetToolTip(this.cbbColumnB1, "2열1행 (Ctrl+3)");
            this.cbbColumnB1.SelectionChangeCommitted += new System.EventHandler(this.cbbBible_SelectionChangeCommitted);
            this.cbbColumnB1.Click += new System.EventHandler(this.cbbBible_Click);
            // 
            // cbbColumnC1
            // 
            this.cbbColumnC1.BackColor = System.Drawing.SystemColors.Window;
            this.cbbColumnC1.DropDownHeight = 395;
            this.cbbColumnC1.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbbColumnC1.FormattingEnabled = true;
            this.cbbColumnC1.IntegralHeight = false;
            this.cbbColumnC1.ItemHeight = 17;
            this.cbbColumnC1.Location = new System.Drawing.Point(0, 1);
            this.cbbColumnC1.MaxDropDownItems = 20;
            this.cbbColumnC1.Name = "cbbColumnC1";
            this.cbbColumnC1.Size = new System.Drawing.Size(110, 25);
            this.cbbColumnC1.TabIndex = 0;
            this.toolTipMain.SetToolTip(this.cbbColumnC1, "3열1행 (Ctrl+5)");
            this.cbbColumnC1.SelectionChangeCommitted += new System.EventHandler(this.cbbBible_SelectionChangeCommitted);
            this.cbbColumnC1.Click += new System.EventHandler(this.cbbBible_Click);
            // 
            // tbSCode
            // 
            this.tbSCode.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbSCode.ForeColor = System.Drawing.Color.Navy;
            this.tbSCode.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.tbSCode.Location = new System.Drawing.Point(1, 1);
            this.tbSCode.Margin = new System.Windows.Forms.Padding(0);
            this.tbSCode.Name = "tbSCode";
            this.tbSCode.Size = new System.Drawing.Size(71, 25);
            this.tbSCode.TabIndex = 0;
            this.tbSCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTipMain.SetToolTip(this.tbSCode, "원어코드 입력 (Ctrl+G)");
            this.tbSCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSCode_KeyPress);
            // 
            // btnNextSCode
            // 
            this.btnNextSCode.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnNextSCode.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnNextSCode.FlatAppearance.BorderSize = 0;
            this.btnNextSCode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnNextSCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextSCode.ForeColor = System.Drawing.Color.MediumSeaGreen;
            this.btnNextSCode.Location = new System.Drawing.Point(150, 3);
            this.btnNextSCode.Margin = new System.Windows.Forms.Padding(1);
            this.btnNextSCode.Name = "btnNextSCode";
            this.btnNextSCode.Size = new System.Drawing.Size(24, 20);
            this.btnNextSCode.TabIndex = 5;
            this.btnNextSCode.Text = "▶";
            this.toolTipMain.SetToolTip(this.btnNextSCode, "다음 코드 (Ctrl+K)");
            this.btnNextSCode.UseVisualStyleBackColor = false;
            this.btnNextSCode.Click += new System.EventHandler(this.menuToNextSCode_Click);
            // 
            // btnPriorSCode
            // 
            this.btnPriorSCode.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnPriorSCode.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnPriorSCode.FlatAppearance.BorderSize = 0;
            this.btnPriorSCode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnPriorSCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPriorSCode.ForeColor = System.Drawing.Color.MediumSeaGreen;
            this.btnPriorSCode.Location = new System.Drawing.Point(117, 3);
            this.btnPriorSCode.Margin = new System.Windows.Forms.Padding(1);
            this.btnPriorSCode.Name = "btnPriorSCode";
            this.btnPriorSCode.Size = new System.Drawing.Size(24, 20);
            this.btnPriorSCode.TabIndex = 4;
            this.btnPriorSCode.Text = "◀";
            this.toolTipMain.SetToolTip(this.btnPriorSCode, "이전 코드 (Ctrl+J)");
            this.btnPriorSCode.UseVisualStyleBackColor = false;
            this.btnPriorSCode.Click += new System.EventHandler(this.munuToPriorSCode_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Location = new System.Drawing.Point(560, 3);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(1);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(32, 29);
            this.btnSearch.TabIndex = 7;
            this.toolTipMain.SetToolTip(this.btnSearch, "성구 검색 (F7)");
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnHistoryNext
            // 
            this.btnHistoryNext.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnHistoryNext.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnHistoryNext.FlatAppearance.BorderSize = 0;
            this.btnHistoryNext.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnHistoryNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHistoryNext.Image = ((System.Drawing.Image)(resources.GetObject("btnHistoryNext.Image")));
            this.btnHistoryNext.Location = new System.Drawing.Point(77, 2);
            this.btnHistoryNext.Margin = new System.Windows.Forms.Padding(1);
            this.btnHistoryNext.Name = "btnHistoryNext";
            this.btnHistoryNext.Size = new System.Drawing.Size(32, 29);
            this.btnHistoryNext.TabIndex = 2;
            this.toolTipMain.SetToolTip(this.btnHistoryNext, "다음 히스토리 (Alt+J)");
            this.btnHistoryNext.UseVisualStyleBackColor = false;
            this.btnHistoryNext.Click += new System.EventHandler(this.btnHistoryPrior_Click);
            // 
            // btnHistoryPrior
            // 
            this.btnHistoryPrior.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnHistoryPrior.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnHistoryPrior.FlatAppearance.BorderSize = 0;
            this.btnHistoryPrior.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnHistoryPrior.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHistoryPrior.Image = ((System.Drawing.Image)(resources.GetObject("btnHistoryPrior.Image")));
            this.btnHistoryPrior.Location = new System.Drawing.Point(43, 2);
            this.btnHistoryPrior.Margin = new System.Windows.Forms.Padding(1);
            this.btnHistoryPrior.Name = "btnHistoryPrior";
            this.btnHistoryPrior.Size = new System.Drawing.Size(30, 29);
            this.btnHistoryPrior.TabIndex = 1;
            this.toolTipMain.SetToolTip(this.btnHistoryPrior, "이전 히스토리 (Alt+H)");
            this.btnHistoryPrior.UseVisualStyleBackColor = false;
            this.btnHistoryPrior.Click += new System.EventHandler(this.btnHistoryPrior_Click);
            // 
            // btnCompare
            // 
            this.btnCompare.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnCompare.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnCompare.FlatAppearance.BorderSize = 0;
            this.btnCompare.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnCompare.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCompare.Image = ((System.Drawing.Image)(resources.GetObject("btnCompare.Image")));
            this.btnCompare.Location = new System.Drawing.Point(635, 3);
            this.btnCompare.Margin = new System.Windows.Forms.Padding(1);
            this.btnCompare.Name = "btnCompare";
            this.btnCompare.Size = new System.Drawing.Size(36, 29);
            this.btnCompare.TabIndex = 9;
            this.toolTipMain.SetToolTip(this.btnCompare, "역본대조 (F9)");
            this.btnCompare.UseVisualStyleBackColor = false;
            this.btnCompare.Click += new System.EventHandler(this.btnCompare_Click);
            // 
            // btnExtract
            // 
            this.btnExtract.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnExtract.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnExtract.FlatAppearance.BorderSize = 0;
            this.btnExtract.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnExtract.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExtract.Image = ((System.Drawing.Image)(resources.GetObject("btnExtract.Image")));
            this.btnExtract.Location = new System.Drawing.Point(598, 3);
            this.btnExtract.Margin = new System.Windows.Forms.Padding(1);
            this.btnExtract.Name = "btnExtract";
            this.btnExtract.Size = new System.Drawing.Size(32, 29);
            this.btnExtract.TabIndex = 8;
            this.toolTipMain.SetToolTip(this.btnExtract, "성경절 추출 (F8)");
            this.btnExtract.UseVisualStyleBackColor = false;
            this.btnExtract.Click += new System.EventHandler(this.btnExtract_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnSettings.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnSettings.FlatAppearance.BorderSize = 0;
            this.btnSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettings.Image = ((System.Drawing.Image)(resources.GetObject("btnSettings.Image")));
            this.btnSettings.Location = new System.Drawing.Point(714, 3);
            this.btnSettings.Margin = new System.Windows.Forms.Padding(1);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(31, 29);
            this.btnSettings.TabIndex = 11;
            this.toolTipMain.SetToolTip(this.btnSettings, "설정 (F11)");
            this.btnSettings.UseVisualStyleBackColor = false;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnExit.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnExit.FlatAppearance.BorderSize = 0;
            this.btnExit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.Location = new System.Drawing.Point(5, 3);
            this.btnExit.Margin = new System.Windows.Forms.Padding(1);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(31, 29);
            this.btnExit.TabIndex = 0;
            this.toolTipMain.SetToolTip(this.btnExit, "종료 (Alt+X)");
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.menuToDInput_Click);
            // 
            // cbbColumnA2
            // 
            this.cbbColumnA2.BackColor = System.Drawing.SystemColors.Window;
            this.cbbColumnA2.DropDownHeight = 395;
            this.cbbColumnA2.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbbColumnA2.FormattingEnabled = true;
            this.cbbColumnA2.IntegralHeight = false;
            this.cbbColumnA2.ItemHeight = 17;
            this.cbbColumnA2.Location = new System.Drawing.Point(113, 1);
            this.cbbColumnA2.MaxDropDownItems = 20;
            this.cbbColumnA2.Name = "cbbColumnA2";
            this.cbbColumnA2.Size = new System.Drawing.Size(110, 25);
            this.cbbColumnA2.TabIndex = 1;
            this.toolTipMain.SetToolTip(this.cbbColumnA2, "1열2행 (Ctrl+2)");
            this.cbbColumnA2.SelectionChangeCommitted += new System.EventHandler(this.cbbBible2_SelectionChangeCommitted);
            this.cbbColumnA2.Click += new System.EventHandler(this.cbbBible_Click);
            // 
            // cbbColumnB2
            // 
            this.cbbColumnB2.BackColor = System.Drawing.SystemColors.Window;
            this.cbbColumnB2.DropDownHeight = 395;
            this.cbbColumnB2.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbbColumnB2.FormattingEnabled = true;
            this.cbbColumnB2.IntegralHeight = false;
            this.cbbColumnB2.ItemHeight = 17;
            this.cbbColumnB2.Location = new System.Drawing.Point(113, 1);
            this.cbbColumnB2.MaxDropDownItems = 20;
            this.cbbColumnB2.Name = "cbbColumnB2";
            this.cbbColumnB2.Size = new System.Drawing.Size(110, 25);
            this.cbbColumnB2.TabIndex = 1;
            this.toolTipMain.SetToolTip(this.cbbColumnB2, "2열2행 (Ctrl+4)");
            this.cbbColumnB2.SelectionChangeCommitted += new System.EventHandler(this.cbbBible2_SelectionChangeCommitted);
            this.cbbColumnB2.Click += new System.EventHandler(this.cbbBible_Click);
            // 
            // cbbColumnC2
            // 
            this.cbbColumnC2.BackColor = System.Drawing.SystemColors.Window;
            this.cbbColumnC2.DropDownHeight = 395;
            this.cbbColumnC2.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbbColumnC2.FormattingEnabled = true;
            this.cbbColumnC2.IntegralHeight = false;
            this.cbbColumnC2.ItemHeight = 17;
            this.cbbColumnC2.Location = new System.Drawing.Point(113, 1);
            this.cbbColumnC2.MaxDropDownItems = 20;
            this.cbbColumnC2.Name = "cbbColumnC2";
            this.cbbColumnC2.Size = new System.Drawing.Size(110, 25);
            this.cbbColumnC2.TabIndex = 1;
            this.toolTipMain.SetToolTip(this.cbbColumnC2, "3열2행 (Ctrl+6)");
            this.cbbColumnC2.SelectionChangeCommitted += new System.EventHandler(this.cbbBible2_SelectionChangeCommitted);
            this.cbbColumnC2.Click += new System.EventHandler(this.cbbBible_Click);
            // 
            // btnHymnal
            // 
            this.btnHymnal.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnHymnal.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnHymnal.FlatAppearance.BorderSize = 0;
            this.btnHymnal.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnHymnal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHymnal.Image = ((System.Drawing.Image)(resources.GetObject("btnHymnal.Image")));
            this.btnHymnal.Location = new System.Drawing.Point(676, 3);
            this.btnHymnal.Margin = new System.Windows.Forms.Padding(1);
            this.btnHymnal.Name = "btnHymnal";
            this.btnHymnal.Size = new System.Drawing.Size(32, 29);
            this.btnHymnal.TabIndex = 10;
            this.toolTipMain.SetToolTip(this.btnHymnal, "찬미가, 새찬송가 (F10)");
            this.btnHymnal.UseVisualStyleBackColor = false;
            this.btnHymnal.Click += new System.EventHandler(this.btnHymnal_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnHelp.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnHelp.FlatAppearance.BorderSize = 0;
            this.btnHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.Location = new System.Drawing.Point(752, 3);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(1);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(32, 29);
            this.btnHelp.TabIndex = 12;
            this.toolTipMain.SetToolTip(this.btnHelp, "도움말 (F1)");
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // cbbColumnD2
            // 
            this.cbbColumnD2.BackColor = System.Drawing.SystemColors.Window;
            this.cbbColumnD2.DropDownHeight = 395;
            this.cbbColumnD2.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbbColumnD2.FormattingEnabled = true;
            this.cbbColumnD2.IntegralHeight = false;
            this.cbbColumnD2.ItemHeight = 17;
            this.cbbColumnD2.Location = new System.Drawing.Point(113, 1);
            this.cbbColumnD2.MaxDropDownItems = 20;
            this.cbbColumnD2.Name = "cbbColumnD2";
            this.cbbColumnD2.Size = new System.Drawing.Size(110, 25);
            this.cbbColumnD2.TabIndex = 1;
            this.toolTipMain.SetToolTip(this.cbbColumnD2, "4열2행 (Ctrl+8)");
            this.cbbColumnD2.SelectionChangeCommitted += new System.EventHandler(this.cbbBible2_SelectionChangeCommitted);
            this.cbbColumnD2.Click += new System.EventHandler(this.cbbBible_Click);
            // 
            // cbbColumnD1
            // 
            this.cbbColumnD1.BackColor = System.Drawing.SystemColors.Window;
            this.cbbColumnD1.DropDownHeight = 395;
            this.cbbColumnD1.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbbColumnD1.FormattingEnabled = true;
            this.cbbColumnD1.IntegralHeight = false;
            this.cbbColumnD1.ItemHeight = 17;
            this.cbbColumnD1.Location = new System.Drawing.Point(0, 1);
            this.cbbColumnD1.MaxDropDownItems = 20;
            this.cbbColumnD1.Name = "cbbColumnD1";
            this.cbbColumnD1.Size = new System.Drawing.Size(110, 25);
            this.cbbColumnD1.TabIndex = 0;
            this.toolTipMain.SetToolTip(this.cbbColumnD1, "4열1행 (Ctrl+7)");
            this.cbbColumnD1.SelectionChangeCommitted += new System.EventHandler(this.cbbBible_SelectionChangeCommitted);
            this.cbbColumnD1.Click += new System.EventHandler(this.cbbBible_Click);
            // 
            // cbColumnD
            // 
            this.cbColumnD.AutoSize = true;
            this.cbColumnD.Checked = true;
            this.cbColumnD.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbColumnD.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbColumnD.Location = new System.Drawing.Point(433, 7);
            this.cbColumnD.Name = "cbColumnD";
            this.cbColumnD.Size = new System.Drawing.Size(50, 23);
            this.cbColumnD.TabIndex = 15;
            this.cbColumnD.Text = "&4열";
            this.toolTipMain.SetToolTip(this.cbColumnD, "4열 보이기 (Alt+4)");
            this.cbColumnD.UseVisualStyleBackColor = true;
            this.cbColumnD.Click += new System.EventHandler(this.cbColumnB_Click);
            // 
            // cbColumnC
            // 
            this.cbColumnC.AutoSize = true;
            this.cbColumnC.Checked = true;
            this.cbColumnC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbColumnC.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbColumnC.Location = new System.Drawing.Point(378, 7);
            this.cbColumnC.Name = "cbColumnC";
            this.cbColumnC.Size = new System.Drawing.Size(50, 23);
            this.cbColumnC.TabIndex = 14;
            this.cbColumnC.Text = "&3열";
            this.toolTipMain.SetToolTip(this.cbColumnC, "3열 보이기 (Alt+3)");
            this.cbColumnC.UseVisualStyleBackColor = true;
            this.cbColumnC.Click += new System.EventHandler(this.cbColumnB_Click);
            // 
            // cbColumnB
            // 
            this.cbColumnB.AutoSize = true;
            this.cbColumnB.Checked = true;
            this.cbColumnB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbColumnB.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbColumnB.Location = new System.Drawing.Point(323, 7);
            this.cbColumnB.Name = "cbColumnB";
            this.cbColumnB.Size = new System.Drawing.Size(50, 23);
            this.cbColumnB.TabIndex = 13;
            this.cbColumnB.Text = "&2열";
            this.toolTipMain.SetToolTip(this.cbColumnB, "2열 보기기 (Alt+2)");
            this.cbColumnB.UseVisualStyleBackColor = true;
            this.cbColumnB.Click += new System.EventHandler(this.cbColumnB_Click);
            // 
            // btnSCodeSearch
            // 
            this.btnSCodeSearch.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnSCodeSearch.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnSCodeSearch.FlatAppearance.BorderSize = 0;
            this.btnSCodeSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnSCodeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSCodeSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSCodeSearch.Image")));
            this.btnSCodeSearch.Location = new System.Drawing.Point(78, 2);
            this.btnSCodeSearch.Margin = new System.Windows.Forms.Padding(1);
            this.btnSCodeSearch.Name = "btnSCodeSearch";
            this.btnSCodeSearch.Size = new System.Drawing.Size(30, 23);
            this.btnSCodeSearch.TabIndex = 8;
            this.toolTipMain.SetToolTip(this.btnSCodeSearch, "원어코드 검색 (Ctrl+H)");
            this.btnSCodeSearch.UseVisualStyleBackColor = false;
            this.btnSCodeSearch.Click += new System.EventHandler(this.btnSCodeSearch_Click);
            // 
            // btnGoBack
            // 
            this.btnGoBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGoBack.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnGoBack.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGoBack.FlatAppearance.BorderSize = 0;
            this.btnGoBack.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnGoBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGoBack.Image = ((System.Drawing.Image)(resources.GetObject("btnGoBack.Image")));
            this.btnGoBack.Location = new System.Drawing.Point(258, 1);
            this.btnGoBack.Margin = new System.Windows.Forms.Padding(1);
            this.btnGoBack.Name = "btnGoBack";
            this.btnGoBack.Size = new System.Drawing.Size(31, 25);
            this.btnGoBack.TabIndex = 11;
            this.toolTipMain.SetToolTip(this.btnGoBack, "이전 상태로 (Ctrl+L)");
            this.btnGoBack.UseVisualStyleBackColor = false;
            this.btnGoBack.Visible = false;
            this.btnGoBack.Click += new System.EventHandler(this.btnGoBack_Click);
            // 
            // pnlColumnC1
            // 
            this.pnlColumnC1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlColumnC1.Controls.Add(this.wbColumnC1);
            this.pnlColumnC1.Location = new System.Drawing.Point(624, 67);
            this.pnlColumnC1.Name = "pnlColumnC1";
            this.pnlColumnC1.Size = new System.Drawing.Size(301, 351);
            this.pnlColumnC1.TabIndex = 9;
            // 
            // wbColumnC1
            // 
            this.wbColumnC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbColumnC1.Location = new System.Drawing.Point(0, 0);
            this.wbColumnC1.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbColumnC1.Name = "wbColumnC1";
            this.wbColumnC1.Size = new System.Drawing.Size(299, 349);
            this.wbColumnC1.TabIndex = 0;
            this.wbColumnC1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbBible2_DocumentCompleted);
            this.wbColumnC1.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wbHebGrk_Navigating);
            this.wbColumnC1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.wbBible_PreviewKeyDown);
            // 
            // pnlColumnD1
            // 
            this.pnlColumnD1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlColumnD1.Controls.Add(this.wbColumnD1);
            this.pnlColumnD1.Location = new System.Drawing.Point(927, 111);
            this.pnlColumnD1.Name = "pnlColumnD1";
            this.pnlColumnD1.Size = new System.Drawing.Size(301, 309);
            this.pnlColumnD1.TabIndex = 10;
            // 
            // wbColumnD1
            // 
            this.wbColumnD1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbColumnD1.Location = new System.Drawing.Point(0, 0);
            this.wbColumnD1.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbColumnD1.Name = "wbColumnD1";
            this.wbColumnD1.Size = new System.Drawing.Size(299, 307);
            this.wbColumnD1.TabIndex = 0;
            this.wbColumnD1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbBible2_DocumentCompleted);
            this.wbColumnD1.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wbHebGrk_Navigating);
            this.wbColumnD1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.wbBible_PreviewKeyDown);
            // 
            // pnlColumnA
            // 
            this.pnlColumnA.Controls.Add(this.cbbColumnA2);
            this.pnlColumnA.Controls.Add(this.cbbColumnA1);
            this.pnlColumnA.Controls.Add(this.btnPriorVerse);
            this.pnlColumnA.Controls.Add(this.btnNextVerse);
            this.pnlColumnA.Location = new System.Drawing.Point(2, 38);
            this.pnlColumnA.Name = "pnlColumnA";
            this.pnlColumnA.Size = new System.Drawing.Size(308, 27);
            this.pnlColumnA.TabIndex = 1;
            // 
            // pnlTop
            // 
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.cbColumnD);
            this.pnlTop.Controls.Add(this.cbColumnC);
            this.pnlTop.Controls.Add(this.cbColumnB);
            this.pnlTop.Controls.Add(this.btnHelp);
            this.pnlTop.Controls.Add(this.btnHymnal);
            this.pnlTop.Controls.Add(this.btnExit);
            this.pnlTop.Controls.Add(this.btnSettings);
            this.pnlTop.Controls.Add(this.btnExtract);
            this.pnlTop.Controls.Add(this.btnCompare);
            this.pnlTop.Controls.Add(this.btnSearch);
            this.pnlTop.Controls.Add(this.btnHistoryNext);
            this.pnlTop.Controls.Add(this.btnHistoryPrior);
            this.pnlTop.Controls.Add(this.btnNextChapter);
            this.pnlTop.Controls.Add(this.btnPriorChapter);
            this.pnlTop.Controls.Add(this.tbDInput);
            this.pnlTop.Controls.Add(this.btnBCV);
            this.pnlTop.Location = new System.Drawing.Point(-1, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1107, 37);
            this.pnlTop.TabIndex = 0;
            // 
            // pnlColumnB
            // 
            this.pnlColumnB.Controls.Add(this.cbbColumnB2);
            this.pnlColumnB.Controls.Add(this.cbbColumnB1);
            this.pnlColumnB.Location = new System.Drawing.Point(321, 38);
            this.pnlColumnB.Name = "pnlColumnB";
            this.pnlColumnB.Size = new System.Drawing.Size(301, 27);
            this.pnlColumnB.TabIndex = 2;
            // 
            // pnlColumnC
            // 
            this.pnlColumnC.Controls.Add(this.cbbColumnC2);
            this.pnlColumnC.Controls.Add(this.cbbColumnC1);
            this.pnlColumnC.Location = new System.Drawing.Point(626, 38);
            this.pnlColumnC.Name = "pnlColumnC";
            this.pnlColumnC.Size = new System.Drawing.Size(300, 27);
            this.pnlColumnC.TabIndex = 3;
            // 
            // pnlHGDic
            // 
            this.pnlHGDic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHGDic.Controls.Add(this.btnGoBack);
            this.pnlHGDic.Controls.Add(this.btnSCodeSearch);
            this.pnlHGDic.Controls.Add(this.tbSCode);
            this.pnlHGDic.Controls.Add(this.btnPriorSCode);
            this.pnlHGDic.Controls.Add(this.btnNextSCode);
            this.pnlHGDic.Location = new System.Drawing.Point(929, 78);
            this.pnlHGDic.Name = "pnlHGDic";
            this.pnlHGDic.Size = new System.Drawing.Size(297, 29);
            this.pnlHGDic.TabIndex = 4;
            // 
            // pnlColumnA2
            // 
            this.pnlColumnA2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlColumnA2.Controls.Add(this.wbColumnA2);
            this.pnlColumnA2.Location = new System.Drawing.Point(5, 369);
            this.pnlColumnA2.Name = "pnlColumnA2";
            this.pnlColumnA2.Size = new System.Drawing.Size(310, 327);
            this.pnlColumnA2.TabIndex = 11;
            // 
            // wbColumnA2
            // 
            this.wbColumnA2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbColumnA2.Location = new System.Drawing.Point(0, 0);
            this.wbColumnA2.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbColumnA2.Name = "wbColumnA2";
            this.wbColumnA2.Size = new System.Drawing.Size(308, 325);
            this.wbColumnA2.TabIndex = 0;
            this.wbColumnA2.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbBible2_DocumentCompleted);
            this.wbColumnA2.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wbHebGrk_Navigating);
            this.wbColumnA2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.wbBible_PreviewKeyDown);
            // 
            // pnlColumnB2
            // 
            this.pnlColumnB2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlColumnB2.Controls.Add(this.wbColumnB2);
            this.pnlColumnB2.Location = new System.Drawing.Point(323, 371);
            this.pnlColumnB2.Name = "pnlColumnB2";
            this.pnlColumnB2.Size = new System.Drawing.Size(302, 351);
            this.pnlColumnB2.TabIndex = 12;
            // 
            // wbColumnB2
            // 
            this.wbColumnB2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbColumnB2.Location = new System.Drawing.Point(0, 0);
            this.wbColumnB2.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbColumnB2.Name = "wbColumnB2";
            this.wbColumnB2.Size = new System.Drawing.Size(300, 349);
            this.wbColumnB2.TabIndex = 0;
            this.wbColumnB2.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbBible2_DocumentCompleted);
            this.wbColumnB2.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wbHebGrk_Navigating);
            this.wbColumnB2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.wbBible_PreviewKeyDown);
            // 
            // pnlColumnC2
            // 
            this.pnlColumnC2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlColumnC2.Controls.Add(this.wbColumnC2);
            this.pnlColumnC2.Location = new System.Drawing.Point(631, 368);
            this.pnlColumnC2.Name = "pnlColumnC2";
            this.pnlColumnC2.Size = new System.Drawing.Size(301, 351);
            this.pnlColumnC2.TabIndex = 13;
            // 
            // wbColumnC2
            // 
            this.wbColumnC2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbColumnC2.Location = new System.Drawing.Point(0, 0);
            this.wbColumnC2.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbColumnC2.Name = "wbColumnC2";
            this.wbColumnC2.Size = new System.Drawing.Size(299, 349);
            this.wbColumnC2.TabIndex = 0;
            this.wbColumnC2.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbBible2_DocumentCompleted);
            this.wbColumnC2.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wbHebGrk_Navigating);
            this.wbColumnC2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.wbBible_PreviewKeyDown);
            // 
            // pnlColumnD2
            // 
            this.pnlColumnD2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlColumnD2.Controls.Add(this.wbColumnD2);
            this.pnlColumnD2.Location = new System.Drawing.Point(929, 367);
            this.pnlColumnD2.Name = "pnlColumnD2";
            this.pnlColumnD2.Size = new System.Drawing.Size(301, 351);
            this.pnlColumnD2.TabIndex = 14;
            // 
            // wbColumnD2
            // 
            this.wbColumnD2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbColumnD2.Location = new System.Drawing.Point(0, 0);
            this.wbColumnD2.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbColumnD2.Name = "wbColumnD2";
            this.wbColumnD2.Size = new System.Drawing.Size(299, 349);
            this.wbColumnD2.TabIndex = 0;
            this.wbColumnD2.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbBible2_DocumentCompleted);
            this.wbColumnD2.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wbHebGrk_Navigating);
            this.wbColumnD2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.wbBible_PreviewKeyDown);
            // 
            // pnlColumnD
            // 
            this.pnlColumnD.Controls.Add(this.cbbColumnD2);
            this.pnlColumnD.Controls.Add(this.cbbColumnD1);
            this.pnlColumnD.Location = new System.Drawing.Point(930, 38);
            this.pnlColumnD.Name = "pnlColumnD";
            this.pnlColumnD.Size = new System.Drawing.Size(293, 27);
            this.pnlColumnD.TabIndex = 15;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1233, 732);
            this.ContextMenuStrip = this.cmsMenu;
            this.Controls.Add(this.pnlColumnD);
            this.Controls.Add(this.pnlColumnD2);
            this.Controls.Add(this.pnlColumnC2);
            this.Controls.Add(this.pnlColumnB2);
            this.Controls.Add(this.pnlColumnA2);
            this.Controls.Add(this.pnlHGDic);
            this.Controls.Add(this.pnlColumnC);
            this.Controls.Add(this.pnlColumnB);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlColumnA);
            this.Controls.Add(this.pnlColumnD1);
            this.Controls.Add(this.pnlColumnC1);
            this.Controls.Add(this.pnlColumnB1);
            this.Controls.Add(this.pnlColumnA1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "베들레헴 4.3.5";
            this.Activated += new System.EventHandler(this.FormMain_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.pnlColumnA1.ResumeLayout(false);
            this.pnlColumnB1.ResumeLayout(false);
            this.cmsMenu.ResumeLayout(false);
            this.pnlColumnC1.ResumeLayout(false);
            this.pnlColumnD1.ResumeLayout(false);
            this.pnlColumnA.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlColumnB.ResumeLayout(false);
            this.pnlColumnC.ResumeLayout(false);
            this.pnlHGDic.ResumeLayout(false);
            this.pnlHGDic.PerformLayout();
            this.pnlColumnA2.ResumeLayout(false);
            this.pnlColumnB2.ResumeLayout(false);
            this.pnlColumnC2.ResumeLayout(false);
            this.pnlColumnD2.ResumeLayout(false);
            this.pnlColumnD.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.WebBrowser wbColumnA1;
        private System.Windows.Forms.Panel pnlColumnB1;
        private System.Windows.Forms.WebBrowser wbColumnB1;
        public System.Windows.Forms.Panel pnlColumnA1;
        private System.Windows.Forms.ContextMenuStrip cmsMenu;
        private System.Windows.Forms.ToolStripMenuItem menuToDInput;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        private System.Windows.Forms.ToolTip toolTipMain;
        private Panel pnlColumnC1;
        private WebBrowser wbColumnC1;
        private Panel pnlColumnD1;
        private WebBrowser wbColumnD1;
        private Panel pnlColumnA;
        private ToolStripMenuItem menuBCV;
        private ToolStripMenuItem menuToColumnA1;
        private Panel pnlTop;
        private Button btnHistoryNext;
        private Button btnHistoryPrior;
        private Button btnNextChapter;
        private Button btnPriorChapter;
        private TextBox tbDInput;
        private Button btnBCV;
        private ToolStripMenuItem menuToPriorChapter;
        private ToolStripMenuItem menuToNextChapter;
        private Button btnNextVerse;
        private Button btnPriorVerse;
        private ToolStripMenuItem menuToPriorVerse;
        private ToolStripMenuItem menuToNextVerse;
        private Panel pnlColumnB;
        private ComboBox cbbColumnB1;
        private Panel pnlColumnC;
        private ComboBox cbbColumnC1;
        private Panel pnlHGDic;
        private TextBox tbSCode;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem menuToColumnA2;
        private ToolStripMenuItem menuToColumnB1;
        private ToolStripMenuItem menuToColumnD1;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripSeparator toolStripMenuItem3;
        private Button btnNextSCode;
        private Button btnPriorSCode;
        private ToolStripMenuItem menuToNextSCode;
        private ToolStripMenuItem munuToPriorSCode;
        public ComboBox cbbColumnA1;
        private Button btnSearch;
        private ToolStripMenuItem menuSearch;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem menuPriorHistory;
        private ToolStripMenuItem menuNextHistory;
        private ToolStripSeparator toolStripMenuItem5;
        private Button btnCompare;
        private ToolStripMenuItem menuCompare;
        private ToolStripMenuItem menuToColumnD2;
        private Button btnExtract;
        private ToolStripMenuItem menuExtract;
        private Button btnSettings;
        private ToolStripMenuItem menuSettings;
        private Button btnExit;
        public ComboBox cbbColumnA2;
        private ComboBox cbbColumnB2;
        private ComboBox cbbColumnC2;
        public Panel pnlColumnA2;
        private WebBrowser wbColumnA2;
        private Panel pnlColumnB2;
        private WebBrowser wbColumnB2;
        private Panel pnlColumnC2;
        private WebBrowser wbColumnC2;
        private Panel pnlColumnD2;
        private WebBrowser wbColumnD2;
        private ToolStripMenuItem menuToColumnB2;
        private ToolStripMenuItem menuToColumnC1;
        private ToolStripMenuItem menuToColumnC2;
        private Button btnHymnal;
        private ToolStripMenuItem menuHymnal;
        private Button btnHelp;
        private ToolStripMenuItem menuHelp;
        private ToolStripSeparator toolStripSeparator1;
        private Panel pnlColumnD;
        private ComboBox cbbColumnD2;
        private ComboBox cbbColumnD1;
        private CheckBox cbColumnD;
        private CheckBox cbColumnC;
        private CheckBox cbColumnB;
        private Button btnSCodeSearch;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem menuSCodeSearch;
        private Button btnGoBack;
        private ToolStripMenuItem menuGoBack;
        private ToolStripMenuItem menuToSCode;
    }
}
