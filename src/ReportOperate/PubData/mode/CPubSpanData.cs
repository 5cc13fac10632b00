/*
 * CPubSpanData ties one output record to a rectangular column. When asked to format, it cuts that
 * rectangle into drawing pieces, such as title, column name, item data, measuring points, picture
 * or tip value, and registers each one through the base class's SavePiece. SetOutputData must run
 * first, because SetDrawFormat and SetDrawBorder return early while no record is set. The element
 * type in the record's title picks the path: EmptyBmp through Num, plus the unknown type, go
 * through a layout mode, while OthCutPic and OthTipInfo each make a single piece. SetDrawBorder
 * outlines the column only for single-line borders, and SetDrawText defers to the base.
 */
using ReportOperate.DataClass;
using Inspect_Model;
using System.Drawing;

namespace ReportOperate.PubData.mode
{
    public class CPubSpanData : CPubSpanBase
    {
        /// <summary>
        /// Record whose title and style drive the layout and the border; it stays null until
        /// SetOutputData receives a non-null record.
        /// </summary>
        public COutputInfoBase outputData;

        #region  构造函数

        /// <summary>
        /// The record starts out null, so this span formats and borders nothing until SetOutputData
        /// is called.
        /// </summary>
        public CPubSpanData(enumColType type, Rectangle rRec)
            : base(type, rRec)
        {
            outputData = null;
        }

        #endregion


        /// <summary>
        /// A null argument is ignored, so the previous record, ID and colName are kept. Otherwise
        /// ID comes from CountNum and colName from the title name, which is the name
        /// CPubSpanList.Find compares against.
        /// </summary>
        public void SetOutputData(COutputInfoBase cOut)
        {
            if (cOut != null)
            {
                outputData = cOut;
                ID = cOut.CountNum;
                colName = cOut.outDataBase.cTitle.sName;
            }
        }

        public override void SetDrawFormat(Graphics drawBoard)
        {
            if (outputData == null)
            {
                return;
            }
            // 判断数据的种类， 分配不同的数据片段
            if ((outputData.outDataBase.cTitle.eType >= enumEleType.EmptyBmp && outputData.outDataBase.cTitle.eType <= enumEleType.Num) || (outputData.outDataBase.cTitle.eType == enumEleType.eEleTypeUnknow))
            {
                // For these element types the record is used as a COutputEleInfo, whose EleData
                // and EleStyle feed all of the layout below.
                COutputEleInfo cOut = outputData as COutputEleInfo;
                COutputData cOutData = cOut.EleData;
                COutputStyle cOutStyle = cOut.EleStyle;

                // Only Data columns take their mode from the style; every other column type is
                // laid out as COMBOX, which is a single column-name piece.
                enumSpanData_Mode eMode = enumSpanData_Mode.COMBOX;
                if (colType == enumColType.Data)
                {
                    if (outputData == null)
                    {
                        return;
                    }
                    eMode = cOutStyle.ePubSpanData_Mode;
                }
                // itmNum_ is the number of equal-height rows the mode needs. COL_ITEM_OUT uses
                // title, column-name and item rows; ITEM_OUT uses title and item rows; OUT_ITEM
                // uses a title row plus one row per eOutList entry; ONLY_ITEM uses item rows only.
                // For example, COL_ITEM_OUT with 3 items gives 3 + 2 = 5 rows.
                int itmNum_ = 0;
                switch (eMode)
                {
                    case enumSpanData_Mode.COMBOX:
                        itmNum_ = 1;
                        break;
                    case enumSpanData_Mode.COL_ITEM_OUT:
                        itmNum_ = cOutData.cItemList.Count + 2;
                        break;
                    case enumSpanData_Mode.ITEM_OUT:
                        itmNum_ = cOutData.cItemList.Count + 1;
                        break;
                    case enumSpanData_Mode.OUT_ITEM:
                        itmNum_ = cOutStyle.eOutList.Count + 1;
                        break;
                    case enumSpanData_Mode.ONLY_ITEM:
                        itmNum_ = cOutData.cItemList.Count;
                        break;
                    default:
                        break;
                }

                //增加“显示测点”功能
                int iPntsNum = 0;
                // Measuring-point rows are reserved only outside COMBOX, when display is switched
                // on and at least one point exists. That means one row per point, one extra row,
                // and the picture line count from GetDisPntPicLineNum.
                if (eMode != enumSpanData_Mode.COMBOX &&
                    cOutData.cMeaPnts.isDisMeaPnts &&
                    (cOutData.cMeaPnts.Count > 0))
                {
                    int iPntsPicLine = CDataDefine.GetDisPntPicLineNum(cOutData.cMeaPnts.cMeaPntsPic);
                    iPntsNum = cOutData.cMeaPnts.Count + 1+iPntsPicLine;
                }

                // The column height is shared evenly by item rows and point rows using integer
                // division, so leftover pixels at the bottom stay unused. With height 100, itmNum_
                // 5 and iPntsNum 3, each row is 12, ColRec is 60 high, PntRec is 36 high and 4
                // pixels are left over. A total of zero gives height 0 instead of dividing.
                int itmHeight_ = (itmNum_ + iPntsNum) > 0 ? rColRectangle.Height / (itmNum_ + iPntsNum) : 0;

                Rectangle ColRec = new Rectangle(
                        rColRectangle.X,
                        rColRectangle.Y,
                        rColRectangle.Width,
                        itmHeight_ * itmNum_);
                // PntRec starts directly below ColRec, so the measuring-point piece always sits
                // under the item area.
                Rectangle PntRec = new Rectangle(
                        rColRectangle.X,
                        rColRectangle.Y + ColRec.Height,
                        rColRectangle.Width,
                        itmHeight_ * iPntsNum);
                int iPieceNum = 1;  // 名称序号固定，重绘时SavePiece不重复加入
                switch (eMode)
                {
                    case enumSpanData_Mode.COMBOX:
                        CPubDataColNamePiece comboxColPP = new CPubDataColNamePiece(enumPieceType.ColData);
                        Rectangle comboxRec = new Rectangle(ColRec.X, ColRec.Y, ColRec.Width, ColRec.Height);
                        // Uid joins the piece type name with the fixed index, giving for example
                        // "ColData1", so each piece type occurs once per span.
                        string comboxUid = enumPieceType.ColData.ToString() + iPieceNum;
                        comboxColPP.SetDataColDraParams(cOut, comboxRec, enumPieceType.ColData, comboxUid, enumDataColNamePiece_Mode.ItemOutDis);
                        SavePiece(comboxColPP);
                        break;
                    case enumSpanData_Mode.COL_ITEM_OUT:
                        {
                            //此赋值写于此处，希望保证后继不会出现没有Item时出错
                            CPubDataTitPiece colItemOutColTitPP = new CPubDataTitPiece(enumPieceType.DataTit);
                            // The title takes the top row of ColRec. With ColRec 60 high and
                            // itmNum_ 5, that row is 12 pixels.
                            Rectangle rrec = new Rectangle(ColRec.X, ColRec.Y, ColRec.Width, ColRec.Height / itmNum_);//标题
                            string Uid = enumPieceType.DataTit.ToString() + iPieceNum;
                            colItemOutColTitPP.SetDataTitDraParams(cOut, rrec, enumPieceType.DataTit, Uid);
                            SavePiece(colItemOutColTitPP);

                            CPubDataColNamePiece colItemOutColNamePP = new CPubDataColNamePiece(enumPieceType.ColData);
                            // The column-name row is placed exactly one row height below the
                            // title.
                            rrec = new Rectangle(ColRec.X, ColRec.Y + ColRec.Height / itmNum_, ColRec.Width, ColRec.Height / itmNum_);
                            Uid = enumPieceType.ColData.ToString() + iPieceNum;
                            colItemOutColNamePP.SetDataColDraParams(cOut, rrec, enumPieceType.ColData, Uid, enumDataColNamePiece_Mode.ItemOutDis);
                            SavePiece(colItemOutColNamePP);

                            CPubDataItemPiece itemPP = new CPubDataItemPiece(enumPieceType.ItemData);
                            // The item piece takes all of the height left after two rows, so any
                            // rounding from the division lands here: 60 - 24 = 36.
                            rrec = new Rectangle(ColRec.X, ColRec.Y + ColRec.Height * 2 / itmNum_, ColRec.Width, ColRec.Height - ColRec.Height * 2 / itmNum_);
                            Uid = enumPieceType.ItemData.ToString() + iPieceNum;
                            itemPP.SetDataItmDraParams(cOut, rrec, enumPieceType.ItemData, Uid, enumDataItemPiece_Mode.ItemOutDis, true);
                            SavePiece(itemPP);
                            break;
                        }
                    case enumSpanData_Mode.ITEM_OUT:
                        {
                            //此赋值写于此处，希望保证后继不会出现没有Item时出错
                            CPubDataTitPiece colItemOutColTitPP = new CPubDataTitPiece(enumPieceType.DataTit);
                            Rectangle rrec = new Rectangle(ColRec.X, ColRec.Y, ColRec.Width, ColRec.Height / itmNum_);
                            string Uid = enumPieceType.DataTit.ToString() + iPieceNum;
                            colItemOutColTitPP.SetDataTitDraParams(cOut, rrec, enumPieceType.DataTit, Uid);
                            SavePiece(colItemOutColTitPP);

                            CPubDataItemPiece itemPP = new CPubDataItemPiece(enumPieceType.ItemData);
                            // In ITEM_OUT the item piece spans from the second row down to the
                            // bottom of ColRec.
                            rrec = new Rectangle(ColRec.X, ColRec.Y + ColRec.Height / itmNum_, ColRec.Width, ColRec.Height - ColRec.Height / itmNum_);
                            Uid = enumPieceType.ItemData.ToString() + iPieceNum;
                            itemPP.SetDataItmDraParams(cOut, rrec, enumPieceType.ItemData, Uid, enumDataItemPiece_Mode.ItemOutDis, true);
                            SavePiece(itemPP);
                            break;
                        }
                    case enumSpanData_Mode.OUT_ITEM:
                        {
                            //此赋值写于此处，希望保证后继不会出现没有Item时出错
                            int abscissa = cOutData.cItemList.Count + 1;
                            // In OUT_ITEM the width is split into abscissa equal columns, one more
                            // than the item count. Below the title, the first column holds column
                            // names and the remaining width holds item data. With 3 items and
                            // width 200, abscissa is 4, the name column is 50 wide, and items
                            // start at X + 50 with width 150.
                            CPubDataTitPiece ItemOutColTitPP = new CPubDataTitPiece(enumPieceType.DataTit);
                            Rectangle rrec = new Rectangle(ColRec.X, ColRec.Y, ColRec.Width, ColRec.Height / itmNum_);
                            string Uid = enumPieceType.DataTit.ToString() + iPieceNum;
                            ItemOutColTitPP.SetDataTitDraParams(cOut, rrec, enumPieceType.DataTit, Uid);
                            SavePiece(ItemOutColTitPP);


                            CPubDataColNamePiece ItemOutColNamePP = new CPubDataColNamePiece(enumPieceType.ColData);
                            rrec = new Rectangle(ColRec.X, ColRec.Y + ColRec.Height / itmNum_, ColRec.Width / abscissa, ColRec.Height - ColRec.Height / itmNum_);
                            Uid = enumPieceType.ColData.ToString() + iPieceNum;
                            ItemOutColNamePP.SetDataColDraParams(cOut, rrec, enumPieceType.ColData, Uid, enumDataColNamePiece_Mode.OutItemDis);
                            SavePiece(ItemOutColNamePP);

                            CPubDataItemPiece ItemOutItemPP = new CPubDataItemPiece(enumPieceType.ItemData);
                            // The item area width is computed as the remainder rather than as a
                            // multiple, so pixels lost in the integer division of the width go to
                            // the items.
                            rrec = new Rectangle(ColRec.X + ColRec.Width / abscissa, ColRec.Y + ColRec.Height / itmNum_, ColRec.Width - ColRec.Width / abscissa, ColRec.Height - ColRec.Height / itmNum_);
                            Uid = enumPieceType.ItemData.ToString() + iPieceNum;
                            ItemOutItemPP.SetDataItmDraParams(cOut, rrec, enumPieceType.ItemData, Uid, enumDataItemPiece_Mode.OutItemDis, true);
                            SavePiece(ItemOutItemPP);
                            break;
                        }
                    case enumSpanData_Mode.ONLY_ITEM:
                        {
                            //此赋值写于此处，希望保证后继不会出现没有Item时出错
                            CPubDataItemPiece ItemOutItemPP = new CPubDataItemPiece(enumPieceType.ItemData);
                            // ONLY_ITEM gives the item piece the whole of ColRec with no title
                            // row, and it is the one mode that passes false as the last argument.
                            Rectangle rrec = ColRec;
                            string Uid = enumPieceType.ItemData.ToString() + iPieceNum;
                            ItemOutItemPP.SetDataItmDraParams(cOut, rrec, enumPieceType.ItemData, Uid, enumDataItemPiece_Mode.ItemOutDis, false);
                            SavePiece(ItemOutItemPP);
                            break;
                        }
                    default:
                        break;
                }

                //增加“显示测点”功能
                if (eMode != enumSpanData_Mode.COMBOX && cOutData.cMeaPnts.isDisMeaPnts)
                {
                    // This piece is added whenever display is switched on outside COMBOX, even
                    // with no points. In that case iPntsNum stayed 0, so PntRec has zero height.
                    CPubMeaPntsPiece colPP = new CPubMeaPntsPiece(enumPieceType.MeasPntData);
                    string Uid = enumPieceType.MeasPntData.ToString() + iPieceNum;
                    colPP.SetMeaPntsParams(cOut, PntRec, enumPieceType.MeasPntData, Uid, enumMeaPntsPiece_Mode.versionMode_201902);
                    SavePiece(colPP);
                }
            }
            else
            {
                // For other element types, only OthCutPic and OthTipInfo produce a piece, each
                // filling the whole column rectangle; any other type adds nothing.
                if (outputData.outDataBase.cTitle.eType == enumEleType.OthCutPic)
                {
                    COutputOtherCutPictureInfo OtherCutPic = outputData as COutputOtherCutPictureInfo;
                    enumPieceType ep = enumPieceType.Picture;
                    CPubPicPiece OtherCutPicPP = new CPubPicPiece(ep);
                    string Uid = ep.ToString() + 1;
                    OtherCutPicPP.SetDataPictureDraParams(OtherCutPic, rColRectangle, ep, Uid);
                    SavePiece(OtherCutPicPP);
                }
                else if (outputData.outDataBase.cTitle.eType == enumEleType.OthTipInfo)
                {
                    COutputOtherTipInfomationInfo OtherTipInfo = outputData as COutputOtherTipInfomationInfo;
                    enumPieceType ep = enumPieceType.Value;
                    CPubValuePiece OtherTipInfoPP = new CPubValuePiece(ep);
                    string Uid = ep.ToString() + 1;
                    OtherTipInfoPP.SetDataTipDraParams(OtherTipInfo, rColRectangle, ep, Uid);
                    SavePiece(OtherTipInfoPP);
                }
            }
        }


        /// <summary>
        /// The same type test as SetDrawFormat applies here: only element-type records whose form
        /// style is SINGLE_LINE get an outline, and every other record draws no border.
        /// </summary>
        public override void SetDrawBorder(Graphics drawBoard)
        {
            if (outputData == null)
            {
                return;
            }
            // 判断数据的种类， 分配不同的数据片段
            if ((outputData.outDataBase.cTitle.eType >= enumEleType.EmptyBmp && outputData.outDataBase.cTitle.eType <= enumEleType.Num) || (outputData.outDataBase.cTitle.eType == enumEleType.eEleTypeUnknow))
            {
                COutputEleInfo cOut = outputData as COutputEleInfo;
                COutputStyle EleStyle = cOut.EleStyle;
                enumBorderStyle eBorderStyle = EleStyle.cFormAppear.eBorderStyle;
                if (eBorderStyle == enumBorderStyle.SINGLE_LINE)
                {
                    // The stored border colour is a Win32 integer colour, converted with
                    // ColorTranslator.FromWin32, and BorderThick gives the pen width in pixels.
                    Color BorderColor = System.Drawing.ColorTranslator.FromWin32(EleStyle.cFormAppear.BorderColor);
                    int BorderWidth = EleStyle.cFormAppear.BorderThick;
                    Pen pen = new Pen(BorderColor, BorderWidth);
                    drawBoard.DrawRectangle(pen, rColRectangle);
                    pen.Dispose();
                }
            }
        }

        /// <summary>
        /// Text drawing adds nothing to the base behaviour.
        /// </summary>
        public override void SetDrawText(Graphics drawBoard)
        {
            base.SetDrawText(drawBoard);
        }
    }

}
