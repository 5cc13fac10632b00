using System.Windows.Forms;

namespace ReDrawBaseControl
{
    /// <summary>
    /// 自定义按钮(图片按钮, 样式由 FlatStyle/FlatAppearance/Image 设置)
    /// </summary>
    public class CustomButton : Button
    {
    }
}
