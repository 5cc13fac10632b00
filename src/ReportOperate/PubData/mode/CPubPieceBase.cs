/*
 * Builds the cell layout for a rectangular report region and paints the cells it holds. Each
 * region keeps its bounds in rRectangle and its cells in cCellList. SetDrawFrame paints cell
 * backgrounds and then runs the overridable frame and border steps, and SetDrawText paints cell
 * text over the same list. The three layout helpers read outputData as a COutputEleInfo, cut
 * rRectangle into text or access-bar cells according to the style's column lists and the piece
 * type, and hand each finished cell to SaveCell. The base SaveCell stores nothing, so a derived
 * override has to keep the cells and the layout has to run before the draw passes have anything to
 * paint.
 */
using System.Collections.Generic;
using System.Drawing;
using System;
using Inspect_Model;
using ReportOperate.DataClass;
using ReportOperate.mode.PubData;

namespace ReportOperate.PubData.mode
{
    /// <summary>
    /// Base for report regions that own one rectangle and one cell list. It supplies the two draw
    /// passes and the protected layout helpers. Derived pieces supply cell storage through SaveCell
    /// and any lines or borders through the empty frame hooks. Nothing in this class adds to
    /// cCellList, so the list only grows through a derived class.
    /// </summary>
    public class CPubPieceBase : CPieceBase
    {
        /// <summary>
        /// 区域矩形
        /// </summary>
        public Rectangle rRectangle;

        /// <summary>
        /// 区域内单元格列表
        /// </summary>
        public CPubCellList cCellList { get; set; }
        /// <summary>
        /// Starts with an all-zero rectangle and an empty cell list. The draw passes can therefore
        /// be called before any layout: both count checks see zero cells and return without
        /// touching the Graphics.
        /// </summary>
        public CPubPieceBase(enumPieceType type)
            : base(type)
        {
            rRectangle = new Rectangle();            
            cCellList = new CPubCellList();
        }
        /// <summary>
        /// 设置 预览区域的变量参数
        /// </summary>
        /// <param name="cRec"></param>
        /// <param name="pType"></param>
        protected void SetPubDraParams(Rectangle cRec, enumPieceType pType,string name)
        {
            // Sets the bounds, piece type and row name in one call. The piece type decides which
            // branch every layout helper takes: Output builds column-name header cells and Item
            // builds value cells. Set it before running any helper.
            this.rRectangle = cRec;
            this.pieceType = pType;
            this.rowName = name;
        }
       
        public override void SetDrawFrame(object obj)
        {
            // The argument is cast with as, so anything that is not a Graphics reaches every step
            // below as null rather than throwing here.
            Graphics cGraphics = obj as Graphics;
            // The steps run in a fixed order (format, cell backgrounds, frame lines, border). With
            // GDI+ each later call paints over what the earlier ones drew, so lines and borders
            // stay visible on top of filled cells.
            SetDrawFormat(cGraphics);
            SetCellFormat(cGraphics);
            SetDrawFrameLine(cGraphics);
            SetDrawBorder(cGraphics);
            
        }
        /// <summary>
        /// 设置绘制格式
        /// </summary>
        /// <param name="drawBoard"></param>
        public virtual void SetDrawFormat(Graphics drawBoard)
        {
        }
        /// <summary>
        /// 设置Cell的背景颜色
        /// </summary>
        /// <param name="drawBoard"></param>
        public virtual void SetCellFormat(Graphics drawBoard)
        {
            // Draws each cell's background through its own DrawCell, in list order. The early
            // return covers the empty list, though the loop alone would also do nothing.
            if (cCellList.Count <= 0)
            {
                return;
            }
            for (int i = 0; i < cCellList.Count; i++)
            {
                cCellList[i].DrawCell(drawBoard);
            }

        }
        /// <summary>
        /// 绘制框架线
        /// </summary>
        /// <param name="drawBoard"></param>
        public virtual void SetDrawFrameLine(Graphics drawBoard)
        {
            // Empty hook that SetDrawFrame calls after the cell backgrounds. A derived piece
            // overrides it to draw grid lines over the filled cells.
            return;
        }
        /// <summary>
        /// 绘制图形
        /// </summary>
        /// <param name="drawBoard"></param>
        public virtual void SetDrawBorder(Graphics drawBoard)
        {
            // Empty hook that SetDrawFrame calls last, after the frame lines, so an override's
            // outline is drawn on top of everything else in the frame pass.
            return;
        }
        /// <summary>
        /// 设置要表达的文本
        /// </summary>
        /// <param name="obj"></param>
        public override void SetDrawText(object obj)
        {
            // Text pass, separate from SetDrawFrame. It walks the same cCellList in the same order
            // and calls DrawText on each cell, casting obj with as in the same way.
            if (cCellList.Count <= 0)
            {
                return;
            }
            for (int i = 0; i < cCellList.Count; i++)
            {
                cCellList[i].DrawText(obj as Graphics);
            }
        }   

        /// <summary>
        /// 设置单量测具的输出数据
        /// </summary>
        /// <param name="drawBoard"></param>
        /// <param name="AddedHei"></param>
        /// <param name="cEle"></param>
        /// <param name="isDisTit">是否需要显示标题</param>
        protected void SetItemOutShow(Graphics drawBoard, int AddedHei, CEleOutputCellData cEle,bool isDisTit,int rowsNum)
        {
            // Lays out one horizontal row across rRectangle, with one cell for each entry of the
            // style's eOutList. For an Output piece the row is the column-name header and spans
            // the region's full height. For an Item piece it shows the values of cEle in a row
            // whose top is Y plus AddedHei and whose height is Height divided by the number of
            // items in EleData. A caller that steps AddedHei by that height stacks item rows one
            // under another. With no outputData the method returns before building anything.
            if (outputData == null)
            {
                return;
            }
            // Running x offset from rRectangle.X. Each case adds the width it used, so the next
            // cell starts where the previous one ended. A None entry adds nothing and leaves no
            // gap.
            int addedWid = 0;//已绘制的宽度
            CPubTextCell cTxtCell;
            CPubAccessCell cAccessCell;
            COutputData cEleData = null;
            List<enumOutputType> outputtypeList = null;
            // Style and data come from the same COutputEleInfo. EleStyle supplies the column list,
            // fonts and colours, and EleData supplies the item list whose count sets the row
            // height in Item mode.
            COutputEleInfo cEleInfo = (outputData as COutputEleInfo);
            COutputStyle cStyle = cEleInfo.EleStyle;
            // The Output and Item piece types are the only ones that fill outputtypeList. Both
            // take it from the style, and Item also fetches EleData for the per-item row height.
            if (pieceType == enumPieceType.Output)//为组件时，显示的数据
            {
                outputtypeList = cStyle.eOutList;
            }
            else if (pieceType == enumPieceType.Item)//如果为明细数据时
            {
                cEleData = cEleInfo.EleData;

                outputtypeList = cStyle.eOutList;
            }
            // Column width depends on the entry type: Title takes Width/(2n), AccessBar takes
            // 3·Width/(2n), and every other type takes Width/n, where n counts all entries
            // including None. For Width 800 and the list Title, Name, AccessBar, Actual the widths
            // are 100, 200, 300 and 200, exactly 800. One Title and one AccessBar together fill
            // the space of two ordinary columns.
            for (int i = 0; i < outputtypeList.Count; i++)
            {
                enumOutputType item = outputtypeList[i];
                switch (item)
                {
                    case enumOutputType.None:
                        break;
                    case enumOutputType.Title:
                        // Title column. Output mode shows the mapped header text for the Title
                        // entry. Item mode shows the display name of the element's eItem, looked
                        // up through GetSingleItemDisValue.
                        cTxtCell = new CPubTextCell(enumRecType.Text);
                        int left1 = rRectangle.X + addedWid;
                        int top1 = 0;
                        // Half an ordinary column. Integer division drops the remainder, so Width
                        // 801 with four entries gives 801/8 = 100.
                        int width1 = rRectangle.Width / (outputtypeList.Count * 2);
                        int Height1 = 0;
                        // Output pieces are header rows. The top is the region's own Y, the cell
                        // spans its full height, and the text uses the column-name font and colour
                        // from cOutColName.
                        if (pieceType == enumPieceType.Output)
                        {
                            top1 = rRectangle.Y;
                            Height1 = rRectangle.Height;
                            cTxtCell.sText = CDataDefine.GetItemDisValue(outputtypeList[i]);//获得映射值
                            cTxtCell.fFont = cStyle.cOutColName.TextFont;
                            // The style stores colours as Win32 colour integers, so
                            // ColorTranslator.FromWin32 turns them into the Color the cell draws
                            // with.
                            cTxtCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutColName.FontColor);
                        }
                        else if (pieceType == enumPieceType.Item)
                        {
                            // Item pieces are data rows. Height divided by the item count gives
                            // the row height, so 120 over 3 items is 40. The caller's AddedHei
                            // moves the row down: 0, 40 and 80 for the three rows.
                            top1 = rRectangle.Y + AddedHei;
                            Height1 = rRectangle.Height / cEleData.cItemList.Count;
                            cTxtCell.sText = CDataDefine.GetSingleItemDisValue(cEle.eItem);
                            cTxtCell.fFont = cStyle.cOutData.TextFont;
                            cTxtCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                        }
                        cTxtCell.rRec = new Rectangle(left1, top1, width1, Height1);
                        addedWid += width1;
                        // The final entry's cell is widened to rRectangle.Right, so the pixels
                        // lost to integer division are not left blank. With Width 801 and the
                        // example list, the last cell starts 600 past X and gets 201 instead of
                        // 200. This only happens when the final entry itself builds a cell.
                        if (i == outputtypeList.Count - 1)
                        {
                            int width2 = this.rRectangle.Right - cTxtCell.rRec.X;//取得剩余的宽度
                            cTxtCell.rRec = new Rectangle(cTxtCell.rRec.X, cTxtCell.rRec.Y, width2, cTxtCell.rRec.Height);
                        }
                        // The cell goes to SaveCell only after its rectangle is final, so an
                        // override receives the stretched width.
                        SaveCell(cTxtCell, enumRecType.Text);
                        break;
                    case enumOutputType.Name:
                        cTxtCell = new CPubTextCell(enumRecType.Text);
                        int left2 = rRectangle.X + addedWid;
                        int top2 = 0;
                        // An ordinary full column, Width/n, with the same integer rounding as the
                        // other value columns.
                        int width3 = rRectangle.Width / (outputtypeList.Count);
                        int Height3 = 0;
                        if (pieceType == enumPieceType.Output)
                        {
                            top2 = rRectangle.Y;
                            Height3 = rRectangle.Height;
                            cTxtCell.sText = CDataDefine.GetItemDisValue(outputtypeList[i]);//获得映射值
                            cTxtCell.fFont = cStyle.cOutColName.TextFont;
                            cTxtCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutColName.FontColor);
                        }
                        else if (pieceType == enumPieceType.Item)
                        {
                            top2 = rRectangle.Y + AddedHei;
                            Height3 = rRectangle.Height / cEleData.cItemList.Count;
                            // Titles are not shown on a separate line when isDisTit is false. In
                            // that case the first row (rowsNum 0) prefixes the element name with
                            // the group title from EleData.cTitle and a slash, so title A and
                            // element B give "A/B". Every other row, and every row when isDisTit
                            // is true, shows only the element name.
                            if(!isDisTit && rowsNum==0)
                            {
                                cTxtCell.sText = cEleData.cTitle.sName+"/"+cEle.sName.ToString();
                            }
                            else
                            {
                                cTxtCell.sText = cEle.sName.ToString();
                            }
                            
                            cTxtCell.fFont = cStyle.cOutData.TextFont;
                            cTxtCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                        }
                        // The rectangle is set after the text, using the left edge taken before
                        // addedWid moves on.
                        cTxtCell.rRec = new Rectangle(left2, top2, width3, Height3);
                        addedWid += width3;
                        if (i == outputtypeList.Count - 1)
                        {
                            int width4 = this.rRectangle.Right - cTxtCell.rRec.X;//取得剩余的宽度
                            cTxtCell.rRec = new Rectangle(cTxtCell.rRec.X, cTxtCell.rRec.Y, width4, cTxtCell.rRec.Height);
                        }
                        SaveCell(cTxtCell, enumRecType.Text);
                        break;

                    case enumOutputType.AccessBar:
                        int left3= rRectangle.X + addedWid;
                        int top3 = 0;
                        // Three halves of an ordinary column: Width 800 with four entries gives
                        // 2400/8 = 300. Multiplying before dividing keeps the rounding to a single
                        // step.
                        int width5= rRectangle.Width * 3 / (outputtypeList.Count * 2);
                        int Height5 = 0;
                        if (pieceType == enumPieceType.Output)
                        {
                            // In Output mode the access column is only a header text cell.
                            // addedWid moves on before the cell is built, which changes nothing
                            // because left3 already holds this cell's start.
                            addedWid += width5;
                            cTxtCell = new CPubTextCell(enumRecType.Text);
                            top3 = rRectangle.Y;
                            Height5 = rRectangle.Height;
                            cTxtCell.sText = CDataDefine.GetItemDisValue(outputtypeList[i]);//获得映射值
                            cTxtCell.rRec = new Rectangle(left3, top3, width5, Height5);
                            cTxtCell.fFont = cStyle.cOutColName.TextFont;
                            cTxtCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutColName.FontColor);
                            if (i == outputtypeList.Count - 1)
                            {
                                int width6 = this.rRectangle.Right - cTxtCell.rRec.X;//取得剩余的宽度
                                cTxtCell.rRec = new Rectangle(cTxtCell.rRec.X, cTxtCell.rRec.Y, width6, cTxtCell.rRec.Height);
                            }
                            SaveCell(cTxtCell, enumRecType.Text);
                        }
                        else if (pieceType == enumPieceType.Item)
                        {
                            // Item mode builds a CPubAccessCell instead of text, at the same left
                            // edge and row position as the text columns.
                            top3 = rRectangle.Y + AddedHei;
                            Height5 = rRectangle.Height / cEleData.cItemList.Count;
                            cAccessCell = new CPubAccessCell(enumRecType.Access);

                            // MidScale is the midpoint of the tolerance band and Scale is one
                            // ninth of its width. UpTol 0.1 and DnTol -0.1 give MidScale 0 and
                            // Scale 0.2/9 ≈ 0.022. Math.Abs keeps Scale positive even when the
                            // limits arrive reversed.
                            cAccessCell.MidScale = (cEle.dUpTol - cEle.dDnTol) / 2 + cEle.dDnTol;
                            cAccessCell.Scale = Math.Abs((cEle.dUpTol - cEle.dDnTol) / 9);
                            // AxisVernier starts at the raw deviation and Degree copies
                            // nDevDegree. The branch below may replace AxisVernier.
                            cAccessCell.AxisVernier = cEle.dDev;
                            cAccessCell.Degree = cEle.nDevDegree;

                            cAccessCell.rRec = new Rectangle(left3, top3, width5, Height5);
                            
                            // Here the band is chosen by nDevDegree. A degree strictly between -5
                            // and 5 keeps the raw deviation and the style's eEvalItem. Any other
                            // degree compares dDev with the limits and, when a limit is crossed,
                            // sets AxisVernier to the excess beyond it. Those out-of-band cells
                            // use the FieldAccess style and the data font and colour. A degree
                            // outside the range with dDev still between the limits matches neither
                            // later branch, so AxisVernier stays raw and evalItemStyle is not set
                            // here.
                            if (cEle.nDevDegree < 5 && cEle.nDevDegree > -5)
                            {
                                cAccessCell.AxisVernier = cEle.dDev;
                                cAccessCell.evalItemStyle = cStyle.cFormAppear.eEvalItem;
                            }
                            else if (cEle.dDev < cEle.dDnTol)//小于下公差
                            {
                                // Below the lower limit the excess is negative: dDev -0.13 with
                                // DnTol -0.1 gives -0.03.
                                cAccessCell.AxisVernier = cEle.dDev - cEle.dDnTol;
                                cAccessCell.evalItemStyle = enumEvalItemStyle.FieldAccess;
                                cAccessCell.fFont = cStyle.cOutData.TextFont;
                                cAccessCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);

                            }
                            else if (cEle.dDev > cEle.dUpTol)//大于上公差
                            {
                                // Above the upper limit the excess is positive: dDev 0.15 with
                                // UpTol 0.1 gives 0.05.
                                cAccessCell.AxisVernier = cEle.dDev - cEle.dUpTol;
                                cAccessCell.evalItemStyle = enumEvalItemStyle.FieldAccess;
                                cAccessCell.fFont = cStyle.cOutData.TextFont;
                                cAccessCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                            }
                            // The width is added only after the access cell is fully set up, so
                            // left3 remains this cell's start and the next column begins at its
                            // right edge.
                            addedWid += width5;
                            if (i == outputtypeList.Count - 1)
                            {
                                // The same stretch to the right edge as the text columns, applied
                                // to the access cell's rectangle.
                                int width6 = this.rRectangle.Right - cAccessCell.rRec.X;//取得剩余的宽度
                                cAccessCell.rRec = new Rectangle(cAccessCell.rRec.X, cAccessCell.rRec.Y, width6, cAccessCell.rRec.Height);
                            }
                            SaveCell(cAccessCell, enumRecType.Access);
                            //设置背景颜色
                            cAccessCell.BackCol = ColorTranslator.FromWin32(cStyle.cOutData.AccessBkColor);
                        }
                        break;
                    // Actual column. Output mode shows its mapped header and Item mode shows the
                    // element's measured value.
                    case enumOutputType.Actual:
                        cTxtCell = new CPubTextCell(enumRecType.Text);
                        int left4 = rRectangle.X + addedWid;
                        int top4 = 0;
                        int width7 = rRectangle.Width / outputtypeList.Count;
                        int Height7 = 0;

                        if(pieceType == enumPieceType.Output)
                        {
                            top4 = rRectangle.Y;
                            Height7 = rRectangle.Height;
                            cTxtCell.sText = CDataDefine.GetItemDisValue(outputtypeList[i]);//获得映射值
                            cTxtCell.fFont = cStyle.cOutColName.TextFont;
                            cTxtCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutColName.FontColor); 
                        }
                        else if(pieceType == enumPieceType.Item)
                        {
                            top4 = rRectangle.Y + AddedHei;
                            Height7 = rRectangle.Height / cEleData.cItemList.Count;
                            // Values are formatted with the CPubData.ShowNumber format string. For
                            // a RoundnessError element the text is replaced by ToShowAngleString
                            // of the same value. Nominal, UppTol, DnTol, Deviation, Bonus, Max and
                            // Min below follow this same pattern with their own field.
                            cTxtCell.sText = cEle.dActual.ToString(CPubData.ShowNumber);

                            if (cEle.eItem == enumElementItem.RoundnessError)
                            { 
                                cTxtCell.sText =CPubData.ToShowAngleString(cEle.dActual);
                            }
                            cTxtCell.fFont = cStyle.cOutData.TextFont;
                            cTxtCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);    
                        }

                        cTxtCell.rRec = new Rectangle(left4, top4, width7, Height7);
                        addedWid += width7;
                        if (i == outputtypeList.Count - 1)
                        {
                            int width8 = this.rRectangle.Right - cTxtCell.rRec.X;//取得剩余的宽度
                            cTxtCell.rRec = new Rectangle(cTxtCell.rRec.X, cTxtCell.rRec.Y, width8, cTxtCell.rRec.Height);
                        }
                        
                        SaveCell(cTxtCell, enumRecType.Text);
                        break;
                    // Nominal column. In Item mode it reads the element's dNormal field.
                    case enumOutputType.Nominal:
                        cTxtCell = new CPubTextCell(enumRecType.Text);

                        int left05 = rRectangle.X + addedWid;
                        int top05 = 0;
                        int width05 = rRectangle.Width / outputtypeList.Count;
                        int Height05 = 0;
                        if (pieceType == enumPieceType.Output)
                        {
                            top05 = rRectangle.Y;
                            Height05 = rRectangle.Height;
                            cTxtCell.sText = CDataDefine.GetItemDisValue(outputtypeList[i]);//获得映射值
                            cTxtCell.fFont = cStyle.cOutColName.TextFont;
                            cTxtCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutColName.FontColor);
                        }
                        else if (pieceType == enumPieceType.Item)
                        {
                            top05 = rRectangle.Y + AddedHei;
                            Height05 = rRectangle.Height / cEleData.cItemList.Count;
                            cTxtCell.sText = cEle.dNormal.ToString(CPubData.ShowNumber);
                            
                            if (cEle.eItem == enumElementItem.RoundnessError )
                            {
                                cTxtCell.sText = CPubData.ToShowAngleString(cEle.dNormal);
                            }
                            cTxtCell.fFont = cStyle.cOutData.TextFont;
                            cTxtCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                        }

                        cTxtCell.rRec = new Rectangle(left05, top05, width05, Height05);
                        addedWid += width05;
                        if (i == outputtypeList.Count - 1)
                        {
                            int width8 = this.rRectangle.Right - cTxtCell.rRec.X;//取得剩余的宽度
                            cTxtCell.rRec = new Rectangle(cTxtCell.rRec.X, cTxtCell.rRec.Y, width8, cTxtCell.rRec.Height);
                        }
                        SaveCell(cTxtCell, enumRecType.Text);
                        break;
                    // Upper limit column. It shows dUpTol, the same value the AccessBar case uses
                    // as the top of its band.
                    case enumOutputType.UppTol:
                        cTxtCell = new CPubTextCell(enumRecType.Text);
                        int left5 = rRectangle.X + addedWid;
                        int top5 = 0;
                        int width9 = rRectangle.Width / outputtypeList.Count;
                        int Height9 = 0;
                        if (pieceType == enumPieceType.Output)
                        {
                            top5 = rRectangle.Y;
                            Height9 = rRectangle.Height;
                            cTxtCell.sText = CDataDefine.GetItemDisValue(outputtypeList[i]);//获得映射值
                            cTxtCell.fFont = cStyle.cOutColName.TextFont;
                            cTxtCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutColName.FontColor);  
                        }
                        else if (pieceType == enumPieceType.Item)
                        {
                            top5 = rRectangle.Y + AddedHei;
                            Height9 = rRectangle.Height / cEleData.cItemList.Count;
                            cTxtCell.sText = cEle.dUpTol.ToString(CPubData.ShowNumber);

                            if (cEle.eItem == enumElementItem.RoundnessError )
                            {
                                cTxtCell.sText = CPubData.ToShowAngleString(cEle.dUpTol);
                            }
                            cTxtCell.fFont = cStyle.cOutData.TextFont;
                            cTxtCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                        }
                       
                        cTxtCell.rRec = new Rectangle(left5, top5, width9, Height9);
                        addedWid += width9;
                        if (i == outputtypeList.Count - 1)
                        {
                            int width10= this.rRectangle.Right - cTxtCell.rRec.X;//取得剩余的宽度
                            cTxtCell.rRec = new Rectangle(cTxtCell.rRec.X, cTxtCell.rRec.Y, width10, cTxtCell.rRec.Height);
                        }
                        SaveCell(cTxtCell, enumRecType.Text);
                        break;
                    // Lower limit column. It shows dDnTol, the bottom of the AccessBar band.
                    case enumOutputType.DnTol:
                        cTxtCell = new CPubTextCell(enumRecType.Text);
                        int left6 = rRectangle.X + addedWid;
                        int top6 = 0;
                        int width11 = rRectangle.Width / outputtypeList.Count;
                        int Height11 = 0;

                        if (pieceType == enumPieceType.Output)
                        {
                            top6 = rRectangle.Y;
                            Height11 = rRectangle.Height;
                            cTxtCell.sText = CDataDefine.GetItemDisValue(outputtypeList[i]);//获得映射值
                            cTxtCell.fFont = cStyle.cOutColName.TextFont;
                            cTxtCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutColName.FontColor);
                        }
                        else if (pieceType == enumPieceType.Item)
                        {
                            top6 = rRectangle.Y + AddedHei;
                            Height11 = rRectangle.Height / cEleData.cItemList.Count;
                            cTxtCell.sText = cEle.dDnTol.ToString(CPubData.ShowNumber);

                            if (cEle.eItem == enumElementItem.RoundnessError )
                            {
                                cTxtCell.sText = CPubData.ToShowAngleString(cEle.dDnTol);
                            }
                            cTxtCell.fFont = cStyle.cOutData.TextFont;
                            cTxtCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor); 
                        }

                        cTxtCell.rRec = new Rectangle(left6, top6, width11, Height11);
                        addedWid += width11;
                        if (i == outputtypeList.Count - 1)
                        {
                            int width12 = this.rRectangle.Right - cTxtCell.rRec.X;//取得剩余的宽度
                            cTxtCell.rRec = new Rectangle(cTxtCell.rRec.X, cTxtCell.rRec.Y, width12, cTxtCell.rRec.Height);
                        }
                        SaveCell(cTxtCell, enumRecType.Text);
                        break;
                    // Deviation column. It prints dDev as stored, not the excess past a limit that
                    // the AccessBar case computes for out-of-band values.
                    case enumOutputType.Deviation:
                        cTxtCell = new CPubTextCell(enumRecType.Text);
                        int left7 = rRectangle.X + addedWid;
                        int top7 = 0;
                        int  width13 = rRectangle.Width / outputtypeList.Count;
                        int Height13 = 0;

                        if(pieceType== enumPieceType.Output)
                        {
                            top7 = rRectangle.Y;
                            Height13 = rRectangle.Height;
                            cTxtCell.sText = CDataDefine.GetItemDisValue(outputtypeList[i]);//获得映射值
                            cTxtCell.fFont = cStyle.cOutColName.TextFont;
                            cTxtCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutColName.FontColor);
                        }
                        else if(pieceType== enumPieceType.Item)
                        {
                            top7 = rRectangle.Y + AddedHei;
                            Height13 = rRectangle.Height / cEleData.cItemList.Count;
                            cTxtCell.sText = cEle.dDev.ToString(CPubData.ShowNumber);

                            if(cEle.eItem == enumElementItem.RoundnessError)
                            {
                                cTxtCell.sText = CPubData.ToShowAngleString(cEle.dDev);
                            }
                            cTxtCell.fFont = cStyle.cOutData.TextFont;
                            cTxtCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor); 
                        }

                        cTxtCell.rRec = new Rectangle(left7, top7, width13, Height13);
                        addedWid += width13;
                        if (i == outputtypeList.Count - 1)
                        {
                            int width14 = this.rRectangle.Right - cTxtCell.rRec.X;//取得剩余的宽度
                            cTxtCell.rRec = new Rectangle(cTxtCell.rRec.X, cTxtCell.rRec.Y, width14, cTxtCell.rRec.Height);
                        }
                        SaveCell(cTxtCell, enumRecType.Text);
                        break;
                    // Bonus column, from the element's dBon field, with the same RoundnessError
                    // formatting switch.
                    case enumOutputType.Bonus:
                        cTxtCell = new CPubTextCell(enumRecType.Text);
                        int left8 = rRectangle.X + addedWid;
                        int top8 = 0;
                        int width15 = rRectangle.Width / outputtypeList.Count;
                        int Height15 = 0;
                        if (pieceType == enumPieceType.Output)
                        {
                            top8 = rRectangle.Y;
                            Height15 = rRectangle.Height;
                            cTxtCell.sText = CDataDefine.GetItemDisValue(outputtypeList[i]);//获得映射值
                            cTxtCell.fFont = cStyle.cOutColName.TextFont;
                            cTxtCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutColName.FontColor);
                        }
                        else if (pieceType == enumPieceType.Item)
                        {
                            top8 = rRectangle.Y + AddedHei;
                            Height15 = rRectangle.Height / cEleData.cItemList.Count;
                            cTxtCell.sText = cEle.dBon.ToString(CPubData.ShowNumber);

                            if (cEle.eItem == enumElementItem.RoundnessError)
                            {
                                cTxtCell.sText = CPubData.ToShowAngleString(cEle.dBon);
                            }
                            cTxtCell.fFont = cStyle.cOutData.TextFont;
                            cTxtCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor); 
                        }

                        cTxtCell.rRec = new Rectangle(left8, top8, width15, Height15);
                        addedWid += width15;
                        if (i == outputtypeList.Count - 1)
                        {
                            int width16 = this.rRectangle.Right - cTxtCell.rRec.X;//取得剩余的宽度
                            cTxtCell.rRec = new Rectangle(cTxtCell.rRec.X, cTxtCell.rRec.Y, width16, cTxtCell.rRec.Height);
                        }

                        SaveCell(cTxtCell, enumRecType.Text);
                        break;
                    // Maximum column, from dMax.
                    case enumOutputType.Max:
                        cTxtCell = new CPubTextCell(enumRecType.Text);
                        int left9 = rRectangle.X + addedWid;
                        int top9 = 0;
                        int width17= rRectangle.Width / outputtypeList.Count;
                        int Height17 = 0;

                        if (pieceType == enumPieceType.Output)
                        {
                            top9 = rRectangle.Y;
                            Height17 = rRectangle.Height;
                            cTxtCell.sText = CDataDefine.GetItemDisValue(outputtypeList[i]);//获得映射值
                            cTxtCell.fFont = cStyle.cOutColName.TextFont;
                            cTxtCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutColName.FontColor);
                        }
                        else if (pieceType == enumPieceType.Item)
                        {
                            top9 = rRectangle.Y + AddedHei;
                            Height17 = rRectangle.Height / cEleData.cItemList.Count;
                            cTxtCell.sText = cEle.dMax.ToString(CPubData.ShowNumber);

                            if (cEle.eItem == enumElementItem.RoundnessError)
                            {
                                cTxtCell.sText = CPubData.ToShowAngleString(cEle.dMax);
                            }
                            cTxtCell.fFont = cStyle.cOutData.TextFont;
                            cTxtCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);  
                        }

                        cTxtCell.rRec = new Rectangle(left9, top9, width17, Height17);
                        addedWid += width17;
                        if (i == outputtypeList.Count - 1)
                        {
                            int width18 = this.rRectangle.Right - cTxtCell.rRec.X;//取得剩余的宽度
                            cTxtCell.rRec = new Rectangle(cTxtCell.rRec.X, cTxtCell.rRec.Y, width18, cTxtCell.rRec.Height);
                        }
                        SaveCell(cTxtCell, enumRecType.Text);
                        break;
                    // Minimum column, from dMin. Like every value column, it is stretched to the
                    // right edge when it is the final entry.
                    case enumOutputType.Min:
                        cTxtCell = new CPubTextCell(enumRecType.Text);
                        int left10 = rRectangle.X + addedWid;
                        int top10 = 0;
                        int width19 = rRectangle.Width / outputtypeList.Count;
                        int Height19 = 0;
                        if (pieceType == enumPieceType.Output)
                        {
                            top10 = rRectangle.Y;
                            Height19 = rRectangle.Height;
                            cTxtCell.sText = CDataDefine.GetItemDisValue(outputtypeList[i]);//获得映射值
                            cTxtCell.fFont = cStyle.cOutColName.TextFont;
                            cTxtCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutColName.FontColor);
                        }
                        else if (pieceType == enumPieceType.Item)
                        {
                            top10 = rRectangle.Y + AddedHei;
                            Height19 = rRectangle.Height / cEleData.cItemList.Count;
                            cTxtCell.sText = cEle.dMin.ToString(CPubData.ShowNumber);
                            if (cEle.eItem == enumElementItem.RoundnessError)
                            {
                                cTxtCell.sText = CPubData.ToShowAngleString(cEle.dMin);
                            }
                            cTxtCell.fFont = cStyle.cOutData.TextFont;
                            cTxtCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor); 
                        }

                        cTxtCell.rRec = new Rectangle(left10, top10, width19, Height19);
                        addedWid += width19;
                        if (i == outputtypeList.Count - 1)
                        {
                            int width20 = this.rRectangle.Right - cTxtCell.rRec.X;//取得剩余的宽度
                            cTxtCell.rRec = new Rectangle(cTxtCell.rRec.X, cTxtCell.rRec.Y, width20, cTxtCell.rRec.Height);
                        }
                        SaveCell(cTxtCell, enumRecType.Text);
                        break;
                }
            }
        }

        /// <summary>
        /// 设置量具输出明细项数据信息//组件的显示模式
        /// </summary>
        /// <param name="drawBoard"></param>
        /// <param name="AddedHei"></param>
        protected void SetOutItemShow(Graphics drawBoard, int AddedHei, enumOutputType eOut)
        {
            // Transposed layout of the same data. Each eOutList entry becomes a horizontal band
            // and the items of EleData become the columns. For an Output piece it stacks one
            // header cell per entry down the full width. For an Item piece it fills only the band
            // for eOut, with one cell per item. With no outputData the method returns before
            // building anything.
            if (outputData == null)
            {
                return;
            }
            int addedWid = 0;//已绘制的宽度
            COutputEleInfo cEleInfo = outputData as COutputEleInfo;
            CPubTextCell cTxtCell;
            CPubAccessCell cAccessCell;
            COutputStyle cStyle = cEleInfo.EleStyle;
            COutputData cEleData = cEleInfo.EleData;
            List<enumOutputType> outputtypeList = cStyle.eOutList;

            int lineH = 0;
            if (pieceType == enumPieceType.Output)
            {
                // An empty column list returns here, before the count is used as a divisor.
                if (outputtypeList.Count <= 0)
                {
                    return;
                }
                // The bands share the height equally. Height 100 with 4 entries gives lineH 25 and
                // tops at Y, Y+25, Y+50 and Y+75. Any remainder of the division stays below the
                // last band.
                lineH = rRectangle.Height / outputtypeList.Count;
                // The caller's AddedHei is replaced with 0 in Output mode, so the header bands
                // always start at rRectangle.Y and then step down by lineH.
                AddedHei = 0;

                for (int i = 0; i < outputtypeList.Count; i++)
                {//单一显示输出布局内容
                    cTxtCell = new CPubTextCell(enumRecType.Text);
                    int top = rRectangle.Y + AddedHei;
                    cTxtCell.sText = CDataDefine.GetItemDisValue(outputtypeList[i]);//获得映射值
                    cTxtCell.rRec = new Rectangle(this.rRectangle.X, top, this.rRectangle.Width, lineH);
                    cTxtCell.fFont = cStyle.cOutColName.TextFont;
                    cTxtCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutColName.FontColor);
                    SaveCell(cTxtCell, enumRecType.Text);
                    AddedHei += lineH;
                }
                return;
            }
            else if (pieceType == enumPieceType.Item)
            {
                // With no items there are no columns to build, so the method returns without
                // saving any cell.
                if (outputData == null || cEleData.cItemList.Count <= 0)
                {
                    return;
                }

                // One iteration per item. eOut is fixed for the whole call, so every column in the
                // band shows the same kind of value. Columns are Width divided by the item count,
                // so 600 over 3 items gives 200 each. The band is Height divided by the eOutList
                // count and sits at Y plus AddedHei, so the caller picks the band by stepping
                // AddedHei.
                for (int i = 0; i < cEleData.cItemList.Count; i++)
                {
                    switch (eOut)
                    {
                        case enumOutputType.None:
                            break;
                        case enumOutputType.Title:
                            // Title band: each item's eItem display name from
                            // GetSingleItemDisValue, in the data font.
                            cTxtCell = new CPubTextCell(enumRecType.Text);
                            int left1 = rRectangle.X + addedWid;
                            int top1= rRectangle.Y + AddedHei;
                            int width =rRectangle.Width/cEleData.cItemList.Count;
                            int height= rRectangle.Height / outputtypeList.Count;
                            cTxtCell.sText = CDataDefine.GetSingleItemDisValue(cEleData.cItemList[i].eItem);//获得映射值
                            cTxtCell.rRec = new Rectangle(left1, top1, width, height);
                            cTxtCell.fFont = cStyle.cOutData.TextFont;
                            cTxtCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                            addedWid += width;

                            // The last item column takes up the integer-division remainder, so
                            // Width 601 over 3 items gives 200, 200 and 201.
                            if (i == cEleData.cItemList.Count - 1)
                            {
                                int width2 = this.rRectangle.Right - cTxtCell.rRec.X;//取得剩余的宽度
                                cTxtCell.rRec = new Rectangle(cTxtCell.rRec.X, cTxtCell.rRec.Y, width2, cTxtCell.rRec.Height);
                            }

                            SaveCell(cTxtCell, enumRecType.Text);
                            break;
                        // Name band: each item's own sName, without the title prefix that
                        // SetItemOutShow adds on the first row.
                        case enumOutputType.Name:
                            cTxtCell = new CPubTextCell(enumRecType.Text);
                            int left2 = rRectangle.X + addedWid;
                            int top2 = rRectangle.Y + AddedHei;
                            int width3 = rRectangle.Width / cEleData.cItemList.Count;
                            int height3 = rRectangle.Height / outputtypeList.Count;

                            cTxtCell.sText = cEleData.cItemList[i].sName.ToString();
                            cTxtCell.rRec = new Rectangle(left2, top2, width3, height3);
                            cTxtCell.fFont = cStyle.cOutData.TextFont;
                            cTxtCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                            addedWid += width3;
                            if (i == cEleData.cItemList.Count - 1)
                            {
                                int width4 = this.rRectangle.Right - cTxtCell.rRec.X;//取得剩余的宽度
                                cTxtCell.rRec = new Rectangle(cTxtCell.rRec.X, cTxtCell.rRec.Y, width4, cTxtCell.rRec.Height);
                            }

                            SaveCell(cTxtCell, enumRecType.Text);
                            break;
                        // An access cell for each item, at an ordinary column width rather than
                        // the 3/2 share used by SetItemOutShow.
                        case enumOutputType.AccessBar:
                            cAccessCell = new CPubAccessCell(enumRecType.Access);
                            int left3 = rRectangle.X + addedWid;
                            int top3 = rRectangle.Y + AddedHei;
                            int width5 = rRectangle.Width / cEleData.cItemList.Count;
                            int height5 = rRectangle.Height / outputtypeList.Count;
                            // Same band midpoint and one-ninth scale as SetItemOutShow: UpTol 0.2
                            // and DnTol 0 give MidScale 0.1 and Scale 0.2/9.
                            cAccessCell.MidScale = (cEleData.cItemList[i].dUpTol - cEleData.cItemList[i].dDnTol) / 2 + cEleData.cItemList[i].dDnTol;
                            cAccessCell.Scale = Math.Abs((cEleData.cItemList[i].dUpTol - cEleData.cItemList[i].dDnTol) / 9);
                            cAccessCell.AxisVernier = cEleData.cItemList[i].dDev;
                            cAccessCell.Degree = cEleData.cItemList[i].nDevDegree;

                            cAccessCell.rRec = new Rectangle(left3, top3, width5, height5);

                            // Here the band is chosen by comparing dDev with the limits directly.
                            // A value inside [DnTol, UpTol], limits included, keeps the raw
                            // deviation and the style's eEvalItem. A value outside gets the excess
                            // over the crossed limit and the FieldAccess style. In this helper
                            // nDevDegree only feeds Degree.
                            if (cEleData.cItemList[i].dDnTol <= cEleData.cItemList[i].dDev && cEleData.cItemList[i].dDev <= cEleData.cItemList[i].dUpTol)
                            {
                                cAccessCell.AxisVernier = cEleData.cItemList[i].dDev;
                                cAccessCell.evalItemStyle = cStyle.cFormAppear.eEvalItem;
                            }
                            else if (cEleData.cItemList[i].dDev < cEleData.cItemList[i].dDnTol)//小于下公差
                            {
                                cAccessCell.AxisVernier = cEleData.cItemList[i].dDev - cEleData.cItemList[i].dDnTol;
                                cAccessCell.evalItemStyle = enumEvalItemStyle.FieldAccess;
                                cAccessCell.fFont = cStyle.cOutData.TextFont;
                                cAccessCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                            }
                            else if (cEleData.cItemList[i].dDev > cEleData.cItemList[i].dUpTol)//大于上公差
                            {
                                cAccessCell.AxisVernier = cEleData.cItemList[i].dDev - cEleData.cItemList[i].dUpTol;
                                cAccessCell.evalItemStyle = enumEvalItemStyle.FieldAccess;
                                cAccessCell.fFont = cStyle.cOutData.TextFont;
                                cAccessCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                            }
                            // The width is added after the access cell is set up, so left3 is this
                            // column's start.
                            addedWid += width5;
                            if (i == cEleData.cItemList.Count - 1)
                            {
                                int width6 = this.rRectangle.Right - cAccessCell.rRec.X;//取得剩余的宽度
                                cAccessCell.rRec = new Rectangle(cAccessCell.rRec.X, cAccessCell.rRec.Y, width6, cAccessCell.rRec.Height);
                            }

                            SaveCell(cAccessCell, enumRecType.Access);
                            //设置背景颜色
                            cAccessCell.BackCol = ColorTranslator.FromWin32(cStyle.cOutData.AccessBkColor);
                            break;
                        // Actual band: each item's dActual in the ShowNumber format, or
                        // ToShowAngleString for RoundnessError items.
                        case enumOutputType.Actual:
                            cTxtCell = new CPubTextCell(enumRecType.Text);
                            int left4 = rRectangle.X + addedWid;
                            int top4 = rRectangle.Y + AddedHei;
                            int width7 = rRectangle.Width / cEleData.cItemList.Count;
                            int height7 = rRectangle.Height / outputtypeList.Count;

                            cTxtCell.sText = cEleData.cItemList[i].dActual.ToString(CPubData.ShowNumber);

                            if (cEleData.cItemList[i].eItem == enumElementItem.RoundnessError)
                            {
                                cTxtCell.sText =CPubData.ToShowAngleString(cEleData.cItemList[i].dActual);
                            }

                            cTxtCell.rRec = new Rectangle(left4, top4, width7, height7);
                            cTxtCell.fFont = cStyle.cOutData.TextFont;
                            cTxtCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                            addedWid += width7;
                            if (i== cEleData.cItemList.Count - 1)
                            {
                                int width8 = this.rRectangle.Right - cTxtCell.rRec.X;//取得剩余的宽度
                                cTxtCell.rRec = new Rectangle(cTxtCell.rRec.X, cTxtCell.rRec.Y, width8, cTxtCell.rRec.Height);
                            }

                            SaveCell(cTxtCell, enumRecType.Text);
                            break;
                        // Nominal band, from each item's dNormal.
                        case enumOutputType.Nominal:
                            cTxtCell = new CPubTextCell(enumRecType.Text);
                            int left05 = rRectangle.X + addedWid;
                            int top05 = rRectangle.Y + AddedHei;
                            int width05 = rRectangle.Width / cEleData.cItemList.Count;
                            int height05 = rRectangle.Height / outputtypeList.Count;

                            cTxtCell.sText = cEleData.cItemList[i].dNormal.ToString(CPubData.ShowNumber);

                            if (cEleData.cItemList[i].eItem == enumElementItem.RoundnessError)
                            {
                                cTxtCell.sText = CPubData.ToShowAngleString(cEleData.cItemList[i].dNormal);
                            }

                            cTxtCell.rRec = new Rectangle(left05, top05, width05, height05);
                            cTxtCell.fFont = cStyle.cOutData.TextFont;
                            cTxtCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                            addedWid += width05;
                            if (i == cEleData.cItemList.Count - 1)
                            {
                                int width8 = this.rRectangle.Right - cTxtCell.rRec.X;//取得剩余的宽度
                                cTxtCell.rRec = new Rectangle(cTxtCell.rRec.X, cTxtCell.rRec.Y, width8, cTxtCell.rRec.Height);
                            }

                            SaveCell(cTxtCell, enumRecType.Text);
                            break;
                        // Upper limit band, from each item's dUpTol.
                        case enumOutputType.UppTol:
                            cTxtCell = new CPubTextCell(enumRecType.Text);
                            int left5 = rRectangle.X + addedWid;
                            int top5 = rRectangle.Y + AddedHei;
                            int width9 = rRectangle.Width / cEleData.cItemList.Count;
                            int height9 = rRectangle.Height / outputtypeList.Count;

                            cTxtCell.sText = cEleData.cItemList[i].dUpTol.ToString(CPubData.ShowNumber);

                            if (cEleData.cItemList[i].eItem == enumElementItem.RoundnessError)
                            {
                                cTxtCell.sText =CPubData.ToShowAngleString(cEleData.cItemList[i].dUpTol);
                            }

                            cTxtCell.rRec = new Rectangle(left5, top5, width9, height9);
                            cTxtCell.fFont = cStyle.cOutData.TextFont;
                            cTxtCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                            addedWid += width9;

                            if (i == cEleData.cItemList.Count - 1)
                            {
                                int width10 = this.rRectangle.Right - cTxtCell.rRec.X;//取得剩余的宽度
                                cTxtCell.rRec = new Rectangle(cTxtCell.rRec.X, cTxtCell.rRec.Y, width10, cTxtCell.rRec.Height);
                            }

                            SaveCell(cTxtCell, enumRecType.Text);
                            break;
                        // Lower limit band, from each item's dDnTol.
                        case enumOutputType.DnTol:
                            cTxtCell = new CPubTextCell(enumRecType.Text);
                            int left6 = rRectangle.X + addedWid;
                            int top6 = rRectangle.Y + AddedHei;
                            int width11 = rRectangle.Width / cEleData.cItemList.Count;
                            int height11 = rRectangle.Height / outputtypeList.Count;

                            cTxtCell.sText = cEleData.cItemList[i].dDnTol.ToString(CPubData.ShowNumber);

                            if (cEleData.cItemList[i].eItem == enumElementItem.RoundnessError)
                            {
                                cTxtCell.sText =CPubData.ToShowAngleString(cEleData.cItemList[i].dDnTol);
                            }

                            cTxtCell.rRec = new Rectangle(left6, top6, width11, height11);
                            cTxtCell.fFont = cStyle.cOutData.TextFont;
                            cTxtCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                            addedWid += width11;

                            if (i == cEleData.cItemList.Count - 1)
                            {
                                int width12 = this.rRectangle.Right - cTxtCell.rRec.X;//取得剩余的宽度
                                cTxtCell.rRec = new Rectangle(cTxtCell.rRec.X, cTxtCell.rRec.Y, width12, cTxtCell.rRec.Height);
                            }

                            SaveCell(cTxtCell, enumRecType.Text);
                            break;
                        // Deviation band, showing the raw dDev of each item.
                        case enumOutputType.Deviation:
                            cTxtCell = new CPubTextCell(enumRecType.Text);
                            int left7 = rRectangle.X + addedWid;
                            int top7= rRectangle.Y + AddedHei;
                            int width13 = rRectangle.Width / cEleData.cItemList.Count;
                            int height13 = rRectangle.Height / outputtypeList.Count;

                            cTxtCell.sText = cEleData.cItemList[i].dDev.ToString(CPubData.ShowNumber);

                            if (cEleData.cItemList[i].eItem == enumElementItem.RoundnessError)
                            {
                                cTxtCell.sText =CPubData.ToShowAngleString(cEleData.cItemList[i].dDev);
                            }

                            cTxtCell.rRec = new Rectangle(left7, top7, width13, height13);
                            cTxtCell.fFont = cStyle.cOutData.TextFont;
                            cTxtCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                            addedWid += width13;
                            if (i == cEleData.cItemList.Count - 1)
                            {
                                int width14 = this.rRectangle.Right - cTxtCell.rRec.X;//取得剩余的宽度
                                cTxtCell.rRec = new Rectangle(cTxtCell.rRec.X, cTxtCell.rRec.Y, width14, cTxtCell.rRec.Height);
                            }

                            SaveCell(cTxtCell, enumRecType.Text);
                            break;
                        // Bonus band, from each item's dBon.
                        case enumOutputType.Bonus:
                            cTxtCell = new CPubTextCell(enumRecType.Text);
                            int left8 = rRectangle.X + addedWid;
                            int top8 = rRectangle.Y + AddedHei;
                            int width15 = rRectangle.Width / cEleData.cItemList.Count;
                            int height15 = rRectangle.Height / outputtypeList.Count;

                            cTxtCell.sText = cEleData.cItemList[i].dBon.ToString(CPubData.ShowNumber);

                            if (cEleData.cItemList[i].eItem == enumElementItem.RoundnessError)
                            {
                                cTxtCell.sText =CPubData.ToShowAngleString(cEleData.cItemList[i].dBon);
                            }

                            cTxtCell.rRec = new Rectangle(left8, top8, width15, height15);
                            cTxtCell.fFont = cStyle.cOutData.TextFont;
                            cTxtCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                            addedWid += width15;

                            if (i == cEleData.cItemList.Count - 1)
                            {
                                int width16 = this.rRectangle.Right - cTxtCell.rRec.X;//取得剩余的宽度
                                cTxtCell.rRec = new Rectangle(cTxtCell.rRec.X, cTxtCell.rRec.Y, width16, cTxtCell.rRec.Height);
                            }

                            SaveCell(cTxtCell, enumRecType.Text);
                            break;
                        // Maximum band, from each item's dMax.
                        case enumOutputType.Max:
                            cTxtCell = new CPubTextCell(enumRecType.Text);
                            int left9 = rRectangle.X + addedWid;
                            int top9 = rRectangle.Y + AddedHei;
                            int width17 = rRectangle.Width / cEleData.cItemList.Count;
                            int height17 = rRectangle.Height / outputtypeList.Count;

                            cTxtCell.sText = cEleData.cItemList[i].dMax.ToString(CPubData.ShowNumber);

                            if (cEleData.cItemList[i].eItem == enumElementItem.RoundnessError)
                            {
                                cTxtCell.sText = CPubData.ToShowAngleString(cEleData.cItemList[i].dMax);
                            }

                            cTxtCell.rRec = new Rectangle(left9, top9, width17, height17);
                            cTxtCell.fFont = cStyle.cOutData.TextFont;
                            cTxtCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                            addedWid += width17;

                            if (i == cEleData.cItemList.Count - 1)
                            {
                                int width18 = this.rRectangle.Right - cTxtCell.rRec.X;//取得剩余的宽度
                                cTxtCell.rRec = new Rectangle(cTxtCell.rRec.X, cTxtCell.rRec.Y, width18, cTxtCell.rRec.Height);
                            }

                            SaveCell(cTxtCell, enumRecType.Text);
                            break;
                        // Minimum band, from each item's dMin. Like the other bands, its last
                        // column reaches rRectangle.Right.
                        case enumOutputType.Min:
                            cTxtCell = new CPubTextCell(enumRecType.Text);
                            int left10 = rRectangle.X + addedWid;
                            int top10 = rRectangle.Y + AddedHei;
                            int width19 = rRectangle.Width / cEleData.cItemList.Count;
                            int height19 = rRectangle.Height / outputtypeList.Count;

                            cTxtCell.sText = cEleData.cItemList[i].dMin.ToString(CPubData.ShowNumber);

                            if (cEleData.cItemList[i].eItem == enumElementItem.RoundnessError)
                            {
                                cTxtCell.sText = CPubData.ToShowAngleString(cEleData.cItemList[i].dMin);
                            }

                            cTxtCell.rRec = new Rectangle(left10, top10, width19, height19);
                            cTxtCell.fFont = cStyle.cOutData.TextFont;
                            cTxtCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                            addedWid += width19;

                            if (i == cEleData.cItemList.Count - 1)
                            {
                                int width20 = this.rRectangle.Right - cTxtCell.rRec.X;//取得剩余的宽度
                                cTxtCell.rRec = new Rectangle(cTxtCell.rRec.X, cTxtCell.rRec.Y, width20, cTxtCell.rRec.Height);
                            }

                            SaveCell(cTxtCell, enumRecType.Text);
                            break;
                    }

                }
            }
        }
        /// <summary>
        ///  显示标题栏的对象
        /// </summary>
        /// <param name="drawBoard"></param>
        protected void SetMeaPntsShow(Graphics drawBoard, int AddedHei, int LineH, int Index, CMeaPoint meaPnt,bool isDisColName)
        {
            // Builds one row of measured-point cells, one for each entry of the style's eMeaPnts
            // that is not None. With isDisColName true the row is the column-name header at
            // rRectangle.Y. Otherwise it lists the values of meaPnt at Y plus AddedHei, with Index
            // written exactly as passed. The row height is LineH from the caller rather than a
            // share of rRectangle.
            if (outputData == null)
            {
                return;
            }

            COutputStyle cStyle = (outputData as COutputEleInfo).EleStyle;
            int addedWid = 0;
            CPubTextCell cTxtCell;
            List<enumMeaColType> MeaPntsList = cStyle.eMeaPnts;

            for (int i = 0; i < MeaPntsList.Count; i++)
            {
                // None entries build no cell and do not move addedWid, so the cells after them
                // shift left instead of leaving a gap.
                if (MeaPntsList[i] != enumMeaColType.None)
                {
                    cTxtCell = new CPubTextCell(enumRecType.Text);
                    int left = rRectangle.X + addedWid;
                    int top = 0;
                    // The width is divided by the full list length, None entries included. For
                    // Width 400 and the list Index, None, X, Y, each cell is 100 wide: Index sits
                    // at 0, X at 100 and Y at 200. Y is then stretched to 200 wide because it is
                    // the final entry.
                    int width = rRectangle.Width / MeaPntsList.Count;
                    // Header cells use the column-name style, including its BackColor. Unlike the
                    // output helpers, this helper sets a background colour on its text cells.
                    if(isDisColName)
                    {
                        top = rRectangle.Y;
                        cTxtCell.sText = CDataDefine.GetMeaPntsDisValue(MeaPntsList[i]);//获得映射值
                        cTxtCell.fFont = cStyle.cOutColName.TextFont;
                        cTxtCell.BackCol = ColorTranslator.FromWin32(cStyle.cOutColName.BackColor);
                        cTxtCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutColName.FontColor);
                    }
                    else
                    {
                        top = rRectangle.Y + AddedHei;
                        string showstr = "";
                        // X, Y, Z and the I, J, K components use the ShowNumber format. Type is
                        // the point's eType converted with ToString. An entry with no case here
                        // leaves the text empty.
                        switch (MeaPntsList[i])
                        {
                            case enumMeaColType.Index:
                                showstr = Index.ToString();
                                break;
                            case enumMeaColType.Type:
                                showstr = meaPnt.eType.ToString();
                                break;
                            case enumMeaColType.X:
                                showstr = meaPnt.X.ToString(CPubData.ShowNumber);
                                break;
                            case enumMeaColType.Y:
                                showstr = meaPnt.Y.ToString(CPubData.ShowNumber);
                                break;
                            case enumMeaColType.Z:
                                showstr = meaPnt.Z.ToString(CPubData.ShowNumber);
                                break;
                            case enumMeaColType.I:
                                showstr = meaPnt.I.ToString(CPubData.ShowNumber);
                                break;
                            case enumMeaColType.J:
                                showstr = meaPnt.J.ToString(CPubData.ShowNumber);
                                break;
                            case enumMeaColType.K:
                                showstr = meaPnt.K.ToString(CPubData.ShowNumber);
                                break;
                        }
                        cTxtCell.sText = showstr;
                        cTxtCell.fFont = cStyle.cOutData.TextFont;
                        // Value cells take font, background and text colour from the data style,
                        // cOutData.
                        cTxtCell.BackCol = ColorTranslator.FromWin32(cStyle.cOutData.BackColor);
                        cTxtCell.FontColor = ColorTranslator.FromWin32(cStyle.cOutData.FontColor);
                    }
                    // Every cell in the row is LineH tall regardless of rRectangle.Height, so the
                    // caller controls the row spacing through LineH and AddedHei.
                    cTxtCell.rRec = new Rectangle(left, top, width, LineH);
                    addedWid += width;
                    // The final entry is widened to rRectangle.Right, absorbing both the rounding
                    // remainder and any width freed by skipped None entries. This only happens
                    // when the final entry is not None.
                    if (i == MeaPntsList.Count - 1)
                    {
                        int width2 = this.rRectangle.Right - cTxtCell.rRec.X;//取得剩余的宽度
                        cTxtCell.rRec = new Rectangle(cTxtCell.rRec.X, cTxtCell.rRec.Y, width2, cTxtCell.rRec.Height);
                    }

                    SaveCell(cTxtCell, enumRecType.Text);
                }

            }

        }
        /// <summary>
        /// 保存Cell 数据内容//用于报表预览的显示//此处辅助空白方法
        /// </summary>
        /// <param name="cCell"></param>
        protected virtual void SaveCell(CPubCellBase cCell, enumRecType rType)//存放数据单元格元素
        {


        }
    }
}
