/*
 * Lays out and styles the column-name strip of an output element's report block.
 * SetDataColDraParams stores the output data, the layout mode and the rectangle. SetDrawFormat
 * then runs the base-class layout routine chosen by that mode. SaveCell stamps each cell passed to
 * it with the column-name background and centred alignment before appending it to cCellList.
 * SetDrawFrameLine, SetDrawBorder and SaveCell all read the cOutColName style, so outputData must
 * hold a COutputEleInfo before drawing.
 */
using Inspect_Model;
using ReportOperate.DataClass;
using System.Drawing;
namespace ReportOperate.PubData.mode
{
    public class CPubDataColNamePiece : CPubPieceBase
    {
        /// <summary>
        /// 布局模式
        /// </summary>
        public enumDataColNamePiece_Mode dataColNamePiece_Mode;
        public CPubDataColNamePiece(enumPieceType type) : base(type)
        {
            dataColNamePiece_Mode = enumDataColNamePiece_Mode.ItemOutDis;
        }
        /// <summary>
        /// 添加数据列名模块属性
        /// </summary>
        public void SetDataColDraParams(COutputInfoBase output, Rectangle cRec, enumPieceType pType, string name,enumDataColNamePiece_Mode ePiece_Mode)
        {
            // A null output leaves any previously stored output in place, while the mode,
            // rectangle and name are still updated.
            if (output != null)
            {
                outputData = output;
            }
            dataColNamePiece_Mode = ePiece_Mode;
            SetPubDraParams(cRec, pType, name);
        }
        /// <summary>
        /// 设置数据列名框数据
        /// </summary>
        /// <param name="drawBoard">画布</param>
        public override void SetDrawFormat(Graphics drawBoard)
        {
            // ItemOutDis asks the base for item-oriented layout at vertical offset 0, with no
            // item, title display off and index 0. OutItemDis asks for output-oriented layout at
            // offset 0 with IsBest. Any other mode adds nothing.
            switch (dataColNamePiece_Mode)
            {
                case enumDataColNamePiece_Mode.ItemOutDis:
                    this.SetItemOutShow(drawBoard, 0, null, false, 0);
                    break;
                case enumDataColNamePiece_Mode.OutItemDis:
                    this.SetOutItemShow(drawBoard, 0, enumOutputType.IsBest);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 设置数据列名框样式
        /// </summary>
        /// <param name="drawBoard">画布</param>
        public override void SetCellFormat(Graphics drawBoard)
        {
            base.SetCellFormat(drawBoard);
        }
        /// <summary>
        /// 设置数据列名框边框颜色
        /// </summary>
        public override void SetDrawFrameLine(Graphics drawBoard)
        {
            // There is nothing to outline until output data exists and at least one cell has been
            // saved.
            if (outputData == null || cCellList.Count <= 0)
            {
                return;
            }
            // FromWin32 reads RectBorCol as a Win32 colour value. Each cell gets its own 1-pixel
            // pen, which is disposed right after drawing.
            COutDataTextStyle tmpStyle = (outputData as COutputEleInfo).EleStyle.cOutColName;
            for (int i = 0; i < cCellList.Count; i++)
            {
                Rectangle rec = cCellList[i].rRec;
                Pen pen = new Pen(ColorTranslator.FromWin32(tmpStyle.RectBorCol), 1);
                drawBoard.DrawRectangle(pen, rec);
                pen.Dispose();
            }
        }
        /// <summary>
        /// 给数据列名框绘制边框
        /// </summary>
        public override void SetDrawBorder(Graphics drawBoard)
        {
            if (outputData == null)
            {
                return;
            }
            // The outer frame of the whole piece uses the column-name style's BorderColor and
            // BorderThick rather than the per-cell RectBorCol.
            COutputStyle outputStyle = (outputData as COutputEleInfo).EleStyle;
            Color color = ColorTranslator.FromWin32(outputStyle.cOutColName.BorderColor);
            int width = outputStyle.cOutColName.BorderThick;
            Pen pen = new Pen(color, width);
            drawBoard.DrawRectangle(pen, rRectangle);
            pen.Dispose();
        }
        /// <summary>
        /// 保存单项数据
        /// </summary>
        protected override void SaveCell(CPubCellBase cCell, enumRecType rType)
        {
            // outputData must be a COutputEleInfo here, because its column-name style supplies the
            // background.
            COutDataTextStyle sginStyle = (outputData as COutputEleInfo).EleStyle.cOutColName;
            cCell.recType = rType;
            cCell.BackCol = ColorTranslator.FromWin32(sginStyle.BackColor);
            // The name is the record type plus one more than the current cell count; for example,
            // a Text cell saved while two cells are listed becomes Text3.
            cCell.recName = cCell.recType.ToString() + (cCellList.Count + 1).ToString();
            // rType must match the cell's actual class, because the result of the as-cast is used
            // directly to set alignment.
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
            // The cell is appended only when a lookup by the new name returns null.
            if (cCellList.Find(cCell.recName) == null)
            {
                cCellList.Add(cCell);
            }
        }
    }
}
