/*
 * Applies formatting and text to an Excel interop range held in a public field, and reads back its
 * geometry and row or column counts. Each method first checks that field and does nothing, or
 * returns 0, when it is null, so it must be assigned first. Colors given as System.Drawing.Color
 * are converted to a Win32 color integer, and any other value is passed to Excel unchanged. Border
 * thickness collapses to two weights: above 1 is thick, anything else thin.
 */
using System;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;
using System.Drawing;


namespace ReportOperate.util
{
    public class CRange
    {
        public Excel.Range range;
        public enum enumDataDirect
        { 
            Left = 0,
            Top = 1,
            Width = 2,
            Height = 3,
        };
        public enum enumBorderDirect
        { 
           Down = 5,
            Up = 6,
            Left = 7,
            Top = 8,
            Bottom = 9,
            Right = 10,
            Vertical = 11,
            Horizontal = 12
        };
        public enum enumRegion
        {
            Row = 0,
            Column = 1
        };
        public CRange()
        {
            range = null;
        }
        public void SetFrameStyle(object color, int lineStyle = 1, int Thick = 1)
        {
            if (range==null)
            {
                return;
            }
            // For example, Thick 2 gives xlThick, while 1, 0 or a negative value all stay xlThin,
            // so no medium weight is reachable.
            Excel.XlBorderWeight weight = Excel.XlBorderWeight.xlThin;
            if (Thick>1 )
            {
                weight = Excel.XlBorderWeight.xlThick;
            }
          
            // Sets the whole Borders collection at once, not one edge as SetBorderStyle does.
            range.Borders.Color = color is Color c ? ColorTranslator.ToWin32(c) : color;
            range.Borders.LineStyle = lineStyle;
            range.Borders.Weight = weight;
        }
        /// <summary>
        /// 设置区域某一方向的边框线
        /// </summary>
        public void SetBorderStyle(enumBorderDirect direct, object color, int lineStyle, int thick)
        {
            if (range == null)
            {
                return;
            }
            Excel.XlBorderWeight weight = Excel.XlBorderWeight.xlThin;
            if (thick > 1)
            {
                weight = Excel.XlBorderWeight.xlThick;
            }
            range.Borders[(Excel.XlBordersIndex)direct].Color = color is Color c ? ColorTranslator.ToWin32(c) : color;
            range.Borders[(Excel.XlBordersIndex)direct].LineStyle = lineStyle;
            range.Borders[(Excel.XlBordersIndex)direct].Weight = weight;
        }
        /// <summary>
        /// 设置区域四周的边框线
        /// </summary>
        public void SetBorderStyle(object color, int lineStyle, int thick)
        {
            // Only the four outer edges are set, so inside and diagonal lines keep their current
            // look.
            SetBorderStyle(enumBorderDirect.Left, color, lineStyle, thick);
            SetBorderStyle(enumBorderDirect.Top, color, lineStyle, thick);
            SetBorderStyle(enumBorderDirect.Right, color, lineStyle, thick);
            SetBorderStyle(enumBorderDirect.Bottom, color, lineStyle, thick);
        }
        public void SetBackStyle(object color)
        {
            if (range == null)
            {
                return;
            }
            range.Interior.Color = color is Color c ? ColorTranslator.ToWin32(c) : color;
        }
        public void SetContent(StringAlignment stringAlign,string Text,Font font,Color fontCol,bool wrapText = true)
        {
            if (range == null)
            {
                return;
            }
            // The text format is set before Value2 so Excel stores the string as typed; for
            // example, "001" stays "001" instead of becoming the number 1.
            range.NumberFormat = "@";
            range.VerticalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.HorizontalAlignment = GetAlignment(stringAlign);
            range.WrapText = wrapText;
            range.Value2=Text;
            range.Font.Color = ColorTranslator.ToWin32(fontCol);
            range.Font.Name = font.Name;
            range.Font.Size = font.Size;
        }
        /// <summary>
        /// Near maps to left and Far to right, while Center and any other value map to center.
        /// </summary>
        private Excel.XlHAlign GetAlignment(StringAlignment Align)
        {
            switch (Align)
            {
                case StringAlignment.Center:
                    return Excel.XlHAlign.xlHAlignCenter;
                case StringAlignment.Far:
                    return Excel.XlHAlign.xlHAlignRight;
                case StringAlignment.Near:
                    return Excel.XlHAlign.xlHAlignLeft;
                default:
                    return Excel.XlHAlign.xlHAlignCenter;
            }
        }
        /// <summary>
        /// Returns 0 both when no range is held and for an unknown enum value, so 0 does not prove
        /// the range sits at the origin.
        /// </summary>
        public double GetDirectData(enumDataDirect eData)
        {
            if (range==null)
            {
                return 0;
            }
            switch (eData)
            {
                case enumDataDirect.Left:
                    return range.Left;
                case enumDataDirect.Top:
                    return range.Top;
                case enumDataDirect.Width:
                    return range.Width;
                case enumDataDirect.Height:
                    return range.Height;
                default:
                    return 0;
            }
        }
        
        /// <summary>
        /// Returns 0 when no range is held or when the region is neither Row nor Column.
        /// </summary>
        public int GetCount(enumRegion region)
        {

            if (range == null)
            {
                return 0;
            }
            switch (region)
            {
                case enumRegion.Row:
                    { 
                       return range.Rows.Count;
                    }
                case enumRegion.Column:
                    {
                        return range.Columns.Count;
                    }
                default:
                    { 
                        return 0;
                    }
            }


        }
        public void MergeCells()
        {
            // Merging is skipped when no range is held or it has no cells. The range's current
            // MergeCells state is passed as the argument to Merge.
            if(range==null || range.Cells.Count<=0 ){
                return;
            }
            range.Merge(range.MergeCells);
        }
    }
   
}
