/*
 * Lays out the report's title block: a picture cell beside a main title placed above a subtitle,
 * with the picture on either the left or the right. SetTitDraParams stores the CRpt_Title and
 * derives the layout mode from its picture position. SetDrawFormat gives the title's three
 * existing cells their rectangles and passes each to SaveCell, which sets a white background and
 * centred text and appends it to cCellList. SetDrawFrameLine then outlines each saved cell in a
 * fixed blue.
 */
using Inspect_Model;
using ReportOperate.DataClass;
using System.Drawing;
namespace ReportOperate.PubData.mode
{
    public class CPubTitlePiece : CPubPieceBase
    {
        /// <summary>
        /// 布局模式
        /// </summary>
        public enumTitlePiece_Mode titlePiece_Mode;
        /// <summary>
        /// 标题信息
        /// </summary>
        public CRpt_Title cTitleData;
        public CPubTitlePiece(enumPieceType type) : base(type)
        {
            titlePiece_Mode = enumTitlePiece_Mode.ImageLeft;
            cTitleData = null;
        }
        /// <summary>
        /// 添加标题模块属性
        /// </summary>
        public void SetTitDraParams(CRpt_Title cTitle, Rectangle cRec, enumPieceType pType, string name)
        {
            if (cTitle != null)
            {
                cTitleData = cTitle;
                // Picture positions other than Left or Right leave the mode as it was.
                if (cTitleData.m_ePicLocal == enumPicLoca.Left)
                {
                    titlePiece_Mode = enumTitlePiece_Mode.ImageLeft;
                }
                else if (cTitleData.m_ePicLocal == enumPicLoca.Right)
                {
                    titlePiece_Mode = enumTitlePiece_Mode.ImageRight;
                }
            }
            SetPubDraParams(cRec, pType, name);
        }
        /// <summary>
        /// 设置标题框数据
        /// </summary>
        /// <param name="drawBoard">画布</param>
        public override void SetDrawFormat(Graphics drawBoard)
        {
            // Nothing is laid out until a title has been supplied.
            if(cTitleData == null)
            {
                return;
            }
            switch (titlePiece_Mode)
            {
                case enumTitlePiece_Mode.ImageLeft:
                    {
                        int pX = rRectangle.X;
                        int pY = rRectangle.Y;
                        // In ImageLeft, the picture takes the left quarter at full height, and
                        // both titles share the remaining width, one above the other. For a 200 by
                        // 60 rectangle, the picture is 50 by 60, the main title 150 by 30 at x+50,
                        // and the subtitle 150 by 30 at y+30.
                        int pWidth = rRectangle.Width / 4;
                        int pHeight = rRectangle.Height;
                        cTitleData.m_PicPath.rRec = new Rectangle(pX, pY, pWidth, pHeight);
                        this.SaveCell(cTitleData.m_PicPath, enumRecType.Image);

                        int mainTitX = rRectangle.X + rRectangle.Width / 4;
                        int mainTitY = rRectangle.Y;
                        // Text widths are measured to Right, so the text cells take the remainder
                        // of the quarter's integer division.
                        int mainTitWidth = rRectangle.Right - mainTitX;
                        int mainTitHeight = rRectangle.Height / 2;
                        cTitleData.m_MainTitle.rRec = new Rectangle(mainTitX, mainTitY, mainTitWidth, mainTitHeight);
                        this.SaveCell(cTitleData.m_MainTitle, enumRecType.Text);

                        int subTitX = rRectangle.X + rRectangle.Width / 4;
                        int subTitY = rRectangle.Y + rRectangle.Height / 2;
                        int subTitWidth = rRectangle.Right - subTitX;
                        // Both halves use Height / 2; with a height of 61, each is 30 high and the
                        // subtitle starts at y+30.
                        int subTitHeight = rRectangle.Height / 2;
                        cTitleData.m_SubTitle.rRec = new Rectangle(subTitX, subTitY, subTitWidth, subTitHeight);
                        this.SaveCell(cTitleData.m_SubTitle, enumRecType.Text);
                    }
                    break;
                case enumTitlePiece_Mode.ImageRight:
                    {
                        int mainTitX = rRectangle.X;
                        int mainTitY = rRectangle.Y;
                        // In ImageRight, the titles take the left three quarters and the picture
                        // takes the rest up to Right; for a width of 200, the titles are 150 wide
                        // and the picture starts at x+150 with a width of 50.
                        int mainTitWidth = rRectangle.Width * 3 / 4;
                        int mainTitHeight = rRectangle.Height / 2;
                        cTitleData.m_MainTitle.rRec = new Rectangle(mainTitX, mainTitY, mainTitWidth, mainTitHeight);
                        this.SaveCell(cTitleData.m_MainTitle, enumRecType.Text);

                        int subTitX = rRectangle.X;
                        int subTitY = rRectangle.Y + rRectangle.Height / 2;
                        int subTitWidth = rRectangle.Width * 3 / 4;
                        int subTitHeight = rRectangle.Height / 2;
                        cTitleData.m_SubTitle.rRec = new Rectangle(subTitX, subTitY, subTitWidth, subTitHeight);
                        this.SaveCell(cTitleData.m_SubTitle, enumRecType.Text);

                        int pX = rRectangle.X + rRectangle.Width * 3 / 4;
                        int pY = rRectangle.Y;
                        int pWidth = rRectangle.Right - pX;
                        int pHeight = rRectangle.Height;
                        cTitleData.m_PicPath.rRec = new Rectangle(pX, pY, pWidth, pHeight);
                        this.SaveCell(cTitleData.m_PicPath, enumRecType.Image);
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 设置标题框样式
        /// </summary>
        /// <param name="drawBoard">画布</param>
        public override void SetCellFormat(Graphics drawBoard)
        {
            base.SetCellFormat(drawBoard);
        }
        /// <summary>
        /// 设置标题框边框颜色
        /// </summary>
        public override void SetDrawFrameLine(Graphics drawBoard)
        {
            // Outlines only need saved cells; the colour and the 2-pixel width are fixed rather
            // than taken from the title data.
            if(cCellList.Count <= 0)
            {
                return;
            }
            for (int i = 0; i < cCellList.Count; i++)
            {
                Rectangle rec = cCellList[i].rRec;
                Pen pen = new Pen(Color.FromArgb(0, 128, 255), 2);
                drawBoard.DrawRectangle(pen, rec);
                pen.Dispose();
            }
        }
        /// <summary>
        /// 保存单项数据
        /// </summary>
        protected override void SaveCell(CPubCellBase cCell, enumRecType rType)
        {
            cCell.recType = rType;
            // No style object is consulted here, so every cell gets a white background.
            cCell.BackCol = Color.White;
            // The order of SaveCell calls sets the names: with an empty list, ImageLeft gives
            // Image1, Text2 and Text3, while ImageRight gives Text1, Text2 and Image3.
            cCell.recName = cCell.recType.ToString() + (cCellList.Count + 1).ToString();
            // rType must match the cell's class, because the as-cast result is used directly; Text
            // cells are centred, and Image cells keep their settings.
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
