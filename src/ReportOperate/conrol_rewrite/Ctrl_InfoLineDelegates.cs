namespace ReportOperate.conrol_rewrite
{
    /// <summary> 按选中的横向、竖向格数创建信息表 </summary>
    public delegate void Def_CreateSquare(int lenNum, int verNum);
    /// <summary> 信息表格数已应用 </summary>
    public delegate void Def_IsSquareApply();
}
