/*
 * Edits a CInfoStyle that the caller hands in, and writes the edited values back into it. The
 * constructor builds the control lists. The caller then passes the style to SetInfo and calls
 * ResetData, which puts defaults on the controls and then copies the style's values onto them. The
 * OK button writes every control value back into the same object and sets DialogResult to OK. The
 * font and font colour have no control of their own, so they are kept in fields. All three colour
 * boxes share one click handler, and the alignment list texts are replaced by language lookups
 * when the form loads.
 */
using ReDrawBaseControl;
using ReDrawBaseControl.model;
using ReportOperate.conrol_rewrite;
using ReportOperate.DataClass;
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace ReportOperate.FormParts
{
    /// <summary>
    /// 信息栏格式编辑器
    /// </summary>
    public partial class Form_Info : Form
    {
        /// <summary>
        /// Edited in place. It stays null until SetInfo is called, and only the OK handler writes
        /// to it, so cancelling leaves the caller's object unchanged.
        /// </summary>
        private Inspect_Model.CInfoStyle cInfoStyle = null;    //展开式维护值
        /// <summary>
        /// InfoFont and FontCol are read and written by the font dialog handler, and the OK handler
        /// copies them into the style.
        /// </summary>
        private Font InfoFont;     //信息栏输出字体
        private Color FontCol;           //字体颜色

        // 对齐方式集合
        protected ArrayList AlignmentList = new ArrayList();

        public Form_Info()
        {
            // Must run first, because the two load methods below fill controls that
            // InitializeComponent creates.
            InitializeComponent();
            this.BorderItemsLoad();
            this.DefDataLoad();
        }

        private void BorderItemsLoad()
        {
            string showText = Inspect_Model.CPubData.LanguageInterface.GetFormToolTip(
                Inspect_Model.enumModuleName.WinForm.ToString(),
                Inspect_Model.enumToopTipKey.CtrlProjectItem.ToString(),
                "仅外框");

            // Only one border-style entry is offered. Data_Load picks among the entries by passing
            // the name of eBorderStyle to SelIndex.
            CtrlComB_Bo_Style.Items.Add(new conrol_rewrite.CustomComboBox.ItemEx("Style1", showText, CommonImageResouce.Properties.Resources.BorderStyle1));
        }

        /// <summary>
        /// 维护数据传递(需要提前维护)
        /// </summary>
        public void SetInfo(Inspect_Model.CInfoStyle cInfo)
        {
            // A null argument is ignored, so any style set earlier stays in place.
            if (cInfo == null)
            {
                return;
            }
            cInfoStyle = cInfo;
        }

        /// <summary>
        /// 初始化默认数据的加载
        /// </summary>
        public void DefDataLoad()
        {
            // Clearing first replaces the designer's Center/Near/Far items with CDataDefine
            // display values. It also keeps repeated calls from duplicating entries.
            CtrlComB_BS_KAlign.Items.Clear();
            CtrlComB_BS_KAlign.Items.Add(CDataDefine.GetAlignDisValue(StringAlignment.Center));
            CtrlComB_BS_KAlign.Items.Add(CDataDefine.GetAlignDisValue(StringAlignment.Near));
            CtrlComB_BS_KAlign.Items.Add(CDataDefine.GetAlignDisValue(StringAlignment.Far));

            CtrlComB_BS_VAlign.Items.Clear();
            CtrlComB_BS_VAlign.Items.Add(CDataDefine.GetAlignDisValue(StringAlignment.Center));
            CtrlComB_BS_VAlign.Items.Add(CDataDefine.GetAlignDisValue(StringAlignment.Near));
            CtrlComB_BS_VAlign.Items.Add(CDataDefine.GetAlignDisValue(StringAlignment.Far));
        }

        /// <summary>
        /// 重置种子数据
        /// </summary>
        public void ResetData()
        {
            // Defaults are applied first and then overwritten by the style. If SetInfo was never
            // called, the defaults remain on screen.
            InterfaceReset();
            Data_Load();
        }

        private void InterfaceReset()
        {
            InfoFont = new Font("宋体", 15.5f);
            FontCol = Color.Black;
            CtrlPB_BS_BackColor.BackColor = Color.White;
            // Index 0 selects Center, because DefDataLoad adds Center first.
            CtrlComB_BS_KAlign.SelectedIndex = 0;
            CtrlComB_BS_VAlign.SelectedIndex = 0;
            CtrlPB_Bo_Color.BackColor = Color.Black;
            CtrlComB_Bo_Thick.Text = "";
            CtrlComB_Bo_Style.SelectedItem = "";
        }

        private void Data_Load()
        {
            // With no style set, the controls keep the values from InterfaceReset.
            if (cInfoStyle == null)
            {
                return;
            }
            CtrlPB_BS_BackColor.BackColor = CDataDefine.GetColor(cInfoStyle.BackColor, Color.White);
            // The selection matches only if GetAlignDisValue gives the same text that DefDataLoad
            // put into the list.
            CtrlComB_BS_KAlign.SelectedItem = CDataDefine.GetAlignDisValue(cInfoStyle.eKeyAlignment);
            CtrlComB_BS_VAlign.SelectedItem = CDataDefine.GetAlignDisValue(cInfoStyle.eValueAlignment);
            InfoFont = cInfoStyle.TextFont;
            // Colours are stored as Win32 integers, and the OK handler converts them back with
            // ToWin32. For example, Color.Red (255,0,0) becomes 255, because red occupies the low
            // byte.
            FontCol = ColorTranslator.FromWin32(cInfoStyle.FontColor);
            CtrlPB_Bo_Color.BackColor = CDataDefine.GetColor(cInfoStyle.BorderColor, Color.Black);
            CtrlPB_BS_RectBorCol.BackColor = CDataDefine.GetColor(cInfoStyle.RectBorCol, Color.Gray);

            // Appending "" turns the number into text for the integer text box. The OK handler
            // parses it back with CPubData.ToInt.
            CtrlComB_Bo_Thick.Text = cInfoStyle.BorderThick + "";
            CtrlComB_Bo_Style.SelIndex(cInfoStyle.eBorderStyle.ToString());
        }

        /// <summary>
        /// 检查数据是否允许
        /// </summary>
        protected virtual bool IsDataOk(ref string sInfo)
        {
            if (cInfoStyle == null)
            {
                sInfo = Inspect_Model.CPubData.LanguageInterface.GetFormToolTip(
              Inspect_Model.enumModuleName.DataBase.ToString(),
              Inspect_Model.enumToopTipKey.ControlIsNull.ToString(),
              "数据参数异常");
                return false;
            }

            return true;
        }

        /// <summary>
        /// 设置数据
        /// </summary>
        private void CtrlBut_OK_Click(object sender, EventArgs e)
        {
            string sInfo = "";
            // On failure the message is shown and the dialog stays open.
            if (!IsDataOk(ref sInfo))
            {
                Inspect_Model.CPubData.MsException(new Inspect_Model.CExceptionBase(Inspect_Model.enumExcType.Common, sInfo));
                return;
            }

            // If any list has no selection, the handler returns without a message or any change,
            // and the dialog stays open.
            if (CtrlComB_BS_KAlign.SelectedItem == null || CtrlComB_BS_VAlign.SelectedItem == null || this.CtrlComB_Bo_Style.SelectedItem == null)
            {
                return;
            }

            cInfoStyle.BackColor = ColorTranslator.ToWin32(CtrlPB_BS_BackColor.BackColor);
            cInfoStyle.eKeyAlignment = CDataDefine.GetAlignTypeValue(CtrlComB_BS_KAlign.SelectedItem.ToString());
            cInfoStyle.eValueAlignment = CDataDefine.GetAlignTypeValue(CtrlComB_BS_VAlign.SelectedItem.ToString());
            cInfoStyle.TextFont = InfoFont;
            cInfoStyle.FontColor = ColorTranslator.ToWin32(FontCol);
            cInfoStyle.BorderColor = ColorTranslator.ToWin32(CtrlPB_Bo_Color.BackColor);
            cInfoStyle.RectBorCol = ColorTranslator.ToWin32(CtrlPB_BS_RectBorCol.BackColor);
            cInfoStyle.BorderThick = Inspect_Model.CPubData.ToInt(CtrlComB_Bo_Thick.Text);
            cInfoStyle.eBorderStyle = (Inspect_Model.enumBorderStyle)Enum.Parse(
                typeof(Inspect_Model.enumBorderStyle), this.CtrlComB_Bo_Style.SelectedItem.ToString());

            // Setting DialogResult closes a dialog that was opened with ShowDialog.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 放弃编辑
        /// </summary>
        private void CtrlBut_Out_Click(object sender, EventArgs e)
        {
            // Only the OK handler writes to cInfoStyle, so cancelling discards every edit.
            this.DialogResult = DialogResult.Cancel;
        }

        private void CtrlBut_BS_ConFontSet_Click(object sender, EventArgs e)
        {
            // The font dialog is seeded with the current values, so cancelling it keeps them. The
            // designer sets ShowColor, which lets the dialog edit the colour too.
            CtrlFD_FontSet.Font = InfoFont;
            CtrlFD_FontSet.Color = FontCol;

            if (CtrlFD_FontSet.ShowDialog() == DialogResult.OK)
            {
                InfoFont = CtrlFD_FontSet.Font;
                FontCol = CtrlFD_FontSet.Color;
            }
        }

        private void PictureBox_Click(object sender, EventArgs e)
        {
            // The sender identifies which of the three colour boxes was clicked. Its BackColor is
            // the value the OK handler later reads.
            if (CtrlCD_GetColor.ShowDialog() == DialogResult.OK)
            {
                ((PictureBox)sender).BackColor = CtrlCD_GetColor.Color;
            }
        }

        #region lan
        private void Form_Info_Load(object sender, EventArgs e)
        {
            this.Language_Load();
        }

        private void Language_Load()
        {
            // The language is applied on Load, after the constructor has filled the lists.
            Inspect_Model.CPubData.LanguageInterface.SetFormLanguage(this.Name, this, this.CtrlTT_toolTip, Inspect_Model.CPubData.bIsWriteXml);

            // Pairs each StringAlignment with a display text. The list is passed by ref to both
            // alignment lists.
            AlignmentList.Add(new DictionaryEntry(StringAlignment.Center, "居中"));
            AlignmentList.Add(new DictionaryEntry(StringAlignment.Near, "靠左"));
            AlignmentList.Add(new DictionaryEntry(StringAlignment.Far, "靠右"));
            Inspect_Model.CPubData.LanguageInterface.SetListLanguage(this.Name, this.CtrlComB_BS_KAlign, ref AlignmentList, Inspect_Model.CPubData.bIsWriteXml);
            Inspect_Model.CPubData.LanguageInterface.SetListLanguage(this.Name, this.CtrlComB_BS_VAlign, ref AlignmentList, Inspect_Model.CPubData.bIsWriteXml);
        }
        #endregion

        #region 快捷键
        private void this_KeyDown(object sender, KeyEventArgs e)
        {
            // A null result means the key has no binding.
            Inspect_Model.CLineKeysBase cKeysLine = Inspect_Model.HotKey.GetFunction(e);
            if (cKeysLine == null)
            { return; }

            // Only bindings in the shared hotkey module are handled. The form's KeyPreview setting
            // lets it see keys before the focused control does.
            if (cKeysLine.sModuleName == Inspect_Model.HotKey.sCurrencyHotkey)
            {
                if (cKeysLine.sFunctionName == Inspect_Model.HotKey.sOK)
                {
                    // PerformClick runs the same handler as a mouse click, so the hotkey path goes
                    // through the same checks.
                    CtrlBut_OK.PerformClick();
                }
                else if (cKeysLine.sFunctionName == Inspect_Model.HotKey.sCancel)
                {
                    CtrlBut_Out.PerformClick();
                }
            }
        }
        #endregion
    }
}
