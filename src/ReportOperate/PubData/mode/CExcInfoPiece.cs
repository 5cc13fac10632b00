/*
 * Lays out a block of information items as a grid of merged key-value cells and styles them from
 * the info style. SetInfoExParams attaches the info data, sheet and range. SetExFormat then walks
 * VNum rows by LNum columns, taking cells in order from the items' cECellList and their key and
 * value texts from cCellList at the same index. SaveCell applies the style's fonts, colours and
 * alignment before adding each cell to the piece's own cell list, and SetExFrameLine outlines the
 * range once any cell exists.
 */
using Inspect_Model;
using ReportOperate.DataClass;
using ReportOperate.util;

namespace ReportOperate.PubData.mode
{
    public class CExcInfoPiece : CExcPieceBase
    {
        public enumInfoPiece_Mode infoPiece_Mode;
        /// <summary>
        /// Source of both the layout and the style. A null argument to SetInfoExParams keeps the
        /// previous value.
        /// </summary>
        public CInfoData cInfoData;
        public CExcInfoPiece(enumPieceType type) : base(type)
        {
            infoPiece_Mode = enumInfoPiece_Mode.versionMode_201902;
        }

        public void SetInfoExParams(CInfoData cInfo, CWorksheet sheet, CRange cRng, enumPieceType pType, string name)
        {
            if (cInfo != null)
            {
                cInfoData = cInfo;
            }

            SetPubExParams(sheet, cRng, pType, name);
        }

        public override void SetExFormat(CWorksheet worksheet)
        {
            // The loops below use LNum as items per row and VNum as the number of rows, so a zero
            // or negative value in either leaves nothing to place.
            if (cInfoData == null || worksheet == null || cInfoData.cInfoItems.LNum <= 0 || cInfoData.cInfoItems.VNum <= 0)
            {
                return;
            }
            CInfoItems cInfoItems = cInfoData.cInfoItems;
            switch (infoPiece_Mode)
            {
                case enumInfoPiece_Mode.versionMode_201902:
                    {
                        if (cInfoItems.cECellList == null || cInfoItems.cECellList.Count<=0 || cRange == null)
                        {
                            return;
                        }

                        CExcKeyValueCell cKeyValueCell;

                        // Each item gets nW = columns / LNum columns, rounded down. With fewer
                        // columns than LNum this is 0 and nothing is laid out.
                        int nW = cRange.GetCount(CRange.enumRegion.Column) / cInfoItems.LNum;
                        if (nW <= 0)
                        {
                            return;
                        }

                        // This index is shared by both item lists and advances only after a cell
                        // is placed, so the target cell and its source texts come from the same
                        // position. cCellList must have an entry at every index reached.
                        int nSNum = 0;
                        for (int i = 0;i<cInfoItems.VNum; i++)
                        {
                            for(int j = 0; j<cInfoItems.LNum; j++)
                            {
                                // Running out of target cells ends this row; each later row breaks
                                // at once as well, so the rest of the grid stays empty.
                                if (cInfoItems.cECellList.Count <= nSNum)
                                {
                                    break;
                                }
                                cKeyValueCell = cInfoItems.cECellList[nSNum] as CExcKeyValueCell;
                                // Stops the whole layout once the row, or the item's start column,
                                // lies outside the range.
                                if(cRange.GetCount(CRange.enumRegion.Row) <= i || nW * j + 1 > cRange.GetCount(CRange.enumRegion.Column))
                                {
                                    return;
                                }
                                CRange cCellRg = null;
                                // The last item in a row stretches to the range's last column to
                                // take the remainder. With 10 columns and LNum 3, nW is 3 and the
                                // items span columns 1-3, 4-6 and 7-10.
                                if(j == cInfoItems.LNum - 1)
                                {
                                    cCellRg = worksheet.GetRange(i + 1, nW * j+1, i + 1, cRange.GetCount(CRange.enumRegion.Column), cRange);
                                }
                                else
                                {
                                    cCellRg = worksheet.GetRange(i + 1, nW * j + 1, i + 1, nW * (j + 1), cRange);
                                }
                                
                                if (cCellRg != null)
                                {
                                    cCellRg.MergeCells();
                                    // The item's existing cell object is reused: it gets this
                                    // range and the texts, and SaveCell then also adds it to the
                                    // piece's own list.
                                    cKeyValueCell.cRange = cCellRg;
                                    cKeyValueCell.sKText = (cInfoItems.cCellList[nSNum] as CPubKeyValueCell).sKText;
                                    cKeyValueCell.sVText = (cInfoItems.cCellList[nSNum] as CPubKeyValueCell).sVText;
                                    SaveCell(cKeyValueCell, enumRecType.kview);
                                    nSNum++;
                                }
                            }
                        }
                    }
                    break;
            }
        }

        public override void SetExCellFormat(CWorksheet worksheet)
        {
            base.SetExCellFormat(worksheet);
        }

        public override void SetExFrameLine(CWorksheet worksheet)
        {
            if (cInfoData == null || cECellList.Count<=0 || worksheet == null)
            {
                return;
            }

            cRange.SetFrameStyle(cInfoData.cInfoStyle.RectBorCol, 1, 1);
        }

        protected override void SaveCell(CExcCellBase cCell, enumRecType rType)
        {
            CInfoStyle cInfoStyle = cInfoData.cInfoStyle;
            cCell.recType = rType;
            cCell.BackCol = System.Drawing.ColorTranslator.FromWin32(cInfoStyle.BackColor);
            cCell.recName = cCell.recType.ToString() + (cECellList.Count + 1).ToString();
            switch (rType)
            {
                case enumRecType.kview:
                    {
                        CExcKeyValueCell keyValueCell = cCell as CExcKeyValueCell;
                        keyValueCell.fKFont = cInfoStyle.TextFont;
                        keyValueCell.KFontColor = System.Drawing.ColorTranslator.FromWin32(cInfoStyle.FontColor);
                        keyValueCell.fVFont = cInfoStyle.TextFont;
                        keyValueCell.VFontColor = System.Drawing.ColorTranslator.FromWin32(cInfoStyle.FontColor);
                        // Key and value alignment come separately from the style; a tview cell
                        // uses the key alignment.
                        keyValueCell.KAlignment = cInfoStyle.eKeyAlignment;
                        keyValueCell.VAlignment = cInfoStyle.eValueAlignment;
                    }
                    break;
                case enumRecType.tview:
                    {
                        CExcTextCell textCell = cCell as CExcTextCell;
                        textCell.Alignment = cInfoStyle.eKeyAlignment;
                        textCell.fFont = cInfoStyle.TextFont;
                        textCell.FontColor = System.Drawing.ColorTranslator.FromWin32(cInfoStyle.FontColor);
                    }
                    break;
            }

            if (cECellList.Find(cCell.recName) == null)
            {
                cECellList.Add(cCell);
            }
        }



    }

}
