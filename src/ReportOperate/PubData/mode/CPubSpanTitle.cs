/*
 * Draws the report-title span. For the one handled mode, it builds a single title piece that fills
 * the span and adds it once under a fixed name. SetTitleParams supplies the title; otherwise an
 * empty CRpt_Title is used.
 */
using System.Drawing;
using ReportOperate.DataClass;
using Inspect_Model;

namespace ReportOperate.PubData.mode
{
    public class CPubSpanTitle : CPubSpanBase
    {
        /// <summary>
        /// 数据区模式
        /// </summary>
        public enumSpanTitle_Mode drawTitle_Mode;
        /// <summary>
        /// 报告标题
        /// </summary>
        public CRpt_Title cTitleData;

        public CPubSpanTitle(enumColType type, Rectangle rRec) : base(type, rRec)
        {
            drawTitle_Mode = enumSpanTitle_Mode.versionMode_201902;
            cTitleData = null;
        }

        public void SetTitleParams(CRpt_Title cTitle)
        {
            // A null title keeps the current title data.
            if (cTitle != null)
            {
                cTitleData = cTitle;
            }
        }

        public override void SetDrawFormat(Graphics drawBoard)
        {
            /*起始高度*/
            int TopHei = 0;
            if (cTitleData == null)
            {
                // Falls back to an empty title so drawing can still build the piece.
                cTitleData = new CRpt_Title();
            }
            switch (drawTitle_Mode)
            {
                case enumSpanTitle_Mode.versionMode_201902:
                    {
                        /*报告标题*/
                        CPubTitlePiece CDataTitle = new CPubTitlePiece(enumPieceType.title);
                        Rectangle TitleRec = new Rectangle(rColRectangle.X, rColRectangle.Y + TopHei,
                            rColRectangle.Width, rColRectangle.Height);
                        string RowName = enumPieceType.title.ToString() + "1";  // 名称固定，重绘时SavePiece不重复加入
                        CDataTitle.SetTitDraParams(cTitleData, TitleRec, enumPieceType.title, RowName);
                        // On later draws the fixed name is already present, so the first title
                        // piece is kept.
                        SavePiece(CDataTitle);
                        /*高度增加*/
                        TopHei += rColRectangle.Height;
                    }
                    break;
                default:
                    break;
            }
        }
    }
}
