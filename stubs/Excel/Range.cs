// Microsoft Excel 的替身（stand-in）：Excel 不能在此运行；单元格区域的值与格式由 ClosedXML 写入。
using System;
using System.Collections.Generic;
using System.Linq;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    #region 单元格区域
    /// <summary>
    /// 单元格区域（行列从 1 起）；Rows/Columns/Cells 是同一区域，只是 Count 分别数行、列、单元格
    /// </summary>
    public class Range
    {
        private enum enumCount { Cells, Rows, Columns }

        internal readonly Worksheet ws;
        internal readonly int row1, col1, row2, col2;
        private readonly enumCount countBy;

        internal Range(Worksheet ws, int row1, int col1, int row2, int col2)
            : this(ws, row1, col1, row2, col2, enumCount.Cells)
        {
        }

        private Range(Worksheet ws, int row1, int col1, int row2, int col2, enumCount countBy)
        {
            this.ws = ws;
            this.row1 = row1;
            this.col1 = col1;
            this.row2 = row2;
            this.col2 = col2;
            this.countBy = countBy;
        }

        internal IXLRange Area => ws.sheet.Range(row1, col1, row2, col2);

        /// <summary>
        /// 相对本区域左上角的单元格；赋值即写入该单元格的值
        /// </summary>
        public dynamic this[object RowIndex, object ColumnIndex]
        {
            get => Cell(RowIndex, ColumnIndex);
            set
            {
                Cell(RowIndex, ColumnIndex).Value2 = value;
            }
        }

        private Range Cell(object RowIndex, object ColumnIndex)
        {
            int r = row1 + Convert.ToInt32(RowIndex) - 1, c = col1 + Convert.ToInt32(ColumnIndex) - 1;
            return new Range(ws, r, c, r, c);
        }

        /// <summary>
        /// 左上单元格的值（空为 null）
        /// </summary>
        public object Value
        {
            // This stub returns only the top-left cell, even for a larger area, and has no setter.
            // Excel's Value returns a two-dimensional array for a multi-cell range and can also be
            // written.
            get
            {
                XLCellValue v = ws.sheet.Cell(row1, col1).Value;
                return v.IsBlank ? null : v.IsBoolean ? v.GetBoolean() : v.IsText ? v.GetText() : v.IsDateTime ? v.GetDateTime()
                    : v.IsError ? (object)v.GetError() : v.GetUnifiedNumber();
            }
        }

        /// <summary>
        /// 写入区域内每个单元格的值（合并区域只写左上单元格）
        /// </summary>
        public object Value2
        {
            // Value2 can only be written in this stub, whereas Excel's Value2 can also be read.
            set
            {
                XLCellValue v = value == null || value as string == "" ? Blank.Value : XLCellValue.FromObject(value, null);
                foreach (IXLCell cell in Area.Cells(false))
                {
                    IXLRange merged = cell.MergedRange();
                    if (merged == null || merged.FirstCell().Address.Equals(cell.Address))
                    {
                        cell.Value = v;
                    }
                }
            }
        }

        /// <summary>
        /// 距表左边（磅）
        /// </summary>
        public double Left => Enumerable.Range(1, col1 - 1).Sum(ws.ColumnPoints);
        /// <summary>
        /// 距表顶（磅）
        /// </summary>
        public double Top => Enumerable.Range(1, row1 - 1).Sum(ws.RowPoints);
        /// <summary>
        /// 宽（磅）
        /// </summary>
        public double Width => Enumerable.Range(col1, col2 - col1 + 1).Sum(ws.ColumnPoints);
        /// <summary>
        /// 高（磅）
        /// </summary>
        public double Height => Enumerable.Range(row1, row2 - row1 + 1).Sum(ws.RowPoints);

        public Range Rows => new Range(ws, row1, col1, row2, col2, enumCount.Rows);
        public Range Columns => new Range(ws, row1, col1, row2, col2, enumCount.Columns);
        public Range Cells => new Range(ws, row1, col1, row2, col2, enumCount.Cells);
        /// <summary>
        /// 区域所在的整列
        /// </summary>
        public Range EntireColumn => new Range(ws, 1, col1, XLHelper.MaxRowNumber, col2);

        public int Count => countBy == enumCount.Rows ? row2 - row1 + 1 : countBy == enumCount.Columns ? col2 - col1 + 1 : (row2 - row1 + 1) * (col2 - col1 + 1);

        /// <summary>
        /// 各列列宽（字符数）
        /// </summary>
        public object ColumnWidth { set => ws.sheet.Columns(col1, col2).Width = Convert.ToDouble(value); }

        /// <summary>
        /// 全部在合并区域内为 true，全不在为 false，部分在为 DBNull
        /// </summary>
        public object MergeCells
        {
            get
            {
                int covered = ws.sheet.MergedRanges.Sum(m =>
                    Math.Max(0, Math.Min(row2, m.RangeAddress.LastAddress.RowNumber) - Math.Max(row1, m.RangeAddress.FirstAddress.RowNumber) + 1)
                    * Math.Max(0, Math.Min(col2, m.RangeAddress.LastAddress.ColumnNumber) - Math.Max(col1, m.RangeAddress.FirstAddress.ColumnNumber) + 1));
                return covered == 0 ? false : covered == Count ? true : (object)DBNull.Value;
            }
        }

        public object NumberFormat { set => Area.Style.NumberFormat.Format = value.ToString(); }
        public object HorizontalAlignment { set => Area.Style.Alignment.Horizontal = ToHorizontal(Convert.ToInt32(value)); }
        /// <summary>
        /// 垂直对齐（取 XlHAlign/XlVAlign 值：-4108 居中，-4160 顶端，-4107 底端）
        /// </summary>
        public object VerticalAlignment { set => Area.Style.Alignment.Vertical = ToVertical(Convert.ToInt32(value)); }
        public object WrapText { set => Area.Style.Alignment.WrapText = Convert.ToBoolean(value); }
        public Borders Borders => new Borders(this);
        public Interior Interior => new Interior(this);
        public Font Font => new Font(this);

        /// <summary>
        /// 合并区域；Across 为 true 时逐行合并（单个单元格不合并）
        /// </summary>
        public void Merge(object Across)
        {
            if (row1 == row2 && col1 == col2)
            {
                return;
            }
            if (Across is bool b && b)
            {
                for (int r = row1; r <= row2 && col1 < col2; r++)
                {
                    ws.sheet.Range(r, col1, r, col2).Merge();
                }
            }
            else
            {
                Area.Merge();
            }
        }

        /// <summary>
        /// 清除值与格式
        /// </summary>
        public object Clear()
        {
            Area.Clear();
            return true;
        }

        /// <summary>
        /// 按内容调整整列列宽（否则调整行高）
        /// </summary>
        public object AutoFit()
        {
            // In this stub, a range that is neither whole columns nor whole rows gets its row
            // heights fitted. Excel raises an error for AutoFit on such a range.
            if (row1 == 1 && row2 == XLHelper.MaxRowNumber)
            {
                ws.sheet.Columns(col1, col2).AdjustToContents();
            }
            else
            {
                ws.sheet.Rows(row1, row2).AdjustToContents();
            }
            return true;
        }

        private static XLAlignmentHorizontalValues ToHorizontal(int align) =>
            align == (int)XlHAlign.xlHAlignLeft ? XLAlignmentHorizontalValues.Left : align == (int)XlHAlign.xlHAlignRight ? XLAlignmentHorizontalValues.Right
            : align == (int)XlHAlign.xlHAlignCenter ? XLAlignmentHorizontalValues.Center : XLAlignmentHorizontalValues.General;

        private static XLAlignmentVerticalValues ToVertical(int align) =>
            align == -4160 ? XLAlignmentVerticalValues.Top : align == -4108 ? XLAlignmentVerticalValues.Center : XLAlignmentVerticalValues.Bottom;

        /// <summary>
        /// 颜色：System.Drawing.Color 或 Win32 的 BGR 整数
        /// </summary>
        internal static XLColor ToColor(object color)
        {
            if (color is System.Drawing.Color c)
            {
                return XLColor.FromArgb(c.R, c.G, c.B);
            }
            int bgr = Convert.ToInt32(color);
            return XLColor.FromArgb(bgr & 0xFF, (bgr >> 8) & 0xFF, (bgr >> 16) & 0xFF);
        }
    }
    #endregion

    #region 边框、底纹、字体
    /// <summary>
    /// 区域的四边与内部边框（不含斜线）
    /// </summary>
    public class Borders
    {
        private static readonly XlBordersIndex[] all = { XlBordersIndex.xlEdgeLeft, XlBordersIndex.xlEdgeTop, XlBordersIndex.xlEdgeBottom,
            XlBordersIndex.xlEdgeRight, XlBordersIndex.xlInsideVertical, XlBordersIndex.xlInsideHorizontal };
        private readonly Range rng;

        internal Borders(Range rng)
        {
            this.rng = rng;
        }

        /// <summary>
        /// 一条边框
        /// </summary>
        public Border this[XlBordersIndex Index] => new Border(rng, Index);

        public object Color { set => Array.ForEach(all, i => this[i].Color = value); }
        public object LineStyle { set => Array.ForEach(all, i => this[i].LineStyle = value); }
        public object Weight { set => Array.ForEach(all, i => this[i].Weight = value); }
    }

    /// <summary>
    /// 一条边框：线型（XlLineStyle）与粗细（XlBorderWeight）合成 ClosedXML 的边框样式
    /// </summary>
    public class Border
    {
        private enum enumSide { Left, Top, Right, Bottom, Diagonal }

        private const int xlContinuous = 1, xlDash = -4115, xlDot = -4118, xlDouble = -4119, xlDashDot = 4, xlDashDotDot = 5, xlSlantDashDot = 13,
            xlLineStyleNone = -4142, xlHairline = 1, xlThin = 2, xlMedium = -4138, xlThick = 4;
        private static readonly int[] lineStyles = { xlContinuous, xlDash, xlDot, xlDouble, xlDashDot, xlDashDotDot, xlSlantDashDot };
        private static readonly int[] weights = { xlThin, xlHairline, xlMedium, xlThick };
        private readonly Range rng;
        private readonly XlBordersIndex index;

        internal Border(Range rng, XlBordersIndex index)
        {
            this.rng = rng;
            this.index = index;
        }

        /// <summary>
        /// 颜色；原无边框时成为细实线
        /// </summary>
        public object Color
        {
            set
            {
                XLColor color = Range.ToColor(value);
                Current(out int ls, out int w);
                Apply(ls == xlLineStyleNone ? xlContinuous : ls, w, color);
            }
        }

        public object LineStyle
        {
            set
            {
                Current(out int ls, out int w);
                Apply(Convert.ToInt32(value), w, null);
            }
        }

        /// <summary>
        /// 粗细；原无边框时成为实线
        /// </summary>
        public object Weight
        {
            set
            {
                Current(out int ls, out int w);
                Apply(ls == xlLineStyleNone ? xlContinuous : ls, Convert.ToInt32(value), null);
            }
        }

        /// <summary>
        /// 这条边框落在哪些单元格的哪一边
        /// </summary>
        private IEnumerable<(IXLRange cells, enumSide side)> Parts()
        {
            IXLWorksheet s = rng.ws.sheet;
            int r1 = rng.row1, c1 = rng.col1, r2 = rng.row2, c2 = rng.col2;
            switch (index)
            {
                case XlBordersIndex.xlEdgeLeft:
                    yield return (s.Range(r1, c1, r2, c1), enumSide.Left);
                    break;
                case XlBordersIndex.xlEdgeTop:
                    yield return (s.Range(r1, c1, r1, c2), enumSide.Top);
                    break;
                case XlBordersIndex.xlEdgeBottom:
                    yield return (s.Range(r2, c1, r2, c2), enumSide.Bottom);
                    break;
                case XlBordersIndex.xlEdgeRight:
                    yield return (s.Range(r1, c2, r2, c2), enumSide.Right);
                    break;
                case XlBordersIndex.xlInsideVertical:
                    if (c2 > c1)
                    {
                        yield return (s.Range(r1, c1, r2, c2 - 1), enumSide.Right);
                        yield return (s.Range(r1, c1 + 1, r2, c2), enumSide.Left);
                    }
                    break;
                case XlBordersIndex.xlInsideHorizontal:
                    if (r2 > r1)
                    {
                        yield return (s.Range(r1, c1, r2 - 1, c2), enumSide.Bottom);
                        yield return (s.Range(r1 + 1, c1, r2, c2), enumSide.Top);
                    }
                    break;
                default:
                    yield return (rng.Area, enumSide.Diagonal);
                    break;
            }
        }

        /// <summary>
        /// 当前线型与粗细（取第一个单元格）
        /// </summary>
        private void Current(out int lineStyle, out int weight)
        {
            (IXLRange cells, enumSide side) part = Parts().FirstOrDefault();
            XLBorderStyleValues style = XLBorderStyleValues.None;
            if (part.cells != null)
            {
                IXLBorder b = part.cells.FirstCell().Style.Border;
                style = part.side == enumSide.Left ? b.LeftBorder : part.side == enumSide.Top ? b.TopBorder : part.side == enumSide.Right ? b.RightBorder
                    : part.side == enumSide.Bottom ? b.BottomBorder : b.DiagonalBorder;
            }
            lineStyle = xlLineStyleNone;
            weight = xlThin;
            foreach (int ls in lineStyles)
            {
                foreach (int w in weights)
                {
                    if (style != XLBorderStyleValues.None && ToStyle(ls, w) == style)
                    {
                        lineStyle = ls;
                        weight = w;
                        return;
                    }
                }
            }
        }

        private void Apply(int lineStyle, int weight, XLColor color)
        {
            XLBorderStyleValues style = ToStyle(lineStyle, weight);
            foreach ((IXLRange cells, enumSide side) in Parts())
            {
                IXLBorder b = cells.Style.Border;
                switch (side)
                {
                    case enumSide.Left:
                        b.LeftBorder = style;
                        if (color != null) b.LeftBorderColor = color;
                        break;
                    case enumSide.Top:
                        b.TopBorder = style;
                        if (color != null) b.TopBorderColor = color;
                        break;
                    case enumSide.Right:
                        b.RightBorder = style;
                        if (color != null) b.RightBorderColor = color;
                        break;
                    case enumSide.Bottom:
                        b.BottomBorder = style;
                        if (color != null) b.BottomBorderColor = color;
                        break;
                    default:
                        b.DiagonalBorder = style;
                        if (color != null) b.DiagonalBorderColor = color;
                        if (index == XlBordersIndex.xlDiagonalDown) b.DiagonalDown = style != XLBorderStyleValues.None;
                        else b.DiagonalUp = style != XLBorderStyleValues.None;
                        break;
                }
            }
        }

        private static XLBorderStyleValues ToStyle(int lineStyle, int weight)
        {
            bool heavy = weight == xlMedium || weight == xlThick;
            switch (lineStyle)
            {
                case xlContinuous:
                    return weight == xlHairline ? XLBorderStyleValues.Hair : weight == xlMedium ? XLBorderStyleValues.Medium
                        : weight == xlThick ? XLBorderStyleValues.Thick : XLBorderStyleValues.Thin;
                case xlDash:
                    return heavy ? XLBorderStyleValues.MediumDashed : XLBorderStyleValues.Dashed;
                case xlDot:
                    return XLBorderStyleValues.Dotted;
                case xlDouble:
                    return XLBorderStyleValues.Double;
                case xlDashDot:
                    return heavy ? XLBorderStyleValues.MediumDashDot : XLBorderStyleValues.DashDot;
                case xlDashDotDot:
                    return heavy ? XLBorderStyleValues.MediumDashDotDot : XLBorderStyleValues.DashDotDot;
                case xlSlantDashDot:
                    return XLBorderStyleValues.SlantDashDot;
                default:
                    return XLBorderStyleValues.None;
            }
        }
    }

    /// <summary>
    /// 区域底纹
    /// </summary>
    public class Interior
    {
        private readonly Range rng;

        internal Interior(Range rng)
        {
            this.rng = rng;
        }

        /// <summary>
        /// 纯色填充
        /// </summary>
        public object Color { set => rng.Area.Style.Fill.SetBackgroundColor(Range.ToColor(value)).Fill.PatternType = XLFillPatternValues.Solid; }
    }

    /// <summary>
    /// 区域字体
    /// </summary>
    public class Font
    {
        private readonly Range rng;

        internal Font(Range rng)
        {
            this.rng = rng;
        }

        public object Color { set => rng.Area.Style.Font.FontColor = Range.ToColor(value); }
        public object Name { set => rng.Area.Style.Font.FontName = value.ToString(); }
        public object Size { set => rng.Area.Style.Font.FontSize = Convert.ToDouble(value); }
    }
    #endregion
}
