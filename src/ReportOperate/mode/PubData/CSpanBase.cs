/*
 * Holds one span: a column type set at construction, a name and number that start empty and zero,
 * and an ordered list of pieces, which Find searches by row name.
 */
using Inspect_Model;
using System.Collections.Generic;

namespace ReportOperate.mode.PubData
{
    /// <summary> 跨区域基础类（预览与EXCEL跨区域的共同基类） </summary>
    public class CSpanBase
    {
        /// <summary> 跨区域类型 </summary>
        public enumColType colType;
        /// <summary> 跨区域名称 </summary>
        public string colName;
        /// <summary> 数据编号 </summary>
        public int ID;
        /// <summary> 跨区域内的片段列表 </summary>
        public List<CPieceBase> cPieceBaseList;

        public CSpanBase(enumColType type)
        {
            colType = type;
            colName = "";
            ID = 0;
            cPieceBaseList = new List<CPieceBase>();
        }

        /// <summary> 按片段名称查找片段 </summary>
        public CPieceBase Find(string rowName)
        {
            // Only the query is trimmed, and the match is exact and case-sensitive, so a stored
            // rowName with spaces never matches; among duplicate names the first in the list wins,
            // and a null argument throws here.
            rowName = rowName.Trim();
            if (rowName.Length <= 0)
            {
                return null;
            }
            for (int i = 0; i < cPieceBaseList.Count; i++)
            {
                if (rowName == cPieceBaseList[i].rowName)
                {
                    return cPieceBaseList[i];
                }
            }
            return null;
        }
    }
}
