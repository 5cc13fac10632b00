/*
 * Dialog that collects a report-style file name and a destination folder for saving a style under
 * a new name. A caller may prefill both with SetPath, show the form modally, and read ProName and
 * ProPath once it returns OK. The OK handler checks that both text boxes are non-empty, copies
 * them into the public fields and then sets DialogResult. Cancel leaves the fields holding their
 * earlier values. Hotkeys are routed to the same two buttons, so keyboard and mouse go through one
 * validation path.
 */
using CommonImageResouce;
using Inspect_Model;
using ReDrawBaseControl;
using System;
using System.Windows.Forms;


namespace ReportOperate.FormParts
{
    public partial class Form_SaveAs : System.Windows.Forms.Form
    {
        /// <summary>
        /// 报告样式文件名称
        /// </summary>
        public string ProName = "ReportStyle" + 1;
        /// <summary>
        /// 报告样式文件保存路径
        /// </summary>
        public string ProPath = Application.StartupPath;
        /// <summary>
        /// 另存窗口初始化
        /// </summary>
        public Form_SaveAs()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 另存窗口初始化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_SaveAs_Load(object sender, EventArgs e)
        {
            Language_Load();
        }

        /// <summary>
        /// 多语言关联
        /// </summary>
        private void Language_Load()
        {
            // Runs at Load, after InitializeComponent has set Name to "Form_SaveAs", because that
            // name is the lookup key; the tooltip component is passed so button tooltips are
            // translated too.
            CPubData.LanguageInterface.SetFormLanguage(this.Name, this, CtrlTT_toolTip, CPubData.bIsWriteXml, true);
        }
        /// <summary>
        /// 设置样式文件名称与路径
        /// </summary>
        /// <param name="name"></param>
        /// <param name="path"></param>
        public void SetPath(string name, string path)
        {
            // Only when both arguments are non-empty are the fields and text boxes updated;
            // otherwise the text boxes stay empty and OK refuses until the user fills them.
            if (name != "" && name != null && path != "" && path != null)
            {
                this.ProName = name;
                this.ProPath = path;
                this.CtrlTB_ProName.Text = this.ProName;
                this.CtrlTB_ProPath.Text = this.ProPath;
            }
        }

        /// <summary>
        /// 文件路径浏览事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlBut_Scan_Click(object sender, EventArgs e)
        {
            // Starts the folder dialog at the trimmed current path; if the dialog is cancelled the
            // text box keeps its text.
            if (CtrlTB_ProPath.Text != "" && CtrlTB_ProPath.Text != null)
                CtrlFBD_FolderCre.SelectedPath = CtrlTB_ProPath.Text.Trim();
            if (CtrlFBD_FolderCre.ShowDialog() == DialogResult.OK)
            {
                CtrlTB_ProPath.Text = CtrlFBD_FolderCre.SelectedPath;
            }
        }

        /// <summary>
        /// 保存按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlBut_OK_Click(object sender, EventArgs e)
        {
            // The name is checked before the path, so with both empty only the name message
            // appears; each message is looked up by key, with the Chinese text as fallback.
            if (this.CtrlTB_ProName.Text == "")
            {
                MessageBox.Show(CPubData.LanguageInterface.GetFormToolTip(enumModuleName.Inspect_UI.ToString(), enumToopTipKey.请填写报告样式名称.ToString(), "请填写报告样式名称"));
                return;
            }
            if (this.CtrlTB_ProPath.Text == "")
            {
                MessageBox.Show(CPubData.LanguageInterface.GetFormToolTip(enumModuleName.Inspect_UI.ToString(), enumToopTipKey.请选择报告样式路径.ToString(), "请选择报告样式路径"));
                return;
            }
            this.ProName = this.CtrlTB_ProName.Text;
            this.ProPath = this.CtrlTB_ProPath.Text;
            // Fields are assigned before DialogResult, which closes the modal form, so the caller
            // reads the new values.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// 取消按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlBut_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        /// <summary>
        /// 快捷键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void this_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see keys before its controls; PerformClick reuses the
            // buttons' handlers and their checks.
            CLineKeysBase mLineKeys = HotKey.GetFunction(e);
            if (mLineKeys != null)
            {
                if (mLineKeys.sModuleName == HotKey.sCurrencyHotkey)
                {
                    if (mLineKeys.sFunctionName == HotKey.sOK)
                    {
                        this.CtrlBut_OK.PerformClick();
                    }
                    else if (mLineKeys.sFunctionName == HotKey.sCancel)
                    {
                        this.CtrlBut_Cancel.PerformClick();
                    }
                }
            }
        }
    }
}
