using Inspect_Model;
using ReportOperate.DataClass;

namespace ReportOperate.mode.PubData
{
    /// <summary> 片段基础类（预览片段与EXCEL片段的共同基类） </summary>
    public class CPieceBase
    {
        /// <summary> 片段类型 </summary>
        public enumPieceType pieceType;
        /// <summary> 片段名称（类型名+序号） </summary>
        public string rowName;
        /// <summary> 片段输出的数据 </summary>
        public COutputInfoBase outputData;

        public CPieceBase(enumPieceType type)
        {
            pieceType = type;
            rowName = "";
            outputData = null;
        }

        /// <summary> 绘制框架（预览为Graphics，EXCEL为CWorksheet） </summary>
        public virtual void SetDrawFrame(object obj)
        {
        }

        /// <summary> 绘制文本（预览为Graphics，EXCEL为CWorksheet） </summary>
        public virtual void SetDrawText(object obj)
        {
        }
    }
}
