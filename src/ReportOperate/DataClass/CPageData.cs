/*
 * Holds the serializable data model of one report page: a title block, an information grid and an
 * ordered list of output items. Each class can copy itself into an existing instance, and most can
 * reset themselves to defaults. CPageData owns one of each part, and COutputInfoList owns
 * COutputInfoBase items whose subclasses specialise them for drawn elements, cut pictures and tip
 * text. Every class implements ISerializable the same way: GetObjectData writes a per-class
 * version tag and then its fields, and the protected constructor restores fields only when it
 * reads back the known tag. The CExc cells are never written and are rebuilt on load, while output
 * items carry a CountNum id that the list hands out from its AllCount counter.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Inspect_Model;
using ReportOperate.PubData.mode;

namespace ReportOperate.DataClass
{
    #region 报告编辑
    /// <summary>
    /// 抬头参数设置
    /// </summary>
    [global::System.Serializable]
    public class CTitleStyle : ISerializable 
    {
        /// <summary>
        /// Defaults are a border thickness of 1, a border colour of RGB(0,128,255), a rectangle
        /// border colour of RGB(192,192,192) and no border style.
        /// </summary>
        public CTitleStyle()
        {
            BorderThick = 1;
            // ToWin32 packs the colour as a COLORREF with red in the low byte, so RGB(0,128,255)
            // is stored as 0xFF8000, not as an ARGB value.
            BorderColor = System.Drawing.ColorTranslator.ToWin32(Color.FromArgb(0x00, 0x80, 0xFF));
            RectBorCol = System.Drawing.ColorTranslator.ToWin32(Color.FromArgb(192, 192, 192));
            borderStyle = enumBorderStyle.None;
        }
        public int BorderThick { get; set; }
        /// <summary>
        /// Both colour properties hold COLORREF integers; ColorTranslator.FromWin32 turns them back
        /// into a Color.
        /// </summary>
        public int BorderColor { get; set; }
        public int RectBorCol { get; set; }

        //新增
        public enumBorderStyle borderStyle { get; set; }

        /// <summary>
        /// Writes the four values into the passed instance rather than returning a new one, so the
        /// caller's target must already exist; the result is always 0.
        /// </summary>
        public int CopyTo(CTitleStyle cData)
        {
            if (cData == null)
            {
                cData = new CTitleStyle();
            }
            cData.BorderThick = BorderThick;
            cData.BorderColor = BorderColor;
            cData.RectBorCol = RectBorCol;
            cData.borderStyle = this.borderStyle;
            return 0;
        }

        #region ISerializable 成员

        /// <summary>
        /// The version tag is written first by GetObjectData, and fields are restored only for a
        /// tag listed here, so a new field layout needs a new member and a new case.
        /// </summary>
        private enum enumTitleStyle_Ver
        {
            versionNum_201902 = 1 //2019-02 后缀数据保存
        }

        //反序列化构造函数
        protected CTitleStyle(SerializationInfo info, StreamingContext context)
        {
            // SerializationInfo.GetValue throws a SerializationException when the key is absent,
            // so a stream without this entry fails here instead of loading defaults.
            object obj = info.GetValue("enumTitleStyle_Ver", typeof(enumTitleStyle_Ver));

            if (obj != null)
            {
                enumTitleStyle_Ver eVer ;
                // This constructor does not chain to the parameterless one, so on a mistyped tag
                // every property stays at its CLR default (0 and the enum's zero value), not at
                // the colour defaults.
                if (!(obj is enumTitleStyle_Ver))
                {
                    return;
                }
                else
                {
                    eVer = (enumTitleStyle_Ver)obj;
                }

                switch (eVer)
                {
                    //2019-02 创建版本
                    case enumTitleStyle_Ver.versionNum_201902:
                        {
                            BorderThick = (int)info.GetValue("BorderThick", typeof(int));
                            BorderColor = (int)info.GetValue("BorderColor", typeof(int));
                            RectBorCol = (int)info.GetValue("RectBorCol", typeof(int));
                            borderStyle = (enumBorderStyle)info.GetValue("borderStyle", typeof(enumBorderStyle));
                        }
                        break;
                    // An unknown tag value also leaves every property at its CLR default.
                    default:
                        break;
                }
            }
        }

       
        //序列化构造
        //必须用 GetObjectData 方法显式实现 ISerializable 接口
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The key names written here must match the GetValue names in the deserialization
            // constructor exactly, or loading throws.
            info.AddValue("enumTitleStyle_Ver", enumTitleStyle_Ver.versionNum_201902);
            info.AddValue("BorderThick", BorderThick);
            info.AddValue("BorderColor", BorderColor);
            info.AddValue("RectBorCol", RectBorCol);
            info.AddValue("borderStyle", borderStyle);
        }

        #endregion
    }
    
    /// <summary>
    /// 整个页面的信息数据
    /// </summary>
    [global::System.Serializable]
    public class CPageData : ISerializable
    {
        /// <summary>
        /// On a new instance all three properties are still null, so every branch runs and the page
        /// starts with an empty list and default title and info data.
        /// </summary>
        public CPageData()
        {
            if (cOutInfoList == null)
            {
                cOutInfoList = new COutputInfoList();
            }
            if (cTitleData == null)
            {
                cTitleData = new CTitleData();
            }
            if (cInfoData == null)
            {
                cInfoData = new CInfoData();
            }
        }

        //数据项列表
        public COutputInfoList cOutInfoList { get; set; }
        //抬头信息-20180723-修改为应用类型
        public CTitleData cTitleData { get; set; }
        //信息表信息-20180723-应用类型
        public CInfoData cInfoData { get; set; }

        /// <summary>
        /// Copies part by part into the target's existing sub-objects, so all three parts of cData
        /// must be non-null; each part's own CopyTo decides how deep the copy goes. The result is
        /// always 0.
        /// </summary>
        public int CopyTo(CPageData cData)
        {
            if (cData == null)
            {
                cData = new CPageData();
            }
            // The list copy clears the target list first and then adds a Copy of each item, so the
            // target's old items are dropped.
            cOutInfoList.CopyTo(cData.cOutInfoList);
            cTitleData.CopyTo(cData.cTitleData);
            cInfoData.CopyTo(cData.cInfoData);
            return 0;
        }

        /// <summary>
        /// Restores defaults in place and keeps the same three sub-object instances; a null part is
        /// skipped rather than recreated.
        /// </summary>
        public void Reset()
        {
            if(cOutInfoList != null)
                cOutInfoList.Clear();
            if(cTitleData != null)
                cTitleData.Reset();
            if(cInfoData != null)
                cInfoData.Reset();
        }


        #region ISerializable 成员

        private enum enumPageData_Ver
        {
            versionNum_201902 = 1 //2019-02 后缀数据保存
        }

        //反序列化构造函数
        protected CPageData(SerializationInfo info, StreamingContext context)
        {
            object obj = info.GetValue("enumPageData_Ver", typeof(enumPageData_Ver));

            if (obj != null)
            {
                enumPageData_Ver eVer;
                // On a mistyped tag the constructor returns with all three parts null, so the
                // loaded page has no list, title or info data.
                if (!(obj is enumPageData_Ver))
                {
                    return;
                }
                else
                {
                    eVer = (enumPageData_Ver)obj;
                }

                switch (eVer)
                {
                    //2019-02 创建版本
                    case enumPageData_Ver.versionNum_201902:
                        {
                            // Each part is rebuilt through its own deserialization constructor, so
                            // a part whose own version check fails comes back with null or zero
                            // fields.
                            cOutInfoList = (COutputInfoList)info.GetValue("cOutInfoList", typeof(COutputInfoList));
                            cTitleData = (CTitleData)info.GetValue("cTitleData", typeof(CTitleData));
                            cInfoData = (CInfoData)info.GetValue("cInfoData", typeof(CInfoData));
                        }
                        break;
                    default:
                        break;
                }
            }
        }
       

        //序列化构造
        //必须用 GetObjectData 方法显式实现 ISerializable 接口
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The nested parts are handed to the formatter, which calls each part's own
            // GetObjectData.
            info.AddValue("enumPageData_Ver", enumPageData_Ver.versionNum_201902);
            info.AddValue("cOutInfoList", cOutInfoList);
            info.AddValue("cTitleData", cTitleData);
            info.AddValue("cInfoData", cInfoData);
        }

        #endregion
    }
    
    /// <summary>
    /// 抬头信息数据
    /// </summary>
    [global::System.Serializable]
    public class CTitleData : ISerializable
    {
        /// <summary>
        /// The constructor and Reset share one default-building path, so a new title and a reset
        /// title are identical.
        /// </summary>
        public CTitleData()
        {
            Reset();
        }
        //设置项
        public CTitleStyle cTitleStyle { get; set; }

        //所有的抬头信息都以可以编辑文本的形式输入
        //主标题信息
        public CPubTextCell sMajName { get; set; }
        //副标题信息
        public CPubTextCell sAidName { get; set; }
        //添加图片
        public CPubPicCell sPicPath { get; set; }
        //英文主标题信息
        public CExcTextCell sEMajName { get; set; }
        //英文副标题信息
        public CExcTextCell sEAidName { get; set; }
        //英文添加图片
        public CExcPicCell sEPicPath { get; set; }
        //图片位置
        public enumPicLoca ePic { get; set; }

        /// <summary>
        /// The style is copied into the target's existing style object, and the three Pub cells are
        /// deep-copied through Copy. The as casts yield null if Copy returns some other type.
        /// </summary>
        public int CopyTo(CTitleData cData)
        {
            if (cData == null)
            {
                cData = new CTitleData();
            }
            this.cTitleStyle.CopyTo(cData.cTitleStyle);
            cData.sMajName = sMajName.Copy() as CPubTextCell;
            cData.sAidName = sAidName.Copy() as CPubTextCell;
            cData.sPicPath = sPicPath.Copy() as CPubPicCell;
            // The three Exc cells are assigned by reference, so after the copy the source and the
            // target share them and a change made through one shows in the other.
            cData.sEMajName = sEMajName;
            cData.sEAidName = sEAidName;
            cData.sEPicPath = sEPicPath;
            cData.ePic = ePic;
            return 0;
        }

        
        /// <summary>
        /// Replaces every part with a new object, so any reference still held to the old style or
        /// cells no longer belongs to this title. The two main-title cells get 15.5 pt 宋体, and the
        /// picture is placed on the left.
        /// </summary>
        public void Reset()
        {
            cTitleStyle = new CTitleStyle();
            sMajName = new CPubTextCell(enumRecType.eTitleText);
            sMajName.fFont = new Font("宋体", 15.5f);
            sAidName = new CPubTextCell(enumRecType.eTitleText);
            sPicPath = new CPubPicCell(enumRecType.ePictitle);
            sEMajName = new CExcTextCell(enumRecType.eTitleText);
            sEMajName.fFont = new Font("宋体", 15.5f);
            sEAidName = new CExcTextCell(enumRecType.eTitleText);
            sEPicPath = new CExcPicCell(enumRecType.ePictitle);
            ePic = enumPicLoca.enumLeft;
        }



        #region ISerializable 成员

        private enum enumTitleData_Ver
        {
            versionNum_201902 = 1 //2019-02 后缀数据保存
        }

        //反序列化构造函数
        protected CTitleData(SerializationInfo info, StreamingContext context)
        {
            object obj = info.GetValue("enumTitleData_Ver", typeof(enumTitleData_Ver));

            if (obj != null)
            {
                enumTitleData_Ver eVer;
                if (!(obj is enumTitleData_Ver))
                {
                    return;
                }
                else
                {
                    eVer = (enumTitleData_Ver)obj;
                }

                switch (eVer)
                {
                    //2019-02 创建版本
                    case enumTitleData_Ver.versionNum_201902:
                        {
                            // Only the style, the three Pub cells and ePic come from the stream,
                            // read under the same keys that GetObjectData writes.
                            cTitleStyle = (CTitleStyle)info.GetValue("cTitleStyle", typeof(CTitleStyle));
                            sMajName = (CPubTextCell)info.GetValue("sMajName", typeof(CPubTextCell));
                            sAidName = (CPubTextCell)info.GetValue("sAidName", typeof(CPubTextCell));
                            sPicPath = (CPubPicCell)info.GetValue("sPicPath", typeof(CPubPicCell));
                            ePic = (enumPicLoca)info.GetValue("ePic", typeof(enumPicLoca));
                            //英文单元格为导出用的EXCEL单元格(不保存)，按构造时重建
                            sEMajName = new CExcTextCell(enumRecType.eTitleText);
                            // This uses the same font as Reset, so a loaded title renders its Exc
                            // main title like a new one.
                            sEMajName.fFont = new Font("宋体", 15.5f);
                            sEAidName = new CExcTextCell(enumRecType.eTitleText);
                            sEPicPath = new CExcPicCell(enumRecType.ePictitle);
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        //序列化构造
        //必须用 GetObjectData 方法显式实现 ISerializable 接口
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Six entries are written, the tag plus five fields, and none of them is for the Exc
            // cells.
            info.AddValue("enumTitleData_Ver", enumTitleData_Ver.versionNum_201902);
            info.AddValue("cTitleStyle", cTitleStyle);
            info.AddValue("sMajName", sMajName);
            info.AddValue("sAidName", sAidName);
            info.AddValue("sPicPath", sPicPath);
            info.AddValue("ePic", ePic);
        }

        #endregion
    }

    /// <summary>
    /// 信息表的数据
    /// </summary>
    [global::System.Serializable]
    public class CInfoData : ISerializable
    {
        /// <summary>
        /// Builds the style and items directly rather than through Reset; the CInfoItems
        /// constructor already fills a default 3 by 3 grid.
        /// </summary>
        public CInfoData()
        {
            cInfoStyle = new CInfoStyle();
            cInfoItems = new CInfoItems();
        }
        //信息表格的类型
        public CInfoStyle cInfoStyle { get; set; }
        //信息
        public CInfoItems cInfoItems { get; set; }

        /// <summary>
        /// Copies into the target's existing style and items, so both must be non-null on cData;
        /// the result is always 0.
        /// </summary>
        public int CopyTo(CInfoData cData)
        {
            if (cData == null)
            {
                cData = new CInfoData();
            }
            this.cInfoStyle.CopyTo(cData.cInfoStyle);
            cInfoItems.CopyTo(cData.cInfoItems);
            return 0;
        }

        /// <summary>
        /// Resets both parts in place; a null part is skipped rather than recreated.
        /// </summary>
        public void Reset()
        {
            if (this.cInfoStyle != null)
            {
                cInfoStyle.Reset();
            }
            if (cInfoItems != null)
            {
                cInfoItems.Reset();
            }
        }


        #region ISerializable 成员

        private enum enumInfoData_Ver
        {
            versionNum_201902 = 1 //2019-02 后缀数据保存
        }

        //反序列化构造函数
        protected CInfoData(SerializationInfo info, StreamingContext context)
        {
            object obj = info.GetValue("enumInfoData_Ver", typeof(enumInfoData_Ver));

            if (obj != null)
            {
                enumInfoData_Ver eVer;
                if (!(obj is enumInfoData_Ver))
                {
                    return;
                }
                else
                {
                    eVer = (enumInfoData_Ver)obj;
                }

                switch (eVer)
                {
                    //2019-02 创建版本
                    case enumInfoData_Ver.versionNum_201902:
                        {
                            cInfoStyle = (CInfoStyle)info.GetValue("cInfoStyle", typeof(CInfoStyle));
                            cInfoItems = (CInfoItems)info.GetValue("cInfoItems", typeof(CInfoItems));
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        //序列化构造
        //必须用 GetObjectData 方法显式实现 ISerializable 接口
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("enumInfoData_Ver", enumInfoData_Ver.versionNum_201902);
            info.AddValue("cInfoStyle", cInfoStyle);
            info.AddValue("cInfoItems", cInfoItems);
        }

        #endregion
    }

    /// <summary>
    /// Grid of key/value cells for the information table: cCellList holds the saved Pub cells,
    /// cECellList holds matching Exc cells rebuilt on load, and LNum by VNum sets how many cells
    /// SetIniInfoData creates.
    /// </summary>
    [global::System.Serializable]
    public class CInfoItems : ISerializable
    {
        //中文信息
        public CPubCellList cCellList { get; set; }
        //英文信息
        public CExcCellList cECellList { get; set; }
        //行数
        public int LNum { get; set; }
        //列数
        public int VNum { get; set; }
        /// <summary>
        /// Through Reset a new instance already holds nine Pub cells and nine Exc cells, one pair
        /// for each slot of the 3 by 3 grid.
        /// </summary>
        public CInfoItems()
        {
            Reset();
        }

        /// <summary>
        /// The Pub list is copied into the target's existing list, while the target's Exc list is
        /// replaced by a Copy of this one. The target's cCellList must therefore be non-null. LNum
        /// and VNum are copied as values, and the result is always 0.
        /// </summary>
        public int CopyTo(CInfoItems cData)
        {
            if (cData == null)
            {
                cData = new CInfoItems();
            }

            this.cCellList.CopyTo(cData.cCellList);
            cData.cECellList = this.cECellList.Copy();

            cData.LNum = LNum;
            cData.VNum = VNum;
            return 0;
        }

        /// <summary>
        /// The order matters: the lists must exist and the dimensions must be set before
        /// SetIniInfoData reads LNum and VNum and clears cCellList. With null input it then fills 3
        /// × 3 = 9 default cells.
        /// </summary>
        public void Reset()
        {
            cCellList = new CPubCellList();
            cECellList = new CExcCellList();
            LNum = 3;
            VNum = 3;
            SetIniInfoData(null);
        }

        /// <summary>
        /// The new instance's constructor first builds the default grid, and each non-null list of
        /// this instance then replaces that grid with a copy. A null list here leaves the new
        /// instance's default list in place.
        /// </summary>
        public CInfoItems Copy()
        {
            CInfoItems cData = new CInfoItems();

            if (this.cCellList != null)
            {
                cData.cCellList = this.cCellList.Copy();
            }

            if (this.cECellList != null)
            {
                cData.cECellList = this.cECellList.Copy();
            }


            cData.LNum = LNum;
            cData.VNum = VNum;
            return cData;

        }

        /// <summary>
        /// Rebuilds the grid for LNum × VNum slots. With null or empty items every slot gets a new
        /// default cell. Otherwise slot k, where k is the current Pub count, takes
        /// items.cCellList[k] plus a new Exc cell, unless that name is already present, in which
        /// case a default cell is created. Slots beyond the end of items also get default cells.
        /// </summary>
        public void SetIniInfoData(CInfoItems items)
        {
            // With a zero or negative dimension the method returns before clearing, so the
            // existing lists stay exactly as they were.
            if (this.LNum <= 0 || this.VNum <= 0)
            {
                return;
            }
            cCellList.Clear();
            cECellList = new CExcCellList();
            for (int i = 0; i < this.LNum; i++)
            {
                for (int j = 0; j < this.VNum; j++)
                {
                    // iNum is the Pub count before this slot and also indexes the next items cell
                    // to take; when a slot adds nothing, the next slot tries the same index again.
                    int iNum = cCellList.Count;
                    //全新
                    if (items == null || items.cCellList.Count <= 0)
                    {
                        this.CreateNewDrawMajText(this);
                    }
                    else if (iNum < items.cCellList.Count)
                    {
                        // The taken cell is shared with items, not copied, and its Exc partner is
                        // a new empty caption cell.
                        if (cCellList.Find( items.cCellList[iNum].recName) == null)
                        {
                            cCellList.Add(items.cCellList[iNum]);
                            cECellList.Add(new CExcKeyValueCell(enumRecType.eCaption));
                        }
                        else
                        {
                            this.CreateNewDrawMajText(this);
                            continue;
                        }
                    }
                    else if (iNum >= items.cCellList.Count)
                    {
                        this.CreateNewDrawMajText(this);
                    }
                }
            }
        }

        /// <summary>
        /// Appends one default caption cell to each list of cInfo, named from the cell's recType
        /// text followed by that list's count + 1, so on an empty list the name ends in 1. If the
        /// name is already taken, nothing is added to that list. A null Exc list is created and
        /// stored on cInfo first.
        /// </summary>
        private void CreateNewDrawMajText(CInfoItems cInfo)
        {
            CPubCellList cList = cInfo.cCellList;
            CPubKeyValueCell cText = new CPubKeyValueCell(enumRecType.eCaption);
            cText.recName = cText.recType.ToString()  + (cList.Count + 1);
            if (cList.Find(cText.recName) == null)
            {
                cList.Add(cText);
            }

            CExcCellList cECellList = cInfo.cECellList;

            if(cECellList == null)
            {
                cECellList = new CExcCellList();
                cInfo.cECellList = cECellList;
            }

            CExcKeyValueCell cEText = new CExcKeyValueCell(enumRecType.eCaption);
            cEText.recName = cEText.recType.ToString() + (cECellList.Count + 1);
            if (cECellList.Find(cEText.recName) == null)
            {
                cECellList.Add(cEText);
            }
        }

        #region ISerializable 成员

        private enum enumInfoItems_Ver
        {
            versionNum_201902 = 1 //2019-02 后缀数据保存
        }

        //反序列化构造函数
        protected CInfoItems(SerializationInfo info, StreamingContext context)
        {
            object obj = info.GetValue("enumInfoItems_Ver", typeof(enumInfoItems_Ver));

            if (obj != null)
            {
                enumInfoItems_Ver eVer;
                // On a mistyped tag both lists stay null and LNum and VNum stay 0.
                if (!(obj is enumInfoItems_Ver))
                {
                    return;
                }
                else
                {
                    eVer = (enumInfoItems_Ver)obj;
                }

                switch (eVer)
                {
                    //2019-02 创建版本
                    case enumInfoItems_Ver.versionNum_201902:
                        {
                            cCellList = (CPubCellList)info.GetValue("cCellList", typeof(CPubCellList));
                            LNum = (int)info.GetValue("LNum", typeof(int));
                            VNum = (int)info.GetValue("VNum", typeof(int));
                            //英文单元格为导出用的EXCEL单元格(不保存)，按中文单元格重建
                            cECellList = new CExcCellList();
                            // Adds one empty caption Exc cell per loaded Pub cell, not a full LNum
                            // × VNum grid, so the two lists match in length; the loop needs
                            // cCellList to have loaded as non-null.
                            for (int i = 0; i < cCellList.Count; i++) cECellList.Add(new CExcKeyValueCell(enumRecType.eCaption));
                        }
                        break;
                    default:
                        break;
                }
            }
        }


        //序列化构造
        //必须用 GetObjectData 方法显式实现 ISerializable 接口
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("enumInfoItems_Ver", enumInfoItems_Ver.versionNum_201902);

            info.AddValue("cCellList", cCellList);
            info.AddValue("LNum", LNum);
            info.AddValue("VNum", VNum);
        }

        #endregion
    }

    #region 通用输出信息数据对象

    /// <summary>
    /// 输出信息列表
    /// 图片信息，表格信息
    /// </summary>
    [global::System.Serializable]
    public class COutputInfoList : ISerializable
    {
        #region 实例
        /// <summary>
        /// Items are kept in display order; positions move with inserts and removals, while the
        /// CountNum ids on the items stay fixed.
        /// </summary>
        private List<COutputInfoBase> fOutList = new List<COutputInfoBase>();

        public COutputInfoList()
        {
        }

        /// <summary>
        ///物理位置
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public COutputInfoBase this[int index]
        {
            get
            {
                // The index is a list position, not a CountNum; Find and FindIndex look items up
                // by id.
                return fOutList[index];
            }
        }

        public int Count
        {
            get
            {
                return fOutList.Count;
            }
        }
        //总数量
        public int AllCount = 0;

        /// <summary>
        /// Appends without assigning a CountNum or advancing AllCount, so the item keeps whatever
        /// number it already carries.
        /// </summary>
        public void Add(COutputInfoBase ThisObj)
        {
            fOutList.Add(ThisObj);
        }
        /// <summary>
        /// 将物体的索引添加在数据中
        /// </summary>
        /// <param name="ThisObj"></param>
        public void AddWithNum(COutputInfoBase ThisObj)
        {
            // Assigns the next id from AllCount and then advances the counter, so on a new list
            // the first three items get 0, 1 and 2 and AllCount ends at 3. A null item is ignored
            // and uses no id.
            if (ThisObj != null)
            {
                ThisObj.CountNum = AllCount;
                fOutList.Add(ThisObj);
                AllCount += 1;
            }
        }
        /// <summary>
        /// 插入到指定编号的物体之后，并分配新编号
        /// </summary>
        /// <param name="ThisObj"></param>
        /// <param name="InsertLoc"></param>
        public void InsertWithNum(COutputInfoBase ThisObj, int InsertLoc)
        {
            // A null item is ignored; otherwise the item gets id AllCount and AllCount advances by
            // one wherever the item lands.
            if (ThisObj != null)
            {
                ThisObj.CountNum = AllCount;
                // A negative InsertLoc appends; otherwise InsertLoc is a CountNum, not a position.
                // For example, with ids 0, 1 and 2 at positions 0 to 2 and AllCount 3,
                // InsertWithNum(x, 1) gives x id 3, puts it at position 2 and sets AllCount to 4.
                if (InsertLoc < 0)
                {
                    fOutList.Add(ThisObj);
                }
                else
                {
                    bool bResult = false;

                    for (int i = 0; i < fOutList.Count; ++i)
                    {
                        if (fOutList[i].CountNum == InsertLoc)
                        {
                            fOutList.Insert(i + 1, ThisObj);
                            bResult = true;
                            break;
                        }
                    }

                    // When no item has that id, the new item goes to the end.
                    if (!bResult)
                    {
                        fOutList.Add(ThisObj);
                    }                    
                }

                AllCount += 1;
            }
        }    

        /// <summary>
        /// Removing an item does not lower AllCount, so the id-assigning methods do not hand out an
        /// id that has already been used.
        /// </summary>
        public void Remove(COutputInfoBase ThisObj)
        {
            fOutList.Remove(ThisObj);
        }

        public void RemoveAt(int index)
        {
            fOutList.RemoveAt(index);
        }

        /// <summary>
        /// Only the items are removed; AllCount keeps its value.
        /// </summary>
        public void Clear()
        {
            fOutList.Clear();
        }

        #endregion

        #region 函数

        #region 查找
        /// <summary>
        /// 高级查找
        /// 查找ID返回对象
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public COutputInfoBase Find(int ID)
        {
            // Scans in list order and returns the first item whose CountNum equals ID; a negative
            // ID returns null at once.
            if (ID < 0)
            {
                return null;
            }
            for (int i = 0; i <fOutList.Count;++i)
            {
                if (ID == fOutList[i].CountNum)
                {
                    return this[i];
                }
            }
            return null;
        }
        /// <summary>
        /// 高级查找
        /// 查找ID返回位置
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public int FindIndex(int ID)
        {
            // Uses the same scan as Find but returns the position, or -1 for a negative or unknown
            // id.
            if (ID < 0)
            {
                return -1;
            }
            for (int i = 0; i <fOutList.Count; ++i)
            {
                if (ID == fOutList[i].CountNum)
                {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// 删除
        /// 根据ID删除物体
        /// </summary>
        /// <param name="ID"></param>
        public void DeleteElement(int ID)
        {
            // A negative ID does nothing; otherwise positions are scanned in order and an item
            // whose CountNum equals ID is removed by RemoveAt.
            if (ID < 0)
            {
                return;
            }
            for (int i = 0; i < fOutList.Count; ++i)
            {
                if (ID == fOutList[i].CountNum)
                {
                    this.RemoveAt(i);
                }
            }
        }
        #endregion

        #region 复制
        /// <summary>
        /// 复制
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public int CopyTo(COutputInfoList list)
        {
            // Clears the target and copies the id counter, so later numbering continues from the
            // same value. Each item is then added through its virtual Copy, which keeps the
            // subclass type and the CountNum. The result is always 0.
            if (list == null)
            {
                list = new COutputInfoList();
            }
            list.Clear();

            list.AllCount = AllCount;
            for (int i = 0; i < fOutList.Count; ++i)
            {
                list.Add(fOutList[i].Copy());
            }

            return 0;
        }
        #endregion

        #endregion

        #region ISerializable 成员

        private enum enumOutputInfoList_Ver
        {
            versionNum_201902 = 1 //2019-02 后缀数据保存
        }

        //反序列化构造函数
        protected COutputInfoList(SerializationInfo info, StreamingContext context)
        {
            object obj = info.GetValue("enumOutputInfoList_Ver", typeof(enumOutputInfoList_Ver));

            if (obj != null)
            {
                enumOutputInfoList_Ver eVer;
                // Field initialisers still run in this constructor, so a mistyped tag leaves an
                // empty list and AllCount 0 rather than a null list.
                if (!(obj is enumOutputInfoList_Ver))
                {
                    return;
                }
                else
                {
                    eVer = (enumOutputInfoList_Ver)obj;
                }

                switch (eVer)
                {
                    //2019-02 创建版本
                    case enumOutputInfoList_Ver.versionNum_201902:
                        {
                            AllCount = (int)info.GetValue("AllCount", typeof(int));
                            // The whole list is read back as one object, so the formatter rebuilds
                            // each item through its own class's deserialization constructor.
                            fOutList = (List<COutputInfoBase>)info.GetValue("fOutList", typeof(List<COutputInfoBase>));
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        //序列化构造
        //必须用 GetObjectData 方法显式实现 ISerializable 接口
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("enumOutputInfoList_Ver", enumOutputInfoList_Ver.versionNum_201902);
            info.AddValue("AllCount", AllCount);
            info.AddValue("fOutList", fOutList);
        }

        #endregion
    }

    /// <summary>
    /// 输出信息数据-元素/其他(基类)
    /// </summary>
    [global::System.Serializable]
    public class COutputInfoBase : ISerializable
    {
        /// <summary>
        /// CountNum starts at 0 and outDataBase may stay null; subclasses that need data create it
        /// themselves.
        /// </summary>
        public COutputInfoBase(COutputData putData = null)
        {
            CountNum = 0;
            outDataBase = putData;
        }

        #region 通用数据

        /// <summary>
        /// The drawing area is neither copied by Copy nor written by GetObjectData, so copies and
        /// loaded items start with an empty Rectangle.
        /// </summary>
        public Rectangle m_DrawArea { get; set; }//绘图范围

        #endregion

        #region 通用输出数据

        //绘图编号
        public int CountNum { get; set; }

        //基本输出数据
        public COutputData outDataBase { get; set; }

        #endregion

        /// <summary>
        /// Copies the id and a deep copy of outDataBase through its Copy, so outDataBase must be
        /// non-null here. Subclasses override this method so that a list copy keeps their type.
        /// </summary>
        public virtual COutputInfoBase Copy()
        {
            COutputInfoBase cData = new COutputInfoBase();
            cData.CountNum = CountNum;

            cData.outDataBase = outDataBase.Copy();

            return cData;
        }

        /// <summary>
        /// 获取绘图名
        /// 方便起见，统一使用cTitle.sName
        /// </summary>
        /// <returns></returns>
        public string GetName()
        {
            // Returns the title name of the output data, or an empty string when there is no data;
            // cTitle itself must then be non-null.
            if (outDataBase != null)
            {
                return outDataBase.cTitle.sName;
            }

            return "";
        }

        #region ISerializable 成员

        private enum enumOutputInfoBase_Ver
        {
            versionNum_201902 = 1 //2019-02 保存和旋转的后缀
        }

        //反序列化构造函数
        protected COutputInfoBase(SerializationInfo info, StreamingContext context)
        {
            // Subclass deserialization constructors call this one first, so CountNum and
            // outDataBase are restored before any subclass tag is read.
            object obj = info.GetValue("enumOutputInfoBase_Ver", typeof(enumOutputInfoBase_Ver));

            if (obj != null)
            {
                enumOutputInfoBase_Ver eVer;
                if (!(obj is enumOutputInfoBase_Ver))
                {
                    return;
                }
                else
                {
                    eVer = (enumOutputInfoBase_Ver)obj;
                }

                switch (eVer)
                {
                    //2019-02 创建版本
                    case enumOutputInfoBase_Ver.versionNum_201902:
                        {
                            CountNum =(int)info.GetValue("CountNum", typeof(int));
                            outDataBase = (COutputData)info.GetValue("outDataBase", typeof(COutputData));
                        }
                        break;
                    default:
                        break;
                }
            }
        }


        //序列化构造
        //必须用 GetObjectData 方法显式实现 ISerializable 接口
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Subclass overrides call this first and then add their own tag; each class uses its
            // own key name, so all the tags sit side by side in one SerializationInfo.
            info.AddValue("enumOutputInfoBase_Ver", enumOutputInfoBase_Ver.versionNum_201902);
            info.AddValue("CountNum", CountNum);
            info.AddValue("outDataBase", outDataBase);
        }

        #endregion
    }

    /// <summary>
    /// 输出信息数据-元素
    /// </summary>
    [global::System.Serializable]
    public class COutputEleInfo : COutputInfoBase
    {
        /// <summary>
        /// The base constructor already stores outBase; this constructor then makes sure there is
        /// data by creating an empty COutputData when none was given.
        /// </summary>
        public COutputEleInfo(COutputData outBase = null) : base(outBase)
        {
            if(outBase != null)
            {
                this.outDataBase = outBase;
            }
            else
            {
                this.outDataBase = new COutputData();
            }

            //同步数据
            EleStyle.eOutList.Clear();
            // The style's lists are replaced by new lists holding the current elements of the
            // CDataDefine lists (GetRange copies the references, not the elements). This relies on
            // outDataBase.cStyle being a COutputStyle with non-null lists, because EleStyle is an
            // as cast that yields null otherwise.
            EleStyle.eOutList = CDataDefine.eOutList.GetRange(0, CDataDefine.eOutList.Count);
            EleStyle.eMeaPnts.Clear();
            EleStyle.eMeaPnts = CDataDefine.MeaPnts.GetRange(0, CDataDefine.MeaPnts.Count);

            EleStyle.ePubSpanData_Mode = this.outDataBase.cStyle.ePubSpanData_Mode;
        }


        #region 输出数据

        //绘图数据
        public COutputData EleData { get { return this.outDataBase; } }
        //绘图样式
        public COutputStyle EleStyle { get { return this.outDataBase.cStyle as COutputStyle; } }

        #endregion

        /// <summary>
        /// Builds a fresh element, whose constructor re-syncs the style lists from CDataDefine,
        /// then gives it this element's id and a copy of this element's data.
        /// </summary>
        public override COutputInfoBase Copy()
        {
            COutputEleInfo cData = new COutputEleInfo();
            cData.CountNum = CountNum;
            cData.outDataBase = this.EleData.Copy();

            return cData;
        }

        #region ISerializable 成员

        private enum enumOutputEleInfo_Ver
        {
            versionNum_201902 = 1 //2019-02 保存和旋转的后缀
        }

        //反序列化构造函数
        protected COutputEleInfo(SerializationInfo info, StreamingContext context):base(info,context)
        {
            // The base constructor has already restored CountNum and outDataBase. This level only
            // checks its tag and restores no fields, and the style-list sync of the normal
            // constructor does not run on load.
            object obj = info.GetValue("enumOutputEleInfo_Ver", typeof(enumOutputEleInfo_Ver));

            if (obj != null)
            {
                enumOutputEleInfo_Ver eVer;
                if (!(obj is enumOutputEleInfo_Ver))
                {
                    return;
                }
                else
                {
                    eVer = (enumOutputEleInfo_Ver)obj;
                }

                switch (eVer)
                {
                    //2019-02 创建版本
                    case enumOutputEleInfo_Ver.versionNum_201902:
                        {

                        }
                        break;
                    default:
                        break;
                }
            }
        }


        //序列化构造
        //必须用 GetObjectData 方法显式实现 ISerializable 接口
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Base entries are written first, then this class's own tag.
            base.GetObjectData(info, context);

            info.AddValue("enumOutputEleInfo_Ver", enumOutputEleInfo_Ver.versionNum_201902);
        }

        #endregion
    }

    /// <summary>
    /// 输出信息数据-其他
    /// </summary>
    [global::System.Serializable]
    public class COutputOtherInfo : COutputInfoBase
    {
        /// <summary>
        /// Adds nothing to the base, so outDataBase stays as given and may be null.
        /// </summary>
        public COutputOtherInfo(COutputData outBase = null) : base(outBase)
        {
            
        }

        #region ISerializable 成员

        private enum enumOutputOtherInfo_Ver
        {
            versionNum_201902 = 1 //2019-02 保存和旋转的后缀
        }

        //反序列化构造函数
        protected COutputOtherInfo(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Only a tag is stored at this level, and its case restores nothing.
            object obj = info.GetValue("enumOutputOtherInfo_Ver", typeof(enumOutputOtherInfo_Ver));

            if (obj != null)
            {
                enumOutputOtherInfo_Ver eVer;
                if (!(obj is enumOutputOtherInfo_Ver))
                {
                    return;
                }
                else
                {
                    eVer = (enumOutputOtherInfo_Ver)obj;
                }

                switch (eVer)
                {
                    //2019-02 创建版本
                    case enumOutputOtherInfo_Ver.versionNum_201902:
                        {

                        }
                        break;
                    default:
                        break;
                }
            }
        }


        //序列化构造
        //必须用 GetObjectData 方法显式实现 ISerializable 接口
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("enumOutputOtherInfo_Ver", enumOutputOtherInfo_Ver.versionNum_201902);
        }

        #endregion
    }

    /// <summary>
    /// 输出信息数据-其他-截图
    /// </summary>
    [global::System.Serializable]
    public class COutputOtherCutPictureInfo : COutputOtherInfo
    {
        /// <summary>
        /// Makes sure data exists, then always replaces its style with a new
        /// COutputCutPictureStyle. Because outBase is stored by reference, the caller's COutputData
        /// loses any style it already had.
        /// </summary>
        public COutputOtherCutPictureInfo(COutputData outBase = null) : base(outBase)
        {
            if (outBase != null)
            {
                this.outDataBase = outBase;
            }
            else
            {
                this.outDataBase = new COutputData();
            }

            outDataBase.cStyle = new COutputCutPictureStyle();
        }


        #region 输出数据

        //绘图样式
        public COutputCutPictureStyle PicStyle { get { return this.outDataBase.cStyle as COutputCutPictureStyle; } }

        #endregion

        /// <summary>
        /// Copies the data, then swaps in a copy of this item's picture style; PicStyle is an as
        /// cast of cStyle and must be non-null.
        /// </summary>
        public override COutputInfoBase Copy()
        {
            COutputOtherCutPictureInfo cData = new COutputOtherCutPictureInfo();
            cData.CountNum = CountNum;
            cData.outDataBase = this.outDataBase.Copy();
            cData.outDataBase.cStyle = PicStyle.Copy();

            return cData;
        }

        #region ISerializable 成员

        private enum enumOutputOtherCutPictureInfo_Ver
        {
            versionNum_201902 = 1 //2019-02 保存和旋转的后缀
        }

        //反序列化构造函数
        protected COutputOtherCutPictureInfo(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Like the other subclasses, this level stores only its tag; the style comes back
            // inside outDataBase through the base constructor.
            object obj = info.GetValue("enumOutputOtherCutPictureInfo_Ver", typeof(enumOutputOtherCutPictureInfo_Ver));

            if (obj != null)
            {
                enumOutputOtherCutPictureInfo_Ver eVer;
                if (!(obj is enumOutputOtherCutPictureInfo_Ver))
                {
                    return;
                }
                else
                {
                    eVer = (enumOutputOtherCutPictureInfo_Ver)obj;
                }

                switch (eVer)
                {
                    //2019-02 创建版本
                    case enumOutputOtherCutPictureInfo_Ver.versionNum_201902:
                        {

                        }
                        break;
                    default:
                        break;
                }
            }
        }


        //序列化构造
        //必须用 GetObjectData 方法显式实现 ISerializable 接口
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("enumOutputOtherCutPictureInfo_Ver", enumOutputOtherCutPictureInfo_Ver.versionNum_201902);
        }

        #endregion
    }

    /// <summary>
    /// 输出信息数据-其他-提示信息
    /// </summary>
    [global::System.Serializable]
    public class COutputOtherTipInfomationInfo : COutputOtherInfo
    {
        /// <summary>
        /// Follows the same pattern as the cut-picture item, with a new COutputTipInfomationStyle
        /// replacing any style already on outBase.
        /// </summary>
        public COutputOtherTipInfomationInfo(COutputData outBase = null) : base(outBase)
        {
            if (outBase != null)
            {
                this.outDataBase = outBase;
            }
            else
            {
                this.outDataBase = new COutputData();
            }

            outDataBase.cStyle = new COutputTipInfomationStyle();
        }


        #region 输出数据

        //绘图样式
        public COutputTipInfomationStyle TipStyle { get { return this.outDataBase.cStyle as COutputTipInfomationStyle; } }

        #endregion

        /// <summary>
        /// As with the cut-picture item, the data is copied first and then TipStyle is copied onto
        /// the copy, so TipStyle must be non-null.
        /// </summary>
        public override COutputInfoBase Copy()
        {
            COutputOtherTipInfomationInfo cData = new COutputOtherTipInfomationInfo();
            cData.CountNum = CountNum;
            cData.outDataBase = this.outDataBase.Copy();
            cData.outDataBase.cStyle = TipStyle.Copy();

            return cData;
        }

        #region ISerializable 成员

        private enum enumOutputOtherTipInfomationInfo_Ver
        {
            versionNum_201902 = 1 //2019-02 保存和旋转的后缀
        }

        //反序列化构造函数
        protected COutputOtherTipInfomationInfo(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            object obj = info.GetValue("enumOutputOtherTipInfomationInfo_Ver", typeof(enumOutputOtherTipInfomationInfo_Ver));

            if (obj != null)
            {
                enumOutputOtherTipInfomationInfo_Ver eVer;
                if (!(obj is enumOutputOtherTipInfomationInfo_Ver))
                {
                    return;
                }
                else
                {
                    eVer = (enumOutputOtherTipInfomationInfo_Ver)obj;
                }

                switch (eVer)
                {
                    //2019-02 创建版本
                    case enumOutputOtherTipInfomationInfo_Ver.versionNum_201902:
                        {

                        }
                        break;
                    default:
                        break;
                }
            }
        }


        //序列化构造
        //必须用 GetObjectData 方法显式实现 ISerializable 接口
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("enumOutputOtherTipInfomationInfo_Ver", enumOutputOtherTipInfomationInfo_Ver.versionNum_201902);
        }

        #endregion
    }

    #endregion



    /// <summary>
    /// 可序列化的int型类数据
    /// </summary>
    [global::System.Serializable]
    public class CIntNum : ISerializable
    {
        public CIntNum()
        {
        }

        /// <summary>
        /// n is the current value and dn is the default that ResetDef restores.
        /// </summary>
        public CIntNum(int n, int dn)
        {
            ActulNum = n;
            defNum = dn;
        }

        public int ActulNum;
        /// <summary>
        /// Scaled view of ActulNum: it is divided by CDataDefine.ReduceRate.num and truncated
        /// toward zero, so ActulNum 25 with a rate of 2 gives 12. Only ActulNum is stored.
        /// </summary>
        public int Num { get { return (int)(ActulNum / CDataDefine.ReduceRate.num); } }

        public int defNum { get; set; }

        /// <summary>
        /// Copies the raw value and the default; Num is derived, so it needs no copy. The result is
        /// always 0.
        /// </summary>
        public int CopyTo(CIntNum cData)
        {
            if (cData == null)
            {
                cData = new CIntNum();
            }
            cData.ActulNum = this.ActulNum;
            cData.defNum = this.defNum;

            return 0;
        }

        /// <summary>
        /// Sets the current value back to the default given at construction or loaded from the
        /// stream.
        /// </summary>
        public void ResetDef()
        {
            ActulNum = defNum;
        }

        #region ISerializable 成员

        private enum enumIntNum_Ver
        {
            versionNum_201902 = 1 //2019-02 创建版本
        }

        //反序列化构造函数
        protected CIntNum(SerializationInfo info, StreamingContext context)
        {
            object obj = info.GetValue("enumIntNum_Ver", typeof(enumIntNum_Ver));

            if (obj != null)
            {
                enumIntNum_Ver eVer;
                // On a mistyped tag both ActulNum and defNum stay 0.
                if (!(obj is enumIntNum_Ver))
                {
                    return;
                }
                else
                {
                    eVer = (enumIntNum_Ver)obj;
                }

                switch (eVer)
                {
                    //2019-02 创建版本
                    case enumIntNum_Ver.versionNum_201902:
                        {
                            ActulNum = (int)info.GetValue("ActulNum", typeof(int));
                            defNum = (int)info.GetValue("defNum", typeof(int));
                        }
                        break;
                    default:
                        break;
                }
            }
        }


        //序列化构造
        //必须用 GetObjectData 方法显式实现 ISerializable 接口
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Num is not written, so after loading it is recomputed from ActulNum with whatever
            // ReduceRate holds at that time.
            info.AddValue("enumIntNum_Ver", enumIntNum_Ver.versionNum_201902);
            info.AddValue("ActulNum", ActulNum);
            info.AddValue("defNum", defNum);
        }

        #endregion
    }
    #endregion
}
