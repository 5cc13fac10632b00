/*
 * Defines serializable style settings for report output. COutputStyleBase holds the shared table
 * layout mode. COutputStyle describes result tables, COutputCutPictureStyle describes screenshots,
 * and COutputTipInfomationStyle describes tip text. CFormAppearData holds a table's outer frame
 * and evaluation display, and the CTableTextBaseStyle family holds cell text styles. Colors are
 * stored as Win32 integers made by ColorTranslator.ToWin32. Constructors fill in defaults through
 * Reset or ReSet. Each Copy method builds a fresh instance, which already has its defaults and
 * nested objects, and then copies the source's fields onto it. Text styles pass their fields along
 * through the virtual CopyTo chain.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Inspect_Model
{
    #region 输出样式
    /// <summary>
    /// 输出样式的公共基类
    /// </summary>
    [Serializable]
    public abstract class COutputStyleBase
    {
        /// <summary>
        /// 表格布局
        /// </summary>
        public enumSpanData_Mode ePubSpanData_Mode { get; set; }
    }

    /// <summary>
    /// 元素结果表格的样式
    /// </summary>
    [Serializable]
    public class COutputStyle : COutputStyleBase
    {
        /// <summary>
        /// A new style starts in the Style2 layout. Its column lists are built with new List, so
        /// later edits to this instance's lists leave the CDataDefine source lists unchanged.
        /// </summary>
        public COutputStyle()
        {
            ePubSpanData_Mode = enumSpanData_Mode.Style2;
            eOutList = new List<enumOutputType>(ReportOperate.DataClass.CDataDefine.eOutList);
            eMeaPnts = new List<enumMeaColType>(ReportOperate.DataClass.CDataDefine.MeaPnts);
            cFormAppear = new CFormAppearData();
            cOutTit = new COutTitStyle();
            cOutColName = new COutDataTextStyle();
            cOutData = new COutDataTextStyle();
        }

        /// <summary>
        /// 输出列
        /// </summary>
        public List<enumOutputType> eOutList { get; set; }
        /// <summary>
        /// 测点输出列
        /// </summary>
        public List<enumMeaColType> eMeaPnts { get; set; }
        /// <summary>
        /// 表格外观
        /// </summary>
        public CFormAppearData cFormAppear { get; set; }
        /// <summary>
        /// 标题行样式
        /// </summary>
        public COutTitStyle cOutTit { get; set; }
        /// <summary>
        /// 列名样式
        /// </summary>
        public COutDataTextStyle cOutColName { get; set; }
        /// <summary>
        /// 数据样式
        /// </summary>
        public COutDataTextStyle cOutData { get; set; }

        /// <summary>
        /// 设置布局和输出列
        /// </summary>
        public void SetParams(enumSpanData_Mode eMode, List<enumOutputType> eList)
        {
            // The list reference is stored as given, not copied, so later changes the caller makes
            // to eList also show up in this style.
            ePubSpanData_Mode = eMode;
            eOutList = eList;
        }

        /// <summary>
        /// 设置布局和测点输出列
        /// </summary>
        public void SetMeaPnts(enumSpanData_Mode eMode, List<enumMeaColType> eList)
        {
            // As in SetParams, eMeaPnts keeps the caller's list instance rather than a copy.
            ePubSpanData_Mode = eMode;
            eMeaPnts = eList;
        }

        /// <summary>
        /// 深拷贝
        /// </summary>
        public COutputStyle Copy()
        {
            // The new instance already holds nested style objects from its constructor, so the
            // steps below only overwrite their fields. The column lists are replaced with copies,
            // so editing the copy's lists does not touch this instance.
            COutputStyle cData = new COutputStyle();
            cData.ePubSpanData_Mode = ePubSpanData_Mode;
            cData.eOutList = new List<enumOutputType>(eOutList);
            cData.eMeaPnts = new List<enumMeaColType>(eMeaPnts);
            cData.cFormAppear.BorderColor = cFormAppear.BorderColor;
            cData.cFormAppear.BorderThick = cFormAppear.BorderThick;
            cData.cFormAppear.eBorderStyle = cFormAppear.eBorderStyle;
            cData.cFormAppear.eEvalItem = cFormAppear.eEvalItem;
            // CopyTo assigns TextFont by reference, so after Copy both styles share the same Font
            // objects.
            cOutTit.CopyTo(cData.cOutTit);
            cOutColName.CopyTo(cData.cOutColName);
            cOutData.CopyTo(cData.cOutData);
            return cData;
        }
    }

    /// <summary>
    /// 截图的样式
    /// </summary>
    [Serializable]
    public class COutputCutPictureStyle : COutputStyleBase
    {
        /// <summary>
        /// 背景色(Win32)
        /// </summary>
        public int BackColor { get; set; } = ColorTranslator.ToWin32(Color.White);
        /// <summary>
        /// 边框颜色(Win32)
        /// </summary>
        public int BorderColor { get; set; } = ColorTranslator.ToWin32(Color.Black);
        /// <summary>
        /// 边框线宽
        /// </summary>
        public int BorderThick { get; set; } = 1;
        /// <summary>
        /// 占用行数
        /// </summary>
        public int LineNum { get; set; } = 10;
        /// <summary>
        /// 对齐方式
        /// </summary>
        public StringAlignment eSAlignment { get; set; } = StringAlignment.Center;

        /// <summary>
        /// 拷贝
        /// </summary>
        public COutputCutPictureStyle Copy()
        {
            // MemberwiseClone is a shallow copy. All fields here, including the inherited layout
            // mode, are ints or enums, so the clone shares no mutable objects.
            return (COutputCutPictureStyle)MemberwiseClone();
        }
    }

    /// <summary>
    /// 提示信息的样式
    /// </summary>
    [Serializable]
    public class COutputTipInfomationStyle : COutputStyleBase
    {
        /// <summary>
        /// 占用行数
        /// </summary>
        public int LineNum { get; set; } = 1;
        /// <summary>
        /// 文本样式
        /// </summary>
        public COutDataTextStyle cOutDataStyle { get; set; } = new COutDataTextStyle();

        /// <summary>
        /// 拷贝
        /// </summary>
        public COutputTipInfomationStyle Copy()
        {
            // The field initializer has already created cData.cOutDataStyle, which CopyTo then
            // fills from this instance's text style.
            COutputTipInfomationStyle cData = new COutputTipInfomationStyle();
            cData.ePubSpanData_Mode = ePubSpanData_Mode;
            cData.LineNum = LineNum;
            cOutDataStyle.CopyTo(cData.cOutDataStyle);
            return cData;
        }
    }

    /// <summary>
    /// 表格外观(外框与评定样式)
    /// </summary>
    [Serializable]
    public class CFormAppearData
    {
        public CFormAppearData()
        {
            // Calling ReSet from the constructor means every new instance starts with the black
            // single-line frame and the Val_Bar evaluation style.
            ReSet();
        }

        /// <summary>
        /// 外框颜色(Win32)
        /// </summary>
        public int BorderColor { get; set; }
        /// <summary>
        /// 外框线宽
        /// </summary>
        public int BorderThick { get; set; }
        /// <summary>
        /// 外框样式
        /// </summary>
        public enumBorderStyle eBorderStyle { get; set; }
        /// <summary>
        /// 评定显示样式
        /// </summary>
        public enumEvalItemStyle eEvalItem { get; set; }

        /// <summary>
        /// 恢复缺省
        /// </summary>
        public void ReSet()
        {
            // Colors are stored in Win32 integer form; ColorTranslator.FromWin32 turns them back
            // into a Color.
            BorderColor = ColorTranslator.ToWin32(Color.Black);
            BorderThick = 1;
            eBorderStyle = enumBorderStyle.SINGLE_LINE;
            // Val_Bar is the value 0, which is also the default of enumEvalItemStyle; it is set
            // here explicitly anyway.
            eEvalItem = enumEvalItemStyle.Val_Bar;
        }
    }
    #endregion

    #region 表格文本样式
    /// <summary>
    /// 表格文本样式的基类
    /// </summary>
    [Serializable]
    public class CTableTextBaseStyle
    {
        public CTableTextBaseStyle()
        {
            // Reset is virtual, so the override in CInfoStyle or COutDataTextStyle runs from this
            // base constructor. Their extra fields therefore get their defaults even though those
            // classes declare no constructor.
            Reset();
        }

        /// <summary>
        /// 背景色(Win32)
        /// </summary>
        public int BackColor { get; set; }
        /// <summary>
        /// 边框颜色(Win32)
        /// </summary>
        public int BorderColor { get; set; }
        /// <summary>
        /// 边框线宽
        /// </summary>
        public int BorderThick { get; set; }
        /// <summary>
        /// 字体颜色(Win32)
        /// </summary>
        public int FontColor { get; set; }
        /// <summary>
        /// 单元格框线颜色(Win32)
        /// </summary>
        public int RectBorCol { get; set; }
        /// <summary>
        /// 字体
        /// </summary>
        public Font TextFont { get; set; }

        /// <summary>
        /// 恢复缺省
        /// </summary>
        public virtual void Reset()
        {
            BackColor = ColorTranslator.ToWin32(Color.White);
            BorderColor = ColorTranslator.ToWin32(Color.Black);
            BorderThick = 1;
            FontColor = ColorTranslator.ToWin32(Color.Black);
            // The default cell grid line color is mid gray, RGB 192,192,192.
            RectBorCol = ColorTranslator.ToWin32(Color.FromArgb(192, 192, 192));
            // Each Reset assigns a new 10.5-point Font instance rather than reusing the previous
            // one.
            TextFont = new Font("宋体", 10.5f);
        }

        /// <summary>
        /// 恢复缺省(同Reset)
        /// </summary>
        public void ReSet()
        {
            // Because this calls the virtual Reset, ReSet on a derived style also resets that
            // derived class's fields.
            Reset();
        }

        /// <summary>
        /// 拷贝到目标样式
        /// </summary>
        public virtual int CopyTo(CTableTextBaseStyle cData)
        {
            // A null target returns -1 with nothing copied; otherwise every base field is copied
            // and the method returns 0.
            if (cData == null) return -1;
            cData.BackColor = BackColor;
            cData.BorderColor = BorderColor;
            cData.BorderThick = BorderThick;
            cData.FontColor = FontColor;
            cData.RectBorCol = RectBorCol;
            // The Font reference is shared between source and target, not cloned.
            cData.TextFont = TextFont;
            return 0;
        }
    }

    /// <summary>
    /// 信息表样式
    /// </summary>
    [Serializable]
    public class CInfoStyle : CTableTextBaseStyle
    {
        /// <summary>
        /// 键对齐方式
        /// </summary>
        public StringAlignment eKeyAlignment { get; set; }
        /// <summary>
        /// 值对齐方式
        /// </summary>
        public StringAlignment eValueAlignment { get; set; }
        /// <summary>
        /// 边框样式
        /// </summary>
        public enumBorderStyle eBorderStyle { get; set; }

        public override void Reset()
        {
            base.Reset();
            eKeyAlignment = StringAlignment.Center;
            eValueAlignment = StringAlignment.Center;
            // Single and SINGLE_LINE are aliases of the value 1, so this default equals the frame
            // style set in CFormAppearData.ReSet.
            eBorderStyle = enumBorderStyle.Single;
        }

        public override int CopyTo(CTableTextBaseStyle cData)
        {
            // The base fields are copied first. The alignment and border fields follow only when
            // the target is also a CInfoStyle; any other target receives just the base fields, and
            // the base's return code is passed through.
            int nRet = base.CopyTo(cData);
            CInfoStyle cInfo = cData as CInfoStyle;
            if (cInfo != null)
            {
                cInfo.eKeyAlignment = eKeyAlignment;
                cInfo.eValueAlignment = eValueAlignment;
                cInfo.eBorderStyle = eBorderStyle;
            }
            return nRet;
        }
    }

    /// <summary>
    /// 数据文本样式(列名、数据、提示信息)
    /// </summary>
    [Serializable]
    public class COutDataTextStyle : CTableTextBaseStyle
    {
        /// <summary>
        /// 评定栏背景色(Win32)
        /// </summary>
        public int AccessBkColor { get; set; }
        /// <summary>
        /// 对齐方式
        /// </summary>
        public StringAlignment eSAlignment { get; set; }

        public override void Reset()
        {
            base.Reset();
            // The evaluation column background defaults to gray, while ordinary cells default to
            // white from the base Reset.
            AccessBkColor = ColorTranslator.ToWin32(Color.Gray);
            eSAlignment = StringAlignment.Center;
        }

        public override int CopyTo(CTableTextBaseStyle cData)
        {
            int nRet = base.CopyTo(cData);
            // As in CInfoStyle, AccessBkColor and eSAlignment are copied only to a
            // COutDataTextStyle target; a null target has already given -1 from the base.
            COutDataTextStyle cText = cData as COutDataTextStyle;
            if (cText != null)
            {
                cText.AccessBkColor = AccessBkColor;
                cText.eSAlignment = eSAlignment;
            }
            return nRet;
        }
    }

    /// <summary>
    /// 元素标题行样式
    /// </summary>
    [Serializable]
    public class COutTitStyle : CTableTextBaseStyle
    {
    }
    #endregion
}
