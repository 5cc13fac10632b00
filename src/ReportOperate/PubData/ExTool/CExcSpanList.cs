/*
 * Holds one page's spans in insertion order. CreateAllSpan writes them to their sheets by calling
 * CreateSpan on each span in that order.
 */
using Inspect_Model;
using System.Collections.Generic;

namespace ReportOperate.PubData.ExTool
{
    /// <summary>
    /// EXCEL页布局类，每页的布局（预览CPubSpanList的EXCEL版）
    /// </summary>
    public class CExcSpanList
    {
        private List<CExcSpanBase> fList = new List<CExcSpanBase>();

        public CExcSpanList()
        {
        }

        #region 方法

        /// <summary>
        /// 增加列对象
        /// </summary>
        public void Add(CExcSpanBase ThisObj)
        {
            // A span that is not a Data column is renamed to its colType followed by the number of
            // spans already listed, so the third span added gets the suffix 2. Data spans keep the
            // name taken from their data.
            if (ThisObj.colType != enumColType.Data)
            {
                ThisObj.colName = ThisObj.colType.ToString() + fList.Count.ToString();
            }
            fList.Add(ThisObj);
        }

        /// <summary>
        /// 清空排版布局对象
        /// </summary>
        public void Clear()
        {
            // This drops the span references only; anything already written to the worksheets
            // stays.
            fList.Clear();
        }

        /// <summary>
        /// 将全部跨区域写入工作表
        /// </summary>
        public void CreateAllSpan()
        {
            for (int i = 0; i < fList.Count; i++)
            {
                fList[i].CreateSpan();
            }
        }

        #endregion
    }
}
