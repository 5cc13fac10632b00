/*
 * Saves and loads a report's page and header/footer style as a binary .sty file in the project
 * folder, and defines the page-level layout values. CStyleData aggregates a CPageStyleData and a
 * CHeadFootStyleData and delegates copying, resetting and serialization to them. IserSave writes
 * the whole object graph with BinaryFormatter; IserOpen reads it back through StyleDataBinder,
 * which limits the types the file may create. CPageStyleData keeps margins and row heights as
 * CIntNum value/default pairs. On Reset and on deserialization it pushes its language into
 * CDataDefine.CurLang, so building or loading a style also rebuilds the shared display tables.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ReDrawBaseControl;
using System.Runtime.Serialization;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.InteropServices;
using Inspect_Model;
using System.Drawing;

namespace ReportOperate.DataClass
{
    [Serializable]
    public class CStyleData : ISerializable
    {
        public const string Stylefix = ".sty";
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
        enum eStyleData_Ver
        {
            versionNum_201902 = 1
        }
        /// <summary>
        /// Both sub-styles are created here so that CopyTo and Reset can dereference them. The
        /// deserializing constructor does not chain to this one and takes the stored instances
        /// instead.
        /// </summary>
        public CStyleData()
        {
            cPageStyle = new CPageStyleData();
            cHeadFootStyle = new CHeadFootStyleData();
        }

        public CPageStyleData cPageStyle { get; set; }
        public CHeadFootStyleData cHeadFootStyle { get; set; }

        /// <summary>
        /// Hands each sub-style to its own CopyTo together with the target's existing sub-object,
        /// so the target keeps its own instances rather than sharing this one's. Returns 0.
        /// </summary>
        public int CopyTo(CStyleData cData)
        {
            if (cData == null) { cData = new CStyleData(); }
            this.cPageStyle.CopyTo(cData.cPageStyle);
            this.cHeadFootStyle.CopyTo(cData.cHeadFootStyle);
            return 0;
        }
        /// <summary>
        /// The null checks matter because an instance built from a stream with an unrecognised
        /// version tag never gets its sub-styles.
        /// </summary>
        public void Reset()
        {
            if (this.cPageStyle != null) this.cPageStyle.Reset();
            if (this.cHeadFootStyle != null) this.cHeadFootStyle.Reset();
        }

        /// <summary>
        /// If the tag matches no case, both sub-styles stay null.
        /// </summary>
        protected CStyleData(SerializationInfo info, StreamingContext context)
        {
            var verInfo = info.GetValue("eStyleData_Ver", typeof(eStyleData_Ver));
            if (verInfo != null)
            {
                switch ((CStyleData.eStyleData_Ver)verInfo)
                {
                    case CStyleData.eStyleData_Ver.versionNum_201902:
                        this.cPageStyle = (CPageStyleData)info.GetValue("cPageStyle", typeof(CPageStyleData));
                        this.cHeadFootStyle = (CHeadFootStyleData)info.GetValue("cHeadFootStyle", typeof(CHeadFootStyleData));
                        break;
                }
            }
        }
        public virtual void GetObjectData(SerializationInfo info,
           StreamingContext context)
        {
            info.AddValue("eStyleData_Ver", eStyleData_Ver.versionNum_201902);
            info.AddValue("cPageStyle", cPageStyle);
            info.AddValue("cHeadFootStyle", cHeadFootStyle);
        }
        /// <summary>
        /// Returns false without touching the disk when either argument is null or empty. Otherwise
        /// it writes the folder combined with name plus ".sty"; for example, folder "proj" and name
        /// "Part1" give proj\Part1.sty. The stream is closed in finally, but a serialization
        /// exception still propagates to the caller.
        /// </summary>
        public bool IserSave(string ProFolPath, string ProName)
        {
            if (ProFolPath == null || ProFolPath == "" || ProName == null || ProName == "") { return false; }
            Stream flowFile = null;
            BinaryFormatter format = new BinaryFormatter();
            string fileName = Path.Combine(ProFolPath, ProName + Stylefix);
            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }
            flowFile = File.Open(fileName, System.IO.FileMode.Create);
            try
            {
                format.Serialize(flowFile, this);
            }
            finally
            {
                flowFile.Close();
            }
            return true;
        }

        /// <summary>
        /// Returns null for empty arguments or a missing file. If the file exists but cannot be
        /// opened, deserialized or passed through the binder, the exception is swallowed: Message
        /// gets a fixed error text and a fresh default CStyleData is returned, so callers must
        /// check Message to tell a failed load from a real one. A stream whose root is not a
        /// CStyleData yields null through the as-cast.
        /// </summary>
        public CStyleData IserOpen(string ProFolPath, string ProName, ref string Message)
        {
            Message = "";
            if (ProFolPath == null || ProFolPath == "" || ProName == null || ProName == "") { return null; }
            Stream flowFile = null;
            BinaryFormatter format = new BinaryFormatter();
            // Setting the binder before Deserialize routes every type name in the stream through
            // BindToType.
            format.Binder = new StyleDataBinder();
            string fileName = Path.Combine(ProFolPath, ProName + Stylefix);
            if (File.Exists(fileName))
            {
                CStyleData cData = null;
                try
                {
                    flowFile = File.Open(fileName, FileMode.Open);
                    cData = format.Deserialize(flowFile) as CStyleData;
                    flowFile.Close();
                }
                catch (Exception)
                {
                    if (flowFile != null) flowFile.Close();
                    Message = "报告样式读取异常!";
                    cData = new CStyleData();
                }
                return cData;
            }
            return null;
        }

        /// <summary>
        /// 读取样式(.sty)、报告(.rep)、备份及页面文件时限定读入的类型:
        /// 报告数据程序集的类型，及其中含有的枚举、基本类型、List和颜色、字体、图片等绘图类型；其余类型拒绝读入
        /// </summary>
        internal sealed class StyleDataBinder : SerializationBinder
        {
            private static readonly string[] allowedAssemblies = { "mscorlib", "System.Drawing", "ReportOperate", "ReDrawBaseControl", "Inspect_Model" };
            private static readonly string[] dataAssemblies = { "ReportOperate", "ReDrawBaseControl", "Inspect_Model" };
            private static readonly Type[] frameworkTypes = { typeof(string), typeof(List<>), typeof(Color), typeof(Font), typeof(Bitmap), typeof(Point), typeof(Size), typeof(Rectangle) };

            public override Type BindToType(string assemblyName, string typeName)
            {
                // The assembly short name is checked before Type.GetType can load anything. Each
                // rejection throws SerializationException, which IserOpen turns into its error
                // message.
                string shortName = new AssemblyName(assemblyName).Name;
                if (Array.IndexOf(allowedAssemblies, shortName) < 0)
                {
                    throw new SerializationException("Type not allowed in style data: " + typeName);
                }
                // throwOnError false makes unresolvable names come back as null, which is then
                // treated as a rejection.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                if (type == null || !IsAllowed(type))
                {
                    throw new SerializationException("Type not allowed in style data: " + typeName);
                }
                return type;
            }

            /// <summary>
            /// 类型(及其数组元素、泛型参数)是否可读入
            /// </summary>
            private static bool IsAllowed(Type type)
            {
                // Arrays are judged by their element type, recursively; for example, int[][]
                // reduces to int.
                if (type.IsArray) return IsAllowed(type.GetElementType());
                if (type.IsGenericType)
                {
                    // A generic type passes only if its definition is listed (here only List<>)
                    // and every type argument passes too. For example, List<Color> is accepted,
                    // while Dictionary<string,int> is refused because Dictionary<,> is not listed.
                    return Array.IndexOf(frameworkTypes, type.GetGenericTypeDefinition()) >= 0 && Array.TrueForAll(type.GetGenericArguments(), IsAllowed);
                }
                // Enums, primitives, the listed string and drawing types, and anything declared in
                // the three data assemblies pass. Other mscorlib and System.Drawing types are
                // refused even though their assemblies passed the first check.
                return type.IsEnum || type.IsPrimitive || Array.IndexOf(frameworkTypes, type) >= 0 || Array.IndexOf(dataAssemblies, type.Assembly.GetName().Name) >= 0;
            }
        }
    }

    /// <summary>
    /// The property initializers create the CIntNum pairs before any constructor body runs. The
    /// public constructor then calls Reset to bring each pair back to its default.
    /// </summary>
    [Serializable]
    public class CPageStyleData : ISerializable
    {
        enum enumPageStyleData_Ver
        {
            versionNum_201902 = 1
        }
        public CIntNum TopDis { get; set; } = new CIntNum(50, 50);
        public CIntNum LeftDis { get; set; } = new CIntNum(30, 30);
        public CIntNum BottomDis { get; set; } = new CIntNum(50, 50);
        public CIntNum RightDis { get; set; } = new CIntNum(30, 30);
        public CIntNum SpanDis { get; set; } = new CIntNum(3, 3);

        public CIntNum TitleH { get; set; } = new CIntNum(60, 60);
        public CIntNum TitleInfoH { get; set; } = new CIntNum(20, 20);
        public CIntNum DataLineH { get; set; } = new CIntNum(20, 20);
        public int BackColor { get; set; }
        public int ColNum { get; set; }
        public CIntNum NewShadowWidth { get; set; } = new CIntNum(20, 20);
        public Color NewShadowColor { get; set; } = Color.DimGray;
        public bool NewShadowEnable { get; set; } = true;
        private PType pageType;
        /// <summary>
        /// Page width and height match A4 in inches. They are only ever set together with PageType.
        /// </summary>
        public double PageW = 8.27;
        public double PageH = 11.69;
        public enumUnit unit { get; set; }
        public enumLanuage language { get; set; }
        /// <summary>
        /// Only PType.A4 is stored, and storing it also resets PageW and PageH. Any other value
        /// leaves pageType and both dimensions as they were.
        /// </summary>
        public PType PageType
        {
            get { return pageType; }
            set
            {
                if (value == PType.A4)
                {
                    PageW = 8.27;
                    PageH = 11.69;
                    pageType = value;
                }
            }
        }
        public CPageStyleData()
        {
            Reset();
        }

        public int CopyTo(CPageStyleData cData)
        {
            if (cData == null) { cData = new CPageStyleData(); }
            cData.BackColor = this.BackColor;
            cData.ColNum = this.ColNum;

            this.TopDis.CopyTo(cData.TopDis);
            this.LeftDis.CopyTo(cData.LeftDis);
            this.BottomDis.CopyTo(cData.BottomDis);
            this.RightDis.CopyTo(cData.RightDis);
            this.SpanDis.CopyTo(cData.SpanDis);
            this.TitleH.CopyTo(cData.TitleH);
            this.TitleInfoH.CopyTo(cData.TitleInfoH);
            this.DataLineH.CopyTo(cData.DataLineH);
            this.NewShadowWidth.CopyTo(cData.NewShadowWidth);
            cData.NewShadowColor = this.NewShadowColor;
            cData.NewShadowEnable = this.NewShadowEnable;
            cData.PageType = this.PageType;
            cData.unit = this.unit;
            cData.language = this.language;
            return 0;
        }
        /// <summary>
        /// Reset also reads the global CPubData.Unit and the language interface's current language,
        /// and assigning CurLang rebuilds CDataDefine's tables. Constructing a CPageStyleData,
        /// directly or through new CStyleData, therefore has that side effect. pageType is not
        /// reset.
        /// </summary>
        public void Reset()
        {
            // Stored as a Win32 integer; white becomes 0xFFFFFF (16777215).
            BackColor = ColorTranslator.ToWin32(Color.White);
            ColNum = 1;
            TopDis.ResetDef();
            LeftDis.ResetDef();
            BottomDis.ResetDef();
            RightDis.ResetDef();
            SpanDis.ResetDef();
            TitleH.ResetDef();
            TitleInfoH.ResetDef();
            DataLineH.ResetDef();
            NewShadowWidth.ResetDef();
            NewShadowColor = Color.DimGray;
            NewShadowEnable = true;
            unit = CPubData.Unit;
            // An unmatched language string falls back to English through GetLanguageTypeValue.
            language = CDataDefine.GetLanguageTypeValue(CPubData.LanguageInterface.CurrentLanguage);
            CDataDefine.CurLang = language;
        }

        /// <summary>
        /// Property initializers run before this body but Reset does not. An unrecognised version
        /// tag therefore leaves the CIntNum pairs at their initial values, while BackColor, ColNum,
        /// unit and language stay zero.
        /// </summary>
        protected CPageStyleData(SerializationInfo info, StreamingContext context)
        {
            var verInfo = info.GetValue("enumPageStyleData_Ver", typeof(enumPageStyleData_Ver));
            if (verInfo != null)
            {
                switch ((enumPageStyleData_Ver)verInfo)
                {
                    case enumPageStyleData_Ver.versionNum_201902:
                        this.BackColor = (int)info.GetValue("BackColor", typeof(int));
                        ColNum = (int)info.GetValue("ColNum", typeof(int));
                        this.TopDis = (CIntNum)info.GetValue("TopDis", typeof(CIntNum));
                        this.LeftDis = (CIntNum)info.GetValue("LeftDis", typeof(CIntNum));
                        this.BottomDis = (CIntNum)info.GetValue("BottomDis", typeof(CIntNum));
                        this.RightDis = (CIntNum)info.GetValue("RightDis", typeof(CIntNum));
                        this.SpanDis = (CIntNum)info.GetValue("SpanDis", typeof(CIntNum));

                        this.TitleH = (CIntNum)info.GetValue("TitleH", typeof(CIntNum));
                        this.TitleInfoH = (CIntNum)info.GetValue("TitleInfoH", typeof(CIntNum));
                        this.DataLineH = (CIntNum)info.GetValue("DataLineH", typeof(CIntNum));
                        this.NewShadowWidth = (CIntNum)info.GetValue("NewShadowWidth", typeof(CIntNum));
                        this.NewShadowColor = (Color)info.GetValue("NewShadowColor", typeof(Color));
                        this.NewShadowEnable = (bool)info.GetValue("NewShadowEnable", typeof(bool));
                        // Goes through the setter, so a stored non-A4 value is dropped. PageW and
                        // PageH are rederived from it rather than read from the stream.
                        this.PageType = (PType)info.GetValue("PageType", typeof(PType));
                        this.unit = (enumUnit)info.GetValue("unit", typeof(enumUnit));
                        this.language = (enumLanuage)info.GetValue("language", typeof(enumLanuage));
                        // Loading a style switches the global display language and rebuilds
                        // CDataDefine's tables during deserialization itself.
                        CDataDefine.CurLang = language;
                        break;
                }
            }
        }
        /// <summary>
        /// Key names must match the constructor above. PageW and PageH are not written because
        /// PageType recovers them on load.
        /// </summary>
        public virtual void GetObjectData(SerializationInfo info,
           StreamingContext context)
        {
            info.AddValue("enumPageStyleData_Ver", enumPageStyleData_Ver.versionNum_201902);
            info.AddValue("BackColor", BackColor);
            info.AddValue("ColNum", ColNum);

            info.AddValue("TopDis", TopDis);
            info.AddValue("LeftDis", LeftDis);
            info.AddValue("BottomDis", BottomDis);
            info.AddValue("RightDis", RightDis);
            info.AddValue("SpanDis", SpanDis);
            info.AddValue("TitleH", TitleH);
            info.AddValue("TitleInfoH", TitleInfoH);
            info.AddValue("DataLineH", DataLineH);
            info.AddValue("NewShadowWidth", NewShadowWidth);
            info.AddValue("NewShadowColor", NewShadowColor);
            info.AddValue("NewShadowEnable", NewShadowEnable);
            info.AddValue("PageType", PageType);

            info.AddValue("unit", unit);
            info.AddValue("language", language);
        }
    }
}
