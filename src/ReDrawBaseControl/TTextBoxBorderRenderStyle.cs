using System.Drawing;

namespace ReDrawBaseControl
{
    /// <summary>
    /// 文本框边框绘制样式
    /// </summary>
    public class TTextBoxBorderRenderStyle
    {
        /// <summary>
        /// 边框线颜色
        /// </summary>
        public Color LineColor { get; set; } = Color.Gray;

        /// <summary>
        /// 边框线宽
        /// </summary>
        public float LineWidth { get; set; } = 1f;
    }
}
