/*
 * Holds the data behind a report page (header and footer styles, the title block, the information
 * table, the output list, and page plus style settings) and stores it with BinaryFormatter. Each
 * serializable class writes a private version enum before its other entries, and its serialization
 * constructor reads that entry back first, so the key names in GetObjectData and in the
 * constructor must stay in step. CReport_Data and CWorkData write their parts as separate
 * top-level objects into <project>\Data\<name>_Report.rep. Their open methods must deserialize
 * those parts in exactly the same order. The CopyTo methods copy values into an existing target
 * object.
 */
using Inspect_Model;
using ReportOperate.PubData.mode;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

namespace ReportOperate.DataClass
{
    /// <summary>
    /// Header (H…) and footer (F…) settings, each made of a text, an enumPageTBType value, a Font
    /// and a color kept as a Win32 color integer. The public constructor fills in defaults through
    /// Reset; the serialization constructor does not.
    /// </summary>
    [Serializable]
    public class CHeadFootStyleData : ISerializable
    {
        /// <summary>
        /// 初始化类
        /// </summary>
        public CHeadFootStyleData()
        {
            Reset();
        }

        public string HTextFront { get; set; }
        public enumPageTBType HTextAfter { get; set; }
        public Font HTextFont { get; set; }
        /// <summary>
        /// Win32 color value from ColorTranslator.ToWin32, in COLORREF byte order, so black is
        /// stored as 0. Use ColorTranslator.FromWin32 to turn it back into a Color.
        /// </summary>
        public Int32 HFontColor { get; set; }

        public string FTextFront { get; set; }
        public enumPageTBType FTextAfter { get; set; }
        public Font FTextFont { get; set; }
        public Int32 FFontColor { get; set; }

        /// <summary>
        /// 拷贝属性值
        /// </summary>
        /// <param name="cData">需要拷贝的CHeadFootStyleData对象(如果该对象为空，则会创建一个新的CHeadFootStyleData对象)</param>
        /// <returns></returns>
        public Int32 CopyTo(CHeadFootStyleData cData)
        {
            if (cData == null)
            {
                cData = new CHeadFootStyleData();
            }
            cData.HTextFront = this.HTextFront;
            cData.HTextAfter = this.HTextAfter;
            // Fonts are cloned so the target gets its own Font objects instead of sharing the
            // source's. HTextFont and FTextFont must be non-null here, because Clone is called on
            // them directly.
            cData.HTextFont = this.HTextFont.Clone() as Font;
            cData.HFontColor = this.HFontColor;

            cData.FTextFront = this.FTextFront;
            cData.FTextAfter = this.FTextAfter;
            cData.FTextFont = this.FTextFont.Clone() as Font;
            cData.FFontColor = this.FFontColor;
            // The result is always 0; no other code is returned.
            return 0;
        }

        /// <summary>
        /// 重设报告数据类中属性的值
        /// </summary>
        public void Reset()
        {
            this.HTextFront = "";
            this.HTextAfter = enumPageTBType.PageTable_Head_Center;
            // Each call creates new 10.5-point 宋体 Font objects for both header and footer,
            // replacing any fonts assigned earlier.
            this.HTextFont = new Font("宋体", 10.5f);
            this.HFontColor = ColorTranslator.ToWin32(Color.Black);

            this.FTextFront = "";
            this.FTextAfter = enumPageTBType.PageTable_Foot_Center;
            this.FTextFont = new Font("宋体", 10.5f);
            this.FFontColor = ColorTranslator.ToWin32(Color.Black);
        }

        /// <summary>
        /// 序列化功能
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected CHeadFootStyleData(SerializationInfo info, StreamingContext context)
        {
            // The version entry is read before anything else. SerializationInfo.GetValue throws if
            // this key is absent, so data without it cannot be read by this constructor.
            Object obj = info.GetValue("enumHeadFootStyleData_Ver", typeof(enumHeadFootStyleData_Ver));
            if (obj != null)
            {
                enumHeadFootStyleData_Ver eVer;
                if ((obj is enumHeadFootStyleData_Ver) == false)
                {
                    // A version value of another type, or a version with no matching case, leaves
                    // every property at its type default: null strings and fonts, and zero colors.
                    // Reset is not called on this path.
                    return;
                }
                eVer = (enumHeadFootStyleData_Ver)obj;
                switch (eVer)
                {
                    case enumHeadFootStyleData_Ver.versionNum_201902:
                        this.HTextFront = (String)info.GetValue("HTextFront", typeof(String));
                        this.HTextAfter = (enumPageTBType)info.GetValue("HTextAfter", typeof(enumPageTBType));
                        this.HTextFont = (Font)info.GetValue("HTextFont", typeof(Font));
                        this.HFontColor = (Int32)info.GetValue("HFontColor", typeof(Int32));

                        this.FTextFront = (String)info.GetValue("FTextFront", typeof(String));
                        this.FTextAfter = (enumPageTBType)info.GetValue("FTextAfter", typeof(enumPageTBType));
                        this.FTextFont = (Font)info.GetValue("FTextFont", typeof(Font));
                        this.FFontColor = (Int32)info.GetValue("FFontColor", typeof(Int32));
                        break;
                }
            }
        }

        /// <summary>
        /// 序列化功能
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The version is written under the same key the serialization constructor looks up. If
            // the stored fields change, add a new enum member, write it here and add a matching
            // case in the constructor, so older data still takes its own branch.
            info.AddValue("enumHeadFootStyleData_Ver", enumHeadFootStyleData_Ver.versionNum_201902);

            info.AddValue("HTextFront", this.HTextFront);
            info.AddValue("HTextAfter", this.HTextAfter);
            info.AddValue("HTextFont", this.HTextFont);
            info.AddValue("HFontColor", this.HFontColor);

            info.AddValue("FTextFront", this.FTextFront);
            info.AddValue("FTextAfter", this.FTextAfter);
            info.AddValue("FTextFont", this.FTextFont);
            info.AddValue("FFontColor", this.FFontColor);
        }
        /// <summary>
        /// Nested and private, so it only tags this class's serialized data. The member's value is
        /// what gets stored and compared on reading.
        /// </summary>
        private enum enumHeadFootStyleData_Ver
        {
            /// <summary>
            /// 初始化
            /// </summary>
            versionNum_201902 = 1,
        }
    }

    /// <summary>
    /// Title block of a report: a table style, main and sub title text cells, a picture cell and
    /// the picture's position. Init rebuilds every part with new objects.
    /// </summary>
    [Serializable]
    public class CRpt_Title : ISerializable
    {
        public CTitleStyle m_tableStyle { get; set; }
        /// <summary>
        /// 标题的内容(标题的字体名称固定为"宋体")
        /// </summary>
        public CPubTextCell m_MainTitle { get; set; }
        /// <summary>
        /// 按固定格式显示的技术小标题
        /// </summary>
        public CPubTextCell m_SubTitle { get; set; }
        public CPubPicCell m_PicPath { get; set; }
        public enumPicLoca m_ePicLocal { get; set; }
        /// <summary>
        /// 初始化
        /// </summary>
        public CRpt_Title()
        {
            Init();
        }

        public void Init()
        {
            // Init replaces each part with a fresh object rather than resetting it, so references
            // to the old parts held elsewhere no longer reach this title.
            m_tableStyle = new CTitleStyle();
            m_MainTitle = new CPubTextCell(enumRecType.CellTextType);
            // Only the main title gets an explicit font, 15.5-point 宋体. The subtitle keeps
            // whatever the CPubTextCell constructor sets.
            m_MainTitle.fFont = new Font("宋体", 15.5f);
            m_SubTitle = new CPubTextCell(enumRecType.CellTextType);
            m_PicPath = new CPubPicCell(enumRecType.CellPictureType);

            m_ePicLocal = enumPicLoca.enumPL_Left;
        }

        /// <summary>
        /// 拷贝属性值
        /// </summary>
        /// <param name="rpt">需要拷贝的标题数据对象(如果该对象为空，则会创建一个新的CRpt_Title对象)</param>
        /// <returns></returns>
        public Int32 CopyTo(CRpt_Title rpt)
        {
            if (rpt == null)
            {
                rpt = new CRpt_Title();
            }
            // The style is copied into the target's existing m_tableStyle, which therefore must be
            // non-null. The three cells, by contrast, are replaced by new objects from Copy, cast
            // back to their own types.
            m_tableStyle.CopyTo(rpt.m_tableStyle);
            rpt.m_MainTitle = this.m_MainTitle.Copy() as CPubTextCell;
            rpt.m_SubTitle = this.m_SubTitle.Copy() as CPubTextCell;
            rpt.m_PicPath = this.m_PicPath.Copy() as CPubPicCell;
            rpt.m_ePicLocal = this.m_ePicLocal;
            return 0;
        }

        /// <summary>
        /// 序列化功能
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected CRpt_Title(SerializationInfo info, StreamingContext context)
        {

            // The version entry must be present or GetValue throws. A recognised version reads the
            // five parts and returns early.
            Object obj = info.GetValue("VerTitle", typeof(eVer_RptTitle));
            if (obj is eVer_RptTitle)
            {
                eVer_RptTitle eVer = (eVer_RptTitle)obj;
                switch (eVer)
                {
                    case eVer_RptTitle.ver_Title202007:
                        this.m_tableStyle = (CTitleStyle)info.GetValue("TitleStyle", typeof(CTitleStyle));
                        this.m_MainTitle = (CPubTextCell)info.GetValue("MainTitle", typeof(CPubTextCell));
                        this.m_SubTitle = (CPubTextCell)info.GetValue("SubTitle", typeof(CPubTextCell));
                        this.m_PicPath = (CPubPicCell)info.GetValue("TitlePicPath", typeof(CPubPicCell));
                        this.m_ePicLocal = (enumPicLoca)info.GetValue("PicLocal", typeof(enumPicLoca));
                        return;
                }
            }
            // Reached when the stored version is not ver_Title202007. It reads the same five keys
            // as the recognised branch, so such data still loads as long as those keys exist.
            this.m_tableStyle = (CTitleStyle)info.GetValue("TitleStyle", typeof(CTitleStyle));
            this.m_MainTitle = (CPubTextCell)info.GetValue("MainTitle", typeof(CPubTextCell));
            this.m_SubTitle = (CPubTextCell)info.GetValue("SubTitle", typeof(CPubTextCell));
            this.m_PicPath = (CPubPicCell)info.GetValue("TitlePicPath", typeof(CPubPicCell));
            this.m_ePicLocal = (enumPicLoca)info.GetValue("PicLocal", typeof(enumPicLoca));
        }

        /// <summary>
        /// 序列化功能
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // These key names are the ones both branches of the serialization constructor read.
            info.AddValue("VerTitle", eVer_RptTitle.ver_Title202007);
            info.AddValue("TitleStyle", m_tableStyle);
            info.AddValue("MainTitle", m_MainTitle);
            info.AddValue("SubTitle", m_SubTitle);
            info.AddValue("TitlePicPath", m_PicPath);
            info.AddValue("PicLocal", m_ePicLocal);
        }
        private enum eVer_RptTitle
        {
            /// <summary>
            /// Changing this member's value would make existing files miss the case and fall
            /// through to the fallback reads.
            /// </summary>
            ver_Title202007=701,
        }
    }

    /// <summary>
    /// Information table of a report: an overall CInfoStyle and the CInfoItems content. Both are
    /// created by the constructor and reset in place by Init.
    /// </summary>
    [Serializable]
    public class CRpt_InfoItem :ISerializable
    {
        /// <summary>
        /// 表格整体的配置
        /// </summary>
        public CInfoStyle m_InfoStyle { get; set; }

        public CInfoItems m_InfoItems { get; set; }

        /// <summary>
        /// 如果要序列化的数据内容发生变化,请务必改变版本信息eVer_RptInfo
        /// </summary>
        public CRpt_InfoItem()
        {
            this.m_InfoStyle = new CInfoStyle();
            this.m_InfoItems = new CInfoItems();
        }
        public void Init()
        {
            // Resets the existing objects rather than replacing them, so holders of those objects
            // see the cleared values. A null part is skipped.
            if (m_InfoStyle != null) m_InfoStyle.Reset();
            if (m_InfoItems != null) m_InfoItems.Reset();
        }

        /// <summary>
        /// 拷贝属性值
        /// </summary>
        /// <param name="rpt">需要拷贝的表格数据对象(如果该对象为空，则会创建一个新的CRpt_InfoItem对象)</param>
        /// <returns></returns>
        public Int32 CopyTo(CRpt_InfoItem rpt)
        {
            if (rpt == null)
            {
                rpt = new CRpt_InfoItem();
            }
            // Both parts are copied into the target's own existing objects, so the target's
            // m_InfoStyle and m_InfoItems must not be null.
            this.m_InfoStyle.CopyTo(rpt.m_InfoStyle);
            this.m_InfoItems.CopyTo(rpt.m_InfoItems);
            return 0;
        }

        /// <summary>
        /// 序列化功能
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected CRpt_InfoItem(SerializationInfo info, StreamingContext context)
        {
            // Same pattern as the title. The version is read first (GetValue throws if it is
            // missing), ver_Info202007 reads both parts and returns, and any other value falls
            // through to identical reads below.
            Object obj = info.GetValue("enumInfoData_Ver", typeof(eVer_RptInfo));
            if (obj is eVer_RptInfo)
            {
                eVer_RptInfo eVer = (eVer_RptInfo)obj;
                switch (eVer)
                {
                    case eVer_RptInfo.ver_Info202007:
                        this.m_InfoStyle = (CInfoStyle)info.GetValue("InfoStyle", typeof(CInfoStyle));
                        this.m_InfoItems = (CInfoItems)info.GetValue("InfoItems", typeof(CInfoItems));
                        return;
                }
            }
            this.m_InfoStyle = (CInfoStyle)info.GetValue("InfoStyle", typeof(CInfoStyle));
            this.m_InfoItems = (CInfoItems)info.GetValue("InfoItems", typeof(CInfoItems));
        }

        /// <summary>
        /// 序列化功能
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The version and both keys written here must match those read by the serialization
            // constructor.
            info.AddValue("enumInfoData_Ver", eVer_RptInfo.ver_Info202007);

            info.AddValue("InfoStyle", m_InfoStyle);
            info.AddValue("InfoItems", m_InfoItems);
        }
        private enum eVer_RptInfo
        {
            ver_Info202007=702,
        }
    }

    /// <summary>
    /// The whole report: style, title, information table and output list. The file methods write
    /// and read these four parts directly rather than this object, so GetObjectData and the
    /// serialization constructor play no part in SaveFile, SaveBackUpFile, OpenFile or
    /// OpenBackUpFile.
    /// </summary>
    [Serializable]
    public class CReport_Data : ISerializable
    {
        [DllImport("kernel32")]//返回0表示失败，非0为成功  
        private static extern long WritePrivateProfileString(string section, string key,
            string val, string filePath);
        [DllImport("kernel32")]//返回取得字符串缓冲区的长度  
        private static extern int GetPrivateProfileString(string section, string key,
            string def, StringBuilder retVal, int size, string filePath);
        #region=============报告对象参数内容================
        /// <summary>
        /// 报告整体样式结构体
        /// 大部分会用于保存图像时需要对样式做必要的调整
        /// </summary>
        public CStyleData m_RptStyle { get; set; }
        /// <summary>
        /// 报告标题信息
        /// </summary>
        public CRpt_Title m_RptTitle { get; set; }
        /// <summary>
        /// 报告表格信息
        /// </summary>
        public CRpt_InfoItem m_RptInfo { get; set; }
        /// <summary>
        /// 报告中的输出表的信息
        /// </summary>
        public COutputInfoList m_OutInfoList { get; set; }
        #endregion
        /// <summary>
        /// 如果要序列化的数据内容发生变化,请务必改变版本信息eVer_Rpt
        /// </summary>
        public CReport_Data()
        {
            // The properties are still null when the constructor body runs, so every check passes
            // and all four parts are always created here.
            if (m_RptStyle == null)
            {
                m_RptStyle = new CStyleData();
            }
            if (m_RptTitle == null)
            {
                m_RptTitle = new CRpt_Title();
            }
            if (m_RptInfo == null)
            {
                m_RptInfo = new CRpt_InfoItem();
            }
            if (m_OutInfoList == null)
            {
                m_OutInfoList = new COutputInfoList();
            }
        }
        /// <summary>
        /// 初始化
        /// </summary>
        public void Init()
        {
            // Resets the style and info parts in place, rebuilds the title's inner objects through
            // its Init, and calls Clear on the output list. A null part is skipped.
            if (m_RptStyle != null) m_RptStyle.Reset();
            if (m_RptTitle != null) m_RptTitle.Init();
            if (m_RptInfo != null) m_RptInfo.Init();
            if (m_OutInfoList != null) m_OutInfoList.Clear();
        }

        /// <summary>
        /// 拷贝属性值
        /// </summary>
        /// <param name="Rpt">需要拷贝的报告数据对象(如果该对象为空，则会创建一个新的CReport_Data对象)</param>
        /// <returns></returns>
        public Int32 CopyTo(CReport_Data Rpt)
        {
            if (Rpt == null)
            {
                Rpt = new CReport_Data();
            }
            // Each part is copied into the target's matching existing object, so all four target
            // members must be non-null. A CReport_Data made by the public constructor meets this.
            m_RptStyle.CopyTo(Rpt.m_RptStyle);
            m_RptTitle.CopyTo(Rpt.m_RptTitle);
            m_RptInfo.CopyTo(Rpt.m_RptInfo);
            m_OutInfoList.CopyTo(Rpt.m_OutInfoList);
            return 0;
        }

        /// <summary>
        /// 序列化功能
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected CReport_Data(SerializationInfo info, StreamingContext context)
        {

            // The version is read first, and a missing key makes GetValue throw. Ver_Rpt20200713
            // reads the four parts and returns; any other value reaches the same reads below.
            Object obj = info.GetValue("Ver_Rpt", typeof(eVer_Rpt));
            if (obj is eVer_Rpt)
            {
                eVer_Rpt eVer = (eVer_Rpt)obj;
                switch (eVer)
                {
                    case eVer_Rpt.Ver_Rpt20200713:
                        m_RptStyle = (CStyleData)info.GetValue("RptStyle", typeof(CStyleData));
                        m_RptTitle = (CRpt_Title)info.GetValue("RptTitle", typeof(CRpt_Title));
                        m_RptInfo = (CRpt_InfoItem)info.GetValue("RptInfo", typeof(CRpt_InfoItem));
                        m_OutInfoList = (COutputInfoList)info.GetValue("RptOutInfoList", typeof(COutputInfoList));
                        return;
                }
            }
            m_RptStyle = (CStyleData)info.GetValue("RptStyle", typeof(CStyleData));
            m_RptTitle = (CRpt_Title)info.GetValue("RptTitle", typeof(CRpt_Title));
            m_RptInfo = (CRpt_InfoItem)info.GetValue("RptInfo", typeof(CRpt_InfoItem));
            m_OutInfoList = (COutputInfoList)info.GetValue("RptOutInfoList", typeof(COutputInfoList));
        }

        /// <summary>
        /// 序列化功能
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Ver_Rpt", eVer_Rpt.Ver_Rpt20200713);

            info.AddValue("RptStyle", m_RptStyle);
            info.AddValue("RptTitle", m_RptTitle);
            info.AddValue("RptInfo", m_RptInfo);
            info.AddValue("RptOutInfoList", m_OutInfoList);
        }

        /// <summary>
        /// 保存报告
        /// </summary>
        /// <param name="ProFolPath">当前报告对应的工程路径</param>
        /// <param name="ProName">当前报告对应的工程名称</param>
        /// <returns></returns>
        public bool SaveFile(string ProFolPath, string ProName)
        {
            #region =============================================
            System.IO.Stream stream = null;
            BinaryFormatter formatter = new BinaryFormatter();

            // A null or empty folder or project name returns false without touching the disk.
            if (ProFolPath == null || ProFolPath == "" || ProName == null || ProName == "") return false;
            // Builds <ProFolPath>\Data\<ProName>_Report.rep. For example, ProFolPath "D:\P" with
            // ProName "A" gives "D:\P\Data\A_Report.rep". The Data folder is not created here.
            string sFileName = Path.Combine(ProFolPath, "Data", ProName + "_Report.rep");
            if (File.Exists(sFileName) == true)
            {
                File.Delete(sFileName);
            }
            // Exceptions from deleting or opening the file are not caught and reach the caller.
            // Once the file is open, the finally block closes the stream even if serializing
            // fails; the exception still propagates and true is not returned.
            stream = File.Open(sFileName, FileMode.Create);
            try
            {
                // Writes four separate top-level graphs in a fixed order: style, title, info,
                // output list. SaveBackUpFile, OpenFile and OpenBackUpFile use the same order, so
                // any change must be made in all four methods together.
                formatter.Serialize(stream, m_RptStyle);
                stream.Flush();
                formatter.Serialize(stream, m_RptTitle);
                stream.Flush();
                formatter.Serialize(stream, m_RptInfo);
                stream.Flush();
                formatter.Serialize(stream, m_OutInfoList);
                stream.Flush();
            }
            finally
            {
                stream.Close();
            }
            #endregion
            return true;
        }

        /// <summary>
        /// 保存备份报告信息
        /// </summary>
        /// <param name="sFilePath">文件路径</param>
        /// <returns>成功返回true</returns>
        public bool SaveBackUpFile(string sFilePath)
        {
            // Only the empty string is rejected up front. Any failure in deleting, opening or
            // writing is caught below.
            if (sFilePath == "") return false;
            try
            {
                string FileName = sFilePath;
                if (File.Exists(FileName) == true)
                {
                    File.Delete(FileName);
                }
                System.IO.Stream stream = null;
                BinaryFormatter formatter = new BinaryFormatter();
                stream = File.Open(FileName, FileMode.Create);
                try
                {
                    // Same four parts in the same order as SaveFile, so OpenBackUpFile and
                    // OpenFile read either kind of file the same way.
                    formatter.Serialize(stream, m_RptStyle);
                    stream.Flush();
                    formatter.Serialize(stream, m_RptTitle);
                    stream.Flush();
                    formatter.Serialize(stream, m_RptInfo);
                    stream.Flush();
                    formatter.Serialize(stream, m_OutInfoList);
                    stream.Flush();
                }
                finally
                {
                    stream.Close();
                }
                return true;
            }
            catch (Exception)
            {
                // The failure is shown through CPubData.fpShowException together with the file
                // path, and false is returned instead of rethrowing.
                CPubData.fpShowException(new CExceptionBase(enumExcType.enumHasSoul, "报告信息错误!", sFilePath));
                return false;
            }
        }

        /// <summary>
        /// 查看备份报告信息
        /// </summary>
        /// <param name="sFilePath">文件路径</param>
        /// <param name="sinfo">错误信息</param>
        /// <returns>成功返回CReport_Data类对象</returns>
        public CReport_Data OpenBackUpFile(string sFilePath, ref string sinfo)
        {
            // An empty path returns null without setting sinfo. sinfo is not cleared on entry, so
            // after a successful read it still holds the caller's value.
            if (sFilePath == "") return null;
            System.IO.Stream stream = null;
            BinaryFormatter formatter = new BinaryFormatter();
            // The StyleDataBinder receives the assembly and type names found in the stream while
            // reading, so it controls which types the stored data is mapped to.
            formatter.Binder = new CStyleData.StyleDataBinder();
            string FileName = sFilePath;
            CReport_Data structFile = null;
            if (File.Exists(FileName))
            {
                try
                {
                    stream = File.Open(FileName, FileMode.Open);
                    // A new report is built with default parts, and then each part is replaced by
                    // the object read from the file.
                    structFile = new CReport_Data();

                    // The 'as' casts give null instead of throwing when the stream holds a
                    // different type at that position, so a part can come back null even when no
                    // exception occurs.
                    structFile.m_RptStyle = formatter.Deserialize(stream) as CStyleData;
                    structFile.m_RptTitle = formatter.Deserialize(stream) as CRpt_Title;
                    structFile.m_RptInfo = formatter.Deserialize(stream) as CRpt_InfoItem;
                    structFile.m_OutInfoList = formatter.Deserialize(stream) as COutputInfoList;

                    stream.Close();
                }
                catch (Exception)
                {
                    // On any read failure the stream is closed, sinfo gets the read-error message
                    // and null is returned.
                    if (stream != null) stream.Close();
                    sinfo = "报告文件读取异常";
                    structFile = null;
                }
            }
            else
            {
                sinfo = "报告文件路径不存在";
            }
            return structFile;
        }

        /// <summary>
        /// 查看报告文件内容
        /// </summary>
        /// <param name="ProFolPath">当前报告对应的工程路径</param>
        /// <param name="ProName">当前报告对应的工程名称</param>
        /// <returns>成功返回报告信息类</returns>
        public CReport_Data OpenFile(string ProFolPath, string ProName, ref string sinfo)
        {
            // Unlike OpenBackUpFile, sinfo is cleared first, so it is empty after a successful
            // read.
            sinfo = "";
            if (ProFolPath == null || ProFolPath == "" || ProName == null || ProName == "") return null;
            System.IO.Stream stream = null;
            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Binder = new CStyleData.StyleDataBinder();
            // Builds the same path as SaveFile, so a report saved for a given folder and name is
            // found here.
            string sFileName = Path.Combine(ProFolPath, "Data", ProName + "_Report.rep");
            CReport_Data structFile = null;
            if (File.Exists(sFileName))
            {
                try
                {
                    stream = File.Open(sFileName, FileMode.Open);
                    // The file content goes into a new object that is returned; this instance is
                    // left unchanged.
                    structFile = new CReport_Data();

                    structFile.m_RptStyle = formatter.Deserialize(stream) as CStyleData;
                    structFile.m_RptTitle = formatter.Deserialize(stream) as CRpt_Title;
                    structFile.m_RptInfo = formatter.Deserialize(stream) as CRpt_InfoItem;
                    structFile.m_OutInfoList = formatter.Deserialize(stream) as COutputInfoList;

                    stream.Close();

                }
                catch (Exception)
                {
                    if (stream != null) stream.Close();
                    sinfo = "报告文件读取异常";
                    structFile = null;
                }
            }
            else
            {
                sinfo = "报告文件路径不存在";
            }
            return structFile;
        }

        private enum eVer_Rpt
        {
            /// <summary>
            /// 初始化
            /// </summary>
            Ver_Rpt20200713=713,
        }
    }

    /// <summary>
    /// 页面整体对象数据
    /// </summary>
    [Serializable]
    public class CWorkData : ISerializable
    {
        [DllImport("kernel32")]//返回0表示失败，非0为成功  
        private static extern long WritePrivateProfileString(string section, string key,
            string val, string filePath);
        [DllImport("kernel32")]//返回取得字符串缓冲区的长度  
        private static extern int GetPrivateProfileString(string section, string key,
            string def, StringBuilder retVal, int size, string filePath);
        /// <summary>
        /// 页面基础属性
        ///(本类内部属性, 因为binary将属性数据类会额外多保存名称信息所以占存节数量较多)
        /// </summary>
        public CPageData cPageData { get; set; }
        /// <summary>
        /// 报告整体样式结构体
        /// (大部分会用于保存图像时需要对样式做必要的调整)
        /// </summary>
        public CStyleData cStyleData { get; set; }
        /// <summary>
        /// 如果要序列化的数据内容发生变化,请务必改变版本信息enumWorkData_Ver
        /// </summary>
        public CWorkData()
        {
            // Page-level data: page settings plus style. The properties are null when this body
            // runs, so both parts are always created.
            if (cPageData == null)
            {
                cPageData = new CPageData();
            }
            if (cStyleData == null)
            {
                cStyleData = new CStyleData();
            }
        }
        /// <summary>
        /// Resets both parts in place; a null part is skipped.
        /// </summary>
        public void Reset()
        {
            if (cPageData != null) cPageData.Reset();
            if (cStyleData != null) cStyleData.Reset();
        }

        /// <summary>
        /// 拷贝属性值
        /// </summary>
        /// <param name="cWork">需要拷贝的页面数据对象(如果该对象为空，则会创建一个新的CWorkData对象)</param>
        /// <returns></returns>
        public Int32 CopyTo(CWorkData cWork)
        {
            if (cWork == null)
            {
                cWork = new CWorkData();
            }
            // Copies into the target's existing cPageData and cStyleData, so both must be
            // non-null.
            this.cPageData.CopyTo(cWork.cPageData);
            this.cStyleData.CopyTo(cWork.cStyleData);
            return 0;
        }

        /// <summary>
        /// 序列化功能
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected CWorkData(SerializationInfo info, StreamingContext context)
        {
            // The version is read first. A value that is not an enumWorkData_Ver returns early,
            // and a version with no matching case drops out of the switch; both leave cPageData
            // and cStyleData null.
            Object obj = info.GetValue("enumWorkData_Ver", typeof(enumWorkData_Ver));
            if (obj != null)
            {
                enumWorkData_Ver eVer;
                if ((obj is enumWorkData_Ver) == false)
                {
                    return;
                }
                eVer = (enumWorkData_Ver)obj;
                switch (eVer)
                {
                    case enumWorkData_Ver.versionNum_201902:
                        cPageData = (CPageData)info.GetValue("cPageData", typeof(CPageData));
                        cStyleData = (CStyleData)info.GetValue("cStyleData", typeof(CStyleData));
                        break;
                }
            }
        }

        /// <summary>
        /// 序列化功能
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The version key and member keys must match the serialization constructor. Add a new
            // enum member and a matching case when the stored fields change.
            info.AddValue("enumWorkData_Ver", enumWorkData_Ver.versionNum_201902);

            info.AddValue("cPageData", cPageData);
            info.AddValue("cStyleData", cStyleData);
        }

        /// <summary>
        /// 保存报告(界面)
        /// </summary>
        /// <param name="ProFolPath">当前报告对应的工程路径</param>
        /// <param name="ProName">当前报告对应的工程名称</param>
        /// <returns></returns>
        public bool IserSave(string ProFolPath, string ProName)
        {
            #region =============================================
            System.IO.Stream stream = null;
            BinaryFormatter formatter = new BinaryFormatter();

            if (ProFolPath == null || ProFolPath == "" || ProName == null || ProName == "") return false;
            // Built by string concatenation rather than Path.Combine, but it produces the same
            // file name as CReport_Data.SaveFile. For example, "D:\P" and "A" give
            // "D:\P\Data\A_Report.rep".
            string sFileName = ProFolPath + @"\Data\" + ProName + "_Report.rep";
            if (File.Exists(sFileName) == true)
            {
                File.Delete(sFileName);
            }
            // Errors from deleting or opening the file propagate to the caller; the finally block
            // still closes the stream if serializing fails.
            stream = File.Open(sFileName, FileMode.Create);
            try
            {
                // Only two parts are written, page then style, and IserOpen reads them back in
                // this order.
                formatter.Serialize(stream, cPageData);
                stream.Flush();
                formatter.Serialize(stream, cStyleData);
                stream.Flush();
            }
            finally
            {
                stream.Close();
            }
            #endregion
            return true;
        }

        /// <summary>
        /// 查看报告(界面)
        /// </summary>
        /// <param name="ProFolPath">当前报告对应的工程路径</param>
        /// <param name="ProName">当前报告对应的工程名称</param>
        /// <returns>成功返回报告信息类</returns>
        public CWorkData IserOpen(string ProFolPath, string ProName, ref string sinfo)
        {
            sinfo = "";
            if (ProFolPath == null || ProFolPath == "" || ProName == null || ProName == "") return null;
            System.IO.Stream stream = null;
            BinaryFormatter formatter = new BinaryFormatter();
            // Uses the same CStyleData binder as the CReport_Data readers to map the stored type
            // names while reading.
            formatter.Binder = new CStyleData.StyleDataBinder();
            string sFileName = ProFolPath + @"\Data\" + ProName + "_Report.rep";
            CWorkData structFile = null;
            if (File.Exists(sFileName))
            {
                try
                {
                    stream = File.Open(sFileName, FileMode.Open);
                    structFile = new CWorkData();

                    // The 'as' casts leave a part null if the stream holds another type at that
                    // position. Any exception instead closes the stream, sets sinfo and returns
                    // null.
                    structFile.cPageData = formatter.Deserialize(stream) as CPageData;
                    structFile.cStyleData = formatter.Deserialize(stream) as CStyleData;

                    stream.Close();
                }
                catch (Exception)
                {
                    if (stream != null) stream.Close();
                    sinfo = "报告文件读取异常";
                    structFile = null;
                }
            }
            else
            {
                sinfo = "报告文件路径不存在";
            }
            return structFile;
        }


        private enum enumWorkData_Ver
        {
            /// <summary>
            /// 初始化
            /// </summary>
            versionNum_201902 = 201902,
        }
    }
}
