/*
 * Shows the program's stored user settings in the dialog's text boxes, combo boxes and check
 * boxes, and writes them back. The Load handler copies each value from Properties.Settings.Default
 * into its control. The OK handler copies every control back into the same setting, saves them all
 * with one Save call and closes with bOK set to true. Cancel closes with bOK false and assigns
 * nothing, so the stored values stay as they were. The caller reads bOK once the dialog has closed
 * to learn which button ended it.
 */
using System;
using System.Windows.Forms;

namespace Bethlehem
{
    /// <summary>
    /// 설정 창. 확인을 누르면 설정을 저장하고 bOK를 true로 한다.
    /// </summary>
    public partial class FormSettings : Form
    {
        /// <summary>
        /// Set only by the two button handlers, so a window closed another way, such as the title
        /// bar's close box, keeps the field's default of false for a new form.
        /// </summary>
        public bool bOK;

        /// <summary>
        /// Builds the controls only; their values are filled later, in the Load event, so they are
        /// not yet set when the constructor returns.
        /// </summary>
        public FormSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs before the window is first shown, so the controls open with the values last saved,
        /// or the settings' defaults if none were saved.
        /// </summary>
        private void FormSettings_Load(object sender, EventArgs e)
        {
            tbBackColor1.Text = Properties.Settings.Default.BackColor1;
            tbBackColor2.Text = Properties.Settings.Default.BackColor2;
            tbBackColor3.Text = Properties.Settings.Default.BackColor3;
            tbBackColor4.Text = Properties.Settings.Default.BackColor4;
            tbBackColor5.Text = Properties.Settings.Default.BackColor5;
            tbBackColor6.Text = Properties.Settings.Default.BackColor6;
            tbBackColor7.Text = Properties.Settings.Default.BackColor7;
            tbBackColor8.Text = Properties.Settings.Default.BackColor8;
            tbFontName.Text = Properties.Settings.Default.FontName;
            // Sizes, line heights and the indent are string settings and are copied as raw text,
            // so whatever is in a box, even an empty box or text that is not a number, is what the
            // OK handler stores.
            tbFontSize.Text = Properties.Settings.Default.FontSize;
            tbLineHeight.Text = Properties.Settings.Default.LineHeight;
            tbHGPLineHeight.Text = Properties.Settings.Default.HGPLineHeight;
            tbFontSizeHeb.Text = Properties.Settings.Default.FontSizeHeb;
            tbFontSizeGrk.Text = Properties.Settings.Default.FontSizeGrk;
            tbIndentVerse.Text = Properties.Settings.Default.IndentVerse;
            cbbBCVPTS.Text = Properties.Settings.Default.BCVPTS;
            // These settings are bools and map to the check boxes' Checked state, not to their
            // text.
            cbIsBookShow.Checked = Properties.Settings.Default.IsBookShow;
            cbIsChapterShow.Checked = Properties.Settings.Default.IsChapterShow;
            cbIsBCSpace.Checked = Properties.Settings.Default.IsBCSpace;
            cbbColumnKindA2.Text = Properties.Settings.Default.ColumnKindA2;
            cbbColumnKindB1.Text = Properties.Settings.Default.ColumnKindB1;
            cbbColumnKindB2.Text = Properties.Settings.Default.ColumnKindB2;
            cbbColumnKindC1.Text = Properties.Settings.Default.ColumnKindC1;
            cbbColumnKindC2.Text = Properties.Settings.Default.ColumnKindC2;
            cbbColumnKindD1.Text = Properties.Settings.Default.ColumnKindD1;
            cbbColumnKindD2.Text = Properties.Settings.Default.ColumnKindD2;
            cbExBCVFront.Checked = Properties.Settings.Default.ExBCVFront;
            cbExLineNew.Checked = Properties.Settings.Default.ExLineNew;
            cbbExBCVPTS.Text = Properties.Settings.Default.ExBCVPTS;
            cbbExBTextPTS.Text = Properties.Settings.Default.ExBTextPTS;
            cbbExVersePTS.Text = Properties.Settings.Default.ExVersePTS;
            cbExVerNameAdd.Checked = Properties.Settings.Default.ExVerNameAdd;
            cbExAddVerse.Checked = Properties.Settings.Default.ExAddVerse;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // All assignments happen before Save, so a single write stores every value together.
            Properties.Settings.Default.BackColor1 = tbBackColor1.Text;
            Properties.Settings.Default.BackColor2 = tbBackColor2.Text;
            Properties.Settings.Default.BackColor3 = tbBackColor3.Text;
            Properties.Settings.Default.BackColor4 = tbBackColor4.Text;
            Properties.Settings.Default.BackColor5 = tbBackColor5.Text;
            Properties.Settings.Default.BackColor6 = tbBackColor6.Text;
            Properties.Settings.Default.BackColor7 = tbBackColor7.Text;
            Properties.Settings.Default.BackColor8 = tbBackColor8.Text;
            Properties.Settings.Default.FontName = tbFontName.Text;
            Properties.Settings.Default.FontSize = tbFontSize.Text;
            Properties.Settings.Default.LineHeight = tbLineHeight.Text;
            Properties.Settings.Default.HGPLineHeight = tbHGPLineHeight.Text;
            Properties.Settings.Default.FontSizeHeb = tbFontSizeHeb.Text;
            Properties.Settings.Default.FontSizeGrk = tbFontSizeGrk.Text;
            Properties.Settings.Default.IndentVerse = tbIndentVerse.Text;
            Properties.Settings.Default.BCVPTS = cbbBCVPTS.Text;
            Properties.Settings.Default.IsBookShow = cbIsBookShow.Checked;
            Properties.Settings.Default.IsChapterShow = cbIsChapterShow.Checked;
            Properties.Settings.Default.IsBCSpace = cbIsBCSpace.Checked;
            Properties.Settings.Default.ColumnKindA2 = cbbColumnKindA2.Text;
            Properties.Settings.Default.ColumnKindB1 = cbbColumnKindB1.Text;
            Properties.Settings.Default.ColumnKindB2 = cbbColumnKindB2.Text;
            Properties.Settings.Default.ColumnKindC1 = cbbColumnKindC1.Text;
            Properties.Settings.Default.ColumnKindC2 = cbbColumnKindC2.Text;
            Properties.Settings.Default.ColumnKindD1 = cbbColumnKindD1.Text;
            Properties.Settings.Default.ColumnKindD2 = cbbColumnKindD2.Text;
            Properties.Settings.Default.ExBCVFront = cbExBCVFront.Checked;
            Properties.Settings.Default.ExLineNew = cbExLineNew.Checked;
            Properties.Settings.Default.ExBCVPTS = cbbExBCVPTS.Text;
            Properties.Settings.Default.ExBTextPTS = cbbExBTextPTS.Text;
            Properties.Settings.Default.ExVersePTS = cbbExVersePTS.Text;
            Properties.Settings.Default.ExVerNameAdd = cbExVerNameAdd.Checked;
            Properties.Settings.Default.ExAddVerse = cbExAddVerse.Checked;
            // Save raises SettingsSaving, whose handler in the Settings partial class assigns
            // every property to itself before the provider writes them.
            Properties.Settings.Default.Save();

            // Set only after Save returns, so if Save throws, the field stays false and the window
            // stays open.
            bOK = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is assigned to the settings here, so edits made in the controls are dropped.
            bOK = false;
            Close();
        }
    }
}
