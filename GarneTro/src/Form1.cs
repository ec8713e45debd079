/*
 * Runs a translation from the source box when the button is clicked and shows the outcome when the
 * Translate component later raises its completion event. The direction comes from the combo box.
 */
using System;
using System.Windows.Forms;

namespace GarneTro
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            // Without a selection the index would be -1, and the click handler would pick
            // Chinese-to-English.
            this.cboLanguageType.SelectedIndex = 0;
        }

        private void btnTranslate_Click(object sender, EventArgs e)
        {
            // Index 0 is the "英文 To 中文" entry. Any other index selects the reverse direction.
            if (cboLanguageType.SelectedIndex == 0)
                translate1.TranslateType = PrineVik.Controls.Translate.TranslateTypeEnum.EnglishToChang;
            else
                translate1.TranslateType = PrineVik.Controls.Translate.TranslateTypeEnum.ChangToEnglish;
            translate1.TranslateText = txtSourceLanguage.Text;
            // The result arrives through translate1_TranslateCompleteEvent, subscribed in
            // InitializeComponent.
            translate1.StartAsync();
        }

        private void translate1_TranslateCompleteEvent(object sender, PrineVik.Controls.Translate.TranslateCompleteArgs e)
        {
            // On error the target box keeps its previous text.
            if (e.Error == null)
                txtTargetLanguage.Text =  e.TranslateResult;
            else
                MessageBox.Show("出错啦！错误信息：" + e.Error);
        }
    }
}
