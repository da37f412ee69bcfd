namespace Bethlehem
{
    partial class FormBCV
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
            this.pnlBCV = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnToNT = new System.Windows.Forms.Button();
            this.btnToOT = new System.Windows.Forms.Button();
            this.btnBCVCancel = new System.Windows.Forms.Button();
            this.btnBCVOK = new System.Windows.Forms.Button();
            this.lbVerse = new System.Windows.Forms.ListBox();
            this.lbChapter = new System.Windows.Forms.ListBox();
            this.lbBook = new System.Windows.Forms.ListBox();
            this.pnlBCV.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBCV
            // 
            this.pnlBCV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBCV.Controls.Add(this.label2);
            this.pnlBCV.Controls.Add(this.label1);
            this.pnlBCV.Controls.Add(this.btnToNT);
            this.pnlBCV.Controls.Add(this.btnToOT);
            this.pnlBCV.Controls.Add(this.btnBCVCancel);
            this.pnlBCV.Controls.Add(this.btnBCVOK);
            this.pnlBCV.Controls.Add(this.lbVerse);
            this.pnlBCV.Controls.Add(this.lbChapter);
            this.pnlBCV.Controls.Add(this.lbBook);
            this.pnlBCV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBCV.Location = new System.Drawing.Point(0, 0);
            this.pnlBCV.Name = "pnlBCV";
            this.pnlBCV.Size = new System.Drawing.Size(316, 530);
            this.pnlBCV.TabIndex = 13;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(289, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "절";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(212, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "장";
            // 
            // btnToNT
            // 
            this.btnToNT.BackColor = System.Drawing.Color.GhostWhite;
            this.btnToNT.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.btnToNT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnToNT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToNT.Location = new System.Drawing.Point(77, 6);
            this.btnToNT.Name = "btnToNT";
            this.btnToNT.Size = new System.Drawing.Size(73, 26);
            this.btnToNT.TabIndex = 6;
            this.btnToNT.Text = "신약(&P)";
            this.btnToNT.UseVisualStyleBackColor = false;
            this.btnToNT.Click += new System.EventHandler(this.btnToOT_Click);
            // 
            // btnToOT
            // 
            this.btnToOT.BackColor = System.Drawing.Color.GhostWhite;
            this.btnToOT.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.btnToOT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnToOT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToOT.Location = new System.Drawing.Point(4, 6);
            this.btnToOT.Name = "btnToOT";
            this.btnToOT.Size = new System.Drawing.Size(72, 26);
            this.btnToOT.TabIndex = 5;
            this.btnToOT.Text = "구약(&O)";
            this.btnToOT.UseVisualStyleBackColor = false;
            this.btnToOT.Click += new System.EventHandler(this.btnToOT_Click);
            // 
            // btnBCVCancel
            // 
            this.btnBCVCancel.BackColor = System.Drawing.Color.GhostWhite;
            this.btnBCVCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBCVCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnBCVCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBCVCancel.Location = new System.Drawing.Point(186, 492);
            this.btnBCVCancel.Name = "btnBCVCancel";
            this.btnBCVCancel.Size = new System.Drawing.Size(75, 26);
            this.btnBCVCancel.TabIndex = 4;
            this.btnBCVCancel.Text = "취소(&C)";
            this.btnBCVCancel.UseVisualStyleBackColor = false;
            this.btnBCVCancel.Click += new System.EventHandler(this.btnBCVCancel_Click);
            // 
            // btnBCVOK
            // 
            this.btnBCVOK.BackColor = System.Drawing.Color.GhostWhite;
            this.btnBCVOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnBCVOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBCVOK.Location = new System.Drawing.Point(54, 492);
            this.btnBCVOK.Name = "btnBCVOK";
            this.btnBCVOK.Size = new System.Drawing.Size(75, 26);
            this.btnBCVOK.TabIndex = 3;
            this.btnBCVOK.Text = "확인(&Y)";
            this.btnBCVOK.UseVisualStyleBackColor = false;
            this.btnBCVOK.Click += new System.EventHandler(this.btnBCVOK_Click);
            // 
            // lbVerse
            // 
            this.lbVerse.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbVerse.FormattingEnabled = true;
            this.lbVerse.ItemHeight = 21;
            this.lbVerse.Location = new System.Drawing.Point(232, 37);
            this.lbVerse.Name = "lbVerse";
            this.lbVerse.Size = new System.Drawing.Size(77, 445);
            this.lbVerse.TabIndex = 2;
            this.lbVerse.Click += new System.EventHandler(this.btnBCVOK_Click);
            // 
            // lbChapter
            // 
            this.lbChapter.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbChapter.FormattingEnabled = true;
            this.lbChapter.ItemHeight = 21;
            this.lbChapter.Location = new System.Drawing.Point(153, 37);
            this.lbChapter.Name = "lbChapter";
            this.lbChapter.Size = new System.Drawing.Size(77, 445);
            this.lbChapter.TabIndex = 1;
            this.lbChapter.SelectedIndexChanged += new System.EventHandler(this.lbChapter_SelectedIndexChanged);
            this.lbChapter.DoubleClick += new System.EventHandler(this.lbChapter_DoubleClick);
            // 
            // lbBook
            // 
            this.lbBook.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbBook.FormattingEnabled = true;
            this.lbBook.ItemHeight = 21;
            this.lbBook.Location = new System.Drawing.Point(4, 37);
            this.lbBook.Name = "lbBook";
            this.lbBook.Size = new System.Drawing.Size(147, 445);
            this.lbBook.TabIndex = 0;
            this.lbBook.SelectedIndexChanged += new System.EventHandler(this.lbBook_SelectedIndexChanged);
            this.lbBook.DoubleClick += new System.EventHandler(this.lbBook_DoubleClick);
            // 
            // FormBCV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnBCVCancel;
            this.ClientSize = new System.Drawing.Size(316, 530);
            this.Controls.Add(this.pnlBCV);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBCV";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "성경절 선택";
            this.Activated += new System.EventHandler(this.FormBCV_Activated);
            this.Load += new System.EventHandler(this.FormBCV_Load);
            this.pnlBCV.ResumeLayout(false);
            this.pnlBCV.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlBCV;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnToNT;
        private System.Windows.Forms.Button btnToOT;
        private System.Windows.Forms.Button btnBCVCancel;
        private System.Windows.Forms.Button btnBCVOK;
        private System.Windows.Forms.ListBox lbVerse;
        private System.Windows.Forms.ListBox lbChapter;
        private System.Windows.Forms.ListBox lbBook;
    }
}
