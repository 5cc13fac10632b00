/*
 * Writes operator information into its range as one info piece covering the whole range, and can
 * frame the range. The data comes from SetInfoExParams; when none was given, SetExFormat or
 * SetExBorder stores a default CInfoData in the field, and later calls reuse it. Only the
 * versionMode_201902 layout creates a piece.
 */
using Inspect_Model;
using ReportOperate.DataClass;
using ReportOperate.PubData.mode;
using ReportOperate.util;

namespace ReportOperate.PubData.ExTool
{
    /// <summary>
    /// EXCEL项目信息跨区域（预览CPubSpanInfo的EXCEL版）
    /// </summary>
    public class CExcSpanInfo : CExcSpanBase
    {
        /// <summary>
        /// 数据区模式
        /// </summary>
        public enumSpanInfo_Mode drawInfo_Mode;
        /// <summary>
        /// 操作员信息
        /// </summary>
        public CInfoData cInfoData;

        public CExcSpanInfo(enumColType type, CWorksheet sheet, CRange cRng, int lineHeight) : base(type, sheet, cRng, lineHeight)
        {
            drawInfo_Mode = enumSpanInfo_Mode.versionMode_201902;
            cInfoData = null;
        }

        public void SetInfoExParams(CInfoData cInfo)
        {
            // A null argument is ignored and any earlier info is kept.
            if (cInfo != null)
            {
                cInfoData = cInfo;
            }
        }

        public override void SetExFormat(CWorksheet worksheet)
        {
            // The default replaces null permanently, so later calls and SetExBorder read this same
            // object.
            if (cInfoData == null)
            {
                cInfoData = new CInfoData();
            }
            switch (drawInfo_Mode)
            {
                case enumSpanInfo_Mode.versionMode_201902:
                    {
                        /*操作员信息*/
                        CExcInfoPiece CDataInfo = new CExcInfoPiece(enumPieceType.info);
                        // The name is "info" followed by the list count plus one, so the first
                        // piece is info1.
                        string RowName = enumPieceType.info.ToString() + (cPieceBaseList.Count + 1).ToString();
                        CDataInfo.SetInfoExParams(cInfoData, worksheet, cColRange, enumPieceType.info, RowName);
                        SavePiece(CDataInfo);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 边框格式
        /// </summary>
        public override void SetExBorder(CWorksheet worksheet)
        {
            if (cInfoData == null)
            {
                cInfoData = new CInfoData();
            }
            CInfoStyle txtStyle = cInfoData.cInfoStyle;
            // Only the Single style frames the whole range; any other value leaves it without a
            // border.
            switch (txtStyle.eBorderStyle)
            {
                case enumBorderStyle.Single:
                    cColRange.SetBorderStyle(txtStyle.BorderColor, 1, txtStyle.BorderThick);
                    break;
            }
        }
    }
}
