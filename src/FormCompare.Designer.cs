namespace Bethlehem
{
    partial class FormCompare
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCompare));
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSettings = new System.Windows.Forms.Button();
            this.btnToMain = new System.Windows.Forms.Button();
            this.cbbKind = new System.Windows.Forms.ComboBox();
            this.btnHistoryNext = new System.Windows.Forms.Button();
            this.btnHistoryPrior = new System.Windows.Forms.Button();
            this.btnNextChapter = new System.Windows.Forms.Button();
            this.btnPriorChapter = new System.Windows.Forms.Button();
            this.tbDInput = new System.Windows.Forms.TextBox();
            this.btnBCV = new System.Windows.Forms.Button();
            this.toolTipCompare = new System.Windows.Forms.ToolTip(this.components);
            this.cbbB2 = new System.Windows.Forms.ComboBox();
            this.cbbB3 = new System.Windows.Forms.ComboBox();
            this.cbbB4 = new System.Windows.Forms.ComboBox();
            this.cbbB5 = new System.Windows.Forms.ComboBox();
            this.cbbB6 = new System.Windows.Forms.ComboBox();
            this.cbbB7 = new System.Windows.Forms.ComboBox();
            this.cbbB8 = new System.Windows.Forms.ComboBox();
            this.cbbB1 = new System.Windows.Forms.ComboBox();
            this.btnPriorVerse = new System.Windows.Forms.Button();
            this.btnNextVerse = new System.Windows.Forms.Button();
            this.cmsCompare = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuPriorHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNextHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBCV = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToDInput = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToArrange = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuPriorChapter = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNextChapter = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPriorVerse = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNextVerse = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuToCombo1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToCombo2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToCombo3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToCombo4 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToCombo5 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToCombo6 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToCombo7 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToCombo8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuClose = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlB1 = new System.Windows.Forms.Panel();
            this.wbB1 = new System.Windows.Forms.WebBrowser();
            this.pnlB3 = new System.Windows.Forms.Panel();
            this.wbB3 = new System.Windows.Forms.WebBrowser();
            this.pnlB5 = new System.Windows.Forms.Panel();
            this.wbB5 = new System.Windows.Forms.WebBrowser();
            this.pnlB7 = new System.Windows.Forms.Panel();
            this.wbB7 = new System.Windows.Forms.WebBrowser();
            this.pnlB2 = new System.Windows.Forms.Panel();
            this.wbB2 = new System.Windows.Forms.WebBrowser();
            this.pnlB4 = new System.Windows.Forms.Panel();
            this.wbB4 = new System.Windows.Forms.WebBrowser();
            this.pnlB6 = new System.Windows.Forms.Panel();
            this.wbB6 = new System.Windows.Forms.WebBrowser();
            this.pnlB8 = new System.Windows.Forms.Panel();
            this.wbB8 = new System.Windows.Forms.WebBrowser();
            this.pnlTop.SuspendLayout();
            this.cmsCompare.SuspendLayout();
            this.pnlB1.SuspendLayout();
            this.pnlB3.SuspendLayout();
            this.pnlB5.SuspendLayout();
            this.pnlB7.SuspendLayout();
            this.pnlB2.SuspendLayout();
            this.pnlB4.SuspendLayout();
            this.pnlB6.SuspendLayout();
            this.pnlB8.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.btnClose);
            this.pnlTop.Controls.Add(this.btnSettings);
            this.pnlTop.Controls.Add(this.btnToMain);
            this.pnlTop.Controls.Add(this.cbbKind);
            this.pnlTop.Controls.Add(this.btnHistoryNext);
            this.pnlTop.Controls.Add(this.btnHistoryPrior);
            this.pnlTop.Controls.Add(this.btnNextChapter);
            this.pnlTop.Controls.Add(this.btnPriorChapter);
            this.pnlTop.Controls.Add(this.tbDInput);
            this.pnlTop.Controls.Add(this.btnBCV);
            this.pnlTop.Location = new System.Drawing.Point(-1, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(980, 37);
            this.pnlTop.TabIndex = 1;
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
            this.btnClose.Size = new System.Drawing.Size(35, 29);
            this.btnClose.TabIndex = 31;
            this.toolTipCompare.SetToolTip(this.btnClose, "닫기 (Alt+C)");
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnSettings.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnSettings.FlatAppearance.BorderSize = 0;
            this.btnSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettings.Image = ((System.Drawing.Image)(resources.GetObject("btnSettings.Image")));
            this.btnSettings.Location = new System.Drawing.Point(491, 3);
            this.btnSettings.Margin = new System.Windows.Forms.Padding(1);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(31, 29);
            this.btnSettings.TabIndex = 30;
            this.toolTipCompare.SetToolTip(this.btnSettings, "설정 (F11)");
            this.btnSettings.UseVisualStyleBackColor = false;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnToMain
            // 
            this.btnToMain.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnToMain.FlatAppearance.BorderSize = 0;
            this.btnToMain.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnToMain.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToMain.ForeColor = System.Drawing.Color.DarkViolet;
            this.btnToMain.Location = new System.Drawing.Point(529, 8);
            this.btnToMain.Name = "btnToMain";
            this.btnToMain.Size = new System.Drawing.Size(62, 23);
            this.btnToMain.TabIndex = 29;
            this.btnToMain.Text = "적용(&M)";
            this.toolTipCompare.SetToolTip(this.btnToMain, "현재 절 메인창 적용 (Alt+M)");
            this.btnToMain.UseVisualStyleBackColor = false;
            this.btnToMain.Click += new System.EventHandler(this.btnToMain_Click);
            // 
            // cbbKind
            // 
            this.cbbKind.BackColor = System.Drawing.SystemColors.Window;
            this.cbbKind.DropDownHeight = 395;
            this.cbbKind.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbbKind.FormattingEnabled = true;
            this.cbbKind.IntegralHeight = false;
            this.cbbKind.ItemHeight = 17;
            this.cbbKind.Items.AddRange(new object[] {
            "1 X 1",
            "1 X 2",
            "1 X 3",
            "1 X 4",
            "2 X 2",
            "2 X 3",
            "2 X 4"});
            this.cbbKind.Location = new System.Drawing.Point(404, 5);
            this.cbbKind.MaxDropDownItems = 20;
            this.cbbKind.Name = "cbbKind";
            this.cbbKind.Size = new System.Drawing.Size(72, 25);
            this.cbbKind.TabIndex = 9;
            this.toolTipCompare.SetToolTip(this.cbbKind, "역본 배열 (Alt+L)");
            this.cbbKind.SelectionChangeCommitted += new System.EventHandler(this.cbbKind_SelectionChangeCommitted);
            this.cbbKind.Click += new System.EventHandler(this.cbbKind_Click);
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
            this.btnHistoryNext.Size = new System.Drawing.Size(33, 29);
            this.btnHistoryNext.TabIndex = 2;
            this.toolTipCompare.SetToolTip(this.btnHistoryNext, "다음 히스토리 (Alt+J)");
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
            this.btnHistoryPrior.Size = new System.Drawing.Size(32, 29);
            this.btnHistoryPrior.TabIndex = 1;
            this.toolTipCompare.SetToolTip(this.btnHistoryPrior, "이전 히스토리 (Alt+H)");
            this.btnHistoryPrior.UseVisualStyleBackColor = false;
            this.btnHistoryPrior.Click += new System.EventHandler(this.btnHistoryPrior_Click);
            // 
            // btnNextChapter
            // 
            this.btnNextChapter.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnNextChapter.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnNextChapter.FlatAppearance.BorderSize = 0;
            this.btnNextChapter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnNextChapter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextChapter.Image = ((System.Drawing.Image)(resources.GetObject("btnNextChapter.Image")));
            this.btnNextChapter.Location = new System.Drawing.Point(361, 2);
            this.btnNextChapter.Margin = new System.Windows.Forms.Padding(1);
            this.btnNextChapter.Name = "btnNextChapter";
            this.btnNextChapter.Size = new System.Drawing.Size(31, 29);
            this.btnNextChapter.TabIndex = 6;
            this.toolTipCompare.SetToolTip(this.btnNextChapter, "다음 장 (Alt+U)");
            this.btnNextChapter.UseVisualStyleBackColor = false;
            this.btnNextChapter.Click += new System.EventHandler(this.btnPriorChapter_Click);
            // 
            // btnPriorChapter
            // 
            this.btnPriorChapter.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnPriorChapter.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnPriorChapter.FlatAppearance.BorderSize = 0;
            this.btnPriorChapter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnPriorChapter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPriorChapter.Image = ((System.Drawing.Image)(resources.GetObject("btnPriorChapter.Image")));
            this.btnPriorChapter.Location = new System.Drawing.Point(328, 2);
            this.btnPriorChapter.Margin = new System.Windows.Forms.Padding(1);
            this.btnPriorChapter.Name = "btnPriorChapter";
            this.btnPriorChapter.Size = new System.Drawing.Size(31, 29);
            this.btnPriorChapter.TabIndex = 5;
            this.toolTipCompare.SetToolTip(this.btnPriorChapter, "이전 장 (Alt+Y)");
            this.btnPriorChapter.UseVisualStyleBackColor = false;
            this.btnPriorChapter.Click += new System.EventHandler(this.btnPriorChapter_Click);
            // 
            // tbDInput
            // 
            this.tbDInput.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbDInput.ForeColor = System.Drawing.Color.Navy;
            this.tbDInput.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.tbDInput.Location = new System.Drawing.Point(218, 5);
            this.tbDInput.Margin = new System.Windows.Forms.Padding(0);
            this.tbDInput.Name = "tbDInput";
            this.tbDInput.Size = new System.Drawing.Size(102, 25);
            this.tbDInput.TabIndex = 4;
            this.toolTipCompare.SetToolTip(this.tbDInput, "성경절 직접입력 (Alt+D)");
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
            this.btnBCV.Location = new System.Drawing.Point(116, 3);
            this.btnBCV.Margin = new System.Windows.Forms.Padding(1);
            this.btnBCV.Name = "btnBCV";
            this.btnBCV.Size = new System.Drawing.Size(98, 29);
            this.btnBCV.TabIndex = 3;
            this.btnBCV.Text = "시 119:110";
            this.toolTipCompare.SetToolTip(this.btnBCV, "성경절 찾아가기 (Alt+K)");
            this.btnBCV.UseVisualStyleBackColor = false;
            this.btnBCV.Click += new System.EventHandler(this.btnBCV_Click);
            // 
            // cbbB2
            // 
            this.cbbB2.BackColor = System.Drawing.SystemColors.Window;
            this.cbbB2.DropDownHeight = 395;
            this.cbbB2.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbbB2.FormattingEnabled = true;
            this.cbbB2.IntegralHeight = false;
            this.cbbB2.ItemHeight = 17;
            this.cbbB2.Location = new System.Drawing.Point(194, 41);
            this.cbbB2.MaxDropDownItems = 20;
            this.cbbB2.Name = "cbbB2";
            this.cbbB2.Size = new System.Drawing.Size(110, 25);
            this.cbbB2.TabIndex = 13;
            this.toolTipCompare.SetToolTip(this.cbbB2, "역본 선택 2 (Ctrl+2)");
            this.cbbB2.SelectionChangeCommitted += new System.EventHandler(this.cbbB1_SelectionChangeCommitted);
            this.cbbB2.Click += new System.EventHandler(this.cbbKind_Click);
            // 
            // cbbB3
            // 
            this.cbbB3.BackColor = System.Drawing.SystemColors.Window;
            this.cbbB3.DropDownHeight = 395;
            this.cbbB3.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbbB3.FormattingEnabled = true;
            this.cbbB3.IntegralHeight = false;
            this.cbbB3.ItemHeight = 17;
            this.cbbB3.Location = new System.Drawing.Point(306, 41);
            this.cbbB3.MaxDropDownItems = 20;
            this.cbbB3.Name = "cbbB3";
            this.cbbB3.Size = new System.Drawing.Size(110, 25);
            this.cbbB3.TabIndex = 14;
            this.toolTipCompare.SetToolTip(this.cbbB3, "역본 선택 3 (Ctrl+3)");
            this.cbbB3.SelectionChangeCommitted += new System.EventHandler(this.cbbB1_SelectionChangeCommitted);
            this.cbbB3.Click += new System.EventHandler(this.cbbKind_Click);
            // 
            // cbbB4
            // 
            this.cbbB4.BackColor = System.Drawing.SystemColors.Window;
            this.cbbB4.DropDownHeight = 395;
            this.cbbB4.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbbB4.FormattingEnabled = true;
            this.cbbB4.IntegralHeight = false;
            this.cbbB4.ItemHeight = 17;
            this.cbbB4.Location = new System.Drawing.Point(418, 41);
            this.cbbB4.MaxDropDownItems = 20;
            this.cbbB4.Name = "cbbB4";
            this.cbbB4.Size = new System.Drawing.Size(110, 25);
            this.cbbB4.TabIndex = 15;
            this.toolTipCompare.SetToolTip(this.cbbB4, "역본 선택 4 (Ctrl+4)");
            this.cbbB4.SelectionChangeCommitted += new System.EventHandler(this.cbbB1_SelectionChangeCommitted);
            this.cbbB4.Click += new System.EventHandler(this.cbbKind_Click);
            // 
            // cbbB5
            // 
            this.cbbB5.BackColor = System.Drawing.SystemColors.Window;
            this.cbbB5.DropDownHeight = 395;
            this.cbbB5.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbbB5.FormattingEnabled = true;
            this.cbbB5.IntegralHeight = false;
            this.cbbB5.ItemHeight = 17;
            this.cbbB5.Location = new System.Drawing.Point(531, 41);
            this.cbbB5.MaxDropDownItems = 20;
            this.cbbB5.Name = "cbbB5";
            this.cbbB5.Size = new System.Drawing.Size(110, 25);
            this.cbbB5.TabIndex = 16;
            this.toolTipCompare.SetToolTip(this.cbbB5, "역본 선택 5 (Ctrl+5)");
            this.cbbB5.SelectionChangeCommitted += new System.EventHandler(this.cbbB1_SelectionChangeCommitted);
            this.cbbB5.Click += new System.EventHandler(this.cbbKind_Click);
            // 
            // cbbB6
            // 
            this.cbbB6.BackColor = System.Drawing.SystemColors.Window;
            this.cbbB6.DropDownHeight = 395;
            this.cbbB6.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbbB6.FormattingEnabled = true;
            this.cbbB6.IntegralHeight = false;
            this.cbbB6.ItemHeight = 17;
            this.cbbB6.Location = new System.Drawing.Point(644, 41);
            this.cbbB6.MaxDropDownItems = 20;
            this.cbbB6.Name = "cbbB6";
            this.cbbB6.Size = new System.Drawing.Size(110, 25);
            this.cbbB6.TabIndex = 17;
            this.toolTipCompare.SetToolTip(this.cbbB6, "역본 선택 6 (Ctrl+6)");
            this.cbbB6.SelectionChangeCommitted += new System.EventHandler(this.cbbB1_SelectionChangeCommitted);
            this.cbbB6.Click += new System.EventHandler(this.cbbKind_Click);
            // 
            // cbbB7
            // 
            this.cbbB7.BackColor = System.Drawing.SystemColors.Window;
            this.cbbB7.DropDownHeight = 395;
            this.cbbB7.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbbB7.FormattingEnabled = true;
            this.cbbB7.IntegralHeight = false;
            this.cbbB7.ItemHeight = 17;
            this.cbbB7.Location = new System.Drawing.Point(757, 41);
            this.cbbB7.MaxDropDownItems = 20;
            this.cbbB7.Name = "cbbB7";
            this.cbbB7.Size = new System.Drawing.Size(110, 25);
            this.cbbB7.TabIndex = 18;
            this.toolTipCompare.SetToolTip(this.cbbB7, "역본 선택 7 (Ctrl+7)");
            this.cbbB7.SelectionChangeCommitted += new System.EventHandler(this.cbbB1_SelectionChangeCommitted);
            this.cbbB7.Click += new System.EventHandler(this.cbbKind_Click);
            // 
            // cbbB8
            // 
            this.cbbB8.BackColor = System.Drawing.SystemColors.Window;
            this.cbbB8.DropDownHeight = 395;
            this.cbbB8.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbbB8.FormattingEnabled = true;
            this.cbbB8.IntegralHeight = false;
            this.cbbB8.ItemHeight = 17;
            this.cbbB8.Location = new System.Drawing.Point(870, 41);
            this.cbbB8.MaxDropDownItems = 20;
            this.cbbB8.Name = "cbbB8";
            this.cbbB8.Size = new System.Drawing.Size(110, 25);
            this.cbbB8.TabIndex = 19;
            this.toolTipCompare.SetToolTip(this.cbbB8, "역본 선택 8 (Ctrl+8)");
            this.cbbB8.SelectionChangeCommitted += new System.EventHandler(this.cbbB1_SelectionChangeCommitted);
            this.cbbB8.Click += new System.EventHandler(this.cbbKind_Click);
            // 
            // cbbB1
            // 
            this.cbbB1.BackColor = System.Drawing.SystemColors.Window;
            this.cbbB1.DropDownHeight = 395;
            this.cbbB1.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbbB1.FormattingEnabled = true;
            this.cbbB1.IntegralHeight = false;
            this.cbbB1.ItemHeight = 17;
            this.cbbB1.Location = new System.Drawing.Point(2, 41);
            this.cbbB1.MaxDropDownItems = 20;
            this.cbbB1.Name = "cbbB1";
            this.cbbB1.Size = new System.Drawing.Size(110, 25);
            this.cbbB1.TabIndex = 20;
            this.toolTipCompare.SetToolTip(this.cbbB1, "역본 선택 1 (Ctrl+1)");
            this.cbbB1.SelectionChangeCommitted += new System.EventHandler(this.cbbB1_SelectionChangeCommitted);
            this.cbbB1.Click += new System.EventHandler(this.cbbKind_Click);
            // 
            // btnPriorVerse
            // 
            this.btnPriorVerse.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnPriorVerse.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnPriorVerse.FlatAppearance.BorderSize = 0;
            this.btnPriorVerse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnPriorVerse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPriorVerse.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.btnPriorVerse.Location = new System.Drawing.Point(121, 44);
            this.btnPriorVerse.Margin = new System.Windows.Forms.Padding(1);
            this.btnPriorVerse.Name = "btnPriorVerse";
            this.btnPriorVerse.Size = new System.Drawing.Size(27, 20);
            this.btnPriorVerse.TabIndex = 21;
            this.btnPriorVerse.Text = "◀";
            this.toolTipCompare.SetToolTip(this.btnPriorVerse, "이전 절 (Alt+B)");
            this.btnPriorVerse.UseVisualStyleBackColor = false;
            this.btnPriorVerse.Click += new System.EventHandler(this.btnPriorVerse_Click);
            // 
            // btnNextVerse
            // 
            this.btnNextVerse.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnNextVerse.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnNextVerse.FlatAppearance.BorderSize = 0;
            this.btnNextVerse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnNextVerse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextVerse.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.btnNextVerse.Location = new System.Drawing.Point(152, 44);
            this.btnNextVerse.Margin = new System.Windows.Forms.Padding(1);
            this.btnNextVerse.Name = "btnNextVerse";
            this.btnNextVerse.Size = new System.Drawing.Size(27, 20);
            this.btnNextVerse.TabIndex = 22;
            this.btnNextVerse.Text = "▶";
            this.toolTipCompare.SetToolTip(this.btnNextVerse, "다음 절 (Alt+N)");
            this.btnNextVerse.UseVisualStyleBackColor = false;
            this.btnNextVerse.Click += new System.EventHandler(this.btnPriorVerse_Click);
            // 
            // cmsCompare
            // 
            this.cmsCompare.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuPriorHistory,
            this.menuNextHistory,
            this.menuBCV,
            this.menuToDInput,
            this.menuToArrange,
            this.menuSettings,
            this.toolStripSeparator1,
            this.menuPriorChapter,
            this.menuNextChapter,
            this.menuPriorVerse,
            this.menuNextVerse,
            this.toolStripSeparator2,
            this.menuToCombo1,
            this.menuToCombo2,
            this.menuToCombo3,
            this.menuToCombo4,
            this.menuToCombo5,
            this.menuToCombo6,
            this.menuToCombo7,
            this.menuToCombo8,
            this.toolStripSeparator3,
            this.menuClose});
            this.cmsCompare.Name = "cmsCompare";
            this.cmsCompare.Size = new System.Drawing.Size(202, 440);
            // 
            // menuPriorHistory
            // 
            this.menuPriorHistory.Name = "menuPriorHistory";
            this.menuPriorHistory.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.H)));
            this.menuPriorHistory.Size = new System.Drawing.Size(201, 22);
            this.menuPriorHistory.Text = "이전 히스토리";
            this.menuPriorHistory.Click += new System.EventHandler(this.btnHistoryPrior_Click);
            // 
            // menuNextHistory
            // 
            this.menuNextHistory.Name = "menuNextHistory";
            this.menuNextHistory.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.J)));
            this.menuNextHistory.Size = new System.Drawing.Size(201, 22);
            this.menuNextHistory.Text = "다음 히스토리";
            this.menuNextHistory.Click += new System.EventHandler(this.btnHistoryPrior_Click);
            // 
            // menuBCV
            // 
            this.menuBCV.Name = "menuBCV";
            this.menuBCV.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.K)));
            this.menuBCV.Size = new System.Drawing.Size(201, 22);
            this.menuBCV.Text = "성경절 찾아가기";
            this.menuBCV.Click += new System.EventHandler(this.btnBCV_Click);
            // 
            // menuToDInput
            // 
            this.menuToDInput.Name = "menuToDInput";
            this.menuToDInput.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D)));
            this.menuToDInput.Size = new System.Drawing.Size(201, 22);
            this.menuToDInput.Text = "직접입력 상자로";
            this.menuToDInput.Click += new System.EventHandler(this.menuToDInput_Click);
            // 
            // menuToArrange
            // 
            this.menuToArrange.Name = "menuToArrange";
            this.menuToArrange.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.L)));
            this.menuToArrange.Size = new System.Drawing.Size(201, 22);
            this.menuToArrange.Text = "역본 배열";
            this.menuToArrange.Click += new System.EventHandler(this.menuToDInput_Click);
            // 
            // menuSettings
            // 
            this.menuSettings.Name = "menuSettings";
            this.menuSettings.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.menuSettings.Size = new System.Drawing.Size(201, 22);
            this.menuSettings.Text = "설정";
            this.menuSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(198, 6);
            // 
            // menuPriorChapter
            // 
            this.menuPriorChapter.Name = "menuPriorChapter";
            this.menuPriorChapter.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Y)));
            this.menuPriorChapter.Size = new System.Drawing.Size(201, 22);
            this.menuPriorChapter.Text = "이전 장";
            this.menuPriorChapter.Click += new System.EventHandler(this.btnPriorChapter_Click);
            // 
            // menuNextChapter
            // 
            this.menuNextChapter.Name = "menuNextChapter";
            this.menuNextChapter.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.U)));
            this.menuNextChapter.Size = new System.Drawing.Size(201, 22);
            this.menuNextChapter.Text = "다음 장";
            this.menuNextChapter.Click += new System.EventHandler(this.btnPriorChapter_Click);
            // 
            // menuPriorVerse
            // 
            this.menuPriorVerse.Name = "menuPriorVerse";
            this.menuPriorVerse.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.B)));
            this.menuPriorVerse.Size = new System.Drawing.Size(201, 22);
            this.menuPriorVerse.Text = "이전 절";
            this.menuPriorVerse.Click += new System.EventHandler(this.btnPriorVerse_Click);
            // 
            // menuNextVerse
            // 
            this.menuNextVerse.Name = "menuNextVerse";
            this.menuNextVerse.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.N)));
            this.menuNextVerse.Size = new System.Drawing.Size(201, 22);
            this.menuNextVerse.Text = "다음 절";
            this.menuNextVerse.Click += new System.EventHandler(this.btnPriorVerse_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(198, 6);
            // 
            // menuToCombo1
            // 
            this.menuToCombo1.Name = "menuToCombo1";
            this.menuToCombo1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D1)));
            this.menuToCombo1.Size = new System.Drawing.Size(201, 22);
            this.menuToCombo1.Text = "역본 선택 1";
            this.menuToCombo1.Click += new System.EventHandler(this.menuToCombo1_Click);
            // 
            // menuToCombo2
            // 
            this.menuToCombo2.Name = "menuToCombo2";
            this.menuToCombo2.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D2)));
            this.menuToCombo2.Size = new System.Drawing.Size(201, 22);
            this.menuToCombo2.Text = "역본 선택 2";
            this.menuToCombo2.Click += new System.EventHandler(this.menuToCombo1_Click);
            // 
            // menuToCombo3
            // 
            this.menuToCombo3.Name = "menuToCombo3";
            this.menuToCombo3.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D3)));
            this.menuToCombo3.Size = new System.Drawing.Size(201, 22);
            this.menuToCombo3.Text = "역본 선택 3";
            this.menuToCombo3.Click += new System.EventHandler(this.menuToCombo1_Click);
            // 
            // menuToCombo4
            // 
            this.menuToCombo4.Name = "menuToCombo4";
            this.menuToCombo4.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D4)));
            this.menuToCombo4.Size = new System.Drawing.Size(201, 22);
            this.menuToCombo4.Text = "역본 선택 4";
            this.menuToCombo4.Click += new System.EventHandler(this.menuToCombo1_Click);
            // 
            // menuToCombo5
            // 
            this.menuToCombo5.Name = "menuToCombo5";
            this.menuToCombo5.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D5)));
            this.menuToCombo5.Size = new System.Drawing.Size(201, 22);
            this.menuToCombo5.Text = "역본 선택 5";
            this.menuToCombo5.Click += new System.EventHandler(this.menuToCombo1_Click);
            // 
            // menuToCombo6
            // 
            this.menuToCombo6.Name = "menuToCombo6";
            this.menuToCombo6.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D6)));
            this.menuToCombo6.Size = new System.Drawing.Size(201, 22);
            this.menuToCombo6.Text = "역본 선택 6";
            this.menuToCombo6.Click += new System.EventHandler(this.menuToCombo1_Click);
            // 
            // menuToCombo7
            // 
            this.menuToCombo7.Name = "menuToCombo7";
            this.menuToCombo7.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D7)));
            this.menuToCombo7.Size = new System.Drawing.Size(201, 22);
            this.menuToCombo7.Text = "역본 선택 7";
            this.menuToCombo7.Click += new System.EventHandler(this.menuToCombo1_Click);
            // 
            // menuToCombo8
            // 
            this.menuToCombo8.Name = "menuToCombo8";
            this.menuToCombo8.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D8)));
            this.menuToCombo8.Size = new System.Drawing.Size(201, 22);
            this.menuToCombo8.Text = "역본 선택 8";
            this.menuToCombo8.Click += new System.EventHandler(this.menuToCombo1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(198, 6);
            // 
            // menuClose
            // 
            this.menuClose.Name = "menuClose";
            this.menuClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C)));
            this.menuClose.Size = new System.Drawing.Size(201, 22);
            this.menuClose.Text = "닫기";
            this.menuClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlB1
            // 
            this.pnlB1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlB1.Controls.Add(this.wbB1);
            this.pnlB1.Location = new System.Drawing.Point(4, 77);
            this.pnlB1.Name = "pnlB1";
            this.pnlB1.Size = new System.Drawing.Size(242, 264);
            this.pnlB1.TabIndex = 23;
            // 
            // wbB1
            // 
            this.wbB1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbB1.Location = new System.Drawing.Point(0, 0);
            this.wbB1.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbB1.Name = "wbB1";
            this.wbB1.Size = new System.Drawing.Size(240, 262);
            this.wbB1.TabIndex = 0;
            this.wbB1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbB1_DocumentCompleted);
            this.wbB1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.wbB1_PreviewKeyDown);
            // 
            // pnlB3
            // 
            this.pnlB3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlB3.Controls.Add(this.wbB3);
            this.pnlB3.Location = new System.Drawing.Point(251, 77);
            this.pnlB3.Name = "pnlB3";
            this.pnlB3.Size = new System.Drawing.Size(242, 264);
            this.pnlB3.TabIndex = 24;
            // 
            // wbB3
            // 
            this.wbB3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbB3.Location = new System.Drawing.Point(0, 0);
            this.wbB3.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbB3.Name = "wbB3";
            this.wbB3.Size = new System.Drawing.Size(240, 262);
            this.wbB3.TabIndex = 0;
            this.wbB3.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbB2_DocumentCompleted);
            // 
            // pnlB5
            // 
            this.pnlB5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlB5.Controls.Add(this.wbB5);
            this.pnlB5.Location = new System.Drawing.Point(499, 78);
            this.pnlB5.Name = "pnlB5";
            this.pnlB5.Size = new System.Drawing.Size(242, 264);
            this.pnlB5.TabIndex = 25;
            // 
            // wbB5
            // 
            this.wbB5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbB5.Location = new System.Drawing.Point(0, 0);
            this.wbB5.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbB5.Name = "wbB5";
            this.wbB5.Size = new System.Drawing.Size(240, 262);
            this.wbB5.TabIndex = 0;
            this.wbB5.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbB2_DocumentCompleted);
            // 
            // pnlB7
            // 
            this.pnlB7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlB7.Controls.Add(this.wbB7);
            this.pnlB7.Location = new System.Drawing.Point(747, 79);
            this.pnlB7.Name = "pnlB7";
            this.pnlB7.Size = new System.Drawing.Size(242, 264);
            this.pnlB7.TabIndex = 26;
            // 
            // wbB7
            // 
            this.wbB7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbB7.Location = new System.Drawing.Point(0, 0);
            this.wbB7.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbB7.Name = "wbB7";
            this.wbB7.Size = new System.Drawing.Size(240, 262);
            this.wbB7.TabIndex = 0;
            this.wbB7.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbB2_DocumentCompleted);
            // 
            // pnlB2
            // 
            this.pnlB2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlB2.Controls.Add(this.wbB2);
            this.pnlB2.Location = new System.Drawing.Point(4, 347);
            this.pnlB2.Name = "pnlB2";
            this.pnlB2.Size = new System.Drawing.Size(242, 264);
            this.pnlB2.TabIndex = 27;
            // 
            // wbB2
            // 
            this.wbB2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbB2.Location = new System.Drawing.Point(0, 0);
            this.wbB2.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbB2.Name = "wbB2";
            this.wbB2.Size = new System.Drawing.Size(240, 262);
            this.wbB2.TabIndex = 0;
            this.wbB2.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbB2_DocumentCompleted);
            // 
            // pnlB4
            // 
            this.pnlB4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlB4.Controls.Add(this.wbB4);
            this.pnlB4.Location = new System.Drawing.Point(252, 349);
            this.pnlB4.Name = "pnlB4";
            this.pnlB4.Size = new System.Drawing.Size(242, 264);
            this.pnlB4.TabIndex = 28;
            // 
            // wbB4
            // 
            this.wbB4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbB4.Location = new System.Drawing.Point(0, 0);
            this.wbB4.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbB4.Name = "wbB4";
            this.wbB4.Size = new System.Drawing.Size(240, 262);
            this.wbB4.TabIndex = 0;
            this.wbB4.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbB2_DocumentCompleted);
            // 
            // pnlB6
            // 
            this.pnlB6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlB6.Controls.Add(this.wbB6);
            this.pnlB6.Location = new System.Drawing.Point(500, 350);
            this.pnlB6.Name = "pnlB6";
            this.pnlB6.Size = new System.Drawing.Size(242, 264);
            this.pnlB6.TabIndex = 29;
            // 
            // wbB6
            // 
            this.wbB6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbB6.Location = new System.Drawing.Point(0, 0);
            this.wbB6.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbB6.Name = "wbB6";
            this.wbB6.Size = new System.Drawing.Size(240, 262);
            this.wbB6.TabIndex = 0;
            this.wbB6.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbB2_DocumentCompleted);
            // 
            // pnlB8
            // 
            this.pnlB8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlB8.Controls.Add(this.wbB8);
            this.pnlB8.Location = new System.Drawing.Point(748, 353);
            this.pnlB8.Name = "pnlB8";
            this.pnlB8.Size = new System.Drawing.Size(242, 264);
            this.pnlB8.TabIndex = 30;
            // 
            // wbB8
            // 
            this.wbB8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbB8.Location = new System.Drawing.Point(0, 0);
            this.wbB8.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbB8.Name = "wbB8";
            this.wbB8.Size = new System.Drawing.Size(240, 262);
            this.wbB8.TabIndex = 0;
            this.wbB8.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbB2_DocumentCompleted);
            // 
            // FormCompare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1011, 650);
            this.ContextMenuStrip = this.cmsCompare;
            this.Controls.Add(this.btnNextVerse);
            this.Controls.Add(this.btnPriorVerse);
            this.Controls.Add(this.pnlB8);
            this.Controls.Add(this.pnlB6);
            this.Controls.Add(this.pnlB4);
            this.Controls.Add(this.pnlB2);
            this.Controls.Add(this.pnlB7);
            this.Controls.Add(this.pnlB5);
            this.Controls.Add(this.pnlB3);
            this.Controls.Add(this.pnlB1);
            this.Controls.Add(this.cbbB1);
            this.Controls.Add(this.cbbB8);
            this.Controls.Add(this.cbbB7);
            this.Controls.Add(this.cbbB6);
            this.Controls.Add(this.cbbB5);
            this.Controls.Add(this.cbbB4);
            this.Controls.Add(this.cbbB3);
            this.Controls.Add(this.cbbB2);
            this.Controls.Add(this.pnlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormCompare";
            this.Text = "역본대조";
            this.Activated += new System.EventHandler(this.FormCompare_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCompare_FormClosing);
            this.Load += new System.EventHandler(this.FormCompare_Load);
            this.Shown += new System.EventHandler(this.FormCompare_Shown);
            this.Resize += new System.EventHandler(this.FormCompare_Resize);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.cmsCompare.ResumeLayout(false);
            this.pnlB1.ResumeLayout(false);
            this.pnlB3.ResumeLayout(false);
            this.pnlB5.ResumeLayout(false);
            this.pnlB7.ResumeLayout(false);
            this.pnlB2.ResumeLayout(false);
            this.pnlB4.ResumeLayout(false);
            this.pnlB6.ResumeLayout(false);
            this.pnlB8.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Button btnHistoryNext;
        private System.Windows.Forms.Button btnHistoryPrior;
        private System.Windows.Forms.Button btnNextChapter;
        private System.Windows.Forms.Button btnPriorChapter;
        private System.Windows.Forms.TextBox tbDInput;
        private System.Windows.Forms.Button btnBCV;
        private System.Windows.Forms.ToolTip toolTipCompare;
        public System.Windows.Forms.ComboBox cbbKind;
        private System.Windows.Forms.Button btnToMain;
        private System.Windows.Forms.ContextMenuStrip cmsCompare;
        private System.Windows.Forms.ToolStripMenuItem menuPriorHistory;
        private System.Windows.Forms.ToolStripMenuItem menuNextHistory;
        private System.Windows.Forms.ToolStripMenuItem menuToDInput;
        private System.Windows.Forms.ToolStripMenuItem menuToArrange;
        private System.Windows.Forms.ToolStripMenuItem menuPriorChapter;
        private System.Windows.Forms.ToolStripMenuItem menuNextChapter;
        private System.Windows.Forms.ToolStripMenuItem menuToCombo1;
        private System.Windows.Forms.ToolStripMenuItem menuToCombo2;
        private System.Windows.Forms.ToolStripMenuItem menuToCombo3;
        private System.Windows.Forms.ToolStripMenuItem menuToCombo4;
        private System.Windows.Forms.ToolStripMenuItem menuToCombo5;
        private System.Windows.Forms.ToolStripMenuItem menuToCombo6;
        private System.Windows.Forms.ToolStripMenuItem menuToCombo7;
        private System.Windows.Forms.ToolStripMenuItem menuToCombo8;
        private System.Windows.Forms.ToolStripMenuItem menuBCV;
        private System.Windows.Forms.ToolStripMenuItem menuPriorVerse;
        private System.Windows.Forms.ToolStripMenuItem menuNextVerse;
        private System.Windows.Forms.Button btnSettings;
        public System.Windows.Forms.ComboBox cbbB2;
        public System.Windows.Forms.ComboBox cbbB3;
        public System.Windows.Forms.ComboBox cbbB4;
        public System.Windows.Forms.ComboBox cbbB5;
        public System.Windows.Forms.ComboBox cbbB6;
        public System.Windows.Forms.ComboBox cbbB7;
        public System.Windows.Forms.ComboBox cbbB8;
        public System.Windows.Forms.ComboBox cbbB1;
        private System.Windows.Forms.Button btnPriorVerse;
        private System.Windows.Forms.Button btnNextVerse;
        public System.Windows.Forms.Panel pnlB1;
        private System.Windows.Forms.WebBrowser wbB1;
        public System.Windows.Forms.Panel pnlB3;
        private System.Windows.Forms.WebBrowser wbB3;
        public System.Windows.Forms.Panel pnlB5;
        private System.Windows.Forms.WebBrowser wbB5;
        public System.Windows.Forms.Panel pnlB7;
        private System.Windows.Forms.WebBrowser wbB7;
        public System.Windows.Forms.Panel pnlB2;
        private System.Windows.Forms.WebBrowser wbB2;
        public System.Windows.Forms.Panel pnlB4;
        private System.Windows.Forms.WebBrowser wbB4;
        public System.Windows.Forms.Panel pnlB6;
        private System.Windows.Forms.WebBrowser wbB6;
        public System.Windows.Forms.Panel pnlB8;
        private System.Windows.Forms.WebBrowser wbB8;
        private System.Windows.Forms.ToolStripMenuItem menuSettings;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menuClose;
    }
}
