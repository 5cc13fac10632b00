/*
 * Paints a radio button entirely by hand, choosing SelImg or UnSelImg by Checked state and drawing
 * it at the left edge, centred vertically. When the chosen image is null it falls back to a
 * standard 13x13 radio glyph drawn by ControlPaint. The text goes to the right of the glyph, grey
 * when disabled, with a focus rectangle around it while focused.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ReDrawBaseControl
{
    /// <summary>
    /// 自定义单选按钮: 选中/未选中分别绘制 SelImg/UnSelImg
    /// </summary>
    public class CustomRadioButton : RadioButton
    {
        /// <summary>
        /// 背景颜色
        /// </summary>
        public Color BorderBgColor { get; set; } = SystemColors.Control;

        /// <summary>
        /// 文字颜色
        /// </summary>
        public Color FontColor { get; set; } = SystemColors.ControlText;

        /// <summary>
        /// 选中时的图片
        /// </summary>
        public Image SelImg { get; set; }

        /// <summary>
        /// 未选中时的图片
        /// </summary>
        public Image UnSelImg { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BorderBgColor);

            Image img = Checked ? SelImg : UnSelImg;
            // With no image and Height 20, the glyph rectangle is x 0, y 3, 13 by 13, and the text
            // area below starts at x 16.
            Rectangle rImg = img == null ? new Rectangle(0, (Height - 13) / 2, 13, 13)
                : new Rectangle(0, (Height - img.Height) / 2, img.Width, img.Height);
            if (img != null)
            {
                g.DrawImage(img, rImg);
            }
            else
            {
                ControlPaint.DrawRadioButton(g, rImg, Checked ? ButtonState.Checked : ButtonState.Normal);
            }

            Rectangle rText = new Rectangle(rImg.Right + 3, 0, Width - rImg.Right - 3, Height);
            TextRenderer.DrawText(g, Text, Font, rText, Enabled ? FontColor : SystemColors.GrayText,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            // ShowFocusCues follows the keyboard-cue setting, so a focused button may still show
            // no rectangle after mouse-only use.
            if (Focused && ShowFocusCues)
            {
                ControlPaint.DrawFocusRectangle(g, rText);
            }
        }
    }
}
