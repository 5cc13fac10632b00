/*
 * Holds the data of one report output object, which is an element's evaluation results with its
 * measured points, a screenshot or an info text, and makes deep copies of it. The constructor
 * creates every nested part, so readers can fill title, items and points without null checks. Copy
 * rebuilds the title field by field, clones each item, has the point list copy itself into the new
 * object, and copies the style through the Copy of its runtime type.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Inspect_Model
{
    #region 输出结果数据
    /// <summary>
    /// 一个输出对象(元素结果、截图或提示信息)的数据
    /// </summary>
    [Serializable]
    public class COutputData
    {
        public COutputData()
        {
            cTitle = new COutTitleData();
            cItemList = new List<CEleOutputCellData>();
            cMeaPnts = new CMeaPointList();
            cStyle = new COutputStyle();
            sOutputValue = "";
        }

        /// <summary>
        /// 标题信息
        /// </summary>
        public COutTitleData cTitle { get; set; }
        /// <summary>
        /// 评价项列表
        /// </summary>
        public List<CEleOutputCellData> cItemList { get; set; }
        /// <summary>
        /// 测点列表
        /// </summary>
        public CMeaPointList cMeaPnts { get; set; }
        /// <summary>
        /// 输出样式(元素:COutputStyle 截图:COutputCutPictureStyle 提示信息:COutputTipInfomationStyle)
        /// </summary>
        public COutputStyleBase cStyle { get; set; }
        /// <summary>
        /// 输出值(截图为图片路径，提示信息为文本)
        /// </summary>
        public string sOutputValue { get; set; }

        /// <summary>
        /// 深拷贝
        /// </summary>
        public COutputData Copy()
        {
            // The unit is copied explicitly because a new title takes its unit from CPubData.Unit
            // when it is created, which may differ from the source's.
            COutputData cData = new COutputData();
            cData.cTitle.eType = cTitle.eType;
            cData.cTitle.sName = cTitle.sName;
            cData.cTitle.sOtherInfo = cTitle.sOtherInfo;
            cData.cTitle.eUnit = cTitle.eUnit;
            for (int i = 0; i < cItemList.Count; i++)
            {
                cData.cItemList.Add(cItemList[i].Copy());
            }
            cMeaPnts.CopyTo(cData.cMeaPnts);
            // The two special style types are tested first; anything else is cast to COutputStyle,
            // so a null style or another COutputStyleBase type leaves the copy's style null,
            // replacing the default the constructor made.
            if (cStyle is COutputCutPictureStyle)
            {
                cData.cStyle = (cStyle as COutputCutPictureStyle).Copy();
            }
            else if (cStyle is COutputTipInfomationStyle)
            {
                cData.cStyle = (cStyle as COutputTipInfomationStyle).Copy();
            }
            else
            {
                cData.cStyle = (cStyle as COutputStyle)?.Copy();
            }
            // The output value is a string, so sharing the reference is enough.
            cData.sOutputValue = sOutputValue;
            return cData;
        }
    }

    /// <summary>
    /// 输出对象的标题信息
    /// </summary>
    [Serializable]
    public class COutTitleData
    {
        /// <summary>
        /// 元素类型
        /// </summary>
        public enumEleType eType { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string sName { get; set; } = "";
        /// <summary>
        /// 其他信息
        /// </summary>
        public string sOtherInfo { get; set; } = "";
        /// <summary>
        /// 单位
        /// </summary>
        public enumUnit eUnit { get; set; } = CPubData.Unit;
    }

    /// <summary>
    /// 元素的一个评价项
    /// </summary>
    [Serializable]
    public class CEleOutputCellData
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string sName { get; set; } = "";
        /// <summary>
        /// 评价项
        /// </summary>
        public enumElementItem eItem { get; set; }
        /// <summary>
        /// 实测值
        /// </summary>
        public double dActual { get; set; }
        /// <summary>
        /// 理论值
        /// </summary>
        public double dNormal { get; set; }
        /// <summary>
        /// 上公差
        /// </summary>
        public double dUpTol { get; set; }
        /// <summary>
        /// 下公差
        /// </summary>
        public double dDnTol { get; set; }
        /// <summary>
        /// 偏差
        /// </summary>
        public double dDev { get; set; }
        /// <summary>
        /// 奖励公差
        /// </summary>
        public double dBon { get; set; }
        /// <summary>
        /// 最大值
        /// </summary>
        public double dMax { get; set; }
        /// <summary>
        /// 最小值
        /// </summary>
        public double dMin { get; set; }
        /// <summary>
        /// 偏差等级(-4..4 在公差内，±5 超差)
        /// </summary>
        public int nDevDegree { get; set; }

        /// <summary>
        /// 拷贝
        /// </summary>
        public CEleOutputCellData Copy()
        {
            // A memberwise clone is enough here because every member is a value type or a string,
            // so the copy and the source share no mutable state.
            return (CEleOutputCellData)MemberwiseClone();
        }
    }
    #endregion

    #region 测点
    /// <summary>
    /// 测点
    /// </summary>
    [Serializable]
    public class CMeaPoint
    {
        /// <summary>
        /// 类型
        /// </summary>
        public enumEleType eType { get; set; } = enumEleType.Point;
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
        public double I { get; set; }
        public double J { get; set; }
        public double K { get; set; }
    }

    /// <summary>
    /// 测点列表(含测点图片)
    /// </summary>
    [Serializable]
    public class CMeaPointList
    {
        /// <summary>
        /// Kept private so points change only through Add, Clear, ClearAll and CopyTo; CopyTo
        /// reaches the target's list directly because it is the same class.
        /// </summary>
        private List<CMeaPoint> m_Pnts = new List<CMeaPoint>();

        /// <summary>
        /// 是否显示测点
        /// </summary>
        public bool isDisMeaPnts { get; set; }
        /// <summary>
        /// 测点图片
        /// </summary>
        public Image cMeaPntsPic { get; set; }
        /// <summary>
        /// 绘制起始序号(跨页时接续编号)
        /// </summary>
        public int nDrawStartIndex { get; set; }

        /// <summary>
        /// 测点数
        /// </summary>
        public int Count { get { return m_Pnts.Count; } }

        /// <summary>
        /// Out-of-range indexes throw as for List&lt;T&gt;.
        /// </summary>
        public CMeaPoint this[int index] { get { return m_Pnts[index]; } }

        public void Add(CMeaPoint pnt)
        {
            m_Pnts.Add(pnt);
        }

        /// <summary>
        /// 清除测点
        /// </summary>
        public void Clear()
        {
            // Leaves cMeaPntsPic in place; ClearAll also drops it.
            m_Pnts.Clear();
        }

        /// <summary>
        /// 清除测点和测点图片
        /// </summary>
        public void ClearAll()
        {
            m_Pnts.Clear();
            cMeaPntsPic = null;
        }

        /// <summary>
        /// 把测点、图片、显示标志和起始序号拷贝到目标
        /// </summary>
        public int CopyTo(CMeaPointList cData)
        {
            // Returns -1 for a null target and 0 otherwise.
            if (cData == null) return -1;
            // The target's points are replaced, not appended to, and each point is rebuilt so
            // later edits on either list do not affect the other.
            cData.m_Pnts.Clear();
            cData.m_Pnts.AddRange(m_Pnts.ConvertAll(p => new CMeaPoint { eType = p.eType, X = p.X, Y = p.Y, Z = p.Z, I = p.I, J = p.J, K = p.K }));
            cData.isDisMeaPnts = isDisMeaPnts;
            // The image is cloned through Image.Clone, so disposing one list's picture leaves the
            // other's usable.
            cData.cMeaPntsPic = cMeaPntsPic == null ? null : cMeaPntsPic.Clone() as Image;
            cData.nDrawStartIndex = nDrawStartIndex;
            return 0;
        }
    }
    #endregion
}
