/*
 * Lays out one output element's data as worksheet rows, choosing between two row schemes through
 * dataItemPiece_Mode: one row per data item, or one row per output type. SetDataItmExParams must
 * run first to store the output data, the mode and the sheet range. After that, SetExFormat builds
 * the rows, SetExFrameLine and SetExBorder style the piece's range, and SaveCell stamps each new
 * cell before keeping it. All styling reads the element's EleStyle.cOutData, so outputData must be
 * a COutputEleInfo.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using ReportOperate.DataClass;
using Inspect_Model;
using ReportOperate.mode.PubData;
using ReportOperate.util;

namespace ReportOperate.PubData.mode
{
    public class CExcDataItemPiece : CExcPieceBase
    {
        /// <summary>
        /// 数据项与输出类别输出显示模式
        /// </summary>
        public enumDataItemPiece_Mode dataItemPiece_Mode = enumDataItemPiece_Mode.ItemOutDis;/*默认数据项与输出类别输出显示*/

        /// <summary>
        /// Passed unchanged to every item row, so it controls the title for all rows at once.
        /// </summary>
        public bool IsDisTitle = true;
        /// <summary>
        /// 构造函数
        /// </summary>
        public CExcDataItemPiece(enumPieceType type) : base(type)
        {
            
        }

        public void SetDataItmExParams(COutputInfoBase output, CWorksheet sheet, CRange cRng,
            enumPieceType pType, string name, enumDataItemPiece_Mode dataPiece_Mode, bool disTitle = true)
        {
            // A null output keeps whatever outputData was already set, and does not clear it.
            if (output != null)
            {
                outputData = output;
            }

            IsDisTitle = disTitle;
            dataItemPiece_Mode = dataPiece_Mode;
            SetPubExParams(sheet, cRng, pType, name);
        }

        public override void SetExFormat(CWorksheet worksheet)
        {
            COutputEleInfo outEle = outputData as COutputEleInfo;
            // If the output is not a COutputEleInfo, the piece produces no rows.
            if (outEle == null)
            {
                return;
            }
            /*提示数据*/
            COutputData outData = outEle.EleData;
            /*输出类别数据*/
            COutputStyle outStyle = outEle.EleStyle;
            switch (dataItemPiece_Mode)
            {
                case enumDataItemPiece_Mode.ItemOutDis:
                    {
                        // An empty item list produces no rows.
                        if (outputData == null || outData.cItemList.Count <= 0)
                        {
                            return;
                        }
                        /*已添加的高度*/
                        int AddedHei = 0;
                        for (int index = 0; index < outData.cItemList.Count; index++)
                        {
                            /*输出输出变量*/
                            SetExItemOutShow(worksheet, AddedHei, outData.cItemList[index], IsDisTitle, index);
                            /*输出类别项增加*/
                            AddedHei++;
                        }
                    }
                    break;
                // Transposed layout: one row per output type listed in the element style, instead
                // of one per data item.
                case enumDataItemPiece_Mode.OutItemDis:
                    {
                        if (outputData == null || outStyle.eOutList.Count <= 0)
                        {
                            return;
                        }
                        /*已添加的高度*/
                        int AddedHei = 0;
                        List<enumOutputType> outList = outStyle.eOutList;
                        for (int index = 0; index < outList.Count; index++)
                        {
                            /*输出输出变量*/
                            SetExOutItemShow(worksheet, AddedHei, outList[index]);
                            /*输出类别项增加*/
                            AddedHei++;
                        }
                    }
                    break;
            }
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
            // The frame is drawn only after at least one cell has been saved, and only on a
            // worksheet that exists.
            if (outputData == null || cECellList.Count <= 0 || worksheet == null)
            {
                return;
            }
            // The as-cast is dereferenced directly, so a non-COutputEleInfo output throws
            // NullReferenceException here.
            var txtStyle = (outputData as COutputEleInfo).EleStyle.cOutData;
            cRange.SetFrameStyle(txtStyle.RectBorCol, 1, 1);
        }

        /// <summary>
        /// 设定边框格式
        /// </summary>
        public override void SetExBorder(CWorksheet worksheet)
        {
            // Unlike the frame, the border is applied even when no cells were saved. All four
            // sides use the style's colour and thickness.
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
            // Requires outputData to be a COutputEleInfo, because every saved cell takes its
            // background from the element style.
            var txtStyle = (outputData as COutputEleInfo).EleStyle.cOutData;
            cCell.recType = rType;
            // The style stores colours as Win32 integers, so they are converted to a Color here.
            cCell.BackCol = ColorTranslator.FromWin32(txtStyle.BackColor);
            // Names come from the type and the next list position, so a third cell saved after two
            // others becomes "Text3" if it is a Text cell.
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
