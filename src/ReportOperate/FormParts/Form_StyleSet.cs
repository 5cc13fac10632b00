/*
 * Edits a report style object in a dialog: line height, background colour, column count, the four
 * margins, header and footer text with their fonts, and the display unit and language. The
 * constructor fills the fixed lists. The owner then passes the style with SetStyleData and calls
 * ResetData, which clears the fields and controls and copies the style into them. Apply writes the
 * controls back into that same style object through SaveTab and calls def_Range; Import reads a
 * .sty file through the style's IserOpen, hands the result to def_SetStyle and reloads the form;
 * Save As writes through IserSave. Margins are stored as screen pixels and shown in millimetres
 * using the screen DPI.
 */
using Inspect_Model;
using Language_Interface;
using ReportOperate.DataClass;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ReportOperate.FormParts
{
    public class Form_StyleSet : Form
    {
        /// <summary>
        /// Invoked with false once Apply has written the controls into the style; it is called
        /// without a null check, so it must be assigned before Apply is clicked.
        /// </summary>
        public Def_RangeData def_Range;                             // 窗口委托
        /// <summary>
        /// Receives the style returned by an import, only when IserOpen returns a non-null style;
        /// it must be assigned before Import is used.
        /// </summary>
        public Def_SetStyle def_SetStyle;                           // 打开样式文件委托   
        /// <summary>
        /// The style being edited; Apply, Import and Save As all work on this one object, and the
        /// load and apply steps return early while it is null.
        /// </summary>
        private CStyleData cStyleData;                              // 样式数据
        /// <summary>
        /// DictionaryEntry items keyed by enumLanuage and bound as the language combo's data
        /// source, so that combo's SelectedItem is always one of these entries.
        /// </summary>
        protected ArrayList LanguageList;                           // 语言列表
        
        #region 字体设置参数
        /// <summary>
        /// Header and footer fonts and colours have no control of their own; they are held here
        /// between the font dialogs and Apply, set to defaults by DataReset and filled by
        /// LoadHeadFoot.
        /// </summary>
        private Font HeadFont;
        private Color HeadFontCol;
        private Font FootFont;
        private Color FootFontCol;
        #endregion

        /// <summary>
        /// Created on demand by Save As and disposed and cleared after each use.
        /// </summary>
        private Form_SaveAs form_SaveAs;                        // 另存为窗口
        /// <summary>
        /// Last name and folder chosen by Save As or Import, offered back to the Save As dialog as
        /// its starting values; DataReset clears both.
        /// </summary>
        private string ProName = "";                            // 另存为名称
        private string ProFolder_Path = "";                     // 另存为路径

        // 列表
        private List<string> pageTBType;                         // 页文本类型
        /// <summary>
        /// Unit entries keyed by enumUnit, passed to SetListLanguage together with the unit combo.
        /// </summary>
        protected ArrayList eUnitList = new ArrayList();         // 单位显示

        public Form_StyleSet()
        {
            InitializeComponent();
            // DefData must run before ResetData, because InterfaceReset selects index 0 in the
            // header and footer lists and needs them filled.
            DefData();
        }

        #region 对外接口

        /// <summary>
        /// 声明
        /// </summary>
        public void DefData()
        {
            // The list and both combos are emptied first, so calling DefData again rebuilds them
            // rather than appending.
            if(pageTBType == null)
            {
                pageTBType = new List<string>();
            }
            pageTBType.Clear();
            CtrlComB_HI_After.Items.Clear();
            CtrlComB_FI_After.Items.Clear();

            // Each entry starts as built-in text and is passed by ref so the language interface
            // can replace it with the current language's text before it is stored.
            string sText = "请选择";
            CPubData.LanguageInterface.SetTextLanguage(this.Name, CtrlComB_HI_After.Name, enumUILanguage.SelectHFFont.ToString(), ref sText, CPubData.bIsWriteXml);
            // The order of these four entries is the index that LoadHeadFoot and ApplyHeadFoot
            // cast to and from enumPageTBType, so reordering or inserting entries changes the
            // meaning of every stored value.
            pageTBType.Add(sText);

            sText = "年/月/日";
            CPubData.LanguageInterface.SetTextLanguage(this.Name, CtrlComB_HI_After.Name, enumUILanguage.YearMonthDay.ToString(), ref sText, CPubData.bIsWriteXml);
            pageTBType.Add(sText);

            sText = "年/月/日 时:分";
            CPubData.LanguageInterface.SetTextLanguage(this.Name, CtrlComB_HI_After.Name, enumUILanguage.HourMinutes.ToString(), ref sText, CPubData.bIsWriteXml);
            pageTBType.Add(sText);

            sText = "第n页";
            CPubData.LanguageInterface.SetTextLanguage(this.Name, CtrlComB_HI_After.Name, enumUILanguage.PageNumber.ToString(), ref sText, CPubData.bIsWriteXml);
            pageTBType.Add(sText);

            for (int i = 0; i < pageTBType.Count; i++)
            {
                // Header and footer combos get the same entries in the same order, so one index
                // means the same thing in both.
                CtrlComB_HI_After.Items.Add(pageTBType[i]);
                CtrlComB_FI_After.Items.Add(pageTBType[i]);
            }

            // The designer's items are replaced with GetUnitDisValue strings; LoadFomat selects by
            // the same string and ApplyFomat turns it back with GetUnitTypeValue, so those two
            // must agree.
            CtruCComb_Co_Unit.Items.Clear();
            CtruCComb_Co_Unit.Items.Add(CDataDefine.GetUnitDisValue(enumUnit.MM));
            CtruCComb_Co_Unit.Items.Add(CDataDefine.GetUnitDisValue(enumUnit.Inch));

            eUnitList.Add(new System.Collections.DictionaryEntry(enumUnit.MM, "毫米"));
            eUnitList.Add(new System.Collections.DictionaryEntry(enumUnit.Inch, "英寸"));

            CPubData.LanguageInterface.SetListLanguage(this.Name, CtruCComb_Co_Unit, ref eUnitList, CPubData.bIsWriteXml);


            CtruCComb_Co_Language.Items.Clear();
            // A new list on each call; once bound below, it replaces the designer's plain items.
            LanguageList = new ArrayList();
            LanguageList.Add(new System.Collections.DictionaryEntry(enumLanuage.en_US, CDataDefine.GetLanguageDisValue(enumLanuage.en_US)));
            LanguageList.Add(new System.Collections.DictionaryEntry(enumLanuage.zh_CN, CDataDefine.GetLanguageDisValue(enumLanuage.zh_CN)));
            LanguageList.Add(new System.Collections.DictionaryEntry(enumLanuage.zh_TC, CDataDefine.GetLanguageDisValue(enumLanuage.zh_TC)));

            CPubData.LanguageInterface.SetListLanguage(this.Name, CtruCComb_Co_Language, ref LanguageList, CPubData.bIsWriteXml);

            // The old binding is cleared before the new list is bound. With DisplayMember Value
            // and ValueMember Key the combo shows the text, while SelectedItem stays a
            // DictionaryEntry.
            CtruCComb_Co_Language.DataSource = null;
            CtruCComb_Co_Language.DataSource = LanguageList;
            CtruCComb_Co_Language.DisplayMember = "Value";
            CtruCComb_Co_Language.ValueMember = "Key";
        }

        /// <summary>
        /// 设置样式数据
        /// </summary>
        /// <param name="cStyle"></param>
        public void SetStyleData(CStyleData cStyle)
        {
            // Only stores the reference. Nothing is shown until ResetData runs, and Apply later
            // changes this same object.
            cStyleData = cStyle;
        }

        /// <summary>
        /// 重置数据
        /// </summary>
        public void ResetData()
        {
            // DataReset and InterfaceReset put defaults in place first, so with a null style
            // Data_Load returns and the form keeps those defaults.
            DataReset();
            InterfaceReset();
            Data_Load();
        }


        #endregion


        #region LanguageList处理
        /// <summary>
        /// 通过键值获取键值对值
        /// </summary>
        /// <param name="iLanguage"></param>
        /// <returns></returns>
        public System.Collections.DictionaryEntry GetLanguageDictionaryEntryDictByKey(enumLanuage iLanguage)
        {
            // Linear search; each entry's key text is parsed back to enumLanuage, and Enum.Parse
            // throws if a key's text is not a name in that enum.
            for (int i = 0; i < LanguageList.Count; i++)
            {
                System.Collections.DictionaryEntry dE = (System.Collections.DictionaryEntry)LanguageList[i];

                if (iLanguage == (enumLanuage)Enum.Parse(typeof(enumLanuage), dE.Key.ToString()))
                {
                    // DictionaryEntry is a struct, so the returned copy can be assigned to the
                    // combo's SelectedItem and is matched against the bound items by value.
                    return dE;
                }
            }
            // With no match an empty DictionaryEntry is returned, and it equals none of the bound
            // items.
            return new System.Collections.DictionaryEntry();
        }

        /// <summary>
        /// 获取选择语言的键值
        /// </summary>
        /// <returns></returns>
        public enumLanuage GetLanguageBySelect()
        {
            // With nothing selected the result falls back to en_US.
            if (CtruCComb_Co_Language.SelectedItem == null)
            {
                return enumLanuage.en_US;
            }

            System.Collections.DictionaryEntry dE = (System.Collections.DictionaryEntry)CtruCComb_Co_Language.SelectedItem;
            return (enumLanuage)Enum.Parse(typeof(enumLanuage), dE.Key.ToString());
        }
        #endregion


        #region 事件
        /// <summary>
        /// 加载时载入语言
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_StyleSet_Load(object sender, EventArgs e)
        {
            // Runs on the Load event, after the constructor's DefData, so the form's own texts are
            // translated when it is first shown.
            Language_Load();
        }

        #region 语言处理
        /// <summary>
        /// 加载语言
        /// </summary>
        private void Language_Load()
        {
            // Translates the form's controls and tooltips. The AsApp button then gets its text
            // separately from the ReportOperateDll button entries, with the built-in text as the
            // default.
            CPubData.LanguageInterface.SetFormLanguage(this.Name, this, CtrlTT_toolTip, CPubData.bIsWriteXml, true);

            // 按钮
            string sText = CPubData.LanguageInterface.GetFormElements(enumModuleName.ReportOperateDll.ToString(),
                enumFormElements.Button.ToString(), CtrlBut_Fo_AsApp.Name, "同软件");
            CtrlBut_Fo_AsApp.Text = sText;
            CPubData.LanguageInterface.SetTextLanguage(enumFormName.Form_StyleSet.ToString(),CtrlBut_Fo_AsApp.Name, ref sText, CPubData.bIsWriteXml);
        }
        #endregion


        #region 数据处理
        /// <summary>
        /// 数据重置
        /// </summary>
        private void DataReset()
        {
            // 界面颜色
            HeadFont = new Font("宋体", 10.5f);
            // Default header and footer font is 10.5 point with black text. The Save As state is
            // cleared, so the next Save As starts with an empty name and folder.
            HeadFontCol = Color.Black;
            FootFont = new Font("宋体", 10.5f);
            FootFontCol = Color.Black;
            form_SaveAs = null;                                         // 另存为窗口
            ProName = "";                                               // 另存为名称
            ProFolder_Path = "";                                        // 另存为路径
        }

        /// <summary>
        /// 界面重置
        /// </summary>
        private void InterfaceReset()
        {
            // Blanks the text boxes, sets a white swatch and selects index 0 in the column, header
            // and footer lists; those indexes need the items added by the designer and DefData.
            CtrlComB_Ba_LineDis.Text = "";
            CtrlPB_Ba_BackColor.BackColor = Color.White;
            CtrlComB_Ba_ColNum.SelectedIndex = 0;

            CtrlComB_Ma_Top.Text = "";
            CtrlComB_Ma_Left.Text = "";
            CtrlComB_Ma_Bottom.Text = "";
            CtrlComB_Ma_Right.Text = "";

            CtrlTB_HI_Front.Text = "";
            CtrlComB_HI_After.SelectedIndex = 0;

            CtrlTB_FI_Front.Text = "";
            CtrlComB_FI_After.SelectedIndex = 0;
        }

        /// <summary>
        /// 数据加载
        /// </summary>
        private void Data_Load()
        {
            // With no style the controls keep the defaults set by InterfaceReset.
            if (cStyleData == null)
            {
                return;
            }

            // LoadFomat has no null check of its own and relies on this guard.
            LoadPage();
            LoadHeadFoot();
            LoadFomat();
        }

        /// <summary>
        /// 载入页面
        /// </summary>
        private void LoadPage()
        {
            if (cStyleData == null)
            {
                return;
            }
            // Line height is shown as the stored number; the background colour goes through
            // CDataDefine.GetColor with black passed as the fallback.
            CtrlComB_Ba_LineDis.Text = cStyleData.cPageStyle.DataLineH.ActulNum.ToString();
            CtrlPB_Ba_BackColor.BackColor = CDataDefine.GetColor(cStyleData.cPageStyle.BackColor, Color.Black);
            // Column count is matched by its text against the list, which the designer fills with
            // "1" only.
            CtrlComB_Ba_ColNum.SelectedItem = cStyleData.cPageStyle.ColNum.ToString();

            // Pixels to millimetres: pixels × 25.4 ÷ DPI, using vertical DPI for top and bottom
            // and horizontal DPI for left and right. At 96 DPI a stored 96 shows as 25.4. The text
            // is always millimetres, whatever unit the unit list holds.
            CtrlComB_Ma_Top.Text = (cStyleData.cPageStyle.TopDis.ActulNum * 25.4 / CPubData.ToDouble(cGetScreenDPI.DpiY.ToString())).ToString(CPubData.ShowNumber);
            CtrlComB_Ma_Left.Text = (cStyleData.cPageStyle.LeftDis.ActulNum * 25.4 / CPubData.ToDouble(cGetScreenDPI.DpiX.ToString())).ToString(CPubData.ShowNumber);
            CtrlComB_Ma_Bottom.Text = (cStyleData.cPageStyle.BottomDis.ActulNum * 25.4 / CPubData.ToDouble(cGetScreenDPI.DpiY.ToString())).ToString(CPubData.ShowNumber);
            CtrlComB_Ma_Right.Text = (cStyleData.cPageStyle.RightDis.ActulNum * 25.4 / CPubData.ToDouble(cGetScreenDPI.DpiX.ToString())).ToString(CPubData.ShowNumber);
        }

        /// <summary>
        /// 载入页眉 页脚
        /// </summary>
        private void LoadHeadFoot()
        {
            
            if (cStyleData == null)
            {
                return;
            }
            CtrlTB_HI_Front.Text = cStyleData.cHeadFootStyle.HTextFront.ToString();
            // The selected index comes straight from the stored enumPageTBType value, so it must
            // fall within the four entries DefData adds.
            CtrlComB_HI_After.SelectedIndex = (int)cStyleData.cHeadFootStyle.HTextAfter;
            HeadFont = cStyleData.cHeadFootStyle.HTextFont;
            // Colours are stored in Win32 form and converted with ColorTranslator; ApplyHeadFoot
            // does the reverse with ToWin32.
            HeadFontCol = ColorTranslator.FromWin32(cStyleData.cHeadFootStyle.HFontColor);

            CtrlTB_FI_Front.Text = cStyleData.cHeadFootStyle.FTextFront.ToString();
            CtrlComB_FI_After.SelectedIndex = (int)cStyleData.cHeadFootStyle.FTextAfter;
            FootFont = cStyleData.cHeadFootStyle.FTextFont;
            FootFontCol = ColorTranslator.FromWin32(cStyleData.cHeadFootStyle.FFontColor);
        }

        /// <summary>
        /// 载入格式
        /// </summary>
        private void LoadFomat()
        {
            // Both lists are selected by value: the unit by its display string, the language by
            // the matching DictionaryEntry.
            CtruCComb_Co_Unit.SelectedItem = CDataDefine.GetUnitDisValue(cStyleData.cPageStyle.unit);
            CtruCComb_Co_Language.SelectedItem = GetLanguageDictionaryEntryDictByKey(cStyleData.cPageStyle.language);
        }

        /// <summary>
        /// 数据画面页面
        /// </summary>
        private void ApplyPage()
        {
            // Without a column selection nothing in the page section is written back, including
            // the margins and line height.
            if (cStyleData == null || CtrlComB_Ba_ColNum.SelectedItem == null)
            {
                return;
            }
            // The single line-height box sets both the data line height and the title line height.
            cStyleData.cPageStyle.DataLineH.ActulNum = CPubData.ToInt(CtrlComB_Ba_LineDis.Text);
            cStyleData.cPageStyle.TitleInfoH.ActulNum = CPubData.ToInt(CtrlComB_Ba_LineDis.Text);
            cStyleData.cPageStyle.BackColor = ColorTranslator.ToWin32(CtrlPB_Ba_BackColor.BackColor);
            cStyleData.cPageStyle.ColNum = CPubData.ToInt(CtrlComB_Ba_ColNum.SelectedItem.ToString());
            // Millimetres back to pixels, rounded to the nearest integer: 25.4 mm at 96 DPI gives
            // 25.4 × 96 ÷ 25.4 = 96.
            cStyleData.cPageStyle.TopDis.ActulNum = (int)Math.Round(CPubData.ToDouble(CtrlComB_Ma_Top.Text) * CPubData.ToDouble(cGetScreenDPI.DpiY.ToString()) / 25.4);
            cStyleData.cPageStyle.LeftDis.ActulNum = (int)Math.Round(CPubData.ToDouble(CtrlComB_Ma_Left.Text) * CPubData.ToDouble(cGetScreenDPI.DpiX.ToString()) / 25.4);
            cStyleData.cPageStyle.BottomDis.ActulNum = (int)Math.Round(CPubData.ToDouble(CtrlComB_Ma_Bottom.Text) * CPubData.ToDouble(cGetScreenDPI.DpiY.ToString()) / 25.4);
            cStyleData.cPageStyle.RightDis.ActulNum = (int)Math.Round(CPubData.ToDouble(CtrlComB_Ma_Right.Text) * CPubData.ToDouble(cGetScreenDPI.DpiX.ToString()) / 25.4);
        }

        /// <summary>
        /// 应用页眉页脚
        /// </summary>
        private void ApplyHeadFoot()
        {
            if (cStyleData == null)
            {
                return;
            }
            
            // Fonts and colours come from the fields set by the font dialogs, not from controls.
            // The After indexes are cast back to enumPageTBType, which relies on DefData's list
            // order.
            cStyleData.cHeadFootStyle.HTextFont = HeadFont;
            cStyleData.cHeadFootStyle.HTextFront = CtrlTB_HI_Front.Text;
            cStyleData.cHeadFootStyle.HTextAfter = (enumPageTBType)CtrlComB_HI_After.SelectedIndex;
            cStyleData.cHeadFootStyle.HFontColor = ColorTranslator.ToWin32(HeadFontCol);

            cStyleData.cHeadFootStyle.FTextFont = FootFont;
            cStyleData.cHeadFootStyle.FTextFront = CtrlTB_FI_Front.Text;
            cStyleData.cHeadFootStyle.FTextAfter = (enumPageTBType)CtrlComB_FI_After.SelectedIndex;
            cStyleData.cHeadFootStyle.FFontColor = ColorTranslator.ToWin32(FootFontCol);
        }

        /// <summary>
        /// 应用格式
        /// </summary>
        private void ApplyFomat()
        {
            if(cStyleData == null)
            {
                return;
            }

            // Unit and language are written only when something is selected; otherwise the style
            // keeps its previous value.
            if(CtruCComb_Co_Unit.SelectedItem != null)
            {
                cStyleData.cPageStyle.unit = CDataDefine.GetUnitTypeValue(CtruCComb_Co_Unit.SelectedItem.ToString());
            }

            if (CtruCComb_Co_Language.SelectedItem != null)
            {
                cStyleData.cPageStyle.language = GetLanguageBySelect();
                // Also updates the shared CDataDefine.CurLang, not just this style object.
                CDataDefine.CurLang = cStyleData.cPageStyle.language;
            }
        }
        #endregion



        /// <summary>
        /// 判断数据是否正确
        /// </summary>
        /// <param name="sInfo"></param>
        /// <returns></returns>
        private bool IsDataOk(ref string sInfo)
        {
            // Only a missing style counts as bad data here, and the text fields are not checked.
            // The message is the localized DataParamException tooltip, with a built-in default.
            if(cStyleData == null)
            {
                sInfo = CPubData.LanguageInterface.GetFormToolTip(
                    enumModuleName.Common.ToString(),
                     enumToopTipKey.DataParamException.ToString(),
                    "数据参数异常");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Save Table Data
        /// </summary>
        private void SaveTab()
        {
            // Page, header and footer, then format; each step checks the style on its own, so an
            // early return in ApplyPage does not stop the other two.
            ApplyPage();
            ApplyHeadFoot();
            ApplyFomat();
        }


        /// <summary>
        /// 界面另存为
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlBut_SaveAs_Click(object sender, EventArgs e)
        {
            // A dialog that still exists is reused, but while it is visible a second click does
            // nothing; otherwise a new dialog is created.
            if (form_SaveAs == null)
            {
                form_SaveAs = new Form_SaveAs();
            }
            else
            {
                if (form_SaveAs.Visible)
                {
                    return;
                }
            }

            // The dialog starts with the last remembered name and folder.
            form_SaveAs.SetPath(ProName,ProFolder_Path);
            if (form_SaveAs.ShowDialog(this) == DialogResult.OK)
            {
                // On OK the chosen folder and name are remembered for the next Save As, and the
                // style writes itself there through IserSave, which needs cStyleData to be set.
                ProFolder_Path = form_SaveAs.ProPath;
                ProName = form_SaveAs.ProName;
                cStyleData.IserSave(form_SaveAs.ProPath, form_SaveAs.ProName);
            }
            // The dialog is disposed and cleared whatever the result, so each Save As builds a new
            // one.
            form_SaveAs.Dispose();
            form_SaveAs = null;

        }

        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlBut_load_Click(object sender, EventArgs e)
        {
            // Every exit path below restores the default cursor.
            this.Cursor = Cursors.WaitCursor;
            if (CtrlOFD_Open.ShowDialog() == DialogResult.OK)
            {
                // The file's folder and its name without extension become the remembered pair that
                // Save As later offers.
                ProFolder_Path = System.IO.Path.GetDirectoryName(CtrlOFD_Open.FileName);
                ProName = System.IO.Path.GetFileNameWithoutExtension(CtrlOFD_Open.FileName);
            }
            else
            {
                this.Cursor = Cursors.Default;
                return;
            }

            // An empty folder or name ends the import before the style is touched.
            if (ProFolder_Path == null || ProFolder_Path == "" || ProName == null || ProName == "")
            {
                this.Cursor = Cursors.Default; 
                return;
            }
            
            string sInfo = "";
            // IserOpen is called on the current style and reports problems through sInfo. The
            // message is shown whenever sInfo is non-empty, even when a style was also returned.
            CStyleData newCs = cStyleData.IserOpen(ProFolder_Path, ProName, ref sInfo);

            if(!string.IsNullOrEmpty(sInfo))
            {
                CPubData.MsException(new CExceptionBase(enumExcType.SureOnly, sInfo, ""));
            }

            // 更新样式
            if(newCs != null)
            {
                // Only a non-null result is passed to the owner; the form is reloaded in either
                // case.
                def_SetStyle(newCs);
            }
          
            // ResetData reloads from the cStyleData field, so the controls show the imported style
            // only if this field now refers to it.
            ResetData();
            this.Cursor = Cursors.Default; 
        }

        /// <summary>
        /// 应用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlBut_Apply_Click(object sender, EventArgs e)
        {
            // Apply keeps the form open: it validates, writes every section into the style and
            // notifies the owner with false.
            string sInfo = "";
            if (!IsDataOk(ref sInfo))
            {
                CPubData.MsException(new CExceptionBase(enumExcType.SureOnly, sInfo, ""));
                return;
            }

            SaveTab();
            def_Range(false);
        }


        /// <summary>
        /// 取消保存界面信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlBut_Cancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it was shown with ShowDialog; nothing is
            // written to the style.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 获取颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PictureBox_Click(object sender, EventArgs e)
        {
            // Used by the colour swatch. The chosen colour is kept only in the swatch's BackColor
            // until ApplyPage reads it.
            if (CtrlCD_GetColor.ShowDialog() == DialogResult.OK)
            {
                (sender as PictureBox).BackColor = CtrlCD_GetColor.Color;
            }
        }

        /// <summary>
        /// 边框失去焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BorderDis_Leave(Object sender,EventArgs e)
        {
            // Acts only for TextBox senders; InitializeComponent wires the four margin boxes to
            // this handler.
            if (sender is TextBox)
            {
                TextBox tB = (sender as TextBox);
                double dGetNum = CPubData.ToDouble(tB.Text.Trim());

                // For a box that is not one of the four margins, the minimum stays 0.
                int iDefInt = 0;

                if(tB.Name == CtrlComB_Ma_Top.Name)
                {
                    // The minimum is the style's defNum converted to millimetres and truncated by
                    // the int cast: defNum 38 at 96 DPI gives 38 × 25.4 ÷ 96 ≈ 10.05, so 10.
                    iDefInt = (int)(cStyleData.cPageStyle.TopDis.defNum * 25.4 / CPubData.ToDouble(cGetScreenDPI.DpiY.ToString()));
                }
                else if (tB.Name == CtrlComB_Ma_Bottom.Name)
                {
                    iDefInt = (int)(cStyleData.cPageStyle.BottomDis.defNum * 25.4 / CPubData.ToDouble(cGetScreenDPI.DpiY.ToString()));
                }
                else if (tB.Name == CtrlComB_Ma_Left.Name)
                {
                    iDefInt = (int)(cStyleData.cPageStyle.LeftDis.defNum * 25.4 / CPubData.ToDouble(cGetScreenDPI.DpiX.ToString()));
                }
                else if (tB.Name == CtrlComB_Ma_Right.Name)
                {
                    iDefInt = (int)(cStyleData.cPageStyle.RightDis.defNum * 25.4 / CPubData.ToDouble(cGetScreenDPI.DpiX.ToString()));
                }

                // A smaller value is replaced by the minimum, a message with the minimum appended
                // is shown, and focus returns to the box.
                if (dGetNum < iDefInt)
                {
                    tB.Text = iDefInt.ToString(CPubData.ShowNumber);

                    string sInfo = CPubData.LanguageInterface.GetFormToolTip(
                    enumModuleName.ReportOperateDll.ToString(),
                     enumToopTipKey.LesssMargin.ToString(),
                    "边距不能小于");
                    CPubData.MsException(new CExceptionBase(enumExcType.SureOnly, 
                        sInfo + iDefInt, ""));

                    tB.Focus();
                }
            }
        }

        /// <summary>
        /// 页眉设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlBut_HI_FontSet_Click(object sender, EventArgs e)
        {
            // The one shared font dialog is seeded with the header's font and colour; ShowColor is
            // set in InitializeComponent, so the colour is edited too. Only OK replaces the
            // fields, and the style changes only at Apply.
            CtrlFD_FontSet.Font = HeadFont;
            CtrlFD_FontSet.Color = HeadFontCol;
            if (CtrlFD_FontSet.ShowDialog() == DialogResult.OK)
            {
                HeadFont = CtrlFD_FontSet.Font;
                HeadFontCol = CtrlFD_FontSet.Color;
            }
        }

        /// <summary>
        /// 页脚设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlBut_FI_FontSet_Click(object sender, EventArgs e)
        {
            // Same flow as the header handler, applied to the footer fields.
            CtrlFD_FontSet.Font = FootFont;
            CtrlFD_FontSet.Color = FootFontCol;
            if (CtrlFD_FontSet.ShowDialog() == DialogResult.OK)
            {
                FootFont = CtrlFD_FontSet.Font;
                FootFontCol = CtrlFD_FontSet.Color;
            }
        }

        /// <summary>
        /// 同软件的单位和语言
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlBut_Fo_AsApp_Click(object sender, EventArgs e)
        {
            // Copies the application's current unit and language into the two lists only; the
            // style changes only when Apply runs.
            this.Cursor = Cursors.WaitCursor;

            CtruCComb_Co_Unit.SelectedItem = CDataDefine.GetUnitDisValue(CPubData.Unit);
            enumLanuage iLanuage = CPubData.GetCurrentLanguage();
            CtruCComb_Co_Language.SelectedItem = GetLanguageDictionaryEntryDictByKey(iLanuage);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 热键处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_StyleSet_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys before its controls. Only the common hotkey
            // module's OK and Cancel functions are handled, by clicking Apply or Cancel.
            CLineKeysBase cKey = HotKey.GetFunction(e);

            if (cKey == null)
            {
                return;
            }
            if (cKey.sModuleName == HotKey.sCurrencyHotkey)
            {
                if (cKey.sFunctionName == HotKey.sOK)
                {
                    CtrlBut_Apply.PerformClick();
                }
                else if (cKey.sFunctionName == HotKey.sCancel)
                {
                    CtrlBut_Cancel.PerformClick();
                }
            }
        }
        #endregion


        #region 界面控件

        /// <summary>
        /// Container for non-control components such as the tooltip; Dispose releases it.
        /// </summary>
        private IContainer components;
        private GroupBox CtrlGB_Pa_Base;
        private GroupBox CtrlGB_Pa_Margin;
        public Label CtrlLab_Ma_Right;
        public Label CtrlLab_Ma_Bottom;
        public Label CtrlLab_Ma_Left;
        public Label CtrlLab_Ma_Top;
        public Label CtrlLab_Ba_ColNum;
        public Label CtrlLab_Ba_BackColor;
        public Label CtrlLab_Ba_LineDis;
        public Label CtrlLab_Ma_RightUnit;
        public Label CtrlLab_Ma_BottomUnit;
        public Label CtrlLab_Ma_LeftUnit;
        public Label CtrlLab_Ma_ToPUnit;
        private PictureBox CtrlPB_Ba_BackColor;
        private FontDialog CtrlFD_FontSet;
        private ColorDialog CtrlCD_GetColor;
        private OpenFileDialog CtrlOFD_Open;
        private GroupBox CtrlGB_HF_FootInfo;
        public Label CtrlLab_FI_Add;
        private GroupBox CtrlGB_HF_HeadInfo;
        public Label CtrlLab_HI_Add;
        public ReDrawBaseControl.CustomButton CtrlBut_SaveAs;
        public ReDrawBaseControl.CustomButton CtrlBut_Apply;
        public ReDrawBaseControl.CustomButton CtrlBut_Cancel;
        public ReDrawBaseControl.CustomButton CtrlBut_load;
        public ReDrawBaseControl.CustomTextBox CtrlComB_Ma_Right;
        public ReDrawBaseControl.CustomTextBox CtrlComB_Ma_Bottom;
        public ReDrawBaseControl.CustomTextBox CtrlComB_Ma_Left;
        public ReDrawBaseControl.CustomTextBox CtrlComB_Ma_Top;
        public ReDrawBaseControl.CustomTextBox CtrlComB_Ba_LineDis;
        public ReDrawBaseControl.CustomComboBox CtrlComB_Ba_ColNum;
        public ReDrawBaseControl.CustomTextBox CtrlTB_FI_Front;
        public ReDrawBaseControl.CustomButton CtrlBut_FI_FontSet;
        public ReDrawBaseControl.CustomComboBox CtrlComB_FI_After;
        public ReDrawBaseControl.CustomTextBox CtrlTB_HI_Front;
        public ReDrawBaseControl.CustomButton CtrlBut_HI_FontSet;
        public ReDrawBaseControl.CustomComboBox CtrlComB_HI_After;
        private GroupBox CtrlGP_SplitLine;
        private ToolTip CtrlTT_toolTip;
        private GroupBox CtrlGB_HF_Fomat;
        public Label CtrlLab_Fo_Unit;
        public ReDrawBaseControl.CustomComboBox CtruCComb_Co_Unit;
        public ReDrawBaseControl.CustomComboBox CtruCComb_Co_Language;
        public Label CtrlLab_Fo_Language;
        /// <summary>
        /// A plain Button, unlike the other buttons; Language_Load sets its text separately after
        /// the form-wide translation.
        /// </summary>
        private Button CtrlBut_Fo_AsApp;

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Releases the component container only when disposing; the base form then disposes
            // its controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ReDrawBaseControl.TTextBoxBorderRenderStyle borderStyleMaRight = new ReDrawBaseControl.TTextBoxBorderRenderStyle();
            ReDrawBaseControl.TTextBoxBorderRenderStyle borderStyleMaBottom = new ReDrawBaseControl.TTextBoxBorderRenderStyle();
            ReDrawBaseControl.TTextBoxBorderRenderStyle borderStyleMaLeft = new ReDrawBaseControl.TTextBoxBorderRenderStyle();
            ReDrawBaseControl.TTextBoxBorderRenderStyle borderStyleMaTop = new ReDrawBaseControl.TTextBoxBorderRenderStyle();
            ReDrawBaseControl.TTextBoxBorderRenderStyle borderStyleBaLineDis = new ReDrawBaseControl.TTextBoxBorderRenderStyle();
            ReDrawBaseControl.TTextBoxBorderRenderStyle borderStyleFIFront = new ReDrawBaseControl.TTextBoxBorderRenderStyle();
            ReDrawBaseControl.TTextBoxBorderRenderStyle borderStyleHIFront = new ReDrawBaseControl.TTextBoxBorderRenderStyle();
            this.CtrlGB_Pa_Margin = new GroupBox();
            this.CtrlLab_Ma_RightUnit = new Label();
            this.CtrlLab_Ma_BottomUnit = new Label();
            this.CtrlLab_Ma_LeftUnit = new Label();
            this.CtrlLab_Ma_ToPUnit = new Label();
            this.CtrlComB_Ma_Right = new ReDrawBaseControl.CustomTextBox();
            this.CtrlComB_Ma_Bottom = new ReDrawBaseControl.CustomTextBox();
            this.CtrlComB_Ma_Left = new ReDrawBaseControl.CustomTextBox();
            this.CtrlComB_Ma_Top = new ReDrawBaseControl.CustomTextBox();
            this.CtrlLab_Ma_Right = new Label();
            this.CtrlLab_Ma_Bottom = new Label();
            this.CtrlLab_Ma_Left = new Label();
            this.CtrlLab_Ma_Top = new Label();
            this.CtrlGB_Pa_Base = new GroupBox();
            this.CtrlPB_Ba_BackColor = new PictureBox();
            this.CtrlComB_Ba_LineDis = new ReDrawBaseControl.CustomTextBox();
            this.CtrlComB_Ba_ColNum = new ReDrawBaseControl.CustomComboBox();
            this.CtrlLab_Ba_ColNum = new Label();
            this.CtrlLab_Ba_BackColor = new Label();
            this.CtrlLab_Ba_LineDis = new Label();
            this.CtrlFD_FontSet = new FontDialog();
            this.CtrlCD_GetColor = new ColorDialog();
            this.CtrlOFD_Open = new OpenFileDialog();
            this.CtrlGB_HF_FootInfo = new GroupBox();
            this.CtrlTB_FI_Front = new ReDrawBaseControl.CustomTextBox();
            this.CtrlBut_FI_FontSet = new ReDrawBaseControl.CustomButton();
            this.CtrlComB_FI_After = new ReDrawBaseControl.CustomComboBox();
            this.CtrlLab_FI_Add = new Label();
            this.CtrlGB_HF_HeadInfo = new GroupBox();
            this.CtrlTB_HI_Front = new ReDrawBaseControl.CustomTextBox();
            this.CtrlBut_HI_FontSet = new ReDrawBaseControl.CustomButton();
            this.CtrlComB_HI_After = new ReDrawBaseControl.CustomComboBox();
            this.CtrlLab_HI_Add = new Label();
            this.CtrlGP_SplitLine = new GroupBox();
            this.CtrlBut_load = new ReDrawBaseControl.CustomButton();
            this.CtrlBut_Cancel = new ReDrawBaseControl.CustomButton();
            this.CtrlBut_Apply = new ReDrawBaseControl.CustomButton();
            this.CtrlBut_SaveAs = new ReDrawBaseControl.CustomButton();
            this.CtrlTT_toolTip = new ToolTip(this.components);
            this.CtrlGB_HF_Fomat = new GroupBox();
            this.CtrlBut_Fo_AsApp = new Button();
            this.CtruCComb_Co_Language = new ReDrawBaseControl.CustomComboBox();
            this.CtrlLab_Fo_Language = new Label();
            this.CtruCComb_Co_Unit = new ReDrawBaseControl.CustomComboBox();
            this.CtrlLab_Fo_Unit = new Label();
            this.CtrlGB_Pa_Margin.SuspendLayout();
            this.CtrlGB_Pa_Base.SuspendLayout();
            ((ISupportInitialize)this.CtrlPB_Ba_BackColor).BeginInit();
            this.CtrlGB_HF_FootInfo.SuspendLayout();
            this.CtrlGB_HF_HeadInfo.SuspendLayout();
            this.CtrlGB_HF_Fomat.SuspendLayout();
            this.SuspendLayout();
            // 
            // CtrlGB_Pa_Margin
            // 
            this.CtrlGB_Pa_Margin.Controls.Add(this.CtrlLab_Ma_RightUnit);
            this.CtrlGB_Pa_Margin.Controls.Add(this.CtrlLab_Ma_BottomUnit);
            this.CtrlGB_Pa_Margin.Controls.Add(this.CtrlLab_Ma_LeftUnit);
            this.CtrlGB_Pa_Margin.Controls.Add(this.CtrlLab_Ma_ToPUnit);
            this.CtrlGB_Pa_Margin.Controls.Add(this.CtrlComB_Ma_Right);
            this.CtrlGB_Pa_Margin.Controls.Add(this.CtrlComB_Ma_Bottom);
            this.CtrlGB_Pa_Margin.Controls.Add(this.CtrlComB_Ma_Left);
            this.CtrlGB_Pa_Margin.Controls.Add(this.CtrlComB_Ma_Top);
            this.CtrlGB_Pa_Margin.Controls.Add(this.CtrlLab_Ma_Right);
            this.CtrlGB_Pa_Margin.Controls.Add(this.CtrlLab_Ma_Bottom);
            this.CtrlGB_Pa_Margin.Controls.Add(this.CtrlLab_Ma_Left);
            this.CtrlGB_Pa_Margin.Controls.Add(this.CtrlLab_Ma_Top);
            this.CtrlGB_Pa_Margin.Location = new Point(4, 62);
            this.CtrlGB_Pa_Margin.Name = "CtrlGB_Pa_Margin";
            this.CtrlGB_Pa_Margin.Size = new Size(387, 70);
            this.CtrlGB_Pa_Margin.TabIndex = 1;
            this.CtrlGB_Pa_Margin.TabStop = false;
            this.CtrlGB_Pa_Margin.Text = "边距";
            // 
            // CtrlLab_Ma_RightUnit
            // 
            this.CtrlLab_Ma_RightUnit.AutoSize = true;
            this.CtrlLab_Ma_RightUnit.BackColor = Color.Transparent;
            this.CtrlLab_Ma_RightUnit.Font = new Font("SimSun", 10F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.CtrlLab_Ma_RightUnit.Location = new Point(293, 48);
            this.CtrlLab_Ma_RightUnit.Margin = new Padding(2, 0, 2, 0);
            this.CtrlLab_Ma_RightUnit.Name = "CtrlLab_Ma_RightUnit";
            this.CtrlLab_Ma_RightUnit.Size = new Size(35, 14);
            this.CtrlLab_Ma_RightUnit.TabIndex = 122;
            this.CtrlLab_Ma_RightUnit.Text = "(mm)";
            // 
            // CtrlLab_Ma_BottomUnit
            // 
            this.CtrlLab_Ma_BottomUnit.AutoSize = true;
            this.CtrlLab_Ma_BottomUnit.BackColor = Color.Transparent;
            this.CtrlLab_Ma_BottomUnit.Font = new Font("SimSun", 10F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.CtrlLab_Ma_BottomUnit.Location = new Point(117, 48);
            this.CtrlLab_Ma_BottomUnit.Margin = new Padding(2, 0, 2, 0);
            this.CtrlLab_Ma_BottomUnit.Name = "CtrlLab_Ma_BottomUnit";
            this.CtrlLab_Ma_BottomUnit.Size = new Size(35, 14);
            this.CtrlLab_Ma_BottomUnit.TabIndex = 121;
            this.CtrlLab_Ma_BottomUnit.Text = "(mm)";
            // 
            // CtrlLab_Ma_LeftUnit
            // 
            this.CtrlLab_Ma_LeftUnit.AutoSize = true;
            this.CtrlLab_Ma_LeftUnit.BackColor = Color.Transparent;
            this.CtrlLab_Ma_LeftUnit.Font = new Font("SimSun", 10F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.CtrlLab_Ma_LeftUnit.Location = new Point(293, 22);
            this.CtrlLab_Ma_LeftUnit.Margin = new Padding(2, 0, 2, 0);
            this.CtrlLab_Ma_LeftUnit.Name = "CtrlLab_Ma_LeftUnit";
            this.CtrlLab_Ma_LeftUnit.Size = new Size(35, 14);
            this.CtrlLab_Ma_LeftUnit.TabIndex = 120;
            this.CtrlLab_Ma_LeftUnit.Text = "(mm)";
            // 
            // CtrlLab_Ma_ToPUnit
            // 
            this.CtrlLab_Ma_ToPUnit.AutoSize = true;
            this.CtrlLab_Ma_ToPUnit.BackColor = Color.Transparent;
            this.CtrlLab_Ma_ToPUnit.Font = new Font("SimSun", 10F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.CtrlLab_Ma_ToPUnit.Location = new Point(117, 20);
            this.CtrlLab_Ma_ToPUnit.Margin = new Padding(2, 0, 2, 0);
            this.CtrlLab_Ma_ToPUnit.Name = "CtrlLab_Ma_ToPUnit";
            this.CtrlLab_Ma_ToPUnit.Size = new Size(35, 14);
            this.CtrlLab_Ma_ToPUnit.TabIndex = 119;
            this.CtrlLab_Ma_ToPUnit.Text = "(mm)";
            // 
            // CtrlComB_Ma_Right
            // 
            this.CtrlComB_Ma_Right.AllowReturn = false;
            this.CtrlComB_Ma_Right.BackColor = Color.White;
            borderStyleMaRight.LineColor = Color.FromArgb(124, 124, 124);
            borderStyleMaRight.LineWidth = 1F;
            this.CtrlComB_Ma_Right.BorderRenderStyle = borderStyleMaRight;
            this.CtrlComB_Ma_Right.BorderStyle = BorderStyle.FixedSingle;
            this.CtrlComB_Ma_Right.CheckType = ReDrawBaseControl.model.enumTBType.Double;
            this.CtrlComB_Ma_Right.ImeMode = ImeMode.NoControl;
            this.CtrlComB_Ma_Right.Location = new Point(225, 43);
            this.CtrlComB_Ma_Right.Margin = new Padding(2, 1, 2, 1);
            this.CtrlComB_Ma_Right.Multiline = true;
            this.CtrlComB_Ma_Right.Name = "CtrlComB_Ma_Right";
            this.CtrlComB_Ma_Right.Size = new Size(64, 22);
            this.CtrlComB_Ma_Right.TabIndex = 118;
            this.CtrlComB_Ma_Right.TextMargin = new Padding(1);
            this.CtrlComB_Ma_Right.WordWrap = false;
            this.CtrlComB_Ma_Right.Leave += new EventHandler(this.BorderDis_Leave);
            // 
            // CtrlComB_Ma_Bottom
            // 
            this.CtrlComB_Ma_Bottom.AllowReturn = false;
            this.CtrlComB_Ma_Bottom.BackColor = Color.White;
            borderStyleMaBottom.LineColor = Color.FromArgb(124, 124, 124);
            borderStyleMaBottom.LineWidth = 1F;
            this.CtrlComB_Ma_Bottom.BorderRenderStyle = borderStyleMaBottom;
            this.CtrlComB_Ma_Bottom.BorderStyle = BorderStyle.FixedSingle;
            this.CtrlComB_Ma_Bottom.CheckType = ReDrawBaseControl.model.enumTBType.Double;
            this.CtrlComB_Ma_Bottom.ImeMode = ImeMode.NoControl;
            this.CtrlComB_Ma_Bottom.Location = new Point(49, 44);
            this.CtrlComB_Ma_Bottom.Margin = new Padding(2, 1, 2, 1);
            this.CtrlComB_Ma_Bottom.Multiline = true;
            this.CtrlComB_Ma_Bottom.Name = "CtrlComB_Ma_Bottom";
            this.CtrlComB_Ma_Bottom.Size = new Size(64, 22);
            this.CtrlComB_Ma_Bottom.TabIndex = 117;
            this.CtrlComB_Ma_Bottom.TextMargin = new Padding(1);
            this.CtrlComB_Ma_Bottom.WordWrap = false;
            this.CtrlComB_Ma_Bottom.Leave += new EventHandler(this.BorderDis_Leave);
            // 
            // CtrlComB_Ma_Left
            // 
            this.CtrlComB_Ma_Left.AllowReturn = false;
            this.CtrlComB_Ma_Left.BackColor = Color.White;
            borderStyleMaLeft.LineColor = Color.FromArgb(124, 124, 124);
            borderStyleMaLeft.LineWidth = 1F;
            this.CtrlComB_Ma_Left.BorderRenderStyle = borderStyleMaLeft;
            this.CtrlComB_Ma_Left.BorderStyle = BorderStyle.FixedSingle;
            this.CtrlComB_Ma_Left.CheckType = ReDrawBaseControl.model.enumTBType.Double;
            this.CtrlComB_Ma_Left.ImeMode = ImeMode.NoControl;
            this.CtrlComB_Ma_Left.Location = new Point(225, 17);
            this.CtrlComB_Ma_Left.Margin = new Padding(2, 1, 2, 1);
            this.CtrlComB_Ma_Left.Multiline = true;
            this.CtrlComB_Ma_Left.Name = "CtrlComB_Ma_Left";
            this.CtrlComB_Ma_Left.Size = new Size(64, 22);
            this.CtrlComB_Ma_Left.TabIndex = 116;
            this.CtrlComB_Ma_Left.TextMargin = new Padding(1);
            this.CtrlComB_Ma_Left.WordWrap = false;
            this.CtrlComB_Ma_Left.Leave += new EventHandler(this.BorderDis_Leave);
            // 
            // CtrlComB_Ma_Top
            // 
            this.CtrlComB_Ma_Top.AllowReturn = false;
            this.CtrlComB_Ma_Top.BackColor = Color.White;
            borderStyleMaTop.LineColor = Color.FromArgb(124, 124, 124);
            borderStyleMaTop.LineWidth = 1F;
            this.CtrlComB_Ma_Top.BorderRenderStyle = borderStyleMaTop;
            this.CtrlComB_Ma_Top.BorderStyle = BorderStyle.FixedSingle;
            this.CtrlComB_Ma_Top.CheckType = ReDrawBaseControl.model.enumTBType.Double;
            this.CtrlComB_Ma_Top.ImeMode = ImeMode.NoControl;
            this.CtrlComB_Ma_Top.Location = new Point(49, 15);
            this.CtrlComB_Ma_Top.Margin = new Padding(2, 1, 2, 1);
            this.CtrlComB_Ma_Top.Multiline = true;
            this.CtrlComB_Ma_Top.Name = "CtrlComB_Ma_Top";
            this.CtrlComB_Ma_Top.Size = new Size(64, 22);
            this.CtrlComB_Ma_Top.TabIndex = 115;
            this.CtrlComB_Ma_Top.TextMargin = new Padding(1);
            this.CtrlComB_Ma_Top.WordWrap = false;
            this.CtrlComB_Ma_Top.Leave += new EventHandler(this.BorderDis_Leave);
            // 
            // CtrlLab_Ma_Right
            // 
            this.CtrlLab_Ma_Right.AutoSize = true;
            this.CtrlLab_Ma_Right.BackColor = Color.Transparent;
            this.CtrlLab_Ma_Right.Font = new Font("SimSun", 10F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.CtrlLab_Ma_Right.Location = new Point(201, 47);
            this.CtrlLab_Ma_Right.Margin = new Padding(2, 0, 2, 0);
            this.CtrlLab_Ma_Right.Name = "CtrlLab_Ma_Right";
            this.CtrlLab_Ma_Right.Size = new Size(21, 14);
            this.CtrlLab_Ma_Right.TabIndex = 114;
            this.CtrlLab_Ma_Right.Text = "右";
            // 
            // CtrlLab_Ma_Bottom
            // 
            this.CtrlLab_Ma_Bottom.AutoSize = true;
            this.CtrlLab_Ma_Bottom.BackColor = Color.Transparent;
            this.CtrlLab_Ma_Bottom.Font = new Font("SimSun", 10F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.CtrlLab_Ma_Bottom.Location = new Point(24, 44);
            this.CtrlLab_Ma_Bottom.Margin = new Padding(2, 0, 2, 0);
            this.CtrlLab_Ma_Bottom.Name = "CtrlLab_Ma_Bottom";
            this.CtrlLab_Ma_Bottom.Size = new Size(21, 14);
            this.CtrlLab_Ma_Bottom.TabIndex = 113;
            this.CtrlLab_Ma_Bottom.Text = "下";
            // 
            // CtrlLab_Ma_Left
            // 
            this.CtrlLab_Ma_Left.AutoSize = true;
            this.CtrlLab_Ma_Left.BackColor = Color.Transparent;
            this.CtrlLab_Ma_Left.Font = new Font("SimSun", 10F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.CtrlLab_Ma_Left.Location = new Point(200, 19);
            this.CtrlLab_Ma_Left.Margin = new Padding(2, 0, 2, 0);
            this.CtrlLab_Ma_Left.Name = "CtrlLab_Ma_Left";
            this.CtrlLab_Ma_Left.Size = new Size(21, 14);
            this.CtrlLab_Ma_Left.TabIndex = 112;
            this.CtrlLab_Ma_Left.Text = "左";
            // 
            // CtrlLab_Ma_Top
            // 
            this.CtrlLab_Ma_Top.AutoSize = true;
            this.CtrlLab_Ma_Top.BackColor = Color.Transparent;
            this.CtrlLab_Ma_Top.Font = new Font("SimSun", 10F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.CtrlLab_Ma_Top.Location = new Point(24, 17);
            this.CtrlLab_Ma_Top.Margin = new Padding(2, 0, 2, 0);
            this.CtrlLab_Ma_Top.Name = "CtrlLab_Ma_Top";
            this.CtrlLab_Ma_Top.Size = new Size(21, 14);
            this.CtrlLab_Ma_Top.TabIndex = 111;
            this.CtrlLab_Ma_Top.Text = "上";
            // 
            // CtrlGB_Pa_Base
            // 
            this.CtrlGB_Pa_Base.Controls.Add(this.CtrlPB_Ba_BackColor);
            this.CtrlGB_Pa_Base.Controls.Add(this.CtrlComB_Ba_LineDis);
            this.CtrlGB_Pa_Base.Controls.Add(this.CtrlComB_Ba_ColNum);
            this.CtrlGB_Pa_Base.Controls.Add(this.CtrlLab_Ba_ColNum);
            this.CtrlGB_Pa_Base.Controls.Add(this.CtrlLab_Ba_BackColor);
            this.CtrlGB_Pa_Base.Controls.Add(this.CtrlLab_Ba_LineDis);
            this.CtrlGB_Pa_Base.Location = new Point(6, 3);
            this.CtrlGB_Pa_Base.Name = "CtrlGB_Pa_Base";
            this.CtrlGB_Pa_Base.Size = new Size(385, 57);
            this.CtrlGB_Pa_Base.TabIndex = 0;
            this.CtrlGB_Pa_Base.TabStop = false;
            this.CtrlGB_Pa_Base.Text = "基本设置";
            // 
            // CtrlPB_Ba_BackColor
            // 
            this.CtrlPB_Ba_BackColor.BackColor = Color.DarkGray;
            this.CtrlPB_Ba_BackColor.Location = new Point(195, 25);
            this.CtrlPB_Ba_BackColor.Name = "CtrlPB_Ba_BackColor";
            this.CtrlPB_Ba_BackColor.Size = new Size(57, 20);
            this.CtrlPB_Ba_BackColor.TabIndex = 182;
            this.CtrlPB_Ba_BackColor.TabStop = false;
            this.CtrlPB_Ba_BackColor.Click += new EventHandler(this.PictureBox_Click);
            // 
            // CtrlComB_Ba_LineDis
            // 
            this.CtrlComB_Ba_LineDis.AllowReturn = false;
            this.CtrlComB_Ba_LineDis.BackColor = Color.White;
            borderStyleBaLineDis.LineColor = Color.FromArgb(124, 124, 124);
            borderStyleBaLineDis.LineWidth = 1F;
            this.CtrlComB_Ba_LineDis.BorderRenderStyle = borderStyleBaLineDis;
            this.CtrlComB_Ba_LineDis.BorderStyle = BorderStyle.FixedSingle;
            this.CtrlComB_Ba_LineDis.CheckType = ReDrawBaseControl.model.enumTBType.Double;
            this.CtrlComB_Ba_LineDis.ImeMode = ImeMode.NoControl;
            this.CtrlComB_Ba_LineDis.Location = new Point(49, 25);
            this.CtrlComB_Ba_LineDis.Margin = new Padding(2, 1, 2, 1);
            this.CtrlComB_Ba_LineDis.Multiline = true;
            this.CtrlComB_Ba_LineDis.Name = "CtrlComB_Ba_LineDis";
            this.CtrlComB_Ba_LineDis.Size = new Size(76, 22);
            this.CtrlComB_Ba_LineDis.TabIndex = 112;
            this.CtrlComB_Ba_LineDis.TextMargin = new Padding(1);
            this.CtrlComB_Ba_LineDis.WordWrap = false;
            // 
            // CtrlComB_Ba_ColNum
            // 
            this.CtrlComB_Ba_ColNum.ArrowColor = Color.FromArgb(87, 100, 108);
            this.CtrlComB_Ba_ColNum.ArrowEnabled = true;
            this.CtrlComB_Ba_ColNum.ArrowWidth = 2;
            this.CtrlComB_Ba_ColNum.BorderColor = Color.FromArgb(87, 100, 108);
            this.CtrlComB_Ba_ColNum.BoxBackColor = Color.FromArgb(232, 233, 237);
            this.CtrlComB_Ba_ColNum.BoxBgEnColor = Color.FromArgb(225, 224, 224);
            this.CtrlComB_Ba_ColNum.BoxBgUnColor = Color.FromArgb(187, 187, 187);
            this.CtrlComB_Ba_ColNum.BoxBorderStyle = ButtonBorderStyle.Solid;
            this.CtrlComB_Ba_ColNum.DrawMode = DrawMode.OwnerDrawFixed;
            this.CtrlComB_Ba_ColNum.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CtrlComB_Ba_ColNum.FontColor = Color.FromArgb(0, 0, 0);
            this.CtrlComB_Ba_ColNum.FormattingEnabled = true;
            this.CtrlComB_Ba_ColNum.Items.AddRange(new object[] { "1" });
            this.CtrlComB_Ba_ColNum.Location = new Point(310, 25);
            this.CtrlComB_Ba_ColNum.Margin = new Padding(2, 1, 2, 1);
            this.CtrlComB_Ba_ColNum.Name = "CtrlComB_Ba_ColNum";
            this.CtrlComB_Ba_ColNum.Size = new Size(66, 22);
            this.CtrlComB_Ba_ColNum.TabIndex = 111;
            // 
            // CtrlLab_Ba_ColNum
            // 
            this.CtrlLab_Ba_ColNum.AutoSize = true;
            this.CtrlLab_Ba_ColNum.BackColor = Color.Transparent;
            this.CtrlLab_Ba_ColNum.Font = new Font("SimSun", 10F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.CtrlLab_Ba_ColNum.Location = new Point(271, 27);
            this.CtrlLab_Ba_ColNum.Margin = new Padding(2, 0, 2, 0);
            this.CtrlLab_Ba_ColNum.Name = "CtrlLab_Ba_ColNum";
            this.CtrlLab_Ba_ColNum.Size = new Size(35, 14);
            this.CtrlLab_Ba_ColNum.TabIndex = 110;
            this.CtrlLab_Ba_ColNum.Text = "列数";
            // 
            // CtrlLab_Ba_BackColor
            // 
            this.CtrlLab_Ba_BackColor.AutoSize = true;
            this.CtrlLab_Ba_BackColor.BackColor = Color.Transparent;
            this.CtrlLab_Ba_BackColor.Font = new Font("SimSun", 10F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.CtrlLab_Ba_BackColor.Location = new Point(141, 27);
            this.CtrlLab_Ba_BackColor.Margin = new Padding(2, 0, 2, 0);
            this.CtrlLab_Ba_BackColor.Name = "CtrlLab_Ba_BackColor";
            this.CtrlLab_Ba_BackColor.Size = new Size(49, 14);
            this.CtrlLab_Ba_BackColor.TabIndex = 109;
            this.CtrlLab_Ba_BackColor.Text = "背景色";
            // 
            // CtrlLab_Ba_LineDis
            // 
            this.CtrlLab_Ba_LineDis.AutoSize = true;
            this.CtrlLab_Ba_LineDis.BackColor = Color.Transparent;
            this.CtrlLab_Ba_LineDis.Font = new Font("SimSun", 10F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.CtrlLab_Ba_LineDis.Location = new Point(10, 27);
            this.CtrlLab_Ba_LineDis.Margin = new Padding(2, 0, 2, 0);
            this.CtrlLab_Ba_LineDis.Name = "CtrlLab_Ba_LineDis";
            this.CtrlLab_Ba_LineDis.Size = new Size(35, 14);
            this.CtrlLab_Ba_LineDis.TabIndex = 108;
            this.CtrlLab_Ba_LineDis.Text = "行距";
            // 
            // CtrlFD_FontSet
            // 
            this.CtrlFD_FontSet.ShowColor = true;
            // 
            // CtrlOFD_Open
            // 
            this.CtrlOFD_Open.Filter = "STY文件|*.sty";
            this.CtrlOFD_Open.RestoreDirectory = true;
            // 
            // CtrlGB_HF_FootInfo
            // 
            this.CtrlGB_HF_FootInfo.Controls.Add(this.CtrlTB_FI_Front);
            this.CtrlGB_HF_FootInfo.Controls.Add(this.CtrlBut_FI_FontSet);
            this.CtrlGB_HF_FootInfo.Controls.Add(this.CtrlComB_FI_After);
            this.CtrlGB_HF_FootInfo.Controls.Add(this.CtrlLab_FI_Add);
            this.CtrlGB_HF_FootInfo.Location = new Point(4, 191);
            this.CtrlGB_HF_FootInfo.Name = "CtrlGB_HF_FootInfo";
            this.CtrlGB_HF_FootInfo.Size = new Size(387, 55);
            this.CtrlGB_HF_FootInfo.TabIndex = 4;
            this.CtrlGB_HF_FootInfo.TabStop = false;
            this.CtrlGB_HF_FootInfo.Text = "页脚内容";
            // 
            // CtrlTB_FI_Front
            // 
            this.CtrlTB_FI_Front.AllowReturn = false;
            this.CtrlTB_FI_Front.BackColor = Color.White;
            borderStyleFIFront.LineColor = Color.FromArgb(124, 124, 124);
            borderStyleFIFront.LineWidth = 1F;
            this.CtrlTB_FI_Front.BorderRenderStyle = borderStyleFIFront;
            this.CtrlTB_FI_Front.BorderStyle = BorderStyle.FixedSingle;
            this.CtrlTB_FI_Front.CheckType = ReDrawBaseControl.model.enumTBType.Normal;
            this.CtrlTB_FI_Front.ImeMode = ImeMode.NoControl;
            this.CtrlTB_FI_Front.Location = new Point(17, 20);
            this.CtrlTB_FI_Front.Margin = new Padding(2, 3, 2, 3);
            this.CtrlTB_FI_Front.Multiline = true;
            this.CtrlTB_FI_Front.Name = "CtrlTB_FI_Front";
            this.CtrlTB_FI_Front.Size = new Size(61, 21);
            this.CtrlTB_FI_Front.TabIndex = 113;
            this.CtrlTB_FI_Front.TextMargin = new Padding(1);
            this.CtrlTB_FI_Front.WordWrap = false;
            // 
            // CtrlBut_FI_FontSet
            // 
            this.CtrlBut_FI_FontSet.FlatAppearance.BorderSize = 0;
            this.CtrlBut_FI_FontSet.FlatStyle = FlatStyle.Flat;
            this.CtrlBut_FI_FontSet.Image = CommonImageResouce.Properties.Resources.ReportFontSet;
            this.CtrlBut_FI_FontSet.Location = new Point(203, 12);
            this.CtrlBut_FI_FontSet.Margin = new Padding(2, 3, 2, 3);
            this.CtrlBut_FI_FontSet.Name = "CtrlBut_FI_FontSet";
            this.CtrlBut_FI_FontSet.Size = new Size(33, 33);
            this.CtrlBut_FI_FontSet.TabIndex = 112;
            this.CtrlTT_toolTip.SetToolTip(this.CtrlBut_FI_FontSet, "字体设置");
            this.CtrlBut_FI_FontSet.UseVisualStyleBackColor = true;
            this.CtrlBut_FI_FontSet.Click += new EventHandler(this.CtrlBut_FI_FontSet_Click);
            // 
            // CtrlComB_FI_After
            // 
            this.CtrlComB_FI_After.ArrowColor = Color.FromArgb(87, 100, 108);
            this.CtrlComB_FI_After.ArrowEnabled = true;
            this.CtrlComB_FI_After.ArrowWidth = 2;
            this.CtrlComB_FI_After.BorderColor = Color.FromArgb(87, 100, 108);
            this.CtrlComB_FI_After.BoxBackColor = Color.FromArgb(232, 233, 237);
            this.CtrlComB_FI_After.BoxBgEnColor = Color.FromArgb(225, 224, 224);
            this.CtrlComB_FI_After.BoxBgUnColor = Color.FromArgb(187, 187, 187);
            this.CtrlComB_FI_After.BoxBorderStyle = ButtonBorderStyle.Solid;
            this.CtrlComB_FI_After.DrawMode = DrawMode.OwnerDrawFixed;
            this.CtrlComB_FI_After.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CtrlComB_FI_After.FontColor = Color.FromArgb(0, 0, 0);
            this.CtrlComB_FI_After.FormattingEnabled = true;
            this.CtrlComB_FI_After.Location = new Point(98, 20);
            this.CtrlComB_FI_After.Margin = new Padding(2, 1, 2, 1);
            this.CtrlComB_FI_After.Name = "CtrlComB_FI_After";
            this.CtrlComB_FI_After.Size = new Size(94, 22);
            this.CtrlComB_FI_After.TabIndex = 111;
            // 
            // CtrlLab_FI_Add
            // 
            this.CtrlLab_FI_Add.AutoSize = true;
            this.CtrlLab_FI_Add.BackColor = Color.Transparent;
            this.CtrlLab_FI_Add.Font = new Font("SimSun", 10F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.CtrlLab_FI_Add.Location = new Point(80, 22);
            this.CtrlLab_FI_Add.Margin = new Padding(2, 0, 2, 0);
            this.CtrlLab_FI_Add.Name = "CtrlLab_FI_Add";
            this.CtrlLab_FI_Add.Size = new Size(14, 14);
            this.CtrlLab_FI_Add.TabIndex = 110;
            this.CtrlLab_FI_Add.Text = "+";
            // 
            // CtrlGB_HF_HeadInfo
            // 
            this.CtrlGB_HF_HeadInfo.Controls.Add(this.CtrlTB_HI_Front);
            this.CtrlGB_HF_HeadInfo.Controls.Add(this.CtrlBut_HI_FontSet);
            this.CtrlGB_HF_HeadInfo.Controls.Add(this.CtrlComB_HI_After);
            this.CtrlGB_HF_HeadInfo.Controls.Add(this.CtrlLab_HI_Add);
            this.CtrlGB_HF_HeadInfo.Location = new Point(4, 136);
            this.CtrlGB_HF_HeadInfo.Name = "CtrlGB_HF_HeadInfo";
            this.CtrlGB_HF_HeadInfo.Size = new Size(387, 53);
            this.CtrlGB_HF_HeadInfo.TabIndex = 3;
            this.CtrlGB_HF_HeadInfo.TabStop = false;
            this.CtrlGB_HF_HeadInfo.Text = "页眉内容";
            // 
            // CtrlTB_HI_Front
            // 
            this.CtrlTB_HI_Front.AllowReturn = false;
            this.CtrlTB_HI_Front.BackColor = Color.White;
            borderStyleHIFront.LineColor = Color.FromArgb(124, 124, 124);
            borderStyleHIFront.LineWidth = 1F;
            this.CtrlTB_HI_Front.BorderRenderStyle = borderStyleHIFront;
            this.CtrlTB_HI_Front.BorderStyle = BorderStyle.FixedSingle;
            this.CtrlTB_HI_Front.CheckType = ReDrawBaseControl.model.enumTBType.Normal;
            this.CtrlTB_HI_Front.ImeMode = ImeMode.NoControl;
            this.CtrlTB_HI_Front.Location = new Point(17, 20);
            this.CtrlTB_HI_Front.Margin = new Padding(2, 3, 2, 3);
            this.CtrlTB_HI_Front.Multiline = true;
            this.CtrlTB_HI_Front.Name = "CtrlTB_HI_Front";
            this.CtrlTB_HI_Front.Size = new Size(61, 21);
            this.CtrlTB_HI_Front.TabIndex = 113;
            this.CtrlTB_HI_Front.TextMargin = new Padding(1);
            this.CtrlTB_HI_Front.WordWrap = false;
            // 
            // CtrlBut_HI_FontSet
            // 
            this.CtrlBut_HI_FontSet.FlatAppearance.BorderSize = 0;
            this.CtrlBut_HI_FontSet.FlatStyle = FlatStyle.Flat;
            this.CtrlBut_HI_FontSet.Image = CommonImageResouce.Properties.Resources.ReportFontSet;
            this.CtrlBut_HI_FontSet.Location = new Point(203, 13);
            this.CtrlBut_HI_FontSet.Margin = new Padding(2, 3, 2, 3);
            this.CtrlBut_HI_FontSet.Name = "CtrlBut_HI_FontSet";
            this.CtrlBut_HI_FontSet.Size = new Size(33, 33);
            this.CtrlBut_HI_FontSet.TabIndex = 112;
            this.CtrlTT_toolTip.SetToolTip(this.CtrlBut_HI_FontSet, "字体设置");
            this.CtrlBut_HI_FontSet.UseVisualStyleBackColor = true;
            this.CtrlBut_HI_FontSet.Click += new EventHandler(this.CtrlBut_HI_FontSet_Click);
            // 
            // CtrlComB_HI_After
            // 
            this.CtrlComB_HI_After.ArrowColor = Color.FromArgb(87, 100, 108);
            this.CtrlComB_HI_After.ArrowEnabled = true;
            this.CtrlComB_HI_After.ArrowWidth = 2;
            this.CtrlComB_HI_After.BorderColor = Color.FromArgb(87, 100, 108);
            this.CtrlComB_HI_After.BoxBackColor = Color.FromArgb(232, 233, 237);
            this.CtrlComB_HI_After.BoxBgEnColor = Color.FromArgb(225, 224, 224);
            this.CtrlComB_HI_After.BoxBgUnColor = Color.FromArgb(187, 187, 187);
            this.CtrlComB_HI_After.BoxBorderStyle = ButtonBorderStyle.Solid;
            this.CtrlComB_HI_After.DrawMode = DrawMode.OwnerDrawFixed;
            this.CtrlComB_HI_After.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CtrlComB_HI_After.FontColor = Color.FromArgb(0, 0, 0);
            this.CtrlComB_HI_After.FormattingEnabled = true;
            this.CtrlComB_HI_After.Location = new Point(98, 20);
            this.CtrlComB_HI_After.Margin = new Padding(2, 1, 2, 1);
            this.CtrlComB_HI_After.Name = "CtrlComB_HI_After";
            this.CtrlComB_HI_After.Size = new Size(94, 22);
            this.CtrlComB_HI_After.TabIndex = 111;
            // 
            // CtrlLab_HI_Add
            // 
            this.CtrlLab_HI_Add.AutoSize = true;
            this.CtrlLab_HI_Add.BackColor = Color.Transparent;
            this.CtrlLab_HI_Add.Font = new Font("SimSun", 10F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.CtrlLab_HI_Add.Location = new Point(80, 23);
            this.CtrlLab_HI_Add.Margin = new Padding(2, 0, 2, 0);
            this.CtrlLab_HI_Add.Name = "CtrlLab_HI_Add";
            this.CtrlLab_HI_Add.Size = new Size(14, 14);
            this.CtrlLab_HI_Add.TabIndex = 110;
            this.CtrlLab_HI_Add.Text = "+";
            // 
            // CtrlGP_SplitLine
            // 
            this.CtrlGP_SplitLine.BackColor = SystemColors.ActiveCaptionText;
            this.CtrlGP_SplitLine.Location = new Point(1, 311);
            this.CtrlGP_SplitLine.Name = "CtrlGP_SplitLine";
            this.CtrlGP_SplitLine.Size = new Size(410, 1);
            this.CtrlGP_SplitLine.TabIndex = 99;
            this.CtrlGP_SplitLine.TabStop = false;
            // 
            // CtrlBut_load
            // 
            this.CtrlBut_load.FlatAppearance.BorderSize = 0;
            this.CtrlBut_load.FlatStyle = FlatStyle.Flat;
            this.CtrlBut_load.Image = CommonImageResouce.Properties.Resources.ViewInPut;
            this.CtrlBut_load.Location = new Point(61, 313);
            this.CtrlBut_load.Margin = new Padding(2, 3, 2, 3);
            this.CtrlBut_load.Name = "CtrlBut_load";
            this.CtrlBut_load.Size = new Size(33, 33);
            this.CtrlBut_load.TabIndex = 97;
            this.CtrlTT_toolTip.SetToolTip(this.CtrlBut_load, "导入");
            this.CtrlBut_load.UseVisualStyleBackColor = true;
            this.CtrlBut_load.Click += new EventHandler(this.CtrlBut_load_Click);
            // 
            // CtrlBut_Cancel
            // 
            this.CtrlBut_Cancel.FlatAppearance.BorderSize = 0;
            this.CtrlBut_Cancel.FlatStyle = FlatStyle.Flat;
            this.CtrlBut_Cancel.Image = CommonImageResouce.Properties.Resources.FormCancel;
            this.CtrlBut_Cancel.Location = new Point(358, 318);
            this.CtrlBut_Cancel.Margin = new Padding(2, 3, 2, 3);
            this.CtrlBut_Cancel.Name = "CtrlBut_Cancel";
            this.CtrlBut_Cancel.Size = new Size(33, 33);
            this.CtrlBut_Cancel.TabIndex = 96;
            this.CtrlTT_toolTip.SetToolTip(this.CtrlBut_Cancel, "取消");
            this.CtrlBut_Cancel.UseVisualStyleBackColor = true;
            this.CtrlBut_Cancel.Click += new EventHandler(this.CtrlBut_Cancel_Click);
            // 
            // CtrlBut_Apply
            // 
            this.CtrlBut_Apply.FlatAppearance.BorderSize = 0;
            this.CtrlBut_Apply.FlatStyle = FlatStyle.Flat;
            this.CtrlBut_Apply.Image = CommonImageResouce.Properties.Resources.FormUse;
            this.CtrlBut_Apply.Location = new Point(113, 313);
            this.CtrlBut_Apply.Margin = new Padding(2, 3, 2, 3);
            this.CtrlBut_Apply.Name = "CtrlBut_Apply";
            this.CtrlBut_Apply.Size = new Size(33, 33);
            this.CtrlBut_Apply.TabIndex = 95;
            this.CtrlTT_toolTip.SetToolTip(this.CtrlBut_Apply, "应用");
            this.CtrlBut_Apply.UseVisualStyleBackColor = true;
            this.CtrlBut_Apply.Click += new EventHandler(this.CtrlBut_Apply_Click);
            // 
            // CtrlBut_SaveAs
            // 
            this.CtrlBut_SaveAs.FlatAppearance.BorderSize = 0;
            this.CtrlBut_SaveAs.FlatStyle = FlatStyle.Flat;
            this.CtrlBut_SaveAs.Image = CommonImageResouce.Properties.Resources.FormSaveOther;
            this.CtrlBut_SaveAs.Location = new Point(11, 314);
            this.CtrlBut_SaveAs.Margin = new Padding(2, 3, 2, 3);
            this.CtrlBut_SaveAs.Name = "CtrlBut_SaveAs";
            this.CtrlBut_SaveAs.Size = new Size(33, 33);
            this.CtrlBut_SaveAs.TabIndex = 94;
            this.CtrlTT_toolTip.SetToolTip(this.CtrlBut_SaveAs, "另存为");
            this.CtrlBut_SaveAs.UseVisualStyleBackColor = true;
            this.CtrlBut_SaveAs.Click += new EventHandler(this.CtrlBut_SaveAs_Click);
            // 
            // CtrlGB_HF_Fomat
            // 
            this.CtrlGB_HF_Fomat.Controls.Add(this.CtrlBut_Fo_AsApp);
            this.CtrlGB_HF_Fomat.Controls.Add(this.CtruCComb_Co_Language);
            this.CtrlGB_HF_Fomat.Controls.Add(this.CtrlLab_Fo_Language);
            this.CtrlGB_HF_Fomat.Controls.Add(this.CtruCComb_Co_Unit);
            this.CtrlGB_HF_Fomat.Controls.Add(this.CtrlLab_Fo_Unit);
            this.CtrlGB_HF_Fomat.Location = new Point(6, 251);
            this.CtrlGB_HF_Fomat.Name = "CtrlGB_HF_Fomat";
            this.CtrlGB_HF_Fomat.Size = new Size(387, 55);
            this.CtrlGB_HF_Fomat.TabIndex = 100;
            this.CtrlGB_HF_Fomat.TabStop = false;
            this.CtrlGB_HF_Fomat.Text = "格式设置";
            // 
            // CtrlBut_Fo_AsApp
            // 
            this.CtrlBut_Fo_AsApp.Location = new Point(310, 21);
            this.CtrlBut_Fo_AsApp.Name = "CtrlBut_Fo_AsApp";
            this.CtrlBut_Fo_AsApp.Size = new Size(66, 23);
            this.CtrlBut_Fo_AsApp.TabIndex = 118;
            this.CtrlBut_Fo_AsApp.Text = "同软件";
            this.CtrlBut_Fo_AsApp.UseVisualStyleBackColor = true;
            this.CtrlBut_Fo_AsApp.Click += new EventHandler(this.CtrlBut_Fo_AsApp_Click);
            // 
            // CtruCComb_Co_Language
            // 
            this.CtruCComb_Co_Language.ArrowColor = Color.FromArgb(87, 100, 108);
            this.CtruCComb_Co_Language.ArrowEnabled = true;
            this.CtruCComb_Co_Language.ArrowWidth = 2;
            this.CtruCComb_Co_Language.BorderColor = Color.FromArgb(87, 100, 108);
            this.CtruCComb_Co_Language.BoxBackColor = Color.FromArgb(232, 233, 237);
            this.CtruCComb_Co_Language.BoxBgEnColor = Color.FromArgb(225, 224, 224);
            this.CtruCComb_Co_Language.BoxBgUnColor = Color.FromArgb(187, 187, 187);
            this.CtruCComb_Co_Language.BoxBorderStyle = ButtonBorderStyle.Solid;
            this.CtruCComb_Co_Language.DrawMode = DrawMode.OwnerDrawFixed;
            this.CtruCComb_Co_Language.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CtruCComb_Co_Language.FontColor = Color.FromArgb(0, 0, 0);
            this.CtruCComb_Co_Language.FormattingEnabled = true;
            this.CtruCComb_Co_Language.Items.AddRange(new object[] { "en_US", "zh_CN", "zh_TC" });
            this.CtruCComb_Co_Language.Location = new Point(183, 22);
            this.CtruCComb_Co_Language.Margin = new Padding(2, 1, 2, 1);
            this.CtruCComb_Co_Language.Name = "CtruCComb_Co_Language";
            this.CtruCComb_Co_Language.Size = new Size(89, 22);
            this.CtruCComb_Co_Language.TabIndex = 117;
            // 
            // CtrlLab_Fo_Language
            // 
            this.CtrlLab_Fo_Language.AutoSize = true;
            this.CtrlLab_Fo_Language.BackColor = Color.Transparent;
            this.CtrlLab_Fo_Language.Font = new Font("SimSun", 10F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.CtrlLab_Fo_Language.Location = new Point(144, 25);
            this.CtrlLab_Fo_Language.Margin = new Padding(2, 0, 2, 0);
            this.CtrlLab_Fo_Language.Name = "CtrlLab_Fo_Language";
            this.CtrlLab_Fo_Language.Size = new Size(35, 14);
            this.CtrlLab_Fo_Language.TabIndex = 116;
            this.CtrlLab_Fo_Language.Text = "语言";
            // 
            // CtruCComb_Co_Unit
            // 
            this.CtruCComb_Co_Unit.ArrowColor = Color.FromArgb(87, 100, 108);
            this.CtruCComb_Co_Unit.ArrowEnabled = true;
            this.CtruCComb_Co_Unit.ArrowWidth = 2;
            this.CtruCComb_Co_Unit.BorderColor = Color.FromArgb(87, 100, 108);
            this.CtruCComb_Co_Unit.BoxBackColor = Color.FromArgb(232, 233, 237);
            this.CtruCComb_Co_Unit.BoxBgEnColor = Color.FromArgb(225, 224, 224);
            this.CtruCComb_Co_Unit.BoxBgUnColor = Color.FromArgb(187, 187, 187);
            this.CtruCComb_Co_Unit.BoxBorderStyle = ButtonBorderStyle.Solid;
            this.CtruCComb_Co_Unit.DrawMode = DrawMode.OwnerDrawFixed;
            this.CtruCComb_Co_Unit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CtruCComb_Co_Unit.FontColor = Color.FromArgb(0, 0, 0);
            this.CtruCComb_Co_Unit.FormattingEnabled = true;
            this.CtruCComb_Co_Unit.Items.AddRange(new object[] { "mm", "inch" });
            this.CtruCComb_Co_Unit.Location = new Point(56, 22);
            this.CtruCComb_Co_Unit.Margin = new Padding(2, 1, 2, 1);
            this.CtruCComb_Co_Unit.Name = "CtruCComb_Co_Unit";
            this.CtruCComb_Co_Unit.Size = new Size(69, 22);
            this.CtruCComb_Co_Unit.TabIndex = 115;
            // 
            // CtrlLab_Fo_Unit
            // 
            this.CtrlLab_Fo_Unit.AutoSize = true;
            this.CtrlLab_Fo_Unit.BackColor = Color.Transparent;
            this.CtrlLab_Fo_Unit.Font = new Font("SimSun", 10F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.CtrlLab_Fo_Unit.Location = new Point(17, 25);
            this.CtrlLab_Fo_Unit.Margin = new Padding(2, 0, 2, 0);
            this.CtrlLab_Fo_Unit.Name = "CtrlLab_Fo_Unit";
            this.CtrlLab_Fo_Unit.Size = new Size(35, 14);
            this.CtrlLab_Fo_Unit.TabIndex = 114;
            this.CtrlLab_Fo_Unit.Text = "单位";
            // 
            // Form_StyleSet
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(399, 352);
            this.Controls.Add(this.CtrlGB_HF_Fomat);
            this.Controls.Add(this.CtrlGP_SplitLine);
            this.Controls.Add(this.CtrlGB_HF_FootInfo);
            this.Controls.Add(this.CtrlGB_HF_HeadInfo);
            this.Controls.Add(this.CtrlBut_load);
            this.Controls.Add(this.CtrlGB_Pa_Margin);
            this.Controls.Add(this.CtrlBut_Cancel);
            this.Controls.Add(this.CtrlGB_Pa_Base);
            this.Controls.Add(this.CtrlBut_Apply);
            this.Controls.Add(this.CtrlBut_SaveAs);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "Form_StyleSet";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "样式设置";
            this.Load += new EventHandler(this.Form_StyleSet_Load);
            this.KeyDown += new KeyEventHandler(this.Form_StyleSet_KeyDown);
            this.CtrlGB_Pa_Margin.ResumeLayout(false);
            this.CtrlGB_Pa_Margin.PerformLayout();
            this.CtrlGB_Pa_Base.ResumeLayout(false);
            this.CtrlGB_Pa_Base.PerformLayout();
            ((ISupportInitialize)this.CtrlPB_Ba_BackColor).EndInit();
            this.CtrlGB_HF_FootInfo.ResumeLayout(false);
            this.CtrlGB_HF_FootInfo.PerformLayout();
            this.CtrlGB_HF_HeadInfo.ResumeLayout(false);
            this.CtrlGB_HF_HeadInfo.PerformLayout();
            this.CtrlGB_HF_Fomat.ResumeLayout(false);
            this.CtrlGB_HF_Fomat.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
