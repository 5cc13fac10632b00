/*
 * Turns an element output's column-name area into worksheet cells. The owner first calls
 * SetDataColExParams to attach the output data, layout mode, sheet and range, then calls the
 * SetEx* methods to lay out and style the piece. SetExFormat hands the layout to one of two
 * inherited routines chosen by the mode. Each cell they produce comes back through SaveCell, which
 * takes its background from the output's column-name style, centres text and key-value cells, and
 * adds the cell to the piece's cell list.
 */
using Inspect_Model;
using ReportOperate.DataClass;
using ReportOperate.util;

namespace ReportOperate.PubData.mode
{
    public class CExcDataColNamePiece : CExcPieceBase
    {
        /// <summary>
        /// Chooses which inherited layout SetExFormat runs; it starts as ItemOutDis and is
        /// overwritten on every SetDataColExParams call.
        /// </summary>
        public enumDataColNamePiece_Mode dataColNamePiece_Mode;
        public CExcDataColNamePiece(enumPieceType type) : base(type)
        {
            dataColNamePiece_Mode = enumDataColNamePiece_Mode.ItemOutDis;
        }

        public void SetDataColExParams(COutputInfoBase output, CWorksheet sheet, CRange cRng, enumPieceType pType, string name, enumDataColNamePiece_Mode ePiece_Mode)
        {
            // A null output keeps whatever output was attached before, so the piece can be given a
            // new sheet and range without resupplying its data.
            if (output != null)
            {
                outputData = output;
            }
            dataColNamePiece_Mode = ePiece_Mode;
            SetPubExParams(sheet, cRng, pType, name);
        }

        public override void SetExFormat(CWorksheet worksheet)
        {
            switch (dataColNamePiece_Mode)
            {
                case enumDataColNamePiece_Mode.ItemOutDis:
                    SetExItemOutShow(worksheet, 0, null, false, 0);
                    break;
                case enumDataColNamePiece_Mode.OutItemDis:
                    SetExOutItemShow(worksheet, 0, enumOutputType.IsBest);
                    break;
            }
        }



        public override void SetExCellFormat(CWorksheet worksheet)
        {
            base.SetExCellFormat(worksheet);
        }

        public override void SetExFrameLine(CWorksheet worksheet)
        {
            if (outputData == null || cECellList.Count <= 0 || worksheet == null)
            {
                return;
            }

            // The as-cast requires outputData to be a COutputEleInfo; any other type gives null
            // and the member access throws.
            COutDataTextStyle cEleStyle = (outputData as COutputEleInfo).EleStyle.cOutColName;

            cRange.SetFrameStyle(cEleStyle.RectBorCol, 1, 1);
        }

        public override void SetExBorder(CWorksheet worksheet)
        {
            // Unlike SetExFrameLine, this does not check the cell list, so borders are drawn even
            // when no cells have been saved.
            if (outputData == null || worksheet == null)
            {
                return;
            }

            COutDataTextStyle cEleStyle = (outputData as COutputEleInfo).EleStyle.cOutColName;

            cRange.SetBorderStyle(CRange.enumBorderDirect.Left, cEleStyle.BorderColor, 1, cEleStyle.BorderThick);
            cRange.SetBorderStyle(CRange.enumBorderDirect.Top, cEleStyle.BorderColor, 1, cEleStyle.BorderThick);
            cRange.SetBorderStyle(CRange.enumBorderDirect.Right, cEleStyle.BorderColor, 1, cEleStyle.BorderThick);
            cRange.SetBorderStyle(CRange.enumBorderDirect.Bottom, cEleStyle.BorderColor, 1, cEleStyle.BorderThick);
        }

        protected override void SaveCell(CExcCellBase cCell, enumRecType rType)
        {
            COutDataTextStyle cEleStyle = (outputData as COutputEleInfo).EleStyle.cOutColName;
            cCell.recType = rType;
            cCell.BackCol = System.Drawing.ColorTranslator.FromWin32(cEleStyle.BackColor);
            // The name is the record type plus the next list position. For example, with two cells
            // already saved a tview cell becomes "tview3". The Find check below skips the add if
            // that name is already present.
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
