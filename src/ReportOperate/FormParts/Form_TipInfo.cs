/*
 * Provides a dialog for editing the style of tip-information columns in a report: background
 * colour, text alignment, font with its colour, and border colour and thickness. The caller passes
 * a report and one style through SetRptInfo, then calls ResetData, which first shows built-in
 * defaults and then overwrites them from the style. OK checks that a style was supplied and writes
 * the on-screen values back, either into that one style or into the style of every tip-information
 * entry in the report's output list, then sets DialogResult. Font and font colour live in fields,
 * while the two colour swatches keep their colour in their own BackColor.
 */
namespace ReportOperate.FormParts
{
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Windows.Forms;

    using Inspect_Model;

    using ReportOperate.DataClass;

    /// <summary>
    ///  提示信息窗体
    /// </summary>
    public class Form_TipInfo : Form
    {
        /// <summary>
        /// 报表数据
        /// </summary>
        private CReport_Data m_RptData;

        /// <summary>
        /// 提示信息样式数据
        /// </summary>
        private COutDataTextStyle cOutDataStyle;

        /// <summary>
        /// 信息字体
        /// </summary>
        private Font InfoFont;

        /// <summary>
        /// 数据颜色
        /// </summary>
        private Color FontCol;

        /// <summary>
        /// 组件容器
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Font dialog with ShowColor on, so font and font colour are picked together and copied
        /// into InfoFont and FontCol.
        /// </summary>
        private System.Windows.Forms.FontDialog CtrlFD_FontSet;
        private System.Windows.Forms.GroupBox CtrlGB_FA_Border;
        private System.Windows.Forms.PictureBox CtrlPB_Bo_Color;
        public System.Windows.Forms.Label CtrlLab_Bo_Thick;
        public System.Windows.Forms.Label CtrlLab_Bo_Color;
        private System.Windows.Forms.GroupBox CtrlGB_FA_BaseSet;
        public System.Windows.Forms.Label CtrlLab_BS_Align;
        /// <summary>
        /// Background colour swatch; its BackColor is the stored value itself, read back by Save
        /// and changed by PictureBox_Click.
        /// </summary>
        private System.Windows.Forms.PictureBox CtrlPB_BS_BackColor;
        public System.Windows.Forms.Label CtrlLab_BS_BackColor;
        private System.Windows.Forms.ColorDialog CtrlCD_GetColor;
        private System.Windows.Forms.GroupBox CtrlGP_SplitLine;
        public ReDrawBaseControl.CustomButton CtrlBut_Out;
        public ReDrawBaseControl.CustomButton CtrlBut_OK;
        /// <summary>
        /// Text box limited to integers through CheckType; holds the border thickness as text until
        /// Save converts it.
        /// </summary>
        public ReDrawBaseControl.CustomTextBox CtrlComB_Bo_Thick;
        public ReDrawBaseControl.CustomComboBox CtrlComB_BS_Align;
        public ReDrawBaseControl.CustomButton CtrlBut_BS_ConFontSet;
        private System.Windows.Forms.ToolTip CtrlTT_toolTip;
        /// <summary>
        /// When checked, OK writes the settings to every tip-information entry in the report
        /// instead of only the current style.
        /// </summary>
        private ReDrawBaseControl.CustomRadioButton CtrlRB_FA_SameType;
        /// <summary>
        /// Checked by default, so unless the user changes it OK touches only the style passed to
        /// SetRptInfo.
        /// </summary>
        private ReDrawBaseControl.CustomRadioButton CtrlRB_FA_OnlyOne;

        /// <summary>
        /// 排列顺序列表
        /// </summary>
        protected ArrayList AlignmentList = new ArrayList();

        /// <summary>
        /// Initializes a new instance of the <see cref="Form_TipInfo"/> class.
        /// </summary>
        public Form_TipInfo()
        {
            // Must run first: DefDataLoad and InterfaceReset use the controls created here.
            this.InitializeComponent();
            this.BorderItemsLoad();
            // Replaces the designer's raw enum names with display values, so InterfaceReset's
            // SelectedIndex of 0 selects the Center entry.
            this.DefDataLoad();
        }

        /// <summary>
        /// 设置提示信息
        /// </summary>
        /// <param name="workData">报表类</param>
        /// <param name="cInfo">样式类</param>
        public void SetRptInfo(CReport_Data workData, COutDataTextStyle cInfo)
        {
            // Both are needed: the style for single saves and the report for same-type saves; if
            // either is null, the earlier values stay.
            if (cInfo == null || workData == null)
            {
                return;
            }

            this.m_RptData = workData;
            this.cOutDataStyle = cInfo;
        }

        /// <summary>
        /// 缺省值载入
        /// </summary>
        public void DefDataLoad()
        {
            // Order of adding sets the indexes: Center is 0, Near is 1, Far is 2.
            CtrlComB_BS_Align.Items.Clear();
            CtrlComB_BS_Align.Items.Add(CDataDefine.GetAlignDisValue(System.Drawing.StringAlignment.Center));
            CtrlComB_BS_Align.Items.Add(CDataDefine.GetAlignDisValue(System.Drawing.StringAlignment.Near));
            CtrlComB_BS_Align.Items.Add(CDataDefine.GetAlignDisValue(System.Drawing.StringAlignment.Far));
        }

        /// <summary>
        /// 缺省量重置
        /// </summary>
        public void ResetData()
        {
            // Defaults go on screen first so that when no style has been set, Data_Load returns
            // early and the form still shows usable values.
            this.InterfaceReset();
            this.Data_Load();
            return;
        }

        /// <summary>
        /// 边框属性载入
        /// </summary>
        private void BorderItemsLoad()
        {
            return;
        }

        /// <summary>
        /// 界面参数重置
        /// </summary>
        private void InterfaceReset()
        {
            // Default font and colour are used until a style or the font dialog replaces them.
            this.InfoFont = new Font("宋体", 15.5f);
            this.FontCol = Color.Black;

            this.CtrlPB_BS_BackColor.BackColor = Color.White;
            this.CtrlComB_BS_Align.SelectedIndex = 0;
            this.CtrlPB_Bo_Color.BackColor = Color.Black;
            // Thickness starts empty; only a loaded style fills it.
            this.CtrlComB_Bo_Thick.Text = "";

            return;
        }

        /// <summary>
        /// 数据显示
        /// </summary>
        private void Data_Load()
        {
            if (this.cOutDataStyle == null)
            {
                return;
            }

            // White is passed as the fallback colour when converting the stored background value.
            this.CtrlPB_BS_BackColor.BackColor = CDataDefine.GetColor(this.cOutDataStyle.BackColor, Color.White);
            // Alignment is matched by display text, the same text Save turns back into the enum.
            this.CtrlComB_BS_Align.SelectedItem = CDataDefine.GetAlignDisValue(this.cOutDataStyle.eSAlignment);
            this.InfoFont = this.cOutDataStyle.TextFont;
            // Font colour is stored as a Win32 colour integer, in 0x00BBGGRR order; for example
            // 255 becomes red.
            this.FontCol = ColorTranslator.FromWin32(this.cOutDataStyle.FontColor);
            this.CtrlPB_Bo_Color.BackColor = CDataDefine.GetColor(this.cOutDataStyle.BorderColor, Color.Black);
            this.CtrlComB_Bo_Thick.Text = this.cOutDataStyle.BorderThick.ToString();
        }

        /// <summary>
        /// 是否数据可以修改
        /// </summary>
        /// <param name="sInfo">提示信息</param>
        /// <returns>是否可以修改</returns>
        protected virtual bool IsDataOk(ref string sInfo)
        {
            if (this.cOutDataStyle == null)
            {
                // Text comes from the language interface, with the Chinese string as the default.
                sInfo = Inspect_Model.CPubData.LanguageInterface.GetFormToolTip(Inspect_Model.enumModuleName.Form_InfoManage.ToString(), Inspect_Model.enumToopTipKey.CtrlPub_Prompt.ToString(), "数据参数异常");
                return false;
            }

            return true;
        }

        /// <summary>
        /// 样式保存
        /// </summary>
        /// <param name="style">样式</param>
        private void Save(COutDataTextStyle style)
        {
            if (style == null)
            {
                return;
            }

            // ToWin32 drops alpha; for example Color.Red is stored as 255, which Data_Load turns
            // back into red.
            style.BackColor = ColorTranslator.ToWin32(this.CtrlPB_BS_BackColor.BackColor);
            // Converts the combo's display text back to a StringAlignment, so the text must be one
            // that GetAlignTypeValue recognises.
            style.eSAlignment = CDataDefine.GetAlignTypeValue(this.CtrlComB_BS_Align.SelectedItem.ToString());
            style.TextFont = this.InfoFont;
            style.FontColor = ColorTranslator.ToWin32(this.FontCol);
            style.BorderColor = ColorTranslator.ToWin32(this.CtrlPB_Bo_Color.BackColor);
            // The thickness text is converted to an integer by the shared helper.
            style.BorderThick = Inspect_Model.CPubData.ToInt(this.CtrlComB_Bo_Thick.Text);
        }

        /// <summary>
        /// 确认
        /// </summary>
        /// <param name="sender">事件发起者</param>
        /// <param name="e">参数</param>
        private void CtrlBut_OK_Click(object sender, EventArgs e)
        {
            string sInfo = "";
            // Only cOutDataStyle is checked, so a missing report does not stop this point being
            // passed.
            if (!this.IsDataOk(ref sInfo))
            {
                // Shows the message and leaves the dialog open with DialogResult unchanged.
                CPubData.MsException(new CExceptionBase(enumExcType.OK, sInfo, ""));
                return;
            }

            if (this.CtrlRB_FA_OnlyOne.Checked == true)
            {
                this.Save(this.cOutDataStyle);
            }
            else if (this.CtrlRB_FA_SameType.Checked == true)
            {
                // Walks the whole output list and skips entries whose title type is not
                // TipInformation, so only tip-information columns receive the settings.
                for (int i = 0; i < this.m_RptData.m_OutInfoList.Count; i++)
                {
                    COutputInfoBase item = this.m_RptData.m_OutInfoList[i];
                    if (item.outDataBase.cTitle.eType != enumEleType.TipInformation)
                    {
                        continue;
                    }

                    // Each matching entry's own style object is overwritten from the same
                    // on-screen values.
                    this.Save((item as COutputOtherTipInfomationInfo).TipStyle.cOutDataStyle);
                }
            }

            // Setting DialogResult closes a modal dialog and tells the caller that styles were
            // changed.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender">事件发起者</param>
        /// <param name="e">参数</param>
        private void CtrlBut_Out_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 字体设置
        /// </summary>
        /// <param name="sender">事件发起者</param>
        /// <param name="e">参数</param>
        private void CtrlBut_BS_ConFontSet_Click(object sender, EventArgs e)
        {
            // The dialog opens with the current font and colour; on cancel both fields stay as
            // they were.
            this.CtrlFD_FontSet.Font = this.InfoFont;
            this.CtrlFD_FontSet.Color = this.FontCol;
            if (this.CtrlFD_FontSet.ShowDialog() == DialogResult.OK)
            {
                this.InfoFont = this.CtrlFD_FontSet.Font;
                this.FontCol = this.CtrlFD_FontSet.Color;
            }
        }

        /// <summary>
        /// 颜色设置
        /// </summary>
        /// <param name="sender">事件发起者</param>
        /// <param name="e">参数</param>
        private void PictureBox_Click(object sender, EventArgs e)
        {
            // Shared by both swatches; sender tells which swatch receives the picked colour.
            if (this.CtrlCD_GetColor.ShowDialog() == DialogResult.OK)
            {
                (sender as PictureBox).BackColor = this.CtrlCD_GetColor.Color;
            }
        }

        /// <summary>
        /// 载入
        /// </summary>
        /// <param name="sender">事件发起者</param>
        /// <param name="e">参数</param>
        private void Form_TipInfo_Load(object sender, EventArgs e)
        {
            // Language is applied at Load, after the constructor and any calls the caller made
            // before showing the form.
            this.Language_Load();
        }

        /// <summary>
        /// 语言载入
        /// </summary>
        private void Language_Load()
        {
            Inspect_Model.CPubData.LanguageInterface.SetFormLanguage(this.Name, this, this.CtrlTT_toolTip, CPubData.bIsWriteXml);

            // Each entry pairs an alignment value with its default caption, in the same Center,
            // Near, Far order as DefDataLoad.
            this.AlignmentList.Add(new DictionaryEntry(StringAlignment.Center, "居中"));
            this.AlignmentList.Add(new DictionaryEntry(StringAlignment.Near, "靠左"));
            this.AlignmentList.Add(new DictionaryEntry(StringAlignment.Far, "靠右"));

            //// 对齐方式列表
            Inspect_Model.CPubData.LanguageInterface.SetListLanguage(this.Name, this.CtrlComB_BS_Align, ref this.AlignmentList, CPubData.bIsWriteXml);
            return;
        }

        /// <summary>
        /// 按键处理
        /// </summary>
        /// <param name="sender">事件发起者</param>
        /// <param name="e">元素</param>
        private void this_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Maps the key event to a configured hotkey; null means the key has no function.
            CLineKeysBase keys = Inspect_Model.HotKey.GetFunction(e);
            if (keys == null)
            {
                return;
            }

            // Only shortcuts in the common module are handled here; OK and cancel go through
            // PerformClick, so they run the same checks as the buttons.
            if (keys.sModuleName == HotKey.sCurrencyHotkey)
            {
                //// 通用快捷键
                if (keys.sFunctionName == Inspect_Model.HotKey.sOK)
                {
                    //// OK
                    this.CtrlBut_OK.PerformClick();
                }
                else if (keys.sFunctionName == Inspect_Model.HotKey.sCancel)
                {
                    //// 取消
                    this.CtrlBut_Out.PerformClick();
                }
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes components such as the tool tip, which was created inside this container.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// 界面初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ReDrawBaseControl.TTextBoxBorderRenderStyle thickBorderStyle = new ReDrawBaseControl.TTextBoxBorderRenderStyle();
            this.CtrlGB_FA_Border = new System.Windows.Forms.GroupBox();
            this.CtrlPB_Bo_Color = new System.Windows.Forms.PictureBox();
            this.CtrlComB_Bo_Thick = new ReDrawBaseControl.CustomTextBox();
            this.CtrlLab_Bo_Thick = new System.Windows.Forms.Label();
            this.CtrlLab_Bo_Color = new System.Windows.Forms.Label();
            this.CtrlGB_FA_BaseSet = new System.Windows.Forms.GroupBox();
            this.CtrlComB_BS_Align = new ReDrawBaseControl.CustomComboBox();
            this.CtrlLab_BS_Align = new System.Windows.Forms.Label();
            this.CtrlBut_BS_ConFontSet = new ReDrawBaseControl.CustomButton();
            this.CtrlPB_BS_BackColor = new System.Windows.Forms.PictureBox();
            this.CtrlLab_BS_BackColor = new System.Windows.Forms.Label();
            this.CtrlFD_FontSet = new System.Windows.Forms.FontDialog();
            this.CtrlCD_GetColor = new System.Windows.Forms.ColorDialog();
            this.CtrlGP_SplitLine = new System.Windows.Forms.GroupBox();
            this.CtrlTT_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.CtrlBut_Out = new ReDrawBaseControl.CustomButton();
            this.CtrlBut_OK = new ReDrawBaseControl.CustomButton();
            this.CtrlRB_FA_SameType = new ReDrawBaseControl.CustomRadioButton();
            this.CtrlRB_FA_OnlyOne = new ReDrawBaseControl.CustomRadioButton();
            this.CtrlGB_FA_Border.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.CtrlPB_Bo_Color).BeginInit();
            this.CtrlGB_FA_BaseSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.CtrlPB_BS_BackColor).BeginInit();
            this.SuspendLayout();

            //// CtrlGB_FA_Border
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

            //// CtrlGB_FA_BaseSet
            this.CtrlGB_FA_BaseSet.Controls.Add(this.CtrlComB_BS_Align);
            this.CtrlGB_FA_BaseSet.Controls.Add(this.CtrlLab_BS_Align);
            this.CtrlGB_FA_BaseSet.Controls.Add(this.CtrlBut_BS_ConFontSet);
            this.CtrlGB_FA_BaseSet.Controls.Add(this.CtrlPB_BS_BackColor);
            this.CtrlGB_FA_BaseSet.Controls.Add(this.CtrlLab_BS_BackColor);
            this.CtrlGB_FA_BaseSet.Location = new System.Drawing.Point(6, 3);
            this.CtrlGB_FA_BaseSet.Name = "CtrlGB_FA_BaseSet";
            this.CtrlGB_FA_BaseSet.Size = new System.Drawing.Size(286, 84);
            this.CtrlGB_FA_BaseSet.TabIndex = 4;
            this.CtrlGB_FA_BaseSet.TabStop = false;
            this.CtrlGB_FA_BaseSet.Text = "基本设置";

            //// CtrlComB_BS_Align
            this.CtrlComB_BS_Align.ArrowColor = System.Drawing.Color.FromArgb(87, 100, 108);
            this.CtrlComB_BS_Align.ArrowEnabled = true;
            this.CtrlComB_BS_Align.ArrowWidth = 2;
            this.CtrlComB_BS_Align.BorderColor = System.Drawing.Color.FromArgb(87, 100, 108);
            this.CtrlComB_BS_Align.BoxBackColor = System.Drawing.Color.FromArgb(232, 233, 237);
            this.CtrlComB_BS_Align.BoxBgEnColor = System.Drawing.Color.FromArgb(225, 224, 224);
            this.CtrlComB_BS_Align.BoxBgUnColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.CtrlComB_BS_Align.BoxBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.CtrlComB_BS_Align.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CtrlComB_BS_Align.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CtrlComB_BS_Align.FontColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.CtrlComB_BS_Align.FormattingEnabled = true;
            this.CtrlComB_BS_Align.Items.AddRange(new object[] { "Center", "Near", "Far" });
            this.CtrlComB_BS_Align.Location = new System.Drawing.Point(68, 52);
            this.CtrlComB_BS_Align.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.CtrlComB_BS_Align.Name = "CtrlComB_BS_Align";
            this.CtrlComB_BS_Align.Size = new System.Drawing.Size(83, 22);
            this.CtrlComB_BS_Align.TabIndex = 189;

            //// CtrlLab_BS_Align
            this.CtrlLab_BS_Align.AutoSize = true;
            this.CtrlLab_BS_Align.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_BS_Align.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_BS_Align.Location = new System.Drawing.Point(9, 55);
            this.CtrlLab_BS_Align.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_BS_Align.Name = "CtrlLab_BS_Align";
            this.CtrlLab_BS_Align.Size = new System.Drawing.Size(53, 12);
            this.CtrlLab_BS_Align.TabIndex = 188;
            this.CtrlLab_BS_Align.Text = "对齐方式";

            //// CtrlBut_BS_ConFontSet
            this.CtrlBut_BS_ConFontSet.FlatAppearance.BorderSize = 0;
            this.CtrlBut_BS_ConFontSet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBut_BS_ConFontSet.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CtrlBut_BS_ConFontSet.Image = CommonImageResouce.Properties.Resources.ReportFontSet;
            this.CtrlBut_BS_ConFontSet.Location = new System.Drawing.Point(157, 45);
            this.CtrlBut_BS_ConFontSet.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.CtrlBut_BS_ConFontSet.Name = "CtrlBut_BS_ConFontSet";
            this.CtrlBut_BS_ConFontSet.Size = new System.Drawing.Size(33, 33);
            this.CtrlBut_BS_ConFontSet.TabIndex = 187;
            this.CtrlTT_toolTip.SetToolTip(this.CtrlBut_BS_ConFontSet, "字体设置");
            this.CtrlBut_BS_ConFontSet.UseVisualStyleBackColor = true;
            this.CtrlBut_BS_ConFontSet.Click += new System.EventHandler(this.CtrlBut_BS_ConFontSet_Click);

            //// CtrlPB_BS_BackColor
            this.CtrlPB_BS_BackColor.BackColor = System.Drawing.Color.DarkGray;
            this.CtrlPB_BS_BackColor.Location = new System.Drawing.Point(68, 20);
            this.CtrlPB_BS_BackColor.Name = "CtrlPB_BS_BackColor";
            this.CtrlPB_BS_BackColor.Size = new System.Drawing.Size(83, 20);
            this.CtrlPB_BS_BackColor.TabIndex = 182;
            this.CtrlPB_BS_BackColor.TabStop = false;
            this.CtrlPB_BS_BackColor.Click += new System.EventHandler(this.PictureBox_Click);

            //// CtrlLab_BS_BackColor
            this.CtrlLab_BS_BackColor.AutoSize = true;
            this.CtrlLab_BS_BackColor.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_BS_BackColor.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_BS_BackColor.Location = new System.Drawing.Point(21, 22);
            this.CtrlLab_BS_BackColor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_BS_BackColor.Name = "CtrlLab_BS_BackColor";
            this.CtrlLab_BS_BackColor.Size = new System.Drawing.Size(41, 12);
            this.CtrlLab_BS_BackColor.TabIndex = 109;
            this.CtrlLab_BS_BackColor.Text = "背景色";

            //// CtrlFD_FontSet
            this.CtrlFD_FontSet.ShowColor = true;

            //// CtrlGP_SplitLine
            this.CtrlGP_SplitLine.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.CtrlGP_SplitLine.Location = new System.Drawing.Point(-2, 172);
            this.CtrlGP_SplitLine.Name = "CtrlGP_SplitLine";
            this.CtrlGP_SplitLine.Size = new System.Drawing.Size(305, 1);
            this.CtrlGP_SplitLine.TabIndex = 174;
            this.CtrlGP_SplitLine.TabStop = false;

            //// CtrlBut_Out
            this.CtrlBut_Out.AllowDrop = true;
            this.CtrlBut_Out.FlatAppearance.BorderSize = 0;
            this.CtrlBut_Out.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBut_Out.Image = CommonImageResouce.Properties.Resources.FormCancel;
            this.CtrlBut_Out.Location = new System.Drawing.Point(261, 175);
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
            this.CtrlBut_OK.Location = new System.Drawing.Point(213, 175);
            this.CtrlBut_OK.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.CtrlBut_OK.Name = "CtrlBut_OK";
            this.CtrlBut_OK.Size = new System.Drawing.Size(33, 33);
            this.CtrlBut_OK.TabIndex = 173;
            this.CtrlTT_toolTip.SetToolTip(this.CtrlBut_OK, "应用");
            this.CtrlBut_OK.UseVisualStyleBackColor = true;
            this.CtrlBut_OK.Click += new System.EventHandler(this.CtrlBut_OK_Click);

            //// CtrlRB_FA_SameType
            this.CtrlRB_FA_SameType.AutoSize = true;
            this.CtrlRB_FA_SameType.BorderBgColor = System.Drawing.Color.FromArgb(232, 233, 237);
            this.CtrlRB_FA_SameType.FontColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.CtrlRB_FA_SameType.Location = new System.Drawing.Point(127, 151);
            this.CtrlRB_FA_SameType.Name = "CtrlRB_FA_SameType";
            this.CtrlRB_FA_SameType.SelImg = CommonImageResouce.Properties.Resources.RadioButtonSel;
            this.CtrlRB_FA_SameType.Size = new System.Drawing.Size(119, 16);
            this.CtrlRB_FA_SameType.TabIndex = 194;
            this.CtrlRB_FA_SameType.Text = "作用到同类型栏目";
            this.CtrlRB_FA_SameType.UnSelImg = CommonImageResouce.Properties.Resources.RadioButtonUnSel;
            this.CtrlRB_FA_SameType.UseVisualStyleBackColor = true;

            //// CtrlRB_FA_OnlyOne
            this.CtrlRB_FA_OnlyOne.AutoSize = true;
            this.CtrlRB_FA_OnlyOne.BorderBgColor = System.Drawing.Color.FromArgb(232, 233, 237);
            this.CtrlRB_FA_OnlyOne.Checked = true;
            this.CtrlRB_FA_OnlyOne.FontColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.CtrlRB_FA_OnlyOne.Location = new System.Drawing.Point(8, 151);
            this.CtrlRB_FA_OnlyOne.Name = "CtrlRB_FA_OnlyOne";
            this.CtrlRB_FA_OnlyOne.SelImg = CommonImageResouce.Properties.Resources.RadioButtonSel;
            this.CtrlRB_FA_OnlyOne.Size = new System.Drawing.Size(107, 16);
            this.CtrlRB_FA_OnlyOne.TabIndex = 193;
            this.CtrlRB_FA_OnlyOne.TabStop = true;
            this.CtrlRB_FA_OnlyOne.Text = "作用到单个栏目";
            this.CtrlRB_FA_OnlyOne.UnSelImg = CommonImageResouce.Properties.Resources.RadioButtonUnSel;
            this.CtrlRB_FA_OnlyOne.UseVisualStyleBackColor = true;

            //// Form_TipInfo
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 209);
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
            this.Name = "Form_TipInfo";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "显示信息栏修改";
            this.Load += new System.EventHandler(this.Form_TipInfo_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.this_KeyDown);
            this.CtrlGB_FA_Border.ResumeLayout(false);
            this.CtrlGB_FA_Border.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.CtrlPB_Bo_Color).EndInit();
            this.CtrlGB_FA_BaseSet.ResumeLayout(false);
            this.CtrlGB_FA_BaseSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.CtrlPB_BS_BackColor).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
