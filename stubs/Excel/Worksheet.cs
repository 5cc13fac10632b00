// Microsoft Excel 的替身（stand-in）：Excel 不能在此运行；工作表由 ClosedXML 写，PDF 由 LibreOffice 转出。
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using ClosedXML.Excel;
using ClosedXML.Excel.Drawings;

namespace Microsoft.Office.Interop.Excel
{
    #region 工作表
    /// <summary>
    /// 工作表（ClosedXML 的 IXLWorksheet）
    /// </summary>
    public class Worksheet
    {
        internal readonly Workbook wb;
        internal readonly IXLWorksheet sheet;

        internal Worksheet(Workbook wb, IXLWorksheet sheet)
        {
            this.wb = wb;
            this.sheet = sheet;
            Range = new RangeIndexer(this);
        }

        public string Name
        {
            get => sheet.Name;
            set => sheet.Name = value;
        }

        /// <summary>
        /// 全表单元格
        /// </summary>
        public Range Cells => new Range(this, 1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber);
        /// <summary>
        /// Range[单元格, 单元格] / Range["A1", "B2"] / Range["A7"]
        /// </summary>
        public RangeIndexer Range { get; }
        /// <summary>
        /// 循环引用：替身不写公式，故没有
        /// </summary>
        public Range CircularReference => null;
        public PageSetup PageSetup => new PageSetup(sheet.PageSetup);
        public HPageBreaks HPageBreaks => new HPageBreaks(sheet);
        public VPageBreaks VPageBreaks => new VPageBreaks(sheet);
        public Shapes Shapes => new Shapes(this);

        /// <summary>
        /// 图片集合
        /// </summary>
        public object Pictures(object Index) => new Pictures(this);

        /// <summary>
        /// 清除追踪箭头：替身没有追踪箭头
        /// </summary>
        public void ClearArrows()
        {
        }

        public void Delete() => sheet.Delete();

        /// <summary>
        /// 导出 PDF：本表存为临时 .xlsx，由 LibreOffice 转换 From-To 页，再移到 Filename
        /// </summary>
        public void ExportAsFixedFormat(XlFixedFormatType Type, object Filename, object Quality, object IncludeDocProperties, object IgnorePrintAreas,
            object From, object To, object OpenAfterPublish, object FixedFormatExtClassPtr)
        {
            // Only Filename, From and To are used here: Type, Quality, IncludeDocProperties,
            // IgnorePrintAreas and OpenAfterPublish are ignored, so the result is always a PDF
            // laid out by LibreOffice rather than by Excel, it is never opened afterwards, and a
            // soffice executable must be startable or the call fails.
            string dir = Path.Combine(Path.GetTempPath(), "xlpdf" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string xlsx = Path.Combine(dir, "sheet.xlsx"), pdf = Path.Combine(dir, "sheet.pdf");
                MemoryStream ms = wb.Save();
                if (wb.book.Worksheets.Count == 1)
                {
                    File.WriteAllBytes(xlsx, ms.ToArray());
                }
                else
                {
                    using (XLWorkbook one = new XLWorkbook(new MemoryStream(ms.ToArray())))
                    {
                        foreach (IXLWorksheet other in one.Worksheets.Where(w => w.Name != sheet.Name).ToList())
                        {
                            other.Delete();
                        }
                        one.SaveAs(xlsx);
                    }
                }
                string filter = "pdf";
                if (!(From is Missing && To is Missing))
                {
                    filter += ":calc_pdf_Export:{\\\"PageRange\\\":{\\\"type\\\":\\\"string\\\",\\\"value\\\":\\\"" + (From is Missing ? 1 : From) + "-" + (To is Missing ? "" : To) + "\\\"}}";
                }
                ProcessStartInfo psi = new ProcessStartInfo("soffice", "-env:UserInstallation=" + new Uri(Path.Combine(dir, "profile")).AbsoluteUri
                    + " --headless --convert-to \"" + filter + "\" --outdir \"" + dir + "\" \"" + xlsx + "\"")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true
                };
                string err;
                using (Process p = Process.Start(psi))
                {
                    Task<string> errTask = p.StandardError.ReadToEndAsync();
                    p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    err = errTask.Result;
                }
                if (!File.Exists(pdf))
                {
                    throw new COMException("Document not saved. " + err);
                }
                File.Delete(Filename.ToString());
                File.Move(pdf, Filename.ToString());
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// 列宽（磅）：字符数 × 7 + 5 像素取整，× 0.75
        /// </summary>
        internal double ColumnPoints(int col)
        {
            double w = sheet.Column(col).Width;
            return w <= 0 ? 0 : Math.Round(w * 7 + 5) * 0.75;
        }

        /// <summary>
        /// 行高（磅）
        /// </summary>
        internal double RowPoints(int row) => sheet.Row(row).Height;

        /// <summary>
        /// 按磅放置图片：左上角所在单元格加偏移（像素 = 磅 × 96 / 72），尺寸为绝对值
        /// </summary>
        internal void Place(IXLPicture pic, double left, double top, double width, double height)
        {
            int col = 1, row = 1;
            left = Math.Max(0, left);
            top = Math.Max(0, top);
            while (left >= ColumnPoints(col) && col < XLHelper.MaxColumnNumber)
            {
                left -= ColumnPoints(col++);
            }
            while (top >= RowPoints(row) && row < XLHelper.MaxRowNumber)
            {
                top -= RowPoints(row++);
            }
            pic.Placement = XLPicturePlacement.Move;
            pic.MoveTo(sheet.Cell(row, col), ToPixels(left), ToPixels(top)).WithSize(ToPixels(width), ToPixels(height));
        }

        internal static int ToPixels(double points) => (int)Math.Round(points * 96 / 72);

        /// <summary>
        /// Worksheet.Range[Cell1, Cell2]：Cell 为单元格区域或地址字符串
        /// </summary>
        public class RangeIndexer
        {
            private readonly Worksheet ws;

            internal RangeIndexer(Worksheet ws)
            {
                this.ws = ws;
            }

            /// <summary>
            /// 包含 Cell1 与 Cell2 的最小矩形区域
            /// </summary>
            public Range this[object Cell1, object Cell2 = null]
            {
                get
                {
                    Range a = ToRange(Cell1), b = Cell2 == null || Cell2 is Missing ? a : ToRange(Cell2);
                    return new Range(ws, Math.Min(a.row1, b.row1), Math.Min(a.col1, b.col1), Math.Max(a.row2, b.row2), Math.Max(a.col2, b.col2));
                }
            }

            private Range ToRange(object cell)
            {
                if (cell is Range rng)
                {
                    return rng;
                }
                IXLRangeAddress adr = ws.sheet.Range(cell.ToString()).RangeAddress;
                return new Range(ws, adr.FirstAddress.RowNumber, adr.FirstAddress.ColumnNumber, adr.LastAddress.RowNumber, adr.LastAddress.ColumnNumber);
            }
        }
    }
    #endregion

    #region 页面设置
    /// <summary>
    /// 页面设置（边距单位为磅）
    /// </summary>
    public class PageSetup
    {
        private readonly IXLPageSetup ps;

        internal PageSetup(IXLPageSetup ps)
        {
            this.ps = ps;
        }

        /// <summary>
        /// These properties can only be set here; Excel lets each of them be read back as well.
        /// </summary>
        public XlPaperSize PaperSize { set => ps.PaperSize = (XLPaperSize)(int)value; }
        public XlPageOrientation Orientation { set => ps.PageOrientation = value == XlPageOrientation.xlPortrait ? XLPageOrientation.Portrait : XLPageOrientation.Landscape; }
        public double HeaderMargin { set => ps.Margins.Header = value / 72; }
        public double FooterMargin { set => ps.Margins.Footer = value / 72; }
        public double LeftMargin { set => ps.Margins.Left = value / 72; }
        public double RightMargin { set => ps.Margins.Right = value / 72; }
        public double TopMargin { set => ps.Margins.Top = value / 72; }
        public double BottomMargin { set => ps.Margins.Bottom = value / 72; }
        public bool CenterHorizontally { set => ps.CenterHorizontally = value; }
        public bool PrintGridlines { set => ps.ShowGridlines = value; }

        /// <summary>
        /// 缩放百分比；false 表示按 FitToPagesWide/FitToPagesTall 缩放
        /// </summary>
        public object Zoom
        {
            set
            {
                if (!(value is bool))
                {
                    ps.Scale = Convert.ToInt32(value);
                }
            }
        }

        /// <summary>
        /// 缩放到几页宽；false 表示不限
        /// </summary>
        public object FitToPagesWide { set => ps.PagesWide = value is bool ? 0 : Convert.ToInt32(value); }
        /// <summary>
        /// 缩放到几页高；false 表示不限
        /// </summary>
        public object FitToPagesTall { set => ps.PagesTall = value is bool ? 0 : Convert.ToInt32(value); }
    }

    /// <summary>
    /// 水平分页符
    /// </summary>
    public class HPageBreaks
    {
        private readonly IXLWorksheet sheet;

        internal HPageBreaks(IXLWorksheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>
        /// 在 Before 所在行之前分页
        /// </summary>
        public object Add(object Before)
        {
            // The range passed in is returned instead of a page break object as in Excel, and a
            // Before range on row 1 adds no break.
            Range rng = (Range)Before;
            if (rng.row1 > 1)
            {
                sheet.PageSetup.AddHorizontalPageBreak(rng.row1 - 1);
            }
            return rng;
        }
    }

    /// <summary>
    /// 垂直分页符
    /// </summary>
    public class VPageBreaks
    {
        private readonly IXLWorksheet sheet;

        internal VPageBreaks(IXLWorksheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>
        /// 在 Before 所在列之前分页
        /// </summary>
        public object Add(object Before)
        {
            // As with horizontal breaks, the range itself is returned rather than a page break
            // object, and a Before range in column 1 adds nothing.
            Range rng = (Range)Before;
            if (rng.col1 > 1)
            {
                sheet.PageSetup.AddVerticalPageBreak(rng.col1 - 1);
            }
            return rng;
        }
    }
    #endregion

    #region 图片
    /// <summary>
    /// 图形集合
    /// </summary>
    public class Shapes
    {
        private readonly Worksheet ws;

        internal Shapes(Worksheet ws)
        {
            this.ws = ws;
        }

        /// <summary>
        /// 在给定位置（磅）按给定大小（磅）插入图片，图片存入工作簿
        /// </summary>
        public object AddPicture(string Filename, Office.Core.MsoTriState LinkToFile, Office.Core.MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height)
        {
            // LinkToFile and SaveWithDocument are ignored, so the picture is always embedded and
            // never linked, whereas Excel links the file when LinkToFile is true.
            return new Picture(ws, ws.sheet.AddPicture(Filename), Left, Top, Width, Height);
        }
    }

    /// <summary>
    /// 图片集合
    /// </summary>
    public class Pictures
    {
        private readonly Worksheet ws;

        internal Pictures(Worksheet ws)
        {
            this.ws = ws;
        }

        /// <summary>
        /// 在 A1 以原大小（96 dpi）插入图片
        /// </summary>
        public Picture Insert(string Filename, object Converter)
        {
            // Converter is ignored here.
            IXLPicture pic = ws.sheet.AddPicture(Filename);
            return new Picture(ws, pic, 0, 0, pic.OriginalWidth * 72d / 96, pic.OriginalHeight * 72d / 96);
        }
    }

    /// <summary>
    /// 图片（位置与大小单位为磅）
    /// </summary>
    public class Picture
    {
        private readonly Worksheet ws;
        private readonly IXLPicture pic;
        private double left, top, width, height;

        internal Picture(Worksheet ws, IXLPicture pic, double left, double top, double width, double height)
        {
            this.ws = ws;
            this.pic = pic;
            this.left = left;
            this.top = top;
            this.width = width;
            this.height = height;
            ws.Place(pic, left, top, width, height);
        }

        public double Left
        {
            get => left;
            set { left = value; ws.Place(pic, left, top, width, height); }
        }

        public double Top
        {
            get => top;
            set { top = value; ws.Place(pic, left, top, width, height); }
        }

        public double Width
        {
            get => width;
            set { width = value; ws.Place(pic, left, top, width, height); }
        }

        public double Height
        {
            get => height;
            set { height = value; ws.Place(pic, left, top, width, height); }
        }
    }
    #endregion
}
