/*
 * Places one picture cell over the whole piece range. The picture path is taken from the output's
 * value text, and the borders come from the picture style. SetDataExParams must run first so that
 * outputData and the range are set.
 */
using ReportOperate.DataClass;
using Inspect_Model;
using ReportOperate.mode.PubData;
using ReportOperate.util;

namespace ReportOperate.PubData.mode
{
    public class CExcPicPiece : CExcPieceBase
    {
        public CExcPicPiece(enumPieceType type) : base(type)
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

            SetPubExParams(sheet, cRng, pType, name);
        }

        public override void SetExFormat(CWorksheet worksheet)
        {
            if (outputData == null)
            {
                return;
            }

            // The as-cast is used without a check, so any output type other than
            // COutputOtherCutPictureInfo throws on the next line.
            COutputOtherCutPictureInfo outEle = outputData as COutputOtherCutPictureInfo;
            /*简图数据*/
            COutputData outData = outEle.outDataBase;
            COutputCutPictureStyle outStyle = outEle.PicStyle; 

            CExcPicCell cLabCell = new CExcPicCell(enumRecType.Pic);
            cLabCell.cRange = cRange;
            // The value text is used as a file path; the picture cell inserts it only if that file
            // exists when its text is written.
            cLabCell.picPath = outData.sOutputValue;
            // The name is built here because this SaveCell only checks for duplicates. The first
            // call gives "Pic1", and a later call with one cell stored gives "Pic2".
            cLabCell.recName = cLabCell.recType.ToString() + (cECellList.Count + 1);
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
        public override void SetExBorder(CWorksheet worksheet)
        {
            // The four border sides share the picture style's colour and thickness.
            if (outputData == null)
            {
                return;
            }
            var txtStyle = (outputData as COutputOtherCutPictureInfo).PicStyle;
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
            // Adds the cell unless one with the same recName is already stored.
            if (cECellList.Find(cCell.recName) == null)
            {
                cECellList.Add(cCell);
            }
        }
    }
}
