/*
 * Piece that shows one picture cell covering its whole rectangle. SetDataPictureDraParams stores
 * the output and drawing parameters. SetDrawFormat reads the image path from the output value and
 * takes alignment and background from the picture style. SetDrawBorder outlines the piece with
 * that style's border colour and thickness.
 */
using Inspect_Model;
using ReportOperate.DataClass;
using ReportOperate.mode.PubData;
using System.Drawing;

namespace ReportOperate.PubData.mode
{
    public class CPubPicPiece : CPubPieceBase
    {
        public CPubPicPiece(enumPieceType type) : base(type)
        {
        }

        /// <summary>
        /// A null output keeps any output already set.
        /// </summary>
        public void SetDataPictureDraParams(COutputInfoBase output, Rectangle cRec, enumPieceType pType, string name)
        {
            if (output != null)
            {
                this.outputData = output;
            }
            SetPubDraParams(cRec, pType, name);
        }

        /// <summary>
        /// 更改样式
        /// </summary>
        /// <param name="drawBoard"></param>
        public override void SetDrawFormat(Graphics drawBoard)
        {
            // From here on, outputData is taken to be a COutputOtherCutPictureInfo.
            if (this.outputData == null) { return; }
            // 数据
            COutputOtherCutPictureInfo PicData = this.outputData as COutputOtherCutPictureInfo;
            COutputData outData = PicData.outDataBase;

            // 样式
            COutputCutPictureStyle PicStyle = PicData.PicStyle;
            CPubPicCell FuncCell = new CPubPicCell(enumRecType.PIC);
            FuncCell.Alignment = PicStyle.eSAlignment;
            FuncCell.BackCol = ColorTranslator.FromWin32(PicStyle.BackColor);
            // The cell takes the piece's full rectangle. CPubPicCell.DrawText loads the picture
            // from this path at draw time.
            FuncCell.rRec = this.rRectangle;
            FuncCell.picPath = outData.sOutputValue;
            // The name is set here because this class's SaveCell does not assign one. With an
            // empty list the name is PIC1.
            FuncCell.recName = FuncCell.recType.ToString() + (cCellList.Count + 1);
            SaveCell(FuncCell, enumRecType.PIC);
        }

        public override void SetCellFormat(Graphics drawBoard)
        {
            base.SetCellFormat(drawBoard);
        }

        /// <summary> 绘制整表外框 </summary>
        public override void SetDrawBorder(Graphics drawBoard)
        {
            if (this.outputData == null)
            {
                return;
            }
            COutputCutPictureStyle PicStyle = (this.outputData as COutputOtherCutPictureInfo).PicStyle;

            Color BorCol = ColorTranslator.FromWin32(PicStyle.BorderColor);
            int BorWid = PicStyle.BorderThick;

            Pen pPen = new Pen(BorCol, BorWid);
            drawBoard.DrawRectangle(pPen, rRectangle);
            pPen.Dispose();
        }

        /// <summary> 保存单元格 </summary>
        /// <param name="cCell"></param>
        /// <param name="rType"></param>
        protected override void SaveCell(CPubCellBase cCell, enumRecType rType)
        {

            // Only the name is checked, and the type and name are kept as the caller set them. A
            // cell with a name already in the list is skipped.
            if (cCellList.Find(cCell.recName) == null)
            {
                cCellList.Add(cCell);
            }
        }
    }
}
