/*
 * Lays out measuring-point data in a worksheet range. It writes a header row, then one row per
 * point, then a merged block below them for the point picture. SetMeaPntsExParams must run first
 * to store the output, the mode and the range. SetExFormat builds the rows, SetExMeaPic creates
 * the picture cell, and SaveCell names and keeps each cell. Frame and border styling come from the
 * element style, as in the data-item piece. This SaveCell does not set a background colour.
 */
using System;
using System.Drawing;
using ReportOperate.DataClass;
using Inspect_Model;
using ReportOperate.mode.PubData;
using ReportOperate.util;

namespace ReportOperate.PubData.mode
{
    public class CExcMeaPntsPiece : CExcPieceBase
    {
        /// <summary>
        /// 测量点显示模式
        /// </summary>
        public enumMeaPntsPiece_Mode meaPntsPiece_Mode = enumMeaPntsPiece_Mode.versionMode_201902;/*默认显示测量点，比对数据等信息*/
        /// <summary>
        /// 构造函数
        /// </summary>
        public CExcMeaPntsPiece(enumPieceType type) : base(type)
        {

        }

        public void SetMeaPntsExParams(COutputInfoBase output, CWorksheet sheet, CRange cRng,
            enumPieceType pType, string name, enumMeaPntsPiece_Mode eMeaPnts)
        {
            if (output != null)
            {
                // A null output leaves the earlier outputData in place.
                outputData = output;
            }
            meaPntsPiece_Mode = eMeaPnts;

            SetPubExParams(sheet, cRng, pType, name);
        }

        public override void SetExFormat(CWorksheet worksheet)
        {
            COutputEleInfo outEle = outputData as COutputEleInfo;
            // Output that is not a COutputEleInfo produces nothing.
            if (outEle == null)
            {
                return;
            }
            /*提示数据*/
            COutputData outData = outEle.EleData;
            switch (meaPntsPiece_Mode)
            {
                case enumMeaPntsPiece_Mode.versionMode_201902:
                    {
                        // With no measuring points, neither the header nor the picture is
                        // produced.
                        if (outputData == null || outData.cMeaPnts.Count <= 0)
                        {
                            return;
                        }
                        /*已添加的高度*/
                        int AddedHei = 0;
                        // The header row uses offset 0, with point index -1, no point data and the
                        // header flag set.
                        SetExMeaPntsShow(worksheet, AddedHei, -1, null, true);
                        /*表示输出测量点数据的表头*/
                        AddedHei++;
                        // Points follow the header. With three points they use offsets 1 to 3, and
                        // AddedHei ends at 4.
                        for (int pntIndex = 0; pntIndex < outData.cMeaPnts.Count; pntIndex++)
                        {
                            /*输出输出变量*/
                            SetExMeaPntsShow(worksheet, AddedHei, pntIndex, outData.cMeaPnts[pntIndex], false);
                            /*输出类别项增加*/
                            AddedHei++;
                        }
                        /*输出测量点图片*/
                        SetExMeaPic(worksheet, AddedHei);
                    }
                    break;
            }
        }

        /// <summary>
        /// Merges the rows below the point rows across the piece's full width and places a picture
        /// cell there.
        /// </summary>
        private void SetExMeaPic(CWorksheet worksheet,int AddedHei)
        {
            COutputEleInfo outEle = outputData as COutputEleInfo;
            // Row bounds for the picture block. With AddedHei 4 and three picture lines, this
            // spans rows 5 to 7, from column 1 to the range's column count; the bounds are passed
            // together with cRange.
            int nTopRow = AddedHei + 1;
            int nLeftCol = 1;
            int PntPicLineNum = DataClass.CDataDefine.GetDisPntPicLineNum(outEle.EleData.cMeaPnts.cMeaPntsPic);
            // When the point data asks for no picture lines, nothing is merged and no picture cell
            // is added.
            if (PntPicLineNum <= 0) return;    // 没有测点图片时不合并
            int nBottomRow = AddedHei + PntPicLineNum;
            int nRightCol = cRange.GetCount(CRange.enumRegion.Column);
            CRange meaPntsRng = worksheet.GetRange(nTopRow, nLeftCol, nBottomRow, nRightCol, cRange);
            meaPntsRng.MergeCells();
            CExcPicCell cLabCell = new CExcPicCell(enumRecType.Pic);
            cLabCell.cRange = meaPntsRng;
            cLabCell.pic = CommonImageResouce.Properties.Resources.AutoBall;
            SaveCell(cLabCell, enumRecType.Pic);
        }

        /// <summary>
        /// 设定扩展单色格式
        /// </summary>
        public override void SetExCellFormat(CWorksheet worksheet)
        {
            base.SetExCellFormat(worksheet);
        }

        /// <summary>
        /// 设定边框格式
        /// </summary>
        public override void SetExFrameLine(CWorksheet worksheet)
        {
            // The frame needs at least one saved cell, so a piece with no points gets no frame.
            if (outputData == null || cECellList.Count <= 0 || worksheet == null)
            {
                return;
            }
            var txtStyle = (outputData as COutputEleInfo).EleStyle.cOutData;
            cRange.SetFrameStyle(txtStyle.RectBorCol, 1, 1);
        }

        /// <summary>
        /// 设定边框格式
        /// </summary>
        public override void SetExBorder(CWorksheet worksheet)
        {
            // All four sides get the same colour and thickness from the element's cOutData style.
            if (outputData == null || worksheet == null)
            {
                return;
            }
            var txtStyle = (outputData as COutputEleInfo).EleStyle.cOutData;
            cRange.SetBorderStyle(CRange.enumBorderDirect.Left, txtStyle.BorderColor, 1, txtStyle.BorderThick);
            cRange.SetBorderStyle(CRange.enumBorderDirect.Top, txtStyle.BorderColor, 1, txtStyle.BorderThick);
            cRange.SetBorderStyle(CRange.enumBorderDirect.Right, txtStyle.BorderColor, 1, txtStyle.BorderThick);
            cRange.SetBorderStyle(CRange.enumBorderDirect.Bottom, txtStyle.BorderColor, 1, txtStyle.BorderThick);
        }

        /// <summary>
        /// 主要用于输出表格存储单元列表中的内容
        /// </summary>
        protected override void SaveCell(CExcCellBase cCell, enumRecType rType)
        {
            // This SaveCell does not read outputData, so it does not depend on the element style;
            // BackCol is left as the cell already has it.
            cCell.recType = rType;
            cCell.recName = cCell.recType.ToString() + (cECellList.Count + 1);
            switch (rType)
            {
                case enumRecType.KeyValue:
                    (cCell as CExcKeyValueCell).KAlignment = StringAlignment.Center;
                    (cCell as CExcKeyValueCell).VAlignment = StringAlignment.Center;
                    break;
                case enumRecType.Text:
                    (cCell as CExcTextCell).Alignment = StringAlignment.Center;
                    break;
            }
            // A cell whose generated name is already in the list is not added again.
            if (cECellList.Find(cCell.recName) == null)
            {
                cECellList.Add(cCell);
            }
        }
    }
}
