/*
 * Lays out one result item in a worksheet range as pieces chosen by the item's element type. The
 * item is attached with SetOutputData before CreateSpan; without it, SetExFormat and SetExBorder
 * do nothing. For point-type elements, SetExFormat picks a mode, works out how many rows the item
 * part uses, and cuts the range into title, column-name, item and optional measuring-point pieces
 * by row and column number. Picture and tip-information elements each get one piece covering the
 * whole range. SetExBorder frames the whole range only for point-type elements whose style is a
 * single-line border.
 */
using Inspect_Model;
using ReportOperate.DataClass;
using ReportOperate.PubData.mode;
using ReportOperate.util;

namespace ReportOperate.PubData.ExTool
{
    /// <summary>
    /// EXCEL结果数据跨区域（预览CPubSpanData的EXCEL版）
    /// </summary>
    public class CExcSpanData : CExcSpanBase
    {
        /// <summary>
        /// The result item being laid out; it stays null until SetOutputData is given a non-null
        /// value.
        /// </summary>
        public COutputInfoBase outputData;

        #region  构造函数

        public CExcSpanData(enumColType type, CWorksheet sheet, CRange cRng, int lineHeight)
            : base(type, sheet, cRng, lineHeight)
        {
            outputData = null;
        }

        #endregion

        public void SetOutputData(COutputInfoBase cOut)
        {
            // A null argument leaves the earlier data, ID and colName unchanged.
            if (cOut != null)
            {
                outputData = cOut;
                ID = cOut.CountNum;
                colName = cOut.outDataBase.cTitle.sName;
            }
        }

        public override void SetExFormat(CWorksheet worksheet)
        {
            if (outputData == null)
            {
                return;
            }
            enumEleType eType = outputData.outDataBase.cTitle.eType;
            // 判断数据的种类， 分配不同的数据片段
            if (CDataDefine.GetEleType(eType) == enumEleBaseType.eEleBaseTypePoint)
            {
                // A point-type element carries its item data and style in a COutputEleInfo.
                COutputEleInfo cOut = outputData as COutputEleInfo;
                COutputData cOutData = cOut.EleData;
                COutputStyle cOutStyle = cOut.EleStyle;

                // Spans that are not Data columns always use COMBOX; only Data columns take the
                // mode from the item's style.
                enumSpanData_Mode eMode = enumSpanData_Mode.COMBOX;
                if (colType == enumColType.Data)
                {
                    eMode = cOutStyle.ePubSpanData_Mode;
                }
                // itmNum_ is the number of rows, counted from the top of the range, that the item
                // part uses; any rows below it are left for measuring points.
                int itmNum_ = 0;
                // With 3 items, Normal uses 5 rows (title, column names, then 3 item rows),
                // Halfout uses 4 (title and 3 item rows), AllRow uses 3 with no title, and COMBOX
                // uses 1. Ciricle counts entries in eOutList plus one title row.
                switch (eMode)
                {
                    case enumSpanData_Mode.COMBOX:
                        itmNum_ = 1;
                        break;
                    //合并一行
                    case enumSpanData_Mode.Normal:
                        itmNum_ = cOutData.cItemList.Count + 2;
                        break;
                    //分两行
                    case enumSpanData_Mode.Halfout:
                        itmNum_ = cOutData.cItemList.Count + 1;
                        break;
                    //合并列
                    case enumSpanData_Mode.Ciricle:
                        itmNum_ = cOutStyle.eOutList.Count + 1;
                        break;
                    //合并表头
                    case enumSpanData_Mode.AllRow:
                        itmNum_ = cOutData.cItemList.Count;
                        break;
                    default:
                        break;
                }

                /*跨区域的行数、列数；结果表之后的行用于测点*/
                int nRow = cColRange.GetCount(CRange.enumRegion.Row);
                int nCol = cColRange.GetCount(CRange.enumRegion.Column);
                // All pieces made in one call share this suffix and differ by their type prefix,
                // so the first call names them DataTit1, enumCheck1, enumReport1 and so on.
                int iPieceNum = cPieceBaseList.Count + 1;
                switch (eMode)
                {
                    case enumSpanData_Mode.COMBOX:
                        {
                            // COMBOX: a single column-name piece on row 1, across every column.
                            CExcDataColNamePiece comboxColPP = new CExcDataColNamePiece(enumPieceType.enumCheck);
                            CRange rng = worksheet.GetRange(1, 1, itmNum_, nCol, cColRange);
                            string Uid = enumPieceType.enumCheck.ToString() + iPieceNum;
                            comboxColPP.SetDataColExParams(cOut, worksheet, rng, enumPieceType.enumCheck, Uid, enumDataColNamePiece_Mode.ItemOutDis);
                            SavePiece(comboxColPP);
                            break;
                        }
                    case enumSpanData_Mode.Normal:
                        {
                            CExcDataTitPiece colItemOutColTitPP = new CExcDataTitPiece(enumPieceType.DataTit);
                            CRange rng = worksheet.GetRange(1, 1, 1, nCol, cColRange);//标题
                            string Uid = enumPieceType.DataTit.ToString() + iPieceNum;
                            colItemOutColTitPP.SetDataTitExParams(cOut, worksheet, rng, enumPieceType.DataTit, Uid);
                            SavePiece(colItemOutColTitPP);

                            CExcDataColNamePiece colItemOutColNamePP = new CExcDataColNamePiece(enumPieceType.enumCheck);
                            rng = worksheet.GetRange(2, 1, 2, nCol, cColRange);
                            Uid = enumPieceType.enumCheck.ToString() + iPieceNum;
                            colItemOutColNamePP.SetDataColExParams(cOut, worksheet, rng, enumPieceType.enumCheck, Uid, enumDataColNamePiece_Mode.ItemOutDis);
                            SavePiece(colItemOutColNamePP);

                            // Normal: the item rows start at row 3, below the title row and the
                            // column-name row.
                            CExcDataItemPiece itemPP = new CExcDataItemPiece(enumPieceType.enumReport);
                            rng = worksheet.GetRange(3, 1, itmNum_, nCol, cColRange);
                            Uid = enumPieceType.enumReport.ToString() + iPieceNum;
                            itemPP.SetDataItmExParams(cOut, worksheet, rng, enumPieceType.enumReport, Uid, enumDataItemPiece_Mode.ItemOutDis, true);
                            SavePiece(itemPP);
                            break;
                        }
                    case enumSpanData_Mode.Halfout:
                        {
                            CExcDataTitPiece colItemOutColTitPP = new CExcDataTitPiece(enumPieceType.DataTit);
                            CRange rng = worksheet.GetRange(1, 1, 1, nCol, cColRange);
                            string Uid = enumPieceType.DataTit.ToString() + iPieceNum;
                            colItemOutColTitPP.SetDataTitExParams(cOut, worksheet, rng, enumPieceType.DataTit, Uid);
                            SavePiece(colItemOutColTitPP);

                            // Halfout: there is no column-name row, so the item rows start
                            // directly under the title, at row 2.
                            CExcDataItemPiece itemPP = new CExcDataItemPiece(enumPieceType.enumReport);
                            rng = worksheet.GetRange(2, 1, itmNum_, nCol, cColRange);
                            Uid = enumPieceType.enumReport.ToString() + iPieceNum;
                            itemPP.SetDataItmExParams(cOut, worksheet, rng, enumPieceType.enumReport, Uid, enumDataItemPiece_Mode.ItemOutDis, true);
                            SavePiece(itemPP);
                            break;
                        }
                    case enumSpanData_Mode.Ciricle:
                        {
                            /*列名在第一列（EXCEL列名片段只写其第一列），其余列为数据*/
                            int nColNameW = 1;
                            // Ciricle: the title takes row 1, names fill only column 1 from row 2
                            // to itmNum_, and data fills columns 2 to nCol. For example, 4 entries
                            // in eOutList give rows 2 to 5.
                            CExcDataTitPiece ItemOutColTitPP = new CExcDataTitPiece(enumPieceType.DataTit);
                            CRange rng = worksheet.GetRange(1, 1, 1, nCol, cColRange);
                            string Uid = enumPieceType.DataTit.ToString() + iPieceNum;
                            ItemOutColTitPP.SetDataTitExParams(cOut, worksheet, rng, enumPieceType.DataTit, Uid);
                            SavePiece(ItemOutColTitPP);

                            CExcDataColNamePiece ItemOutColNamePP = new CExcDataColNamePiece(enumPieceType.enumCheck);
                            rng = worksheet.GetRange(2, 1, itmNum_, nColNameW, cColRange);
                            Uid = enumPieceType.enumCheck.ToString() + iPieceNum;
                            ItemOutColNamePP.SetDataColExParams(cOut, worksheet, rng, enumPieceType.enumCheck, Uid, enumDataColNamePiece_Mode.OutItemDis);
                            SavePiece(ItemOutColNamePP);

                            CExcDataItemPiece ItemOutItemPP = new CExcDataItemPiece(enumPieceType.enumReport);
                            rng = worksheet.GetRange(2, nColNameW + 1, itmNum_, nCol, cColRange);
                            Uid = enumPieceType.enumReport.ToString() + iPieceNum;
                            ItemOutItemPP.SetDataItmExParams(cOut, worksheet, rng, enumPieceType.enumReport, Uid, enumDataItemPiece_Mode.OutItemDis, true);
                            SavePiece(ItemOutItemPP);
                            break;
                        }
                    case enumSpanData_Mode.AllRow:
                        {
                            // AllRow: the item rows fill the range from row 1 and there is no
                            // title piece.
                            CExcDataItemPiece ItemOutItemPP = new CExcDataItemPiece(enumPieceType.enumReport);
                            CRange rng = worksheet.GetRange(1, 1, itmNum_, nCol, cColRange);
                            string Uid = enumPieceType.enumReport.ToString() + iPieceNum;
                            ItemOutItemPP.SetDataItmExParams(cOut, worksheet, rng, enumPieceType.enumReport, Uid, enumDataItemPiece_Mode.ItemOutDis, false);
                            SavePiece(ItemOutItemPP);
                            break;
                        }
                    default:
                        break;
                }

                //增加“显示测点”功能
                if (eMode != enumSpanData_Mode.COMBOX && cOutData.cMeaPnts.isDisMeaPnts && nRow > itmNum_)
                {
                    // Measuring points fill the rows between itmNum_ and the bottom of the range.
                    // They are added only outside COMBOX, when display is turned on, and when rows
                    // are left; for example, nRow 8 and itmNum_ 5 gives rows 6 to 8.
                    CExcMeaPntsPiece colPP = new CExcMeaPntsPiece(enumPieceType.MeasPntData);
                    CRange rng = worksheet.GetRange(itmNum_ + 1, 1, nRow, nCol, cColRange);
                    string Uid = enumPieceType.MeasPntData.ToString() + iPieceNum;
                    colPP.SetMeaPntsExParams(cOut, worksheet, rng, enumPieceType.MeasPntData, Uid, enumMeaPntsPiece_Mode.versionMode_201902);
                    SavePiece(colPP);
                }
            }
            else
            {
                // Of the non-point types, only OtherPicture and OtherStartInformation create a
                // piece; any other type leaves the span with no pieces.
                if (eType == enumEleType.OtherPicture)
                {
                    COutputOtherCutPictureInfo OtherCutPic = outputData as COutputOtherCutPictureInfo;
                    enumPieceType ep = enumPieceType.Picture;
                    CExcPicPiece OtherCutPicPP = new CExcPicPiece(ep);
                    // The suffix is taken from the list count, as iPieceNum is above, so the first
                    // piece is named Picture1.
                    string Uid = ep.ToString() + (cPieceBaseList.Count + 1);
                    OtherCutPicPP.SetDataExParams(OtherCutPic, worksheet, cColRange, ep, Uid);
                    SavePiece(OtherCutPicPP);
                }
                else if (eType == enumEleType.OtherStartInformation)
                {
                    COutputOtherTipInfomationInfo OtherTipInfo = outputData as COutputOtherTipInfomationInfo;
                    enumPieceType ep = enumPieceType.Value;
                    CExcValuePiece OtherTipInfoPP = new CExcValuePiece(ep);
                    string Uid = ep.ToString() + (cPieceBaseList.Count + 1);
                    OtherTipInfoPP.SetDataExParams(OtherTipInfo, worksheet, cColRange, ep, Uid);
                    SavePiece(OtherTipInfoPP);
                }
            }
        }

        public override void SetExBorder(CWorksheet worksheet)
        {
            if (outputData == null)
            {
                return;
            }
            enumEleType eType = outputData.outDataBase.cTitle.eType;
            // 判断数据的种类， 结果表才有外边框
            if (CDataDefine.GetEleType(eType) == enumEleBaseType.eEleBaseTypePoint)
            {
                CFormAppearData cFormAppear = (outputData as COutputEleInfo).EleStyle.cFormAppear;
                // Only the SINGLE_LINE style frames the range; other styles draw no outer border.
                if (cFormAppear.eBorderStyle == enumBorderStyle.SINGLE_LINE)
                {
                    cColRange.SetBorderStyle(cFormAppear.BorderColor, 1, cFormAppear.BorderThick);
                }
            }
        }
    }
}
