// Microsoft Excel 的替身（stand-in）：Excel 不能在此运行，本库只声明项目所调用的 Office/Excel 互操作类型与成员，数值同真实的互操作程序集。
namespace Microsoft.Office.Core
{
    /// <summary>
    /// Office 三态值
    /// </summary>
    public enum MsoTriState
    {
        msoTrue = -1,
        msoCTrue = 1
    }
}

namespace Microsoft.Office.Interop.Excel
{
    #region 枚举
    /// <summary>
    /// 图表类型（只为 InsertActiveChart 的参数声明）
    /// </summary>
    public enum XlChartType
    {
    }

    /// <summary>
    /// 图表数据按行/列
    /// </summary>
    public enum XlRowCol
    {
        xlColumns = 2
    }

    /// <summary>
    /// 水平对齐（垂直居中也用 xlHAlignCenter，同值）
    /// </summary>
    public enum XlHAlign
    {
        xlHAlignCenter = -4108,
        xlHAlignLeft = -4131,
        xlHAlignRight = -4152
    }

    /// <summary>
    /// 另存为的访问方式
    /// </summary>
    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1
    }

    /// <summary>
    /// 新建工作簿的模板
    /// </summary>
    public enum XlWBATemplate
    {
        xlWBATWorksheet = -4167
    }

    /// <summary>
    /// 固定格式导出类型
    /// </summary>
    public enum XlFixedFormatType
    {
        xlTypePDF = 0
    }

    /// <summary>
    /// 固定格式导出质量
    /// </summary>
    public enum XlFixedFormatQuality
    {
        xlQualityStandard = 0
    }

    /// <summary>
    /// 图表位置
    /// </summary>
    public enum XlChartLocation
    {
        xlLocationAsObject = 2
    }

    /// <summary>
    /// 边框粗细
    /// </summary>
    public enum XlBorderWeight
    {
        xlThin = 2,
        xlThick = 4
    }

    /// <summary>
    /// 单元格区域的各条边框（CRange.enumBorderDirect 同值）
    /// </summary>
    public enum XlBordersIndex
    {
        xlDiagonalDown = 5,
        xlDiagonalUp = 6,
        xlEdgeLeft = 7,
        xlEdgeTop = 8,
        xlEdgeBottom = 9,
        xlEdgeRight = 10,
        xlInsideVertical = 11,
        xlInsideHorizontal = 12
    }

    /// <summary>
    /// 纸张大小
    /// </summary>
    public enum XlPaperSize
    {
        xlPaperA4 = 9
    }

    /// <summary>
    /// 页面方向
    /// </summary>
    public enum XlPageOrientation
    {
        xlPortrait = 1
    }
    #endregion
}
