/*
 * A small dialog edits the border thickness, border color and picture side of a report title in
 * place. The caller passes the title with SetTitle and calls ResetData to load it into the
 * controls; OK writes the controls back into that same object and closes with DialogResult.OK,
 * while Cancel closes without writing. Hotkeys reach OK and Cancel through PerformClick, and the
 * form's texts are set from the language interface on load.
 */
namespace ReportOperate.FormParts
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using Inspect_Model;

    using ReportOperate.DataClass;

    /// <summary>
    /// 标题栏格式编辑器(边框粗细、颜色及图片位置)
    /// </summary>
    public class Form_Title : Form
    {
        /// <summary>
        /// 报告标题
        /// </summary>
        private CRpt_Title m_RptTitle;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox CtrlGB_FA_Border;
        private System.Windows.Forms.PictureBox CtrlPB_Bo_Color;
        public System.Windows.Forms.Label CtrlLab_Bo_Thick;
        public System.Windows.Forms.Label CtrlLab_Bo_Color;
        private System.Windows.Forms.GroupBox CtrlGB_FA_PicLocal;
        private ReDrawBaseControl.CustomRadioButton CtrlRB_PL_Left;
        private ReDrawBaseControl.CustomRadioButton CtrlRB_PL_Right;
        private System.Windows.Forms.ColorDialog CtrlCD_GetColor;
        private System.Windows.Forms.GroupBox CtrlGP_SplitLine;
        public ReDrawBaseControl.CustomButton CtrlBut_Out;
        public ReDrawBaseControl.CustomButton CtrlBut_OK;
        public ReDrawBaseControl.CustomTextBox CtrlComB_Bo_Thick;
        private System.Windows.Forms.ToolTip CtrlTT_toolTip;

        public Form_Title()
        {
            this.InitializeComponent();
        }

        #region 对外接口
        /// <summary>
        /// 设置要编辑的报告标题
        /// </summary>
        /// <param name="cTitle">报告标题</param>
        public void SetTitle(CRpt_Title cTitle)
        {
            // A null title is ignored, so the title set earlier stays in effect.
            if (cTitle == null)
            {
                return;
            }
            this.m_RptTitle = cTitle;
        }

        /// <summary>
        /// 重置界面并载入数据
        /// </summary>
        public void ResetData()
        {
            // Controls are reset first so that, with no title, the form shows an empty thickness,
            // black and left; with a title, Right is set only when the title says so, and
            // otherwise Left stays checked from this reset.
            this.CtrlComB_Bo_Thick.Text = "";
            this.CtrlPB_Bo_Color.BackColor = Color.Black;
            this.CtrlRB_PL_Left.Checked = true;
            if (this.m_RptTitle == null)
            {
                return;
            }
            this.CtrlComB_Bo_Thick.Text = this.m_RptTitle.m_tableStyle.BorderThick.ToString();
            // The stored color is the Win32 value that OK writes; black is the fallback passed to
            // GetColor.
            this.CtrlPB_Bo_Color.BackColor = CDataDefine.GetColor(this.m_RptTitle.m_tableStyle.BorderColor, Color.Black);
            this.CtrlRB_PL_Right.Checked = this.m_RptTitle.m_ePicLocal == enumPicLoca.Right;
        }
        #endregion

        #region 事件
        private void CtrlBut_OK_Click(object sender, EventArgs e)
        {
            if (this.m_RptTitle == null)
            {
                CPubData.MsException(new CExceptionBase(enumExcType.Common, "数据参数异常"));
                return;
            }
            // The text box checks for integers, set in InitializeComponent, and the text is
            // converted with CPubData.ToInt; ColorTranslator.ToWin32 stores the color without its
            // alpha.
            this.m_RptTitle.m_tableStyle.BorderThick = CPubData.ToInt(this.CtrlComB_Bo_Thick.Text);
            this.m_RptTitle.m_tableStyle.BorderColor = ColorTranslator.ToWin32(this.CtrlPB_Bo_Color.BackColor);
            this.m_RptTitle.m_ePicLocal = this.CtrlRB_PL_Right.Checked ? enumPicLoca.Right : enumPicLoca.Left;
            this.DialogResult = DialogResult.OK;
        }

        private void CtrlBut_Out_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The picture box's back color holds the chosen color until OK reads it.
        /// </summary>
        private void PictureBox_Click(object sender, EventArgs e)
        {
            if (this.CtrlCD_GetColor.ShowDialog() == DialogResult.OK)
            {
                (sender as PictureBox).BackColor = this.CtrlCD_GetColor.Color;
            }
        }

        private void Form_Title_Load(object sender, EventArgs e)
        {
            CPubData.LanguageInterface.SetFormLanguage(this.Name, this, this.CtrlTT_toolTip, CPubData.bIsWriteXml);
        }

        /// <summary>
        /// KeyPreview, set in InitializeComponent, lets the form see keys before the focused
        /// control; only hotkeys in the common module are handled, and OK and Cancel go through the
        /// buttons' click handlers.
        /// </summary>
        private void this_KeyDown(object sender, KeyEventArgs e)
        {
            CLineKeysBase keys = HotKey.GetFunction(e);
            if (keys == null || keys.sModuleName != HotKey.sCurrencyHotkey)
            {
                return;
            }
            if (keys.sFunctionName == HotKey.sOK)
            {
                this.CtrlBut_OK.PerformClick();
            }
            else if (keys.sFunctionName == HotKey.sCancel)
            {
                this.CtrlBut_Out.PerformClick();
            }
        }
        #endregion

        #region 界面控件
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ReDrawBaseControl.TTextBoxBorderRenderStyle thickBorderStyle = new ReDrawBaseControl.TTextBoxBorderRenderStyle();
            this.CtrlGB_FA_Border = new System.Windows.Forms.GroupBox();
            this.CtrlPB_Bo_Color = new System.Windows.Forms.PictureBox();
            this.CtrlComB_Bo_Thick = new ReDrawBaseControl.CustomTextBox();
            this.CtrlLab_Bo_Thick = new System.Windows.Forms.Label();
            this.CtrlLab_Bo_Color = new System.Windows.Forms.Label();
            this.CtrlGB_FA_PicLocal = new System.Windows.Forms.GroupBox();
            this.CtrlRB_PL_Left = new ReDrawBaseControl.CustomRadioButton();
            this.CtrlRB_PL_Right = new ReDrawBaseControl.CustomRadioButton();
            this.CtrlCD_GetColor = new System.Windows.Forms.ColorDialog();
            this.CtrlGP_SplitLine = new System.Windows.Forms.GroupBox();
            this.CtrlTT_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.CtrlBut_Out = new ReDrawBaseControl.CustomButton();
            this.CtrlBut_OK = new ReDrawBaseControl.CustomButton();
            this.CtrlGB_FA_Border.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.CtrlPB_Bo_Color).BeginInit();
            this.CtrlGB_FA_PicLocal.SuspendLayout();
            this.SuspendLayout();

            //// CtrlGB_FA_Border
            this.CtrlGB_FA_Border.Controls.Add(this.CtrlPB_Bo_Color);
            this.CtrlGB_FA_Border.Controls.Add(this.CtrlComB_Bo_Thick);
            this.CtrlGB_FA_Border.Controls.Add(this.CtrlLab_Bo_Thick);
            this.CtrlGB_FA_Border.Controls.Add(this.CtrlLab_Bo_Color);
            this.CtrlGB_FA_Border.Location = new System.Drawing.Point(6, 3);
            this.CtrlGB_FA_Border.Name = "CtrlGB_FA_Border";
            this.CtrlGB_FA_Border.Size = new System.Drawing.Size(285, 47);
            this.CtrlGB_FA_Border.TabIndex = 4;
            this.CtrlGB_FA_Border.TabStop = false;
            this.CtrlGB_FA_Border.Text = "边框";

            //// CtrlPB_Bo_Color
            this.CtrlPB_Bo_Color.BackColor = System.Drawing.Color.DarkGray;
            this.CtrlPB_Bo_Color.Location = new System.Drawing.Point(189, 18);
            this.CtrlPB_Bo_Color.Name = "CtrlPB_Bo_Color";
            this.CtrlPB_Bo_Color.Size = new System.Drawing.Size(72, 20);
            this.CtrlPB_Bo_Color.TabIndex = 188;
            this.CtrlPB_Bo_Color.TabStop = false;
            this.CtrlPB_Bo_Color.Click += new System.EventHandler(this.PictureBox_Click);

            //// CtrlComB_Bo_Thick
            this.CtrlComB_Bo_Thick.AllowReturn = false;
            this.CtrlComB_Bo_Thick.BackColor = System.Drawing.Color.White;
            thickBorderStyle.LineColor = System.Drawing.Color.FromArgb(124, 124, 124);
            thickBorderStyle.LineWidth = 1F;
            this.CtrlComB_Bo_Thick.BorderRenderStyle = thickBorderStyle;
            this.CtrlComB_Bo_Thick.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CtrlComB_Bo_Thick.CheckType = ReDrawBaseControl.model.enumTBType.Int;
            this.CtrlComB_Bo_Thick.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CtrlComB_Bo_Thick.Location = new System.Drawing.Point(68, 16);
            this.CtrlComB_Bo_Thick.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.CtrlComB_Bo_Thick.Multiline = true;
            this.CtrlComB_Bo_Thick.Name = "CtrlComB_Bo_Thick";
            this.CtrlComB_Bo_Thick.Size = new System.Drawing.Size(83, 22);
            this.CtrlComB_Bo_Thick.TabIndex = 187;
            this.CtrlComB_Bo_Thick.TextMargin = new System.Windows.Forms.Padding(1);
            this.CtrlComB_Bo_Thick.WordWrap = false;

            //// CtrlLab_Bo_Thick
            this.CtrlLab_Bo_Thick.AutoSize = true;
            this.CtrlLab_Bo_Thick.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_Bo_Thick.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_Bo_Thick.Location = new System.Drawing.Point(33, 22);
            this.CtrlLab_Bo_Thick.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_Bo_Thick.Name = "CtrlLab_Bo_Thick";
            this.CtrlLab_Bo_Thick.Size = new System.Drawing.Size(29, 12);
            this.CtrlLab_Bo_Thick.TabIndex = 184;
            this.CtrlLab_Bo_Thick.Text = "粗细";

            //// CtrlLab_Bo_Color
            this.CtrlLab_Bo_Color.AutoSize = true;
            this.CtrlLab_Bo_Color.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_Bo_Color.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_Bo_Color.Location = new System.Drawing.Point(155, 22);
            this.CtrlLab_Bo_Color.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_Bo_Color.Name = "CtrlLab_Bo_Color";
            this.CtrlLab_Bo_Color.Size = new System.Drawing.Size(29, 12);
            this.CtrlLab_Bo_Color.TabIndex = 183;
            this.CtrlLab_Bo_Color.Text = "颜色";

            //// CtrlGB_FA_PicLocal
            this.CtrlGB_FA_PicLocal.Controls.Add(this.CtrlRB_PL_Left);
            this.CtrlGB_FA_PicLocal.Controls.Add(this.CtrlRB_PL_Right);
            this.CtrlGB_FA_PicLocal.Location = new System.Drawing.Point(6, 53);
            this.CtrlGB_FA_PicLocal.Name = "CtrlGB_FA_PicLocal";
            this.CtrlGB_FA_PicLocal.Size = new System.Drawing.Size(285, 47);
            this.CtrlGB_FA_PicLocal.TabIndex = 5;
            this.CtrlGB_FA_PicLocal.TabStop = false;
            this.CtrlGB_FA_PicLocal.Text = "图片位置";

            //// CtrlRB_PL_Left
            this.CtrlRB_PL_Left.AutoSize = true;
            this.CtrlRB_PL_Left.BorderBgColor = System.Drawing.Color.FromArgb(232, 233, 237);
            this.CtrlRB_PL_Left.Checked = true;
            this.CtrlRB_PL_Left.FontColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.CtrlRB_PL_Left.Location = new System.Drawing.Point(33, 20);
            this.CtrlRB_PL_Left.Name = "CtrlRB_PL_Left";
            this.CtrlRB_PL_Left.SelImg = CommonImageResouce.Properties.Resources.RadioButtonSel;
            this.CtrlRB_PL_Left.Size = new System.Drawing.Size(47, 16);
            this.CtrlRB_PL_Left.TabIndex = 193;
            this.CtrlRB_PL_Left.TabStop = true;
            this.CtrlRB_PL_Left.Text = "靠左";
            this.CtrlRB_PL_Left.UnSelImg = CommonImageResouce.Properties.Resources.RadioButtonUnSel;
            this.CtrlRB_PL_Left.UseVisualStyleBackColor = true;

            //// CtrlRB_PL_Right
            this.CtrlRB_PL_Right.AutoSize = true;
            this.CtrlRB_PL_Right.BorderBgColor = System.Drawing.Color.FromArgb(232, 233, 237);
            this.CtrlRB_PL_Right.FontColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.CtrlRB_PL_Right.Location = new System.Drawing.Point(155, 20);
            this.CtrlRB_PL_Right.Name = "CtrlRB_PL_Right";
            this.CtrlRB_PL_Right.SelImg = CommonImageResouce.Properties.Resources.RadioButtonSel;
            this.CtrlRB_PL_Right.Size = new System.Drawing.Size(47, 16);
            this.CtrlRB_PL_Right.TabIndex = 194;
            this.CtrlRB_PL_Right.Text = "靠右";
            this.CtrlRB_PL_Right.UnSelImg = CommonImageResouce.Properties.Resources.RadioButtonUnSel;
            this.CtrlRB_PL_Right.UseVisualStyleBackColor = true;

            //// CtrlGP_SplitLine
            this.CtrlGP_SplitLine.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.CtrlGP_SplitLine.Location = new System.Drawing.Point(-2, 106);
            this.CtrlGP_SplitLine.Name = "CtrlGP_SplitLine";
            this.CtrlGP_SplitLine.Size = new System.Drawing.Size(305, 1);
            this.CtrlGP_SplitLine.TabIndex = 174;
            this.CtrlGP_SplitLine.TabStop = false;

            //// CtrlBut_Out
            this.CtrlBut_Out.AllowDrop = true;
            this.CtrlBut_Out.FlatAppearance.BorderSize = 0;
            this.CtrlBut_Out.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBut_Out.Image = CommonImageResouce.Properties.Resources.FormCancel;
            this.CtrlBut_Out.Location = new System.Drawing.Point(261, 109);
            this.CtrlBut_Out.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.CtrlBut_Out.Name = "CtrlBut_Out";
            this.CtrlBut_Out.Size = new System.Drawing.Size(33, 33);
            this.CtrlBut_Out.TabIndex = 172;
            this.CtrlTT_toolTip.SetToolTip(this.CtrlBut_Out, "取消");
            this.CtrlBut_Out.UseVisualStyleBackColor = true;
            this.CtrlBut_Out.Click += new System.EventHandler(this.CtrlBut_Out_Click);

            //// CtrlBut_OK
            this.CtrlBut_OK.AllowDrop = true;
            this.CtrlBut_OK.FlatAppearance.BorderSize = 0;
            this.CtrlBut_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBut_OK.Image = CommonImageResouce.Properties.Resources.FormApply;
            this.CtrlBut_OK.Location = new System.Drawing.Point(213, 109);
            this.CtrlBut_OK.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.CtrlBut_OK.Name = "CtrlBut_OK";
            this.CtrlBut_OK.Size = new System.Drawing.Size(33, 33);
            this.CtrlBut_OK.TabIndex = 173;
            this.CtrlTT_toolTip.SetToolTip(this.CtrlBut_OK, "应用");
            this.CtrlBut_OK.UseVisualStyleBackColor = true;
            this.CtrlBut_OK.Click += new System.EventHandler(this.CtrlBut_OK_Click);

            //// Form_Title
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 145);
            this.Controls.Add(this.CtrlGP_SplitLine);
            this.Controls.Add(this.CtrlGB_FA_PicLocal);
            this.Controls.Add(this.CtrlGB_FA_Border);
            this.Controls.Add(this.CtrlBut_Out);
            this.Controls.Add(this.CtrlBut_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Title";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "标题栏修改";
            this.Load += new System.EventHandler(this.Form_Title_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.this_KeyDown);
            this.CtrlGB_FA_Border.ResumeLayout(false);
            this.CtrlGB_FA_Border.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.CtrlPB_Bo_Color).EndInit();
            this.CtrlGB_FA_PicLocal.ResumeLayout(false);
            this.CtrlGB_FA_PicLocal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
