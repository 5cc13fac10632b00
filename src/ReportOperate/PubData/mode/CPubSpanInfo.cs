/*
 * Draws the operator-information span. For the one handled mode, it builds a single info piece
 * that covers the whole span, and it draws a single-line border when the info style asks for one.
 * SetInfoParams supplies the data; without it, an empty CRpt_InfoItem is used.
 */
using System;
using System.Drawing;
using ReportOperate.DataClass;
using Inspect_Model;

namespace ReportOperate.PubData.mode
{
    public class CPubSpanInfo : CPubSpanBase
    {
        /// <summary>
        /// 数据区模式
        /// </summary>
        public enumSpanInfo_Mode drawInfo_Mode;
        /// <summary>
        /// 操作员信息
        /// </summary>
        public CRpt_InfoItem cInfoData;
        public CPubSpanInfo(enumColType type, Rectangle rRec) : base(type, rRec)
        {
            drawInfo_Mode = enumSpanInfo_Mode.versionMode_201902;
            cInfoData = null;
        }

        public void SetInfoParams(CRpt_InfoItem cInfo)
        {
            // A null argument keeps the current info data.
            if (cInfo != null)
            {
                cInfoData = cInfo;
            }
        }

        public override void SetDrawFormat(Graphics drawBoard)
        {
            // Falls back to an empty info item so drawing can go ahead without supplied data.
            if (cInfoData == null)
            {
                cInfoData = new CRpt_InfoItem();
            }
            switch (drawInfo_Mode)
            {
                case enumSpanInfo_Mode.versionMode_201902:
                    {
                        /*操作员信息*/
                        CPubInfoPiece CDataInfo = new CPubInfoPiece(enumPieceType.info);
                        // The info piece fills the span's whole rectangle.
                        Rectangle infoRec = new Rectangle(rColRectangle.X, rColRectangle.Y,
                            rColRectangle.Width, rColRectangle.Height);
                        string RowName = enumPieceType.info.ToString() + "1";  // 名称固定，重绘时SavePiece不重复加入
                        CDataInfo.SetInfoDraParams(cInfoData, infoRec, enumPieceType.info, RowName);
                        // Because the name is fixed, only the first draw adds this piece; later
                        // draws keep the first piece and its parameters.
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
        public override void SetDrawBorder(Graphics drawBoard)
        {
            // This fallback lets the border be drawn even when SetDrawFormat has not run.
            if (cInfoData == null)
            {
                cInfoData = new CRpt_InfoItem();
            }
            var txtStyle = cInfoData.m_InfoStyle;

            // Only the Single style draws a border; any other style leaves the span unframed.
            switch (txtStyle.eBorderStyle)
            {
                case enumBorderStyle.Single:
                    {
                        // The style colour is a Win32 integer; the pen is disposed right after the
                        // rectangle is drawn.
                        Pen penBorder = new Pen(ColorTranslator.FromWin32(txtStyle.BorderColor), txtStyle.BorderThick);
                        drawBoard.DrawRectangle(penBorder, rColRectangle);
                        penBorder.Dispose();
                    }
                    break;
            }
        }

        public override void SetDrawText(Graphics drawBoard)
        {
            base.SetDrawText(drawBoard);
        }
    }
}
