/*
 * Holds report-wide static settings and the lookup tables that turn enum values (output columns,
 * measured-point columns, text alignment, units, languages) into localized display strings and
 * back again. Assigning CurLang rebuilds every table through SetLanguageList. That method seeds
 * each entry with a built-in default string and lets CPubData.LanguageInterface replace it with
 * text for the current language. The Get...DisValue methods read the tables forward and the
 * Get...TypeValue methods search them by value, so both return empty strings or fallback enums
 * until SetLanguageList has run once. CDoubleNum pairs a working number with its default and
 * serializes both under a version tag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using Inspect_Model;
using System.Runtime.Serialization;

namespace ReportOperate.DataClass
{
    /// <summary>
    /// Pairs a current value with the default that ResetDef restores. The parameterless constructor
    /// starts both at 1. Custom ISerializable writes a version tag so that the deserializing
    /// constructor knows which named values to read.
    /// </summary>
    [Serializable]
    public class CDoubleNum : ISerializable
    {
        public double num { get; set; }
        public double defNum { get; set; }

        /// <summary>
        /// Tag written by GetObjectData and switched on when reading. The deserializing constructor
        /// does not chain to the parameterless one, so a stored tag with no matching case leaves
        /// num and defNum at 0 rather than 1.
        /// </summary>
        enum enumDoubleNum_Ver
        {
            versionNum_201902 = 1
        }

        public CDoubleNum()
        {
            num = 1;
            defNum = 1;

        }
        public CDoubleNum(double n, double dn)
        {
            num = n;
            defNum = dn;

        }
        /// <summary>
        /// Copies both values into an instance the caller already owns and returns 0. A null target
        /// is left alone and -1 is returned, so callers can tell the two outcomes apart.
        /// </summary>
        public int CopyTo(CDoubleNum cData)
        {
            if (cData == null) { return -1; }
            cData.num = this.num;
            cData.defNum = this.defNum;
            return 0;
        }
        /// <summary>
        /// Discards the working value in favour of the default; for example, num 0.8 with defNum 1
        /// becomes 1.
        /// </summary>
        public void ResetDef()
        {
            num = defNum;
        }

        protected CDoubleNum(SerializationInfo info, StreamingContext context)
        {
            // The version is read before anything else because the matching case decides which
            // other named values the stream is expected to hold.
            var verInfo = info.GetValue("enumDoubleNum_Ver", typeof(enumDoubleNum_Ver));
            if (verInfo != null)
            {
                switch ((CDoubleNum.enumDoubleNum_Ver)verInfo)
                {
                    case CDoubleNum.enumDoubleNum_Ver.versionNum_201902:
                        this.num = (double)info.GetValue("num", typeof(double));
                        this.defNum = (double)info.GetValue("defNum", typeof(double));
                        break;
                }
            }
        }
        /// <summary>
        /// The key names and the tag written here must match those read by the protected
        /// constructor, or deserialization will not find them.
        /// </summary>
        public virtual void GetObjectData(SerializationInfo info,
           StreamingContext context)
        {

            info.AddValue("enumDoubleNum_Ver", enumDoubleNum_Ver.versionNum_201902);
            info.AddValue("num", num);
            info.AddValue("defNum", defNum);
        }
    }
    /// <summary>
    /// Static-only holder. Its dictionaries are shared process-wide and are cleared and refilled in
    /// place rather than replaced, so references to them stay valid across language changes.
    /// </summary>
    public class CDataDefine
    {
        public static int InsertLocation = 0;
        public static string InsertName = "";

        /// <summary>
        /// SetLanguageList passes this value as curLang.ToString(), so the enum member name itself
        /// is the language key handed to the language interface.
        /// </summary>
        private static enumLanuage curLang = enumLanuage.eLanuage_zh_CN;
        public static enumLanuage CurLang
        {
            get { return curLang; }
            // Rebuilds every display table on each assignment, even when the value is unchanged.
            // Display strings captured before a switch may then no longer be found by the reverse
            // lookups.
            set
            {
                curLang = value;
                SetLanguageList();
            }
        }
        public static CDoubleNum ReduceRate = new CDoubleNum(1, 1);
        private static List<enumOutputType> eOut = null;
        public static List<enumOutputType> eOutList
        {
            // Clears and refills the same list on every read, so callers always get the fixed
            // seven-column order. Any edits to a previously returned list, or a list assigned
            // through the setter, are overwritten on the next read.
            get
            {
                if (eOut == null) eOut = new List<enumOutputType>();
                if (eOut.Count != 0) eOut.Clear();
                eOut.Add(enumOutputType.eOutputType_Name);
                eOut.Add(enumOutputType.eOutputType_Actual);
                eOut.Add(enumOutputType.eOutputType_Normal);
                eOut.Add(enumOutputType.eOutputType_Dev);
                eOut.Add(enumOutputType.eOutputType_UpTol);
                eOut.Add(enumOutputType.eOutputType_DnTol);
                eOut.Add(enumOutputType.eOutputType_State);
                return eOut;
            }
            set { eOut = value; }
        }
        private static List<enumMeaColType> meaPnts = null;
        public static List<enumMeaColType> MeaPnts
        {
            // Same rebuild-on-read rule as eOutList, giving index, type, then X, Y, Z, I, J, K in
            // that order.
            get
            {
                if (meaPnts == null) meaPnts = new List<enumMeaColType>();
                if (meaPnts.Count != 0) meaPnts.Clear();
                meaPnts.Add(enumMeaColType.eMeaColType_Index);
                meaPnts.Add(enumMeaColType.eMeaColType_Type);
                meaPnts.Add(enumMeaColType.eMeaColType_X);
                meaPnts.Add(enumMeaColType.eMeaColType_Y);
                meaPnts.Add(enumMeaColType.eMeaColType_Z);
                meaPnts.Add(enumMeaColType.eMeaColType_I);
                meaPnts.Add(enumMeaColType.eMeaColType_J);
                meaPnts.Add(enumMeaColType.eMeaColType_K);
                return meaPnts;
            }
            set { meaPnts = value; }
        }

        /// <summary>
        /// All five tables start empty and are only filled by SetLanguageList, which the CurLang
        /// setter triggers.
        /// </summary>
        public static Dictionary<enumOutputType, string> ItemDisValue = new Dictionary<enumOutputType,string>();
        public static Dictionary<enumMeaColType, string> MeaPntsTypeDisValue = new Dictionary<enumMeaColType, string>();
        public static Dictionary<StringAlignment, string> AlignDisValue = new Dictionary<StringAlignment, string>();
        public static Dictionary<enumUnit, string> UnitDisValue = new Dictionary<enumUnit, string>();
        public static Dictionary<enumLanuage, string> LanguageDisValue = new Dictionary<enumLanuage, string>();

        private static int MeapntPicLineNum = 5;

        /// <summary>
        /// Returns 0 when there is no image, otherwise the fixed line count MeapntPicLineNum (5).
        /// The image content is not inspected.
        /// </summary>
        public static int GetDisPntPicLineNum(Image image)
        {
            if (image == null) { return 0; }
            return MeapntPicLineNum;
        }

        /// <summary>
        /// Each table is cleared before refilling, so Dictionary.Add cannot hit a duplicate key on
        /// repeated calls. Every translated entry starts from a built-in default passed by ref,
        /// which GetCurLangText may replace with the text stored under the section, group and key
        /// for curLang; CPubData.bIsWriteXml is passed through untouched. If two translations come
        /// out equal, the reverse lookups return only the first matching key. Always returns true.
        /// </summary>
        public static bool SetLanguageList()
        {
            string Valuereslut;
            ItemDisValue.Clear();
            Valuereslut = "项";
            CPubData.LanguageInterface.GetCurLangText("ReportDataDefine", "eOutputType", "eOutputType_Item", CDataDefine.curLang.ToString(), ref Valuereslut, CPubData.bIsWriteXml);
            ItemDisValue.Add(enumOutputType.eOutputType_Item, Valuereslut);
            Valuereslut = "名称";
            CPubData.LanguageInterface.GetCurLangText("ReportDataDefine", "eOutputType", "eOutputType_Name", CDataDefine.curLang.ToString(), ref Valuereslut, CPubData.bIsWriteXml);
            ItemDisValue.Add(enumOutputType.eOutputType_Name, Valuereslut);
            Valuereslut = "评定";
            CPubData.LanguageInterface.GetCurLangText("ReportDataDefine", "eOutputType", "eOutputType_State", CDataDefine.curLang.ToString(), ref Valuereslut, CPubData.bIsWriteXml);
            ItemDisValue.Add(enumOutputType.eOutputType_State, Valuereslut);
            Valuereslut = "实测值";
            CPubData.LanguageInterface.GetCurLangText("ReportDataDefine", "eOutputType", "eOutputType_Actual", CDataDefine.curLang.ToString(), ref Valuereslut, CPubData.bIsWriteXml);
            ItemDisValue.Add(enumOutputType.eOutputType_Actual, Valuereslut);
            Valuereslut = "理论值";
            CPubData.LanguageInterface.GetCurLangText("ReportDataDefine", "eOutputType", "eOutputType_Normal", CDataDefine.curLang.ToString(), ref Valuereslut, CPubData.bIsWriteXml);
            ItemDisValue.Add(enumOutputType.eOutputType_Normal, Valuereslut);
            Valuereslut = "上公差";
            CPubData.LanguageInterface.GetCurLangText("ReportDataDefine", "eOutputType", "eOutputType_UpTol", CDataDefine.curLang.ToString(), ref Valuereslut, CPubData.bIsWriteXml);
            ItemDisValue.Add(enumOutputType.eOutputType_UpTol, Valuereslut);
            Valuereslut = "下公差";
            CPubData.LanguageInterface.GetCurLangText("ReportDataDefine", "eOutputType", "eOutputType_DnTol", CDataDefine.curLang.ToString(), ref Valuereslut, CPubData.bIsWriteXml);
            ItemDisValue.Add(enumOutputType.eOutputType_DnTol, Valuereslut);
            Valuereslut = "偏差";
            CPubData.LanguageInterface.GetCurLangText("ReportDataDefine", "eOutputType", "eOutputType_Dev", CDataDefine.curLang.ToString(), ref Valuereslut, CPubData.bIsWriteXml);
            ItemDisValue.Add(enumOutputType.eOutputType_Dev, Valuereslut);
            Valuereslut = "奖励公差";
            CPubData.LanguageInterface.GetCurLangText("ReportDataDefine", "eOutputType", "eOutputType_Bon", CDataDefine.curLang.ToString(), ref Valuereslut, CPubData.bIsWriteXml);
            ItemDisValue.Add(enumOutputType.eOutputType_Bon, Valuereslut);
            Valuereslut = "最大值";
            CPubData.LanguageInterface.GetCurLangText("ReportDataDefine", "eOutputType", "eOutputType_Max", CDataDefine.curLang.ToString(), ref Valuereslut, CPubData.bIsWriteXml);
            ItemDisValue.Add(enumOutputType.eOutputType_Max, Valuereslut);
            Valuereslut = "最小值";
            CPubData.LanguageInterface.GetCurLangText("ReportDataDefine", "eOutputType", "eOutputType_Min", CDataDefine.curLang.ToString(), ref Valuereslut, CPubData.bIsWriteXml);
            ItemDisValue.Add(enumOutputType.eOutputType_Min, Valuereslut);

            MeaPntsTypeDisValue.Clear();
            Valuereslut = "序号";
            CPubData.LanguageInterface.GetCurLangText("ReportDataDefine", "eMeaColType", "eMeaColType_Index", CDataDefine.curLang.ToString(), ref Valuereslut, CPubData.bIsWriteXml);
            MeaPntsTypeDisValue.Add(enumMeaColType.eMeaColType_Index, Valuereslut);
            Valuereslut = "类型";
            CPubData.LanguageInterface.GetCurLangText("ReportDataDefine", "eMeaColType", "eMeaColType_Type", CDataDefine.curLang.ToString(), ref Valuereslut, CPubData.bIsWriteXml);
            MeaPntsTypeDisValue.Add(enumMeaColType.eMeaColType_Type, Valuereslut);
            // Coordinate headers are added as fixed letters with no translation step, so they read
            // the same in every language.
            MeaPntsTypeDisValue.Add(enumMeaColType.eMeaColType_X, "X");
            MeaPntsTypeDisValue.Add(enumMeaColType.eMeaColType_Y, "Y");
            MeaPntsTypeDisValue.Add(enumMeaColType.eMeaColType_Z, "Z");
            MeaPntsTypeDisValue.Add(enumMeaColType.eMeaColType_I, "I");
            MeaPntsTypeDisValue.Add(enumMeaColType.eMeaColType_J, "J");
            MeaPntsTypeDisValue.Add(enumMeaColType.eMeaColType_K, "K");

            AlignDisValue.Clear();
            Valuereslut = "居中";
            CPubData.LanguageInterface.GetCurLangText("ReportDataDefine", "StringAlignment", "StringAlignment_Center", CDataDefine.curLang.ToString(), ref Valuereslut, CPubData.bIsWriteXml);
            AlignDisValue.Add(StringAlignment.Center, Valuereslut);
            Valuereslut = "靠左";
            CPubData.LanguageInterface.GetCurLangText("ReportDataDefine", "StringAlignment", "StringAlignment_Near", CDataDefine.curLang.ToString(), ref Valuereslut, CPubData.bIsWriteXml);
            AlignDisValue.Add(StringAlignment.Near, Valuereslut);
            Valuereslut = "靠右";
            CPubData.LanguageInterface.GetCurLangText("ReportDataDefine", "StringAlignment", "StringAlignment_Far", CDataDefine.curLang.ToString(), ref Valuereslut, CPubData.bIsWriteXml);
            AlignDisValue.Add(StringAlignment.Far, Valuereslut);

            UnitDisValue.Clear();
            Valuereslut = "英寸";
            CPubData.LanguageInterface.GetCurLangText("ReportDataDefine", "enumUnit", "eUnit_inch", CDataDefine.curLang.ToString(), ref Valuereslut, CPubData.bIsWriteXml);
            UnitDisValue.Add(enumUnit.eUnit_inch, Valuereslut);
            Valuereslut = "毫米";
            CPubData.LanguageInterface.GetCurLangText("ReportDataDefine", "enumUnit", "eUnit_mm", CDataDefine.curLang.ToString(), ref Valuereslut, CPubData.bIsWriteXml);
            UnitDisValue.Add(enumUnit.eUnit_mm, Valuereslut);

            LanguageDisValue.Clear();
            Valuereslut = "英文";
            CPubData.LanguageInterface.GetCurLangText("ReportDataDefine", "eLanuage", "eLanuage_en_US", CDataDefine.curLang.ToString(), ref Valuereslut, CPubData.bIsWriteXml);
            LanguageDisValue.Add(enumLanuage.eLanuage_en_US, Valuereslut);
            Valuereslut = "中文简体";
            CPubData.LanguageInterface.GetCurLangText("ReportDataDefine", "eLanuage", "eLanuage_zh_CN", CDataDefine.curLang.ToString(), ref Valuereslut, CPubData.bIsWriteXml);
            LanguageDisValue.Add(enumLanuage.eLanuage_zh_CN, Valuereslut);
            Valuereslut = "中文繁体";
            CPubData.LanguageInterface.GetCurLangText("ReportDataDefine", "eLanuage", "eLanuage_zh_TC", CDataDefine.curLang.ToString(), ref Valuereslut, CPubData.bIsWriteXml);
            LanguageDisValue.Add(enumLanuage.eLanuage_zh_TC, Valuereslut);
            return true;
        }
        /// <summary>
        /// A type missing from the table yields an empty string instead of throwing
        /// KeyNotFoundException.
        /// </summary>
        public static string GetItemDisValue(enumOutputType type)
        {
            if (ItemDisValue.ContainsKey(type))
            {
                return ItemDisValue[type];
            }
            return "";
        }
        /// <summary>
        /// Reverse lookup by exact, case-sensitive comparison over the eleven entries filled above;
        /// null, empty or unknown text gives eOutputType_Null. For example, the current translation
        /// of the deviation header returns eOutputType_Dev, but the same header saved under another
        /// language returns eOutputType_Null.
        /// </summary>
        public static enumOutputType GetItemTypeValue(string value)
        {
            if (string.IsNullOrEmpty(value)) return enumOutputType.eOutputType_Null;
            if (ItemDisValue.ContainsValue(value))
            {
                return ItemDisValue.FirstOrDefault(q => q.Value == value).Key;
            }
            return enumOutputType.eOutputType_Null;
        }

        /// <summary>
        /// Five size-like items get one-letter abbreviations. Any other item prints as its own enum
        /// member name.
        /// </summary>
        public static string GetSingleItemDisValue(enumElementItem item)
        {
            switch (item)
            {
                case enumElementItem.eElementItem_DIAMETER:
                    return "D";
                case enumElementItem.eElementItem_RADIUS:
                    return "R";
                case enumElementItem.eElementItem_LENGTH:
                    return "L";
                case enumElementItem.eElementItem_WIDTH:
                    return "W";
                case enumElementItem.eElementItem_ANGLE:
                    return "A";
                default:
                    return item.ToString();
            }
        }

        public static string GetMeaPntsDisValue(enumMeaColType type)
        {
            if (MeaPntsTypeDisValue.ContainsKey(type))
            {
                return MeaPntsTypeDisValue[type];
            }
            return "";
        }
        /// <summary>
        /// Same rule as GetItemTypeValue with eMeaColType_Null as the fallback. Because X through K
        /// are untranslated, "X" resolves to eMeaColType_X whatever the language.
        /// </summary>
        public static enumMeaColType GetMeaPntsTypeValue(string value)
        {
            if (string.IsNullOrEmpty(value)) return enumMeaColType.eMeaColType_Null;
            if (MeaPntsTypeDisValue.ContainsValue(value))
            {
                return MeaPntsTypeDisValue.FirstOrDefault(q => q.Value == value).Key;
            }
            return enumMeaColType.eMeaColType_Null;
        }

        public static string GetAlignDisValue(StringAlignment type)
        {
            if (AlignDisValue.ContainsKey(type))
            {
                return AlignDisValue[type];
            }
            return "";
        }
        /// <summary>
        /// Null, empty or unmatched text falls back to StringAlignment.Center, the same value as a
        /// real "centered" match.
        /// </summary>
        public static StringAlignment GetAlignTypeValue(string value)
        {
            if (string.IsNullOrEmpty(value)) return StringAlignment.Center;
            if (AlignDisValue.ContainsValue(value))
            {
                return AlignDisValue.FirstOrDefault(q => q.Value == value).Key;
            }
            return StringAlignment.Center;
        }


        public static string GetUnitDisValue(enumUnit type)
        {
            if (UnitDisValue.ContainsKey(type))
            {
                return UnitDisValue[type];
            }
            return "";
        }
        /// <summary>
        /// Null, empty or unmatched text falls back to millimetres.
        /// </summary>
        public static enumUnit GetUnitTypeValue(string value)
        {
            if (string.IsNullOrEmpty(value)) return enumUnit.eUnit_mm;
            if (UnitDisValue.ContainsValue(value))
            {
                return UnitDisValue.FirstOrDefault(q => q.Value == value).Key;
            }
            return enumUnit.eUnit_mm;
        }
        public static string GetLanguageDisValue(enumLanuage type)
        {
            if (LanguageDisValue.ContainsKey(type))
            {
                return LanguageDisValue[type];
            }
            return "";
        }
        /// <summary>
        /// Null, empty or unmatched text falls back to eLanuage_en_US. CPageStyleData.Reset passes
        /// the interface's CurrentLanguage string here, so that string resolves only if it equals a
        /// language display name built for the language active when this table was last filled.
        /// </summary>
        public static enumLanuage GetLanguageTypeValue(string value)
        {
            if (string.IsNullOrEmpty(value)) return enumLanuage.eLanuage_en_US;
            if (LanguageDisValue.ContainsValue(value))
            {
                return LanguageDisValue.FirstOrDefault(q => q.Value == value).Key;
            }
            return enumLanuage.eLanuage_en_US;
        }
        /// <summary>
        /// Reads the integer as a Win32 COLORREF with red in the low byte; for example, 255 gives
        /// pure red and 0xFF0000 gives pure blue.
        /// </summary>
        public static Color GetColor(int nColor, Color defult)
        {
            return ColorTranslator.FromWin32(nColor);
        }

        /// <summary>
        /// Depends on enumEleType declaration order. Every member whose integer value lies from
        /// eEleTypeUnknow through eEleTypeUnknowLn, inclusive, counts as a point, so inserting or
        /// reordering members there changes the result. Theo maps to text, Pic to picture, and
        /// anything else to eEleBaseTypeNull.
        /// </summary>
        public static enumEleBaseType GetEleType(enumEleType type)
        {
            if (Convert.ToInt32(enumEleType.eEleTypeUnknow) <= (int)type && (int)type <= Convert.ToInt32(enumEleType.eEleTypeUnknowLn))
            {
                return enumEleBaseType.eEleBaseTypePoint;
            }
            else if (enumEleType.eEleTypeTheo == type)
            {
                return enumEleBaseType.eEleBaseTypeText;
            }
            else if (enumEleType.eEleTypePic == type)
            {
                return enumEleBaseType.eEleBaseTypePic;
            }
            return enumEleBaseType.eEleBaseTypeNull;
        }

    }
}
