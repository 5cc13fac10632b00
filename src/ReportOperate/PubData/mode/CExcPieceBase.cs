/*
 * Builds the Excel side of a report piece. Each piece holds a worksheet, the merged range it
 * occupies and a list of Excel cell objects, and turns element, evaluation-item and
 * measurement-point data into text and evaluation-graphic cells laid out across that range. The
 * layout helpers divide the range's column count among the configured output entries, merge one
 * slice per entry on a single row, and pass each new cell to the overridable SaveCell, which
 * decides whether the cell reaches cECellList. Drawing runs through the CPieceBase overrides in
 * two passes: SetDrawFrame runs the sheet format, cell format, frame-line and border steps in that
 * order, and SetDrawText writes each listed cell's text. cRange and outputData must be set before
 * any layout helper runs, because the helpers read the range's column count and the output style.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using Inspect_Model;
using ReportOperate.util;
using ReportOperate.mode.PubData;
using ReportOperate.DataClass;


namespace ReportOperate.PubData.mode
{
    /// <summary>
    /// 单独空间的基本类
    /// </summary>
    public class CExcPieceBase : CPieceBase
    {
        /// <summary>
        /// EXCEL的工作表对象指针
        /// </summary>
        public CWorksheet cWorksheet;
        /// <summary>
        /// 输出空间列表的合并单元格的Range对象
        /// </summary>
        public CRange cRange;
        /// <summary>
        /// 输出空间列表的空间列表
        /// </summary>
        public CExcCellList cECellList;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="type">空间类型</param>
        public CExcPieceBase(enumPieceType type)
            : base(type)
        {
            // The worksheet and range start unset and are filled by SetPubExParams. The layout
            // helpers read cRange's column count, so it must be assigned before they are called.
            this.cWorksheet = null;
            this.cRange = null;
            // The cell list starts empty rather than null. This lets SetExCellFormat and
            // SetDrawText test Count directly; with no cells they return without touching the
            // worksheet.
            this.cECellList = new CExcCellList();
        }
        /// <summary>
        /// 设置EXCEL空间对象指针
        /// </summary>
        /// <param name="sheet">工作表</param>
        /// <param name="cRng">单元格</param>
        /// <param name="pType">空间类型</param>
        /// <param name="name">名称</param>
        protected void SetPubExParams(CWorksheet sheet, CRange cRng, enumPieceType pType, string name)
        {
            // A null sheet keeps the worksheet already stored. A caller can therefore change only
            // the type and name by passing null for the sheet.
            if (sheet != null)
            {
                this.cWorksheet = sheet;
            }
            // A null range likewise keeps the existing cRange. This matters because every layout
            // helper divides that range's column count among its output entries.
            if (cRng != null)
            {
                this.cRange = cRng;
            }
            // The type and name are overwritten on every call, and a null name is stored as given.
            // The worksheet and range above are replaced only when non-null.
            this.pieceType = pType;
            this.rowName = name;
        }
        /// <summary>
        /// 绘制EXCEL模板到工作表上
        /// </summary>
        /// <param name="obj">绘制对象</param>
        public override void SetDrawFrame(Object obj)
        {
            // The as-cast yields null when obj is not a CWorksheet, for example the Graphics
            // object the preview side passes. The steps in this class then do nothing for that
            // object: three are empty and SetExCellFormat returns at its null check.
            CWorksheet worksheet = obj as CWorksheet;

            // The four steps always run in this order: sheet-level format, then each stored cell's
            // own format, then frame lines, then borders. Subclasses override the three empty
            // steps; the cell-format step delegates to the cells.
            this.SetExFormat(worksheet);
            this.SetExCellFormat(worksheet);
            this.SetExFrameLine(worksheet);
            this.SetExBorder(worksheet);
        }

        /// <summary>
        /// 设置EXCEL工作表的格式
        /// </summary>
        /// <param name="worksheet">工作表</param>
        public virtual void SetExFormat(CWorksheet worksheet)
        {             
        }

        /// <summary>
        /// 设置EXCEL工作表空间的单元格格式
        /// </summary>
        /// <param name="worksheet">工作表</param>
        public virtual void SetExCellFormat(CWorksheet worksheet)
        {
            // The method returns without work when there are no cells or the worksheet is null. A
            // piece whose layout created no listed cells leaves the sheet unchanged.
            if (this.cECellList.Count <= 0 || worksheet == null)
            {
                return;
            }
            CExcCellBase cCell;
            // Cells are formatted in list order, one at a time. This class only iterates; each
            // cell decides how it formats its own range.
            for (int i = 0; i < this.cECellList.Count; i++)
            {
                cCell = this.cECellList[i];
                // Each cell formats against the worksheet it is given, not the cWorksheet field.
                // Passing a different sheet here therefore formats that sheet.
                cCell.SetExCell(worksheet);
            }
        }
        /// <summary>
        /// 设置EXCEL工作表空间的边框
        /// </summary>
        /// <param name="worksheet">工作表</param>
        public virtual void SetExFrameLine(CWorksheet worksheet)
        {            
        }
        /// <summary>
        /// 设置EXCEL工作表空间的表格的表头格式
        /// </summary>
        /// <param name="worksheet">工作表</param>
        public virtual void SetExBorder(CWorksheet worksheet)
        {            
        }
        /// <summary>
        /// 绘制文本到工作表上
        /// </summary>
        /// <param name="obj">绘制对象</param>
        public override void SetDrawText(Object obj)
        {
            // This is the same cast as in SetDrawFrame. Anything other than a CWorksheet becomes
            // null, and the guard below then skips the text pass.
            CWorksheet worksheet = obj as CWorksheet;

            // With no cells or no worksheet, no text is written. Formatting and text are
            // independent passes, so each needs its own check.
            if (this.cECellList.Count <= 0 || worksheet == null)
            {
                return;
            }
            CExcCellBase cCell;
            // Text is written per cell in list order. This pass does no formatting; that stays in
            // SetDrawFrame.
            for (int i = 0; i < this.cECellList.Count; i++)
            {
                cCell = this.cECellList[i];
                // Each cell writes its own text into the merged range it was given during layout.
                cCell.SetExText(worksheet);
            }
        }

        /// <summary>
        /// 设置要素，评定项，评定值等的显示顺序及显示内容
        /// </summary>
        /// <param name="worksheet">EXCEL工作表</param>
        /// <param name="AddedHei">最近加入的显示高度</param>
        /// <param name="cEle">要素值结果数据</param>
        /// <param name="isDisTit">是否显示试块的共有报告数据</param>
        /// <param name="rowsNum">第几行数据</param>
        protected void SetExItemOutShow(CWorksheet worksheet, int AddedHei, CEleOutputCellData cEle, bool isDisTit, int rowsNum)
        {
            // Nothing is laid out without output data or a worksheet. The method returns silently,
            // so an unset outputData leaves the piece with no cells.
            if (this.outputData == null || worksheet == null)
            {
                return;
            }
            // The output data is read as element information. Its style supplies the list of
            // output entries, the column-name fonts and colours for header cells, and the data
            // fonts and colours for value cells.
            COutputEleInfo cEleInfo = this.outputData as COutputEleInfo;
            // baseC is the running column offset. Each handled entry advances it by itemC, so the
            // next entry starts just after the previous slice.
            int baseC = 0;
            CExcTextCell cCell;
            CExcAccessCell cAccessCell;
            COutputData cEleData = null;
            List<enumOutputType> itemList = null;
            // The style is read before the piece type is checked. Check and report modes share one
            // entry list and differ only in which font, colour and text each cell receives.
            COutputStyle cStyle = cEleInfo.EleStyle;
            // Check mode needs only the entry list, because its cells show entry captions. Report
            // mode also takes the element data, which the name column below uses for its title
            // prefix.
            if (this.pieceType == enumPieceType.enumCheck)
            {
                itemList = cStyle.eOutList;
            }
            else if (this.pieceType == enumPieceType.enumReport)
            {
                cEleData = cEleInfo.EleData;
                itemList = cStyle.eOutList;
            }
            // itemC is the width, in columns, of every slice except the last: the range's column
            // count divided by the number of entries, using integer division. For example, 10
            // columns and 3 entries give itemC = 3, and an empty list gives 0 without dividing.
            int itemC = itemList.Count <= 0 ? 0 : this.cRange.GetCount(CRange.enumRegion.Column) / itemList.Count;
            // If there are more entries than columns, itemC is 0 and the method returns before
            // creating any cell. For example, 2 columns and 3 entries give 2 / 3 = 0.
            if (itemC <= 0)
            {
                return;
            }
            // Entries are placed left to right in list order. The order of the style's entry list
            // is therefore the column order on the sheet, and each entry yields at most one cell
            // per call.
            for (int i = 0; i < itemList.Count; i++)
            {
                switch (itemList[i])
                {
                    // Element-kind column. Check mode shows this entry's caption in the
                    // column-name style; report mode shows the display value of the element's own
                    // item kind in the data style.
                    case enumOutputType.enumClm:
                        {
                            cCell = new CExcTextCell(enumRecType.enumText);
                            int iTopRow = 0;
                            // Columns are 1-based. The slice starts one past the columns already
                            // used and ends itemC further on, so with itemC = 3 the second entry
                            // spans columns 4 to 6.
                            int iLeftCol = 1 + baseC;
                            int iBottomRow = 0;
                            int iRightCol = itemC + baseC;
                            // Check mode writes a header on row 1, and report mode writes on row 1
                            // + AddedHei. With AddedHei = 2, the data lands on row 3 while the
                            // header row stays at row 1.
                            if(this.pieceType == enumPieceType.enumCheck)
                            {
                                iTopRow = 1;
                                iBottomRow = 1;
                                cCell.sText = CDataDefine.GetItemDisValue(itemList[i]);
                                cCell.fFont = cStyle.cOutColName.TextFont;
                                // ColorTranslator.FromWin32 converts the style's Win32 colour
                                // integer, laid out as 0x00BBGGRR, into a System.Drawing.Color for
                                // the cell's font.
                                cCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutColName.FontColor);    
                            }
                            else if(this.pieceType == enumPieceType.enumReport)
                            {
                                iTopRow = 1 + AddedHei;
                                iBottomRow = 1 + AddedHei;
                                cCell.sText = CDataDefine.GetSingleItemDisValue(cEle.eItem);
                                cCell.fFont = cStyle.cOutData.TextFont;
                                cCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                            }
                            // baseC advances before the range is taken, but iLeftCol and iRightCol
                            // were already computed from the old value. The new offset only
                            // affects the next entry.
                            baseC += itemC;
                            CRange cRowRange = null;
                            // The last entry stretches to the range's final column so the
                            // remainder of the integer division is not left without a cell. With
                            // 10 columns and 3 entries, it spans columns 7 to 10 instead of 7 to
                            // 9.
                            if(i == itemList.Count-1)
                            {
                                // The row and column numbers are passed together with this.cRange
                                // as the reference range. They count within the piece, not from
                                // the sheet's first cell.
                                cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, this.cRange.GetCount(CRange.enumRegion.Column), this.cRange);
                            }
                            else
                            {
                                cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, iRightCol, this.cRange);
                            }
                            // Merging makes the slice one visible cell. The cell keeps the merged
                            // range, so its later format and text passes cover the whole slice.
                            cRowRange.MergeCells();
                            cCell.cRange = cRowRange;	// 加入模板中的数组
                            // SaveCell is empty in this class. A subclass override decides whether
                            // and where the cell is kept; the draw passes only see cells that end
                            // up in cECellList.
                            this.SaveCell(cCell, enumRecType.enumText);
                        }
                        break;
                    // Element-name column, with the same geometry, row choice and last-column
                    // stretch as the element-kind column.
                    case enumOutputType.enumClv:
                        {
                            cCell = new CExcTextCell(enumRecType.enumText);
                            int iTopRow = 0;
                            int iLeftCol = 1 + baseC;
                            int iBottomRow = 0;
                            int iRightCol = itemC + baseC;
                            if(this.pieceType == enumPieceType.enumCheck)
                            {
                                iTopRow = 1;
                                iBottomRow = 1;
                                cCell.sText = CDataDefine.GetItemDisValue(itemList[i]);
                                cCell.fFont = cStyle.cOutColName.TextFont;
                                cCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutColName.FontColor);    
                            }
                            else if(this.pieceType == enumPieceType.enumReport)
                            {
                                iTopRow = 1 + AddedHei;
                                iBottomRow = 1 + AddedHei;
                                // In report mode, the name gets the data title and a slash as a
                                // prefix only when isDisTit is false and this is row number 0. For
                                // example, title "T" and element name "E" display as "T/E"; all
                                // other rows show "E" alone.
                                if (!isDisTit && rowsNum == 0)
                                {
                                    // cEleData is only assigned in the report branch at the top of
                                    // the method, which is the branch this line runs in.
                                    cCell.sText = cEleData.cTitle.sName + "/" + cEle.sName.ToString();
                                }
                                else
                                {
                                    cCell.sText = cEle.sName.ToString();
                                }
                                cCell.fFont = cStyle.cOutData.TextFont;
                                cCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                            }
                            baseC += itemC;
                            CRange cRowRange = null;
                            if (i == itemList.Count - 1)
                            {
                                cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, this.cRange.GetCount(CRange.enumRegion.Column), this.cRange);
                            }
                            else
                            {
                                cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, iRightCol, this.cRange);
                            }
                            cRowRange.MergeCells();
                            cCell.cRange = cRowRange;	// 加入模板中的数组
                            this.SaveCell(cCell, enumRecType.enumText);                            
                        }
                        break;
                    // Evaluation column. Check mode makes an ordinary text header like the other
                    // entries, while report mode creates an evaluation graphic cell instead of
                    // text.
                    case enumOutputType.enumAnz:
                        {   
                            // The coordinates are computed before the mode branch, and each branch
                            // advances baseC itself. If the piece type is neither check nor
                            // report, baseC does not move for this entry.
                            int iTopRow = 0;
                            int iLeftCol = 1 + baseC;
                            int iBottomRow = 0;
                            int iRightCol = itemC + baseC;
                            if (this.pieceType == enumPieceType.enumCheck)
                            {
                                // The header cell is created inside the branch because report mode
                                // uses a different cell class for this column.
                                cCell = new CExcTextCell(enumRecType.enumText);
                                iTopRow = 1;
                                iBottomRow = 1;
                                cCell.sText = CDataDefine.GetItemDisValue(itemList[i]);
                                cCell.fFont = cStyle.cOutColName.TextFont;
                                cCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutColName.FontColor);
                                baseC += itemC;
                                CRange cRowRange = null;
                                if (i == itemList.Count - 1)
                                {
                                    cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, this.cRange.GetCount(CRange.enumRegion.Column), this.cRange);
                                }
                                else
                                {
                                    cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, iRightCol, this.cRange);
                                }
                                cRowRange.MergeCells();
                                cCell.cRange = cRowRange;	// 加入模板中的数组
                                this.SaveCell(cCell, enumRecType.enumText);  
                            }
                            else if (this.pieceType == enumPieceType.enumReport)
                            {
                                // This graphic cell for a report row carries a scale, a vernier
                                // position and an evaluation style instead of text.
                                cAccessCell = new CExcAccessCell(enumRecType.enumAccess);
                                iTopRow = 1 + AddedHei;
                                iBottomRow = 1 + AddedHei;
                                // The scale spreads the tolerance band over nine steps. An upper
                                // tolerance of 0.1 and a lower of -0.08 give (0.1 - (-0.08)) / 9 =
                                // 0.02; equal tolerances give a scale of 0.
                                cAccessCell.Scale = (cEle.dUpTol - cEle.dDnTol) / 9f;
                                // The vernier position comes from the element's deviation degree.
                                // The form-appearance style chooses how the evaluation item is
                                // drawn.
                                cAccessCell.AxisVernier = cEle.nDevDegree;
                                cAccessCell.evalItemStyle = cStyle.cFormAppear.eEvalItem;
                                baseC += itemC;
                                CRange cRowRange = null;
                                if (i == itemList.Count - 1)
                                {
                                    cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, this.cRange.GetCount(CRange.enumRegion.Column), this.cRange);
                                }
                                else
                                {
                                    cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, iRightCol, this.cRange);
                                }
                                cRowRange.MergeCells();
                                cAccessCell.cRange = cRowRange;	// 加入模板中的数组
                                // The cell is saved with the access type, so a SaveCell override
                                // can tell it apart from text cells.
                                this.SaveCell(cAccessCell, enumRecType.enumAccess); 
                                // The background colour comes from the style's access background
                                // value, converted from Win32 form like the font colours.
                                cAccessCell.BackCol = ColorTranslator.FromWin32(cStyle.cOutData.AccessBkColor);
                            }
                        }
                        break;
                    // Actual-value column. Report mode formats the measured value with the shared
                    // format string CPubData.ShowNumber, which every numeric column in this method
                    // also uses.
                    case enumOutputType.enumAct:
                        {
                            cCell = new CExcTextCell(enumRecType.enumText);
                            int iTopRow = 0;
                            int iLeftCol = 1 + baseC;
                            int iBottomRow = 0;
                            int iRightCol = itemC + baseC;
                            if (this.pieceType == enumPieceType.enumCheck)
                            {
                                iTopRow = 1;
                                iBottomRow = 1;
                                cCell.sText = CDataDefine.GetItemDisValue(itemList[i]);
                                cCell.fFont = cStyle.cOutColName.TextFont;
                                cCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutColName.FontColor);
                            }
                            else if (this.pieceType == enumPieceType.enumReport)
                            {
                                iTopRow = 1 + AddedHei;
                                iBottomRow = 1 + AddedHei;
                                // The number is converted to text here, at layout time. Later
                                // changes to the element do not reach the cell unless layout runs
                                // again.
                                cCell.sText = cEle.dActual.ToString(CPubData.ShowNumber); ;
                                cCell.fFont = cStyle.cOutData.TextFont;
                                cCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                            }
                            baseC += itemC;
                            CRange cRowRange = null;
                            if (i == itemList.Count - 1)
                            {
                                cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, this.cRange.GetCount(CRange.enumRegion.Column), this.cRange);
                            }
                            else
                            {
                                cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, iRightCol, this.cRange);
                            }
                            cRowRange.MergeCells();
                            cCell.cRange = cRowRange;	// 加入模板中的数组
                            this.SaveCell(cCell, enumRecType.enumText);
                        }
                        break;
                    // Nominal-value column. The layout is identical to the actual-value column;
                    // only the source field differs.
                    case enumOutputType.enumSta:
                        {
                            cCell = new CExcTextCell(enumRecType.enumText);
                            int iTopRow = 0;
                            int iLeftCol = 1 + baseC;
                            int iBottomRow = 0;
                            int iRightCol = itemC + baseC;
                            if (this.pieceType == enumPieceType.enumCheck)
                            {
                                iTopRow = 1;
                                iBottomRow = 1;
                                cCell.sText = CDataDefine.GetItemDisValue(itemList[i]);
                                cCell.fFont = cStyle.cOutColName.TextFont;
                                cCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutColName.FontColor);
                            }
                            else if (this.pieceType == enumPieceType.enumReport)
                            {
                                iTopRow = 1 + AddedHei;
                                iBottomRow = 1 + AddedHei;
                                // The nominal value uses the same number format as the other
                                // numeric columns.
                                cCell.sText = cEle.dNormal.ToString(CPubData.ShowNumber); ;
                                cCell.fFont = cStyle.cOutData.TextFont;
                                cCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                            }
                            baseC += itemC;
                            CRange cRowRange = null;
                            if (i == itemList.Count - 1)
                            {
                                cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, this.cRange.GetCount(CRange.enumRegion.Column), this.cRange);
                            }
                            else
                            {
                                cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, iRightCol, this.cRange);
                            }
                            cRowRange.MergeCells();
                            cCell.cRange = cRowRange;	// 加入模板中的数组
                            this.SaveCell(cCell, enumRecType.enumText);
                        }
                        break;
                    // Upper-tolerance column, laid out like the other numeric entries.
                    case enumOutputType.enumUpL:
                        {
                            cCell = new CExcTextCell(enumRecType.enumText);
                            int iTopRow = 0;
                            int iLeftCol = 1 + baseC;
                            int iBottomRow = 0;
                            int iRightCol = itemC + baseC;
                            if (this.pieceType == enumPieceType.enumCheck)
                            {
                                iTopRow = 1;
                                iBottomRow = 1;
                                cCell.sText = CDataDefine.GetItemDisValue(itemList[i]);
                                cCell.fFont = cStyle.cOutColName.TextFont;
                                cCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutColName.FontColor);
                            }
                            else if (this.pieceType == enumPieceType.enumReport)
                            {
                                iTopRow = 1 + AddedHei;
                                iBottomRow = 1 + AddedHei;
                                // The upper tolerance shown here is the same value that feeds the
                                // evaluation cell's scale.
                                cCell.sText = cEle.dUpTol.ToString(CPubData.ShowNumber); ;
                                cCell.fFont = cStyle.cOutData.TextFont;
                                cCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                            }
                            baseC += itemC;
                            CRange cRowRange = null;
                            if (i == itemList.Count - 1)
                            {
                                cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, this.cRange.GetCount(CRange.enumRegion.Column), this.cRange);
                            }
                            else
                            {
                                cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, iRightCol, this.cRange);
                            }
                            cRowRange.MergeCells();
                            cCell.cRange = cRowRange;	// 加入模板中的数组
                            this.SaveCell(cCell, enumRecType.enumText);
                        }
                        break;
                    // Lower-tolerance column, laid out like the other numeric entries.
                    case enumOutputType.enumDnL:
                        {
                            cCell = new CExcTextCell(enumRecType.enumText);
                            int iTopRow = 0;
                            int iLeftCol = 1 + baseC;
                            int iBottomRow = 0;
                            int iRightCol = itemC + baseC;
                            if (this.pieceType == enumPieceType.enumCheck)
                            {
                                iTopRow = 1;
                                iBottomRow = 1;
                                cCell.sText = CDataDefine.GetItemDisValue(itemList[i]);
                                cCell.fFont = cStyle.cOutColName.TextFont;
                                cCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutColName.FontColor);
                            }
                            else if (this.pieceType == enumPieceType.enumReport)
                            {
                                iTopRow = 1 + AddedHei;
                                iBottomRow = 1 + AddedHei;
                                // The lower tolerance shown here is the other value that feeds the
                                // evaluation cell's scale.
                                cCell.sText = cEle.dDnTol.ToString(CPubData.ShowNumber); ;
                                cCell.fFont = cStyle.cOutData.TextFont;
                                cCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                            }
                            baseC += itemC;
                            CRange cRowRange = null;
                            if (i == itemList.Count - 1)
                            {
                                cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, this.cRange.GetCount(CRange.enumRegion.Column), this.cRange);
                            }
                            else
                            {
                                cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, iRightCol, this.cRange);
                            }
                            cRowRange.MergeCells();
                            cCell.cRange = cRowRange;	// 加入模板中的数组
                            this.SaveCell(cCell, enumRecType.enumText);
                        }
                        break;
                    // Deviation column, laid out like the other numeric entries.
                    case enumOutputType.enumDev:
                        {
                            cCell = new CExcTextCell(enumRecType.enumText);
                            int iTopRow = 0;
                            int iLeftCol = 1 + baseC;
                            int iBottomRow = 0;
                            int iRightCol = itemC + baseC;
                            if (this.pieceType == enumPieceType.enumCheck)
                            {
                                iTopRow = 1;
                                iBottomRow = 1;
                                cCell.sText = CDataDefine.GetItemDisValue(itemList[i]);
                                cCell.fFont = cStyle.cOutColName.TextFont;
                                cCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutColName.FontColor);
                            }
                            else if (this.pieceType == enumPieceType.enumReport)
                            {
                                iTopRow = 1 + AddedHei;
                                iBottomRow = 1 + AddedHei;
                                cCell.sText = cEle.dDev.ToString(CPubData.ShowNumber); ;
                                cCell.fFont = cStyle.cOutData.TextFont;
                                cCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                            }
                            baseC += itemC;
                            CRange cRowRange = null;
                            if (i == itemList.Count - 1)
                            {
                                cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, this.cRange.GetCount(CRange.enumRegion.Column), this.cRange);
                            }
                            else
                            {
                                cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, iRightCol, this.cRange);
                            }
                            cRowRange.MergeCells();
                            cCell.cRange = cRowRange;	// 加入模板中的数组
                            this.SaveCell(cCell, enumRecType.enumText);
                        }
                        break;
                    // Column for the element's dBon value, formatted like the other numbers.
                    case enumOutputType.enumBon:
                        {
                            cCell = new CExcTextCell(enumRecType.enumText);
                            int iTopRow = 0;
                            int iLeftCol = 1 + baseC;
                            int iBottomRow = 0;
                            int iRightCol = itemC + baseC;
                            if (this.pieceType == enumPieceType.enumCheck)
                            {
                                iTopRow = 1;
                                iBottomRow = 1;
                                cCell.sText = CDataDefine.GetItemDisValue(itemList[i]);
                                cCell.fFont = cStyle.cOutColName.TextFont;
                                cCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutColName.FontColor);
                            }
                            else if (this.pieceType == enumPieceType.enumReport)
                            {
                                iTopRow = 1 + AddedHei;
                                iBottomRow = 1 + AddedHei;
                                cCell.sText = cEle.dBon.ToString(CPubData.ShowNumber); ;
                                cCell.fFont = cStyle.cOutData.TextFont;
                                cCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                            }
                            baseC += itemC;
                            CRange cRowRange = null;
                            if (i == itemList.Count - 1)
                            {
                                cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, this.cRange.GetCount(CRange.enumRegion.Column), this.cRange);
                            }
                            else
                            {
                                cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, iRightCol, this.cRange);
                            }
                            cRowRange.MergeCells();
                            cCell.cRange = cRowRange;	// 加入模板中的数组
                            this.SaveCell(cCell, enumRecType.enumText);
                        }
                        break;                    
                    // Maximum-value column.
                    case enumOutputType.enumMax:
                        {
                            cCell = new CExcTextCell(enumRecType.enumText);
                            int iTopRow = 0;
                            int iLeftCol = 1 + baseC;
                            int iBottomRow = 0;
                            int iRightCol = itemC + baseC;
                            if (this.pieceType == enumPieceType.enumCheck)
                            {
                                iTopRow = 1;
                                iBottomRow = 1;
                                cCell.sText = CDataDefine.GetItemDisValue(itemList[i]);
                                cCell.fFont = cStyle.cOutColName.TextFont;
                                cCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutColName.FontColor);
                            }
                            else if (this.pieceType == enumPieceType.enumReport)
                            {
                                iTopRow = 1 + AddedHei;
                                iBottomRow = 1 + AddedHei;
                                cCell.sText = cEle.dMax.ToString(CPubData.ShowNumber); ;
                                cCell.fFont = cStyle.cOutData.TextFont;
                                cCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                            }
                            baseC += itemC;
                            CRange cRowRange = null;
                            if (i == itemList.Count - 1)
                            {
                                cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, this.cRange.GetCount(CRange.enumRegion.Column), this.cRange);
                            }
                            else
                            {
                                cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, iRightCol, this.cRange);
                            }
                            cRowRange.MergeCells();
                            cCell.cRange = cRowRange;	// 加入模板中的数组
                            this.SaveCell(cCell, enumRecType.enumText);
                        }
                        break;
                    // Minimum-value column, the last handled entry type.
                    case enumOutputType.enumMin:
                        {
                            cCell = new CExcTextCell(enumRecType.enumText);
                            int iTopRow = 0;
                            int iLeftCol = 1 + baseC;
                            int iBottomRow = 0;
                            int iRightCol = itemC + baseC;
                            if (this.pieceType == enumPieceType.enumCheck)
                            {
                                iTopRow = 1;
                                iBottomRow = 1;
                                cCell.sText = CDataDefine.GetItemDisValue(itemList[i]);
                                cCell.fFont = cStyle.cOutColName.TextFont;
                                cCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutColName.FontColor);
                            }
                            else if (this.pieceType == enumPieceType.enumReport)
                            {
                                iTopRow = 1 + AddedHei;
                                iBottomRow = 1 + AddedHei;
                                cCell.sText = cEle.dMin.ToString(CPubData.ShowNumber); ;
                                cCell.fFont = cStyle.cOutData.TextFont;
                                cCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                            }
                            baseC += itemC;
                            CRange cRowRange = null;
                            if (i == itemList.Count - 1)
                            {
                                cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, this.cRange.GetCount(CRange.enumRegion.Column), this.cRange);
                            }
                            else
                            {
                                cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, iRightCol, this.cRange);
                            }
                            cRowRange.MergeCells();
                            cCell.cRange = cRowRange;	// 加入模板中的数组
                            this.SaveCell(cCell, enumRecType.enumText);
                            
                        }
                        break;
                    // Entry types not handled above produce no cell and do not advance baseC, so
                    // the next handled entry takes over their slice. If such an entry is last in
                    // the list, no cell stretches to the range's end and the trailing columns stay
                    // without a cell.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 设置要素，评定项，评定值等的显示顺序
        /// </summary>
        /// <param name="worksheet">EXCEL工作表</param>
        /// <param name="AddedHei">最近加入的显示高度</param>
        /// <param name="eOut">输出数据类型</param>
        protected void SetExOutItemShow(CWorksheet worksheet, int AddedHei, enumOutputType eOut)
        {
            // This method returns silently without output data or a worksheet, like
            // SetExItemOutShow.
            if (this.outputData == null || worksheet == null)
            {
                return;
            }
            // Unlike SetExItemOutShow, this method lays out the entries of one kind. Check mode
            // writes the captions of every style entry as a vertical header column. Report mode
            // writes the chosen kind eOut for every evaluation item across one row.
            COutputEleInfo cEleInfo = this.outputData as COutputEleInfo;
            int baseC = 0;
            CExcTextCell cCell;
            CExcAccessCell cAccessCell;
            // The element data is read up front for both modes, although only report mode uses its
            // item list.
            COutputData cEleData = cEleInfo.EleData;
            COutputStyle cStyle = cEleInfo.EleStyle;
            List<enumOutputType> itemList = cStyle.eOutList;
            // cRowRange is shared by every branch below and replaced for each new cell.
            CRange cRowRange = null;
            if (this.pieceType == enumPieceType.enumCheck)
            {
                // An empty entry list in check mode writes nothing.
                if (itemList.Count <= 0)
                {
                    return;
                }
                else
                {
                    // The caller's AddedHei is discarded so the header column always starts at row
                    // 1. Each caption goes one row lower, filling rows 1 to n for n entries.
                    AddedHei = 0;  // 列头为第一列
                    for (int i = 0; i < itemList.Count; i++)
                    {
                        cCell = new CExcTextCell(enumRecType.enumText);
                        int iTopRow = 1 + AddedHei;
                        // Check captions occupy only column 1. The left and right columns are both
                        // 1, so each merge covers a single cell whatever the range's width.
                        int iLeftCol = 1;
                        int iBottomRow = 1 + AddedHei;
                        int iRightCol = 1;
                        cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, iRightCol, this.cRange);
                        cRowRange.MergeCells();
                        // Captions come from the entry type, not from any element data. The header
                        // column looks the same for every element.
                        cCell.sText = CDataDefine.GetItemDisValue(itemList[i]);
                        cCell.cRange = cRowRange;	// 加入模板中的数组
                        cCell.fFont = cStyle.cOutColName.TextFont;
                        cCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutColName.FontColor);

                        this.SaveCell(cCell, enumRecType.enumText);
                        // This moves the next caption down one row. With 4 entries, the captions
                        // occupy rows 1, 2, 3 and 4.
                        AddedHei++;
                    }
                }
            }
            else if (this.pieceType == enumPieceType.enumReport)
            {
                // Report mode needs at least one evaluation item. Without one, nothing is written,
                // and the division below would otherwise divide by zero.
                if (cEleData.cItemList.Count <= 0)
                {
                    return;
                }
                // Each evaluation item gets an equal slice of the range's columns. For example, 12
                // columns and 5 items give itemC = 2, so the slices are 1-2, 3-4, 5-6 and 7-8,
                // with the last item at 9-12.
                int itemC = this.cRange.GetCount(CRange.enumRegion.Column) / cEleData.cItemList.Count;
                // More items than columns gives itemC = 0 and no cells. For example, 3 columns and
                // 4 items give 3 / 4 = 0.
                if (itemC <= 0)
                {
                    return;
                }
                if (this.outputData == null || cEleData.cItemList.Count <= 0)
                {
                    return;
                }
                // Each evaluation item gets one cell, all on row 1 + AddedHei. eOut is the same on
                // every iteration, so the switch picks the same branch for every item.
                for (int i = 0; i < cEleData.cItemList.Count; i++)
                {
                    switch (eOut)
                    {
                        // Item-kind row. Each cell shows the display value of that item's own
                        // kind, in the data style.
                        case enumOutputType.enumClm:
                            {
                                cCell = new CExcTextCell(enumRecType.enumText);
                                int iTopRow = 1 + AddedHei;
                                int iLeftCol = 1 + baseC;
                                int iBottomRow = 1 + AddedHei;
                                int iRightCol = itemC + baseC;
                                cCell.sText = CDataDefine.GetSingleItemDisValue(cEleData.cItemList[i].eItem);
                                cCell.fFont = cStyle.cOutData.TextFont;
                                cCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                                baseC+= itemC;
                                // The last item stretches to the range's final column, absorbing
                                // the remainder of the division, as in SetExItemOutShow.
                                if (i == cEleData.cItemList.Count - 1)
                                {
                                    cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, this.cRange.GetCount(CRange.enumRegion.Column), this.cRange);
                                }
                                else
                                {
                                    cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, iRightCol, this.cRange);
                                }
                                cRowRange.MergeCells();
                                cCell.cRange = cRowRange;	// 加入模板中的数组
                                this.SaveCell(cCell, enumRecType.enumText);
                            }
                            break;
                        // Name row. Each cell shows the item's name with no title prefix, unlike
                        // the name column in SetExItemOutShow.
                        case enumOutputType.enumClv:
                            {
                                cCell = new CExcTextCell(enumRecType.enumText);
                                int iTopRow = 1 + AddedHei;
                                int iLeftCol = 1 + baseC;
                                int iBottomRow = 1 + AddedHei;
                                int iRightCol = itemC + baseC;
                                cCell.sText = cEleData.cItemList[i].sName.ToString(); ;
                                cCell.fFont = cStyle.cOutData.TextFont;
                                cCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                                baseC+= itemC;
                                if (i == cEleData.cItemList.Count - 1)
                                {
                                    cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, this.cRange.GetCount(CRange.enumRegion.Column), this.cRange);
                                }
                                else
                                {
                                    cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, iRightCol, this.cRange);
                                }
                                cRowRange.MergeCells();
                                cCell.cRange = cRowRange;	// 加入模板中的数组
                                this.SaveCell(cCell, enumRecType.enumText);
                            }
                            break;
                        // Evaluation row. Each item gets a graphic cell scaled by its own
                        // tolerance band, using the same nine-step split as SetExItemOutShow.
                        case enumOutputType.enumAnz:
                            {
                                cAccessCell = new CExcAccessCell(enumRecType.enumAccess);
                                int iTopRow = 1 + AddedHei;
                                int iLeftCol = 1 + baseC;
                                int iBottomRow = 1 + AddedHei;
                                int iRightCol = itemC + baseC;
                                // For example, tolerances of 0.05 and -0.05 give a scale of 0.1 /
                                // 9, about 0.0111.
                                cAccessCell.Scale = (cEleData.cItemList[i].dUpTol - cEleData.cItemList[i].dDnTol) / 9f;
                                cAccessCell.AxisVernier = cEleData.cItemList[i].nDevDegree;
                                cAccessCell.evalItemStyle = cStyle.cFormAppear.eEvalItem;
                                baseC+= itemC;
                                if (i == cEleData.cItemList.Count - 1)
                                {
                                    cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, this.cRange.GetCount(CRange.enumRegion.Column), this.cRange);
                                }
                                else
                                {
                                    cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, iRightCol, this.cRange);
                                }
                                cRowRange.MergeCells();
                                cAccessCell.cRange = cRowRange;	// 加入模板中的数组
                                this.SaveCell(cAccessCell, enumRecType.enumAccess);
                                // The background comes from the style's access colour, as for the
                                // evaluation cell in SetExItemOutShow.
                                cAccessCell.BackCol = ColorTranslator.FromWin32(cStyle.cOutData.AccessBkColor);
                            }
                            break;
                        // Actual-value row, formatted with CPubData.ShowNumber.
                        case enumOutputType.enumAct:
                            {
                                cCell = new CExcTextCell(enumRecType.enumText);
                                int iTopRow = 1 + AddedHei;
                                int iLeftCol = 1 + baseC;
                                int iBottomRow = 1 + AddedHei;
                                int iRightCol = itemC + baseC;
                                cCell.sText = cEleData.cItemList[i].dActual.ToString(CPubData.ShowNumber); ;
                                cCell.fFont = cStyle.cOutData.TextFont;
                                cCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                                baseC+= itemC;
                                if (i == cEleData.cItemList.Count - 1)
                                {
                                    cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, this.cRange.GetCount(CRange.enumRegion.Column), this.cRange);
                                }
                                else
                                {
                                    cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, iRightCol, this.cRange);
                                }
                                cRowRange.MergeCells();
                                cCell.cRange = cRowRange;	// 加入模板中的数组
                                this.SaveCell(cCell, enumRecType.enumText);
                            }
                            break;
                        // Nominal-value row, formatted like the actual values.
                        case enumOutputType.enumSta:
                            {
                                cCell = new CExcTextCell(enumRecType.enumText);
                                int iTopRow = 1 + AddedHei;
                                int iLeftCol = 1 + baseC;
                                int iBottomRow = 1 + AddedHei;
                                int iRightCol = itemC + baseC;
                                cCell.sText = cEleData.cItemList[i].dNormal.ToString(CPubData.ShowNumber); ;
                                cCell.fFont = cStyle.cOutData.TextFont;
                                cCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                                baseC+= itemC;
                                if (i == cEleData.cItemList.Count - 1)
                                {
                                    cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, this.cRange.GetCount(CRange.enumRegion.Column), this.cRange);
                                }
                                else
                                {
                                    cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, iRightCol, this.cRange);
                                }
                                cRowRange.MergeCells();
                                cCell.cRange = cRowRange;	// 加入模板中的数组
                                this.SaveCell(cCell, enumRecType.enumText);
                            }
                            break;
                        // Upper-tolerance row.
                        case enumOutputType.enumUpL:
                            {
                                cCell = new CExcTextCell(enumRecType.enumText);
                                int iTopRow = 1 + AddedHei;
                                int iLeftCol = 1 + baseC;
                                int iBottomRow = 1 + AddedHei;
                                int iRightCol = itemC + baseC;
                                cCell.sText = cEleData.cItemList[i].dUpTol.ToString(CPubData.ShowNumber); ;
                                cCell.fFont = cStyle.cOutData.TextFont;
                                cCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                                baseC+= itemC;
                                if (i == cEleData.cItemList.Count - 1)
                                {
                                    cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, this.cRange.GetCount(CRange.enumRegion.Column), this.cRange);
                                }
                                else
                                {
                                    cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, iRightCol, this.cRange);
                                }
                                cRowRange.MergeCells();
                                cCell.cRange = cRowRange;	// 加入模板中的数组
                                this.SaveCell(cCell, enumRecType.enumText);
                            }
                            break;
                        // Lower-tolerance row.
                        case enumOutputType.enumDnL:
                            {
                                cCell = new CExcTextCell(enumRecType.enumText);
                                int iTopRow = 1 + AddedHei;
                                int iLeftCol = 1 + baseC;
                                int iBottomRow = 1 + AddedHei;
                                int iRightCol = itemC + baseC;
                                cCell.sText = cEleData.cItemList[i].dDnTol.ToString(CPubData.ShowNumber); ;
                                cCell.fFont = cStyle.cOutData.TextFont;
                                cCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                                baseC+= itemC;
                                if (i == cEleData.cItemList.Count - 1)
                                {
                                    cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, this.cRange.GetCount(CRange.enumRegion.Column), this.cRange);
                                }
                                else
                                {
                                    cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, iRightCol, this.cRange);
                                }
                                cRowRange.MergeCells();
                                cCell.cRange = cRowRange;	// 加入模板中的数组
                                this.SaveCell(cCell, enumRecType.enumText);
                            }
                            break;
                        // Deviation row.
                        case enumOutputType.enumDev:
                            {
                                cCell = new CExcTextCell(enumRecType.enumText);
                                int iTopRow = 1 + AddedHei;
                                int iLeftCol = 1 + baseC;
                                int iBottomRow = 1 + AddedHei;
                                int iRightCol = itemC + baseC;
                                cCell.sText = cEleData.cItemList[i].dDev.ToString(CPubData.ShowNumber); ;
                                cCell.fFont = cStyle.cOutData.TextFont;
                                cCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                                baseC+= itemC;
                                if (i == cEleData.cItemList.Count - 1)
                                {
                                    cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, this.cRange.GetCount(CRange.enumRegion.Column), this.cRange);
                                }
                                else
                                {
                                    cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, iRightCol, this.cRange);
                                }
                                cRowRange.MergeCells();
                                cCell.cRange = cRowRange;	// 加入模板中的数组
                                this.SaveCell(cCell, enumRecType.enumText);
                            }
                            break;
                        // Row for each item's dBon value.
                        case enumOutputType.enumBon:
                            {
                                cCell = new CExcTextCell(enumRecType.enumText);
                                int iTopRow = 1 + AddedHei;
                                int iLeftCol = 1 + baseC;
                                int iBottomRow = 1 + AddedHei;
                                int iRightCol = itemC + baseC;
                                cCell.sText = cEleData.cItemList[i].dBon.ToString(CPubData.ShowNumber); ;
                                cCell.fFont = cStyle.cOutData.TextFont;
                                cCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                                baseC+= itemC;
                                if (i == cEleData.cItemList.Count - 1)
                                {
                                    cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, this.cRange.GetCount(CRange.enumRegion.Column), this.cRange);
                                }
                                else
                                {
                                    cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, iRightCol, this.cRange);
                                }
                                cRowRange.MergeCells();
                                cCell.cRange = cRowRange;	// 加入模板中的数组
                                this.SaveCell(cCell, enumRecType.enumText);
                            }
                            break;
                        // Maximum-value row.
                        case enumOutputType.enumMax:
                            {
                                cCell = new CExcTextCell(enumRecType.enumText);
                                int iTopRow = 1 + AddedHei;
                                int iLeftCol = 1 + baseC;
                                int iBottomRow = 1 + AddedHei;
                                int iRightCol = itemC + baseC;
                                cCell.sText = cEleData.cItemList[i].dMax.ToString(CPubData.ShowNumber); ;
                                cCell.fFont = cStyle.cOutData.TextFont;
                                cCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                                baseC+= itemC;
                                if (i == cEleData.cItemList.Count - 1)
                                {
                                    cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, this.cRange.GetCount(CRange.enumRegion.Column), this.cRange);
                                }
                                else
                                {
                                    cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, iRightCol, this.cRange);
                                }
                                cRowRange.MergeCells();
                                cCell.cRange = cRowRange;	// 加入模板中的数组
                                this.SaveCell(cCell, enumRecType.enumText);
                            }
                            break;
                        // Minimum-value row.
                        case enumOutputType.enumMin:
                            {
                                cCell = new CExcTextCell(enumRecType.enumText);
                                int iTopRow = 1 + AddedHei;
                                int iLeftCol = 1 + baseC;
                                int iBottomRow = 1 + AddedHei;
                                int iRightCol = itemC + baseC;
                                cCell.sText = cEleData.cItemList[i].dMin.ToString(CPubData.ShowNumber); ;
                                cCell.fFont = cStyle.cOutData.TextFont;
                                cCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                                baseC+= itemC;
                                if (i == cEleData.cItemList.Count - 1)
                                {
                                    cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, this.cRange.GetCount(CRange.enumRegion.Column), this.cRange);
                                }
                                else
                                {
                                    cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, iRightCol, this.cRange);
                                }
                                cRowRange.MergeCells();
                                cCell.cRange = cRowRange;	// 加入模板中的数组
                                this.SaveCell(cCell, enumRecType.enumText);
                            }
                            break;                        
                        // An eOut value not handled above writes nothing for any item, so the
                        // whole row stays empty.
                        default:
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// 设置测量点的显示内容及顺序
        /// </summary>
        /// <param name="worksheet">EXCEL工作表</param>
        /// <param name="AddedHei">最近加入的显示高度</param>
        /// <param name="Index">测点的数组样本索引</param>
        /// <param name="meaPnt">最近加入的测量点的数据</param>
        /// <param name="isDisColName">是否显示列项</param>
        protected void SetExMeaPntsShow(CWorksheet worksheet, int AddedHei, int Index, CMeaPoint meaPnt, bool isDisColName)
        {
            // This method returns silently without output data or a worksheet, like the other
            // layout helpers.
            if (this.outputData == null || worksheet == null)
            {
                return;
            }
            // It lays out one row of measurement-point columns. Depending on isDisColName, the row
            // holds either the column captions or one point's values.
            COutputEleInfo cEleInfo = this.outputData as COutputEleInfo;
            int baseC = 0;
            CExcTextCell cCell;
            COutputStyle cStyle = cEleInfo.EleStyle;
            // The style's eMeaPnts list gives the columns in order. enumNone entries count toward
            // the width division but get no cell below.
            List<enumMeaColType> itemList = cStyle.eMeaPnts;
            // With 8 columns and 4 entries, itemC is 8 / 4 = 2. Fewer columns than entries gives
            // 0, and the method returns.
            int itemC = itemList.Count <= 0 ? 0 : this.cRange.GetCount(CRange.enumRegion.Column) / itemList.Count;
            if (itemC <= 0)
            {
                return;
            }
            for (int i = 0; i < itemList.Count; i++)
            {
                // An enumNone entry creates no cell and does not advance baseC, so the next
                // visible entry takes its slice. With entries X, None, Y, Z and 8 columns, X spans
                // 1-2, Y spans 3-4, and Z, being last, spans 5-8. If None is last, Z ends at 6 and
                // columns 7-8 get no cell.
                if (itemList[i] != enumMeaColType.enumNone)
                {
                    cCell = new CExcTextCell(enumRecType.enumText);
                    int iTopRow = 0;
                    int iLeftCol = 1 + baseC;
                    int iBottomRow = 0;
                    int iRightCol = itemC + baseC;
                    // When isDisColName is true, captions go on row 1 in the column-name style and
                    // background. When it is false, the point's values go on row 1 + AddedHei in
                    // the data style.
                    if (isDisColName)
                    {
                        iTopRow = 1;
                        iBottomRow = 1;
                        cCell.sText = CDataDefine.GetMeaPntsDisValue(itemList[i]);
                        cCell.BackCol = ColorTranslator.FromWin32(cStyle.cOutColName.BackColor);
                        cCell.fFont = cStyle.cOutColName.TextFont;
                        cCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutColName.FontColor);
                    }
                    else
                    {
                        iTopRow = 1 + AddedHei;
                        iBottomRow = 1 + AddedHei;
                        // disText starts empty. A column type without a case below produces an
                        // empty cell that still takes its slice.
                        string disText = "";
                        switch (itemList[i])
                        {
                            case enumMeaColType.enumID:
                                {
                                    // The ID column shows Index exactly as passed, with no offset
                                    // added. A caller passing 0 for the first point shows 0.
                                    disText = Index.ToString();
                                }
                                break;
                            case enumMeaColType.enumType:
                                {
                                    // The point type is shown by its enum member name through
                                    // ToString, not by a display caption.
                                    disText = meaPnt.eType.ToString();
                                }
                                break;
                            case enumMeaColType.enumX:
                                {
                                    // Coordinates use the shared CPubData.ShowNumber format, so X,
                                    // Y and Z line up with the element values' formatting.
                                    disText = meaPnt.X.ToString(CPubData.ShowNumber);
                                }
                                break;
                            case enumMeaColType.enumY:
                                {
                                    disText = meaPnt.Y.ToString(CPubData.ShowNumber);
                                }
                                break;
                            case enumMeaColType.enumZ:
                                {
                                    disText = meaPnt.Z.ToString(CPubData.ShowNumber);
                                }
                                break;
                            case enumMeaColType.enumI:
                                {
                                    // The I, J and K values use the same number format as the
                                    // coordinates.
                                    disText = meaPnt.I.ToString(CPubData.ShowNumber);
                                }
                                break;
                            case enumMeaColType.enumJ:
                                {
                                    disText = meaPnt.J.ToString(CPubData.ShowNumber);
                                }
                                break;
                            case enumMeaColType.enumK:
                                {
                                    disText = meaPnt.K.ToString(CPubData.ShowNumber);
                                }
                                break;
                        }
                        cCell.sText = disText;
                        // Unlike the element layouts, both caption and value cells here set a
                        // background colour, taken from the matching style section.
                        cCell.BackCol = ColorTranslator.FromWin32(cStyle.cOutData.BackColor);
                        cCell.fFont = cStyle.cOutData.TextFont;
                        cCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                    }
                    baseC += itemC;
                    CRange cRowRange = null;
                    // The last list entry stretches to the range's final column, but only if it is
                    // not enumNone, since enumNone entries never reach this point.
                    if (i == itemList.Count - 1)
                    {
                        cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, this.cRange.GetCount(CRange.enumRegion.Column), this.cRange);
                    }
                    else
                    {
                        cRowRange = worksheet.GetRange(iTopRow, iLeftCol, iBottomRow, iRightCol, this.cRange);
                    }
                    cRowRange.MergeCells();
                    cCell.cRange = cRowRange;	// 加入模板中的数组
                    // The cell is saved as text. As elsewhere, the SaveCell override decides
                    // whether it reaches cECellList for the draw passes.
                    this.SaveCell(cCell, enumRecType.enumText);
                }
            }
        }

        /// <summary>
        /// 保存单元格到模板数组里
        /// </summary>
        /// <param name="cCell">单元格对象</param>
        /// <param name="rType">单元格类型</param>
        protected virtual void SaveCell(CExcCellBase cCell, enumRecType rType)
        {            
        }
    }
}
