/*
 * Holds the shared settings and small helpers the rest of the inspection platform calls.
 * Exceptions are shown through a replaceable delegate that defaults to a plain message box. Text
 * is turned into numbers with 0 as the result on failure, and angles and spreadsheet column
 * numbers are formatted for display. Enter and Escape are mapped to common OK and Cancel actions,
 * and the screen DPI is read once, cached, and falls back to 96.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Inspect_Model
{
    #region 公共数据与服务
    /// <summary>
    /// 异常显示函数指针
    /// </summary>
    public delegate void Def_ShowException(CExceptionBase e);

    /// <summary>
    /// 平台公共数据与公共函数
    /// </summary>
    public static class CPubData
    {
        /// <summary>
        /// 是否把缺省文本写入语言文件
        /// </summary>
        public static bool bIsWriteXml = false;
        /// <summary>
        /// 数值显示格式
        /// </summary>
        public static string ShowNumber = "0.000";
        /// <summary>
        /// 软件单位
        /// </summary>
        public static enumUnit Unit = enumUnit.eUnit_mm;
        /// <summary>
        /// 异常显示函数指针(缺省以消息框显示，平台可替换)
        /// </summary>
        public static Def_ShowException fpShowException = ShowMessageBox;
        /// <summary>
        /// 多语言接口
        /// </summary>
        public static Language_Interface.CLanguageInterface LanguageInterface = new Language_Interface.CLanguageInterface();

        /// <summary>
        /// 显示异常信息(经异常显示函数指针)
        /// </summary>
        public static void MsException(CExceptionBase e)
        {
            // fpShowException must not be null here, or calling it throws NullReferenceException
            // instead of showing anything.
            fpShowException(e);
        }

        /// <summary>
        /// 以消息框显示异常信息
        /// </summary>
        private static void ShowMessageBox(CExceptionBase e)
        {
            // The extra info goes on a second line only when it is non-empty, so exceptions built
            // with the default sOther show just their message.
            string sText = string.IsNullOrEmpty(e.sOtherInfo) ? e.Message : e.Message + "\n" + e.sOtherInfo;
            MessageBox.Show(sText);
        }

        /// <summary>
        /// 当前语言(报告样式所选语言)
        /// </summary>
        public static enumLanuage GetCurrentLanguage()
        {
            // Nothing is cached here, so each call reads the language the report module currently
            // holds.
            return ReportOperate.DataClass.CDataDefine.CurLang;
        }

        /// <summary>
        /// 字符串转浮点数，无法转换时为0
        /// </summary>
        public static double ToDouble(string s)
        {
            double d;
            // TryParse uses the current culture, and null, empty or non-numeric input gives 0, so
            // a real 0 cannot be told apart from a failed parse.
            return double.TryParse(s, out d) ? d : 0;
        }

        /// <summary>
        /// 字符串转整数(小数取四舍五入后的整数)，无法转换时为0
        /// </summary>
        public static int ToInt(string s)
        {
            // Halves round away from zero, so "2.5" gives 3 and "-2.5" gives -3, while unparsable
            // text gives 0.
            return (int)Math.Round(ToDouble(s), MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 角度(度)转为 度°分′秒″ 显示
        /// </summary>
        public static string ToShowAngleString(double dAngle)
        {
            // Rounding once to whole seconds lets carries fall through naturally, so 1.99999 gives
            // 7199.964, which rounds to 7200 s and shows 2°0′0″ rather than 1°59′60″.
            long nSec = (long)Math.Round(Math.Abs(dAngle) * 3600, MidpointRounding.AwayFromZero);
            // The minus sign is added only when the rounded magnitude is non-zero, so -0.0001
            // (0.36 s, which rounds to 0) prints 0°0′0″ instead of -0°0′0″.
            string sSign = (dAngle < 0 && nSec > 0) ? "-" : "";
            // For example, 30.5125 gives 109845 s, which splits into 30 degrees, 1845/60 = 30
            // minutes and 45 seconds.
            return sSign + (nSec / 3600) + "°" + (nSec % 3600 / 60) + "′" + (nSec % 60) + "″";
        }

        /// <summary>
        /// 列号转Excel列字母(1-A, 26-Z, 27-AA)
        /// </summary>
        public static string NumberToChar(int nNum)
        {
            string sRet = "";
            while (nNum > 0)
            {
                // The decrement makes this base 26 without a zero digit, so 27 becomes 26 ('A',
                // leaving 1) and then 0 ('A'), giving "AA". Zero or negative input returns an
                // empty string.
                nNum--;
                sRet = (char)('A' + nNum % 26) + sRet;
                nNum /= 26;
            }
            return sRet;
        }
    }
    #endregion

    #region 异常
    /// <summary>
    /// 平台异常信息
    /// </summary>
    public class CExceptionBase : Exception
    {
        /// <summary>
        /// 异常类型
        /// </summary>
        public enumExcType eExcType { get; set; }
        /// <summary>
        /// 附加信息(如文件路径)
        /// </summary>
        public string sOtherInfo { get; set; }

        public CExceptionBase(enumExcType eType, string sInfo, string sOther = "") : base(sInfo)
        {
            eExcType = eType;
            sOtherInfo = sOther;
        }
    }
    #endregion

    #region 快捷键
    /// <summary>
    /// 快捷键对应的功能
    /// </summary>
    public class CLineKeysBase
    {
        /// <summary>
        /// 模块名
        /// </summary>
        public string sModuleName { get; set; }
        /// <summary>
        /// 功能名
        /// </summary>
        public string sFunctionName { get; set; }

        public CLineKeysBase(string sModule, string sFunction)
        {
            sModuleName = sModule;
            sFunctionName = sFunction;
        }
    }

    /// <summary>
    /// 快捷键
    /// </summary>
    public static class HotKey
    {
        /// <summary>
        /// 通用快捷键模块
        /// </summary>
        public const string sCurrencyHotkey = "CurrencyHotkey";
        /// <summary>
        /// 确定
        /// </summary>
        public const string sOK = "OK";
        /// <summary>
        /// 取消
        /// </summary>
        public const string sCancel = "Cancel";

        /// <summary>
        /// 按键对应的功能：回车-确定，Esc-取消，其他为null
        /// </summary>
        public static CLineKeysBase GetFunction(KeyEventArgs e)
        {
            // KeyData includes modifier flags, so Shift+Enter or Ctrl+Escape match no case and
            // return null.
            switch (e.KeyData)
            {
                case Keys.Enter:
                    return new CLineKeysBase(sCurrencyHotkey, sOK);
                case Keys.Escape:
                    return new CLineKeysBase(sCurrencyHotkey, sCancel);
                default:
                    return null;
            }
        }
    }
    #endregion

    #region 屏幕DPI
    /// <summary>
    /// 屏幕DPI
    /// </summary>
    public static class cGetScreenDPI
    {
        /// <summary>
        /// A value of 0 means the DPI has not been read yet.
        /// </summary>
        private static float m_DpiX = 0;
        private static float m_DpiY = 0;

        /// <summary>
        /// 水平DPI
        /// </summary>
        public static float DpiX { get { GetDpi(); return m_DpiX; } }
        /// <summary>
        /// 垂直DPI
        /// </summary>
        public static float DpiY { get { GetDpi(); return m_DpiY; } }

        private static void GetDpi()
        {
            // Once both values are positive, the cached values are reused and no Graphics object
            // is created.
            if (m_DpiX > 0 && m_DpiY > 0) return;
            try
            {
                // A null window handle gives a Graphics for the desktop, so its DPI is the
                // screen's. Any failure is swallowed and handled by the fallback below.
                using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
                {
                    m_DpiX = g.DpiX;
                    m_DpiY = g.DpiY;
                }
            }
            catch (Exception)
            {
            }
            // 96 is the standard Windows DPI and is used when the read failed or returned a
            // non-positive value.
            if (m_DpiX <= 0) m_DpiX = 96;
            if (m_DpiY <= 0) m_DpiY = 96;
        }
    }
    #endregion
}
