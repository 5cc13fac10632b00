/*
 * Lays out a report's title block in a two-row range: a picture over a 2x2 area at one end, with
 * the main and secondary names stacked in the columns beside it. SetTitExParams attaches the title
 * data and picks the picture side from its ePic setting. SetExFormat then builds new worksheet
 * cells, stores them back into the title data's sEPicPath, sEMajName and sEAidName fields, and
 * passes each through SaveCell, which gives a white background and centred text. SetExFrameLine
 * outlines the range in a fixed colour once any cell exists.
 */
using Inspect_Model;
using ReportOperate.DataClass;
using ReportOperate.util;

namespace ReportOperate.PubData.mode
{
    public class CExcTitlePiece : CExcPieceBase
    {
        public enumTitlePiece_Mode titlePiece_Mode;
        /// <summary>
        /// Title data read by SetExFormat, which also writes the generated cells back into it.
        /// </summary>
        public CTitleData cTitleData;
        public CExcTitlePiece(enumPieceType type) : base(type)
        {
            titlePiece_Mode = enumTitlePiece_Mode.ImageLeft;
            cTitleData = null;
        }

        public void SetTitExParams( CTitleData cTitle, CWorksheet sheet, CRange cRng, enumPieceType pType, string name)
        {
            if (cTitle != null)
            {
                cTitleData = cTitle;

                // Any other ePic value leaves the mode as it was, which is ImageLeft after
                // construction.
                if (cTitleData.ePic == enumPicLoca.PicLeft)
                {
                    titlePiece_Mode = enumTitlePiece_Mode.ImageLeft;
                }
                else if (cTitleData.ePic == enumPicLoca.PicRight)
                {
                    titlePiece_Mode = enumTitlePiece_Mode.ImageRight;
                }
            }

            SetPubExParams(sheet, cRng, pType, name);
        }

        public override  void SetExFormat(CWorksheet worksheet)
        {
            if (cTitleData == null || worksheet == null)
            {
                return;
            }
            // Both layouts need the range to have at least two rows and at least three columns, so
            // the names keep a column beside the picture.
            switch (titlePiece_Mode)
            {
                case enumTitlePiece_Mode.ImageLeft:
                    {
                        CRange cMajPisRg = worksheet.GetRange(1, 1, 2, 2, cRange);
                        cMajPisRg.MergeCells();

                        // Replaces any cell from an earlier call with a new one that copies the
                        // source picture and its path.
                        cTitleData.sEPicPath = new CExcPicCell(enumRecType.pview);
                        cTitleData.sEPicPath.cRange = cMajPisRg;
                        cTitleData.sEPicPath.pic = cTitleData.sPicPath.pic;
                        cTitleData.sEPicPath.picPath = cTitleData.sPicPath.picPath;
                        SaveCell(cTitleData.sEPicPath, enumRecType.pview);



                        // With N columns, the names take columns 3 to N: the main name on row 1
                        // and the secondary name on row 2. For N = 8 that is columns 3 to 8.
                        CRange cMajNameRg = worksheet.GetRange(1, 3, 1, cRange.GetCount(CRange.enumRegion.Column), cRange);
                        cMajNameRg.MergeCells();

                        cTitleData.sEMajName = new CExcTextCell(enumRecType.tview);
                        cTitleData.sEMajName.cRange = cMajNameRg;
                        cTitleData.sEMajName.sText = cTitleData.sMajName.sText;
                        SaveCell(cTitleData.sEMajName, enumRecType.tview);

                        CRange cAidNameRg = worksheet.GetRange(2, 3, 2, cRange.GetCount(CRange.enumRegion.Column), cRange);
                        cAidNameRg.MergeCells();

                        cTitleData.sEAidName = new CExcTextCell(enumRecType.tview);
                        cTitleData.sEAidName.cRange = cAidNameRg;
                        cTitleData.sEAidName.sText = cTitleData.sAidName.sText;
                        SaveCell(cTitleData.sEAidName, enumRecType.tview);
                    }
                    break;
                case enumTitlePiece_Mode.ImageRight:
                    {
                        // The picture takes the last two columns, N-1 and N; for N = 8 that is
                        // columns 7 and 8 on rows 1 and 2.
                        CRange cMajPisRg = worksheet.GetRange(1, cRange.GetCount(CRange.enumRegion.Column) - 1, 2, cRange.GetCount(CRange.enumRegion.Column), cRange);
                        cMajPisRg.MergeCells();

                        cTitleData.sEPicPath = new CExcPicCell(enumRecType.pview);
                        cTitleData.sEPicPath.cRange = cMajPisRg;
                        cTitleData.sEPicPath.pic = cTitleData.sPicPath.pic;
                        cTitleData.sEPicPath.picPath = cTitleData.sPicPath.picPath;
                        SaveCell(cTitleData.sEPicPath, enumRecType.pview);



                        // The names end at column N-2, just before the picture; for N = 8 they
                        // span columns 1 to 6.
                        CRange cMajNameRg = worksheet.GetRange(1, 1, 1, cRange.GetCount(CRange.enumRegion.Column) - 2, cRange);
                        cMajNameRg.MergeCells();

                        cTitleData.sEMajName = new CExcTextCell(enumRecType.tview);
                        cTitleData.sEMajName.cRange = cMajNameRg;
                        cTitleData.sEMajName.sText = cTitleData.sMajName.sText;
                        SaveCell(cTitleData.sEMajName, enumRecType.tview);

                        CRange cAidNameRg = worksheet.GetRange(2, 1, 2, cRange.GetCount(CRange.enumRegion.Column) - 2, cRange);
                        cAidNameRg.MergeCells();

                        cTitleData.sEAidName = new CExcTextCell(enumRecType.tview);
                        cTitleData.sEAidName.cRange = cAidNameRg;
                        cTitleData.sEAidName.sText = cTitleData.sAidName.sText;
                        SaveCell(cTitleData.sEAidName, enumRecType.tview);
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
            // No frame is drawn until SetExFormat has saved a cell. Unlike the other pieces, the
            // colour is fixed and not taken from a style.
            if (cECellList.Count<=0)
            {
                return;
            }

            cRange.SetFrameStyle(System.Drawing.Color.FromArgb(0, 128, 255), 1, 2);


            return;
        }

        protected override void SaveCell(CExcCellBase cCell, enumRecType rType)
        {
            cCell.recType = rType;
            // Title cells ignore any style: the background is always white, and text and key-value
            // cells are centred.
            cCell.BackCol = System.Drawing.Color.White;
            // With an empty list, SetExFormat's three cells are named pview1, tview2 and tview3.
            cCell.recName = cCell.recType.ToString() + (cECellList.Count + 1).ToString();
            switch (rType)
            {
                case enumRecType.kview:
                    {
                        CExcKeyValueCell keyValueCell = cCell as CExcKeyValueCell;
                        keyValueCell.KAlignment = System.Drawing.StringAlignment.Center;
                        keyValueCell.VAlignment = System.Drawing.StringAlignment.Center;
                    }
                    break;
                case enumRecType.tview:
                    {
                        CExcTextCell textCell = cCell as CExcTextCell;
                        textCell.Alignment = System.Drawing.StringAlignment.Center;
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
