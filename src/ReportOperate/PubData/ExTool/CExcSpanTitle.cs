/*
 * Writes the report title into its range as one title piece covering the whole range. The title
 * comes from SetTitExParams; when none was given, SetExFormat stores a default CTitleData and
 * keeps it. This class does not override SetExBorder, so the base's empty hook runs and the span
 * draws no border of its own.
 */
using Inspect_Model;
using ReportOperate.DataClass;
using ReportOperate.PubData.mode;
using ReportOperate.util;

namespace ReportOperate.PubData.ExTool
{
    /// <summary>
    /// EXCEL报告标题跨区域（预览CPubSpanTitle的EXCEL版）
    /// </summary>
    public class CExcSpanTitle : CExcSpanBase
    {
        /// <summary>
        /// 数据区模式
        /// </summary>
        public enumSpanTitle_Mode drawTitle_Mode;
        /// <summary>
        /// 报告标题
        /// </summary>
        public CTitleData cTitleData;

        public CExcSpanTitle(enumColType type, CWorksheet sheet, CRange cRng, int lineHeight) : base(type, sheet, cRng, lineHeight)
        {
            drawTitle_Mode = enumSpanTitle_Mode.versionMode_201902;
            cTitleData = null;
        }

        public void SetTitExParams(CTitleData cTitle)
        {
            // A null argument is ignored and any earlier title is kept.
            if (cTitle != null)
            {
                cTitleData = cTitle;
            }
        }

        public override void SetExFormat(CWorksheet worksheet)
        {
            // The default object replaces null in the field, so later calls reuse the same
            // instance.
            if (cTitleData == null)
            {
                cTitleData = new CTitleData();
            }
            switch (drawTitle_Mode)
            {
                case enumSpanTitle_Mode.versionMode_201902:
                    {
                        /*报告标题*/
                        CExcTitlePiece CDataTitle = new CExcTitlePiece(enumPieceType.title);
                        // The piece is named "title" plus the list count plus one, so the first
                        // one is title1; SavePiece drops a second piece with the same name.
                        string RowName = enumPieceType.title.ToString() + (cPieceBaseList.Count + 1).ToString();
                        CDataTitle.SetTitExParams(cTitleData, worksheet, cColRange, enumPieceType.title, RowName);
                        SavePiece(CDataTitle);
                    }
                    break;
                default:
                    break;
            }
        }
    }
}
