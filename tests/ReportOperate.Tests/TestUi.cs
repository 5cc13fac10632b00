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
        /// 建立宿主窗口及报告控件
        /// </summary>
        public static Ctrl_ReportOperate NewReport(out Form host)
        {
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
            List<Ctrl_ReportPage> list = new List<Ctrl_ReportPage>();
            foreach (Control c in parent.Controls)
            {
                if (c is Ctrl_ReportPage) list.Add((Ctrl_ReportPage)c);
                else list.AddRange(Pages(c));
            }
            return list.OrderBy(p => p.PageNum).ToList();
        }

        /// <summary>
        /// 在页面的某点右击，再点右键菜单项(菜单路径如 "插入","截图")
        /// </summary>
        public static void RightClickMenu(Ctrl_ReportPage page, Point pt, params string[] menuPath)
        {
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(page, new object[] { new MouseEventArgs(MouseButtons.Right, 1, pt.X, pt.Y, 0) });
            ToolStripItemCollection items = page.ContextMenuStrip.Items;
            ToolStripMenuItem item = null;
            foreach (string s in menuPath)
            {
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
            Timer timer = new Timer { Interval = 30 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible && (match == null || match(f)));
                if (form == null) return;
                timer.Stop();
                timer.Dispose();
                answer(form);
            };
            timer.Start();
        }

        /// <summary>
        /// 回答消息框
        /// </summary>
        public static void AnswerMessageBox(DialogResult result)
        {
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
        /// 元素结果：nItems个评价项
        /// </summary>
        public static COutputData Element(string sName, int nItems, enumEleType eType = enumEleType.Circle)
        {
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
