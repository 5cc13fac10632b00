/*
 * Helpers that drive the WinForms report control in tests: they host it in a shown form, collect
 * its pages, simulate right-clicks and left presses, answer modal dialogs through a polling timer,
 * paint pages so their regions get built, and create result elements with fixed values. Dialog
 * answers run on the message loop, and their exceptions go into the static Failure field, which
 * the test checks at the end. Parallel test runs are turned off in this assembly because the
 * helpers share open forms and Failure.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Inspect_Model;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ReportOperate.Tests
{
    /// <summary>
    /// 测试辅助：宿主窗口、报告页、右键菜单、模态窗口应答、元素结果
    /// </summary>
    internal static class TestUi
    {
        /// <summary>
        /// 应答窗口时出现的异常(由测试结束时检查)
        /// </summary>
        public static Exception Failure;

        /// <summary>
        /// 建立宿主窗口及报告控件
        /// </summary>
        public static Ctrl_ReportOperate NewReport(out Form host)
        {
            // Showing the form and pumping messages once lets the control create its handle and
            // lay itself out before a test uses it.
            host = new Form { Size = new Size(1000, 800) };
            Ctrl_ReportOperate report = new Ctrl_ReportOperate { Dock = DockStyle.Fill };
            host.Controls.Add(report);
            host.Show();
            Application.DoEvents();
            return report;
        }

        /// <summary>
        /// 报告的各页(按页码)
        /// </summary>
        public static List<Ctrl_ReportPage> Pages(Control parent)
        {
            // Pages can sit inside nested containers, so each child control is searched
            // recursively.
            List<Ctrl_ReportPage> list = new List<Ctrl_ReportPage>();
            foreach (Control c in parent.Controls)
            {
                if (c is Ctrl_ReportPage) list.Add((Ctrl_ReportPage)c);
                else list.AddRange(Pages(c));
            }
            // The result is ordered by page number, not by the order of the controls.
            return list.OrderBy(p => p.PageNum).ToList();
        }

        /// <summary>
        /// 在页面的某点右击，再点右键菜单项(菜单路径如 "插入","截图")
        /// </summary>
        public static void RightClickMenu(Ctrl_ReportPage page, Point pt, params string[] menuPath)
        {
            // OnMouseDown is protected, so it is called through reflection to make the page see a
            // right press at pt before its context menu is read.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(page, new object[] { new MouseEventArgs(MouseButtons.Right, 1, pt.X, pt.Y, 0) });
            ToolStripItemCollection items = page.ContextMenuStrip.Items;
            ToolStripMenuItem item = null;
            foreach (string s in menuPath)
            {
                // At each level, an item matches by text or by a name ending; First throws if
                // nothing matches, and menuPath needs at least one entry.
                item = items.OfType<ToolStripMenuItem>().First(m => m.Text == s || m.Name.EndsWith(s));
                items = item.DropDownItems;
            }
            item.PerformClick();
        }

        /// <summary>
        /// 当类型为T的窗口(模态)出现时执行一次应答
        /// </summary>
        public static void WhenShown<T>(Action<T> answer, Func<T, bool> match = null) where T : Form
        {
            // A modal dialog blocks the caller, so a 30 ms timer on the message loop checks for
            // the form instead.
            Timer timer = new Timer { Interval = 30 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible && (match == null || match(f)));
                if (form == null) return;
                // The timer is stopped and disposed before answering, so each call answers only
                // once.
                timer.Stop();
                timer.Dispose();
                try { answer(form); }
                catch (Exception ex) { Failure = ex; form.Close(); }
            };
            timer.Start();
        }

        /// <summary>
        /// 回答消息框
        /// </summary>
        public static void AnswerMessageBox(DialogResult result)
        {
            // MessageBoxForm is recognized by its type name; setting DialogResult closes the modal
            // box with that answer.
            WhenShown<Form>(f => f.DialogResult = result, f => f.GetType().Name == "MessageBoxForm");
        }

        /// <summary>
        /// 点窗口上名为sName的按钮
        /// </summary>
        public static void Click(Form form, string sName)
        {
            ((Button)form.Controls.Find(sName, true)[0]).PerformClick();
        }

        /// <summary>
        /// 绘制页面(绘制时生成各栏与结果的区域)
        /// </summary>
        public static void Paint(Ctrl_ReportPage page)
        {
            // Bitmap needs a positive height, so a zero-height page is drawn at height 1; drawing
            // builds the regions of the spans and results.
            using (Bitmap bmp = new Bitmap(page.Width, Math.Max(1, page.Height)))
            {
                page.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
            }
        }

        /// <summary>
        /// 页面上某栏(标题、信息栏)的中心
        /// </summary>
        public static Point SpanCenter(Ctrl_ReportPage page, enumColType type)
        {
            // Painting first fills rColRectangle; the first span of the requested type is used.
            Paint(page);
            for (int i = 0; i < page.m_PubSpanList.Count; i++)
            {
                ReportOperate.PubData.mode.CPubSpanBase span = page.m_PubSpanList[i] as ReportOperate.PubData.mode.CPubSpanBase;
                if (span != null && span.colType == type) return Center(span.rColRectangle);
            }
            throw new InvalidOperationException("no span " + type);
        }

        public static Point Center(Rectangle r)
        {
            // Uses integer division, so Rectangle(10, 20, 5, 7) gives (12, 23).
            return new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
        }

        /// <summary>
        /// 模拟在编辑框外按下鼠标左键(报告页的定时器据此提交编辑)
        /// </summary>
        public static void PressLeftOutside()
        {
            // Sets the static MouseState field of the X11 platform class through reflection to
            // report a held left button.
            System.Reflection.FieldInfo state = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11")
                .GetField("MouseState", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            state.SetValue(null, MouseButtons.Left);
            DateTime end = DateTime.Now.AddMilliseconds(200);
            // Keeps the button held for 200 ms while pumping messages, so the page's timer has
            // time to see it, then releases it.
            while (DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(5); }
            state.SetValue(null, MouseButtons.None);
        }

        /// <summary>
        /// 回答文件对话框：填入文件名并确定
        /// </summary>
        public static void AnswerFileDialog(string sPath)
        {
            WhenShown<Form>(f =>
            {
                List<Control> all = All(f);
                // The file name box is the editable ComboBox of exactly that type, not a subclass;
                // the button is matched with its mnemonic & removed.
                ComboBox name = all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox));
                name.Text = sPath;
                all.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open" || b.Text.Replace("&", "") == "Save").PerformClick();
            }, f => f.GetType().Name == "DialogForm");
        }

        public static List<Control> All(Control parent)
        {
            List<Control> list = new List<Control>();
            // Depth-first, with each parent before its children.
            foreach (Control c in parent.Controls) { list.Add(c); list.AddRange(All(c)); }
            return list;
        }

        /// <summary>
        /// 元素结果：nItems个评价项
        /// </summary>
        public static COutputData Element(string sName, int nItems, enumEleType eType = enumEleType.Circle)
        {
            // Item i gets the name sName_i, an actual value of 10.01 + i and a nominal of 10 + i,
            // with deviation 0.01 and tolerance ±0.05; for example, item 2 is 12.01 against 12.
            COutputData data = new COutputData();
            data.cTitle.eType = eType;
            data.cTitle.sName = sName;
            for (int i = 0; i < nItems; i++)
            {
                data.cItemList.Add(new CEleOutputCellData
                {
                    sName = sName + "_" + i, eItem = enumElementItem.eElementItem_DIAMETER,
                    dActual = 10.01 + i, dNormal = 10 + i, dDev = 0.01, dUpTol = 0.05, dDnTol = -0.05
                });
            }
            return data;
        }
    }
}
