/*
 * Edits the output style of one report element in a four-tab dialog and writes the edits back into
 * the element objects held by the report. The caller hands over the report and the element with
 * SetRptData, then calls ResetData, which clears the per-tab loaded flags, fills the controls with
 * defaults and opens the appearance tab. A tab is loaded from the model the first time it is
 * opened, and the edits of the tab being left are applied when another tab is opened; OK applies
 * only the tab still showing. On each tab, the scope radio buttons decide whether an apply touches
 * this element alone, every element of the same type, or every element whose base type is
 * WaspData.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ReportOperate.DataClass;
using ReportOperate.conrol_rewrite;
using Inspect_Model;

namespace ReportOperate.FormParts
{
    public partial class Form_DataInfo : Form
    {
        /// <summary>
        /// Report whose m_OutInfoList is walked when a tab is applied to the same type or to all
        /// data; most load and apply methods return at once while it is null.
        /// </summary>
        public CReport_Data m_pRptData = null;
        /// <summary>
        /// Element being edited; the load methods read from it, and its title type picks the
        /// targets of a same-type apply.
        /// </summary>
        private COutputInfoBase m_CurInfoBase = null;
        
        /// <summary>
        /// Set by LoadFormAppear and read by SaveTab, so the appearance tab is applied only after
        /// its controls hold model values and not the InterfaceReset defaults.
        /// </summary>
        private bool baseSetState = false;
        /// <summary>
        /// Same role as baseSetState, for the table style tab.
        /// </summary>
        private bool styleSetState = false;
        /// <summary>
        /// Same role as baseSetState, for the output element list tab.
        /// </summary>
        private bool eleItemsState = false;
        /// <summary>
        /// Same role as baseSetState, for the title, column-name and data box tab.
        /// </summary>
        private bool othersState = false;

        /// <summary>
        /// Fonts and font colours of the three boxes live in fields because no control shows them;
        /// the font buttons edit them, and SaveDataStyle copies them into the model.
        /// </summary>
        private Font DTitFont;
        private Color DTitFontCol;
        private Font DColNameFont;
        private Color DColNameFontCol;
        private Font DFont;
        private Color DFontCol;

        /// <summary>
        /// The combo items are added here once, so they stay in place across repeated ResetData
        /// calls on the same form instance.
        /// </summary>
        public Form_DataInfo()
        {
            InitializeComponent();
            StateItemsLoad();
            BorderItemsLoad();
        }

        /// <summary>
        /// 本地化状态评估项加载
        /// </summary>
        private void StateItemsLoad()
        {
             // Only one evaluation style is offered, and its first argument "Style1" is the text
             // that SaveFormAppear parses as an enumEvalItemStyle name.
             CtrlComB_BS_Eval.Items.Add(new CustomComboBox.ItemEx("Style1", "Style1", CommonImageResouce.Properties.Resources.DataState1));
        }

        /// <summary>
        /// 加载边框类型
        /// </summary>
        private void BorderItemsLoad()
        {
            // The item caption comes from the language interface, falling back to the given text,
            // while the item key stays "Style1" so it can be parsed as an enumBorderStyle.
            string sTemp = CPubData.LanguageInterface.GetFormToolTip(enumModuleName.FormPart.ToString(), enumToopTipKey.Tip_FBorder_Kind.ToString(), "仅外框");
            CtrlComB_Bo_Style.Items.Add(new CustomComboBox.ItemEx("Style1", sTemp, CommonImageResouce.Properties.Resources.BorderStyle1));
        }

        /// <summary>
        ///设置报表处理指针
        /// </summary>
        public void SetRptData(CReport_Data workData,COutputInfoBase cur)
        {
            // A null report or element is ignored, so the form keeps whatever pair it was given
            // before.
            if (workData == null || cur == null)
            {
                return;
            }
            m_pRptData = workData;
            m_CurInfoBase = cur;
        }

        /// <summary>
        /// 重置数据
        /// </summary>
        public void ResetData()
        {
            //数据重置
            DataReset();
            //界面重置
            InterfaceReset();

            // Data_Load runs last so the appearance tab is loaded into controls that
            // InterfaceReset has just cleared, and the load flags are already false.
            Data_Load();
        }

        private void DataReset()
        {
            baseSetState = false;
            styleSetState = false;
            eleItemsState = false;
            othersState = false;
            // Clearing OldName means the first OpenTab after a reset applies nothing, because no
            // tab counts as being left.
            OldName = "";
        }

        private void InterfaceReset()
        {
            // These defaults are what a tab shows before it is loaded; SaveTab never writes them
            // back, since the tab's flag is still false until its load runs.
            CtrlComB_Bo_Thick.Text = "1";
            CtrlPB_Bo_Color.BackColor = Color.Black;
            CtrlComB_Bo_Style.SelectedItem = "";
            CtrlComB_BS_Eval.SelectedItem = "";
            CtrlRB_FA_OnlyOne.Checked = true;

            // Checking Style1 raises Radio_CheckedChanged when the check state changes, which
            // refreshes the preview picture.
            CtrlRB_SS_Style1.Checked = true;
            CtrlRB_FS_OnlyOne.Checked = true;

            // The list is emptied here because LoadEleItems returns without touching it when the
            // stored element list is empty.
            CtrlCLB_EI_Items.Items.Clear();
            CtrlRB_EI_OnlyOne.Checked = true;

            CtrlPB_DT_BackColor.BackColor = Color.White;
            // New Font objects are made on each reset; the fonts they replace are not disposed
            // here.
            DTitFont = new Font("宋体",10.5F);
            DTitFontCol = Color.Black;
            DColNameFont = new Font("宋体", 10.5F);
            DColNameFontCol = Color.Black;
            DFont = new Font("宋体", 10.5F);
            DFontCol = Color.Black;
            CtrlComB_DT_BorThick.Text = "1";
            CtrlPB_DT_BorColor.BackColor = Color.Black;
            CtrlPB_DT_RectColor.BackColor = Color.LightGray;
            
            CtrlPB_DCN_BackColor.BackColor = Color.White;
            CtrlComB_DCN_BorThick.Text = "1";
            CtrlPB_DCN_BorColor.BackColor = Color.Black;
            CtrlPB_DCN_RectColor.BackColor = Color.LightGray;

            CtrlPB_Da_BackColor.BackColor = Color.White;
            CtrlComB_Da_BorThick.Text = "1";
            CtrlPB_Da_BorColor.BackColor = Color.Black;
            CtrlPB_Da_RectColor.BackColor = Color.LightGray;
            CtrlPB_Da_AccessBK.BackColor = Color.LightGray;

            CtrlRB_Ot_OnlyOne.Checked = true;
        }

        /// <summary>
        /// 数据加载
        /// </summary>
        private void Data_Load()
        {
            if (m_pRptData == null)
            {
                return;
            }

            // Opening the tab loads it through OpenTab, which also records it in OldName.
            OpenTab(CtrlTP_Op_FormAppear);
            
           
        }

        /// <summary>
        /// 打开标签页
        /// </summary>
        /// <param name="tabPage"></param>
        private void OpenTab(TabPage tabPage)
        {
            // If this changes the selected index, SelectedIndexChanged re-enters OpenTab with the
            // same tab; the inner call loads and saves, and the outer call then finds the flag set
            // and OldName equal, so nothing runs twice.
            CtrlTP_Operate.SelectedTab = tabPage;
            // The tab is matched by control name, so renaming a TabPage in the designer silently
            // stops its load and apply.
            switch (CtrlTP_Operate.SelectedTab.Name)
            {
                case "CtrlTP_Op_FormAppear":
                    // A tab is loaded only once per ResetData, so switching back to it keeps the
                    // user's unsaved edits instead of re-reading the model.
                    if (!baseSetState) LoadFormAppear();
                    break;
                case "CtrlTP_Op_FormStyle":
                    if (!styleSetState) LoadFormStyle();
                    break;
                case "CtrlTP_Op_EleItems":
                    if (!eleItemsState) LoadEleItems( );
                    break;
                case "CtrlTP_Op_Others":
                    if (!othersState) LoadOthers( );
                    break;
            }

            // Leaving a tab applies its edits to the model right away, so by the time OK is
            // pressed every other visited tab has already been written.
            if (CtrlTP_Operate.SelectedTab.Name != OldName)
            {
                // For example, going from FormAppear to FormStyle loads FormStyle, then applies
                // FormAppear, then stores FormStyle as OldName.
                SaveTab(OldName);
                OldName = CtrlTP_Operate.SelectedTab.Name;
            }
        }

        private void CtrlBut_Si_ResetDefItems_Click(object sender, EventArgs e)
        {
            // The reset writes straight into this element's style, whatever the scope radio
            // buttons say, and then reloads the tab from the model.
            COutputStyle cOut=((COutputEleInfo)m_CurInfoBase).EleStyle;

            switch (CtrlTP_Operate.SelectedTab.Name)
            {
                case "CtrlTP_Op_FormAppear":
                    cOut.cFormAppear.ReSet();
                    
                    LoadFormAppear();
                    break;
                case "CtrlTP_Op_FormStyle":
                    // Style2 is the default mode this button writes for the span mode.
                    cOut.ePubSpanData_Mode = enumSpanData_Mode.Style2;

                    LoadFormStyle();
                    break;
                case "CtrlTP_Op_EleItems":
                    // A new list is built from the master order, so later edits to this element's
                    // list do not change CDataDefine.eOutList.
                    cOut.eOutList = new List<enumOutputType>(CDataDefine.eOutList);
                    LoadEleItems();
                    break;
                case "CtrlTP_Op_Others":
                    cOut.cOutTit.ReSet();
                    cOut.cOutColName.ReSet();
                    cOut.cOutData.ReSet();

                    LoadOthers();
                    break;
            }
        }

        #region 表格外观
        private void LoadFormAppear()
        {
            if (m_pRptData == null)
            {
                return;
            }

            // Unlike the other loaders, this one checks the cast and returns if the element is not
            // a COutputEleInfo.
            COutputEleInfo curEle = m_CurInfoBase as COutputEleInfo;
            if (curEle == null)
            {
                return;
            }
            CFormAppearData cFormAppear = curEle.EleStyle.cFormAppear;

            // SelIndex picks the combo item by enum name; the colour uses GetColor with black as
            // its fallback.
            CtrlComB_BS_Eval.SelIndex(cFormAppear.eEvalItem.ToString());

            CtrlPB_Bo_Color.BackColor = CDataDefine.GetColor(cFormAppear.BorderColor, Color.Black);
            CtrlComB_Bo_Thick.Text = cFormAppear.BorderThick.ToString();
            CtrlComB_Bo_Style.SelIndex(cFormAppear.eBorderStyle.ToString());
            // Only now may SaveTab write this tab back.
            this.baseSetState = true;
        }

        /// <summary>
        /// 应用表格外观
        /// </summary>
        private void ApplyFormAppear()
        {
            if (m_pRptData == null)
            {
                return;
            }
            COutputEleInfo curEle = m_CurInfoBase as COutputEleInfo;
            COutputData cOutputData = curEle.EleData;
            COutputStyle cOutputStyle = curEle.EleStyle;
            if (CtrlRB_FA_OnlyOne.Checked)
            {
                SaveFormAppear(cOutputStyle);
            }
            else if (CtrlRB_FA_SameType.Checked)
            {
                // The type is taken from the element's data title and compared with each list
                // entry's outDataBase title, so the edited element itself is among those matched.
                enumEleType eType = cOutputData.cTitle.eType;
                for (int i = 0; i < m_pRptData.m_OutInfoList.Count; i++)
                {
                    COutputInfoBase curElement = m_pRptData.m_OutInfoList[i];
                    if (curElement.outDataBase.cTitle.eType== eType)
                    {
                        // Each matching entry is cast to COutputEleInfo, so an entry of another
                        // class with a matching type would throw here.
                        this.SaveFormAppear(((COutputEleInfo)curElement).EleStyle);
                    }
                }
            }
            else if (CtrlRB_FA_AllData.Checked)
            {
                for (int i = 0; i < m_pRptData.m_OutInfoList.Count; i++)
                {
                    COutputInfoBase curElement = m_pRptData.m_OutInfoList[i];

                    // The all-data scope covers only entries whose base type, as mapped by
                    // GetEleType, is WaspData.
                    if (CDataDefine.GetEleType(curElement.outDataBase.cTitle.eType)==enumEleBaseType.WaspData)
                    {
                        this.SaveFormAppear(((COutputEleInfo)curElement).EleStyle);
                    }
                }
            }
        }

        private void SaveFormAppear(COutputStyle cOutputStyle)
        {
            // With no item chosen in either combo the whole apply is skipped, so colour and
            // thickness edits are dropped too.
            if (CtrlComB_BS_Eval.SelectedItem == null || CtrlComB_Bo_Style.SelectedItem == null) return;
            CFormAppearData cFormAppear = cOutputStyle.cFormAppear;

            // SelectedItem.ToString() must give an enumEvalItemStyle member name; any other text
            // makes Enum.Parse throw.
            cFormAppear.eEvalItem = (enumEvalItemStyle)Enum.Parse(typeof(enumEvalItemStyle), CtrlComB_BS_Eval.SelectedItem.ToString());
            
            // Colours are stored as Win32 colour integers, which keep red, green and blue but not
            // alpha; the loaders turn them back with GetColor or FromWin32.
            cFormAppear.BorderColor = ColorTranslator.ToWin32(CtrlPB_Bo_Color.BackColor);
            // The thickness box accepts integers only, and CPubData.ToInt turns its text into the
            // stored value.
            cFormAppear.BorderThick = CPubData.ToInt(CtrlComB_Bo_Thick.Text);
            cFormAppear.eBorderStyle = (enumBorderStyle)Enum.Parse(typeof(enumBorderStyle), CtrlComB_Bo_Style.SelectedItem.ToString());
        }
        #endregion

        #region 表格样式

        /// <summary>
        /// 数据样式加载
        /// </summary>
        private void LoadFormStyle()
        {
            if (m_pRptData == null)
            {
                return;
            }

            // The mode is read from the element's EleStyle, while SaveFormStyle writes it through
            // the data object's cStyle.
            COutputStyle cOutputStyle=((COutputEleInfo)m_CurInfoBase).EleStyle;

            // A mode outside Style1 to Style4 leaves the radio buttons as they were, which after a
            // reset means Style1.
            switch (cOutputStyle.ePubSpanData_Mode)
            {
                case enumSpanData_Mode.Style1: 
                    CtrlRB_SS_Style1.Checked = true;
                    break;
                case enumSpanData_Mode.Style2: 
                    CtrlRB_SS_Style2.Checked = true;
                    break;
                case enumSpanData_Mode.Style3: 
                    CtrlRB_SS_Style3.Checked = true;
                    break;
                case enumSpanData_Mode.Style4: 
                    CtrlRB_SS_Style4.Checked = true;
                    break;
            }
            this.styleSetState = true;
        }

        /// <summary>
        /// 应用数据样式
        /// </summary>
        private void ApplyFormStyle()
        {
            if (m_pRptData == null)
            {
                return;
            }

            COutputData cOutputData=((COutputEleInfo)m_CurInfoBase).EleData;

            if (CtrlRB_FS_OnlyOne.Checked)
            {
                SaveFormStyle(cOutputData);
            }
            else if (CtrlRB_FS_SameType.Checked)
            {
                enumEleType eType = cOutputData.cTitle.eType;
                for (int i = 0; i < m_pRptData.m_OutInfoList.Count; i++)
                {
                    COutputInfoBase cOutputInfoBase = m_pRptData.m_OutInfoList[i];
                    // Unlike the other tabs, this loop passes outDataBase with no cast to
                    // COutputEleInfo.
                    if (cOutputInfoBase.outDataBase.cTitle.eType == eType)
                        this.SaveFormStyle(cOutputInfoBase.outDataBase);
                }
            }
            else if (CtrlRB_FS_AllData.Checked)
            {
                for (int i = 0; i < m_pRptData.m_OutInfoList.Count; i++)
                {
                    COutputInfoBase curElement = m_pRptData.m_OutInfoList[i];

                    if(CDataDefine.GetEleType(curElement.outDataBase.cTitle.eType)==enumEleBaseType.WaspData )
                        this.SaveFormStyle(curElement.outDataBase);
                }
            }
        }

        private void SaveFormStyle(COutputData cOutputData)
        {
            // The first checked radio button wins; since they share one group box, at most one is
            // checked.
            if (CtrlRB_SS_Style1.Checked)
            {
                cOutputData.cStyle.ePubSpanData_Mode = enumSpanData_Mode.Style1;
            }
            else if (CtrlRB_SS_Style2.Checked)
            {
                cOutputData.cStyle.ePubSpanData_Mode = enumSpanData_Mode.Style2;
            }
            else if (CtrlRB_SS_Style3.Checked)
            {
                cOutputData.cStyle.ePubSpanData_Mode = enumSpanData_Mode.Style3;
            }
            else if (CtrlRB_SS_Style4.Checked)
            {
                cOutputData.cStyle.ePubSpanData_Mode = enumSpanData_Mode.Style4;
            }
        }

        /// <summary>
        /// Shared by all four style radio buttons; it fires for the one losing its check and for
        /// the one gaining it, and each time shows the preview of whichever is checked.
        /// </summary>
        private void Radio_CheckedChanged(object sender, EventArgs e)
        {
            if (CtrlRB_SS_Style1.Checked)
            {
                CtrlPB_FS_StyleImg.Image = CommonImageResouce.Properties.Resources.DataStyle1;
            }
            else if (CtrlRB_SS_Style2.Checked)
            {
                CtrlPB_FS_StyleImg.Image = CommonImageResouce.Properties.Resources.DataStyle2;
            }
            else if (CtrlRB_SS_Style3.Checked)
            {
                CtrlPB_FS_StyleImg.Image = CommonImageResouce.Properties.Resources.DataStyle3;
            }
            else if (CtrlRB_SS_Style4.Checked)
            {
                CtrlPB_FS_StyleImg.Image = CommonImageResouce.Properties.Resources.DataStyle4;
            }
        }
        #endregion

        #region 输出元素
        /// <summary>
        /// 输出元素加载
        /// </summary>
        private void LoadEleItems()
        {
            // The cast happens before the null check on the report, so a non-element object throws
            // here.
            COutputStyle cStyle=((COutputEleInfo)m_CurInfoBase).EleStyle;
            // An empty stored list leaves the checked list as it was, which after InterfaceReset
            // is empty.
            if (m_pRptData == null || cStyle.eOutList.Count <= 0) return;
            //eRemainItems保存当前支持的输出元素顺序
            List<enumOutputType> eRemainItems = CDataDefine.eOutList.GetRange(0, CDataDefine.eOutList.Count);
           
            // nItemNo counts the entries added so far, so it is always the index of the next entry
            // added.
            int nItemNo = 0;

            CtrlCLB_EI_Items.Items.Clear();
            for (int i = 0; i < cStyle.eOutList.Count; i++)
            {
                // Stored entries come first, in their stored order and checked, with N skipped;
                // each is struck from the remaining copy of the master list.
                if (cStyle.eOutList[i] != enumOutputType.N)
                {
                    CtrlCLB_EI_Items.Items.Add(CDataDefine.GetItemDisValue(cStyle.eOutList[i]));
                    CtrlCLB_EI_Items.SetItemChecked(CtrlCLB_EI_Items.Items.Count - 1, true);//将元素添加到选择框
                    if (eRemainItems.Contains(cStyle.eOutList[i])) eRemainItems.Remove(cStyle.eOutList[i]);//将元素移除
                    nItemNo++;
                }

            }

            // Master entries not stored are appended unchecked; for example a stored [A, N, C] and
            // master [A, B, C] give A checked, C checked, then B unchecked at index 2.
            for (int i = 0; i < eRemainItems.Count; i++)//将剩余元素添加到选择框
            {
                if (!CtrlCLB_EI_Items.Items.Contains(eRemainItems[i].ToString()) && eRemainItems[i] != enumOutputType.N)
                {
                    CtrlCLB_EI_Items.Items.Add(CDataDefine.GetItemDisValue(eRemainItems[i]));
                    CtrlCLB_EI_Items.SetItemChecked(nItemNo, false);
                    nItemNo++;
                }
            }
            // Set even when the list holds no stored entries, so SaveTab may apply the tab once it
            // has been opened.
            eleItemsState = true;
        }

        /// <summary>
        /// 应用输出元素
        /// </summary>
        private void ApplyEleItems()
        {

            COutputEleInfo curEle =m_CurInfoBase as COutputEleInfo;
            COutputData cOutputData = curEle.EleData;
            COutputStyle cOutputStyle = curEle.EleStyle;

            if (CtrlRB_EI_OnlyOne.Checked)
            {
                // The checked list is read again for each target, so every target gets the same
                // order.
                SetSingleItemIndex(cOutputStyle);
            }
            else if (CtrlRB_EI_SameType.Checked)
            {
                enumEleType eType = cOutputData.cTitle.eType;
                for (int i = 0; i < m_pRptData.m_OutInfoList.Count; i++)
                {
                    COutputInfoBase curElement = m_pRptData.m_OutInfoList[i];
                    if (curElement.outDataBase.cTitle.eType == eType)
                    {
                        this.SetSingleItemIndex(((COutputEleInfo)curElement).EleStyle);
                    }
                }
            }
            else if (CtrlRB_EI_AllData.Checked)
            {
                for (int i = 0; i < m_pRptData.m_OutInfoList.Count; i++)
                {
                    COutputInfoBase curElement = m_pRptData.m_OutInfoList[i];

                    if (CDataDefine.GetEleType(curElement.outDataBase.cTitle.eType)==enumEleBaseType.WaspData)
                    {
                        this.SetSingleItemIndex(((COutputEleInfo)curElement).EleStyle);
                    }
                }
            }
        }

        private void SetSingleItemIndex(COutputStyle cOut)
        {
            // The list is rebuilt from scratch, so unchecked entries are dropped from the model;
            // LoadEleItems shows them again unchecked from the master list.
            if (cOut == null) return;
            // The displayed order becomes the stored order, and each entry is mapped back from its
            // display text with GetItemTypeValue.
            cOut.eOutList.Clear();
            for (int i = 0; i < CtrlCLB_EI_Items.Items.Count; i++)
            {
                if (CtrlCLB_EI_Items.GetItemChecked(i))//只保存checked的
                {
                    enumOutputType eOutType = CDataDefine.GetItemTypeValue(CtrlCLB_EI_Items.Items[i].ToString());
                    // A display text that maps to a type already added is skipped, so the stored
                    // list never holds duplicates.
                    if (!cOut.eOutList.Contains(eOutType))
                    {
                        cOut.eOutList.Add(eOutType);
                    }
                }
            }
        }

        private void CtrlBut_Up_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is selected or the top row is, so the later zero check
            // for exchangeNo is never met.
            if (CtrlCLB_EI_Items.SelectedIndex < 1) return;
            // The moved row is a new entry, which starts unchecked, so its check state is saved
            // here and restored at the end.
            bool ischecked = CtrlCLB_EI_Items.GetItemChecked(CtrlCLB_EI_Items.SelectedIndex);
            int exchangeNo = 1;
            if (CtrlCLB_EI_Items.SelectedIndex == 0) exchangeNo = 0;
            int selIndex = CtrlCLB_EI_Items.SelectedIndex - exchangeNo;
            // A copy is inserted above the row before it; the removal then expects the selection
            // to have moved down with the original, e.g. [A, B, C] with C selected becomes [A, C,
            // B, C], then [A, C, B].
            CtrlCLB_EI_Items.Items.Insert(CtrlCLB_EI_Items.SelectedIndex - exchangeNo, CtrlCLB_EI_Items.SelectedItem.ToString());
            CtrlCLB_EI_Items.Items.RemoveAt(CtrlCLB_EI_Items.SelectedIndex);
            CtrlCLB_EI_Items.SelectedIndex = selIndex;
            CtrlCLB_EI_Items.SetItemChecked(selIndex, ischecked);

        }

        private void CtrlBut_Dn_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is selected or the last row is.
            if (CtrlCLB_EI_Items.SelectedIndex < 0 || CtrlCLB_EI_Items.SelectedIndex == CtrlCLB_EI_Items.Items.Count - 1)
                return;
            bool ischecked=CtrlCLB_EI_Items.GetItemChecked(CtrlCLB_EI_Items.SelectedIndex);
            int selIndex = CtrlCLB_EI_Items.SelectedIndex + 2;
            // The copy goes after the next row, below the selection, so the selected index still
            // points at the original, e.g. [A, B, C] with A selected becomes [A, B, A, C], then
            // [B, A, C] with index 1 selected.
            CtrlCLB_EI_Items.Items.Insert(selIndex, CtrlCLB_EI_Items.SelectedItem.ToString());
            CtrlCLB_EI_Items.Items.RemoveAt(CtrlCLB_EI_Items.SelectedIndex);
            CtrlCLB_EI_Items.SelectedIndex = selIndex - 1;
            CtrlCLB_EI_Items.SetItemChecked(selIndex - 1, ischecked);
        }

        #endregion

        #region 其他

        private void LoadOthers()
        {
            if (m_pRptData == null)
            {
                return;
            }

            // Each box group is filled from its style object, with white, black and light grey as
            // the colour fallbacks.
            COutputStyle cOutStyle = ((COutputEleInfo)m_CurInfoBase).EleStyle;
            COutTitStyle cTitle = cOutStyle.cOutTit;
            CtrlPB_DT_BackColor.BackColor = CDataDefine.GetColor(cTitle.BackColor, Color.White);
            // The model's Font object is held as is, and SaveDataStyle puts the same reference
            // back.
            DTitFont = cTitle.TextFont;
            // Font colours are turned back with FromWin32 directly, with no fallback as GetColor
            // gives.
            DTitFontCol = ColorTranslator.FromWin32(cTitle.FontColor);
            CtrlComB_DT_BorThick.Text = cTitle.BorderThick.ToString();
            CtrlPB_DT_BorColor.BackColor = CDataDefine.GetColor(cTitle.BorderColor, Color.Black);
            CtrlPB_DT_RectColor.BackColor = CDataDefine.GetColor(cTitle.RectBorCol, Color.LightGray);

            COutDataTextStyle cDataTitle = cOutStyle.cOutColName;
            CtrlPB_DCN_BackColor.BackColor = CDataDefine.GetColor(cDataTitle.BackColor, Color.White);
            DColNameFont = cDataTitle.TextFont;
            DColNameFontCol = ColorTranslator.FromWin32(cDataTitle.FontColor);
            CtrlComB_DCN_BorThick.Text = cDataTitle.BorderThick.ToString();
            CtrlPB_DCN_BorColor.BackColor = CDataDefine.GetColor(cDataTitle.BorderColor, Color.Black);
            CtrlPB_DCN_RectColor.BackColor = CDataDefine.GetColor(cDataTitle.RectBorCol, Color.LightGray);

            COutDataTextStyle cData = cOutStyle.cOutData;
            CtrlPB_Da_BackColor.BackColor = CDataDefine.GetColor(cData.BackColor, Color.White);
            DFont = cData.TextFont;
            DFontCol = ColorTranslator.FromWin32(cData.FontColor);
            CtrlComB_Da_BorThick.Text = cData.BorderThick.ToString();
            CtrlPB_Da_BorColor.BackColor = CDataDefine.GetColor(cData.BorderColor, Color.Black);
            CtrlPB_Da_RectColor.BackColor = CDataDefine.GetColor(cData.RectBorCol, Color.LightGray);
            CtrlPB_Da_AccessBK.BackColor= CDataDefine.GetColor(cData.AccessBkColor, Color.LightGray);
            this.othersState = true;
        }

        /// <summary>
        /// 应用其他
        /// </summary>
        private void ApplyOthers()
        {
            if (m_pRptData == null)
            {
                return;
            }

            COutputEleInfo curEle = m_CurInfoBase as COutputEleInfo;
            COutputData cOutputData = curEle.EleData;
            COutputStyle cOutputStyle = curEle.EleStyle;

            if (CtrlRB_Ot_OnlyOne.Checked)
            {
                // All three boxes are written together; this tab has no finer choice.
                SaveDataStyle(cOutputStyle);
            }
            else if (CtrlRB_Ot_SameType.Checked)
            {
                enumEleType eType = cOutputData.cTitle.eType;
                for (int i = 0; i < m_pRptData.m_OutInfoList.Count; i++)
                {
                    COutputInfoBase curElement = m_pRptData.m_OutInfoList[i];
                    if (curElement.outDataBase.cTitle.eType == eType)
                    {
                        this.SaveDataStyle(((COutputEleInfo)curElement).EleStyle);
                    }
                }
            }
            else if (CtrlRB_Ot_AllData.Checked)
            {
                for (int i = 0; i < m_pRptData.m_OutInfoList.Count; i++)
                {
                    COutputInfoBase curElement = m_pRptData.m_OutInfoList[i];

                    if (CDataDefine.GetEleType(curElement.outDataBase.cTitle.eType)==enumEleBaseType.WaspData)
                    {
                        this.SaveDataStyle(((COutputEleInfo)curElement).EleStyle);
                    }
                }
            }
        }

        private void SaveDataStyle(COutputStyle cOutputStyle)
        {
            COutTitStyle cTitle = cOutputStyle.cOutTit;
            cTitle.BackColor = ColorTranslator.ToWin32(CtrlPB_DT_BackColor.BackColor);
            // Font is a reference type, so a same-type or all-data apply leaves every target
            // holding the one Font object.
            cTitle.TextFont = DTitFont;
            cTitle.FontColor = ColorTranslator.ToWin32(DTitFontCol);
            cTitle.BorderThick = CPubData.ToInt(CtrlComB_DT_BorThick.Text);
            cTitle.BorderColor = ColorTranslator.ToWin32(CtrlPB_DT_BorColor.BackColor);
            cTitle.RectBorCol = ColorTranslator.ToWin32(CtrlPB_DT_RectColor.BackColor);

            COutDataTextStyle cDataTitle = cOutputStyle.cOutColName;
            cDataTitle.BackColor = ColorTranslator.ToWin32(CtrlPB_DCN_BackColor.BackColor);
            cDataTitle.TextFont = DColNameFont;
            cDataTitle.FontColor = ColorTranslator.ToWin32(DColNameFontCol);
            cDataTitle.BorderThick = CPubData.ToInt(CtrlComB_DCN_BorThick.Text);
            cDataTitle.BorderColor = ColorTranslator.ToWin32(CtrlPB_DCN_BorColor.BackColor);
            cDataTitle.RectBorCol = ColorTranslator.ToWin32(CtrlPB_DCN_RectColor.BackColor);

            COutDataTextStyle cData = cOutputStyle.cOutData;
            cData.BackColor = ColorTranslator.ToWin32(CtrlPB_Da_BackColor.BackColor);
            cData.TextFont = DFont;
            cData.FontColor = ColorTranslator.ToWin32(DFontCol);
            // Each thickness is converted from its box's text through CPubData.ToInt.
            cData.BorderThick = CPubData.ToInt(CtrlComB_Da_BorThick.Text);
            cData.BorderColor = ColorTranslator.ToWin32(CtrlPB_Da_BorColor.BackColor);
            cData.RectBorCol = ColorTranslator.ToWin32(CtrlPB_Da_RectColor.BackColor);
            // The evaluation background is kept only for the data box, not for the title or
            // column-name box.
            cData.AccessBkColor= ColorTranslator.ToWin32(CtrlPB_Da_AccessBK.BackColor);
        }
        #endregion

        private void SaveTab(string TabName)
        {
            // Unknown names, including the empty OldName before any tab has been opened, fall
            // through and apply nothing.
            switch (TabName)
            {
                case "CtrlTP_Op_FormAppear":
                    if (this.baseSetState) ApplyFormAppear();
                    break;
                case "CtrlTP_Op_FormStyle":
                    if (this.styleSetState) ApplyFormStyle();
                    break;
                case "CtrlTP_Op_EleItems":
                    if (this.eleItemsState) ApplyEleItems();
                    break;
                case "CtrlTP_Op_Others":
                    if (this.othersState) ApplyOthers();
                    break;
            }
        }

        /// <summary>
        /// Name of the tab last opened through OpenTab, which is the tab whose edits are applied
        /// when another one opens.
        /// </summary>
        string OldName = "";

        /// <summary>
        /// Virtual, so a subclass can add its own checks; the base fails when there is no report or
        /// its element list is empty.
        /// </summary>
        protected virtual Boolean IsDataOk(ref string sInfo)
        {
            if (m_pRptData == null || m_pRptData.m_OutInfoList.Count <= 0)
            {
                // The message comes from the language interface, with the given Chinese text as
                // its fallback.
                sInfo = CPubData.LanguageInterface.GetFormToolTip(enumModuleName.Info.ToString(), enumToopTipKey.InfoModuleName.ToString(), "数据参数异常");
                return false;
            }

            return true;
        }

        private void CtrlBut_OK_Click(object sender, EventArgs e)
        {
            string sInfo = "";
            if (!IsDataOk(ref sInfo))
            {
                CPubData.MsException(new CExceptionBase(enumExcType.ErrorInfo, sInfo, ""));
                return;
            }

            // Only the showing tab is applied here; the others were applied when they were left.
            SaveTab(CtrlTP_Operate.SelectedTab.Name);

            // Setting DialogResult closes a form shown with ShowDialog and returns OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }

        private void CtrlBut_Out_Click(object sender, EventArgs e)
        {
            // Only the result is set, so edits already applied when switching tabs stay in the
            // model objects.
            this.DialogResult = DialogResult.Cancel;
        }

        private void CtrlTP_Operate_SelIndexChanged(object sender, EventArgs e)
        {
            // Runs for user clicks and for the SelectedTab set inside OpenTab.
            OpenTab(CtrlTP_Operate.SelectedTab);              
        }

        /// <summary>
        /// Shared by every colour swatch; the swatch's BackColor holds the chosen colour, and the
        /// apply methods read it from there.
        /// </summary>
        private void PictureBox_Click(object sender, EventArgs e)
        {
            // The dialog is not seeded from the swatch, so it opens on the colour it last
            // returned.
            if (CtrlCD_GetColor.ShowDialog() == DialogResult.OK)
                (sender as PictureBox).BackColor = CtrlCD_GetColor.Color;
        }

        private void CtrlBut_DT_Font_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current font and colour, and the fields change only when
            // the user confirms.
            CtrlFD_FontSet.Font = DTitFont;
            CtrlFD_FontSet.Color = DTitFontCol;
            if (CtrlFD_FontSet.ShowDialog() == DialogResult.OK)
            {
                DTitFont = CtrlFD_FontSet.Font;
                DTitFontCol = CtrlFD_FontSet.Color;
            }
        }

        private void CtrlBut_DCN_Font_Click(object sender, EventArgs e)
        {
            CtrlFD_FontSet.Font = DColNameFont;
            CtrlFD_FontSet.Color = DColNameFontCol;
            if (CtrlFD_FontSet.ShowDialog() == DialogResult.OK)
            {
                DColNameFont = CtrlFD_FontSet.Font;
                DColNameFontCol = CtrlFD_FontSet.Color;
            }
        }

        private void CtrlBut_Da_Font_Click(object sender, EventArgs e)
        {
            CtrlFD_FontSet.Font = DFont;
            CtrlFD_FontSet.Color = DFontCol;
            if (CtrlFD_FontSet.ShowDialog() == DialogResult.OK)
            {
                DFont = CtrlFD_FontSet.Font;
                DFontCol = CtrlFD_FontSet.Color;
            }
        }

        /// <summary>
        /// Localisation runs on Load, after the constructor, so the texts it sets on controls and
        /// tooltips replace the designer texts.
        /// </summary>
        private void Form_DataInfo_Load(object sender, EventArgs e)
        {
            Language_Load();
        }

        /// <summary>
        /// 本地化加载
        /// </summary>
        private void Language_Load()
        {
            CPubData.LanguageInterface.SetFormLanguage(this.Name, this, CtrlTT_toolTip, CPubData.bIsWriteXml, true);
        }

        private void this_KeyDown(object sender, KeyEventArgs e)
        {
            // The form previews keys, so hotkeys work whichever control has focus; unmapped keys
            // give null and are ignored.
            CLineKeysBase cKey = HotKey.GetFunction(e);
            if (cKey == null) { return; }
            if (cKey.sModuleName == HotKey.sCurrencyHotkey)
            {
                // PerformClick sends the hotkeys through the same handlers as the buttons, so OK
                // still runs IsDataOk and SaveTab.
                if (cKey.sFunctionName == HotKey.sOK) { CtrlBut_OK.PerformClick(); }
                else if (cKey.sFunctionName == HotKey.sCancel) { CtrlBut_Out.PerformClick(); }
            }
        }
    }
}
