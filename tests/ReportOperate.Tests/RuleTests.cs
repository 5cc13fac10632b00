/*
 * Tests the report library's rules through its public and private members: element numbering in
 * result lists, how data classes serialize, copy and react to unknown versions or null targets,
 * enum aliases, Excel range splitting, the Excel layout of a multi-page export, how file read
 * errors are reported, and language text lookup. The tests build their objects with the TestUi
 * helpers, and some reach private constructors, nested types or methods through reflection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Inspect_Model;
using Language_Interface;
using ReportOperate.DataClass;
using ReportOperate.PubData.mode;
using ReportOperate.util;
using ClosedXML.Excel;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace ReportOperate.Tests
{
    /// <summary>
    /// 各功能所依赖的规则、分支与出错处理
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// Wraps a one-item test element from TestUi.Element in an output entry, so the list tests
        /// work with entries that carry only a name.
        /// </summary>
        private static COutputEleInfo Ele(string sName)
        {
            return new COutputEleInfo(TestUi.Element(sName, 1));
        }

        [Fact]
        public void OutputListNumbersInsertsAfterTheGivenNumberAndDeletesByNumber()
        {
            // The assertions expect numbers starting at 0 (A=0, B=1, C=2), with each new entry
            // taking the next number whatever its position.
            COutputInfoList list = new COutputInfoList();
            list.AddWithNum(Ele("A"));
            list.AddWithNum(Ele("B"));
            list.AddWithNum(Ele("C"));
            // D goes right after the entry numbered 0, so it sits at index 1 and gets number 3.
            list.InsertWithNum(Ele("D"), 0);
            // No entry is numbered 99, so E is appended at the end.
            list.InsertWithNum(Ele("E"), 99);
            Assert.Equal(new[] { "A", "D", "B", "C", "E" }, new[] { list[0], list[1], list[2], list[3], list[4] }.Select(i => i.GetName()));
            Assert.Equal(3, list[1].CountNum);
            // DeleteElement takes a number, not an index: it removes B, which leaves A, D, C, E,
            // so C (number 2) is now at index 2.
            list.DeleteElement(1);
            Assert.Null(list.Find(1));
            Assert.Equal(2, list.FindIndex(2));
        }

        [Fact]
        public void DataClassesIgnoreAnUnknownSerializationVersion()
        {
            // Stores a version value of 99 that the private nested version enum does not name,
            // then calls the non-public deserialization constructor directly.
            SerializationInfo info = new SerializationInfo(typeof(CInfoItems), new FormatterConverter());
            Type tVer = typeof(CInfoItems).GetNestedType("enumInfoItems_Ver", System.Reflection.BindingFlags.NonPublic);
            info.AddValue("enumInfoItems_Ver", Enum.ToObject(tVer, 99), tVer);
            CInfoItems items = (CInfoItems)Activator.CreateInstance(typeof(CInfoItems),
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null,
                new object[] { info, new StreamingContext() }, null);
            // With an unknown version nothing is read, so the cell list stays null.
            Assert.Null(items.cCellList);
        }

        [Fact]
        public void CellsAreSerializedAndRefuseACopyIntoNothing()
        {
            CPubAccessCell cell = new CPubAccessCell(enumRecType.AccessBar) { Degree = 2 };
            using (MemoryStream ms = new MemoryStream())
            {
                // Round-trips through BinaryFormatter; after reading back, the border pen must
                // exist and be black.
                new BinaryFormatter().Serialize(ms, cell);
                ms.Position = 0;
                CPubAccessCell back = (CPubAccessCell)new BinaryFormatter().Deserialize(ms);
                Assert.Equal(2, back.Degree);
                Assert.Equal(System.Drawing.Color.Black.ToArgb(), back.BorPen.Color.ToArgb());
            }
            // Copying into null is refused with -1 instead of throwing.
            Assert.Equal(-1, new CPubPicCell(enumRecType.Pic).CopyTo(null));
            Assert.Equal(-1, new CPubTextCell(enumRecType.Text).CopyTo(null));
        }

        [Fact]
        public void DataClassesCopyTheirCellsAndData()
        {
            CRpt_Title title = new CRpt_Title(), titleCopy = new CRpt_Title();
            // The copy must be independent: changing the copy's main title leaves the original
            // text empty.
            title.CopyTo(titleCopy);
            titleCopy.m_MainTitle.sText = "副本";
            Assert.Equal("", title.m_MainTitle.sText);
            CInfoItems items = new CInfoItems { LNum = 4, VNum = 4 }, itemsCopy = new CInfoItems();
            // With 4 rows and 4 columns, SetIniInfoData creates 4 × 4 = 16 cells, and all 16 must
            // reach the copy.
            items.SetIniInfoData(null);
            items.CopyTo(itemsCopy);
            Assert.Equal(16, itemsCopy.cECellList.Count);
            Assert.Equal("A", new COutputOtherInfo(TestUi.Element("A", 1)).Copy().GetName());
        }

        [Fact]
        public void AliasesCarryValuesBetweenPreviewAndExcelCode()
        {
            // 结果列表(CDataDefine)的值由预览、Excel及导出按各自的名称判断
            Assert.Equal(enumOutputType.IDealValue, enumOutputType.eOutputType_Actual);
            Assert.Equal(enumOutputType.enumAct, enumOutputType.Actual);
            Assert.Equal(enumMeaColType.enumX, enumMeaColType.eMeaColType_X);
            Assert.Equal(enumSpanData_Mode.Mode_2, enumSpanData_Mode.Style2);
            Assert.Equal(enumSpanData_Mode.Halfout, enumSpanData_Mode.ITEM_OUT);
            Assert.Equal(enumPieceType.Title, enumPieceType.title);
            Assert.Equal(enumPieceType.Output, enumPieceType.ColData);
            Assert.Equal(enumRecType.tview, enumRecType.enumText);
            Assert.Equal(enumPicLoca.Left, enumPicLoca.enumPL_Left);
            Assert.Equal(enumPicLoca.PicLeft, enumPicLoca.enumLeft);
            // GetEleType reduces a detailed element type to its base kind (point, picture or
            // text), which decides how the element is laid out.
            Assert.Equal(enumEleBaseType.eEleBaseTypePoint, CDataDefine.GetEleType(enumEleType.Circle));
            Assert.Equal(enumEleBaseType.eEleBaseTypePic, CDataDefine.GetEleType(enumEleType.CutPicture));
            Assert.Equal(enumEleBaseType.eEleBaseTypeText, CDataDefine.GetEleType(enumEleType.DisplayInfo));
        }

        [Fact]
        public void WorksheetMergesTheLastColumnsWhenTheyDoNotDivideEvenly()
        {
            // Needs a running Excel through COM interop.
            Excel.Application app = new Excel.Application();
            Excel.Workbook book = app.Workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
            CWorksheet sheet = new CWorksheet { worksheet = (Excel.Worksheet)book.Worksheets[1] };
            // GetRange splits 10 columns into 3 parts of 10 / 3 = 3; the last part takes the
            // remainder and spans 4 merged columns.
            CRange first = sheet.GetRange(1, 1, 0, 3, 10);
            CRange last = sheet.GetRange(1, 1, 2, 3, 10);
            Assert.Equal(3, first.range.Columns.Count);
            Assert.Equal(4, last.range.Columns.Count);
            Assert.Equal(true, last.range.MergeCells);
            // Part index 3 lies outside the 3 parts, so no range is returned.
            Assert.Null(sheet.GetRange(1, 1, 3, 3, 10));
            app.Quit();
        }

        [Fact]
        public void PrintVersionKeepsResultColumnsApartEveryPointAndTheScreenPages()
        {
            System.Windows.Forms.Form host;
            Ctrl_ReportOperate report = TestUi.NewReport(out host);
            // Builds 33 elements, each with 3 items except E8, E16, E24 and E32, which have 12, so
            // that some elements cross page breaks.
            List<COutputData> datas = Enumerable.Range(1, 33).Select(i => TestUi.Element("E" + i, i % 8 == 0 ? 12 : 3)).ToList();
            datas[4].cMeaPnts.isDisMeaPnts = true;
            // E5 shows 90 measure points with X from 101 to 190; X = 108 later appears in the
            // sheet as "108.000".
            for (int i = 1; i <= 90; i++) datas[4].cMeaPnts.Add(new CMeaPoint { X = 100 + i });
            report.AddOutputDatas(datas);
            List<Ctrl_ReportPage> pages = TestUi.Pages(report);
            FileExport export = new FileExport();
            // The export needs the control's work data, which is only reachable through the
            // private GetWorkData.
            export.SetData((CWorkData)typeof(Ctrl_ReportOperate).GetMethod("GetWorkData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(report, null), pages);
            string sFile = Path.Combine(Path.GetTempPath(), "rpt_" + Guid.NewGuid().ToString("N") + ".xlsx");
            Assert.Equal(0, export.ExportToFile(sFile, enumExportType.Excel, 1, pages.Count));
            // The host form is disposed before the file is opened with ClosedXML.
            host.Dispose();
            using (XLWorkbook book = new XLWorkbook(sFile))
            {
                IXLWorksheet sheet = book.Worksheets.First();
                int nRow = sheet.CellsUsed().First(c => c.GetString() == "E2_1").Address.RowNumber;
                // "E2_1" is the second item of E2; each result column on its row is one merged
                // range.
                List<IXLRange> cells = sheet.MergedRanges.Where(m => m.FirstRow().RowNumber() == nRow).OrderBy(m => m.FirstColumn().ColumnNumber()).ToList();
                Assert.Equal(CDataDefine.eOutList.Count, cells.Count);
                for (int i = 1; i < cells.Count; i++) Assert.True(cells[i].FirstColumn().ColumnNumber() > cells[i - 1].LastColumn().ColumnNumber());
                // All merged ranges except the last have the same width, since the last one
                // absorbs any spare columns.
                Assert.Single(cells.Take(cells.Count - 1).Select(m => m.ColumnCount()).Distinct());
                Assert.Contains(sheet.CellsUsed(), c => c.GetString() == "108.000");
                List<int> breaks = sheet.PageSetup.RowBreaks.Distinct().ToList();
                int nStarts = 1;
                for (int p = 1; p < pages.Count; p++)
                {
                    COutputInfoList list = pages[p].m_InfoList;
                    COutputInfoList last = pages[p - 1].m_InfoList;
                    // When a page begins with the element that ended the previous page (same
                    // number), the continued part is skipped and the check uses the first new
                    // element.
                    int nFirst = list[0].CountNum == last[last.Count - 1].CountNum ? 1 : 0;
                    // The first new element's name must appear two rows below the matching row
                    // break.
                    if (nFirst < list.Count) Assert.Contains(sheet.Row(breaks[nStarts++ - 1] + 2).CellsUsed(), c => c.GetString() == list[nFirst].GetName());
                }
                // nStarts stays below the page count only if at least one page holds nothing but a
                // continued element.
                Assert.True(nStarts < pages.Count);
                // Each new start, the first page included, gets its own header row containing the
                // name label.
                Assert.Equal(nStarts, sheet.CellsUsed().Count(c => c.GetString() == "名称"));
            }
        }

        [Fact]
        public void MissingOrBrokenFilesGiveAMessageNotAnException()
        {
            string sDir = Path.Combine(Path.GetTempPath(), "rpt_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(sDir);
            string sInfo = "";
            // A report that does not exist gives null and the missing-path message.
            Assert.Null(new CReport_Data().OpenFile(sDir, "none", ref sInfo));
            Assert.Equal("报告文件路径不存在", sInfo);
            // A report is looked up as Data/<name>_Report.rep under the folder, so the broken file
            // is placed there.
            File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(sDir, "Data")).FullName, "bad_Report.rep"), "not a report");
            Assert.Null(new CReport_Data().OpenFile(sDir, "bad", ref sInfo));
            Assert.Equal("报告文件读取异常", sInfo);
            File.WriteAllText(Path.Combine(sDir, "bad.sty"), "not a style");
            // A broken style still returns an object, together with a read-error message, and the
            // file itself is left unchanged.
            Assert.NotNull(new CStyleData().IserOpen(sDir, "bad", ref sInfo));
            Assert.Equal("报告样式读取异常!", sInfo);
            Assert.Equal("not a style", File.ReadAllText(Path.Combine(sDir, "bad.sty")));

            // 文件中含有报告数据以外的类型时不读入
            BinaryFormatter format = new BinaryFormatter();
            using (FileStream fs = File.Create(Path.Combine(sDir, "foreign.sty"))) format.Serialize(fs, new System.Collections.Hashtable());
            Assert.NotNull(new CStyleData().IserOpen(sDir, "foreign", ref sInfo));
            Assert.Equal("报告样式读取异常!", sInfo);
            using (FileStream fs = File.Create(Path.Combine(sDir, "Data", "foreign_Report.rep")))
            {
                CReport_Data rpt = new CReport_Data();
                // Writes the three valid report parts followed by a Hashtable, so the whole file
                // is rejected because of the last, foreign object.
                foreach (object o in new object[] { rpt.m_RptStyle, rpt.m_RptTitle, rpt.m_RptInfo, new System.Collections.Hashtable() }) format.Serialize(fs, o);
            }
            Assert.Null(new CReport_Data().OpenFile(sDir, "foreign", ref sInfo));
        }

        [Fact]
        public void LanguageFileGivesTextsDefaultsAndLearnsWhenAsked()
        {
            CLanguageInterface lang = new CLanguageInterface();
            string sText = "名称";
            // Looks up with the prefixed name "eLanuage_en_US" and finds the English text.
            lang.GetCurLangText("ReportDataDefine", "eOutputType", "eOutputType_Name", "eLanuage_en_US", ref sText, false);
            Assert.Equal("Name", sText);
            sText = "缺省";
            // A key that is not in the file leaves the passed-in default untouched.
            lang.GetCurLangText("ReportDataDefine", "eOutputType", "NoSuchKey", "en_US", ref sText, false);
            Assert.Equal("缺省", sText);

            string sFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language", "zh_TC.xml");
            // Starts from no zh_TC file, so the stored value can only come from the learning call.
            File.Delete(sFile);
            sText = "名稱";
            // With the last argument true, the given text is written for this key.
            lang.GetCurLangText("ReportDataDefine", "eOutputType", "eOutputType_Name", "zh_TC", ref sText, true);
            sText = "?";
            // A new instance must read back the learned text, replacing "?".
            new CLanguageInterface().GetCurLangText("ReportDataDefine", "eOutputType", "eOutputType_Name", "zh_TC", ref sText, false);
            File.Delete(sFile);
            Assert.Equal("名稱", sText);
        }
    }
}
