/*
 * Piece that shows one text cell covering its whole rectangle. SetDataTipDraParams stores the
 * output and drawing parameters. SetDrawFormat builds the text cell from the output value and from
 * the tip style's font, colours and alignment. SetDrawBorder outlines the piece using that same
 * style's border colour and thickness.
 */
using Inspect_Model;
using ReportOperate.DataClass;
using ReportOperate.mode.PubData;
using System.Drawing;

namespace ReportOperate.PubData.mode
{
    public class CPubValuePiece : CPubPieceBase
    {
        public CPubValuePiece(enumPieceType type) : base(type)
        {
        }

        public void SetDataTipDraParams(COutputInfoBase output, Rectangle cRec, enumPieceType pType, string name)
        {
            // A null output keeps any output already set.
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
            // Below this point, outputData is taken to be a COutputOtherTipInfomationInfo.
            if (this.outputData == null) { return; }

            // 数据
            COutputOtherTipInfomationInfo TipData = this.outputData as COutputOtherTipInfomationInfo;
            COutputData outData = TipData.outDataBase;

            // 样式
            COutputTipInfomationStyle TipStyle = TipData.TipStyle;
            CPubTextCell FuncCell = new CPubTextCell(enumRecType.TEXT);
            FuncCell.sText = outData.sOutputValue;
            FuncCell.rRec = this.rRectangle;
            FuncCell.fFont = TipStyle.cOutDataStyle.TextFont;
            // Style colours are held as Win32 colour values and converted here.
            FuncCell.FontColor = ColorTranslator.FromWin32(TipStyle.cOutDataStyle.FontColor);
            FuncCell.BackCol = ColorTranslator.FromWin32(TipStyle.cOutDataStyle.BackColor);
            // The name is set here because this class's SaveCell only adds cells. It is TEXT plus
            // the next list position, for example TEXT1 for an empty list.
            FuncCell.recName = FuncCell.recType.ToString() + (cCellList.Count + 1);
            FuncCell.Alignment = TipStyle.cOutDataStyle.eSAlignment;

            SaveCell(FuncCell, enumRecType.TEXT);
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
            COutputTipInfomationStyle TipStyle = (this.outputData as COutputOtherTipInfomationInfo).TipStyle;

            Color BorCol = ColorTranslator.FromWin32(TipStyle.cOutDataStyle.BorderColor);
            int BorWid = TipStyle.cOutDataStyle.BorderThick;

            Pen pPen = new Pen(BorCol, BorWid);
            drawBoard.DrawRectangle(pPen, rRectangle);
            pPen.Dispose();
        }

        /// <summary> 保存单元格 </summary>
        /// <param name="cCell"></param>
        /// <param name="rType"></param>
        protected override void SaveCell(CPubCellBase cCell, enumRecType rType)
        {

            // A cell whose name is already in the list is skipped.
            if (cCellList.Find(cCell.recName) == null)
            {
                cCellList.Add(cCell);
            }
        }
    }
}
