/*
 * Wraps an Excel interop Worksheet, which the caller must assign to the public field before any
 * call, and hands back CRange or CPicture wrappers for cell blocks and inserted images. Each
 * public method returns null, false or nothing when the worksheet is still unset. The
 * five-argument GetRange lays nColNum slots across nMaxCol columns of one row and merges the cells
 * of wide slots. The remaining methods handle page breaks, print layout and column width, and
 * WorkSheetPageSet clears circular-reference cells before fitting the sheet to one page wide.
 */
using System;
using Microsoft.Office.Interop.Excel;

namespace ReportOperate.util{
    public class CWorksheet
    {
        public Worksheet worksheet;
        public CWorksheet()
        { }
        /// <summary>
        /// Without rng, the coordinates are absolute sheet cells. With rng, Cells indexing is
        /// relative to rng's top-left cell, so (1,1) is that corner. Returns null when no range
        /// results.
        /// </summary>
        public CRange GetRange(int Row1, int Col1, int Row2, int Col2, CRange rng = null)
        {
            if (worksheet == null)
            {
                return null;
            }
            CRange obj = new CRange();
            if(rng == null || rng.range == null)
            {
                obj.range = worksheet.Range[worksheet.Cells[Row1, Col1], worksheet.Cells[Row2, Col2]];
            }
            else
            {
                obj.range = worksheet.Range[rng.range.Cells[Row1, Col1], rng.range.Cells[Row2, Col2]];
            }
            if (obj.range == null)
            {
                return null;
            }
            return obj;
        }
        /// <summary>
        /// Builds the range exactly as GetRange does, with the same null handling.
        /// </summary>
        public CRange CreateRange(int Row1, int Col1, int Row2, int Col2, CRange rng = null)
        {
            if (worksheet == null)
            {
                return null;
            }
            CRange obj = new CRange();
            if (rng == null || rng.range == null)
            {
                obj.range = worksheet.Range[worksheet.Cells[Row1, Col1], worksheet.Cells[Row2, Col2]];
            }
            else
            {
                obj.range = worksheet.Range[rng.range.Cells[Row1, Col1], rng.range.Cells[Row2, Col2]];
            }
            if (obj.range == null)
            {
                return null;
            }
            return obj;
        }
        /// <summary>
        /// Returns the cells for slot nIndexCol in a row split into nColNum slots over nMaxCol
        /// columns starting at Col. An index at or past nColNum returns null.
        /// </summary>
        public CRange GetRange(int Row, int Col, int nIndexCol, int nColNum, int nMaxCol)
        {
            if (worksheet == null || nIndexCol >= nColNum)
            {
                return null;
            }
            CRange obj = new CRange();
            int nMergeNum = 1;
            // With at least as many slots as columns, each slot is the single cell Col + nIndexCol
            // and nothing is merged.
            if (nColNum >= nMaxCol)
            {
                obj.range = worksheet.Range[worksheet.Cells[Row, Col + nMergeNum * nIndexCol], worksheet.Cells[Row, Col + nMergeNum * (nIndexCol + 1) - 1]];
            }
            else
            {
                // Each slot gets floor(nMaxCol / nColNum) columns, and the last mod slots take one
                // extra each. For example, nMaxCol=10 and nColNum=3 give mod=1 and nMergeNum=3, so
                // the slots cover Col..Col+2, Col+3..Col+5 and Col+6..Col+9.
                int mod = nMaxCol % nColNum;
                nMergeNum = (nMaxCol - mod) / nColNum;
                if (mod == 0)
                {
                    obj.range = worksheet.Range[worksheet.Cells[Row, Col + nMergeNum * nIndexCol], worksheet.Cells[Row, Col + nMergeNum * (nIndexCol + 1) - 1]];
                    if(nMergeNum > 1)
                    {
                        obj.MergeCells();
                    }
                }
                else
                {
                    // nAddNum counts the slots from this one to the end. Only slots with nAddNum
                    // <= mod are widened.
                    int nAddNum = nColNum - nIndexCol;
                    if (nAddNum > mod)
                    {
                        obj.range = worksheet.Range[worksheet.Cells[Row, Col + nMergeNum * nIndexCol], worksheet.Cells[Row, Col + nMergeNum * (nIndexCol + 1) - 1]];
                        if (nMergeNum > 1)
                        {
                            obj.MergeCells();
                        }
                    }
                    else
                    {
                        // The start shifts right by (mod - nAddNum), which counts the widened
                        // slots before this one. The end adds one more column. For nMaxCol=11 and
                        // nColNum=3, slot 1 gets Col+3..Col+6 and slot 2 gets Col+7..Col+10. These
                        // widened slots always span at least two cells, so they are always merged.
                        obj.range = worksheet.Range[worksheet.Cells[Row, Col + nMergeNum * nIndexCol + (mod - nAddNum)],
                            worksheet.Cells[Row, Col + nMergeNum * (nIndexCol + 1) + (mod - nAddNum + 1) - 1]];
                        obj.MergeCells();
                    }
                }
            }
            if(obj.range == null)
            {
                return null;
            }
            return obj;
        }
        /// <summary>
        /// Loc is an address string resolved through worksheet.Range. A bad address or any other
        /// interop failure is caught and reported as false.
        /// </summary>
        public bool InsertPageBreak(bool IsHorizon, string Loc)
        {
            try
            {
                if (worksheet == null)
                {
                    return false;
                }
                if (IsHorizon)
                {
                    worksheet.HPageBreaks.Add(worksheet.Range[Loc]);
                }
                else
                {
                    worksheet.VPageBreaks.Add(worksheet.Range[Loc]);
                }
                return true;
            }
            catch(Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// The picture is loaded from picPath. Exceptions from Insert are not caught here.
        /// </summary>
        public CPicture InsertPicture(string picPath)
        {
            if (worksheet == null)
            {
                return null;
            }
            CPicture obj = new CPicture();
            Pictures objPic = (Pictures)
                worksheet.Pictures(System.Type.Missing);
            obj.picture = objPic.Insert(picPath, System.Type.Missing);
            if (obj.picture == null)
            {
                return null;
            }
            return obj;
        }
        public void SetWorksheetPage(Microsoft.Office.Interop.Excel.Application app)
        {
            if (worksheet == null || app == null)
            {
                return;
            }
            // Sets the page to A4 portrait with no header or footer margin.
            worksheet.PageSetup.PaperSize = XlPaperSize.xlPaperA4;
            worksheet.PageSetup.Orientation = XlPageOrientation.xlPortrait;
            worksheet.PageSetup.HeaderMargin = 0;
            worksheet.PageSetup.FooterMargin = 0;
            // Margins are given in centimetres, divided by 2.54 to get inches and then converted
            // to points. For example, 0.9 cm is about 0.354 in, or about 25.5 pt.
            worksheet.PageSetup.LeftMargin = app.InchesToPoints(0.9 / 2.54);
            worksheet.PageSetup.RightMargin = app.InchesToPoints(0.9 / 2.54);
            worksheet.PageSetup.TopMargin = app.InchesToPoints(1.0 / 2.54);  // 上边距
            worksheet.PageSetup.BottomMargin = app.InchesToPoints(1.0 / 2.54);   // 下边距
            worksheet.PageSetup.CenterHorizontally = true;   // 水平居中
            worksheet.PageSetup.PrintGridlines = true;
        }
        public void SetColWidth(Microsoft.Office.Interop.Excel.Application app, double width)
        {
            if(worksheet == null || app == null)
            {
                return;
            }
            // Only the columns of this block matter, so the width applies to columns 1 through
            // 1000.
            Range rng = worksheet.Range[worksheet.Cells[1, 1], worksheet.Cells[1000, 1000]];
            // The width in inches becomes points, and a tenth of that is used as ColumnWidth. For
            // example, 1.0 in gives 72 pt and a ColumnWidth of 7.2.
            width = app.InchesToPoints(width);
            rng.ColumnWidth = width / 10;
        }
        public void WorkSheetPageSet(Microsoft.Office.Interop.Excel.Application app)
        {
            if(worksheet == null || app == null)
            {
                return;
            }
            ClearCircularReference();
            SetPagetoFitWide();
        }
        private void SetColumnFit()
        {
            char tmpChar = 'B';
            for(int i = 0; i < 25; i ++)
            {
                Range rn = worksheet.Range[string.Format("{0}1", tmpChar.ToString()), string.Format("{0}1", tmpChar.ToString())];
                if(rn != null)
                {
                    rn.EntireColumn.AutoFit();
                }
                tmpChar++;
            }
        }
        /// <summary>
        /// Clears the reported circular-reference cell and asks again, repeating until Excel
        /// reports none.
        /// </summary>
        private void ClearCircularReference()
        {
            Microsoft.Office.Interop.Excel.Range last = worksheet.CircularReference;
            while(last != null)
            {
                last.Clear();
                last = worksheet.CircularReference;
            }
        }
        private void SetPagetoFitWide()
        {
            // Zoom must be false for the FitToPages settings to apply. FitToPagesTall = false
            // leaves the page count in height unbounded.
            worksheet.PageSetup.Zoom = false;
            worksheet.PageSetup.FitToPagesWide = 1;
            worksheet.PageSetup.FitToPagesTall = false;
        }
    }
}
