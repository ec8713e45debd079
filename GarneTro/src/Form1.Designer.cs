namespace GarneTro
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.translate1 = new PrineVik.Controls.Translate(this.components);
            this.txtSourceLanguage = new System.Windows.Forms.TextBox();
            this.btnTranslate = new System.Windows.Forms.Button();
            this.cboLanguageType = new System.Windows.Forms.ComboBox();
            this.txtTargetLanguage = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // translate1
            // 
            this.translate1.TranslateText = null;
            this.translate1.TranslateType = PrineVik.Controls.Translate.TranslateTypeEnum.EnglishToChang;
            this.translate1.TranslateCompleteEvent += new PrineVik.Controls.Translate.TranslateCompleteHander(this.translate1_TranslateCompleteEvent);
            // 
            // txtSourceLanguage
            // 
            this.txtSourceLanguage.Location = new System.Drawing.Point(12, 12);
            this.txtSourceLanguage.Multiline = true;
            this.txtSourceLanguage.Name = "txtSourceLanguage";
            this.txtSourceLanguage.Size = new System.Drawing.Size(538, 146);
            this.txtSourceLanguage.TabIndex = 0;
            // 
            // btnTranslate
            // 
            this.btnTranslate.Location = new System.Drawing.Point(139, 162);
            this.btnTranslate.Name = "btnTranslate";
            this.btnTranslate.Size = new System.Drawing.Size(75, 23);
            this.btnTranslate.TabIndex = 1;
            this.btnTranslate.Text = "异步翻译";
            this.btnTranslate.UseVisualStyleBackColor = true;
            this.btnTranslate.Click += new System.EventHandler(this.btnTranslate_Click);
            // 
            // cboLanguageType
            // 
            this.cboLanguageType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLanguageType.FormattingEnabled = true;
            this.cboLanguageType.Items.AddRange(new object[] {
            "英文 To 中文",
            "中文 To 英文"});
            this.cboLanguageType.Location = new System.Drawing.Point(12, 164);
            this.cboLanguageType.Name = "cboLanguageType";
            this.cboLanguageType.Size = new System.Drawing.Size(121, 20);
            this.cboLanguageType.TabIndex = 2;
            // 
            // txtTargetLanguage
            // 
            this.txtTargetLanguage.Location = new System.Drawing.Point(12, 194);
            this.txtTargetLanguage.Multiline = true;
            this.txtTargetLanguage.Name = "txtTargetLanguage";
            this.txtTargetLanguage.Size = new System.Drawing.Size(538, 146);
            this.txtTargetLanguage.TabIndex = 3;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 352);
            this.Controls.Add(this.txtTargetLanguage);
            this.Controls.Add(this.cboLanguageType);
            this.Controls.Add(this.btnTranslate);
            this.Controls.Add(this.txtSourceLanguage);
            this.Name = "Form1";
            this.Text = "Andrew翻译组件介绍";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PrineVik.Controls.Translate translate1;
        private System.Windows.Forms.TextBox txtSourceLanguage;
        private System.Windows.Forms.Button btnTranslate;
        private System.Windows.Forms.ComboBox cboLanguageType;
        private System.Windows.Forms.TextBox txtTargetLanguage;
    }
}
