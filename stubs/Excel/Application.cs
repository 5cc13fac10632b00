// Microsoft Excel 的替身（stand-in）：Excel 不能在此运行；应用程序与工作簿由 ClosedXML 承担，存成 .xlsx。
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    #region 应用程序
    /// <summary>
    /// Excel 应用程序（替身：可直接 new，不是 COM 导入类型）
    /// </summary>
    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks();
        }

        public bool DisplayAlerts { get; set; } = true;
        public bool AlertBeforeOverwriting { get; set; }
        public bool HighQualityModeForGraphics { get; set; }
        /// <summary>
        /// 主窗口句柄：替身没有窗口
        /// </summary>
        public int Hwnd => 0;
        /// <summary>
        /// 版本号（Excel 2016 及以后）
        /// </summary>
        public string Version => "16.0";
        public Workbooks Workbooks { get; }

        /// <summary>
        /// 英寸换算为磅
        /// </summary>
        public double InchesToPoints(double Inches) => Inches * 72;

        /// <summary>
        /// 退出：关闭所有工作簿
        /// </summary>
        public void Quit() => Workbooks.Close();
    }
    #endregion

    #region 工作簿
    /// <summary>
    /// 打开的工作簿集合
    /// </summary>
    public class Workbooks
    {
        private readonly List<Workbook> books = new List<Workbook>();

        /// <summary>
        /// 新建工作簿；Template 为文件名时以该文件为模板，否则含一张 Sheet1
        /// </summary>
        public Workbook Add(object Template)
        {
            Workbook wb = new Workbook(this, Template is string file ? new MemoryStream(File.ReadAllBytes(file)) : null);
            books.Add(wb);
            return wb;
        }

        /// <summary>
        /// 不保存，关闭全部工作簿
        /// </summary>
        public void Close()
        {
            foreach (Workbook wb in books.ToArray())
            {
                wb.Close(Type.Missing, Type.Missing, Type.Missing);
            }
        }

        internal void Remove(Workbook wb) => books.Remove(wb);
    }

    /// <summary>
    /// 工作簿（ClosedXML 的 XLWorkbook）
    /// </summary>
    public class Workbook
    {
        internal readonly XLWorkbook book;
        private readonly Workbooks owner;
        /// <summary>
        /// 上次保存（或模板）的流：ClosedXML 下次保存时要重读它，须一直可读
        /// </summary>
        private MemoryStream lastSave;

        internal Workbook(Workbooks owner, MemoryStream template)
        {
            this.owner = owner;
            lastSave = template;
            if (template == null)
            {
                book = new XLWorkbook();
                book.AddWorksheet("Sheet1");
            }
            else
            {
                book = new XLWorkbook(template);
            }
            Worksheets = new Sheets(this, false);
            Charts = new Sheets(this, true);
            Windows = new Windows(this);
        }

        public Sheets Worksheets { get; }
        public Sheets Charts { get; }
        public Chart ActiveChart { get; internal set; }
        public Windows Windows { get; }

        /// <summary>
        /// 当前工作表
        /// </summary>
        internal IXLWorksheet ActiveSheet => book.Worksheets.FirstOrDefault(w => w.TabActive) ?? book.Worksheet(1);

        /// <summary>
        /// 存为 .xlsx
        /// </summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup,
            XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            // Every argument but Filename is ignored, so the file is always written as plain .xlsx
            // bytes with no password or backup, whereas Excel honours FileFormat, Password and the
            // other options.
            File.WriteAllBytes(Filename.ToString(), Save().ToArray());
        }

        /// <summary>
        /// 存到内存流，并留作 ClosedXML 下次保存的来源
        /// </summary>
        internal MemoryStream Save()
        {
            MemoryStream ms = new MemoryStream();
            book.SaveAs(ms);
            lastSave = ms;
            return ms;
        }

        /// <summary>
        /// 关闭（不保存）
        /// </summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            // SaveChanges, Filename and RouteWorkbook are ignored and nothing is saved, even when
            // SaveChanges is true, whereas Excel would save the workbook in that case.
            book.Dispose();
            owner.Remove(this);
        }
    }

    /// <summary>
    /// 工作表或图表集合
    /// </summary>
    public class Sheets
    {
        private readonly Workbook wb;
        private readonly bool charts;
        private readonly List<Chart> chartList = new List<Chart>();

        internal Sheets(Workbook wb, bool charts)
        {
            this.wb = wb;
            this.charts = charts;
        }

        public int Count => charts ? chartList.Count : wb.book.Worksheets.Count;

        /// <summary>
        /// 按名称（不分大小写）或从 1 起的序号取表；不存在时抛出异常
        /// </summary>
        public object this[object Index]
        {
            get
            {
                object sheet;
                if (charts)
                {
                    sheet = chartList.ElementAtOrDefault(Convert.ToInt32(Index) - 1);
                }
                else
                {
                    IXLWorksheet ws = Index is string name
                        ? wb.book.Worksheets.FirstOrDefault(w => string.Equals(w.Name, name, StringComparison.OrdinalIgnoreCase))
                        : wb.book.Worksheets.FirstOrDefault(w => w.Position == Convert.ToInt32(Index));
                    sheet = ws == null ? null : new Worksheet(wb, ws);
                }
                return sheet ?? throw new COMException("Invalid index.", unchecked((int)0x8002000B));
            }
        }

        /// <summary>
        /// 在当前表之前新增一张表（SheetN），并设为当前表；图表集合则新增图表
        /// </summary>
        public object Add(object Before, object After, object Count, object Type)
        {
            if (charts)
            {
                wb.ActiveChart = new Chart();
                chartList.Add(wb.ActiveChart);
                return wb.ActiveChart;
            }
            // Before, After, Count and Type are ignored: exactly one sheet is always inserted
            // ahead of the active sheet, where Excel would place it by a given Before or After
            // sheet and add Count sheets.
            int n = wb.book.Worksheets.Count + 1;
            while (wb.book.Worksheets.Contains("Sheet" + n))
            {
                n++;
            }
            IXLWorksheet ws = wb.book.Worksheets.Add("Sheet" + n, wb.ActiveSheet.Position);
            ws.SetTabActive();
            return new Worksheet(wb, ws);
        }
    }

    /// <summary>
    /// 工作簿的窗口集合
    /// </summary>
    public class Windows
    {
        private readonly Workbook wb;

        internal Windows(Workbook wb)
        {
            this.wb = wb;
        }

        /// <summary>
        /// 工作簿只有一个窗口
        /// </summary>
        public Window this[object Index] => new Window(wb);
    }

    /// <summary>
    /// 工作簿窗口
    /// </summary>
    public class Window
    {
        private readonly Workbook wb;

        internal Window(Workbook wb)
        {
            this.wb = wb;
        }

        /// <summary>
        /// 当前工作表是否显示网格线
        /// </summary>
        public bool DisplayGridlines
        {
            get => wb.ActiveSheet.ShowGridLines;
            set => wb.ActiveSheet.ShowGridLines = value;
        }
    }

    /// <summary>
    /// 图表：项目声明但从未用到（InsertActiveChart 无调用者），替身不写图表
    /// </summary>
    public class Chart
    {
        public XlChartType ChartType { get; set; }

        /// <summary>
        /// SetSourceData does nothing and Location returns the same chart unmoved, so no chart data
        /// or placement reaches the file, unlike Excel.
        /// </summary>
        public void SetSourceData(Range Source, object PlotBy)
        {
        }

        public Chart Location(XlChartLocation Where, object Name) => this;
    }
    #endregion
}
