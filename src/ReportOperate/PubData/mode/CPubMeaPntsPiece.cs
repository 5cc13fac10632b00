/*
 * Piece that lays out a measurement-point table followed by a picture inside its rectangle.
 * SetMeaPntsParams stores the output element and display mode, then sets the shared drawing
 * parameters. SetDrawFormat divides the height into equal rows for a header, one row per
 * measurement point and a number of picture lines. It fills the rows through SetMeaPntsShow and
 * gives the remaining height to a picture cell. Cells are collected in cCellList through SaveCell,
 * and the border methods outline each stored cell and the whole piece with colours from the
 * element's style.
 */
using Inspect_Model;
using ReportOperate.DataClass;
using ReportOperate.mode.PubData;
using System.Drawing;

namespace ReportOperate.PubData.mode
{
    /// <summary>
    /// 测量点格式
    /// </summary>
    public class CPubMeaPntsPiece : CPubPieceBase
    {
        /// <summary> 测量点显示方式 </summary>
        public enumMeaPntsPiece_Mode meaPntsPiece_Mode;

        public CPubMeaPntsPiece(enumPieceType type) : base(type)
        {
            // This is the only mode SetDrawFormat handles. Any other mode builds no cells.
            this.meaPntsPiece_Mode = enumMeaPntsPiece_Mode.versionMode_201902;
        }

        public void SetMeaPntsParams(COutputEleInfo output, Rectangle cRec, enumPieceType pType, string name, enumMeaPntsPiece_Mode eMeaPnts)
        {

            // A null output keeps any output already set on the piece.
            if (output != null)
            {
                this.outputData = output;
            }
            this.meaPntsPiece_Mode = eMeaPnts;
            SetPubDraParams(cRec, pType, name);
        }

        public override void SetDrawFormat(Graphics drawBoard)
        {
            // outputData is taken to be a COutputEleInfo. eleData stays null when there is no
            // output, and the check below returns before it is used.
            COutputData eleData = this.outputData == null ? null : (this.outputData as COutputEleInfo).EleData;
            switch (this.meaPntsPiece_Mode)
            {
                case enumMeaPntsPiece_Mode.versionMode_201902:
                    if (this.outputData == null || eleData.cMeaPnts.Count <= 0)
                    {
                        return;
                    }
                    int iPntsPicLine = CDataDefine.GetDisPntPicLineNum(eleData.cMeaPnts.cMeaPntsPic);
                    int AddedHei = 0;
                    // All rows share the height equally, using integer division. Example: Height
                    // 300 with 4 points and 5 picture lines gives 300/(4+1+5) = 30 per row.
                    int iCellHei = rRectangle.Height / (eleData.cMeaPnts.Count + 1 + iPntsPicLine);

                    // 1. 表头
                    this.SetMeaPntsShow(drawBoard, AddedHei, iCellHei, -1, null, true);
                    AddedHei += iCellHei;

                    for (int i = 0; i < eleData.cMeaPnts.Count; i++)
                    {
                        // The index passed on is offset by nDrawStartIndex, while the point itself
                        // is taken from local position i.
                        this.SetMeaPntsShow(drawBoard, AddedHei, iCellHei, eleData.cMeaPnts.nDrawStartIndex + i, eleData.cMeaPnts[i], false);
                        AddedHei += iCellHei;
                    }

                    // 2.包络图
                    SetMeaPic(AddedHei);

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Adds a picture cell under the rows. In the example above, AddedHei is 150 after the
        /// header and four rows, so the picture starts 150 below the top and takes the remaining
        /// 150 of height. That remainder also absorbs any pixels lost to the row division.
        /// </summary>
        private void SetMeaPic(int AddedHei)
        {
            COutputData eleData = (this.outputData as COutputEleInfo).EleData;
            // 2.包络图
            CPubPicCell FuncCell = new CPubPicCell(enumRecType.PIC);
            int iX = this.rRectangle.X;
            int iY = this.rRectangle.Y + AddedHei;
            int iW = this.rRectangle.Width;
            int iH = this.rRectangle.Height - AddedHei;
            FuncCell.rRec = new Rectangle(iX, iY, iW, iH);
            FuncCell.pic = eleData.cMeaPnts.cMeaPntsPic;
            SaveCell(FuncCell, enumRecType.PIC);

        }

        public override void SetCellFormat(Graphics drawBoard)
        {
            base.SetCellFormat(drawBoard);
        }

        /// <summary> 绘制每个单元格边框 </summary>
        public override void SetDrawFrameLine(Graphics drawBoard)
        {
            // Draws nothing while cCellList is empty.
            if (this.outputData == null || cCellList.Count <= 0)
            {
                return;
            }

            COutputStyle EleStyle = (this.outputData as COutputEleInfo).EleStyle;

            COutDataTextStyle txtStyle = EleStyle.cOutData;
            for (int i = 0; i < cCellList.Count; i++)
            {
                Rectangle rRec = cCellList[i].rRec;

                /// 边框
                Pen pen = new Pen(ColorTranslator.FromWin32(txtStyle.RectBorCol), 1);
                // Each cell gets a 1-pixel outline in RectBorCol, converted from a Win32 colour
                // value.
                drawBoard.DrawRectangle(pen, rRec);
                pen.Dispose();
            }
        }

        /// <summary> 绘制整表外框 </summary>
        public override void SetDrawBorder(Graphics drawBoard)
        {
            if (this.outputData == null)
            {
                return;
            }
            COutputStyle OutputStyle = (this.outputData as COutputEleInfo).EleStyle;

            // The outer frame colour and thickness come from the output data style, separately
            // from the per-cell line colour.
            Color BorCol = ColorTranslator.FromWin32(OutputStyle.cOutData.BorderColor);
            int BorWid = OutputStyle.cOutData.BorderThick;

            Pen pPen = new Pen(BorCol, BorWid);
            drawBoard.DrawRectangle(pPen, rRectangle);
            pPen.Dispose();

        }

        /// <summary> 按类型保存不同单元格 </summary>
        /// <param name="cCell"></param>
        /// <param name="rType"></param>
        protected override void SaveCell(CPubCellBase cCell, enumRecType rType)
        {
            cCell.recType = rType;
            // A name is the type name plus the next list position, for example KEYVALUE3 when two
            // cells already exist. A cell whose name is already in the list is not added.
            cCell.recName = cCell.recType.ToString() + (cCellList.Count + 1);
            switch (rType)
            {
                // Key/value and text cells are forced to centred alignment, replacing whatever the
                // caller set.
                case enumRecType.KEYVALUE:
                    (cCell as CPubKeyValueCell).KAlignment = StringAlignment.Center;
                    (cCell as CPubKeyValueCell).VAlignment = StringAlignment.Center;
                    break;
                case enumRecType.TEXT:
                    (cCell as CPubTextCell).Alignment = StringAlignment.Center;
                    break;
                default:
                    break;
            }
            if (cCellList.Find(cCell.recName) == null)
            {
                cCellList.Add(cCell);
            }
        }
    }
}
