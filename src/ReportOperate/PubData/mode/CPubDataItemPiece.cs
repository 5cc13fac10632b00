/*
 * Lays out and styles the data-value area of an output element's report block, with one horizontal
 * band per measured item or per output type. SetDataItmDraParams stores the element, the layout
 * mode and the title flag. SetDrawFormat splits rRectangle's height into equal bands and asks the
 * base layout routines to fill each band. SaveCell stamps each saved cell with the data style's
 * background and centred alignment. SetDrawFormat, SaveCell and the frame and border methods all
 * read outputData as a COutputEleInfo and use its cOutData style.
 */
using Inspect_Model;
using ReportOperate.DataClass;
using System.Collections.Generic;
using System.Drawing;
namespace ReportOperate.PubData.mode
{
    public class CPubDataItemPiece : CPubPieceBase
    {
        /// <summary>
        /// 布局模式
        /// </summary>
        public enumDataItemPiece_Mode dataItemPiece_Mode;
        /// <summary>
        /// This flag is passed to the base item layout for every band; it stays true unless
        /// SetDataItmDraParams is given false.
        /// </summary>
        public bool IsDisTitle;
        public CPubDataItemPiece(enumPieceType type) : base(type)
        {
            dataItemPiece_Mode = enumDataItemPiece_Mode.ItemOutDis;
            IsDisTitle = true;
        }
        /// <summary>
        /// 添加数据项模块属性
        /// </summary>
        public void SetDataItmDraParams(COutputEleInfo output, Rectangle cRec, enumPieceType pType, string name,enumDataItemPiece_Mode dataPiece_Mode,bool disTitle = true)
        {
            // A null output keeps the stored one, while the title flag, mode and rectangle are
            // always replaced.
            if (output != null)
            {
                outputData = output;
            }
            IsDisTitle = disTitle;
            dataItemPiece_Mode = dataPiece_Mode;
            SetPubDraParams(cRec, pType, name);
        }
        /// <summary>
        /// 设置数据项信息框数据
        /// </summary>
        /// <param name="drawBoard">画布</param>
        public override void SetDrawFormat(Graphics drawBoard)
        {
            // outputData must already hold a COutputEleInfo, since its data and style are read
            // straight away.
            COutputEleInfo outputInfo = outputData as COutputEleInfo;
            COutputData titInfo = outputInfo.EleData;
            COutputStyle cOutputStyle = outputInfo.EleStyle;
            switch (dataItemPiece_Mode)
            {
                case enumDataItemPiece_Mode.ItemOutDis:
                    // With no items, nothing is laid out.
                    if (titInfo.cItemList.Count <= 0) return;
                    int h = 0;
                    for (int i = 0; i < titInfo.cItemList.Count; i++)
                    {
                        // Each band gets its vertical offset, the title flag and the item's index
                        // in the list.
                        SetItemOutShow(drawBoard, h, titInfo.cItemList[i], IsDisTitle,i);
                        // Bands step by the integer share of the height; height 100 with 3 items
                        // steps by 33, giving offsets 0, 33 and 66.
                        h += rRectangle.Height / titInfo.cItemList.Count;
                    }
                    break;

                case enumDataItemPiece_Mode.OutItemDis:
                    {
                        // This uses the same banding, but with one band per output type in the
                        // style's eOutList; an empty list lays out nothing.
                        if (cOutputStyle.eOutList.Count <= 0) return;
                        List<enumOutputType> tmpOutList = cOutputStyle.eOutList;
                        int h_ = 0;
                        for (int i = 0; i < tmpOutList.Count; i++)
                        {
                            SetOutItemShow(drawBoard, h_, tmpOutList[i]);
                            h_ += rRectangle.Height / tmpOutList.Count;
                        }
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 设置数据项信息框样式
        /// </summary>
        /// <param name="drawBoard">画布</param>
        public override void SetCellFormat(Graphics drawBoard)
        {
            base.SetCellFormat(drawBoard);
        }
        /// <summary>
        /// 设置数据项信息框边框颜色
        /// </summary>
        public override void SetDrawFrameLine(Graphics drawBoard)
        {
            // Per-cell outlines use the data style's RectBorCol, with a fresh 1-pixel pen per cell
            // that is disposed after drawing.
            if (outputData == null || cCellList.Count <= 0)
            {
                return;
            }
            COutDataTextStyle tmpStyle = (outputData as COutputEleInfo).EleStyle.cOutData;
            for (int i = 0; i < cCellList.Count; i++)
            {
                Rectangle rec = cCellList[i].rRec;
                Pen pen = new Pen(ColorTranslator.FromWin32(tmpStyle.RectBorCol), 1);
                drawBoard.DrawRectangle(pen, rec);
                pen.Dispose();
            }
        }
        /// <summary>
        /// 绘制数据项信息框边框
        /// </summary>
        public override void SetDrawBorder(Graphics drawBoard)
        {
            if (outputData == null)
            {
                return;
            }
            // The outer border of the whole piece uses the data style's BorderColor and
            // BorderThick.
            COutputStyle outputStyle = (outputData as COutputEleInfo).EleStyle;
            Color color = ColorTranslator.FromWin32(outputStyle.cOutData.BorderColor);
            int width = outputStyle.cOutData.BorderThick;
            Pen pen = new Pen(color, width);
            drawBoard.DrawRectangle(pen, rRectangle);
            pen.Dispose();
        }
        /// <summary>
        /// 保存单项数据
        /// </summary>
        protected override void SaveCell(CPubCellBase cCell, enumRecType rType)
        {
            // Cells saved here take the cOutData background, where the column-name piece uses
            // cOutColName.
            COutDataTextStyle sginStyle = (outputData as COutputEleInfo).EleStyle.cOutData;
            cCell.recType = rType;
            cCell.BackCol = ColorTranslator.FromWin32(sginStyle.BackColor);
            // The name is the record type plus one more than the current count; with one cell
            // listed, a KeyValue cell becomes KeyValue2.
            cCell.recName = cCell.recType.ToString() + (cCellList.Count + 1).ToString();
            // rType must match the cell's class, because the as-cast result is used directly;
            // KeyValue and Text cells are centred, while Image cells keep their settings.
            switch (rType)
            {
                case enumRecType.KeyValue:
                    //键值单元格特显样式
                    (cCell as CPubKeyValueCell).KAlignment = StringAlignment.Center;
                    (cCell as CPubKeyValueCell).VAlignment = StringAlignment.Center;
                    break;
                case enumRecType.Text:
                    //文本单元格特显样式
                    (cCell as CPubTextCell).Alignment = StringAlignment.Center;
                    break;
                case enumRecType.Image:
                    //图片单元格特显样式
                    break;
                default:
                    break;
            }
            // The cell is appended only when no listed cell is found under the new name.
            if (cCellList.Find(cCell.recName) == null)
            {
                cCellList.Add(cCell);
            }
        }
    }
}
