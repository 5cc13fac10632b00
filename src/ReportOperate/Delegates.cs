using ReportOperate.DataClass;

namespace ReportOperate
{
    #region ReportOperate对象的函数指针
    /// <summary> 选择图片，返回图片路径 </summary>
    public delegate string Def_GetImage();
    /// <summary> 打开标题设置窗口 </summary>
    public delegate void Def_OpenTitleForm();
    /// <summary> 打开信息表设置窗口 </summary>
    public delegate void Def_OpenInfoForm();
    /// <summary> 打开结果数据设置窗口 </summary>
    public delegate void Def_OpenDataForm(COutputInfoBase info);
    /// <summary> 清空报告数据 </summary>
    public delegate void Def_ClearDatas();
    /// <summary> 重新排版报告 </summary>
    public delegate void Def_RangeData(bool bScrollTop);
    /// <summary> 应用样式数据 </summary>
    public delegate void Def_SetStyle(CStyleData cs);
    /// <summary> 更新报告中的全部要素结果 </summary>
    public delegate void Deg_updateRptAllElement();
    /// <summary> 在插入位置打开报告显示信息窗口 </summary>
    public delegate void Deg_setTipInfoForm(string insertName, string sDefText);
    /// <summary> 在插入位置插入截图 </summary>
    public delegate void Deg_addCutPicture(string insertName);
    #endregion
}
