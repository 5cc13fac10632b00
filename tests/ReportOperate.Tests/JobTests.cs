/*
 * Drives a report control hosted in a form through TestUi helpers, doing what a user would:
 * right-click menus, double clicks and dialog buttons. Each dialog is handled by a WhenShown
 * callback that is registered before the action that opens it. xUnit builds a new JobTests for
 * every test, so each test gets a fresh report, a temporary folder and an exception collector.
 * Dispose turns any failure recorded inside TestUi callbacks into a test failure. PageRuleTests
 * builds pages and spans directly. It first resets the static Ctrl_ReportPage.ms_RptStyle and
 * ms_AllInfoList, which every page shares.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ClosedXML.Excel;
using Inspect_Model;
using ReportOperate.DataClass;
using ReportOperate.FormParts;
using ReportOperate.conrol_rewrite;
using Xunit;

namespace ReportOperate.Tests
{
    /// <summary>
    /// 各项功能(J1-J11)经报告控件完成
    /// </summary>
    public class JobTests : IDisposable
    {
        /// <summary>
        /// Window the report control is created in; it is disposed after each test.
        /// </summary>
        private readonly Form host;
        private readonly Ctrl_ReportOperate report;
        /// <summary>
        /// Receives every exception handed to CPubData.fpShowException while a test runs; the
        /// constructor installs this handler.
        /// </summary>
        private readonly List<CExceptionBase> shown = new List<CExceptionBase>();
        /// <summary>
        /// A separate temporary folder for each test; the GUID in its name keeps runs from sharing
        /// saved files.
        /// </summary>
        private readonly string sDir = Path.Combine(Path.GetTempPath(), "rpt_" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Chinese is set first because the tests pick menu items by their Chinese captions, such
        /// as 更新结果列表.
        /// </summary>
        public JobTests()
        {
            CDataDefine.CurLang = enumLanuage.zh_CN;
            CPubData.fpShowException = e => shown.Add(e);
            Directory.CreateDirectory(sDir);
            report = TestUi.NewReport(out host);
        }

        /// <summary>
        /// The failure is read and cleared before the assert, so a failure recorded during one test
        /// fails only that test and does not carry into the next.
        /// </summary>
        public void Dispose()
        {
            host.Dispose();
            Exception ex = TestUi.Failure;
            TestUi.Failure = null;
            Assert.Null(ex);
        }

        /// <summary>
        /// Evaluated on every access instead of cached, because actions in a test can rebuild the
        /// pages.
        /// </summary>
        private List<Ctrl_ReportPage> Pages { get { return TestUi.Pages(report); } }

        private static List<COutputData> Elements(int nCount, int nItems)
        {
            // Elements(20, 4), for example, gives results E1 to E20 with 4 items each, 80 items in
            // all, which J1 counts back.
            return Enumerable.Range(1, nCount).Select(i => TestUi.Element("E" + i, nItems)).ToList();
        }

        /// <summary>
        /// 右击第一页上第n个结果
        /// </summary>
        private void RightClickResult(int n, params string[] menuPath)
        {
            Ctrl_ReportPage page = Pages[0];
            // Painting comes before reading m_DrawArea, and the click lands at the center of that
            // area.
            TestUi.Paint(page);
            TestUi.RightClickMenu(page, TestUi.Center(page.m_InfoList[n].m_DrawArea), menuPath);
        }

        private List<string> Names(COutputInfoList list)
        {
            // Names in list order, so a test can compare them with an expected sequence.
            return Enumerable.Range(0, list.Count).Select(i => list[i].GetName()).ToList();
        }

        [Fact]
        public void J1_ResultsFlowOntoFurtherPages()
        {
            // Twenty results of four items cannot fit on one page, so later results flow onto
            // further pages.
            report.AddOutputDatas(Elements(20, 4));
            List<Ctrl_ReportPage> pages = Pages;
            Assert.True(pages.Count >= 2);
            // Only the first page carries the report title; continuation pages have none.
            Assert.NotNull(pages[0].m_RptTitle);
            Assert.Null(pages[1].m_RptTitle);
            Assert.Contains("E20", Names(pages.Last().m_InfoList));
            // Summing items over all pages must give back 20 × 4 = 80, so splitting a result
            // across pages neither loses nor duplicates items.
            int nItems = pages.Sum(p => Enumerable.Range(0, p.m_InfoList.Count).Sum(i => ((COutputEleInfo)p.m_InfoList[i]).EleData.cItemList.Count));
            Assert.Equal(80, nItems);
        }

        [Fact]
        public void J2_UpdateResultsClearsAndRefills()
        {
            report.AddOutputDatas(Elements(3, 1));
            // The update handler is replaced with one that adds a single result named New.
            report.fpUpdateElementsToReport = () => report.AddOutputDatas(new List<COutputData> { TestUi.Element("New", 2) });
            // The Yes answer is queued before the click because the confirmation appears while the
            // menu command runs.
            TestUi.AnswerMessageBox(DialogResult.Yes);
            TestUi.RightClickMenu(Pages[0], new Point(5, 5), "更新结果列表");
            // Only New remains, so the three earlier results were cleared before the refill; the
            // static ms_AllInfoList holds the whole report.
            Assert.Equal(new[] { "New" }, Names(Ctrl_ReportPage.ms_AllInfoList));
        }

        [Fact]
        public void J3_TitleIsEditedInPlace()
        {
            Ctrl_ReportPage page = Pages[0];
            TestUi.Paint(page);
            CPubTextCellAccess title = new CPubTextCellAccess(page.m_RptTitle.m_MainTitle);
            // OnMouseDoubleClick is protected, so it is invoked through reflection at the title's
            // center to start in-place editing.
            typeof(Control).GetMethod("OnMouseDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(page, new object[] { new MouseEventArgs(MouseButtons.Left, 2, title.Center.X, title.Center.Y, 0) });
            TextBox box = page.Controls.OfType<TextBox>().Single();
            box.Text = "检测报告";
            // A left press outside the text box ends editing; the text reaches the title cell
            // then.
            TestUi.PressLeftOutside();
            Assert.Equal("检测报告", page.m_RptTitle.m_MainTitle.sText);
            // Editing leaves no child controls behind on the page.
            Assert.Empty(page.Controls);
        }

        /// <summary>
        /// Holds the center of a text cell's rRec so the double click can land on that cell.
        /// </summary>
        private class CPubTextCellAccess
        {
            public Point Center;
            public CPubTextCellAccess(ReportOperate.PubData.mode.CPubTextCell cell) { Center = TestUi.Center(cell.rRec); }
        }

        [Fact]
        public void J4_InfoDialogOkChangesTheInfoStyle()
        {
            Ctrl_ReportPage page = Pages[0];
            // The handler sets border thickness 3 and presses OK in the modal Form_Info that the
            // menu click opens.
            TestUi.WhenShown<Form_Info>(f =>
            {
                f.Controls.Find("CtrlComB_Bo_Thick", true)[0].Text = "3";
                TestUi.Click(f, "CtrlBut_OK");
            });
            // SpanCenter gives a point inside the Info span, so the right click targets the info
            // table.
            TestUi.RightClickMenu(page, TestUi.SpanCenter(page, enumColType.Info), "设置对象");
            Assert.Equal(3, Pages[0].m_RptInfo.m_InfoStyle.BorderThick);
        }

        [Fact]
        public void J5_InfoTableIsResizedKeepingItsCells()
        {
            CRpt_InfoItem info = Pages[0].m_RptInfo;
            ((ReportOperate.PubData.mode.CPubKeyValueCell)info.m_InfoItems.cCellList[0]).sKText = "零件";
            TestUi.WhenShown<Form>(f =>
            {
                Ctrl_InfoLine line = TestUi.All(f).OfType<Ctrl_InfoLine>().First();
                // Four lines by two values gives 4 × 2 = 8 cells, checked below in both cell
                // lists.
                line.def_CreateSquare(4, 2);
                line.def_IsSquareApply();
            }, f => TestUi.All(f).OfType<Ctrl_InfoLine>().Any());
            report.ShowInfoLine();
            // Fetched again so the checks read the page's current info item after the dialog.
            info = Pages[0].m_RptInfo;
            Assert.Equal(4, info.m_InfoItems.LNum);
            Assert.Equal(2, info.m_InfoItems.VNum);
            Assert.Equal(8, info.m_InfoItems.cCellList.Count);
            Assert.Equal(8, info.m_InfoItems.cECellList.Count);
            Assert.Equal("零件", ((ReportOperate.PubData.mode.CPubKeyValueCell)info.m_InfoItems.cCellList[0]).sKText);
        }

        [Fact]
        public void J6_DeleteOneResultThenClearAll()
        {
            List<COutputData> datas = Elements(3, 1);
            // The middle result shows measurement points, so it holds more than its item rows.
            datas[1].cMeaPnts.isDisMeaPnts = true;
            datas[1].cMeaPnts.Add(new CMeaPoint { X = 1 });
            report.AddOutputDatas(datas);
            Ctrl_ReportPage page = Pages[0];
            TestUi.Paint(page);
            Rectangle next = page.m_InfoList[2].m_DrawArea;
            // The click is 6 pixels above the third result's area, at the bottom of E2's drawing,
            // so Delete is expected to remove E2.
            TestUi.RightClickMenu(page, new Point(next.X + next.Width / 2, next.Y - 6), "删除");
            Assert.Equal(new[] { "E1", "E3" }, Names(Ctrl_ReportPage.ms_AllInfoList));
            // Clear must empty both the shared list and the page's own list.
            TestUi.RightClickMenu(Pages[0], new Point(5, 5), "清空");
            Assert.Equal(0, Ctrl_ReportPage.ms_AllInfoList.Count);
            Assert.Equal(0, Pages[0].m_InfoList.Count);
        }

        [Fact]
        public void J7_PictureAndTipAreInsertedAfterTheClickedResult()
        {
            report.AddOutputDatas(Elements(2, 1));
            string sPic = Path.Combine(sDir, "shot.png");
            // A solid red 40 × 30 image is saved in the test folder and offered through the file
            // dialog.
            using (Bitmap bmp = new Bitmap(40, 30))
            {
                using (Graphics g = Graphics.FromImage(bmp)) g.Clear(Color.Red);
                bmp.Save(sPic);
            }
            TestUi.AnswerFileDialog(sPic);
            TestUi.WhenShown<Form_CutPicture>(f =>
            {
                ((ComboBox)f.Controls.Find("CtrlComB_BS_Align", true)[0]).SelectedIndex = 2;
                TestUi.Click(f, "CtrlBut_OK");
            });
            // Inserting after result 0 puts the picture at index 1, ahead of E2.
            RightClickResult(0, "插入", "截图");
            COutputInfoList list = Ctrl_ReportPage.ms_AllInfoList;
            Assert.IsType<COutputOtherCutPictureInfo>(list[1]);
            // The picture entry keeps the chosen image path as its output value.
            Assert.Equal(sPic, list[1].outDataBase.sOutputValue);
            Ctrl_ReportPage page = Pages[0];
            using (Bitmap shot = new Bitmap(page.Width, page.Height))
            {
                page.DrawToBitmap(shot, new Rectangle(0, 0, shot.Width, shot.Height));
                Rectangle cell = page.m_InfoList[1].m_DrawArea;
                Assert.Equal(Color.Red.ToArgb(), shot.GetPixel(cell.Right - 4, cell.Y + cell.Height / 2).ToArgb());
            }

            // The first handler matches the text-entry form by its caption, fills in the text and
            // closes it with OK by setting DialogResult.
            TestUi.WhenShown<Form>(f =>
            {
                f.Controls.OfType<TextBox>().First().Text = "注意";
                f.AcceptButton = null;
                f.DialogResult = DialogResult.OK;
            }, f => f.Text == "报告显示信息");
            TestUi.WhenShown<Form_TipInfo>(f => TestUi.Click(f, "CtrlBut_OK"));
            // The list is now E1, picture, E2, so clicking index 2 inserts the tip at index 3.
            RightClickResult(2, "插入", "报告显示信息");
            list = Ctrl_ReportPage.ms_AllInfoList;
            Assert.IsType<COutputOtherTipInfomationInfo>(list[3]);
            Assert.Equal("注意", list[3].outDataBase.sOutputValue);
            Assert.True(Pages.Sum(p => p.m_InfoList.Count) >= 4);
        }

        [Fact]
        public void J8_StyleIsAppliedSavedAndLoaded()
        {
            // CreateDirectory returns the folder's info, whose FullName is where the style is
            // expected to be saved as A4.sty.
            string sSaved = Path.Combine(Directory.CreateDirectory(Path.Combine(sDir, "style")).FullName, "A4.sty");
            // Every step runs inside the modal style form's handler: apply, save as, edit and
            // apply again, a cancelled load, a real load, then Cancel.
            TestUi.WhenShown<Form_StyleSet>(f =>
            {
                f.Controls.Find("CtrlTB_HI_Front", true)[0].Text = "样式一";
                TestUi.Click(f, "CtrlBut_Apply");
                // Apply writes to the shared static style at once, while the form is still open.
                Assert.Equal("样式一", Ctrl_ReportPage.ms_RptStyle.cHeadFootStyle.HTextFront);
                TestUi.WhenShown<Form_SaveAs>(s =>
                {
                    s.Controls.Find("CtrlTB_ProPath", true)[0].Text = Path.Combine(sDir, "style");
                    s.Controls.Find("CtrlTB_ProName", true)[0].Text = "A4";
                    TestUi.Click(s, "CtrlBut_OK");
                });
                TestUi.Click(f, "CtrlBut_SaveAs");
                f.Controls.Find("CtrlTB_HI_Front", true)[0].Text = "样式二";
                TestUi.Click(f, "CtrlBut_Apply");
                // Cancel is pressed in the open dialog, so this load leaves the applied 样式二 in
                // place.
                TestUi.WhenShown<Form>(d => TestUi.All(d).OfType<Button>().First(b => b.Text.Replace("&", "") == "Cancel").PerformClick(), d => d.GetType().Name == "DialogForm");
                TestUi.Click(f, "CtrlBut_load");        // 取消打开：不载入上次另存的样式
                Assert.Equal("样式二", Ctrl_ReportPage.ms_RptStyle.cHeadFootStyle.HTextFront);
                // Loading the saved file brings back 样式一, and the final check shows that it
                // survives closing the form with Cancel.
                TestUi.AnswerFileDialog(sSaved);
                TestUi.Click(f, "CtrlBut_load");
                TestUi.Click(f, "CtrlBut_Cancel");
            });
            report.ShowStyleForm();
            Assert.True(File.Exists(sSaved));
            Assert.Equal("样式一", Ctrl_ReportPage.ms_RptStyle.cHeadFootStyle.HTextFront);
        }

        [Fact]
        public void J9_EnglishShowsEnglishColumnNamesAndUnits()
        {
            // CurLang is static, so finally restores Chinese for the other tests, which click
            // Chinese captions.
            try
            {
                TestUi.WhenShown<Form_StyleSet>(f =>
                {
                    ComboBox lang = (ComboBox)f.Controls.Find("CtruCComb_Co_Language", true)[0];
                    // The item is found by its text containing 英文 rather than by a fixed index.
                    lang.SelectedIndex = lang.Items.Cast<object>().ToList().FindIndex(o => o.ToString().Contains("英文"));
                    TestUi.Click(f, "CtrlBut_Apply");
                    TestUi.Click(f, "CtrlBut_Cancel");
                });
                report.ShowStyleForm();
                Assert.Equal(enumLanuage.en_US, Ctrl_ReportPage.ms_RptStyle.cPageStyle.language);
                // After Apply, menu captions and the CDataDefine display strings come back in
                // English.
                Assert.Equal("Set Object", Pages[0].ContextMenuStrip.Items.Find("CtrlTSMI_SetObj", true)[0].Text);
                Assert.Equal("Actual", CDataDefine.GetItemDisValue(enumOutputType.eOutputType_Actual));
                Assert.Equal("Left", CDataDefine.GetAlignDisValue(StringAlignment.Near));
                Assert.Equal("Millimeter", CDataDefine.GetUnitDisValue(enumUnit.MM));
            }
            finally
            {
                CDataDefine.CurLang = enumLanuage.zh_CN;
            }
        }

        [Fact]
        public void J10_ReportIsSavedAndOpenedAgain()
        {
            List<COutputData> datas = Elements(2, 3);
            // The second result's three items and its measurement point are both checked after
            // reopening.
            datas[1].cMeaPnts.Add(new CMeaPoint { X = 1.5 });
            report.AddOutputDatas(datas);
            ((ReportOperate.PubData.mode.CPubKeyValueCell)Pages[0].m_RptInfo.m_InfoItems.cCellList[1]).sVText = "P-01";
            Assert.True(report.SaveReport(sDir, "P1"));
            // Saving the project P1 writes Data/P1_Report.rep under the given folder.
            Assert.True(File.Exists(Path.Combine(sDir, "Data", "P1_Report.rep")));
            Form other;
            // A second report control opens the saved files; afterwards the static ms_AllInfoList
            // holds the reopened results.
            Ctrl_ReportOperate opened = TestUi.NewReport(out other);
            string sInfo = "";
            Assert.True(opened.OpenReport(sDir, "P1", ref sInfo));
            COutputInfoList list = Ctrl_ReportPage.ms_AllInfoList;
            Assert.Equal(new[] { "E1", "E2" }, Names(list));
            COutputData e2 = ((COutputEleInfo)list[1]).EleData;
            Assert.Equal(3, e2.cItemList.Count);
            Assert.Equal(11.01, e2.cItemList[1].dActual);
            Assert.Equal(1.5, e2.cMeaPnts[0].X);
            Assert.Equal("P-01", ((ReportOperate.PubData.mode.CPubKeyValueCell)TestUi.Pages(opened)[0].m_RptInfo.m_InfoItems.cCellList[1]).sVText);
            Assert.Equal(StringAlignment.Center, TestUi.Pages(opened)[0].m_RptTitle.m_PicPath.Alignment);
            Assert.Equal(9, TestUi.Pages(opened)[0].m_RptInfo.m_InfoItems.cECellList.Count);
            other.Dispose();
            // The backup is read back by a new CReport_Data with no control involved, and it holds
            // both results.
            Assert.True(report.SaveBackUp(Path.Combine(sDir, "P1.bak")));
            Assert.Equal(2, new CReport_Data().OpenBackUpFile(Path.Combine(sDir, "P1.bak"), ref sInfo).m_OutInfoList.Count);
        }

        [Fact]
        public void J11_ExcelAndPdfExports()
        {
            report.AddOutputDatas(Elements(12, 4));
            // The title picture is placed on the right before export; the merged ranges below
            // check that layout.
            Pages[0].m_RptTitle.m_ePicLocal = enumPicLoca.Right;
            string sXlsx = Path.Combine(sDir, "r.xlsx");
            // Both exports must return 0 on the same path, so exporting again over an existing
            // file is expected to succeed.
            Assert.Equal(0, report.ExportExcel(sXlsx));
            Assert.Equal(0, report.ExportExcel(sXlsx));
            using (XLWorkbook book = new XLWorkbook(sXlsx))
            {
                IXLWorksheet sheet = book.Worksheets.First();
                Assert.Contains(sheet.CellsUsed(), c => c.GetString() == "E12");
                Assert.Contains(sheet.CellsUsed(), c => c.GetString() == "实测值");
                Assert.NotEmpty(sheet.MergedRanges);
                Assert.Contains(sheet.MergedRanges, m => m.RangeAddress.ToString() == "K1:N2");    // 右侧标题图片：两行，在表内
                Assert.Contains(sheet.MergedRanges, m => m.RangeAddress.ToString() == "A2:J2");    // 副标题不被图片区压住
            }
            string sPdf = Path.Combine(sDir, "r.pdf");
            // Counts PDF page objects by matching /Type /Page, where \b keeps /Pages from
            // matching. ISO-8859-1 maps each byte to one character, so binary streams do not break
            // the read.
            Func<int> PdfPages = () => Regex.Matches(File.ReadAllText(sPdf, System.Text.Encoding.GetEncoding("ISO-8859-1")), @"/Type\s*/Page\b").Count;
            Assert.Equal(0, report.ExportPDF(sPdf));
            // For a plain report, the PDF has exactly one page for each screen page.
            Assert.Equal(Pages.Count, PdfPages());
            List<COutputData> datas = Elements(2, 4);      // 长测点表跨页，其后还有结果：打印版多于屏幕页
            datas[0].cMeaPnts.isDisMeaPnts = true;
            for (int i = 1; i <= 90; i++) datas[0].cMeaPnts.Add(new CMeaPoint { X = i });
            report.AddOutputDatas(datas);
            Assert.Equal(0, report.ExportPDF(sPdf));
            Assert.True(PdfPages() > Pages.Count);
            // Each entry is cast to COutputEleInfo; every entry added in this test is an element
            // result.
            foreach (COutputEleInfo ele in Enumerable.Range(0, Ctrl_ReportPage.ms_AllInfoList.Count).Select(i => Ctrl_ReportPage.ms_AllInfoList[i]))
            {
                ele.EleStyle.eOutList.Clear();      // 不显示任何输出列、测点列的结果
                ele.EleStyle.eMeaPnts.Clear();
            }
            // Export must still succeed when no output or measurement columns remain to print.
            Assert.Equal(0, report.ExportPDF(sPdf));
        }
    }
}

namespace ReportOperate.Tests
{
    /// <summary>
    /// 报告页的分页规则与样式窗口的边距检查
    /// </summary>
    public class PageRuleTests
    {
        /// <summary>
        /// The second value is how many item rows each mode takes from the page besides the items:
        /// two for Mode_1, one for Mode_2, none for Mode_4.
        /// </summary>
        [Theory]
        [InlineData(enumSpanData_Mode.Mode_1, 2)]
        [InlineData(enumSpanData_Mode.Mode_2, 1)]
        [InlineData(enumSpanData_Mode.Mode_4, 0)]
        public void FullPageKeepsWhatFitsAndReturnsTheRemainder(enumSpanData_Mode eMode, int nHeadRows)
        {
            // Static style and list are reset because other tests may have changed them.
            Ctrl_ReportPage.ms_RptStyle = new CStyleData();
            Ctrl_ReportPage.ms_AllInfoList = new COutputInfoList();
            using (Ctrl_ReportPage page = new Ctrl_ReportPage())
            {
                page.Reset(1);
                page.Set_RptTitleData(null, null);
                // Rows that fit = remaining height / data line height, rounded to the nearest by +
                // 0.5; for example, 500 remaining at 20 per line gives 25.
                int nRows = (int)(page.Get_RptPageRemain() / Ctrl_ReportPage.ms_RptStyle.cPageStyle.DataLineH.Num + 0.5);
                // Five more items than the rows that fit makes sure a split happens.
                COutputEleInfo ele = new COutputEleInfo(TestUi.Element("Big", nRows + 5));
                ele.EleStyle.ePubSpanData_Mode = eMode;
                COutputInfoBase remain = null;
                Assert.Equal(enumPageDisState.EleDisPart, page.Add_RptOutInfo(ele, ref remain));
                // With nRows 25 in Mode_1, 23 items stay, the remainder holds 5 + 2 = 7, and it
                // starts at Big_23, continuing the names from the split point.
                Assert.Equal(nRows - nHeadRows, ((COutputEleInfo)page.m_InfoList[0]).EleData.cItemList.Count);
                Assert.Equal(5 + nHeadRows, ((COutputEleInfo)remain).EleData.cItemList.Count);
                Assert.Equal("Big_" + (nRows - nHeadRows), ((COutputEleInfo)remain).EleData.cItemList[0].sName);
            }
        }

        [Fact]
        public void MergedColumnLayoutTakesOneRowPerOutputColumn()
        {
            Ctrl_ReportPage.ms_RptStyle = new CStyleData();
            Ctrl_ReportPage.ms_AllInfoList = new COutputInfoList();
            using (Ctrl_ReportPage page = new Ctrl_ReportPage())
            {
                page.Reset(1);
                COutputEleInfo ele = new COutputEleInfo(TestUi.Element("M3", 40));
                ele.EleStyle.ePubSpanData_Mode = enumSpanData_Mode.Mode_3;
                COutputInfoBase remain = null;
                // In Mode_3, all 40 items are expected to fit on the page without a remainder.
                Assert.Equal(enumPageDisState.EleDisAll, page.Add_RptOutInfo(ele, ref remain));
                Assert.Equal(40, ((COutputEleInfo)page.m_InfoList[0]).EleData.cItemList.Count);
            }
        }

        [Fact]
        public void SpanDrawnAgainKeepsItsPiecesAndAnEmptyResultDraws()
        {
            Ctrl_ReportPage.ms_RptStyle = new CStyleData();
            using (Bitmap bmp = new Bitmap(400, 200))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                ReportOperate.PubData.mode.CPubSpanBase[] spans = { new ReportOperate.PubData.mode.CPubSpanTitle(enumColType.Title, new Rectangle(0, 0, 400, 60)),
                    new ReportOperate.PubData.mode.CPubSpanInfo(enumColType.Info, new Rectangle(0, 60, 400, 60)) };
                foreach (ReportOperate.PubData.mode.CPubSpanBase span in spans)
                {
                    span.DrawSpan(g);
                    // Drawing a second time must not add pieces again: one piece remains after
                    // both calls.
                    span.DrawSpan(g);
                    Assert.Single(span.cPieceBaseList);
                }
                // A result with no items in Mode_4 must draw without throwing.
                COutputEleInfo ele = new COutputEleInfo(TestUi.Element("Empty", 0));
                ele.EleStyle.ePubSpanData_Mode = enumSpanData_Mode.Mode_4;
                ReportOperate.PubData.mode.CPubSpanData data = new ReportOperate.PubData.mode.CPubSpanData(enumColType.Data, new Rectangle(0, 120, 400, 60));
                data.SetOutputData(ele);
                data.DrawSpan(g);
            }
        }

        [Fact]
        public void MarginBelowTheMinimumIsRaisedWithAMessage()
        {
            List<CExceptionBase> shown = new List<CExceptionBase>();
            CPubData.fpShowException = e => shown.Add(e);
            using (Form_StyleSet form = new Form_StyleSet())
            {
                form.SetStyleData(new CStyleData());
                form.ResetData();
                // The form is shown before OnLeave, invoked through reflection because it is
                // protected, checks the value that was typed.
                form.Show();
                form.CtrlComB_Ma_Top.Text = "0";
                typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(form.CtrlComB_Ma_Top, new object[] { EventArgs.Empty });
                // A top margin of 0 yields exactly one message starting with 边距不能小于, and the box
                // is raised above zero.
                Assert.Single(shown);
                Assert.StartsWith("边距不能小于", shown[0].Message);
                Assert.True(CPubData.ToDouble(form.CtrlComB_Ma_Top.Text) > 0);
            }
        }

        [Fact]
        public void EveryDialogOpens()
        {
            Form[] forms = { new Form_StyleSet(), new Form_DataInfo(), new Form_Info(), new Form_TipInfo(), new Form_CutPicture(), new Form_SaveAs(), new Form_Title() };
            foreach (Form form in forms)
            {
                // Each dialog is shown, given one message-pump pass so its load handlers run, and
                // then disposed.
                form.Show();
                Application.DoEvents();
                form.Dispose();
            }
            using (Form form = new Form())
            {
                // Ctrl_InfoLine is a control rather than a form, so a plain form hosts it.
                form.Controls.Add(new Ctrl_InfoLine());
                form.Show();
                Application.DoEvents();
            }
        }
    }
}
