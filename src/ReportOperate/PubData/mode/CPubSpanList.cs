/*
 * CPubSpanList holds the ordered columns of one page layout. It names non-data columns
 * automatically on Add, finds columns by name and draws them in insertion order.
 */
using ReportOperate.mode.PubData;
using Inspect_Model;
using System.Collections.Generic;
using System.Drawing;

namespace ReportOperate.PubData.mode
{
    /// <summary>
    /// 页布局类， 每页的布局
    /// </summary>
    public class CPubSpanList
    {
        /// <summary>
        /// Insertion order is both the index order and the order in which DrawAllSpan draws.
        /// </summary>
        private List<CSpanBase> fList = new List<CSpanBase>();

        public CPubSpanList()
        {
        }
        
        #region 属性

        // 2022.8.12 为了不影响其他代码,临时增加这种属性形式
        public CSpanBase this[int index]
        {
            get
            {
                return fList[index];
            }
        }
        // 2022.8.12 end

        /// <summary>
        /// 获取列对象的数量
        /// </summary>
        public int Count
        {
            get
            {
                return fList.Count;
            }
        }

        #endregion

        #region 方法

        /// <summary>
        /// 增加列对象
        /// </summary>
        /// <param name="ThisObj">要添加的列对象</param>
        public void Add(CSpanBase ThisObj)
        {
            if(ThisObj.colType != enumColType.Data)
            {
                // Non-data columns are named from their type plus the count before adding, so a
                // column added when two already exist gets the suffix "2". After a removal, names
                // can repeat because Count shrinks. Data columns keep the name they already have.
                ThisObj.colName = ThisObj.colType.ToString() + this.Count.ToString();
            }

            fList.Add(ThisObj);
        }

        /// <summary>
        /// 移除列对象
        /// </summary>
        /// <param name="ThisObj"></param>
        public void Remove(CSpanBase ThisObj)
        {
            fList.Remove(ThisObj);
        }

        /// <summary>
        /// 按索引移除列对象
        /// </summary>
        /// <param name="index"></param>
        public void RemoveAt(int index)
        {
            fList.RemoveAt(index);
        }

        /// <summary>
        /// 清空排版布局对象
        /// </summary>
        public void Clear()
        {
            fList.Clear();            
        }

        /// <summary>
        /// 查找列对象
        /// </summary>
        /// <param name="colName"></param>
        /// <returns></returns>
        public CSpanBase Find(string colName)
        {
            // Only the search text is trimmed, and blank input returns null. The comparison is
            // exact and case-sensitive, and the first match wins.
            colName = colName.Trim();
            if (colName.Length <= 0)
            {
                return null;
            }
            for (int i = 0; i < fList.Count; i++)
            {
                if (colName == this[i].colName)
                {
                    return this[i];
                }
            }
            return null;
        }

        public void DrawAllSpan(Graphics g)
        {
            if (this.Count <= 0)
            {
                return;
            }
            for (int i = 0; i < this.Count; i++)
            {
                // Entries that are not CPubSpanBase are skipped, so only those spans are drawn.
                CPubSpanBase cSpan = this[i] as CPubSpanBase;
                if (cSpan != null)
                    cSpan.DrawSpan(g);
            }
        }
        #endregion
    }
}
