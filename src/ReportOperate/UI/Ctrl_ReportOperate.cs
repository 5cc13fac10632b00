/*
 * Hosts a scrollable, centred stack of report page controls built from one CReport_Data, and gives
 * the host add/clear, save/open, backup, Excel/PDF export and style/info-bar dialogs. Every change
 * ends in RangeData. RangeData puts the style and result list into static fields of
 * Ctrl_ReportPage, flows the results across reused or new pages, trims surplus pages and
 * recomputes each page's row count. Each new page is wired to private methods here, so its menus
 * open the title, info, data, cut-picture and tip dialogs, and an OK from those dialogs triggers
 * another layout pass. Insertion reads the static CDataDefine.InsertLocation, and PDF export sets
 * the static CDataDefine.CurLang.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Inspect_Model;
using ReportOperate.conrol_rewrite;
using ReportOperate.DataClass;
using ReportOperate.FormParts;
using ReportOperate.util;

namespace ReportOperate
{
    /// <summary>
    /// 报告操作控件：持有报告数据与报告页，排版报告页，响应报告页的函数指针，并向宿主提供报告功能
    /// </summary>
    public class Ctrl_ReportOperate : UserControl
    {
        #region 变量属性
        /// <summary>
        /// 报告数据
        /// </summary>
        private CReport_Data m_RptData = new CReport_Data();
        /// <summary>
        /// 报告页列表
        /// </summary>
        private List<Ctrl_ReportPage> m_PageList = new List<Ctrl_ReportPage>();
        /// <summary>
        /// 滚动显示区
        /// </summary>
        private Panel CtrlPnl_View;
        /// <summary>
        /// 报告页的容器(随滚动移动)
        /// </summary>
        private Panel CtrlPnl_Pages;
        /// <summary>
        /// 报告页间距
        /// </summary>
        private const int PageSpan = 10;
        /// <summary>
        /// 报告页建立时的语言(报告页的菜单文字按此语言设置)
        /// </summary>
        private enumLanuage m_PageLang = enumLanuage.zh_CN;

        /// <summary>
        /// 更新报告结果(宿主的更新函数，报告页"更新结果列表"时调用)
        /// </summary>
        public Deg_updateRptAllElement fpUpdateElementsToReport = null;
        #endregion

        /// <summary>
        /// Builds the auto-scrolling view panel with one pages panel inside it, then lays out the
        /// still-empty report once, so a first page with the title and info bar exists before any
        /// result arrives.
        /// </summary>
        public Ctrl_ReportOperate()
        {
            CtrlPnl_View = new Panel();
            CtrlPnl_Pages = new Panel();
            CtrlPnl_View.Dock = DockStyle.Fill;
            CtrlPnl_View.AutoScroll = true;
            CtrlPnl_View.BackColor = Color.FromArgb(160, 160, 160);
            // The pages panel uses the view's colour, so the PageSpan gaps between pages and the
            // margins around the centred pages read as one background.
            CtrlPnl_Pages.BackColor = CtrlPnl_View.BackColor;
            CtrlPnl_View.Controls.Add(CtrlPnl_Pages);
            // A resize only re-centres the pages; the layout itself is not redone.
            CtrlPnl_View.Resize += (s, e) => Set_PagesLocation();
            this.Controls.Add(CtrlPnl_View);
            this.Size = new Size(900, 700);
            RangeData(true);
        }

        #region 对外接口
        /// <summary>
        /// 添加元素结果
        /// </summary>
        /// <param name="datas">元素输出数据</param>
        public void AddOutputDatas(List<COutputData> datas)
        {
            // A null list is ignored, while an empty list still triggers a layout pass.
            if (datas == null) return;
            for (int i = 0; i < datas.Count; i++)
            {
                // Each output is wrapped as an element result and appended through AddWithNum;
                // later lookups such as OpenDataForm and GetPageRowNum find results by CountNum.
                m_RptData.m_OutInfoList.AddWithNum(new COutputEleInfo(datas[i]));
            }
            // False keeps the current scroll position, so adding results does not jump back to the
            // first page.
            RangeData(false);
        }

        /// <summary>
        /// 清空报告结果
        /// </summary>
        public void ClearDatas()
        {
            m_RptData.m_OutInfoList.Clear();
            // This method is also reachable from a page's own menu through fpClearDatas. The
            // relayout then removes every page after the first, including possibly the page whose
            // menu is still running, which is why RemovePages defers disposal.
            RangeData(true);
        }

        /// <summary>
        /// 保存报告(工程路径\Data\工程名_Report.rep，没有Data目录时先建立)
        /// </summary>
        public bool SaveReport(string sProFolPath, string sProName)
        {
            // Directory.CreateDirectory does nothing when the folder already exists. With a null
            // or empty project path the folder step is skipped and SaveFile receives the path
            // unchanged.
            if (!string.IsNullOrEmpty(sProFolPath)) Directory.CreateDirectory(Path.Combine(sProFolPath, "Data"));
            return m_RptData.SaveFile(sProFolPath, sProName);
        }

        /// <summary>
        /// 打开报告
        /// </summary>
        /// <param name="sInfo">错误信息</param>
        public bool OpenReport(string sProFolPath, string sProName, ref string sInfo)
        {
            // OpenFile returns a new data object rather than filling this one. On null the current
            // report stays displayed, and sInfo is left as OpenFile set it.
            CReport_Data cData = m_RptData.OpenFile(sProFolPath, sProName, ref sInfo);
            if (cData == null) return false;
            m_RptData = cData;
            // True scrolls back to the first page, because the whole report has been replaced.
            RangeData(true);
            return true;
        }

        /// <summary>
        /// 保存报告备份(样式、标题、信息栏及结果)
        /// </summary>
        public bool SaveBackUp(string sFilePath)
        {
            return m_RptData.SaveBackUpFile(sFilePath);
        }

        /// <summary>
        /// 由备份恢复报告的样式、标题和信息栏，结果保持不变
        /// </summary>
        /// <param name="sInfo">错误信息</param>
        public bool OpenBackUp(string sFilePath, ref string sInfo)
        {
            CReport_Data cData = m_RptData.OpenBackUpFile(sFilePath, ref sInfo);
            if (cData == null) return false;
            // The current result list object is moved into the loaded backup, so only the style,
            // title and info bar change.
            cData.m_OutInfoList = m_RptData.m_OutInfoList;
            m_RptData = cData;
            RangeData(true);
            return true;
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <returns>0-成功</returns>
        public int ExportExcel(string sFilePath)
        {
            FileExport cExport = new FileExport();
            cExport.set_RptData(m_RptData);
            // Exports pages 1 to the current page count from the report data alone; unlike
            // ExportPDF, the page controls are not passed.
            return cExport.rpt_exportFile(sFilePath, enumExportType.Excel, 1, m_PageList.Count);
        }

        /// <summary>
        /// 导出PDF(打印版的全部页：结果整个在其开始的页上，超出一页的部分由Excel再分页)
        /// </summary>
        /// <returns>0-成功</returns>
        public int ExportPDF(string sFilePath)
        {
            FileExport cExport = new FileExport();
            // PDF export gets a snapshot from GetWorkData plus the laid-out pages with their
            // RowNum values; int.MaxValue as the last page requests all pages.
            cExport.SetData(GetWorkData(), m_PageList);
            return cExport.ExportToFile(sFilePath, enumExportType.PDF, 1, int.MaxValue);
        }

        /// <summary>
        /// 打开报告样式设置窗口
        /// </summary>
        public void ShowStyleForm()
        {
            Form_StyleSet form = new Form_StyleSet();
            // The style form gets RangeData and SetStyle as callbacks, so it can relay out the
            // report or apply a loaded style file while it is still open.
            form.def_Range = RangeData;
            form.def_SetStyle = SetStyle;
            form.SetStyleData(m_RptData.m_RptStyle);
            form.ResetData();
            form.ShowDialog(this);
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // explicitly.
            form.Dispose();
        }

        /// <summary>
        /// 打开信息栏表格选择(列数×行数)
        /// </summary>
        public void ShowInfoLine()
        {
            Form form = new Form();
            Ctrl_InfoLine ctrl = new Ctrl_InfoLine();
            form.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            form.StartPosition = FormStartPosition.Manual;
            // Opens the small picker window at the current cursor position, in screen coordinates.
            form.Location = Control.MousePosition;
            form.ShowInTaskbar = false;
            form.Text = "信息栏";
            form.ClientSize = ctrl.Size;
            form.Controls.Add(ctrl);
            // CreateSquare only resizes the info-bar cells. The apply callback does the relayout
            // and then sets DialogResult, which closes the modal ShowDialog.
            ctrl.def_CreateSquare = CreateSquare;
            ctrl.def_IsSquareApply = () => { RangeData(false); form.DialogResult = DialogResult.OK; };
            form.ShowDialog(this);
            form.Dispose();
        }
        #endregion

        #region 排版
        /// <summary>
        /// 报告排版：第一页显示标题和信息栏，结果依次添加，当前页放不下的部分放到新页
        /// </summary>
        /// <param name="bScrollTop">是否回到首页</param>
        private void RangeData(bool bScrollTop)
        {
            // AutoScrollPosition reads back negative offsets, but its setter expects positive
            // ones, so the saved value is negated when restored at the end. For example, a view
            // scrolled 400 px down reads (0, -400) and is set back as (0, 400).
            Point ptScroll = CtrlPnl_View.AutoScrollPosition;
            // These static fields are shared by all Ctrl_ReportPage instances, so they must be set
            // before any page below is reset or filled.
            Ctrl_ReportPage.ms_RptStyle = m_RptData.m_RptStyle;
            Ctrl_ReportPage.ms_AllInfoList = m_RptData.m_OutInfoList;
            // Layout is suspended while pages are reused, resized and removed, and resumed once
            // after the container has been sized.
            CtrlPnl_Pages.SuspendLayout();
            if (m_PageLang != m_RptData.m_RptStyle.cPageStyle.language)
            {
                m_PageLang = m_RptData.m_RptStyle.cPageStyle.language;
                RemovePages(0);     // 语言改变：报告页重建，菜单随之为当前语言
            }

            // nPage counts the pages used in this pass. NewPage reuses pages already in
            // m_PageList, and only pages beyond nPage are removed afterwards.
            int nPage = 0;
            Ctrl_ReportPage page = NewPage(nPage++);
            // Only the first page gets the title and info bar, because NewPage clears them on
            // every page it returns.
            page.Set_RptTitleData(m_RptData.m_RptTitle, m_RptData.m_RptInfo);
            for (int i = 0; i < m_RptData.m_OutInfoList.Count; i++)
            {
                COutputInfoBase cInfo = m_RptData.m_OutInfoList[i];
                // A result may be split across pages. Each pass places what fits, and cRemain
                // carries the rest to the next page until nothing is left.
                while (cInfo != null)
                {
                    COutputInfoBase cRemain = null;
                    // Whether the page was empty before this attempt decides how a result that
                    // does not fit at all is handled.
                    bool bEmpty = page.m_InfoList.Count == 0;
                    switch (page.Add_RptOutInfo(cInfo, ref cRemain))
                    {
                        case enumPageDisState.EleNotDis:
                            // A result that fits nowhere, even on an empty page, is forced onto it
                            // with the one-argument Add_RptOutInfo; otherwise new pages would be
                            // opened forever. On a page that already has content, a new page is
                            // opened and the same result is retried there.
                            if (bEmpty)
                            {
                                page.Add_RptOutInfo(cInfo);
                                cInfo = null;
                            }
                            else
                            {
                                page = NewPage(nPage++);
                            }
                            break;
                        case enumPageDisState.EleDisPart:
                        case enumPageDisState.ElePntsNotDis:
                        case enumPageDisState.ElePntsDisPart:
                            // The three partial states are handled alike: the remainder returned
                            // in cRemain is carried to a fresh page.
                            cInfo = cRemain;
                            page = NewPage(nPage++);
                            break;
                        default:
                            // Any other state means the result was placed whole, so the loop moves
                            // on to the next result.
                            cInfo = null;
                            break;
                    }
                }
            }
            // Pages left over from a longer earlier layout are removed. nPage is at least 1 here,
            // so the first page always stays.
            RemovePages(nPage);
            for (int i = 0; i < m_PageList.Count; i++)
            {
                // Row counts are computed only after all pages are filled, because each page's
                // count depends on the previous page's last result.
                m_PageList[i].RowNum = GetPageRowNum(i);
                m_PageList[i].Invalidate();
            }
            // The container height uses the last page's Height for every page, plus PageSpan for
            // each. For example, 3 pages 1100 px high give (1100 + 10) × 3 = 3330.
            CtrlPnl_Pages.Size = new Size(page.Width, (page.Height + PageSpan) * nPage);
            CtrlPnl_Pages.ResumeLayout();
            Set_PagesLocation();
            CtrlPnl_View.AutoScrollPosition = bScrollTop ? new Point(0, 0) : new Point(-ptScroll.X, -ptScroll.Y);
        }

        /// <summary>
        /// 移除第nKeep页之后的报告页
        /// </summary>
        private void RemovePages(int nKeep)
        {
            // Pages are removed from the end, so the indexes of the kept pages stay valid; nKeep 0
            // removes every page.
            while (m_PageList.Count > nKeep)
            {
                Ctrl_ReportPage pLast = m_PageList[m_PageList.Count - 1];
                m_PageList.Remove(pLast);
                CtrlPnl_Pages.Controls.Remove(pLast);
                // Without a window handle BeginInvoke cannot queue the call, so in that case the
                // page is disposed at once.
                if (IsHandleCreated) BeginInvoke((Action)pLast.Dispose); else pLast.Dispose();     // 可能正处于该页的菜单事件中，稍后释放
            }
        }

        /// <summary>
        /// 取得第nIndex页(没有则新建)，清空并设置页宽、页码
        /// </summary>
        private Ctrl_ReportPage NewPage(int nIndex)
        {
            // A control is created only for an index past the end. Each new page gets this
            // control's methods as callbacks, so its menus act on the report data held here.
            if (nIndex >= m_PageList.Count)
            {
                Ctrl_ReportPage pNew = new Ctrl_ReportPage();
                pNew.parentColor = CtrlPnl_Pages.BackColor;
                pNew.fpGetImage = GetImage;
                pNew.fpOpenTitleForm = OpenTitleForm;
                pNew.fpOpenInfoForm = OpenInfoForm;
                pNew.fpOpenDataForm = OpenDataForm;
                pNew.fpClearDatas = ClearDatas;
                pNew.fpRange = RangeData;
                pNew.fpUpdateElementsToReport = UpdateElementsToReport;
                pNew.fpTipInfoForm = SetTipInfoForm;
                pNew.fpAddCutPicture = AddCutPicture;
                m_PageList.Add(pNew);
                CtrlPnl_Pages.Controls.Add(pNew);
            }
            Ctrl_ReportPage page = m_PageList[nIndex];
            CPageStyleData cPage = m_RptData.m_RptStyle.cPageStyle;
            page.Location = new Point(0, page.Location.Y);
            page.Height = 0;
            // Width is the horizontal DPI times PageW, plus a shadow on both sides, with fractions
            // truncated by the cast. For example, 96 dpi, PageW 8.0 and a shadow of 5 give 768 +
            // 10 = 778.
            page.Width = (int)(CPubData.ToDouble(cGetScreenDPI.DpiX.ToString()) * cPage.PageW) + 2 * cPage.NewShadowWidth.defNum;
            // Page numbers passed to Reset are 1-based, while list indexes start at 0.
            page.Reset(nIndex + 1);
            page.Set_RptTitleData(null, null);
            return page;
        }

        /// <summary>
        /// 第nPage页所占的Excel行数(标题2行、信息栏、表头1行及本页开始的各结果)，导出时据此分页：
        /// 与FileExport.SetData一致，结果整个算在其开始的页上，续页部分不计
        /// </summary>
        private int GetPageRowNum(int nPage)
        {
            Ctrl_ReportPage page = m_PageList[nPage];
            // The previous page's results are used to detect that this page starts with the
            // continuation of a result split across pages.
            COutputInfoList cLast = nPage > 0 ? m_PageList[nPage - 1].m_InfoList : null;
            // Page 1 starts with 3 plus the info bar's VNum; every later page starts with 1. For
            // example, an info bar with VNum 4 gives 7 on page 1.
            int nRow = (page.PageNum == 1) ? 3 + m_RptData.m_RptInfo.m_InfoItems.VNum : 1;
            for (int i = 0; i < page.m_InfoList.Count; i++)
            {
                // Page entries may be split copies, so the whole result is fetched from the report
                // by CountNum, and rows are counted from the whole result.
                COutputInfoBase cInfo = m_RptData.m_OutInfoList.Find(page.m_InfoList[i].CountNum);
                // A first entry with the same CountNum as the previous page's last entry is a
                // continuation and adds no rows.
                if (i == 0 && cLast != null && cLast.Count > 0 && cLast[cLast.Count - 1].CountNum == cInfo.CountNum)
                {
                    if (page.m_InfoList.Count == 1) return 0;     // 本页只有上页结果的续页：打印版不另起一页
                    continue;
                }
                if (cInfo is COutputOtherCutPictureInfo)
                {
                    nRow += (cInfo as COutputOtherCutPictureInfo).PicStyle.LineNum;
                }
                else if (cInfo is COutputOtherTipInfomationInfo)
                {
                    nRow += (cInfo as COutputOtherTipInfomationInfo).TipStyle.LineNum;
                }
                else if (cInfo is COutputEleInfo)
                {
                    COutputEleInfo cEle = cInfo as COutputEleInfo;
                    // Rows per mode: Mode_1 adds items + 2, Mode_2 adds items + 1, Mode_3 adds
                    // eOutList entries + 1, and Mode_4 adds the item count only; any other mode
                    // adds nothing. For example, Mode_2 with 4 items adds 5.
                    switch (cEle.EleStyle.ePubSpanData_Mode)
                    {
                        case enumSpanData_Mode.Mode_1: nRow += cEle.EleData.cItemList.Count + 2; break;
                        case enumSpanData_Mode.Mode_2: nRow += cEle.EleData.cItemList.Count + 1; break;
                        case enumSpanData_Mode.Mode_3: nRow += cEle.EleStyle.eOutList.Count + 1; break;
                        case enumSpanData_Mode.Mode_4: nRow += cEle.EleData.cItemList.Count; break;
                    }
                    // Displayed measuring points add one row per point, one extra row, and the
                    // lines given by GetDisPntPicLineNum. For example, 6 points with a picture of
                    // 0 lines add 7.
                    if (cEle.EleData.cMeaPnts.isDisMeaPnts)
                    {
                        nRow += cEle.EleData.cMeaPnts.Count + 1 + CDataDefine.GetDisPntPicLineNum(cEle.EleData.cMeaPnts.cMeaPntsPic);
                    }
                }
            }
            // For example, page 2 starting with a continuation, followed by a Mode_2 result of 4
            // items without points, gives 1 + 0 + 5 = 6.
            return nRow;
        }

        /// <summary>
        /// 报告页水平居中
        /// </summary>
        private void Set_PagesLocation()
        {
            // The offset is clamped to 0, so pages wider than the view start at the left edge and
            // scroll instead. For example, a 1000 px view with pages 778 wide gives (1000 − 778) /
            // 2 = 111.
            int nX = Math.Max(0, (CtrlPnl_View.ClientSize.Width - CtrlPnl_Pages.Width) / 2);
            // Child locations in an auto-scroll panel are in scrolled coordinates, so the current
            // negative scroll offset is added to keep the pages in place.
            CtrlPnl_Pages.Location = new Point(nX + CtrlPnl_View.AutoScrollPosition.X, CtrlPnl_View.AutoScrollPosition.Y);
        }

        /// <summary>
        /// 由报告数据生成导出用的页面数据(样式、标题、信息栏、结果)
        /// </summary>
        private CWorkData GetWorkData()
        {
            CWorkData cWork = new CWorkData();
            m_RptData.m_RptStyle.CopyTo(cWork.cStyleData);
            CTitleData cTitle = cWork.cPageData.cTitleData;
            m_RptData.m_RptTitle.m_tableStyle.CopyTo(cTitle.cTitleStyle);
            cTitle.sMajName = m_RptData.m_RptTitle.m_MainTitle;
            cTitle.sAidName = m_RptData.m_RptTitle.m_SubTitle;
            cTitle.sPicPath = m_RptData.m_RptTitle.m_PicPath;
            // Only Right maps to PicRight; every other title picture position becomes PicLeft.
            cTitle.ePic = (m_RptData.m_RptTitle.m_ePicLocal == enumPicLoca.Right) ? enumPicLoca.PicRight : enumPicLoca.PicLeft;
            m_RptData.m_RptInfo.m_InfoStyle.CopyTo(cWork.cPageData.cInfoData.cInfoStyle);
            cWork.cPageData.cInfoData.cInfoItems = m_RptData.m_RptInfo.m_InfoItems.Copy();
            m_RptData.m_OutInfoList.CopyTo(cWork.cPageData.cOutInfoList);
            // As a side effect, the shared static CDataDefine.CurLang is set to the report's page
            // language before the snapshot is returned.
            CDataDefine.CurLang = m_RptData.m_RptStyle.cPageStyle.language;
            return cWork;
        }
        #endregion

        #region 报告页函数指针
        /// <summary>
        /// 选择图片文件
        /// </summary>
        /// <returns>图片路径，取消为""</returns>
        private string GetImage()
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "图片|*.png;*.jpg;*.jpeg;*.bmp;*.gif|所有文件|*.*";
                // Cancelling gives an empty string, which AddCutPicture tests for.
                return dlg.ShowDialog(this) == DialogResult.OK ? dlg.FileName : "";
            }
        }

        private void OpenTitleForm()
        {
            using (Form_Title form = new Form_Title())
            {
                form.SetTitle(m_RptData.m_RptTitle);
                form.ResetData();
                // The report is relaid out only when the form returns OK; the title form in
                // OpenTitleForm and the info form in OpenInfoForm are handled the same way.
                if (form.ShowDialog(this) == DialogResult.OK) RangeData(false);
            }
        }

        private void OpenInfoForm()
        {
            using (Form_Info form = new Form_Info())
            {
                form.SetInfo(m_RptData.m_RptInfo.m_InfoStyle);
                form.ResetData();
                if (form.ShowDialog(this) == DialogResult.OK) RangeData(false);
            }
        }

        /// <summary>
        /// 按结果的种类打开设置窗口(报告页上为分页后的副本，按编号取报告中的结果)
        /// </summary>
        private void OpenDataForm(COutputInfoBase info)
        {
            // Pages hold split copies, so the result is looked up in the report by CountNum; if it
            // is no longer there, no form opens.
            COutputInfoBase cInfo = m_RptData.m_OutInfoList.Find(info.CountNum);
            if (cInfo == null) return;
            Form form;
            if (cInfo is COutputOtherCutPictureInfo)
            {
                Form_CutPicture fPic = new Form_CutPicture();
                fPic.SetRptInfo(m_RptData, (cInfo as COutputOtherCutPictureInfo).PicStyle);
                fPic.ResetData();
                form = fPic;
            }
            else if (cInfo is COutputOtherTipInfomationInfo)
            {
                Form_TipInfo fTip = new Form_TipInfo();
                fTip.SetRptInfo(m_RptData, (cInfo as COutputOtherTipInfomationInfo).TipStyle.cOutDataStyle);
                fTip.ResetData();
                form = fTip;
            }
            else
            {
                // Every result that is neither a cut picture nor tip information opens the data
                // form.
                Form_DataInfo fData = new Form_DataInfo();
                fData.SetRptData(m_RptData, cInfo);
                fData.ResetData();
                form = fData;
            }
            if (form.ShowDialog(this) == DialogResult.OK) RangeData(false);
            form.Dispose();
        }

        private void UpdateElementsToReport()
        {
            // Does nothing when the host has not set fpUpdateElementsToReport.
            if (fpUpdateElementsToReport != null) fpUpdateElementsToReport();
        }

        /// <summary>
        /// 插入截图：在插入位置之后插入新截图；点中的是截图时更换其图片
        /// </summary>
        private void AddCutPicture(string insertName)
        {
            // If the entry at the shared CDataDefine.InsertLocation is a cut picture, it is
            // edited; otherwise a new picture is inserted there.
            COutputOtherCutPictureInfo cPic = m_RptData.m_OutInfoList.Find(CDataDefine.InsertLocation) as COutputOtherCutPictureInfo;
            bool bNew = cPic == null;
            // The image dialog opens in both cases. For an existing picture, cancelling it keeps
            // the current image.
            string sPath = GetImage();
            if (bNew)
            {
                // A new picture needs an image, so cancelling the file dialog ends the insertion
                // here.
                if (sPath == "") return;
                cPic = new COutputOtherCutPictureInfo();
                cPic.outDataBase.cTitle.eType = enumEleType.CutPicture;
                cPic.outDataBase.cTitle.sName = Path.GetFileNameWithoutExtension(sPath);
            }
            using (Form_CutPicture form = new Form_CutPicture())
            {
                form.SetRptInfo(m_RptData, cPic.PicStyle);
                form.ResetData();
                // Cancelling the style form drops a new picture and leaves an existing picture's
                // image path unchanged.
                if (form.ShowDialog(this) != DialogResult.OK) return;
            }
            if (sPath != "") cPic.outDataBase.sOutputValue = sPath;
            // Only new pictures are inserted; an existing one is already in the list.
            if (bNew) m_RptData.m_OutInfoList.InsertWithNum(cPic, CDataDefine.InsertLocation);
            RangeData(false);
        }

        /// <summary>
        /// 插入报告显示信息：在插入位置之后插入新信息；点中的是显示信息时修改它
        /// </summary>
        private void SetTipInfoForm(string insertName, string sDefText)
        {
            COutputOtherTipInfomationInfo cTip = m_RptData.m_OutInfoList.Find(CDataDefine.InsertLocation) as COutputOtherTipInfomationInfo;
            bool bNew = cTip == null;
            // A new entry starts from sDefText, and an existing one from its current text.
            string sText = bNew ? sDefText : cTip.outDataBase.sOutputValue;
            if (!InputText(ref sText)) return;
            if (bNew)
            {
                cTip = new COutputOtherTipInfomationInfo();
                cTip.outDataBase.cTitle.eType = enumEleType.DisplayInfo;
            }
            using (Form_TipInfo form = new Form_TipInfo())
            {
                form.SetRptInfo(m_RptData, cTip.TipStyle.cOutDataStyle);
                form.ResetData();
                // The text is applied only after both the text box and the style form return OK.
                if (form.ShowDialog(this) != DialogResult.OK) return;
            }
            cTip.outDataBase.sOutputValue = sText;
            // The displayed text also becomes the entry's title name.
            cTip.outDataBase.cTitle.sName = sText;
            if (bNew) m_RptData.m_OutInfoList.InsertWithNum(cTip, CDataDefine.InsertLocation);
            RangeData(false);
        }

        /// <summary>
        /// 输入显示信息文本
        /// </summary>
        private bool InputText(ref string sText)
        {
            using (Form form = new Form())
            {
                TextBox tbText = new TextBox();
                ReDrawBaseControl.CustomButton butOK = new ReDrawBaseControl.CustomButton();
                ReDrawBaseControl.CustomButton butOut = new ReDrawBaseControl.CustomButton();
                form.Text = "报告显示信息";
                form.FormBorderStyle = FormBorderStyle.FixedSingle;
                form.MaximizeBox = false;
                form.MinimizeBox = false;
                form.ShowIcon = false;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ClientSize = new Size(300, 120);
                tbText.Multiline = true;
                tbText.Location = new Point(6, 6);
                tbText.Size = new Size(288, 72);
                tbText.Text = sText;
                butOK.FlatStyle = FlatStyle.Flat;
                butOK.FlatAppearance.BorderSize = 0;
                butOK.Image = CommonImageResouce.Properties.Resources.FormApply;
                butOK.Location = new Point(213, 84);
                butOK.Size = new Size(33, 33);
                butOK.DialogResult = DialogResult.OK;
                butOut.FlatStyle = FlatStyle.Flat;
                butOut.FlatAppearance.BorderSize = 0;
                butOut.Image = CommonImageResouce.Properties.Resources.FormCancel;
                butOut.Location = new Point(261, 84);
                butOut.Size = new Size(33, 33);
                butOut.DialogResult = DialogResult.Cancel;
                form.Controls.Add(tbText);
                form.Controls.Add(butOK);
                form.Controls.Add(butOut);
                // Esc and the Cancel button both return Cancel; sText keeps its value unless OK is
                // clicked.
                form.CancelButton = butOut;
                if (form.ShowDialog(this) != DialogResult.OK) return false;
                sText = tbText.Text;
                return true;
            }
        }
        #endregion

        #region 样式窗口与信息栏委托
        /// <summary>
        /// 载入的样式文件应用到报告
        /// </summary>
        private void SetStyle(CStyleData cs)
        {
            // The style is copied into the existing style object. If the language changed,
            // RangeData then rebuilds all pages so their menus use the new language.
            cs.CopyTo(m_RptData.m_RptStyle);
            RangeData(false);
        }

        /// <summary>
        /// 设置信息栏的列数、行数，保留原有单元格
        /// </summary>
        private void CreateSquare(int lenNum, int verNum)
        {
            CInfoItems cItems = m_RptData.m_RptInfo.m_InfoItems;
            // The old cells are snapshotted before the size changes and handed to SetIniInfoData
            // for the resized grid. No relayout happens here; the info-line apply callback does
            // it.
            CInfoItems cOld = cItems.Copy();
            cItems.LNum = lenNum;
            cItems.VNum = verNum;
            cItems.SetIniInfoData(cOld);
        }
        #endregion
    }
}
