/*
 * A modal dialog for editing the style of a screenshot column: background colour, line count, text
 * alignment, border colour and border thickness. The constructor builds the controls and fills the
 * alignment list. The caller must then hand in the report and one style object through SetRptInfo
 * before calling ResetData, or Data_Load leaves the defaults from InterfaceReset in place. OK
 * writes the control values through Save, either into that one style or into the style of every
 * OtherCutPicture entry in the report's output list. OK and Cancel only set DialogResult, which
 * closes the modal dialog.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Inspect_Model;
using ReportOperate.DataClass;

namespace ReportOperate.FormParts
{
	public class Form_CutPicture : System.Windows.Forms.Form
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ReDrawBaseControl.TTextBoxBorderRenderStyle tTextBoxBorderRenderStyle1 = new ReDrawBaseControl.TTextBoxBorderRenderStyle();
            ReDrawBaseControl.TTextBoxBorderRenderStyle tTextBoxBorderRenderStyle2 = new ReDrawBaseControl.TTextBoxBorderRenderStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_CutPicture));
            this.CtrlGB_FA_Border = new System.Windows.Forms.GroupBox();
            this.CtrlPB_Bo_Color = new System.Windows.Forms.PictureBox();
            this.CtrlComB_Bo_Thick = new ReDrawBaseControl.CustomTextBox();
            this.CtrlLab_Bo_Thick = new System.Windows.Forms.Label();
            this.CtrlLab_Bo_Color = new System.Windows.Forms.Label();
            this.CtrlGB_FA_BaseSet = new System.Windows.Forms.GroupBox();
            this.CtrlComB_Bo_LineNums = new ReDrawBaseControl.CustomTextBox();
            this.CtrlLab_BS_LineNums = new System.Windows.Forms.Label();
            this.CtrlComB_BS_Align = new ReDrawBaseControl.CustomComboBox();
            this.CtrlLab_BS_Align = new System.Windows.Forms.Label();
            this.CtrlPB_BS_BackColor = new System.Windows.Forms.PictureBox();
            this.CtrlLab_BS_BackColor = new System.Windows.Forms.Label();
            this.CtrlBut_Out = new ReDrawBaseControl.CustomButton();
            this.CtrlBut_OK = new ReDrawBaseControl.CustomButton();
            this.CtrlFD_FontSet = new System.Windows.Forms.FontDialog();
            this.CtrlCD_GetColor = new System.Windows.Forms.ColorDialog();
            this.CtrlGP_SplitLine = new System.Windows.Forms.GroupBox();
            this.CtrlTT_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.CtrlRB_FA_SameType = new ReDrawBaseControl.CustomRadioButton();
            this.CtrlRB_FA_OnlyOne = new ReDrawBaseControl.CustomRadioButton();
            this.CtrlGB_FA_Border.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlPB_Bo_Color)).BeginInit();
            this.CtrlGB_FA_BaseSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlPB_BS_BackColor)).BeginInit();
            this.SuspendLayout();
            // 
            // CtrlGB_FA_Border
            // 
            this.CtrlGB_FA_Border.Controls.Add(this.CtrlPB_Bo_Color);
            this.CtrlGB_FA_Border.Controls.Add(this.CtrlComB_Bo_Thick);
            this.CtrlGB_FA_Border.Controls.Add(this.CtrlLab_Bo_Thick);
            this.CtrlGB_FA_Border.Controls.Add(this.CtrlLab_Bo_Color);
            this.CtrlGB_FA_Border.Location = new System.Drawing.Point(6, 90);
            this.CtrlGB_FA_Border.Name = "CtrlGB_FA_Border";
            this.CtrlGB_FA_Border.Size = new System.Drawing.Size(285, 47);
            this.CtrlGB_FA_Border.TabIndex = 5;
            this.CtrlGB_FA_Border.TabStop = false;
            this.CtrlGB_FA_Border.Text = "边框";
            // 
            // CtrlPB_Bo_Color
            // 
            this.CtrlPB_Bo_Color.BackColor = System.Drawing.Color.DarkGray;
            this.CtrlPB_Bo_Color.Location = new System.Drawing.Point(207, 18);
            this.CtrlPB_Bo_Color.Name = "CtrlPB_Bo_Color";
            this.CtrlPB_Bo_Color.Size = new System.Drawing.Size(65, 20);
            this.CtrlPB_Bo_Color.TabIndex = 188;
            this.CtrlPB_Bo_Color.TabStop = false;
            this.CtrlPB_Bo_Color.Click += new System.EventHandler(this.PictureBox_Click);
            // 
            // CtrlComB_Bo_Thick
            // 
            this.CtrlComB_Bo_Thick.AllowReturn = false;
            this.CtrlComB_Bo_Thick.BackColor = System.Drawing.Color.White;
            tTextBoxBorderRenderStyle1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            tTextBoxBorderRenderStyle1.LineWidth = 1F;
            this.CtrlComB_Bo_Thick.BorderRenderStyle = tTextBoxBorderRenderStyle1;
            this.CtrlComB_Bo_Thick.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CtrlComB_Bo_Thick.CheckType = ReDrawBaseControl.model.enumTBType.PositiveInt;
            this.CtrlComB_Bo_Thick.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CtrlComB_Bo_Thick.Location = new System.Drawing.Point(68, 16);
            this.CtrlComB_Bo_Thick.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.CtrlComB_Bo_Thick.Multiline = true;
            this.CtrlComB_Bo_Thick.Name = "CtrlComB_Bo_Thick";
            this.CtrlComB_Bo_Thick.Size = new System.Drawing.Size(83, 22);
            this.CtrlComB_Bo_Thick.TabIndex = 187;
            this.CtrlComB_Bo_Thick.TextMargin = new System.Windows.Forms.Padding(1);
            this.CtrlComB_Bo_Thick.WordWrap = false;
            // 
            // CtrlLab_Bo_Thick
            // 
            this.CtrlLab_Bo_Thick.AutoSize = true;
            this.CtrlLab_Bo_Thick.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_Bo_Thick.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_Bo_Thick.Location = new System.Drawing.Point(33, 22);
            this.CtrlLab_Bo_Thick.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_Bo_Thick.Name = "CtrlLab_Bo_Thick";
            this.CtrlLab_Bo_Thick.Size = new System.Drawing.Size(29, 12);
            this.CtrlLab_Bo_Thick.TabIndex = 184;
            this.CtrlLab_Bo_Thick.Text = "粗细";
            // 
            // CtrlLab_Bo_Color
            // 
            this.CtrlLab_Bo_Color.AutoSize = true;
            this.CtrlLab_Bo_Color.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_Bo_Color.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_Bo_Color.Location = new System.Drawing.Point(173, 22);
            this.CtrlLab_Bo_Color.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_Bo_Color.Name = "CtrlLab_Bo_Color";
            this.CtrlLab_Bo_Color.Size = new System.Drawing.Size(29, 12);
            this.CtrlLab_Bo_Color.TabIndex = 183;
            this.CtrlLab_Bo_Color.Text = "颜色";
            // 
            // CtrlGB_FA_BaseSet
            // 
            this.CtrlGB_FA_BaseSet.Controls.Add(this.CtrlComB_Bo_LineNums);
            this.CtrlGB_FA_BaseSet.Controls.Add(this.CtrlLab_BS_LineNums);
            this.CtrlGB_FA_BaseSet.Controls.Add(this.CtrlComB_BS_Align);
            this.CtrlGB_FA_BaseSet.Controls.Add(this.CtrlLab_BS_Align);
            this.CtrlGB_FA_BaseSet.Controls.Add(this.CtrlPB_BS_BackColor);
            this.CtrlGB_FA_BaseSet.Controls.Add(this.CtrlLab_BS_BackColor);
            this.CtrlGB_FA_BaseSet.Location = new System.Drawing.Point(6, 3);
            this.CtrlGB_FA_BaseSet.Name = "CtrlGB_FA_BaseSet";
            this.CtrlGB_FA_BaseSet.Size = new System.Drawing.Size(286, 84);
            this.CtrlGB_FA_BaseSet.TabIndex = 4;
            this.CtrlGB_FA_BaseSet.TabStop = false;
            this.CtrlGB_FA_BaseSet.Text = "基本设置";
            // 
            // CtrlComB_Bo_LineNums
            // 
            this.CtrlComB_Bo_LineNums.AllowReturn = false;
            this.CtrlComB_Bo_LineNums.BackColor = System.Drawing.Color.White;
            tTextBoxBorderRenderStyle2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            tTextBoxBorderRenderStyle2.LineWidth = 1F;
            this.CtrlComB_Bo_LineNums.BorderRenderStyle = tTextBoxBorderRenderStyle2;
            this.CtrlComB_Bo_LineNums.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CtrlComB_Bo_LineNums.CheckType = ReDrawBaseControl.model.enumTBType.PositiveInt;
            this.CtrlComB_Bo_LineNums.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CtrlComB_Bo_LineNums.Location = new System.Drawing.Point(207, 20);
            this.CtrlComB_Bo_LineNums.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.CtrlComB_Bo_LineNums.Multiline = true;
            this.CtrlComB_Bo_LineNums.Name = "CtrlComB_Bo_LineNums";
            this.CtrlComB_Bo_LineNums.Size = new System.Drawing.Size(65, 22);
            this.CtrlComB_Bo_LineNums.TabIndex = 191;
            this.CtrlComB_Bo_LineNums.TextMargin = new System.Windows.Forms.Padding(1);
            this.CtrlComB_Bo_LineNums.WordWrap = false;
            // 
            // CtrlLab_BS_LineNums
            // 
            this.CtrlLab_BS_LineNums.AutoSize = true;
            this.CtrlLab_BS_LineNums.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_BS_LineNums.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_BS_LineNums.Location = new System.Drawing.Point(154, 26);
            this.CtrlLab_BS_LineNums.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_BS_LineNums.Name = "CtrlLab_BS_LineNums";
            this.CtrlLab_BS_LineNums.Size = new System.Drawing.Size(53, 12);
            this.CtrlLab_BS_LineNums.TabIndex = 190;
            this.CtrlLab_BS_LineNums.Text = "所占行数";
            // 
            // CtrlComB_BS_Align
            // 
            this.CtrlComB_BS_Align.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(100)))), ((int)(((byte)(108)))));
            this.CtrlComB_BS_Align.ArrowEnabled = true;
            this.CtrlComB_BS_Align.ArrowWidth = 2;
            this.CtrlComB_BS_Align.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(100)))), ((int)(((byte)(108)))));
            this.CtrlComB_BS_Align.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(233)))), ((int)(((byte)(237)))));
            this.CtrlComB_BS_Align.BoxBgEnColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.CtrlComB_BS_Align.BoxBgUnColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.CtrlComB_BS_Align.BoxBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.CtrlComB_BS_Align.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CtrlComB_BS_Align.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CtrlComB_BS_Align.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.CtrlComB_BS_Align.FormattingEnabled = true;
            this.CtrlComB_BS_Align.Items.AddRange(new object[] {
            "Center",
            "Near",
            "Far"});
            this.CtrlComB_BS_Align.Location = new System.Drawing.Point(68, 52);
            this.CtrlComB_BS_Align.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.CtrlComB_BS_Align.Name = "CtrlComB_BS_Align";
            this.CtrlComB_BS_Align.Size = new System.Drawing.Size(83, 22);
            this.CtrlComB_BS_Align.TabIndex = 189;
            // 
            // CtrlLab_BS_Align
            // 
            this.CtrlLab_BS_Align.AutoSize = true;
            this.CtrlLab_BS_Align.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_BS_Align.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_BS_Align.Location = new System.Drawing.Point(9, 55);
            this.CtrlLab_BS_Align.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_BS_Align.Name = "CtrlLab_BS_Align";
            this.CtrlLab_BS_Align.Size = new System.Drawing.Size(53, 12);
            this.CtrlLab_BS_Align.TabIndex = 188;
            this.CtrlLab_BS_Align.Text = "对齐方式";
            // 
            // CtrlPB_BS_BackColor
            // 
            this.CtrlPB_BS_BackColor.BackColor = System.Drawing.Color.DarkGray;
            this.CtrlPB_BS_BackColor.Location = new System.Drawing.Point(68, 20);
            this.CtrlPB_BS_BackColor.Name = "CtrlPB_BS_BackColor";
            this.CtrlPB_BS_BackColor.Size = new System.Drawing.Size(83, 20);
            this.CtrlPB_BS_BackColor.TabIndex = 182;
            this.CtrlPB_BS_BackColor.TabStop = false;
            this.CtrlPB_BS_BackColor.Click += new System.EventHandler(this.PictureBox_Click);
            // 
            // CtrlLab_BS_BackColor
            // 
            this.CtrlLab_BS_BackColor.AutoSize = true;
            this.CtrlLab_BS_BackColor.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_BS_BackColor.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_BS_BackColor.Location = new System.Drawing.Point(21, 22);
            this.CtrlLab_BS_BackColor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_BS_BackColor.Name = "CtrlLab_BS_BackColor";
            this.CtrlLab_BS_BackColor.Size = new System.Drawing.Size(41, 12);
            this.CtrlLab_BS_BackColor.TabIndex = 109;
            this.CtrlLab_BS_BackColor.Text = "背景色";
            // 
            // CtrlBut_Out
            // 
            this.CtrlBut_Out.AllowDrop = true;
            this.CtrlBut_Out.FlatAppearance.BorderSize = 0;
            this.CtrlBut_Out.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBut_Out.Image = global::CommonImageResouce.Properties.Resources.FormCancel;
            this.CtrlBut_Out.Location = new System.Drawing.Point(261, 165);
            this.CtrlBut_Out.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.CtrlBut_Out.Name = "CtrlBut_Out";
            this.CtrlBut_Out.Size = new System.Drawing.Size(33, 33);
            this.CtrlBut_Out.TabIndex = 172;
            this.CtrlTT_toolTip.SetToolTip(this.CtrlBut_Out, "取消");
            this.CtrlBut_Out.UseVisualStyleBackColor = true;
            this.CtrlBut_Out.Click += new System.EventHandler(this.CtrlBut_Out_Click);
            // 
            // CtrlBut_OK
            // 
            this.CtrlBut_OK.AllowDrop = true;
            this.CtrlBut_OK.FlatAppearance.BorderSize = 0;
            this.CtrlBut_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBut_OK.Image = global::CommonImageResouce.Properties.Resources.FormApply;
            this.CtrlBut_OK.Location = new System.Drawing.Point(213, 165);
            this.CtrlBut_OK.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.CtrlBut_OK.Name = "CtrlBut_OK";
            this.CtrlBut_OK.Size = new System.Drawing.Size(33, 33);
            this.CtrlBut_OK.TabIndex = 173;
            this.CtrlTT_toolTip.SetToolTip(this.CtrlBut_OK, "应用");
            this.CtrlBut_OK.UseVisualStyleBackColor = true;
            this.CtrlBut_OK.Click += new System.EventHandler(this.CtrlBut_OK_Click);
            // 
            // CtrlFD_FontSet
            // 
            this.CtrlFD_FontSet.ShowColor = true;
            // 
            // CtrlGP_SplitLine
            // 
            this.CtrlGP_SplitLine.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.CtrlGP_SplitLine.Location = new System.Drawing.Point(-2, 162);
            this.CtrlGP_SplitLine.Name = "CtrlGP_SplitLine";
            this.CtrlGP_SplitLine.Size = new System.Drawing.Size(305, 1);
            this.CtrlGP_SplitLine.TabIndex = 174;
            this.CtrlGP_SplitLine.TabStop = false;
            // 
            // CtrlRB_FA_SameType
            // 
            this.CtrlRB_FA_SameType.AutoSize = true;
            this.CtrlRB_FA_SameType.BorderBgColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(233)))), ((int)(((byte)(237)))));
            this.CtrlRB_FA_SameType.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.CtrlRB_FA_SameType.Location = new System.Drawing.Point(125, 143);
            this.CtrlRB_FA_SameType.Name = "CtrlRB_FA_SameType";
            this.CtrlRB_FA_SameType.SelImg = global::CommonImageResouce.Properties.Resources.RadioButtonSel;
            this.CtrlRB_FA_SameType.Size = new System.Drawing.Size(119, 16);
            this.CtrlRB_FA_SameType.TabIndex = 200;
            this.CtrlRB_FA_SameType.Text = "作用到同类型栏目";
            this.CtrlRB_FA_SameType.UnSelImg = global::CommonImageResouce.Properties.Resources.RadioButtonUnSel;
            this.CtrlRB_FA_SameType.UseVisualStyleBackColor = true;
            // 
            // CtrlRB_FA_OnlyOne
            // 
            this.CtrlRB_FA_OnlyOne.AutoSize = true;
            this.CtrlRB_FA_OnlyOne.BorderBgColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(233)))), ((int)(((byte)(237)))));
            this.CtrlRB_FA_OnlyOne.Checked = true;
            this.CtrlRB_FA_OnlyOne.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.CtrlRB_FA_OnlyOne.Location = new System.Drawing.Point(6, 143);
            this.CtrlRB_FA_OnlyOne.Name = "CtrlRB_FA_OnlyOne";
            this.CtrlRB_FA_OnlyOne.SelImg = global::CommonImageResouce.Properties.Resources.RadioButtonSel;
            this.CtrlRB_FA_OnlyOne.Size = new System.Drawing.Size(107, 16);
            this.CtrlRB_FA_OnlyOne.TabIndex = 199;
            this.CtrlRB_FA_OnlyOne.TabStop = true;
            this.CtrlRB_FA_OnlyOne.Text = "作用到单个栏目";
            this.CtrlRB_FA_OnlyOne.UnSelImg = global::CommonImageResouce.Properties.Resources.RadioButtonUnSel;
            this.CtrlRB_FA_OnlyOne.UseVisualStyleBackColor = true;
            // 
            // Form_CutPicture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 198);
            this.Controls.Add(this.CtrlRB_FA_SameType);
            this.Controls.Add(this.CtrlRB_FA_OnlyOne);
            this.Controls.Add(this.CtrlGP_SplitLine);
            this.Controls.Add(this.CtrlGB_FA_BaseSet);
            this.Controls.Add(this.CtrlGB_FA_Border);
            this.Controls.Add(this.CtrlBut_Out);
            this.Controls.Add(this.CtrlBut_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_CutPicture";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "截图栏修改";
            this.Load += new System.EventHandler(this.Form_CutPicture_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.this_KeyDown);
            this.CtrlGB_FA_Border.ResumeLayout(false);
            this.CtrlGB_FA_Border.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlPB_Bo_Color)).EndInit();
            this.CtrlGB_FA_BaseSet.ResumeLayout(false);
            this.CtrlGB_FA_BaseSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlPB_BS_BackColor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        /// <summary>
        /// Report whose m_OutInfoList is scanned when the "same type" option is chosen; set only by
        /// SetRptInfo.
        /// </summary>
        private ReportOperate.DataClass.CReport_Data m_RptData;
		/// <summary>
		/// Style edited in single-column mode; stays null until SetRptInfo receives non-null
		/// arguments, and IsDataOk rejects OK while it is null.
		/// </summary>
		private Inspect_Model.COutputCutPictureStyle cOutputCutPictureStyle;
        /// <summary>
        /// Pairs of StringAlignment value and display text, filled in Language_Load and passed by
        /// ref to SetListLanguage.
        /// </summary>
        protected System.Collections.ArrayList AlignmentList = new System.Collections.ArrayList();
        /// <summary>
        /// BorderItemsLoad has an empty body; DefDataLoad replaces the designer's combo items, so
        /// InitializeComponent must run first.
        /// </summary>
        public Form_CutPicture()
		{
			InitializeComponent();
            BorderItemsLoad();
            DefDataLoad();
            
		}

        /// <summary>
		/// 初始化
		/// </summary>
		/// <param name="workData"></param>
		/// <param name="cInfo"></param>
		public void SetRptInfo(ReportOperate.DataClass.CReport_Data workData, Inspect_Model.COutputCutPictureStyle cInfo)
		{
            // When either argument is null, the earlier references are kept unchanged and nothing
            // is reported to the caller.
            if (cInfo == null || workData == null)
            {
                return;
            }

            m_RptData = workData;
            cOutputCutPictureStyle = cInfo;
        }

        /// <summary>
        /// Items are added in the order Center, Near, Far, which InterfaceReset's index 0 and the
        /// AlignmentList order rely on.
        /// </summary>
        public void DefDataLoad()
        {
            this.CtrlComB_BS_Align.Items.Clear();
            this.CtrlComB_BS_Align.Items.Add(ReportOperate.DataClass.CDataDefine.GetAlignDisValue(StringAlignment.Center));
            this.CtrlComB_BS_Align.Items.Add(ReportOperate.DataClass.CDataDefine.GetAlignDisValue(StringAlignment.Near));
            this.CtrlComB_BS_Align.Items.Add(ReportOperate.DataClass.CDataDefine.GetAlignDisValue(StringAlignment.Far));
        }

        /// <summary>
        /// Defaults are written first so that a null style still leaves every control in a known
        /// state; Data_Load then overwrites them.
        /// </summary>
        public void ResetData()
        {
            InterfaceReset();
            Data_Load();
        }

        private void InterfaceReset()
        {
            this.CtrlPB_BS_BackColor.BackColor = Color.White;
            this.CtrlComB_Bo_LineNums.Text = "";
            // Index 0 is the Center entry added first by DefDataLoad.
            this.CtrlComB_BS_Align.SelectedIndex = 0;
            this.CtrlPB_Bo_Color.BackColor = Color.Black;
            this.CtrlComB_Bo_Thick.Text = "";
        }

		private void Data_Load()
		{
			if (cOutputCutPictureStyle == null)
			{
				return;
			}
            // Colours are stored as integers and converted back here, with white and, below, black
            // passed as the fallback colours.
            this.CtrlPB_BS_BackColor.BackColor = ReportOperate.DataClass.CDataDefine.GetColor(cOutputCutPictureStyle.BackColor, Color.White);
            this.CtrlComB_Bo_LineNums.Text = cOutputCutPictureStyle.LineNum.ToString();
            // The selection is matched by display text, so it takes effect only if
            // GetAlignDisValue returns the same string that DefDataLoad added.
            this.CtrlComB_BS_Align.SelectedItem = ReportOperate.DataClass.CDataDefine.GetAlignDisValue(cOutputCutPictureStyle.eSAlignment);
            this.CtrlPB_Bo_Color.BackColor = ReportOperate.DataClass.CDataDefine.GetColor(cOutputCutPictureStyle.BorderColor, Color.Black);
            this.CtrlComB_Bo_Thick.Text = cOutputCutPictureStyle.BorderThick.ToString();
        }

		/// <summary>
		/// Only the single style is checked; m_RptData is not, though the same-type branch of OK
		/// reads it.
		/// </summary>
		private bool IsDataOk(ref string sInfo)
		{
			if (cOutputCutPictureStyle == null)
			{
				sInfo = CPubData.LanguageInterface.GetFormToolTip(enumModuleName.CommonModule.ToString(), enumToopTipKey.CommonSpt_DataError.ToString(), "数据参数异常");
                return false;
			}
			return true;
		}

        private void BorderItemsLoad()
        {
        }

        private void CtrlBut_OK_Click(object sender, System.EventArgs e)
        {
            string sErrorInfo = "";
            if (IsDataOk(ref sErrorInfo) == false)
            {
                CPubData.MsException(new CExceptionBase(enumExcType.DisException, sErrorInfo, ""));
                return;
            }

            // The two radio buttons pick the target: the one stored style, or every output entry
            // of the screenshot type.
            if (this.CtrlRB_FA_OnlyOne.Checked)
            {
                Save(cOutputCutPictureStyle);
            }
            else if (this.CtrlRB_FA_SameType.Checked)
            {
                for (int i = 0; i < m_RptData.m_OutInfoList.Count; i++)
                {
                    COutputInfoBase cInfo = m_RptData.m_OutInfoList[i];
                    // Entries are chosen by their title's element type, then cast so their
                    // PicStyle can be passed to Save.
                    if (cInfo.outDataBase.cTitle.eType == enumEleType.OtherCutPicture)
                    {
                        COutputOtherCutPictureInfo pic = cInfo as COutputOtherCutPictureInfo;
                        Save(pic.PicStyle);
                    }
                }
            }

            // DialogResult is set to OK even when Save returned early because no alignment was
            // selected.
            this.DialogResult = DialogResult.OK;
        }


        private void Save(Inspect_Model.COutputCutPictureStyle style)
        {
            // With no alignment selected, nothing at all is written, so a style is never left
            // partly updated.
            if (style == null || this.CtrlComB_BS_Align.SelectedItem == null)
            {
                return;
            }

            // ToWin32 packs colours as R | G<<8 | B<<16; for example, Color.Red (255,0,0) is
            // stored as 255.
            style.BackColor = System.Drawing.ColorTranslator.ToWin32(this.CtrlPB_BS_BackColor.BackColor);
            style.LineNum = CPubData.ToInt(this.CtrlComB_Bo_LineNums.Text);
            // The combo's display text is mapped back to a StringAlignment value, the reverse of
            // the lookup in Data_Load.
            style.eSAlignment = ReportOperate.DataClass.CDataDefine.GetAlignTypeValue(this.CtrlComB_BS_Align.SelectedItem.ToString());
            style.BorderColor = System.Drawing.ColorTranslator.ToWin32(this.CtrlPB_Bo_Color.BackColor);
            style.BorderThick = CPubData.ToInt(this.CtrlComB_Bo_Thick.Text);
        }

		private void CtrlBut_Out_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

        /// <summary>
        /// Shared by both colour swatches; the sender decides which swatch changes, and cancelling
        /// the colour dialog leaves it as it was.
        /// </summary>
        private void PictureBox_Click(object sender, System.EventArgs e)
        {
            if (this.CtrlCD_GetColor.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                (sender as PictureBox).BackColor = this.CtrlCD_GetColor.Color;
            }
        }

        private void Form_CutPicture_Load(object sender, EventArgs e)
        {
            Language_Load();
        }

        /// <summary>
        /// Runs on Load, so texts and tooltips are set after the constructor has built the
        /// controls.
        /// </summary>
        private void Language_Load()
        {
            this.CtrlCD_GetColor.AnyColor = true;
            CPubData.LanguageInterface.SetFormLanguage(this.Name, this, CtrlTT_toolTip, CPubData.bIsWriteXml);

            // Entries follow the combo's item order (Center, Near, Far), so each display text
            // lines up with its alignment.
            AlignmentList.Add(new DictionaryEntry(StringAlignment.Center, "居中"));
            AlignmentList.Add(new DictionaryEntry(StringAlignment.Near, "靠左"));
            AlignmentList.Add(new DictionaryEntry(StringAlignment.Far, "靠右"));
            CPubData.LanguageInterface.SetListLanguage(this.Name, CtrlComB_BS_Align, ref AlignmentList, CPubData.bIsWriteXml);

        }

        /// <summary>
        /// The form sees these keys before the focused control because KeyPreview is set in
        /// InitializeComponent; OK and Cancel hotkeys go through PerformClick, so they follow the
        /// same path as the buttons.
        /// </summary>
        private void this_KeyDown(object sender, KeyEventArgs e)
        {
            CLineKeysBase Key = HotKey.GetFunction(e);
            if (Key == null)
            {
                return;
            }
            if (Key.sModuleName == HotKey.sCurrencyHotkey)
            {
                if (Key.sFunctionName == HotKey.sOK)
                {
                    this.CtrlBut_OK.PerformClick();
                    return;
                }
                else if (Key.sFunctionName == HotKey.sCancel)
                {
                    this.CtrlBut_Out.PerformClick();
                    return;
                }
            }
        }

        private System.Windows.Forms.FontDialog CtrlFD_FontSet;
        private System.Windows.Forms.GroupBox CtrlGB_FA_Border;
        private System.Windows.Forms.PictureBox CtrlPB_Bo_Color;
        public System.Windows.Forms.Label CtrlLab_Bo_Thick;
        public System.Windows.Forms.Label CtrlLab_Bo_Color;
        private System.Windows.Forms.GroupBox CtrlGB_FA_BaseSet;
        public System.Windows.Forms.Label CtrlLab_BS_Align;
        private System.Windows.Forms.PictureBox CtrlPB_BS_BackColor;
        public System.Windows.Forms.Label CtrlLab_BS_BackColor;
        private System.Windows.Forms.ColorDialog CtrlCD_GetColor;
        private System.Windows.Forms.GroupBox CtrlGP_SplitLine;
        public ReDrawBaseControl.CustomButton CtrlBut_Out;
        public ReDrawBaseControl.CustomButton CtrlBut_OK;
        public ReDrawBaseControl.CustomTextBox CtrlComB_Bo_Thick;
        public ReDrawBaseControl.CustomComboBox CtrlComB_BS_Align;
        private System.Windows.Forms.ToolTip CtrlTT_toolTip;
        public ReDrawBaseControl.CustomTextBox CtrlComB_Bo_LineNums;
        public System.Windows.Forms.Label CtrlLab_BS_LineNums;
        private ReDrawBaseControl.CustomRadioButton CtrlRB_FA_SameType;
        private ReDrawBaseControl.CustomRadioButton CtrlRB_FA_OnlyOne;
    }
}
