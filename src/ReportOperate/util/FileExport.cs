/*
 * Builds report worksheets through the ExcelExportEdit wrapper and saves them as an Excel or PDF
 * file. There are two paths. In the single-report path, set_RptData is followed by rpt_exportFile.
 * That path stacks the title, info block, column header and output items downward with the
 * rpt_add* methods; each one returns the rows it used, so the caller can advance its row cursor.
 * In the multi-page path, SetData(CWorkData, list) is followed by ExportToFile. That path measures
 * each output item's row count, groups items into CExcSpan objects page by page, draws them with
 * CreateAllSpan and inserts page breaks. All layout is computed on a grid m_MaxCol columns wide,
 * and state carried between pages lives in nLastRow and ItemsNum.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Inspect_Model;
using ReportOperate.DataClass;
using ReportOperate.PubData.ExTool;
using ReportOperate.PubData.mode;

namespace ReportOperate.util
{
    /// <summary>
    /// 大批次报表导出
    /// </summary>
    internal class FileExport
    {
        /// <summary>
        /// Report model for the single-report path; within this class only set_RptData assigns it,
        /// and rpt_exportFile and rpt_createWork read it, so it has to be set before rpt_exportFile
        /// is called.
        /// </summary>
        public CReport_Data m_rptData;
        /// <summary>
        /// Excel wrapper shared by both export paths; it is created on the first export while null
        /// and then reused, and CreateExcelClass runs again at the start of every export.
        /// </summary>
        public ExcelExportEdit m_Excel;

        /// <summary>
        /// Work data for the multi-page path, stored by SetData(CWorkData, ...); ExportToFile reads
        /// its page style, and SetData(CWorksheet, ...) reads its title, info and output lists.
        /// </summary>
        private CWorkData cWorkData;
        /// <summary>
        /// Pages drawn in order by CreateWork; SetData keeps the earlier list when given null or an
        /// empty list, and CreateWork writes nothing while this is null or empty.
        /// </summary>
        private List<Ctrl_ReportPage> ReportPageList;

        #region ********************↓↓↓数据集合定义↓↓↓********************
        /// <summary>
        /// 分页集合
        /// </summary>
        public CExcSpanList cExcSpanList { get; set; } = new CExcSpanList();

        #endregion ********************↑↑↑数据集合定义↑↑↑********************

        #region ********************↓↓↓属性定义↓↓↓********************

        /// <summary>
        /// Index in cOutInfoList of the last output item already placed on a page, with -1 meaning
        /// none yet. SetData(CWorksheet, ...) skips every index up to this value, so each new page
        /// resumes with the next unplaced item. CreateWork resets it to -1 before the first page.
        /// </summary>
        private int ItemsNum = -1;

        /// <summary>
        /// 总列
        /// </summary>
        public int m_MaxCol = 14;

        /// <summary>
        /// 报表标头高度
        /// </summary>
        public int TitleInfoH { get; set; } = 30;

        /// <summary>
        /// 数据行高
        /// </summary>
        public int DataLineH { get; set; } = 20;
        /// <summary>
        /// 1-based number of the last sheet row filled so far across all pages, 0 meaning none.
        /// Each span adds its row count here and the next span starts at nLastRow + 1; CreateWork
        /// puts a page break on the row after it.
        /// </summary>
        public int nLastRow = 0;//记录累计数据最终行数

        #endregion ********************↑↑↑属性定义↑↑↑********************
        #region ********************↓↓↓单批次报表数据↓↓↓********************
        /// <summary>
        /// 设置报表数据
        /// </summary>
        /// <param name="pData"></param>
        public void set_RptData(CReport_Data pData)
        {
            // A null argument is ignored and the report data set earlier stays in place.
            if (pData != null)
            {
                m_rptData = pData;
            }
        }

        /// <summary>
        /// 按模板导出报表
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="exportType"></param>
        /// <param name="nForm"></param>
        /// <param name="nTo"></param>
        /// <returns></returns>
        public int rpt_exportFile(string filePath, enumExportType exportType, int nForm, int nTo)
        {
            // Returns -1 for a null or empty path before any Excel object is created. The other
            // results are a negative code passed on from CreateExcelClass, -1 when the target file
            // cannot be cleared, and 0 on success.
            if (filePath == "" || filePath == null)
            {
                return -1;
            }
            // The wrapper is created lazily and kept across calls; CreateExcelClass below runs on
            // every export, whether the wrapper is new or reused.
            if (m_Excel == null)
            {
                m_Excel = new ExcelExportEdit();
            }

            // A negative result ends the export before any sheet is added and is returned to the
            // caller unchanged.
            int res = m_Excel.CreateExcelClass();
            if (res < 0)
            {
                return res;
            }

            CWorksheet cSheet = m_Excel.AddSheet("sheet1");

            //设置列宽
            double width = 0;
            // Every one of the m_MaxCol columns gets the same width, the page width divided by the
            // column count; PageW 700 with 14 columns gives 50 per column. Without a page style
            // the width passed is 0.
            if (m_rptData.m_RptStyle.cPageStyle != null)
            {
                width = m_rptData.m_RptStyle.cPageStyle.PageW;
            }
            cSheet.SetColWidth(m_Excel.application, width / m_MaxCol);

            // Content is written after the column widths are set; the picture placement in
            // rpt_addTitle and rpt_addOutputPic reads positions and sizes of cell blocks, and
            // these depend on the widths.
            this.rpt_createWork(cSheet);

            //兼容excel版本
            int versionNum = m_Excel.GetVersionInfo();

            //存在同名文件问题
            if (m_Excel.DelExcelFile(filePath))
            {
                // Only Excel and PDF produce output; any other export type saves nothing, but the
                // workbook is still closed and 0 is returned. nForm and nTo are used only by the
                // PDF branch, which also receives the sheet.
                if (exportType == enumExportType.Excel)
                {
                    m_Excel.SaveAs(filePath, versionNum);
                }
                else if (exportType == enumExportType.PDF)
                {
                    m_Excel.SaveAsPDF(filePath, cSheet, nForm, nTo);
                }

                // The workbook is closed after saving in either format.
                m_Excel.Close();
            }
            else
            {
                // When DelExcelFile returns false, the workbook is closed first, then a
                // FileExisted exception goes to CPubData.MsException, and -1 is returned without
                // saving.
                m_Excel.Close();
                CPubData.MsException(new CExceptionBase(enumExcType.FileExisted, "文件已被被打开，导出失败！"));
                return -1;
            }


            // Success return, reached only after the save branch and Close.
            return 0;
        }

        /// <summary>
        /// 需导出的数据写到sheet中
        /// </summary>
        /// <param name="sheet"></param>
        public void rpt_createWork(CWorksheet sheet)
        {
            // Writes nothing when the sheet, its underlying worksheet or the report data is
            // missing.
            if (sheet == null || sheet.worksheet == null || m_rptData == null)
            {
                return;
            }

            // Row and column are 1-based sheet coordinates. Each section returns the rows it
            // consumed and row moves down by that amount, so sections stack with no gap. For
            // example, a 2-row title and a 3-row info block put the header on row 6 and the output
            // items from row 7. A section whose data is null returns 0 and takes no space.
            int row = 1;
            int col = 1;

            //1、标题
            row += this.rpt_addTitle(sheet, row, col, m_rptData.m_RptTitle);

            //2、报表信息
            row += this.rpt_addInfoItem(sheet, row, col, m_rptData.m_RptInfo);

            //3、表頭
            row += this.rpt_addItemHeader(sheet, row, col);

            //4、主体内容
            row += this.rpt_addOutputInfo(sheet, row, col, m_rptData.m_OutInfoList);

        }

        #region ********************↓↓↓标题信息↓↓↓********************
        /// <summary>
        /// 标题信息
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <param name="rptTitle"></param>
        /// <returns></returns>
        public int rpt_addTitle(CWorksheet sheet, int row, int col, CRpt_Title rptTitle)
        {
            // Returns 0 for a null title; otherwise always 2, because the title is a fixed two-row
            // block m_MaxCol columns wide.
            int row_Num = 0;
            if (rptTitle == null)
            {
                return row_Num;
            }
            // The whole two-row title block, used only at the end to draw its border.
            CRange midrange_Title = sheet.GetRange(row, col, row + 1, col + m_MaxCol - 1);

            // The three areas are filled in by the branch below: main-title row, subtitle row, and
            // a two-row icon block.
            CRange midtopRange = new CRange();
            CRange middownRange = new CRange();

            CRange midpic_Title = new CRange();

            //图标位置左侧
            if (rptTitle.m_ePicLocal == enumPicLoca.Left)
            {
                // With the icon on the left, a 2x4 block at the left edge holds the picture. The
                // remaining m_MaxCol - 4 columns hold the main title in the first row and the
                // subtitle in the second; with col 1 and 14 columns, the icon covers columns 1-4
                // and the titles 5-14.
                midpic_Title.range = sheet.worksheet.Range[sheet.worksheet.Cells[row, col],
                    sheet.worksheet.Cells[(row + 1), (col + 3)]];

                midtopRange.range = sheet.worksheet.Range[sheet.worksheet.Cells[row, (col + 4)],
                    sheet.worksheet.Cells[row, (col + m_MaxCol - 1)]];

                middownRange.range = sheet.worksheet.Range[sheet.worksheet.Cells[(row + 1), (col + 4)],
                    sheet.worksheet.Cells[(row + 1), (col + m_MaxCol - 1)]];
            }
            else
            {
                // Otherwise the layout is mirrored: the titles take the first m_MaxCol - 4 columns
                // (1-10 for col 1) and the icon block the last four (11-14).
                midtopRange.range = sheet.worksheet.Range[sheet.worksheet.Cells[row, col],
                    sheet.worksheet.Cells[row, (col + m_MaxCol - 5)]];

                middownRange.range = sheet.worksheet.Range[sheet.worksheet.Cells[(row + 1), col],
                    sheet.worksheet.Cells[(row + 1), (col + m_MaxCol - 5)]];

                midpic_Title.range = sheet.worksheet.Range[sheet.worksheet.Cells[row, (col + m_MaxCol - 4)],
                    sheet.worksheet.Cells[(row + 1), (col + m_MaxCol - 1)]];

            }

            // Each area becomes one merged cell, so its text spans the whole area and the icon's
            // size can be taken from the merged block.
            midtopRange.MergeCells();
            middownRange.MergeCells();
            midpic_Title.MergeCells();

            //设置单元格内容
            midtopRange.SetContent(rptTitle.m_MainTitle.Alignment, rptTitle.m_MainTitle.sText, rptTitle.m_MainTitle.fFont, rptTitle.m_MainTitle.FontColor);
            middownRange.SetContent(rptTitle.m_SubTitle.Alignment, rptTitle.m_SubTitle.sText, rptTitle.m_SubTitle.fFont, rptTitle.m_SubTitle.FontColor);
            // The icon is loaded only when the file exists. The Image object is opened just to
            // read its pixel size for the aspect ratio, while InsertPicture places the file itself
            // on the sheet.
            Image cPicture = null;

            //图标处理 
            if (File.Exists(rptTitle.m_PicPath.picPath))
            {
                cPicture = Image.FromFile(rptTitle.m_PicPath.picPath);
                if (cPicture != null)
                {
                    CPicture shp = sheet.InsertPicture(rptTitle.m_PicPath.picPath);
                    // The shape is first placed at the top of the icon block and given the block's
                    // full height; the branch below may replace the height.
                    shp.Top = midpic_Title.GetDirectData(CRange.enumDataDirect.Top);
                    shp.Height = midpic_Title.GetDirectData(CRange.enumDataDirect.Height);

                    // Scaling keeps the aspect ratio: fit the height first and compute the
                    // matching width; if that is wider than the block, fit the width instead. A
                    // 20x10 image in a block 120 wide and 40 high gives isetW 80, so the shape
                    // becomes 80x40. A 40x10 image gives 160, which is too wide, so it becomes 120
                    // wide and 30 high.
                    int isetW = (int)(cPicture.Width * (midpic_Title.GetDirectData(CRange.enumDataDirect.Height) / cPicture.Height));

                    // This comparison decides which dimension limits the picture.
                    if (isetW > midpic_Title.GetDirectData(CRange.enumDataDirect.Width))
                    {
                        shp.Height = (int)(cPicture.Height * (midpic_Title.GetDirectData(CRange.enumDataDirect.Width) / cPicture.Width));
                        shp.Width = midpic_Title.GetDirectData(CRange.enumDataDirect.Width);
                    }
                    else
                    {
                        shp.Height = midpic_Title.GetDirectData(CRange.enumDataDirect.Height);
                        shp.Width = isetW;
                    }
                    // Centres the shape horizontally: the block's left edge plus half its width,
                    // minus half the shape width. The 80-wide shape in a 120-wide block lands at
                    // left + 20.
                    shp.Left = midpic_Title.GetDirectData(CRange.enumDataDirect.Left) + midpic_Title.GetDirectData(CRange.enumDataDirect.Width) / 2d - shp.Width / 2d;
                    // Disposing the Image releases the file it was loaded from; the shape on the
                    // sheet was inserted from the path, not from this object.
                    cPicture.Dispose();
                }
            }

            //设置边框
            midrange_Title.SetBorderStyle(rptTitle.m_tableStyle.BorderColor, 1, rptTitle.m_tableStyle.BorderThick);

            // The row count is 2 whether or not an icon was found.
            row_Num += 2;

            return row_Num;
        }
        #endregion ********************↑↑↑标题信息↑↑↑********************

        #region ********************↓↓↓报表数据↓↓↓********************
        /// <summary>
        /// 报表基本信息
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <param name="RptInfo"></param>
        public int rpt_addInfoItem(CWorksheet sheet, int row, int col, CRpt_InfoItem RptInfo)
        {
            // Returns 0 for null info; otherwise VNum, the configured row count, even when there
            // are fewer items than VNum x LNum cells.
            int row_Num = 0;
            if (RptInfo == null)
            {
                return row_Num;
            }

            // VNum is the number of rows and LNum the number of key/value pairs per row; items are
            // taken from cCellList row by row.
            int r_Num = RptInfo.m_InfoItems.VNum;//设置行数
            int l_Num = RptInfo.m_InfoItems.LNum;//设置列数
            // The block covers rows row..row+VNum-1 across all m_MaxCol columns. It receives the
            // outer border, the inner horizontal lines and the background after the loop.
            CRange allRange_Info = sheet.GetRange(row, col, row + r_Num - 1, col + m_MaxCol - 1);

            int dataNum = RptInfo.m_InfoItems.cCellList.Count;
            int sourceIndex = 0;
            // The same two CRange objects serve every pair; only their range is reassigned each
            // time.
            CRange KRange = new CRange();
            CRange VRange = new CRange();

            for (int i = 0; i < r_Num; i++)
            {
                for (int j = 0; j < l_Num; j++)
                {
                    // Once the items run out, the inner loop stops. The remaining rows still run
                    // but break at once, so trailing cells stay empty.
                    if (dataNum <= sourceIndex)
                    {
                        break;
                    }

                    // nCol is the end column of the current value cell, counted from col, and is
                    // clamped to m_MaxCol in the cases below. The colNum computed here is replaced
                    // by a fixed block width in every case except 1.
                    int nCol = m_MaxCol;
                    int colNum = m_MaxCol / l_Num;

                    CPubKeyValueCell outinfo = RptInfo.m_InfoItems.cCellList[sourceIndex] as CPubKeyValueCell;

                    // The layout depends on the number of pairs per row, with block widths set for
                    // m_MaxCol 14; the column numbers below assume col 1.
                    switch (l_Num)
                    {
                        // One pair per row: the key is merged over the left half (columns 1-7) and
                        // the value over the right half (8-14).
                        case 1://排版一列列
                            //合并单元格，带宽
                            KRange.range = sheet.worksheet.Range[sheet.worksheet.Cells[row + i, col],
                                sheet.worksheet.Cells[(row + i), (col + m_MaxCol / 2 - 1)]];

                            VRange.range = sheet.worksheet.Range[sheet.worksheet.Cells[row + i, (col + m_MaxCol / 2)],
                                sheet.worksheet.Cells[(row + i), (col + m_MaxCol - 1)]];

                            KRange.MergeCells();
                            VRange.MergeCells();
                            break;
                        // Two pairs in blocks of 7 columns, each with 3 key columns and 4 value
                        // columns. j=0 gives key 1-3 and value 4-7; j=1 gives key 8-10 and value
                        // 11-14.
                        case 2:
                            colNum = 7;
                            //每一个区域处理起来
                            KRange.range = sheet.worksheet.Range[sheet.worksheet.Cells[row + i, (col + colNum * j)],
                               sheet.worksheet.Cells[(row + i), (col + colNum * j + 3 - 1)]];

                            VRange.range = sheet.worksheet.Range[sheet.worksheet.Cells[row + i, (col + colNum * j + 3)],
                                sheet.worksheet.Cells[(row + i), (col + colNum * (j + 1) - 1)]];

                            KRange.MergeCells();
                            VRange.MergeCells();
                            break;
                        // Three pairs in blocks of 5 columns, with 2 key columns and the rest for
                        // the value; the value's end column is clamped to m_MaxCol. j=0 gives key
                        // 1-2 and value 3-5; j=1 gives key 6-7 and value 8-10; j=2 gives key 11-12
                        // and value 13-14, because 15 is clamped to 14.
                        case 3:
                            colNum = 5;
                            //每一个区域处理起来
                            KRange.range = sheet.worksheet.Range[sheet.worksheet.Cells[row + i, (col + colNum * j)],
                              sheet.worksheet.Cells[(row + i), (col + colNum * j + 2 - 1)]];

                            //最后一部分单独处理
                            nCol = colNum * (j + 1);
                            nCol = nCol >= m_MaxCol ? m_MaxCol : nCol;
                            VRange.range = sheet.worksheet.Range[sheet.worksheet.Cells[row + i, (col + colNum * j + 2)],
                                sheet.worksheet.Cells[(row + i), (col + nCol - 1)]];

                            KRange.MergeCells();
                            VRange.MergeCells();
                            break;
                        // Four pairs in blocks of 3 columns. Each has a single-column key, left
                        // unmerged, and a 2-column value, but the last pair's value runs to column
                        // m_MaxCol. j=0..2 give values 2-3, 5-6 and 8-9; j=3 gives key 10 and
                        // value 11-14.
                        case 4:
                            colNum = 3;
                            //每一个区域处理起来
                            KRange.range = sheet.worksheet.Range[sheet.worksheet.Cells[row + i, (col + colNum * j)],
                               sheet.worksheet.Cells[(row + i), (col + colNum * j + 1 - 1)]];

                            if (j == l_Num - 1)
                            {
                                nCol = m_MaxCol;
                            }
                            else
                            {
                                nCol = colNum * (j + 1);
                                nCol = nCol >= m_MaxCol ? m_MaxCol : nCol;
                            }
                            VRange.range = sheet.worksheet.Range[sheet.worksheet.Cells[row + i, (col + colNum * j + 1)],
                                sheet.worksheet.Cells[(row + i), (col + nCol - 1)]];

                            VRange.MergeCells();
                            break;
                        // Five pairs in blocks of 3 columns, with a 1-column key and a clamped
                        // value end. The values fall on 2-3, 5-6, 8-9 and 11-12; for j=4 the key
                        // is 13 and the value only 14, since the end column 15 is clamped to 14.
                        case 5:
                            colNum = 3;
                            //每一个区域处理起来
                            KRange.range = sheet.worksheet.Range[sheet.worksheet.Cells[row + i, (col + colNum * j)],
                               sheet.worksheet.Cells[(row + i), (col + colNum * j + 1 - 1)]];

                            nCol = colNum * (j + 1);
                            nCol = nCol >= m_MaxCol ? m_MaxCol : nCol;
                            VRange.range = sheet.worksheet.Range[sheet.worksheet.Cells[row + i, (col + colNum * j + 1)],
                                sheet.worksheet.Cells[(row + i), (col + nCol - 1)]];

                            VRange.MergeCells();
                            break;
                        // Six or seven pairs in blocks of 2 columns, each a 1-column key and a
                        // 1-column value, with the last pair's value stretched to column m_MaxCol.
                        // Seven pairs fill columns 1-14 exactly (last key 13, value 14); with six,
                        // the last value covers 12-14.
                        case 6:
                        case 7:
                            colNum = 2;
                            //每一个区域处理起来
                            KRange.range = sheet.worksheet.Range[sheet.worksheet.Cells[row + i, (col + colNum * j)],
                              sheet.worksheet.Cells[(row + i), (col + colNum * j + 1 - 1)]];

                            if (j == l_Num - 1)
                            {
                                nCol = m_MaxCol;
                            }
                            else
                            {
                                nCol = colNum * (j + 1);
                                nCol = nCol >= m_MaxCol ? m_MaxCol : nCol;
                            }
                            VRange.range = sheet.worksheet.Range[sheet.worksheet.Cells[row + i, (col + colNum * j + 1)],
                           sheet.worksheet.Cells[(row + i), (col + nCol - 1)]];
                            break;
                    }

                    // Text, alignment, font and colour all come from the item, so each key and
                    // value cell can be styled on its own.
                    KRange.SetContent(outinfo.KAlignment, outinfo.sKText, outinfo.fKFont, outinfo.KFontColor);
                    VRange.SetContent(outinfo.VAlignment, outinfo.sVText, outinfo.fVFont, outinfo.VFontColor);

                    //右侧划线
                    VRange.SetBorderStyle(CRange.enumBorderDirect.Right, RptInfo.m_InfoStyle.RectBorCol, 1, 1);

                    // sourceIndex moves on only after a pair is written and is not reset per row,
                    // so it walks through cCellList in order across rows.
                    sourceIndex += 1;
                }
            }

            //报表表头横划线
            allRange_Info.SetBorderStyle(CRange.enumBorderDirect.Left, RptInfo.m_InfoStyle.BorderColor, 1, RptInfo.m_InfoStyle.BorderThick);
            // Outer edges use the configured border colour and thickness, while the inner
            // horizontal lines use RectBorCol at thickness 1; the background is applied last over
            // the whole block.
            allRange_Info.SetBorderStyle(CRange.enumBorderDirect.Top, RptInfo.m_InfoStyle.BorderColor, 1, RptInfo.m_InfoStyle.BorderThick);
            allRange_Info.SetBorderStyle(CRange.enumBorderDirect.Right, RptInfo.m_InfoStyle.BorderColor, 1, RptInfo.m_InfoStyle.BorderThick);
            allRange_Info.SetBorderStyle(CRange.enumBorderDirect.Bottom, RptInfo.m_InfoStyle.BorderColor, 1, RptInfo.m_InfoStyle.BorderThick);
            allRange_Info.SetBorderStyle(CRange.enumBorderDirect.Horizontal, RptInfo.m_InfoStyle.RectBorCol, 1, 1);
            allRange_Info.SetBackStyle(RptInfo.m_InfoStyle.BackColor);

            // The rows consumed equal VNum, the same height used for the bordered block.
            row_Num += RptInfo.m_InfoItems.VNum;

            return row_Num;
        }

        #endregion

        #region ********************↓↓↓报表表头信息↓↓↓********************
        /// <summary>
        /// Writes one header row of column names across m_MaxCol columns and returns 1, or 0 when
        /// the column list is empty. When dHeader is null, a header is built from the default list
        /// CDataDefine.eOutList; List.GetRange copies it, so the element style gets its own list.
        /// rpt_createWork relies on this default, while rpt_addOutputResStyle1 passes its output
        /// item, so its header matches its own columns.
        /// </summary>
        public int rpt_addItemHeader(CWorksheet sheet, int row, int col, COutputEleInfo dHeader = null)
        {
            int row_Num = 0;

            COutputEleInfo sHead = dHeader;

            if (sHead == null)
            {
                // An element built with null COutputData serves here only as a style holder;
                // SetParams gives it the Normal mode and the copied default column list.
                sHead = new COutputEleInfo((COutputData)null);//使用默认配置数
                sHead.EleStyle.SetParams(enumSpanData_Mode.Normal, CDataDefine.eOutList.GetRange(0, CDataDefine.eOutList.Count));
            }



            COutputStyle eleStyle = sHead.EleStyle;


            //取得有效队列数
            List<enumOutputType> outlist = eleStyle.eOutList;
            int tmeCount = 0;
            tmeCount = outlist.Count;
            if (tmeCount > 0)
            {
                // The whole header row, used for borders and background after the names are
                // written.
                CRange range = sheet.GetRange(row, col, row, col + m_MaxCol - 1);

                //设置标题
                for (int j = 0; j < tmeCount; j++)
                {
                    //设置范围（累计添加类型）    
                    CRange headRange = sheet.GetRange(row, col, j, tmeCount, m_MaxCol);

                    // The five-argument GetRange picks the block for column j of tmeCount across
                    // m_MaxCol columns. A null result leaves that column without a name and moves
                    // on to the next.
                    if (headRange == null)
                    {
                        continue;
                    }

                    // Column names come from CDataDefine.GetItemDisValue for each output type, and
                    // the font colour is converted from a Win32 colour value.
                    string sName = CDataDefine.GetItemDisValue(outlist[j]);
                    headRange.SetContent(eleStyle.cOutColName.eSAlignment,
                         sName,
                        eleStyle.cOutColName.TextFont,
                        ColorTranslator.FromWin32(eleStyle.cOutColName.FontColor));
                }

                #region ********************↓↓↓表头区域边框显示↓↓↓********************
                //表头区域边框
                range.SetBorderStyle(CRange.enumBorderDirect.Vertical,
                    eleStyle.cOutColName.RectBorCol,
                    1, 1);

                //设置区域上边框
                range.SetBorderStyle(CRange.enumBorderDirect.Top, eleStyle.cOutColName.BorderColor,
                      1, eleStyle.cOutColName.BorderThick);//设置上边框1线型

                range.SetBorderStyle(CRange.enumBorderDirect.Bottom, eleStyle.cOutColName.BorderColor,
                      1, eleStyle.cOutColName.BorderThick);
                #endregion ********************↑↑↑表头区域边框显示↑↑↑********************

                range.SetBorderStyle(CRange.enumBorderDirect.Left, eleStyle.cOutColName.BorderColor,
                      1, eleStyle.cOutColName.BorderThick);

                range.SetBorderStyle(CRange.enumBorderDirect.Right, eleStyle.cOutColName.BorderColor,
                      1, eleStyle.cOutColName.BorderThick);

                // Borders go on after the names: inner verticals with RectBorCol at thickness 1
                // and outer edges with the configured colour and thickness. The background fill
                // over the whole row follows last.
                range.SetBackStyle(ColorTranslator.FromWin32(eleStyle.cOutColName.BackColor));

                // The header takes exactly one row whenever at least one column exists.
                row_Num = row_Num + 1;
            }

            return row_Num;
        }
        #endregion ********************↑↑↑报表表头信息↑↑↑********************

        #region ********************↓↓↓报表主体内容↓↓↓********************

        /// <summary>
        /// Places each entry of the output list directly below the previous one and returns the
        /// total rows used. Pictures and tip texts go to their own writers. Element types from
        /// Variance to MaxTan, a range that follows the enum's declared order, go to one of four
        /// table layouts chosen by the span mode. An entry whose type, runtime class or span mode
        /// matches none of these writes nothing and takes no rows.
        /// </summary>
        public int rpt_addOutputInfo(CWorksheet sheet, int row, int col, COutputInfoList InfoList)
        {
            int row_Num = 0;
            // Only the sheet is checked; an empty list returns 0.
            if (sheet == null)
            {
                return row_Num;
            }

            // i indexes the list while row tracks the next free sheet row, advanced after each
            // entry.
            for (int i = 0; i < InfoList.Count; i++)
            {
                int SpanRow = 0;//单项数据占行数

                //可能是图片或其他

                COutputInfoBase outinfo = InfoList[i];


                // Dispatch uses the element type from the item's title, then checks the runtime
                // class with as; a class mismatch leaves SpanRow at 0.
                enumEleType etype = outinfo.outDataBase.cTitle.eType;


                switch (etype)
                {
                    case enumEleType.OtherPicture:
                        {
                            //特例中的图片
                            COutputOtherCutPictureInfo cutPictureOutinfo = outinfo as COutputOtherCutPictureInfo;
                            if (cutPictureOutinfo != null)
                            {
                                SpanRow = this.rpt_addOutputPic(sheet, row, col, cutPictureOutinfo);
                            }
                        }
                        break;
                    case enumEleType.OtherStartInformation:
                        {
                            COutputOtherTipInfomationInfo tipOutinfo = outinfo as COutputOtherTipInfomationInfo;
                            if (tipOutinfo != null)
                            {
                                SpanRow = this.rpt_addOutputTipInfo(sheet, row, col, tipOutinfo);
                            }
                        }
                        break;
                    default:
                        {
                            if (etype >= enumEleType.Variance && etype <= enumEleType.MaxTan)
                            {
                                COutputEleInfo eleOut = outinfo as COutputEleInfo;
                                if (eleOut != null)
                                {
                                    // Rows per mode, for n items and c output columns: Normal
                                    // takes n + 2 (caption, header, data), Halfout n + 1 (caption,
                                    // data), Ciricle c + 1 (caption, one row per column), and
                                    // AllRow n (data only).
                                    switch (eleOut.EleStyle.ePubSpanData_Mode)
                                    {
                                        //合并一行
                                        case enumSpanData_Mode.Normal:
                                            SpanRow = this.rpt_addOutputResStyle1(sheet, row, col, eleOut);
                                            break;
                                        //分两行
                                        case enumSpanData_Mode.Halfout:
                                            SpanRow = this.rpt_addOutputResStyle2(sheet, row, col, eleOut);
                                            break;
                                        //合并列
                                        case enumSpanData_Mode.Ciricle:
                                            SpanRow = this.rpt_addOutputResStyle3(sheet, row, col, eleOut);
                                            break;
                                        //合并表头
                                        case enumSpanData_Mode.AllRow:
                                            SpanRow = this.rpt_addOutputResStyle4(sheet, row, col, eleOut);
                                            break;
                                    }
                                }
                            }
                        }
                        break;
                }

                // row moves down only by positive spans, so an entry that wrote nothing leaves the
                // next entry starting on the same row.
                if (SpanRow > 0)
                {
                    row += SpanRow;//当前行
                    row_Num += SpanRow;
                }
            }

            return row_Num;
        }


        /// <summary>
        /// 标题行
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <param name="pEleOut"></param>
        /// <returns></returns>
        public int rpt_addResEle(CWorksheet sheet, int row, int col, COutputEleInfo pEleOut)
        {
            // Writes the one-row caption of an output item and returns 1, or 0 for a null sheet or
            // item. The first column gets no text. With col 1 and 14 columns, the name is merged
            // over columns 2-7, the other info over 8-13 and the unit in column 14, all centred in
            // the caption font and colour.
            int row_Num = 0;
            if (sheet == null || pEleOut == null)
            {
                return row_Num;
            }
            COutputStyle eleStyle = pEleOut.EleStyle;

            // The full caption row, used only for borders and background once the three text areas
            // are filled.
            CRange addrange = sheet.GetRange(row, col, row, col + m_MaxCol - 1);

            Color color = ColorTranslator.FromWin32(eleStyle.cOutTit.FontColor);

            CRange range = sheet.GetRange(row, col, row, col);
            // Each text area gets its content and is then merged, and it is skipped when GetRange
            // returns null.
            string str = pEleOut.EleData.cTitle.sName;
            CRange nameRange = sheet.GetRange(row, col + 1, row, col + m_MaxCol / 2 - 1);
            if (nameRange != null)
            {
                nameRange.SetContent(StringAlignment.Center, str, eleStyle.cOutTit.TextFont, color);
                nameRange.MergeCells();
            }

            //其他信息
            CRange otherRange = sheet.GetRange(row, col + m_MaxCol / 2, row, col + m_MaxCol - 2);
            str = pEleOut.EleData.cTitle.sOtherInfo;
            if (otherRange != null)
            {
                otherRange.SetContent(StringAlignment.Center, str, eleStyle.cOutTit.TextFont, color);
                otherRange.MergeCells();
            }

            //指标单位
            CRange unitRange = sheet.GetRange(row, col + m_MaxCol - 1, row, col + m_MaxCol - 1);
            str = pEleOut.EleData.cTitle.eUnit.ToString();
            if (unitRange != null)
            {
                unitRange.SetContent(StringAlignment.Center, str, eleStyle.cOutTit.TextFont, color);
                unitRange.MergeCells();
            }

            // Same border pattern as the header row: inner verticals in RectBorCol and outer edges
            // in the caption's colour and thickness, then the caption background across the full
            // row.
            addrange.SetBorderStyle(CRange.enumBorderDirect.Vertical,
                        eleStyle.cOutTit.RectBorCol,
                        1, 1);

            //设置区域上边框
            addrange.SetBorderStyle(CRange.enumBorderDirect.Top, eleStyle.cOutTit.BorderColor,
                  1, eleStyle.cOutTit.BorderThick);//设置上边框1线型

            addrange.SetBorderStyle(CRange.enumBorderDirect.Bottom, eleStyle.cOutTit.BorderColor,
                  1, eleStyle.cOutTit.BorderThick);

            addrange.SetBorderStyle(CRange.enumBorderDirect.Left, eleStyle.cOutTit.BorderColor,
                  1, eleStyle.cOutTit.BorderThick);

            addrange.SetBorderStyle(CRange.enumBorderDirect.Right, eleStyle.cOutTit.BorderColor,
                  1, eleStyle.cOutTit.BorderThick);

            addrange.SetBackStyle(ColorTranslator.FromWin32(eleStyle.cOutTit.BackColor));


            row_Num += 1;

            return row_Num;
        }

        /// <summary>
        /// Lays out an output item as a caption row, a header row of column names and one data row
        /// per item, returning itemRows + 2; 3 items take 5 rows. The whole block first gets the
        /// data borders and background, and then the caption and header writers restyle their own
        /// rows. Reversing that order would paint the data style over the caption and header rows.
        /// Data cells use the same column split as the header, so values sit under their names.
        /// </summary>
        public int rpt_addOutputResStyle1(CWorksheet sheet, int row, int col, COutputEleInfo pEleOut)
        {
            int row_Num = 0;
            if (sheet == null || pEleOut == null)
            {
                return row_Num;
            }
            COutputStyle eleStyle = pEleOut.EleStyle;
            int itemRows = pEleOut.EleData.cItemList.Count;
            int itemCloumns = eleStyle.eOutList.Count;

            // The height is fixed before drawing, so one bordered block covers the caption, the
            // header and all data rows.
            row_Num = itemRows + 2;

            //1行-显示区域
            CRange addrange = sheet.GetRange(row, col, row + row_Num - 1, col + m_MaxCol - 1);

            //1-方框区域
            addrange.SetBorderStyle(CRange.enumBorderDirect.Horizontal,
                  eleStyle.cOutData.RectBorCol,
                  1, 1);
            addrange.SetBorderStyle(CRange.enumBorderDirect.Vertical,
                 eleStyle.cOutData.RectBorCol,
                 1, 1);

            //上框线
            addrange.SetBorderStyle(CRange.enumBorderDirect.Top, eleStyle.cOutData.BorderColor,
                    1, eleStyle.cOutData.BorderThick);//设置上边框线

            addrange.SetBorderStyle(CRange.enumBorderDirect.Bottom, eleStyle.cOutData.BorderColor,
                  1, eleStyle.cOutData.BorderThick);

            addrange.SetBorderStyle(CRange.enumBorderDirect.Left, eleStyle.cOutData.BorderColor,
                  1, eleStyle.cOutData.BorderThick);
            addrange.SetBorderStyle(CRange.enumBorderDirect.Right, eleStyle.cOutData.BorderColor,
                  1, eleStyle.cOutData.BorderThick);

            addrange.SetBackStyle(ColorTranslator.FromWin32(eleStyle.cOutData.BackColor));

            // row is moved past the caption and header rows, so the data loop writes its first row
            // at row + 0.
            row += this.rpt_addResEle(sheet, row, col, pEleOut);

            row += this.rpt_addItemHeader(sheet, row, col, pEleOut);

            //4-数据
            for (int i = 0; i < itemRows; i++)
            {
                CEleOutputCellData CellData = pEleOut.EleData.cItemList[i];

                for (int j = 0; j < itemCloumns; j++)
                {
                    string sValueContent = "";
                    bool bNext = false;

                    // Block for column j of itemCloumns, split over m_MaxCol columns the same way
                    // as the header cells.
                    CRange temprange = sheet.GetRange(row + i, col, j, itemCloumns, m_MaxCol);

                    //设置内容
                    enumOutputType eType = eleStyle.eOutList[j];
                    // Each column shows one field of the item, chosen by the style's output type.
                    // Angle items go through CPubData.ToShowAngleString and other values are
                    // formatted with CPubData.ShowNumber; Space leaves the text empty.
                    switch (eType)
                    {

                        case enumOutputType.Item:
                            sValueContent = CDataDefine.GetSingleItemDisValue(CellData.eItem);
                            break;
                        case enumOutputType.Name://形状编号＋
                            sValueContent = CellData.sName.ToString();
                            break;
                        // Mark shows how far the deviation lies outside the tolerance band, and
                        // only when nDevDegree is at least 5 in magnitude. Below the lower
                        // tolerance it shows the negative excess on red, above the upper tolerance
                        // the positive excess on blue, and otherwise 0 on green. For example, dDev
                        // 0.12, dUpTol 0.10, dDnTol -0.10 and nDevDegree 6 give 0.02 on blue; with
                        // nDevDegree 3 the same values give 0 on green.
                        case enumOutputType.Mark://Deviation)
                            System.Drawing.Color color = System.Drawing.Color.Green;
                            double dValue = 0;
                            if (CellData.nDevDegree >= 5 || CellData.nDevDegree <= -5)
                            {
                                if (CellData.dDev < CellData.dDnTol)
                                {
                                    dValue = (CellData.dDev - CellData.dDnTol);
                                    color = System.Drawing.Color.Red;
                                }
                                else if (CellData.dDev > CellData.dUpTol)
                                {
                                    dValue = (CellData.dDev - CellData.dUpTol);
                                    color = System.Drawing.Color.Blue;
                                }
                            }

                            sValueContent = dValue.ToString(CPubData.ShowNumber);

                            temprange.SetBackStyle(color);
                            break;
                        case enumOutputType.Actual: //Actual)                        
                            sValueContent = CellData.dActual.ToString(CPubData.ShowNumber);
                            if (CellData.eItem == enumElementItem.Angle)
                            {
                                sValueContent = CPubData.ToShowAngleString(CellData.dActual);
                            }
                            break;
                        case enumOutputType.Normal:   //Normal)                      
                            sValueContent = CellData.dNormal.ToString(CPubData.ShowNumber);
                            if (CellData.eItem == enumElementItem.Angle)
                            {
                                sValueContent = CPubData.ToShowAngleString(CellData.dNormal);
                            }
                            break;
                        case enumOutputType.UpTol: //Up)
                            if (CellData.eItem == enumElementItem.Angle)
                            {
                                sValueContent = CPubData.ToShowAngleString(CellData.dUpTol);
                            }
                            else
                            {
                                sValueContent = CellData.dUpTol.ToString(CPubData.ShowNumber);
                            }

                            break;
                        case enumOutputType.DnTol://Down)

                            if (CellData.eItem == enumElementItem.Angle)
                            {
                                sValueContent = CPubData.ToShowAngleString(CellData.dDnTol);
                            }
                            else
                            {
                                sValueContent = CellData.dDnTol.ToString(CPubData.ShowNumber);
                            }
                            break;
                        case enumOutputType.Deviation://Deviation)
                            if (CellData.eItem == enumElementItem.Angle)
                            {
                                sValueContent = CPubData.ToShowAngleString(CellData.dDev);
                            }
                            else
                            {
                                sValueContent = CellData.dDev.ToString(CPubData.ShowNumber);
                            }
                            break;
                        case enumOutputType.Bonus://TolBonus)
                            if (CellData.eItem == enumElementItem.Angle)
                            {
                                sValueContent = CPubData.ToShowAngleString(CellData.dBon);
                            }
                            else
                            {
                                sValueContent = CellData.dBon.ToString(CPubData.ShowNumber);
                            }
                            break;
                        case enumOutputType.Max://Max)
                            if (CellData.eItem == enumElementItem.Angle)
                            {
                                sValueContent = CPubData.ToShowAngleString(CellData.dMax);
                            }
                            else
                            {
                                sValueContent = CellData.dMax.ToString(CPubData.ShowNumber);
                            }
                            break;
                        case enumOutputType.Min://Min)
                            if (CellData.eItem == enumElementItem.Angle)
                            {
                                sValueContent = CPubData.ToShowAngleString(CellData.dMin);
                            }
                            else
                            {
                                sValueContent = CellData.dMin.ToString(CPubData.ShowNumber);
                            }
                            break;
                        case enumOutputType.Space://Space)
                            break;
                    }

                    if (!bNext)
                    {
                        // Every column ends with SetContent in the data font and colour, including
                        // Space, which writes an empty string; the Mark background set above stays
                        // under the text.
                        temprange.SetContent(eleStyle.cOutData.eSAlignment, sValueContent,
                        eleStyle.cOutData.TextFont,
                        ColorTranslator.FromWin32(eleStyle.cOutData.FontColor));
                    }
                }
            }

            return row_Num;
        }


        /// <summary>
        /// 分 两行，最右删
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <param name="pEleOut"></param>
        /// <returns></returns>
        public int rpt_addOutputResStyle2(CWorksheet sheet, int row, int col, COutputEleInfo pEleOut)
        {
            // Same as rpt_addOutputResStyle1 but without the header row: the caption is followed
            // directly by one row per item, so the block is itemRows + 1 rows and 3 items take 4.
            // Returns 0 when the sheet or item is null.
            int row_Num = 0;
            if (sheet == null || pEleOut == null)
            {
                return row_Num;
            }
            COutputStyle eleStyle = pEleOut.EleStyle;
            int itemRows = pEleOut.EleData.cItemList.Count;
            int itemCloumns = eleStyle.eOutList.Count;

            // One row fewer than the Normal layout, because no column-name row is written.
            row_Num = itemRows + 1;

            //1行-显示区域
            CRange addrange = sheet.GetRange(row, col, row + row_Num - 1, col + m_MaxCol - 1);

            //1-方框区域
            addrange.SetBorderStyle(CRange.enumBorderDirect.Horizontal,
                  eleStyle.cOutData.RectBorCol,
                  1, 1);
            addrange.SetBorderStyle(CRange.enumBorderDirect.Vertical,
                 eleStyle.cOutData.RectBorCol,
                 1, 1);

            //上框线
            addrange.SetBorderStyle(CRange.enumBorderDirect.Top, eleStyle.cOutData.BorderColor,
                    1, eleStyle.cOutData.BorderThick);//设置上边框线

            addrange.SetBorderStyle(CRange.enumBorderDirect.Bottom, eleStyle.cOutData.BorderColor,
                  1, eleStyle.cOutData.BorderThick);

            addrange.SetBorderStyle(CRange.enumBorderDirect.Left, eleStyle.cOutData.BorderColor,
                  1, eleStyle.cOutData.BorderThick);
            addrange.SetBorderStyle(CRange.enumBorderDirect.Right, eleStyle.cOutData.BorderColor,
                  1, eleStyle.cOutData.BorderThick);

            addrange.SetBackStyle(ColorTranslator.FromWin32(eleStyle.cOutData.BackColor));

            // Only the caption row is skipped, so data starts one row below the block's top.
            row += this.rpt_addResEle(sheet, row, col, pEleOut);

            //4-数据
            for (int i = 0; i < itemRows; i++)
            {
                CEleOutputCellData CellData = pEleOut.EleData.cItemList[i];

                for (int j = 0; j < itemCloumns; j++)
                {
                    string sValueContent = "";
                    bool bNext = false;

                    // Cells use the same j-of-itemCloumns split as the other row layouts.
                    CRange temprange = sheet.GetRange(row + i, col, j, itemCloumns, m_MaxCol);

                    //设置内容
                    enumOutputType eType = eleStyle.eOutList[j];
                    switch (eType)
                    {

                        case enumOutputType.Item:
                            sValueContent = CDataDefine.GetSingleItemDisValue(CellData.eItem);
                            break;
                        case enumOutputType.Name://形状编号＋
                            sValueContent = CellData.sName.ToString();

                            break;
                        // Mark follows the same out-of-tolerance rule as in rpt_addOutputResStyle1
                        // and colours the cell red, blue or green.
                        case enumOutputType.Mark://Deviation)
                            System.Drawing.Color color = System.Drawing.Color.Green;
                            double dValue = 0;
                            if (CellData.nDevDegree >= 5 || CellData.nDevDegree <= -5)
                            {
                                if (CellData.dDev < CellData.dDnTol)
                                {
                                    dValue = (CellData.dDev - CellData.dDnTol);
                                    color = System.Drawing.Color.Red;
                                }
                                else if (CellData.dDev > CellData.dUpTol)
                                {
                                    dValue = (CellData.dDev - CellData.dUpTol);
                                    color = System.Drawing.Color.Blue;
                                }
                            }

                            sValueContent = dValue.ToString(CPubData.ShowNumber);

                            temprange.SetBackStyle(color);
                            break;
                        case enumOutputType.Actual: //Actual)                        
                            sValueContent = CellData.dActual.ToString(CPubData.ShowNumber);
                            if (CellData.eItem == enumElementItem.Angle)
                            {
                                sValueContent = CPubData.ToShowAngleString(CellData.dActual);
                            }
                            break;
                        case enumOutputType.Normal:   //Normal)                      
                            sValueContent = CellData.dNormal.ToString(CPubData.ShowNumber);
                            if (CellData.eItem == enumElementItem.Angle)
                            {
                                sValueContent = CPubData.ToShowAngleString(CellData.dNormal);
                            }
                            break;
                        case enumOutputType.UpTol: //Up)
                            if (CellData.eItem == enumElementItem.Angle)
                            {
                                sValueContent = CPubData.ToShowAngleString(CellData.dUpTol);
                            }
                            else
                            {
                                sValueContent = CellData.dUpTol.ToString(CPubData.ShowNumber);
                            }
                            break;
                        case enumOutputType.DnTol://Down)
                            if (CellData.eItem == enumElementItem.Angle)
                            {
                                sValueContent = CPubData.ToShowAngleString(CellData.dDnTol);
                            }
                            else
                            {
                                sValueContent = CellData.dDnTol.ToString(CPubData.ShowNumber);
                            }
                            break;
                        case enumOutputType.Deviation://Deviation)
                            if (CellData.eItem == enumElementItem.Angle)
                            {
                                sValueContent = CPubData.ToShowAngleString(CellData.dDev);
                            }
                            else
                            {
                                sValueContent = CellData.dDev.ToString(CPubData.ShowNumber);
                            }
                            break;
                        case enumOutputType.Bonus://TolBonus)
                            if (CellData.eItem == enumElementItem.Angle)
                            {
                                sValueContent = CPubData.ToShowAngleString(CellData.dBon);
                            }
                            else
                            {
                                sValueContent = CellData.dBon.ToString(CPubData.ShowNumber);
                            }
                            break;
                        case enumOutputType.Max://Max)
                            if (CellData.eItem == enumElementItem.Angle)
                            {
                                sValueContent = CPubData.ToShowAngleString(CellData.dMax);
                            }
                            else
                            {
                                sValueContent = CellData.dMax.ToString(CPubData.ShowNumber);
                            }
                            break;
                        case enumOutputType.Min:
                            if (CellData.eItem == enumElementItem.Angle)
                            {
                                sValueContent = CPubData.ToShowAngleString(CellData.dMin);
                            }
                            else
                            {
                                sValueContent = CellData.dMin.ToString(CPubData.ShowNumber);
                            }
                            break;
                        case enumOutputType.Space:
                            break;
                    }

                    if (!bNext)
                    {
                        temprange.SetContent(eleStyle.cOutData.eSAlignment, sValueContent,
                        eleStyle.cOutData.TextFont,
                        ColorTranslator.FromWin32(eleStyle.cOutData.FontColor));
                    }
                }
            }

            return row_Num;
        }



        /// <summary>
        /// 分 两列
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <param name="pEleOut"></param>
        /// <returns></returns>
        public int rpt_addOutputResStyle3(CWorksheet sheet, int row, int col, COutputEleInfo pEleOut)
        {
            // Transposed layout: each output type becomes a row and each item a column block.
            // itemRows is the item count plus one, because column block 0 holds the column names.
            // With 2 items and 4 output types, the block has 3 column blocks across the m_MaxCol
            // columns and 5 rows.
            int row_Num = 0;
            if (sheet == null || pEleOut == null)
            {
                return row_Num;
            }
            COutputStyle eleStyle = pEleOut.EleStyle;
            int itemRows = pEleOut.EleData.cItemList.Count + 1;
            int itemCloumns = eleStyle.eOutList.Count;

            // The height depends on the number of output columns, not on the number of items;
            // items are spread across the width instead of adding rows.
            row_Num = itemCloumns + 1;

            //1行-显示区域
            CRange addrange = sheet.GetRange(row, col, row + row_Num - 1, col + m_MaxCol - 1);

            //1-方框区域
            addrange.SetBorderStyle(CRange.enumBorderDirect.Horizontal,
                  eleStyle.cOutData.RectBorCol,
                  1, 1);
            addrange.SetBorderStyle(CRange.enumBorderDirect.Vertical,
                 eleStyle.cOutData.RectBorCol,
                 1, 1);

            //上框线
            addrange.SetBorderStyle(CRange.enumBorderDirect.Top, eleStyle.cOutData.BorderColor,
                    1, eleStyle.cOutData.BorderThick);//设置上边框线

            addrange.SetBorderStyle(CRange.enumBorderDirect.Bottom, eleStyle.cOutData.BorderColor,
                  1, eleStyle.cOutData.BorderThick);

            addrange.SetBorderStyle(CRange.enumBorderDirect.Left, eleStyle.cOutData.BorderColor,
                  1, eleStyle.cOutData.BorderThick);
            addrange.SetBorderStyle(CRange.enumBorderDirect.Right, eleStyle.cOutData.BorderColor,
                  1, eleStyle.cOutData.BorderThick);

            addrange.SetBackStyle(ColorTranslator.FromWin32(eleStyle.cOutData.BackColor));

            // Only the caption row is skipped; the column-name block and the item blocks share the
            // rows below it.
            row += this.rpt_addResEle(sheet, row, col, pEleOut);


            //4-数据
            for (int i = 0; i < itemRows; i++)
            {
                // Block 0 has no item, so CellData is null there. It is read only in the else
                // branch below, which runs for i > 0, where i - 1 maps back to the list index.
                CEleOutputCellData CellData = i > 0 ? pEleOut.EleData.cItemList[i - 1] : null;

                for (int j = 0; j < itemCloumns; j++)
                {
                    string sValueContent = "";

                    // The roles of i and j are swapped compared with the other layouts: j selects
                    // the row below the caption and i the column block out of itemRows.
                    CRange temprange = sheet.GetRange(row + j, col, i, itemRows, m_MaxCol);

                    //设置内容
                    if (i == 0)//左侧排列
                    {
                        // Names in the first block use the column-name style, not the data style.
                        sValueContent = CDataDefine.GetItemDisValue(eleStyle.eOutList[j]);
                        temprange.SetContent(eleStyle.cOutColName.eSAlignment, sValueContent,
                             eleStyle.cOutColName.TextFont,
                             ColorTranslator.FromWin32(eleStyle.cOutColName.FontColor));
                    }
                    else//记录信息只用显示
                    {
                        enumOutputType eType = eleStyle.eOutList[j];
                        bool bNext = false;
                        switch (eType)
                        {
                            case enumOutputType.Item:
                                sValueContent = CDataDefine.GetSingleItemDisValue(CellData.eItem);
                                break;
                            case enumOutputType.Name://形状编号＋
                                sValueContent = CellData.sName.ToString();


                                break;
                            // Same out-of-tolerance rule and colours as the row layouts, applied
                            // to this item's cell for the Mark row.
                            case enumOutputType.Mark://Deviation)
                                System.Drawing.Color color = System.Drawing.Color.Green;
                                double dValue = 0;
                                if (CellData.nDevDegree >= 5 || CellData.nDevDegree <= -5)
                                {
                                    if (CellData.dDev < CellData.dDnTol)
                                    {
                                        dValue = (CellData.dDev - CellData.dDnTol);
                                        color = System.Drawing.Color.Red;
                                    }
                                    else if (CellData.dDev > CellData.dUpTol)
                                    {
                                        dValue = (CellData.dDev - CellData.dUpTol);
                                        color = System.Drawing.Color.Blue;
                                    }
                                }

                                sValueContent = dValue.ToString(CPubData.ShowNumber);

                                temprange.SetBackStyle(color);
                                break;
                            case enumOutputType.Actual: //Actual)                        
                                sValueContent = CellData.dActual.ToString(CPubData.ShowNumber);
                                if (CellData.eItem == enumElementItem.Angle)
                                {
                                    sValueContent = CPubData.ToShowAngleString(CellData.dActual);
                                }
                                break;
                            case enumOutputType.Normal:   //Normal)                      
                                sValueContent = CellData.dNormal.ToString(CPubData.ShowNumber);
                                if (CellData.eItem == enumElementItem.Angle)
                                {
                                    sValueContent = CPubData.ToShowAngleString(CellData.dNormal);
                                }
                                break;
                            case enumOutputType.UpTol: //Up)
                                if (CellData.eItem == enumElementItem.Angle)
                                {
                                    sValueContent = CPubData.ToShowAngleString(CellData.dUpTol);
                                }
                                else
                                {
                                    sValueContent = CellData.dUpTol.ToString(CPubData.ShowNumber);
                                }
                                break;
                            case enumOutputType.DnTol://Down)
                                if (CellData.eItem == enumElementItem.Angle)
                                {
                                    sValueContent = CPubData.ToShowAngleString(CellData.dDnTol);
                                }
                                else
                                {
                                    sValueContent = CellData.dDnTol.ToString(CPubData.ShowNumber);
                                }
                                break;
                            case enumOutputType.Deviation://Deviation)
                                if (CellData.eItem == enumElementItem.Angle)
                                {
                                    sValueContent = CPubData.ToShowAngleString(CellData.dDev);
                                }
                                else
                                {
                                    sValueContent = CellData.dDev.ToString(CPubData.ShowNumber);
                                }
                                break;
                            case enumOutputType.Bonus://TolBonus)
                                if (CellData.eItem == enumElementItem.Angle)
                                {
                                    sValueContent = CPubData.ToShowAngleString(CellData.dBon);
                                }
                                else
                                {
                                    sValueContent = CellData.dBon.ToString(CPubData.ShowNumber);
                                }
                                break;
                            case enumOutputType.Max://Max)
                                if (CellData.eItem == enumElementItem.Angle)
                                {
                                    sValueContent = CPubData.ToShowAngleString(CellData.dMax);
                                }
                                else
                                {
                                    sValueContent = CellData.dMax.ToString(CPubData.ShowNumber);
                                }
                                break;
                            case enumOutputType.Min:

                                if (CellData.eItem == enumElementItem.Angle)
                                {
                                    sValueContent = CPubData.ToShowAngleString(CellData.dMin);
                                }
                                else
                                {
                                    sValueContent = CellData.dMin.ToString(CPubData.ShowNumber);
                                }
                                break;
                            case enumOutputType.Space:
                                break;
                        }

                        if (!bNext)
                        {
                            temprange.SetContent(eleStyle.cOutData.eSAlignment, sValueContent,
                               eleStyle.cOutData.TextFont,
                               ColorTranslator.FromWin32(eleStyle.cOutData.FontColor));
                        }
                    }
                }
            }

            return row_Num;
        }

        /// <summary>
        /// 常规样式
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <param name="pEleOut"></param>
        /// <returns></returns>
        public int rpt_addOutputResStyle4(CWorksheet sheet, int row, int col, COutputEleInfo pEleOut)
        {
            // Data-only layout: no caption and no header, just one row per item, returning
            // itemRows. Since the caption is left out, the first data row's Name cell carries the
            // item's title as a prefix.
            int row_Num = 0;
            if (sheet == null || pEleOut == null)
            {
                return row_Num;
            }
            COutputStyle eleStyle = pEleOut.EleStyle;
            int itemRows = pEleOut.EleData.cItemList.Count;
            int itemCloumns = eleStyle.eOutList.Count;

            // With no caption or header, the block is exactly as tall as the item list.
            row_Num = itemRows;

            //1行-显示区域
            CRange addrange = sheet.GetRange(row, col, row + row_Num - 1, col + m_MaxCol - 1);

            //1-方框区域
            addrange.SetBorderStyle(CRange.enumBorderDirect.Horizontal,
                  eleStyle.cOutData.RectBorCol,
                  1, 1);
            addrange.SetBorderStyle(CRange.enumBorderDirect.Vertical,
                 eleStyle.cOutData.RectBorCol,
                 1, 1);

            //上框线
            addrange.SetBorderStyle(CRange.enumBorderDirect.Top, eleStyle.cOutData.BorderColor,
                    1, eleStyle.cOutData.BorderThick);//设置上边框线

            addrange.SetBorderStyle(CRange.enumBorderDirect.Bottom, eleStyle.cOutData.BorderColor,
                  1, eleStyle.cOutData.BorderThick);

            addrange.SetBorderStyle(CRange.enumBorderDirect.Left, eleStyle.cOutData.BorderColor,
                  1, eleStyle.cOutData.BorderThick);
            addrange.SetBorderStyle(CRange.enumBorderDirect.Right, eleStyle.cOutData.BorderColor,
                  1, eleStyle.cOutData.BorderThick);

            addrange.SetBackStyle(ColorTranslator.FromWin32(eleStyle.cOutData.BackColor));



            //4-数据
            for (int i = 0; i < itemRows; i++)
            {
                CEleOutputCellData CellData = pEleOut.EleData.cItemList[i];

                for (int j = 0; j < itemCloumns; j++)
                {
                    string sValueContent = "";
                    bool bNext = false;

                    // Same j-of-itemCloumns split as the other row layouts.
                    CRange temprange = sheet.GetRange(row + i, col, j, itemCloumns, m_MaxCol);

                    //设置内容
                    enumOutputType eType = eleStyle.eOutList[j];
                    switch (eType)
                    {

                        case enumOutputType.Item:
                            sValueContent = CDataDefine.GetSingleItemDisValue(CellData.eItem);
                            break;
                        case enumOutputType.Name://形状编号＋
                            // Only row 0 gets the title prefix, joined with a slash: title C1 and
                            // item name P1 give C1/P1, while later rows show only their own names.
                            if (i == 0)
                            {
                                sValueContent = pEleOut.EleData.cTitle.sName + "/" + CellData.sName.ToString();
                            }
                            else
                            {
                                sValueContent = CellData.sName.ToString();
                            }
                            break;
                        case enumOutputType.Mark://Deviation)
                            System.Drawing.Color color = System.Drawing.Color.Green;
                            double dValue = 0;
                            if (CellData.nDevDegree >= 5 || CellData.nDevDegree <= -5)
                            {
                                if (CellData.dDev < CellData.dDnTol)
                                {
                                    dValue = (CellData.dDev - CellData.dDnTol);
                                    color = System.Drawing.Color.Red;
                                }
                                else if (CellData.dDev > CellData.dUpTol)
                                {
                                    dValue = (CellData.dDev - CellData.dUpTol);
                                    color = System.Drawing.Color.Blue;
                                }
                            }

                            sValueContent = dValue.ToString(CPubData.ShowNumber);

                            temprange.SetBackStyle(color);
                            break;
                        case enumOutputType.Actual: //Actual)                        
                            sValueContent = CellData.dActual.ToString(CPubData.ShowNumber);
                            if (CellData.eItem == enumElementItem.Angle)
                            {
                                sValueContent = CPubData.ToShowAngleString(CellData.dActual);
                            }
                            break;
                        case enumOutputType.Normal:   //Normal)                      
                            sValueContent = CellData.dNormal.ToString(CPubData.ShowNumber);
                            if (CellData.eItem == enumElementItem.Angle)
                            {
                                sValueContent = CPubData.ToShowAngleString(CellData.dNormal);
                            }
                            break;
                        case enumOutputType.UpTol: //Up)
                            if (CellData.eItem == enumElementItem.Angle)
                            {
                                sValueContent = CPubData.ToShowAngleString(CellData.dUpTol);
                            }
                            else
                            {
                                sValueContent = CellData.dUpTol.ToString(CPubData.ShowNumber);
                            }
                            break;
                        case enumOutputType.DnTol://Down)

                            if (CellData.eItem == enumElementItem.Angle)
                            {
                                sValueContent = CPubData.ToShowAngleString(CellData.dDnTol);
                            }
                            else
                            {
                                sValueContent = CellData.dDnTol.ToString(CPubData.ShowNumber);
                            }
                            break;
                        case enumOutputType.Deviation://Deviation)
                            if (CellData.eItem == enumElementItem.Angle)
                            {
                                sValueContent = CPubData.ToShowAngleString(CellData.dDev);
                            }
                            else
                            {
                                sValueContent = CellData.dDev.ToString(CPubData.ShowNumber);
                            }
                            break;
                        case enumOutputType.Bonus://TolBonus)
                            if (CellData.eItem == enumElementItem.Angle)
                            {
                                sValueContent = CPubData.ToShowAngleString(CellData.dBon);
                            }
                            else
                            {
                                sValueContent = CellData.dBon.ToString(CPubData.ShowNumber);
                            }
                            break;
                        case enumOutputType.Max://Max)
                            if (CellData.eItem == enumElementItem.Angle)
                            {
                                sValueContent = CPubData.ToShowAngleString(CellData.dMax);
                            }
                            else
                            {
                                sValueContent = CellData.dMax.ToString(CPubData.ShowNumber);
                            }
                            break;
                        case enumOutputType.Min://Min)
                            if (CellData.eItem == enumElementItem.Angle)
                            {
                                sValueContent = CPubData.ToShowAngleString(CellData.dMin);
                            }
                            else
                            {
                                sValueContent = CellData.dMin.ToString(CPubData.ShowNumber);
                            }
                            break;
                        case enumOutputType.Space://Space)
                            break;
                    }

                    if (!bNext)
                    {
                        temprange.SetContent(eleStyle.cOutData.eSAlignment, sValueContent,
                        eleStyle.cOutData.TextFont,
                        ColorTranslator.FromWin32(eleStyle.cOutData.FontColor));
                    }
                }
            }

            return row_Num;
        }

        /// <summary>
        /// 切割图片
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <param name="pPicOut"></param>
        /// <returns></returns>
        public int rpt_addOutputPic(CWorksheet sheet, int row, int col, COutputOtherCutPictureInfo pPicOut)
        {
            // Places an image file across a merged block of LineNum rows and m_MaxCol columns and
            // returns LineNum, or 0 when the sheet or item is null. The path comes from
            // sOutputValue. A missing file leaves the block without a picture, but the block is
            // still bordered and still takes its rows.
            int row_Num = 0;
            if (sheet == null || pPicOut == null)
            {
                return row_Num;
            }

            // The height comes from the picture style's LineNum, so the rows reserved do not
            // depend on the image size; the image is scaled to fit them.
            row_Num = pPicOut.PicStyle.LineNum;
            CRange addrange = sheet.GetRange(row, col, row + row_Num - 1, col + m_MaxCol - 1);
            addrange.MergeCells();
            //图片样式
            Color cOutColor = ColorTranslator.FromWin32(pPicOut.PicStyle.BackColor);

            //读取图片信息
            string infomation = pPicOut.outDataBase.sOutputValue;
            int iLineThick = pPicOut.PicStyle.BorderThick;
            Color cOutBordColor = ColorTranslator.FromWin32(pPicOut.PicStyle.BorderColor);

            Image cPicture = null;

            // Sizing and centring follow the title icon: fit the height, fall back to fitting the
            // width when the result is too wide, then centre horizontally. In a block 280 wide and
            // 100 high, a 40x10 image gives isetW 400, so it becomes 280 wide and 70 high.
            if (File.Exists(infomation))
            {
                cPicture = Image.FromFile(infomation);

                if (cPicture != null)
                {
                    CPicture shp = sheet.InsertPicture(infomation);
                    shp.Top = addrange.GetDirectData(CRange.enumDataDirect.Top);
                    shp.Height = addrange.GetDirectData(CRange.enumDataDirect.Height);

                    int isetW = (int)(cPicture.Width * (addrange.GetDirectData(CRange.enumDataDirect.Height) / cPicture.Height));

                    if (isetW > addrange.GetDirectData(CRange.enumDataDirect.Width))
                    {
                        shp.Height = (int)(cPicture.Height * (addrange.GetDirectData(CRange.enumDataDirect.Width) / cPicture.Width));
                        shp.Width = addrange.GetDirectData(CRange.enumDataDirect.Width);
                    }
                    else
                    {
                        shp.Height = addrange.GetDirectData(CRange.enumDataDirect.Height);
                        shp.Width = isetW;
                    }

                    shp.Left = addrange.GetDirectData(CRange.enumDataDirect.Left) + addrange.GetDirectData(CRange.enumDataDirect.Width) / 2d - shp.Width / 2d;
                    // Disposing releases the file opened only to read the image's size.
                    cPicture.Dispose();
                }
            }

            // Outer edges use the picture style's colour and thickness; SetFrameStyle is then
            // called with the style's background colour.
            addrange.SetBorderStyle(CRange.enumBorderDirect.Top, cOutBordColor, 1, iLineThick);//设置上边框线
            addrange.SetBorderStyle(CRange.enumBorderDirect.Bottom, cOutBordColor, 1, iLineThick);
            addrange.SetBorderStyle(CRange.enumBorderDirect.Left, cOutBordColor, 1, iLineThick);
            addrange.SetBorderStyle(CRange.enumBorderDirect.Right, cOutBordColor, 1, iLineThick);

            addrange.SetFrameStyle(cOutColor, 1, 1);

            return row_Num;
        }

        /// <summary>
        /// 补充信息
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <param name="pOtherOut"></param>
        /// <returns></returns>
        public int rpt_addOutputTipInfo(CWorksheet sheet, int row, int col, COutputOtherTipInfomationInfo pOtherOut)
        {
            // Writes the text from sOutputValue into a merged block of LineNum rows across all
            // m_MaxCol columns, using the tip style's alignment, font and colours, and returns
            // LineNum. Only the sheet is checked for null.
            int row_Num = 0;
            if (sheet == null)
            {
                return row_Num;
            }
            // The height comes from the tip style's LineNum, whatever the text length; the merged
            // cell holds all of the text.
            row_Num = pOtherOut.TipStyle.LineNum;
            CRange addrange = sheet.GetRange(row, col, row + row_Num - 1, col + m_MaxCol - 1);
            addrange.MergeCells();

            COutputTipInfomationStyle style = pOtherOut.TipStyle;

            //数据样式
            StringAlignment alignment = style.cOutDataStyle.eSAlignment;
            Color cOutColor = ColorTranslator.FromWin32(style.cOutDataStyle.BackColor);
            Color cOutDataColor = ColorTranslator.FromWin32(style.cOutDataStyle.FontColor);
            string infomation = pOtherOut.outDataBase.sOutputValue;
            int iLineThick = style.cOutDataStyle.BorderThick;
            Color cOutBordColor = ColorTranslator.FromWin32(style.cOutDataStyle.BorderColor);
            //信息写入
            addrange.SetContent(alignment, infomation, style.cOutDataStyle.TextFont, cOutDataColor);

            // Borders and background follow rpt_addOutputPic, but colour and thickness come from
            // the tip's data style.
            addrange.SetBorderStyle(CRange.enumBorderDirect.Top, cOutBordColor, 1, iLineThick);//设置上边框线
            addrange.SetBorderStyle(CRange.enumBorderDirect.Bottom, cOutBordColor, 1, iLineThick);
            addrange.SetBorderStyle(CRange.enumBorderDirect.Left, cOutBordColor, 1, iLineThick);
            addrange.SetBorderStyle(CRange.enumBorderDirect.Right, cOutBordColor, 1, iLineThick);

            addrange.SetFrameStyle(cOutColor, 1, 1);

            return row_Num;
        }
        #endregion ********************↑↑↑报表主体内容↑↑↑********************

        #endregion ********************↑↑↑单批次报表数据↑↑↑********************



        #region ********************↓↓↓新增：多批次报表数据↓↓↓********************
        /// <summary>
        /// Stores the work data and page list for ExportToFile. A null work data or a null or empty
        /// list leaves the earlier value in place, so the work data has to have been set once
        /// before exporting.
        /// </summary>
        public void SetData(CWorkData cData, List<Ctrl_ReportPage> List)
        {
            if (cData != null)
            {
                cWorkData = cData;
            }


            if (List != null && List.Count > 0)
            {
                ReportPageList = List;
            }
        }

        /// <summary>
        /// 按模板导出报表
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="exportType"></param>
        /// <param name="nForm"></param>
        /// <param name="nTo"></param>
        /// <returns></returns>
        public int ExportToFile(string filePath, enumExportType exportType, int nForm, int nTo)
        {
            // Same result codes as rpt_exportFile: -1 for an empty path or a target that cannot be
            // cleared, the negative CreateExcelClass code on failure, and 0 otherwise.
            if (filePath == "" || filePath == null)
            {
                return -1;
            }
            if (m_Excel == null)
            {
                m_Excel = new ExcelExportEdit();
            }

            int res = m_Excel.CreateExcelClass();
            if (res < 0)
            {
                return res;
            }
            // Setup differs from the single-report path in three steps: EditBorder(false) on the
            // wrapper, SetWorksheetPage on the new sheet, and the version read before the content
            // is written.
            m_Excel.EditBorder(false);
            CWorksheet tempWork = m_Excel.AddSheet("sheet1");

            tempWork.SetWorksheetPage(m_Excel.application);

            //设置列宽
            double width = 0;
            // The column width is the work data's page width divided by m_MaxCol, or 0 without a
            // page style; 700 gives 50 per column.
            if (cWorkData.cStyleData.cPageStyle != null)
            {
                width = cWorkData.cStyleData.cPageStyle.PageW;
            }
            tempWork.SetColWidth(m_Excel.application, width / m_MaxCol);

            //兼容excel版本
            int versionNum = m_Excel.GetVersionInfo();

            // All pages and breaks are built before the target file is checked, so a file that
            // cannot be cleared discards the built workbook.
            this.CreateWork(tempWork);

            //存在同名文件问题
            if (m_Excel.DelExcelFile(filePath))
            {
                // The workbook is closed once after either save; any other export type saves
                // nothing but still returns 0.
                if (exportType == enumExportType.Excel)
                {
                    m_Excel.SaveAs(filePath, versionNum);
                }
                else if (exportType == enumExportType.PDF)
                {
                    //打印版
                    m_Excel.SaveAsPDF(filePath, tempWork, nForm, nTo);
                }
            }
            else
            {
                // As in rpt_exportFile, the workbook is closed before the FileExisted exception is
                // reported and -1 is returned.
                m_Excel.Close();
                CPubData.MsException(new CExceptionBase(enumExcType.FileExisted, "文件已被被打开，导出失败！"));
                return -1;
            }

            m_Excel.Close();

            return 0;
        }

        /// <summary>
        /// Draws every page in ReportPageList onto one sheet, one after another, and skips null
        /// pages. First a break is inserted at row 1 of column m_MaxCol + 1, named through
        /// CPubData.NumberToChar. Then, for each page, SetData collects its spans, CreateAllSpan
        /// draws them, and a break goes in column A of the row after the last filled row. nLastRow
        /// and ItemsNum are reset first, so each run starts at row 1 with the first output item.
        /// </summary>
        public void CreateWork(CWorksheet cWork)
        {
            if (cWork == null || cWork.worksheet == null || ReportPageList == null || ReportPageList.Count <= 0)
            {
                return;
            }

            cWork.InsertPageBreak(false, CPubData.NumberToChar(this.m_MaxCol + 1) + "1");
            this.nLastRow = 0;
            this.ItemsNum = -1;
            for (int i = 0; i < ReportPageList.Count; i++)
            {
                Ctrl_ReportPage cPage = ReportPageList[i];
                if (cPage != null)
                {
                    // SetData clears and refills cExcSpanList, so CreateAllSpan has to run before
                    // the next page's SetData, or this page's spans would be lost.
                    SetData(cWork, cPage);
                    cExcSpanList.CreateAllSpan();
                    cWork.InsertPageBreak(true, "A" + (nLastRow + 1));
                }
            }

        }

        /// <summary>
        /// Plans one page. It adds spans for the title and info block (only when PageNum is 1),
        /// then a column-header row, then as many output items as fit, advancing nLastRow and the
        /// page counter inum with each. The test inum &gt;= RowNum runs before a span is added, so
        /// the span that crosses RowNum is still placed and a page can run past RowNum rows. Items
        /// placed on earlier pages are skipped through ItemsNum.
        /// </summary>
        public void SetData(CWorksheet cWork, Ctrl_ReportPage ctrl_Report)
        {
            if (cWork == null || ctrl_Report == null)
            {
                return;
            }
            // Spans of the previous page are dropped; CreateWork has already drawn them.
            cExcSpanList.Clear();

            // inum counts the rows placed on this page and is compared with the page's RowNum
            // before each new span.
            int inum = 0; //记录每页已填数据行

            CRange curRange = null;

            //新一页
            if (ctrl_Report.PageNum == 1)
            {
                //第一部分数据(2行)
                curRange = cWork.GetRange(nLastRow + 1, 1, nLastRow + 2, m_MaxCol);

                // The title is a fixed two-row span that uses TitleInfoH as its row height.
                CExcSpanTitle excSpanTitle = new CExcSpanTitle(enumColType.Title, cWork, curRange, this.TitleInfoH);
                excSpanTitle.SetTitExParams(cWorkData.cPageData.cTitleData);
                cExcSpanList.Add(excSpanTitle);

                // Both counters move by the rows actually spanned; nLastRow counts across the
                // whole sheet, while inum counts only this page.
                nLastRow += curRange.range.Rows.Count;
                inum += curRange.range.Rows.Count;

                //第二部分
                curRange = cWork.GetRange(nLastRow + 1, 1, nLastRow + cWorkData.cPageData.cInfoData.cInfoItems.VNum, m_MaxCol);
                // If the title already fills the page, the page ends here with no info block and
                // no header.
                if (inum >= ctrl_Report.RowNum)//前置测试
                {
                    return;
                }
                // The info block is VNum rows high, taken from the work data's info items, and
                // uses DataLineH.
                CExcSpanInfo excSpanInfo = new CExcSpanInfo(enumColType.Info, cWork, curRange, this.DataLineH);
                excSpanInfo.SetInfoExParams(cWorkData.cPageData.cInfoData);

                cExcSpanList.Add(excSpanInfo);
                nLastRow += curRange.range.Rows.Count;
                inum += curRange.range.Rows.Count;
            }

            // With no output items, the page ends after the title and info, with no header row.
            if (cWorkData.cPageData.cOutInfoList.Count <= 0)
            {
                return;
            }

            //第三部分
            curRange = cWork.GetRange(nLastRow + 1, 1, nLastRow + 1, m_MaxCol);
            if (inum >= ctrl_Report.RowNum)//前置测试
            {
                return;
            }

            //与testhead设置方法一致
            CExcSpanData span = new CExcSpanData(enumColType.Header, cWork, curRange, this.DataLineH);

            // The header span gets a fresh element with the default column list and measurement
            // points, both copied with GetRange, so every page repeats the same one-row column
            // header.
            COutputEleInfo head = new COutputEleInfo((COutputData)null);
            head.EleStyle.SetParams(enumSpanData_Mode.Normal, CDataDefine.eOutList.GetRange(0, CDataDefine.eOutList.Count));
            head.EleStyle.SetMeaPnts(enumSpanData_Mode.Normal, CDataDefine.MeaPnts.GetRange(0, CDataDefine.MeaPnts.Count));
            span.SetOutputData(head);

            cExcSpanList.Add(span);
            nLastRow += curRange.range.Rows.Count;
            inum += curRange.range.Rows.Count;

            CExcSpanData spanData = null;
            for (int i = 0; i < cWorkData.cPageData.cOutInfoList.Count; i++)
            {
                // Indices up to ItemsNum were placed on earlier pages; if page 1 ended after item
                // 4, page 2 starts with item 5.
                if (i <= ItemsNum)
                {
                    continue;
                }

                COutputInfoBase design = cWorkData.cPageData.cOutInfoList[i];

                int wnum = 0;

                // wnum is the number of rows the item will need, so the span's range covers
                // exactly those rows.
                if (design.outDataBase.cTitle.eType == enumEleType.OtherPicture)
                {
                    //计算需占用几行
                    wnum = (design as COutputOtherCutPictureInfo).PicStyle.LineNum;
                }
                else if (design.outDataBase.cTitle.eType == enumEleType.OtherStartInformation)
                {
                    wnum = (design as COutputOtherTipInfomationInfo).TipStyle.LineNum;
                }
                else
                {
                    //表头+Width
                    COutputEleInfo Output = design as COutputEleInfo;
                    wnum = 0;

                    // Items that show measurement points need extra rows: one per point, one more,
                    // and the picture rows from GetDisPntPicLineNum. For example, 4 points with a
                    // 2-line picture add 7 rows, and a Normal item with 3 entries then needs 7 + 5
                    // = 12.
                    if (Output.EleData.cMeaPnts.isDisMeaPnts)
                    {
                        int iCount = CDataDefine.GetDisPntPicLineNum(Output.EleData.cMeaPnts.cMeaPntsPic);
                        wnum += (Output.EleData.cMeaPnts.Count + 1 + iCount);
                    }

                    // The row counts per mode match what the single-report writers return: Normal
                    // n + 2, Halfout n + 1, Ciricle output-column count + 1, and AllRow n, where n
                    // is the item count.
                    switch (Output.EleStyle.ePubSpanData_Mode)
                    {
                        //合并一行
                        case enumSpanData_Mode.Normal:
                            wnum += (Output.EleData.cItemList.Count + 2);
                            break;
                        //分两行
                        case enumSpanData_Mode.Halfout:
                            wnum += (Output.EleData.cItemList.Count + 1);
                            break;
                        //合并列
                        case enumSpanData_Mode.Ciricle:
                            wnum += (Output.EleStyle.eOutList.Count + 1);
                            break;
                        //合并表头
                        case enumSpanData_Mode.AllRow:
                            wnum += (Output.EleData.cItemList.Count);
                            break;
                    }
                }

                //第i项输出内容
                curRange = cWork.GetRange(nLastRow + 1, 1, nLastRow + wnum, m_MaxCol);

                //检测页面是否已满

                if (inum >= ctrl_Report.RowNum)//前置测试
                {
                    // Returning here leaves ItemsNum at the last item placed, so the next page
                    // continues with the following one.
                    return;
                }
                // Data spans use DataLineH. ItemsNum is updated only after the span has been added
                // and its rows counted.
                spanData = new CExcSpanData(enumColType.Data, cWork, curRange, this.DataLineH);
                spanData.SetOutputData(design);
                cExcSpanList.Add(spanData);
                nLastRow += curRange.range.Rows.Count;
                inum += curRange.range.Rows.Count;
                ItemsNum = i;
            }



        }

        #endregion ********************↑↑↑新增：多批次报表数据↑↑↑********************

    }
}
