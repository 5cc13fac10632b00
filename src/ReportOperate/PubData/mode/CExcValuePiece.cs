/*
 * Shows one text value across a merged range. The text comes from the tip-information output, and
 * the font, colours, alignment and borders come from its data style. SetDataExParams merges the
 * range and stores it; SetExFormat then builds a single text cell, and SetExBorder frames the
 * range.
 */
using System.Drawing;
using System.Drawing.Imaging;
using ReportOperate.DataClass;
using Inspect_Model;
using ReportOperate.mode.PubData;
using ReportOperate.util;

namespace ReportOperate.PubData.mode
{
    public class CExcValuePiece : CExcPieceBase
    {

        public CExcValuePiece(enumPieceType type) : base(type)
        {

        }
 
        public void SetDataExParams(COutputInfoBase output, CWorksheet sheet, CRange cRng,
            enumPieceType pType, string name)
        {
            if (output != null)
            {
                // A null output keeps the previous outputData.
                outputData = output;
            }
            // The range is merged before it is stored, so the single text cell covers the whole
            // area; a null range throws here.
            cRng.MergeCells();
            SetPubExParams(sheet, cRng, pType, name);
        }

        public override void SetExFormat(CWorksheet worksheet)
        {
            if (outputData == null)
            {
                return;
            }

            // The cast result is not checked, so any output type other than
            // COutputOtherTipInfomationInfo throws when outDataBase is read.
            COutputOtherTipInfomationInfo outEle = outputData as COutputOtherTipInfomationInfo;
            /*提示数据*/
            COutputData outData = outEle.outDataBase;
            COutputTipInfomationStyle outStyle = outEle.TipStyle;

            CExcTextCell cLabCell = new CExcTextCell(enumRecType.Text);
            cLabCell.cRange = cRange;
            cLabCell.sText = outData.sOutputValue;
            cLabCell.fFont = outStyle.cOutDataStyle.TextFont;
            // Foreground and background colours are stored as Win32 integers and converted to
            // Color.
            cLabCell.FontColor = ColorTranslator.FromWin32(outStyle.cOutDataStyle.FontColor);
            cLabCell.BackCol = ColorTranslator.FromWin32(outStyle.cOutDataStyle.BackColor);
            cLabCell.Alignment = outStyle.cOutDataStyle.eSAlignment;
            // Named by type and next position; with an empty list the cell becomes "Text1".
            cLabCell.recName = cLabCell.recType.ToString() + (cECellList.Count + 1);
            SaveCell(cLabCell, enumRecType.Text);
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
        public override void SetExBorder(CWorksheet worksheet)
        {
            if (outputData == null)
            {
                return;
            }
            // Borders use the tip's data style, with one colour and thickness for all four sides.
            var txtStyle = (outputData as COutputOtherTipInfomationInfo).TipStyle;
            cRange.SetBorderStyle(CRange.enumBorderDirect.Left, txtStyle.cOutDataStyle.BorderColor, 1, txtStyle.cOutDataStyle.BorderThick);
            cRange.SetBorderStyle(CRange.enumBorderDirect.Top, txtStyle.cOutDataStyle.BorderColor, 1, txtStyle.cOutDataStyle.BorderThick);
            cRange.SetBorderStyle(CRange.enumBorderDirect.Right, txtStyle.cOutDataStyle.BorderColor, 1, txtStyle.cOutDataStyle.BorderThick);
            cRange.SetBorderStyle(CRange.enumBorderDirect.Bottom, txtStyle.cOutDataStyle.BorderColor, 1, txtStyle.cOutDataStyle.BorderThick);
        }
 
        /// <summary>
        /// 主要用于输出表格存储单元列表中的内容
        /// </summary>
        protected override void SaveCell(CExcCellBase cCell, enumRecType rType)
        {
            // Adds the cell unless its name is already stored.
            if (cECellList.Find(cCell.recName) == null)
            {
                cECellList.Add(cCell);
            }
        }
    }
}
