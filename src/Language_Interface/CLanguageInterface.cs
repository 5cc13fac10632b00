/*
 * Translates user-interface text through per-language XML files kept under the program's Language
 * folder. A lookup walks nested Group elements named by module, form or control, then finds a Text
 * element by Key. When no entry is found, the caller's default text is returned. With writing
 * enabled, the missing groups and entry are also added and the whole file is saved. Every public
 * method funnels into GetText, and SetFormLanguage and SetControlLanguage walk the control tree
 * and menu items recursively. Loaded documents are cached per language, and new entries are
 * written into the cached copy.
 */
using Inspect_Model;
using ReportOperate.DataClass;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Language_Interface
{
    /// <summary>
    /// 多语言接口: 从程序目录 Language\语言名.xml 读取当前语言的文字,
    /// 文件中无此键值时返回调用方的默认文字(中文), 要求写入时把默认文字写入文件
    /// </summary>
    public class CLanguageInterface
    {
        private const string sToolTip = "ToolTip";                     // 提示文字分组
        /// <summary>
        /// Keyed by language name such as en_US. Each file is read once per instance, so entries
        /// added through GetText are visible at once, but edits made to the file on disk afterwards
        /// are not.
        /// </summary>
        private readonly Dictionary<string, XDocument> docList = new Dictionary<string, XDocument>();

        #region 对外接口
        /// <summary>
        /// 软件当前语言的显示名称(与 CDataDefine.LanguageDisValue 一致)
        /// </summary>
        public string CurrentLanguage
        {
            get
            {
                // The display-name list is filled on first need, so this property works before
                // anything else has set up the list.
                if (CDataDefine.LanguageDisValue.Count == 0) CDataDefine.SetLanguageList();
                return CDataDefine.GetLanguageDisValue(CPubData.GetCurrentLanguage());
            }
        }

        /// <summary>
        /// 获取指定语言的文字: 模块/分组/键值
        /// </summary>
        public void GetCurLangText(string sModule, string sGroup, string sKey, string sLanguage, ref string sText, bool bIsWriteXml)
        {
            // sText is both the default passed in and the result returned.
            sText = GetText(sLanguage, sText, bIsWriteXml, sKey, sModule, sGroup);
        }

        /// <summary>
        /// 获取提示信息文字
        /// </summary>
        public string GetFormToolTip(string sModule, string sKey, string sDefText)
        {
            // The tooltip key sits under the fixed group "ToolTip" inside the module group, and
            // the global write flag applies.
            return GetText(CurLanguage, sDefText, CPubData.bIsWriteXml, sKey, sModule, sToolTip);
        }

        /// <summary>
        /// 获取窗体元素文字: 模块/元素种类/元素名称
        /// </summary>
        public string GetFormElements(string sModule, string sElements, string sName, string sDefText)
        {
            return GetText(CurLanguage, sDefText, CPubData.bIsWriteXml, sName, sModule, sElements);
        }

        /// <summary>
        /// 设置窗体及其所有控件的文字和提示
        /// </summary>
        /// <param name="bIsSetTitle">是否同时设置窗体标题</param>
        public void SetFormLanguage(string sForm, Form form, ToolTip toolTip, bool bIsWriteXml, bool bIsSetTitle = false)
        {
            // The title is translated only on request and only when it is non-empty; its key is
            // form.Name under the form's group.
            if (bIsSetTitle && !string.IsNullOrEmpty(form.Text))
            {
                form.Text = GetText(CurLanguage, form.Text, bIsWriteXml, form.Name, sForm);
            }
            // Only the top-level controls are visited here; SetCtrlLanguage recurses into their
            // children and tool strips.
            foreach (Control ctrl in form.Controls)
            {
                SetCtrlLanguage(sForm, ctrl, toolTip, bIsWriteXml);
            }
        }

        /// <summary>
        /// 设置控件(含子控件、菜单项)的文字和提示
        /// </summary>
        public void SetControlLanguage(string sModule, List<Control> controls, ToolTip toolTip, bool bIsWriteXml)
        {
            foreach (Control ctrl in controls)
            {
                SetCtrlLanguage(sModule, ctrl, toolTip, bIsWriteXml);
            }
        }

        /// <summary>
        /// 设置窗体中某控件的一条文字: 窗体/控件/键值
        /// </summary>
        public void SetTextLanguage(string sForm, string sCtrl, string sKey, ref string sText, bool bIsWriteXml)
        {
            sText = GetText(CurLanguage, sText, bIsWriteXml, sKey, sForm, sCtrl);
        }

        /// <summary>
        /// 设置窗体中某控件的文字: 窗体/控件
        /// </summary>
        public void SetTextLanguage(string sForm, string sCtrl, ref string sText, bool bIsWriteXml)
        {
            sText = GetText(CurLanguage, sText, bIsWriteXml, sCtrl, sForm);
        }

        /// <summary>
        /// 设置列表(DictionaryEntry: 键值-显示文字)的显示文字: 窗体/列表控件/键值
        /// </summary>
        public void SetListLanguage(string sForm, ComboBox comboBox, ref ArrayList list, bool bIsWriteXml)
        {
            for (int i = 0; i < list.Count; i++)
            {
                DictionaryEntry dE = (DictionaryEntry)list[i];
                // Each entry is replaced by a new DictionaryEntry that keeps its key, and the
                // key's text is used as the XML key. The combo box supplies only its Name as the
                // group; its items are not changed here.
                list[i] = new DictionaryEntry(dE.Key, GetText(CurLanguage, Convert.ToString(dE.Value), bIsWriteXml, dE.Key.ToString(), sForm, comboBox.Name));
            }
        }
        #endregion

        #region 内部处理
        /// <summary>
        /// 软件当前语言
        /// </summary>
        private string CurLanguage
        {
            // This gives the enum's ToString(), which can be either alias spelling; GetText
            // normalizes it through LanguageName.
            get { return CPubData.GetCurrentLanguage().ToString(); }
        }

        /// <summary>
        /// 设置一个控件的文字、提示, 并递归子控件和菜单项
        /// </summary>
        private void SetCtrlLanguage(string sGroup, Control ctrl, ToolTip toolTip, bool bIsWriteXml)
        {
            // Only labels, buttons, group boxes and tab pages get their Text translated, and empty
            // text is skipped. Other controls keep their text but still get tooltip handling and
            // recursion.
            if ((ctrl is Label || ctrl is ButtonBase || ctrl is GroupBox || ctrl is TabPage) && !string.IsNullOrEmpty(ctrl.Text))
            {
                ctrl.Text = GetText(CurLanguage, ctrl.Text, bIsWriteXml, ctrl.Name, sGroup);
            }
            // A null toolTip gives a null sTip, so the tooltip step is skipped.
            string sTip = toolTip?.GetToolTip(ctrl);
            if (!string.IsNullOrEmpty(sTip))
            {
                // The tooltip entry's path is the group sGroup, then the group "ToolTip", then the
                // key ctrl.Name. Nested controls use the same sGroup, so two controls with the
                // same Name share one entry.
                toolTip.SetToolTip(ctrl, GetText(CurLanguage, sTip, bIsWriteXml, ctrl.Name, sGroup, sToolTip));
            }
            // ToolStrip items do not appear in Controls, so they are walked separately.
            if (ctrl is ToolStrip toolStrip)
            {
                SetItemsLanguage(sGroup, toolStrip.Items, bIsWriteXml);
            }
            foreach (Control child in ctrl.Controls)
            {
                SetCtrlLanguage(sGroup, child, toolTip, bIsWriteXml);
            }
        }

        /// <summary>
        /// 设置菜单项文字(递归下级菜单)
        /// </summary>
        private void SetItemsLanguage(string sGroup, ToolStripItemCollection items, bool bIsWriteXml)
        {
            foreach (ToolStripItem item in items)
            {
                if (!string.IsNullOrEmpty(item.Text))
                {
                    item.Text = GetText(CurLanguage, item.Text, bIsWriteXml, item.Name, sGroup);
                }
                if (item is ToolStripDropDownItem dropItem)
                {
                    // Drop-down items such as submenus are handled at any depth and share the same
                    // group.
                    SetItemsLanguage(sGroup, dropItem.DropDownItems, bIsWriteXml);
                }
            }
        }

        /// <summary>
        /// 查找文字: 语言文件中按分组路径找到键值; 没有时返回默认文字, 要求写入时写入默认文字
        /// </summary>
        private string GetText(string sLanguage, string sDefText, bool bIsWriteXml, string sKey, params string[] groups)
        {
            // For example, GetText("eLanuage_en_US", "Apply", true, "btnApply", "FormA") uses the
            // document en_US and finds or creates the group FormA. If no Text with Key btnApply
            // exists there, it adds one containing "Apply", saves Language\en_US.xml and returns
            // "Apply".
            string sName = LanguageName(sLanguage);
            XDocument doc = GetDoc(sName);
            XElement node = doc.Root;
            foreach (string sGroup in groups)
            {
                XElement child = node.Elements("Group").FirstOrDefault(x => (string)x.Attribute("Name") == sGroup);
                if (child == null)
                {
                    // Without writing, a missing group ends the lookup with the default text, and
                    // the cached document is left unchanged.
                    if (!bIsWriteXml) return sDefText;
                    child = new XElement("Group", new XAttribute("Name", sGroup));
                    node.Add(child);
                }
                node = child;
            }
            XElement text = node.Elements("Text").FirstOrDefault(x => (string)x.Attribute("Key") == sKey);
            // When keys are duplicated, the first matching Text wins.
            if (text != null) return text.Value;
            if (bIsWriteXml)
            {
                node.Add(new XElement("Text", new XAttribute("Key", sKey), sDefText));
                string sPath = FilePath(sName);
                // CreateDirectory makes the Language folder on the first write and does nothing if
                // the folder already exists.
                Directory.CreateDirectory(Path.GetDirectoryName(sPath));
                // The whole document is rewritten for each newly added key.
                doc.Save(sPath);
            }
            return sDefText;
        }

        /// <summary>
        /// 语言名: enumLanuage 的 en_US / eLanuage_en_US 均为 en_US
        /// </summary>
        private static string LanguageName(string sLanguage)
        {
            // For example, "eLanuage_zh_TC" becomes "zh_TC", and "zh_CN" is returned unchanged.
            return sLanguage.StartsWith("eLanuage_") ? sLanguage.Substring("eLanuage_".Length) : sLanguage;
        }

        private static string FilePath(string sName)
        {
            // The path is built from the application base directory, not from the current working
            // directory.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language", sName + ".xml");
        }

        /// <summary>
        /// 读取语言文件(缓存); 文件不存在时为空文档
        /// </summary>
        private XDocument GetDoc(string sName)
        {
            if (!docList.TryGetValue(sName, out XDocument doc))
            {
                string sPath = FilePath(sName);
                // A missing file gives an in-memory document with a root Language element, and it
                // reaches disk only on the first write; a malformed file makes XDocument.Load
                // throw.
                doc = File.Exists(sPath) ? XDocument.Load(sPath) : new XDocument(new XElement("Language", new XAttribute("Name", sName)));
                docList[sName] = doc;
            }
            return doc;
        }
        #endregion
    }
}
