/*
 * Holds an ordered list of report cells and exposes index access, count, add and remove, and
 * lookup by recName. Copy makes a new list that shares the same cell objects. CopyTo instead fills
 * a target with new copies made by each cell's Copy. Serialization writes the inner list under a
 * version tag, and the protected constructor restores it only when that tag is recognised.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ReportOperate.PubData.mode
{
    /// <summary>
    /// 报告区域的集合 报告区域 包括文本信息 和 图片信息
    /// </summary>
    [Serializable]
    public class CPubCellList : ISerializable
    {
        private enum enumPubCellList_Ver
        {
            /// <summary>
            /// 版本号2019-02
            /// </summary>
            versionNum_201902 = 201902
        }
        /// <summary>
        /// 列表单元区域数据
        /// </summary>
        private List<CPubCellBase> fRList = new List<CPubCellBase>();

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <returns></returns>
        public CPubCellList() { }
        /// <summary>
        /// 索引访问 前台显示列表 一列一列
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public CPubCellBase this[int index]
        {
            get
            {
                // Passes through to the list, so an out-of-range index throws
                // ArgumentOutOfRangeException.
                return fRList[index];
            }
        }
        /// <summary>
        /// 返回列表的个数
        /// </summary>
        public int Count
        {
            get
            {
                return fRList.Count;
            }
        }
        /// <summary>
        /// 添加一个区域
        /// </summary>
        /// <param name="ThisObj"></param>
        public void Add(CPubCellBase ThisObj)
        {
            // Null and duplicate entries are accepted without any check.
            fRList.Add(ThisObj);
        }

        public CPubCellList Copy()
        {
            CPubCellList cList = new CPubCellList();
            // GetRange copies only the references. Both lists then point at the same cells, so
            // changing a cell through one list is visible in the other.
            cList.fRList = fRList.GetRange(0, fRList.Count);
            return cList;
        }
        /// <summary>
        /// 复制到指定RecList
        /// </summary>
        public int CopyTo(CPubCellList list)
        {
            if (null == list)
            {
                return -1;
            }
            // The target is cleared first, so its earlier cells are dropped rather than merged
            // with the new ones. Each copy goes through the cell's own Copy override.
            list.Clear();
            for (int i = 0; i < fRList.Count; i++)
            {
                list.Add((CPubCellBase)fRList[i].Copy());
            }
            return 0;
        }

        /// <summary>
        /// 移除指定对象
        /// </summary>
        /// <param name="ThisObj"></param>
        public void Remove(CPubCellBase ThisObj)
        {
            // Removes only the first matching reference, and does nothing if the cell is not
            // present.
            fRList.Remove(ThisObj);
        }

        /// <summary>
        /// 移除指定对象
        /// </summary>
        /// <param name="index"></param>
        public void RemoveAt(int index)
        {
            fRList.RemoveAt(index);
        }
        /// <summary>
        /// 清除
        /// </summary>
        public void Clear()
        {
            fRList.Clear();
        }
        /// <summary>
        /// 根据名字查找
        /// </summary>
        /// <param name="colName"></param>
        /// <returns></returns>
        public CPubCellBase Find(string colName)
        {
            // A null name throws a NullReferenceException here. Only the search name is trimmed;
            // recName must match it exactly, case included, and the first match wins.
            colName = colName.Trim();//-------删除空格
            if (colName.Length <= 0)
            {
                return null;
            }
            for (int i = 0; i < fRList.Count; i++)
            {
                if (colName == this[i].recName)
                {
                    return this[i];
                }
            }
            return null;
        }
        protected CPubCellList(SerializationInfo info, StreamingContext context)
        {
            // If the version is not recognised, fRList keeps the empty list from its initializer.
            object tVer = info.GetValue("enumPubCellList_Ver", typeof(enumPubCellList_Ver));
            if (null != tVer)
            {
                if (tVer is enumPubCellList_Ver)
                {
                    enumPubCellList_Ver ver = (enumPubCellList_Ver)tVer;
                    switch (ver)
                    {
                        case enumPubCellList_Ver.versionNum_201902:
                            this.fRList = (List<CPubCellBase>)info.GetValue("fRList", typeof(List<CPubCellBase>));
                            break;
                    }
                }
            }
        }
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("enumPubCellList_Ver", enumPubCellList_Ver.versionNum_201902);
            info.AddValue("fRList", this.fRList);
        }

    }

}
