namespace Bethlehem
{
    partial class FormSettings
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblBackColor1 = new System.Windows.Forms.Label();
            this.tbBackColor1 = new System.Windows.Forms.TextBox();
            this.lblBackColor2 = new System.Windows.Forms.Label();
            this.tbBackColor2 = new System.Windows.Forms.TextBox();
            this.lblBackColor3 = new System.Windows.Forms.Label();
            this.tbBackColor3 = new System.Windows.Forms.TextBox();
            this.lblBackColor4 = new System.Windows.Forms.Label();
            this.tbBackColor4 = new System.Windows.Forms.TextBox();
            this.lblBackColor5 = new System.Windows.Forms.Label();
            this.tbBackColor5 = new System.Windows.Forms.TextBox();
            this.lblBackColor6 = new System.Windows.Forms.Label();
            this.tbBackColor6 = new System.Windows.Forms.TextBox();
            this.lblBackColor7 = new System.Windows.Forms.Label();
            this.tbBackColor7 = new System.Windows.Forms.TextBox();
            this.lblBackColor8 = new System.Windows.Forms.Label();
            this.tbBackColor8 = new System.Windows.Forms.TextBox();
            this.lblFontName = new System.Windows.Forms.Label();
            this.tbFontName = new System.Windows.Forms.TextBox();
            this.lblFontSize = new System.Windows.Forms.Label();
            this.tbFontSize = new System.Windows.Forms.TextBox();
            this.lblLineHeight = new System.Windows.Forms.Label();
            this.tbLineHeight = new System.Windows.Forms.TextBox();
            this.lblHGPLineHeight = new System.Windows.Forms.Label();
            this.tbHGPLineHeight = new System.Windows.Forms.TextBox();
            this.lblFontSizeHeb = new System.Windows.Forms.Label();
            this.tbFontSizeHeb = new System.Windows.Forms.TextBox();
            this.lblFontSizeGrk = new System.Windows.Forms.Label();
            this.tbFontSizeGrk = new System.Windows.Forms.TextBox();
            this.lblIndentVerse = new System.Windows.Forms.Label();
            this.tbIndentVerse = new System.Windows.Forms.TextBox();
            this.lblBCVPTS = new System.Windows.Forms.Label();
            this.cbbBCVPTS = new System.Windows.Forms.ComboBox();
            this.cbIsBookShow = new System.Windows.Forms.CheckBox();
            this.cbIsChapterShow = new System.Windows.Forms.CheckBox();
            this.cbIsBCSpace = new System.Windows.Forms.CheckBox();
            this.lblColumnKindA2 = new System.Windows.Forms.Label();
            this.cbbColumnKindA2 = new System.Windows.Forms.ComboBox();
            this.lblColumnKindB1 = new System.Windows.Forms.Label();
            this.cbbColumnKindB1 = new System.Windows.Forms.ComboBox();
            this.lblColumnKindB2 = new System.Windows.Forms.Label();
            this.cbbColumnKindB2 = new System.Windows.Forms.ComboBox();
            this.lblColumnKindC1 = new System.Windows.Forms.Label();
            this.cbbColumnKindC1 = new System.Windows.Forms.ComboBox();
            this.lblColumnKindC2 = new System.Windows.Forms.Label();
            this.cbbColumnKindC2 = new System.Windows.Forms.ComboBox();
            this.lblColumnKindD1 = new System.Windows.Forms.Label();
            this.cbbColumnKindD1 = new System.Windows.Forms.ComboBox();
            this.lblColumnKindD2 = new System.Windows.Forms.Label();
            this.cbbColumnKindD2 = new System.Windows.Forms.ComboBox();
            this.cbExBCVFront = new System.Windows.Forms.CheckBox();
            this.cbExLineNew = new System.Windows.Forms.CheckBox();
            this.lblExBCVPTS = new System.Windows.Forms.Label();
            this.cbbExBCVPTS = new System.Windows.Forms.ComboBox();
            this.lblExBTextPTS = new System.Windows.Forms.Label();
            this.cbbExBTextPTS = new System.Windows.Forms.ComboBox();
            this.lblExVersePTS = new System.Windows.Forms.Label();
            this.cbbExVersePTS = new System.Windows.Forms.ComboBox();
            this.cbExVerNameAdd = new System.Windows.Forms.CheckBox();
            this.cbExAddVerse = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblBackColor1
            // 
            this.lblBackColor1.AutoSize = true;
            this.lblBackColor1.Location = new System.Drawing.Point(12, 16);
            this.lblBackColor1.Name = "lblBackColor1";
            this.lblBackColor1.Text = "배경색 1열 1행";
            // 
            // tbBackColor1
            // 
            this.tbBackColor1.Location = new System.Drawing.Point(162, 12);
            this.tbBackColor1.Name = "tbBackColor1";
            this.tbBackColor1.Size = new System.Drawing.Size(130, 23);
            this.tbBackColor1.TabIndex = 0;
            // 
            // lblBackColor2
            // 
            this.lblBackColor2.AutoSize = true;
            this.lblBackColor2.Location = new System.Drawing.Point(12, 44);
            this.lblBackColor2.Name = "lblBackColor2";
            this.lblBackColor2.Text = "배경색 1열 2행";
            // 
            // tbBackColor2
            // 
            this.tbBackColor2.Location = new System.Drawing.Point(162, 40);
            this.tbBackColor2.Name = "tbBackColor2";
            this.tbBackColor2.Size = new System.Drawing.Size(130, 23);
            this.tbBackColor2.TabIndex = 1;
            // 
            // lblBackColor3
            // 
            this.lblBackColor3.AutoSize = true;
            this.lblBackColor3.Location = new System.Drawing.Point(12, 72);
            this.lblBackColor3.Name = "lblBackColor3";
            this.lblBackColor3.Text = "배경색 2열 1행";
            // 
            // tbBackColor3
            // 
            this.tbBackColor3.Location = new System.Drawing.Point(162, 68);
            this.tbBackColor3.Name = "tbBackColor3";
            this.tbBackColor3.Size = new System.Drawing.Size(130, 23);
            this.tbBackColor3.TabIndex = 2;
            // 
            // lblBackColor4
            // 
            this.lblBackColor4.AutoSize = true;
            this.lblBackColor4.Location = new System.Drawing.Point(12, 100);
            this.lblBackColor4.Name = "lblBackColor4";
            this.lblBackColor4.Text = "배경색 2열 2행";
            // 
            // tbBackColor4
            // 
            this.tbBackColor4.Location = new System.Drawing.Point(162, 96);
            this.tbBackColor4.Name = "tbBackColor4";
            this.tbBackColor4.Size = new System.Drawing.Size(130, 23);
            this.tbBackColor4.TabIndex = 3;
            // 
            // lblBackColor5
            // 
            this.lblBackColor5.AutoSize = true;
            this.lblBackColor5.Location = new System.Drawing.Point(12, 128);
            this.lblBackColor5.Name = "lblBackColor5";
            this.lblBackColor5.Text = "배경색 3열 1행";
            // 
            // tbBackColor5
            // 
            this.tbBackColor5.Location = new System.Drawing.Point(162, 124);
            this.tbBackColor5.Name = "tbBackColor5";
            this.tbBackColor5.Size = new System.Drawing.Size(130, 23);
            this.tbBackColor5.TabIndex = 4;
            // 
            // lblBackColor6
            // 
            this.lblBackColor6.AutoSize = true;
            this.lblBackColor6.Location = new System.Drawing.Point(12, 156);
            this.lblBackColor6.Name = "lblBackColor6";
            this.lblBackColor6.Text = "배경색 3열 2행";
            // 
            // tbBackColor6
            // 
            this.tbBackColor6.Location = new System.Drawing.Point(162, 152);
            this.tbBackColor6.Name = "tbBackColor6";
            this.tbBackColor6.Size = new System.Drawing.Size(130, 23);
            this.tbBackColor6.TabIndex = 5;
            // 
            // lblBackColor7
            // 
            this.lblBackColor7.AutoSize = true;
            this.lblBackColor7.Location = new System.Drawing.Point(12, 184);
            this.lblBackColor7.Name = "lblBackColor7";
            this.lblBackColor7.Text = "배경색 4열 1행";
            // 
            // tbBackColor7
            // 
            this.tbBackColor7.Location = new System.Drawing.Point(162, 180);
            this.tbBackColor7.Name = "tbBackColor7";
            this.tbBackColor7.Size = new System.Drawing.Size(130, 23);
            this.tbBackColor7.TabIndex = 6;
            // 
            // lblBackColor8
            // 
            this.lblBackColor8.AutoSize = true;
            this.lblBackColor8.Location = new System.Drawing.Point(12, 212);
            this.lblBackColor8.Name = "lblBackColor8";
            this.lblBackColor8.Text = "배경색 4열 2행";
            // 
            // tbBackColor8
            // 
            this.tbBackColor8.Location = new System.Drawing.Point(162, 208);
            this.tbBackColor8.Name = "tbBackColor8";
            this.tbBackColor8.Size = new System.Drawing.Size(130, 23);
            this.tbBackColor8.TabIndex = 7;
            // 
            // lblFontName
            // 
            this.lblFontName.AutoSize = true;
            this.lblFontName.Location = new System.Drawing.Point(12, 240);
            this.lblFontName.Name = "lblFontName";
            this.lblFontName.Text = "글꼴";
            // 
            // tbFontName
            // 
            this.tbFontName.Location = new System.Drawing.Point(162, 236);
            this.tbFontName.Name = "tbFontName";
            this.tbFontName.Size = new System.Drawing.Size(130, 23);
            this.tbFontName.TabIndex = 8;
            // 
            // lblFontSize
            // 
            this.lblFontSize.AutoSize = true;
            this.lblFontSize.Location = new System.Drawing.Point(12, 268);
            this.lblFontSize.Name = "lblFontSize";
            this.lblFontSize.Text = "글자 크기";
            // 
            // tbFontSize
            // 
            this.tbFontSize.Location = new System.Drawing.Point(162, 264);
            this.tbFontSize.Name = "tbFontSize";
            this.tbFontSize.Size = new System.Drawing.Size(130, 23);
            this.tbFontSize.TabIndex = 9;
            // 
            // lblLineHeight
            // 
            this.lblLineHeight.AutoSize = true;
            this.lblLineHeight.Location = new System.Drawing.Point(12, 296);
            this.lblLineHeight.Name = "lblLineHeight";
            this.lblLineHeight.Text = "줄 간격";
            // 
            // tbLineHeight
            // 
            this.tbLineHeight.Location = new System.Drawing.Point(162, 292);
            this.tbLineHeight.Name = "tbLineHeight";
            this.tbLineHeight.Size = new System.Drawing.Size(130, 23);
            this.tbLineHeight.TabIndex = 10;
            // 
            // lblHGPLineHeight
            // 
            this.lblHGPLineHeight.AutoSize = true;
            this.lblHGPLineHeight.Location = new System.Drawing.Point(12, 324);
            this.lblHGPLineHeight.Name = "lblHGPLineHeight";
            this.lblHGPLineHeight.Text = "원전분해 줄 간격";
            // 
            // tbHGPLineHeight
            // 
            this.tbHGPLineHeight.Location = new System.Drawing.Point(162, 320);
            this.tbHGPLineHeight.Name = "tbHGPLineHeight";
            this.tbHGPLineHeight.Size = new System.Drawing.Size(130, 23);
            this.tbHGPLineHeight.TabIndex = 11;
            // 
            // lblFontSizeHeb
            // 
            this.lblFontSizeHeb.AutoSize = true;
            this.lblFontSizeHeb.Location = new System.Drawing.Point(12, 352);
            this.lblFontSizeHeb.Name = "lblFontSizeHeb";
            this.lblFontSizeHeb.Text = "히브리어 글자 크기";
            // 
            // tbFontSizeHeb
            // 
            this.tbFontSizeHeb.Location = new System.Drawing.Point(162, 348);
            this.tbFontSizeHeb.Name = "tbFontSizeHeb";
            this.tbFontSizeHeb.Size = new System.Drawing.Size(130, 23);
            this.tbFontSizeHeb.TabIndex = 12;
            // 
            // lblFontSizeGrk
            // 
            this.lblFontSizeGrk.AutoSize = true;
            this.lblFontSizeGrk.Location = new System.Drawing.Point(12, 380);
            this.lblFontSizeGrk.Name = "lblFontSizeGrk";
            this.lblFontSizeGrk.Text = "헬라어 글자 크기";
            // 
            // tbFontSizeGrk
            // 
            this.tbFontSizeGrk.Location = new System.Drawing.Point(162, 376);
            this.tbFontSizeGrk.Name = "tbFontSizeGrk";
            this.tbFontSizeGrk.Size = new System.Drawing.Size(130, 23);
            this.tbFontSizeGrk.TabIndex = 13;
            // 
            // lblIndentVerse
            // 
            this.lblIndentVerse.AutoSize = true;
            this.lblIndentVerse.Location = new System.Drawing.Point(12, 408);
            this.lblIndentVerse.Name = "lblIndentVerse";
            this.lblIndentVerse.Text = "들여쓰기";
            // 
            // tbIndentVerse
            // 
            this.tbIndentVerse.Location = new System.Drawing.Point(162, 404);
            this.tbIndentVerse.Name = "tbIndentVerse";
            this.tbIndentVerse.Size = new System.Drawing.Size(130, 23);
            this.tbIndentVerse.TabIndex = 14;
            // 
            // lblBCVPTS
            // 
            this.lblBCVPTS.AutoSize = true;
            this.lblBCVPTS.Location = new System.Drawing.Point(310, 16);
            this.lblBCVPTS.Name = "lblBCVPTS";
            this.lblBCVPTS.Text = "절 번호 표시 기호";
            // 
            // cbbBCVPTS
            // 
            this.cbbBCVPTS.Items.AddRange(new object[] {
            "[없음]",
            "()",
            "[]",
            "{}",
            "<>"});
            this.cbbBCVPTS.Location = new System.Drawing.Point(460, 12);
            this.cbbBCVPTS.Name = "cbbBCVPTS";
            this.cbbBCVPTS.Size = new System.Drawing.Size(130, 23);
            this.cbbBCVPTS.TabIndex = 15;
            // 
            // cbIsBookShow
            // 
            this.cbIsBookShow.AutoSize = true;
            this.cbIsBookShow.Location = new System.Drawing.Point(310, 40);
            this.cbIsBookShow.Name = "cbIsBookShow";
            this.cbIsBookShow.TabIndex = 16;
            this.cbIsBookShow.Text = "책 이름 보이기";
            this.cbIsBookShow.UseVisualStyleBackColor = true;
            // 
            // cbIsChapterShow
            // 
            this.cbIsChapterShow.AutoSize = true;
            this.cbIsChapterShow.Location = new System.Drawing.Point(310, 68);
            this.cbIsChapterShow.Name = "cbIsChapterShow";
            this.cbIsChapterShow.TabIndex = 17;
            this.cbIsChapterShow.Text = "장 번호 보이기";
            this.cbIsChapterShow.UseVisualStyleBackColor = true;
            // 
            // cbIsBCSpace
            // 
            this.cbIsBCSpace.AutoSize = true;
            this.cbIsBCSpace.Location = new System.Drawing.Point(310, 96);
            this.cbIsBCSpace.Name = "cbIsBCSpace";
            this.cbIsBCSpace.TabIndex = 18;
            this.cbIsBCSpace.Text = "책 이름과 장 사이 띄우기";
            this.cbIsBCSpace.UseVisualStyleBackColor = true;
            // 
            // lblColumnKindA2
            // 
            this.lblColumnKindA2.AutoSize = true;
            this.lblColumnKindA2.Location = new System.Drawing.Point(310, 128);
            this.lblColumnKindA2.Name = "lblColumnKindA2";
            this.lblColumnKindA2.Text = "1열 2행 종류";
            // 
            // cbbColumnKindA2
            // 
            this.cbbColumnKindA2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbColumnKindA2.Items.AddRange(new object[] {
            "성경역본",
            "성경주석",
            "코드역본"});
            this.cbbColumnKindA2.Location = new System.Drawing.Point(460, 124);
            this.cbbColumnKindA2.Name = "cbbColumnKindA2";
            this.cbbColumnKindA2.Size = new System.Drawing.Size(130, 23);
            this.cbbColumnKindA2.TabIndex = 19;
            // 
            // lblColumnKindB1
            // 
            this.lblColumnKindB1.AutoSize = true;
            this.lblColumnKindB1.Location = new System.Drawing.Point(310, 156);
            this.lblColumnKindB1.Name = "lblColumnKindB1";
            this.lblColumnKindB1.Text = "2열 1행 종류";
            // 
            // cbbColumnKindB1
            // 
            this.cbbColumnKindB1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbColumnKindB1.Items.AddRange(new object[] {
            "성경역본",
            "성경주석",
            "코드역본"});
            this.cbbColumnKindB1.Location = new System.Drawing.Point(460, 152);
            this.cbbColumnKindB1.Name = "cbbColumnKindB1";
            this.cbbColumnKindB1.Size = new System.Drawing.Size(130, 23);
            this.cbbColumnKindB1.TabIndex = 20;
            // 
            // lblColumnKindB2
            // 
            this.lblColumnKindB2.AutoSize = true;
            this.lblColumnKindB2.Location = new System.Drawing.Point(310, 184);
            this.lblColumnKindB2.Name = "lblColumnKindB2";
            this.lblColumnKindB2.Text = "2열 2행 종류";
            // 
            // cbbColumnKindB2
            // 
            this.cbbColumnKindB2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbColumnKindB2.Items.AddRange(new object[] {
            "성경역본",
            "성경주석",
            "코드역본"});
            this.cbbColumnKindB2.Location = new System.Drawing.Point(460, 180);
            this.cbbColumnKindB2.Name = "cbbColumnKindB2";
            this.cbbColumnKindB2.Size = new System.Drawing.Size(130, 23);
            this.cbbColumnKindB2.TabIndex = 21;
            // 
            // lblColumnKindC1
            // 
            this.lblColumnKindC1.AutoSize = true;
            this.lblColumnKindC1.Location = new System.Drawing.Point(310, 212);
            this.lblColumnKindC1.Name = "lblColumnKindC1";
            this.lblColumnKindC1.Text = "3열 1행 종류";
            // 
            // cbbColumnKindC1
            // 
            this.cbbColumnKindC1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbColumnKindC1.Items.AddRange(new object[] {
            "성경역본",
            "성경주석",
            "코드역본"});
            this.cbbColumnKindC1.Location = new System.Drawing.Point(460, 208);
            this.cbbColumnKindC1.Name = "cbbColumnKindC1";
            this.cbbColumnKindC1.Size = new System.Drawing.Size(130, 23);
            this.cbbColumnKindC1.TabIndex = 22;
            // 
            // lblColumnKindC2
            // 
            this.lblColumnKindC2.AutoSize = true;
            this.lblColumnKindC2.Location = new System.Drawing.Point(310, 240);
            this.lblColumnKindC2.Name = "lblColumnKindC2";
            this.lblColumnKindC2.Text = "3열 2행 종류";
            // 
            // cbbColumnKindC2
            // 
            this.cbbColumnKindC2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbColumnKindC2.Items.AddRange(new object[] {
            "성경역본",
            "성경주석",
            "코드역본"});
            this.cbbColumnKindC2.Location = new System.Drawing.Point(460, 236);
            this.cbbColumnKindC2.Name = "cbbColumnKindC2";
            this.cbbColumnKindC2.Size = new System.Drawing.Size(130, 23);
            this.cbbColumnKindC2.TabIndex = 23;
            // 
            // lblColumnKindD1
            // 
            this.lblColumnKindD1.AutoSize = true;
            this.lblColumnKindD1.Location = new System.Drawing.Point(310, 268);
            this.lblColumnKindD1.Name = "lblColumnKindD1";
            this.lblColumnKindD1.Text = "4열 1행 종류";
            // 
            // cbbColumnKindD1
            // 
            this.cbbColumnKindD1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbColumnKindD1.Items.AddRange(new object[] {
            "성경역본",
            "성경주석",
            "코드역본",
            "원어사전"});
            this.cbbColumnKindD1.Location = new System.Drawing.Point(460, 264);
            this.cbbColumnKindD1.Name = "cbbColumnKindD1";
            this.cbbColumnKindD1.Size = new System.Drawing.Size(130, 23);
            this.cbbColumnKindD1.TabIndex = 24;
            // 
            // lblColumnKindD2
            // 
            this.lblColumnKindD2.AutoSize = true;
            this.lblColumnKindD2.Location = new System.Drawing.Point(310, 296);
            this.lblColumnKindD2.Name = "lblColumnKindD2";
            this.lblColumnKindD2.Text = "4열 2행 종류";
            // 
            // cbbColumnKindD2
            // 
            this.cbbColumnKindD2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbColumnKindD2.Items.AddRange(new object[] {
            "성경역본",
            "성경주석",
            "코드역본",
            "원어사전"});
            this.cbbColumnKindD2.Location = new System.Drawing.Point(460, 292);
            this.cbbColumnKindD2.Name = "cbbColumnKindD2";
            this.cbbColumnKindD2.Size = new System.Drawing.Size(130, 23);
            this.cbbColumnKindD2.TabIndex = 25;
            // 
            // cbExBCVFront
            // 
            this.cbExBCVFront.AutoSize = true;
            this.cbExBCVFront.Location = new System.Drawing.Point(310, 320);
            this.cbExBCVFront.Name = "cbExBCVFront";
            this.cbExBCVFront.TabIndex = 26;
            this.cbExBCVFront.Text = "추출: 성경절을 앞에";
            this.cbExBCVFront.UseVisualStyleBackColor = true;
            // 
            // cbExLineNew
            // 
            this.cbExLineNew.AutoSize = true;
            this.cbExLineNew.Location = new System.Drawing.Point(310, 348);
            this.cbExLineNew.Name = "cbExLineNew";
            this.cbExLineNew.TabIndex = 27;
            this.cbExLineNew.Text = "추출: 절마다 줄 바꿈";
            this.cbExLineNew.UseVisualStyleBackColor = true;
            // 
            // lblExBCVPTS
            // 
            this.lblExBCVPTS.AutoSize = true;
            this.lblExBCVPTS.Location = new System.Drawing.Point(310, 380);
            this.lblExBCVPTS.Name = "lblExBCVPTS";
            this.lblExBCVPTS.Text = "추출: 성경절 표시 기호";
            // 
            // cbbExBCVPTS
            // 
            this.cbbExBCVPTS.Items.AddRange(new object[] {
            "[없음]",
            "()",
            "[]",
            "{}",
            "<>"});
            this.cbbExBCVPTS.Location = new System.Drawing.Point(460, 376);
            this.cbbExBCVPTS.Name = "cbbExBCVPTS";
            this.cbbExBCVPTS.Size = new System.Drawing.Size(130, 23);
            this.cbbExBCVPTS.TabIndex = 28;
            // 
            // lblExBTextPTS
            // 
            this.lblExBTextPTS.AutoSize = true;
            this.lblExBTextPTS.Location = new System.Drawing.Point(310, 408);
            this.lblExBTextPTS.Name = "lblExBTextPTS";
            this.lblExBTextPTS.Text = "추출: 본문 표시 기호";
            // 
            // cbbExBTextPTS
            // 
            this.cbbExBTextPTS.Items.AddRange(new object[] {
            "[없음]",
            "()",
            "[]",
            "{}",
            "<>"});
            this.cbbExBTextPTS.Location = new System.Drawing.Point(460, 404);
            this.cbbExBTextPTS.Name = "cbbExBTextPTS";
            this.cbbExBTextPTS.Size = new System.Drawing.Size(130, 23);
            this.cbbExBTextPTS.TabIndex = 29;
            // 
            // lblExVersePTS
            // 
            this.lblExVersePTS.AutoSize = true;
            this.lblExVersePTS.Location = new System.Drawing.Point(310, 436);
            this.lblExVersePTS.Name = "lblExVersePTS";
            this.lblExVersePTS.Text = "추출: 절 번호 표시 기호";
            // 
            // cbbExVersePTS
            // 
            this.cbbExVersePTS.Items.AddRange(new object[] {
            "[없음]",
            "()",
            "[]",
            "{}",
            "<>"});
            this.cbbExVersePTS.Location = new System.Drawing.Point(460, 432);
            this.cbbExVersePTS.Name = "cbbExVersePTS";
            this.cbbExVersePTS.Size = new System.Drawing.Size(130, 23);
            this.cbbExVersePTS.TabIndex = 30;
            // 
            // cbExVerNameAdd
            // 
            this.cbExVerNameAdd.AutoSize = true;
            this.cbExVerNameAdd.Location = new System.Drawing.Point(310, 460);
            this.cbExVerNameAdd.Name = "cbExVerNameAdd";
            this.cbExVerNameAdd.TabIndex = 31;
            this.cbExVerNameAdd.Text = "추출: 역본 이름 넣기";
            this.cbExVerNameAdd.UseVisualStyleBackColor = true;
            // 
            // cbExAddVerse
            // 
            this.cbExAddVerse.AutoSize = true;
            this.cbExAddVerse.Location = new System.Drawing.Point(310, 488);
            this.cbExAddVerse.Name = "cbExAddVerse";
            this.cbExAddVerse.TabIndex = 32;
            this.cbExAddVerse.Text = "추출: 절 번호 넣기";
            this.cbExAddVerse.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(430, 526);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 27);
            this.btnOK.TabIndex = 33;
            this.btnOK.Text = "확인(&O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(520, 526);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 27);
            this.btnCancel.TabIndex = 34;
            this.btnCancel.Text = "취소(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormSettings
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(620, 566);
            this.Controls.Add(this.lblBackColor1);
            this.Controls.Add(this.tbBackColor1);
            this.Controls.Add(this.lblBackColor2);
            this.Controls.Add(this.tbBackColor2);
            this.Controls.Add(this.lblBackColor3);
            this.Controls.Add(this.tbBackColor3);
            this.Controls.Add(this.lblBackColor4);
            this.Controls.Add(this.tbBackColor4);
            this.Controls.Add(this.lblBackColor5);
            this.Controls.Add(this.tbBackColor5);
            this.Controls.Add(this.lblBackColor6);
            this.Controls.Add(this.tbBackColor6);
            this.Controls.Add(this.lblBackColor7);
            this.Controls.Add(this.tbBackColor7);
            this.Controls.Add(this.lblBackColor8);
            this.Controls.Add(this.tbBackColor8);
            this.Controls.Add(this.lblFontName);
            this.Controls.Add(this.tbFontName);
            this.Controls.Add(this.lblFontSize);
            this.Controls.Add(this.tbFontSize);
            this.Controls.Add(this.lblLineHeight);
            this.Controls.Add(this.tbLineHeight);
            this.Controls.Add(this.lblHGPLineHeight);
            this.Controls.Add(this.tbHGPLineHeight);
            this.Controls.Add(this.lblFontSizeHeb);
            this.Controls.Add(this.tbFontSizeHeb);
            this.Controls.Add(this.lblFontSizeGrk);
            this.Controls.Add(this.tbFontSizeGrk);
            this.Controls.Add(this.lblIndentVerse);
            this.Controls.Add(this.tbIndentVerse);
            this.Controls.Add(this.lblBCVPTS);
            this.Controls.Add(this.cbbBCVPTS);
            this.Controls.Add(this.cbIsBookShow);
            this.Controls.Add(this.cbIsChapterShow);
            this.Controls.Add(this.cbIsBCSpace);
            this.Controls.Add(this.lblColumnKindA2);
            this.Controls.Add(this.cbbColumnKindA2);
            this.Controls.Add(this.lblColumnKindB1);
            this.Controls.Add(this.cbbColumnKindB1);
            this.Controls.Add(this.lblColumnKindB2);
            this.Controls.Add(this.cbbColumnKindB2);
            this.Controls.Add(this.lblColumnKindC1);
            this.Controls.Add(this.cbbColumnKindC1);
            this.Controls.Add(this.lblColumnKindC2);
            this.Controls.Add(this.cbbColumnKindC2);
            this.Controls.Add(this.lblColumnKindD1);
            this.Controls.Add(this.cbbColumnKindD1);
            this.Controls.Add(this.lblColumnKindD2);
            this.Controls.Add(this.cbbColumnKindD2);
            this.Controls.Add(this.cbExBCVFront);
            this.Controls.Add(this.cbExLineNew);
            this.Controls.Add(this.lblExBCVPTS);
            this.Controls.Add(this.cbbExBCVPTS);
            this.Controls.Add(this.lblExBTextPTS);
            this.Controls.Add(this.cbbExBTextPTS);
            this.Controls.Add(this.lblExVersePTS);
            this.Controls.Add(this.cbbExVersePTS);
            this.Controls.Add(this.cbExVerNameAdd);
            this.Controls.Add(this.cbExAddVerse);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "설정";
            this.Load += new System.EventHandler(this.FormSettings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblBackColor1;
        private System.Windows.Forms.TextBox tbBackColor1;
        private System.Windows.Forms.Label lblBackColor2;
        private System.Windows.Forms.TextBox tbBackColor2;
        private System.Windows.Forms.Label lblBackColor3;
        private System.Windows.Forms.TextBox tbBackColor3;
        private System.Windows.Forms.Label lblBackColor4;
        private System.Windows.Forms.TextBox tbBackColor4;
        private System.Windows.Forms.Label lblBackColor5;
        private System.Windows.Forms.TextBox tbBackColor5;
        private System.Windows.Forms.Label lblBackColor6;
        private System.Windows.Forms.TextBox tbBackColor6;
        private System.Windows.Forms.Label lblBackColor7;
        private System.Windows.Forms.TextBox tbBackColor7;
        private System.Windows.Forms.Label lblBackColor8;
        private System.Windows.Forms.TextBox tbBackColor8;
        private System.Windows.Forms.Label lblFontName;
        private System.Windows.Forms.TextBox tbFontName;
        private System.Windows.Forms.Label lblFontSize;
        private System.Windows.Forms.TextBox tbFontSize;
        private System.Windows.Forms.Label lblLineHeight;
        private System.Windows.Forms.TextBox tbLineHeight;
        private System.Windows.Forms.Label lblHGPLineHeight;
        private System.Windows.Forms.TextBox tbHGPLineHeight;
        private System.Windows.Forms.Label lblFontSizeHeb;
        private System.Windows.Forms.TextBox tbFontSizeHeb;
        private System.Windows.Forms.Label lblFontSizeGrk;
        private System.Windows.Forms.TextBox tbFontSizeGrk;
        private System.Windows.Forms.Label lblIndentVerse;
        private System.Windows.Forms.TextBox tbIndentVerse;
        private System.Windows.Forms.Label lblBCVPTS;
        private System.Windows.Forms.ComboBox cbbBCVPTS;
        private System.Windows.Forms.CheckBox cbIsBookShow;
        private System.Windows.Forms.CheckBox cbIsChapterShow;
        private System.Windows.Forms.CheckBox cbIsBCSpace;
        private System.Windows.Forms.Label lblColumnKindA2;
        private System.Windows.Forms.ComboBox cbbColumnKindA2;
        private System.Windows.Forms.Label lblColumnKindB1;
        private System.Windows.Forms.ComboBox cbbColumnKindB1;
        private System.Windows.Forms.Label lblColumnKindB2;
        private System.Windows.Forms.ComboBox cbbColumnKindB2;
        private System.Windows.Forms.Label lblColumnKindC1;
        private System.Windows.Forms.ComboBox cbbColumnKindC1;
        private System.Windows.Forms.Label lblColumnKindC2;
        private System.Windows.Forms.ComboBox cbbColumnKindC2;
        private System.Windows.Forms.Label lblColumnKindD1;
        private System.Windows.Forms.ComboBox cbbColumnKindD1;
        private System.Windows.Forms.Label lblColumnKindD2;
        private System.Windows.Forms.ComboBox cbbColumnKindD2;
        private System.Windows.Forms.CheckBox cbExBCVFront;
        private System.Windows.Forms.CheckBox cbExLineNew;
        private System.Windows.Forms.Label lblExBCVPTS;
        private System.Windows.Forms.ComboBox cbbExBCVPTS;
        private System.Windows.Forms.Label lblExBTextPTS;
        private System.Windows.Forms.ComboBox cbbExBTextPTS;
        private System.Windows.Forms.Label lblExVersePTS;
        private System.Windows.Forms.ComboBox cbbExVersePTS;
        private System.Windows.Forms.CheckBox cbExVerNameAdd;
        private System.Windows.Forms.CheckBox cbExAddVerse;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
