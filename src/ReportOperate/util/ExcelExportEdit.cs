/*
 * Drives a running Excel instance through COM interop to build or edit a workbook, fill sheets
 * from DataTables, place pictures and charts, and save the result as a workbook or PDF. A caller
 * first runs CreateExcelClass for a blank workbook or OpenExcelFile to base one on an existing
 * file. Either call fills the shared application, workbooks and workbook fields. Every other
 * method checks that application is non-null and returns early when it is not. Close must come
 * last: it closes the workbook, quits Excel, kills the leftover process if it is still alive, and
 * clears the fields.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Office = Microsoft.Office.Core;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing;
using System.IO;

namespace ReportOperate.util
{
    public class ExcelExportEdit
    {
        /// <summary>
        /// Maps Excel's main window handle to its process id so that Close can end the process
        /// after Quit.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        static extern int GetWindowThreadProcessId(IntPtr hwnd, out int processid);

        /// <summary>
        /// Opens a file with the legacy kernel32 call. DelExcelFile uses it only to test whether
        /// the file can be opened before deleting it.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern IntPtr _lopen(string lpPathName, int iReadWrite);

        [DllImport("kernel32.dll")]
        private static extern bool CloseHandle(IntPtr hObject);

        private const int OF_READWRITE = 2;
        private const int OF_SHARE_DENY_NONE = 0x40;
        /// <summary>
        /// Value _lopen returns when it cannot open the file.
        /// </summary>
        private readonly IntPtr HFILE_ERROR = new IntPtr(-1);
        /// <summary>
        /// Returned by GetVersionInfo when the Excel version is below 12. NEWOFFICEVESION is
        /// returned for 12 and above.
        /// </summary>
        private const int OLDOFFICEVESION = -4143;
        private const int NEWOFFICEVESION = 51;//xlOpenXMLWorkbook(.xlsx)

        /// <summary>
        /// Set by CreateExcelClass or OpenExcelFile and reset to null by a failed open or by Close.
        /// A null here makes nearly every method return early.
        /// </summary>
        public Excel.Application application;
        public Excel.Workbooks workbooks;
        public Excel.Workbook workbook;
        /// <summary>
        /// Target path for Save. Only OpenExcelFile sets it, so a workbook made by CreateExcelClass
        /// can be written only through SaveAs.
        /// </summary>
        public string mFilename = "";
        /// <summary>
        /// Raw version string last read from Excel by GetVersionInfo.
        /// </summary>
        private string Version = "";

        public ExcelExportEdit()
        {

        }

        /// <summary>
        /// 判断excel是否安装
        /// </summary>
        /// <returns></returns>
        public bool IsExcelInstalled()
        {
            // When the interop type is a COM import, Excel counts as installed only if the
            // Excel.Application ProgID is registered. A null type means it is not.
            Type officeType = typeof(Excel.Application).IsImport ? Type.GetTypeFromProgID("Excel.Application") : typeof(Excel.Application);
            if (officeType == null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 创建excel类
        /// </summary>
        /// <returns></returns>
        public int CreateExcelClass()
        {
            // Return codes are -2 when Excel is not registered, -1 when setup fails, and 0 on
            // success.
            if (!IsExcelInstalled())
            {
                return -2;
            }
            application = new Excel.Application();
            if (application != null)
            {
                try
                {
                    // With alerts off, later Delete and SaveAs calls run without confirmation
                    // dialogs, and an existing target file is overwritten silently.
                    application.DisplayAlerts = false;
                    application.HighQualityModeForGraphics = true;
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                    workbooks = application.Workbooks;
                    // xlWBATWorksheet creates a new workbook that holds a single worksheet.
                    workbook = workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
                }
                catch (System.Exception ex)
                {
                    // Quits the half-initialised Excel instance so that no process is left running
                    // after the failure.
                    application.Quit();
                    application = null;
                    return -1;
                }
                return 0;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// 打开excel文件
        /// </summary>
        /// <param name="FileName"></param>
        public void OpenExcelFile(string FileName)
        {
            try
            {

                // The same setup as CreateExcelClass, except that failures are swallowed.
                // Afterwards, application is null if anything failed.
                application = new Excel.Application();
                application.DisplayAlerts = false;
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                application.AlertBeforeOverwriting = false;
                if (application != null)
                {

                    workbooks = application.Workbooks;
                    // Workbooks.Add with a path creates a new workbook that uses the file as its
                    // template; it does not open the file for editing. mFilename keeps the path so
                    // that Save writes back to it.
                    workbook = workbooks.Add(FileName);
                    mFilename = FileName;
                }

            }
            catch (System.Exception ex)
            {
                // Quits Excel only if it was created before the exception.
                application?.Quit();
                application = null;
            }
        }

        /// <summary>
        /// 删除excel文件
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        public bool DelExcelFile(string FileName)
        {
            // Returns false for an empty name and true when the file is already absent. False also
            // comes back when the file cannot be opened or the delete throws an IOException.
            if (FileName == null || FileName == "")
            {
                return false;
            }
            bool retValue = false;
            if (File.Exists(FileName))
            {
                // Tries a read-write open first. If another process holds the file exclusively, or
                // it cannot be opened for writing, the method returns false before trying to
                // delete.
                IntPtr vHandle = _lopen(FileName, OF_READWRITE | OF_SHARE_DENY_NONE);
                if (vHandle == HFILE_ERROR)
                {
                    return false;
                }
                // Closes the probe handle at once so the file is not held open by this process
                // during File.Delete.
                CloseHandle(vHandle);
                try
                {
                    File.Delete(FileName);
                    retValue = true;
                }
                catch (IOException ex)
                {
                    retValue = false;
                }
            }
            else
            {
                return true;
            }
            return retValue;
        }

        /// <summary>
        /// 获取Sheet表
        /// </summary>
        /// <param name="SheetName"></param>
        /// <returns></returns>
        public Excel.Worksheet GetSheet(string SheetName)
        {
            Excel.Worksheet ws;
            if (application == null)
            {
                return null;
            }
            try
            {
                // The Worksheets indexer throws a COMException for an unknown name. The catch
                // turns that into a null result, which the other methods use as an existence test.
                ws = (Excel.Worksheet)workbook.Worksheets[SheetName];
            }
            catch (System.Exception ex)
            {
                ws = null;
            }
            return ws;
        }

        /// <summary>
        /// 添加Sheet表
        /// </summary>
        /// <param name="SheetName"></param>
        /// <returns></returns>
        public CWorksheet AddSheet(string SheetName)
        {
            if (application == null)
            {
                return null;
            }
            if (SheetName == null || SheetName == "")
            {
                return null;
            }
            Excel.Worksheet ws;
            // A sheet that already exists is reused, with its tracer arrows cleared, rather than
            // added a second time. This also keeps the later name assignment from clashing with an
            // existing sheet.
            if (GetSheet(SheetName) != null)
            {
                ws = GetSheet(SheetName);
                ws.ClearArrows();
            }
            else
            {
                // With every positional argument missing, Excel inserts the new sheet before the
                // active sheet.
                ws = (Excel.Worksheet)workbook.Worksheets.Add(System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing);
                ws.Name = SheetName;
            }
            return new CWorksheet
            {
                worksheet = ws
            };
        }

        /// <summary>
        /// 删除SHEET表
        /// </summary>
        /// <param name="SheetName"></param>
        public void DelSheet(string SheetName)
        {
            if (application == null)
            {
                return;
            }
            if (SheetName == null || SheetName == "")
            {
                return;
            }
            // Does nothing when the sheet is absent or when it is the only sheet, because Excel
            // refuses to delete a workbook's last worksheet.
            if (GetSheet(SheetName) == null || workbook.Worksheets.Count < 2)
            {
                return;
            }
            ((Excel.Worksheet)workbook.Worksheets[SheetName]).Delete();
        }

        /// <summary>
        /// 重命名Sheet表
        /// </summary>
        /// <param name="OldSheetName"></param>
        /// <param name="NewSheetName"></param>
        /// <returns></returns>
        public Excel.Worksheet ReNameSheet(string OldSheetName, string NewSheetName)
        {
            if (application == null)
            {
                return null;
            }
            if (OldSheetName == null || OldSheetName == "" || NewSheetName == null || NewSheetName == "")
            {
                return null;
            }
            // Returns null for an unknown old name. Otherwise it returns the renamed sheet so
            // callers can keep working with it.
            if (GetSheet(OldSheetName) == null)
            {
                return null;
            }
            Excel.Worksheet retWorksheet = (Excel.Worksheet)workbook.Worksheets[OldSheetName];
            retWorksheet.Name = NewSheetName;
            return retWorksheet;
        }

        /// <summary>
        /// 重命名Sheet表
        /// </summary>
        /// <param name="Sheet"></param>
        /// <param name="NewSheetName"></param>
        /// <returns></returns>
        public Excel.Worksheet ReNameSheet(Excel.Worksheet Sheet, string NewSheetName)
        {
            if (application == null)
            {
                return null;
            }
            if (Sheet == null || NewSheetName == null || NewSheetName == "")
            {
                return null;
            }
            Sheet.Name = NewSheetName;
            return Sheet;
        }

        /// <summary>
        /// 设置单元格数据
        /// </summary>
        /// <param name="ws"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="value"></param>
        public void SetCellValue(Excel.Worksheet ws, int x, int y, object value)
        {
            if (application == null)
            {
                return;
            }
            // Cells takes a 1-based row (x) and then a column (y). For example, x=2 and y=3 write
            // to cell C2.
            ws.Cells[x, y] = value;
        }

        /// <summary>
        /// 获取单元格数据
        /// </summary>
        /// <param name="ws"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="value"></param>
        public void GetCellValue(Excel.Worksheet ws, int x, int y, ref object value)
        {
            if (application == null)
            {
                return;
            }
            // Reads Value, so a blank cell yields null and a number comes back as a double.
            value = ws.Cells[x, y].Value;
        }

        /// <summary>
        /// 设置单元格数据
        /// </summary>
        /// <param name="ws"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="value"></param>
        public void SetCellValue(string ws, int x, int y, object value)
        {
            if (application == null)
            {
                return;
            }
            // The sheet name must exist, because the result of GetSheet is used without a null
            // check.
            GetSheet(ws).Cells[x, y] = value;
        }

        /// <summary>
        /// 编辑单元格边框
        /// </summary>
        /// <param name="IsShow"></param>
        public void EditBorder(bool IsShow)
        {
            if (application == null)
            {
                return;
            }
            // Turns the gridline display of the workbook's first window on or off; cell border
            // formatting is not changed.
            workbook.Windows[1].DisplayGridlines = IsShow;
        }

        /// <summary>
        /// 插入表格(串行)
        /// </summary>
        /// <param name="dt"></param>
        public void InsertTable(DataTable dt, string ws, int startX, int startY)
        {
            if (application == null)
            {
                return;
            }
            // Writes one cell per COM call, and this overload converts each value with ToString,
            // so every cell gets text. For example, startX=2 and startY=3 with a 2x2 table fill
            // C2, D2, C3 and D3. DBNull becomes an empty string.
            for (int icount0 = 0; icount0 <= dt.Rows.Count - 1; icount0++)
            {
                for (int icount1 = 0; icount1 <= dt.Columns.Count - 1; icount1++)
                {
                    // GetSheet is looked up again for each cell, so a table with r rows and c
                    // columns costs r*c extra sheet lookups.
                    GetSheet(ws).Cells[startX + icount0, icount1 + startY] = dt.Rows[icount0][icount1].ToString();
                }
            }
        }


        /// <summary>
        /// 插入表格(串行)
        /// </summary>
        /// <param name="dt"></param>
        public void InsertTable(DataTable dt, Excel.Worksheet ws, int startX, int startY)
        {
            if (application == null)
            {
                return;
            }
            for (int icount0 = 0; icount0 <= dt.Rows.Count - 1; icount0++)
            {
                for (int icount1 = 0; icount1 <= dt.Columns.Count - 1; icount1++)
                {
                    // Unlike the string-sheet overload, this one passes the raw cell objects, so
                    // Excel keeps numbers and dates as typed values.
                    ws.Cells[startX + icount0, icount1 + startY] = dt.Rows[icount0][icount1];
                }
            }
        }

        /// <summary>
        /// 插入表格(并行)
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="ws"></param>
        /// <param name="startX"></param>
        /// <param name="startY"></param>
        public void AddTable(DataTable dt, string ws, int startX, int startY)
        {
            if (application == null)
            {
                return;
            }
            for (int icount0 = 0; icount0 <= dt.Rows.Count - 1; icount0++)
            {
                for (int icount1 = 0; icount1 <= dt.Columns.Count - 1; icount1++)
                {
                    // Same layout as InsertTable, but the raw values are passed so Excel stores
                    // numbers as numbers.
                    GetSheet(ws).Cells[icount0 + startX, icount1 + startY] = dt.Rows[icount0][icount1];
                }
            }
        }

        /// <summary>
        /// 插入表格(并行)
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="ws"></param>
        /// <param name="startX"></param>
        /// <param name="startY"></param>
        public void AddTable(DataTable dt, Excel.Worksheet ws, int startX, int startY)
        {
            if (application == null)
            {
                return;
            }
            for (int icount0 = 0; icount0 <= dt.Rows.Count - 1; icount0++)
            {
                for (int icount1 = 0; icount1 <= dt.Columns.Count - 1; icount1++)
                {
                    ws.Cells[icount0 + startX, icount1 + startY] = dt.Rows[icount0][icount1];
                }
            }
        }

        /// <summary>
        /// 插入截图
        /// </summary>
        /// <param name="Filename"></param>
        /// <param name="ws"></param>
        /// <param name="rng"></param>
        public void InsertPictures(string Filename, string ws, Excel.Range rng)
        {
            if (application == null)
            {
                return;
            }
            System.Drawing.Image img = null;
            if ((File.Exists(Filename)))
            {
                // Image.FromFile is used only to read the pixel size for scaling. It keeps the
                // file open until the Dispose call below.
                img = Image.FromFile(Filename);
            }
            else
            {
                return;
            }
            if (img != null)
            {
                float top = 0, left = 0, height = 0, width = 0;
                // Scales the picture to the range height, keeping the aspect ratio. If the scaled
                // width is too wide, it scales to the range width instead. For example, a 400x200
                // image in a range 20 high and 50 wide gives pic_w=40, so the picture is 38x18.
                // With a range only 30 wide, pic_w=40 exceeds it, so height=200*30/400=15 and
                // width=28.
                int pic_w = (int)((double)img.Width * ((double)rng.Height / img.Height));
                if (pic_w > rng.Width)
                {
                    height = (int)((float)img.Height * ((float)rng.Width / img.Width));
                    width = (float)rng.Width - 2;
                }
                else
                {
                    height = (float)rng.Height - 2;
                    width = pic_w - 2;
                }
                // Integer division: a range with Top 1200 gives pag=2, so the picture's top
                // becomes 1204.
                int pag = (int)rng.Top / 552;
                top = (float)rng.Top + 2 + pag;
                // Centres the picture horizontally in the range and shifts it one point right. In
                // the 50-wide example with width 38, left is rng.Left+25-19+1, which is
                // rng.Left+7.
                left = (float)(rng.Left + rng.Width / 2 - width / 2) + 1;
                // The image is linked to the file and also saved with the document; its size comes
                // from the computed width and height.
                GetSheet(ws).Shapes.AddPicture(Filename, Office.MsoTriState.msoCTrue,
                    Office.MsoTriState.msoTrue, left, top, width, height);
                img.Dispose();
            }

        }

        /// <summary>
        /// 插入图表
        /// </summary>
        /// <param name="ChartType"></param>
        /// <param name="ws"></param>
        public void InsertActiveChart(Excel.XlChartType ChartType, string ws, int DataSourcesX1, int DataSourcesY1, int DataSourcesX2, int DataSourcesY2,
            Excel.XlRowCol ChartDataType)
        {
            if (application == null)
            {
                return;
            }
            // Charts.Add makes a new chart sheet and activates it. The next three lines depend on
            // ActiveChart being this new chart, so their order must stay the same.
            workbook.Charts.Add(Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            workbook.ActiveChart.ChartType = ChartType;
            // The source is the rectangle between the two cells, given as row/column pairs.
            // ChartDataType decides whether series are read by rows or by columns.
            workbook.ActiveChart.SetSourceData(GetSheet(ws).Range[GetSheet(ws).Cells[DataSourcesX1, DataSourcesY1], GetSheet(ws).Cells[DataSourcesX2, DataSourcesY2]], ChartDataType);
            // Moves the chart from its own chart sheet into the worksheet named ws as an embedded
            // object.
            workbook.ActiveChart.Location(Excel.XlChartLocation.xlLocationAsObject, ws);
        }

        /// <summary>
        /// 获取excel软件的版本信息
        /// </summary>
        /// <returns></returns>
        public int GetVersionInfo()
        {
            if (application == null)
            {
                return -1;
            }
            Version = application.Version;
            // Depends on the en-US thread culture set when the instance was created. A major
            // version of 12 or higher selects NEWOFFICEVESION.
            if (Convert.ToDouble(Version) < 12)
            {
                return OLDOFFICEVESION;
            }
            return NEWOFFICEVESION;
        }

        /// <summary>
        /// 保存文件
        /// </summary>
        public bool Save()
        {
            if (application == null)
            {
                return false;
            }
            if (mFilename == "")
            {
                return false;
            }
            try
            {
                // Saves under the path that OpenExcelFile recorded, using Excel's default format.
                // Any COM failure is reported as false.
                workbook.SaveAs(mFilename, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                    Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                return true;
            }
            catch (System.Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 文件另存为
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="FormatNum"></param>
        /// <returns></returns>
        public bool SaveAs(object FileName, int FormatNum)
        {
            if (application == null)
            {
                return false;
            }
            if (FileName == null)
            {
                return false;
            }
            // FormatNum is passed straight to SaveAs as the file-format code. Unlike Save, this
            // method has no catch, so a COM failure reaches the caller as an exception.
            workbook.SaveAs(FileName, FormatNum, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            return true;
        }

        /// <summary>
        /// 保存表
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="sheet"></param>
        /// <param name="nForm"></param>
        /// <param name="nTo"></param>
        /// <returns></returns>
        public bool SaveAsPDF(object FileName, CWorksheet sheet, int nForm, int nTo)
        {
            if (application == null)
            {
                return false;
            }
            if (sheet == null || sheet.worksheet == null || FileName == null)
            {
                return false;
            }
            try
            {
                // Exports the sheet as a standard-quality PDF that includes document properties
                // and ignores print areas. Only pages nForm through nTo are exported, and the PDF
                // is not opened afterwards.
                sheet.worksheet.ExportAsFixedFormat(Excel.XlFixedFormatType.xlTypePDF,
                                                    FileName,
                                                    Excel.XlFixedFormatQuality.xlQualityStandard,
                                                    true,
                                                    true,
                                                    nForm,
                                                    nTo,
                                                    false,
                                                    Type.Missing);
            }
            catch (System.Exception ex)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 关闭Excel
        /// </summary>
        public void Close()
        {
            if (application == null)
            {
                return;
            }
            // The workbook and collection are closed before Quit so Excel has no open documents
            // when asked to exit.
            workbook.Close(Type.Missing, Type.Missing, Type.Missing);
            workbooks.Close();
            workbook = null;
            workbooks = null;
            int iProcessID = -1;
            // The process id must be read while the window handle is still valid, so this call
            // comes before Quit.
            GetWindowThreadProcessId(new IntPtr(application.Hwnd), out iProcessID);
            application.Quit();
            // Gives Excel a moment to exit on its own. Any process still running under the saved
            // id is then killed, and an exception from GetProcessById or Kill means Excel has
            // already exited.
            System.Threading.Thread.Sleep(100);
            if (-1 != iProcessID)
            {
                try
                {
                    System.Diagnostics.Process xProcess = System.Diagnostics.Process.GetProcessById(iProcessID);
                    xProcess.Kill();
                }
                catch (System.Exception ex)
                {
                    //Excel已自行退出
                }
            }
            application = null;
            // Forces a collection so that the released COM wrappers are freed now rather than
            // later.
            GC.Collect();

        }
    }
}
