/*
 * Lays out the report's basic-information block as a grid of key/value cells. SetInfoDraParams
 * stores the CRpt_InfoItem and the rectangle. SetDrawFormat takes the cells already held in its
 * m_InfoItems, gives each a rectangle in a VNum-row by LNum-column grid filled row by row, and
 * passes them to SaveCell. SaveCell copies fonts, colours and alignments from the item's
 * m_InfoStyle and appends the cells to cCellList. SetDrawFrameLine outlines every saved cell with
 * the same style's RectBorCol.
 */
using Inspect_Model;
using ReportOperate.DataClass;
using System.Drawing;
namespace ReportOperate.PubData.mode
{
    public class CPubInfoPiece : CPubPieceBase
    {
        /// <summary>
        /// 布局模式
        /// </summary>
        public enumInfoPiece_Mode infoPiece_Mode;
        /// <summary>
        /// 基本信息
        /// </summary>
        public CRpt_InfoItem cInfoData;
        public CPubInfoPiece(enumPieceType type) : base(type)
        {
            infoPiece_Mode = enumInfoPiece_Mode.versionMode_201902;
        }
        /// <summary>
        /// 添加基本信息模块属性
        /// </summary>
        public void SetInfoDraParams(CRpt_InfoItem cInfo, Rectangle cRec, enumPieceType pType, string name)
        {
            // A null item keeps the previous one, while the rectangle and name are still updated.
            if(cInfo != null)
            {
                cInfoData = cInfo;
            }
            SetPubDraParams(cRec, pType, name);
        }
        /// <summary>
        /// 设置基本信息框数据
        /// </summary>
        /// <param name="drawBoard">画布</param>
        public override void SetDrawFormat(Graphics drawBoard)
        {
            // Zero or negative row or column counts stop here, which also keeps the width and
            // height divisions below from dividing by zero.
            if(cInfoData == null || cInfoData.m_InfoItems.LNum <= 0 || cInfoData.m_InfoItems.VNum <= 0)
            {
                return;
            }
            CInfoItems tmpInfoItem = cInfoData.m_InfoItems;
            switch (infoPiece_Mode)
            {
                case enumInfoPiece_Mode.versionMode_201902:
                    {
                        if (tmpInfoItem.cCellList == null || tmpInfoItem.cCellList.Count <= 0)
                        {
                            return;
                        }
                        int w, h;
                        // Column width and row height are integer shares; a width of 100 with 3
                        // columns gives w = 33.
                        w = rRectangle.Width / tmpInfoItem.LNum;
                        h = rRectangle.Height / tmpInfoItem.VNum;
                        int itmSum = tmpInfoItem.cCellList.Count;
                        int idxCellList = 0;
                        CPubKeyValueCell tmpCell;
                        for (int i = 0; i < tmpInfoItem.VNum; i++)
                        {
                            for (int l = 0; l < tmpInfoItem.LNum; l++)
                            {
                                // Once the source cells run out, the inner loop stops, and every
                                // later row stops at once. Fewer cells than LNum times VNum leave
                                // the grid partly empty, and cells beyond the grid are not placed.
                                if (tmpInfoItem.cCellList.Count <= idxCellList) break;
                                // Source cells must be CPubKeyValueCell; the same objects are
                                // placed, so setting rRec changes the entries of
                                // m_InfoItems.cCellList.
                                tmpCell = tmpInfoItem.cCellList[idxCellList] as CPubKeyValueCell;
                                // The last column runs to the right edge and takes the remainder:
                                // with a width of 100 and 3 columns, the columns start at 0, 33
                                // and 66, and the last is 34 wide. Rows get no such adjustment.
                                if (l == tmpInfoItem.LNum - 1)
                                {
                                    tmpCell.rRec = new Rectangle(rRectangle.X + w * l, rRectangle.Y + h * i, rRectangle.Width - w * l, h);
                                }
                                else
                                {
                                    tmpCell.rRec = new Rectangle(rRectangle.X + w * l, rRectangle.Y + h * i, w, h);
                                }
                                this.SaveCell(tmpCell, enumRecType.KeyValue);
                                idxCellList++;
                            }
                        }
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 设置基本信息框样式
        /// </summary>
        /// <param name="drawBoard">画布</param>
        public override void SetCellFormat(Graphics drawBoard)
        {
            base.SetCellFormat(drawBoard);
        }
        /// <summary>
        /// 设置基本信息框边框颜色
        /// </summary>
        public override void SetDrawFrameLine(Graphics drawBoard)
        {
            // Outlines need info data and at least one saved cell; each uses a 1-pixel pen in
            // m_InfoStyle.RectBorCol.
            if (cInfoData == null || cCellList.Count <= 0)
            {
                return;
            }
            for (int i = 0; i < cCellList.Count; i++)
            {
                Rectangle rec = cCellList[i].rRec;
                Pen pen = new Pen(ColorTranslator.FromWin32(cInfoData.m_InfoStyle.RectBorCol), 1);
                drawBoard.DrawRectangle(pen, rec);
                pen.Dispose();
            }
        }
        /// <summary>
        /// 保存单项数据
        /// </summary>
        protected override void SaveCell(CPubCellBase cCell, enumRecType rType)
        {
            // cInfoData must be set here, since every cell takes its background and fonts from
            // m_InfoStyle.
            CInfoStyle sginStyle = cInfoData.m_InfoStyle;
            cCell.recType = rType;
            cCell.BackCol = ColorTranslator.FromWin32(sginStyle.BackColor);
            // Names follow the list count, so the grid's cells become KeyValue1, KeyValue2 and so
            // on when the list starts empty.
            cCell.recName = cCell.recType.ToString() + (cCellList.Count + 1).ToString();
            switch (rType)
            {
                // Key and value share one font and colour but take separate alignments from the
                // style.
                case enumRecType.KeyValue:
                    //键值单元格特显样式
                    (cCell as CPubKeyValueCell).fKFont = sginStyle.TextFont;
                    (cCell as CPubKeyValueCell).KFontColor = ColorTranslator.FromWin32(sginStyle.FontColor);
                    (cCell as CPubKeyValueCell).fVFont = sginStyle.TextFont;
                    (cCell as CPubKeyValueCell).VFontColor = ColorTranslator.FromWin32(sginStyle.FontColor);
                    (cCell as CPubKeyValueCell).KAlignment = sginStyle.eKeyAlignment;
                    (cCell as CPubKeyValueCell).VAlignment = sginStyle.eValueAlignment;
                    break;
                // Text cells reuse the key alignment, font and colour.
                case enumRecType.Text:
                    //文本单元格特显样式
                    (cCell as CPubTextCell).Alignment = sginStyle.eKeyAlignment;
                    (cCell as CPubTextCell).fFont = sginStyle.TextFont;
                    (cCell as CPubTextCell).FontColor = ColorTranslator.FromWin32(sginStyle.FontColor);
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
