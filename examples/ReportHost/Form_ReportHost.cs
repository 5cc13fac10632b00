/*
 * Hosts a report control in a window and feeds it measurement results parsed from a
 * semicolon-separated text file. The constructor builds the menu, restores any earlier report
 * layout from a backup in the temp folder, then adds the parsed results; the same parse is handed
 * to the control as its update callback and is rerun by the results menu. Closing the form writes
 * the backup again, so style, title and info line carry over between runs for the same result file
 * while results come from the file each time. The save, open and export commands only choose paths
 * and pass them to the control.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Inspect_Model;
using ReportOperate;
using ReportOperate.DataClass;

namespace ReportHost
{
    /// <summary>
    /// 报告宿主窗体：读取测量结果文件，交给报告控件，并提供报告的菜单命令
    /// </summary>
    public class Form_ReportHost : Form
    {
        /// <summary>
        /// 测量结果文件
        /// </summary>
        private string m_sResultFile;
        private Ctrl_ReportOperate CtrlRpt_Report;
        private MenuStrip CtrlMS_Menu;

        public Form_ReportHost(string sResultFile)
        {
            m_sResultFile = sResultFile;
            CtrlRpt_Report = new Ctrl_ReportOperate();
            CtrlRpt_Report.Dock = DockStyle.Fill;
            // The control calls this callback when it wants fresh results, and it rereads the file
            // at that moment instead of reusing the list parsed at startup.
            CtrlRpt_Report.fpUpdateElementsToReport = () => CtrlRpt_Report.AddOutputDatas(ReadResults(m_sResultFile));

            CtrlMS_Menu = new MenuStrip();
            ToolStripMenuItem tsmiReport = new ToolStripMenuItem("报告");
            tsmiReport.DropDownItems.Add("打开报告", null, (s, e) => OpenReport());
            tsmiReport.DropDownItems.Add("保存报告", null, (s, e) => SaveReport());
            tsmiReport.DropDownItems.Add(new ToolStripSeparator());
            tsmiReport.DropDownItems.Add("导出Excel", null, (s, e) => Export(false));
            tsmiReport.DropDownItems.Add("导出PDF", null, (s, e) => Export(true));
            ToolStripMenuItem tsmiSet = new ToolStripMenuItem("设置");
            tsmiSet.DropDownItems.Add("页面样式", null, (s, e) => CtrlRpt_Report.ShowStyleForm());
            tsmiSet.DropDownItems.Add("信息栏", null, (s, e) => CtrlRpt_Report.ShowInfoLine());
            ToolStripMenuItem tsmiResult = new ToolStripMenuItem("结果");
            tsmiResult.DropDownItems.Add("更新结果", null, (s, e) => UpdateResults());
            CtrlMS_Menu.Items.AddRange(new ToolStripItem[] { tsmiReport, tsmiSet, tsmiResult });

            // The report is added before the menu because WinForms docks the last-added control
            // first, so the menu claims the top edge and the Fill control takes what remains.
            this.Controls.Add(CtrlRpt_Report);
            this.Controls.Add(CtrlMS_Menu);
            this.MainMenuStrip = CtrlMS_Menu;
            this.Text = "ReportHost - " + Path.GetFileName(sResultFile);
            this.ClientSize = new Size(940, 900);
            this.StartPosition = FormStartPosition.CenterScreen;
            string sInfo = "";
            // The backup is restored before results are added, so the saved style and title are in
            // place when the parsed elements arrive; a missing backup, as on a first run, is
            // skipped, and the message text it returns is not shown.
            if (File.Exists(BackUpFile)) CtrlRpt_Report.OpenBackUp(BackUpFile, ref sInfo);
            CtrlRpt_Report.AddOutputDatas(ReadResults(m_sResultFile));
            // Written on every close, so the next start with the same result file restores this
            // layout.
            this.FormClosing += (s, e) => CtrlRpt_Report.SaveBackUp(BackUpFile);
        }

        /// <summary>
        /// 报告备份：关闭时保存，下次启动时恢复报告的样式、标题和信息栏(结果重新读取)
        /// </summary>
        private string BackUpFile
        {
            // Keyed only by the result file's name without extension, so part.txt in one folder
            // and part.csv in another share ReportHost_part_Report.bak in the temp folder.
            get { return Path.Combine(Path.GetTempPath(), "ReportHost_" + Path.GetFileNameWithoutExtension(m_sResultFile) + "_Report.bak"); }
        }

        #region 菜单命令
        private void UpdateResults()
        {
            // Clears first, then parses the file again, whereas the constructor adds without
            // clearing.
            CtrlRpt_Report.ClearDatas();
            CtrlRpt_Report.AddOutputDatas(ReadResults(m_sResultFile));
        }

        /// <summary>
        /// 保存报告：所选文件的目录为工程路径，文件名为工程名
        /// </summary>
        private void SaveReport()
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "报告文件|*.rep";
                dlg.FileName = Path.GetFileNameWithoutExtension(m_sResultFile);
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                string sName = Path.GetFileNameWithoutExtension(dlg.FileName);
                // The control takes a folder and a project name, so a trailing _Report (7
                // characters) is stripped: choosing Part1_Report.rep or Part1.rep both save as
                // project Part1 in that folder.
                if (sName.EndsWith("_Report")) sName = sName.Substring(0, sName.Length - 7);
                if (!CtrlRpt_Report.SaveReport(Path.GetDirectoryName(dlg.FileName), sName))
                {
                    MessageBox.Show(this, "报告保存失败");
                }
            }
        }

        /// <summary>
        /// 打开报告：文件名为 工程路径\Data\工程名_Report.rep
        /// </summary>
        private void OpenReport()
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "报告文件|*_Report.rep|所有文件|*.*";
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                // Removes the 11-character _Report.rep suffix, so C:\Proj\Data\Part1_Report.rep
                // becomes C:\Proj\Data\Part1.
                string sPath = dlg.FileName.EndsWith("_Report.rep") ? dlg.FileName.Substring(0, dlg.FileName.Length - 11) : dlg.FileName;
                // When the path contains a Data folder, the project folder is the part before it
                // and the project name the part after it, skipping the 6 characters of separator,
                // Data and separator, giving C:\Proj and Part1 in the example above; otherwise the
                // file's own folder and its name without extension are used.
                int nData = sPath.LastIndexOf(Path.DirectorySeparatorChar + "Data" + Path.DirectorySeparatorChar);
                string sFolder = nData >= 0 ? sPath.Substring(0, nData) : Path.GetDirectoryName(sPath);
                string sName = nData >= 0 ? sPath.Substring(nData + 6) : Path.GetFileNameWithoutExtension(sPath);
                string sInfo = "";
                if (!CtrlRpt_Report.OpenReport(sFolder, sName, ref sInfo))
                {
                    MessageBox.Show(this, sInfo);
                }
            }
        }

        private void Export(bool bPDF)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = bPDF ? "PDF|*.pdf" : "Excel|*.xlsx";
                dlg.FileName = Path.GetFileNameWithoutExtension(m_sResultFile) + (bPDF ? ".pdf" : ".xlsx");
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                // The wait cursor covers the export call, which runs on the UI thread; a return of
                // 0 counts as success and anything else as failure.
                this.Cursor = Cursors.WaitCursor;
                int nRet = bPDF ? CtrlRpt_Report.ExportPDF(dlg.FileName) : CtrlRpt_Report.ExportExcel(dlg.FileName);
                this.Cursor = Cursors.Default;
                MessageBox.Show(this, (nRet == 0 ? "已导出: " : "导出失败: ") + dlg.FileName);
            }
        }
        #endregion

        #region 结果文件
        /// <summary>
        /// 读取测量结果：每行 元素;元素类型;评价项;实测值;理论值;上公差;下公差，同一元素的相邻行为一个元素；
        /// point;x;y;z;i;j;k 为上一元素的测点；#之后为注释
        /// </summary>
        private static List<COutputData> ReadResults(string sFile)
        {
            List<COutputData> datas = new List<COutputData>();
            // A missing or empty path gives an empty list instead of an error, so the form opens
            // with no results.
            if (string.IsNullOrEmpty(sFile) || !File.Exists(sFile)) return datas;
            COutputData cData = null;
            foreach (string sRawLine in File.ReadAllLines(sFile))
            {
                // Everything after the first # is dropped, even a # inside a field, and lines left
                // blank are skipped.
                string sLine = sRawLine.Split('#')[0].Trim();
                if (sLine == "") continue;
                string[] sFields = sLine.Split(';');
                for (int i = 0; i < sFields.Length; i++) sFields[i] = sFields[i].Trim();
                // A point line attaches its coordinates and direction to the element read last and
                // turns on point display for it; like result lines it reads seven fields, so a
                // shorter line throws.
                if (sFields[0] == "point")
                {
                    CMeaPoint pnt = new CMeaPoint();
                    pnt.X = ToDouble(sFields[1]); pnt.Y = ToDouble(sFields[2]); pnt.Z = ToDouble(sFields[3]);
                    pnt.I = ToDouble(sFields[4]); pnt.J = ToDouble(sFields[5]); pnt.K = ToDouble(sFields[6]);
                    cData.cMeaPnts.Add(pnt);
                    cData.cMeaPnts.isDisMeaPnts = true;
                    continue;
                }
                // Only adjacent lines with the same name share an element: names A, A, B, A give
                // three elements, and the type comes from the first line of each group, later type
                // fields being ignored.
                if (cData == null || cData.cTitle.sName != sFields[0])
                {
                    cData = new COutputData();
                    cData.cTitle.sName = sFields[0];
                    cData.cTitle.eType = (enumEleType)Enum.Parse(typeof(enumEleType), sFields[1]);
                    datas.Add(cData);
                }
                CEleOutputCellData cItem = new CEleOutputCellData();
                enumElementItem eItem;
                // A known item name gets the enum value and its display text; any other text is
                // kept as the name, and eItem stays at its default.
                if (Enum.TryParse(sFields[2], out eItem))
                {
                    cItem.eItem = eItem;
                    cItem.sName = CDataDefine.GetSingleItemDisValue(eItem);
                }
                else
                {
                    cItem.sName = sFields[2];
                }
                cItem.dActual = ToDouble(sFields[3]);
                cItem.dNormal = ToDouble(sFields[4]);
                cItem.dUpTol = ToDouble(sFields[5]);
                cItem.dDnTol = ToDouble(sFields[6]);
                // Example: actual 10.05, nominal 10 and tolerances 0.1 and -0.1 give deviation
                // 0.05 and degree 2 from GetDevDegree.
                cItem.dDev = cItem.dActual - cItem.dNormal;
                cItem.nDevDegree = GetDevDegree(cItem.dDev, cItem.dUpTol, cItem.dDnTol);
                cData.cItemList.Add(cItem);
            }
            return datas;
        }

        /// <summary>
        /// 偏差等级：公差带九等分，-4..4 在公差内，超上公差 5，超下公差 -5
        /// </summary>
        private static int GetDevDegree(double dDev, double dUpTol, double dDnTol)
        {
            // The limit checks come first and are strict, so a deviation exactly on a limit is
            // still inside and graded 4 or -4.
            if (dDev > dUpTol) return 5;
            if (dDev < dDnTol) return -5;
            // The band from lower to upper tolerance is split into nine steps measured from its
            // midpoint; with ±0.1 a step is about 0.0222, and a deviation of 0.05 is 2.25 steps,
            // rounded to 2.
            double dScale = (dUpTol - dDnTol) / 9;
            // With equal tolerances the band has no width, so a deviation that passed both limit
            // checks gets 0.
            if (dScale <= 0) return 0;
            int nDegree = (int)Math.Round((dDev - ((dUpTol - dDnTol) / 2 + dDnTol)) / dScale);
            // The clamp keeps in-tolerance results within -4..4, for example a deviation on a
            // limit that is 4.5 steps from the midpoint.
            return Math.Max(-4, Math.Min(4, nDegree));
        }

        private static double ToDouble(string s)
        {
            // Invariant culture makes the dot the decimal separator whatever the system locale;
            // malformed text throws FormatException.
            return double.Parse(s, CultureInfo.InvariantCulture);
        }
        #endregion
    }
}
