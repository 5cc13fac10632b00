/*
 * Draws a combo box's item list in its own colors and paints its own frame, drop-down button area
 * and arrow over the control after each system paint. OnDrawItem fills each item's bounds and
 * writes its text, but it only runs when DrawMode is set to an owner-draw mode, which this class
 * does not set itself. WndProc lets the base control paint first and then calls DrawBox, so
 * DrawBox's output covers the native border and drop-down button. The properties are plain
 * auto-properties that do not invalidate, so a change only shows at the next repaint.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ReDrawBaseControl
{
    /// <summary>
    /// 自定义下拉框: 边框、下拉箭头、背景与文字颜色自绘
    /// </summary>
    public class CustomComboBox : ComboBox
    {
        private const int WM_PAINT = 0x000F;

        #region 属性
        /// <summary>
        /// 箭头颜色
        /// </summary>
        public Color ArrowColor { get; set; } = SystemColors.ControlText;

        /// <summary>
        /// 是否绘制箭头
        /// </summary>
        public bool ArrowEnabled { get; set; } = true;

        /// <summary>
        /// 箭头线宽
        /// </summary>
        public int ArrowWidth { get; set; } = 2;

        /// <summary>
        /// 边框颜色
        /// </summary>
        public Color BorderColor { get; set; } = SystemColors.ControlDark;

        /// <summary>
        /// 框内背景颜色
        /// </summary>
        public Color BoxBackColor { get; set; } = SystemColors.Window;

        /// <summary>
        /// 箭头区背景颜色(可用时)
        /// </summary>
        public Color BoxBgEnColor { get; set; } = SystemColors.Control;

        /// <summary>
        /// 箭头区背景颜色(不可用时)
        /// </summary>
        public Color BoxBgUnColor { get; set; } = SystemColors.ControlDark;

        /// <summary>
        /// 边框线型
        /// </summary>
        public ButtonBorderStyle BoxBorderStyle { get; set; } = ButtonBorderStyle.Solid;

        /// <summary>
        /// 文字颜色
        /// </summary>
        public Color FontColor { get; set; } = SystemColors.ControlText;
        #endregion

        #region 绘制
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // An item counts as selected only inside the drop-down list; the ComboBoxEdit state
            // marks the edit portion, which keeps BoxBackColor even while its item is selected.
            bool bSel = (e.State & DrawItemState.Selected) != 0 && (e.State & DrawItemState.ComboBoxEdit) == 0;
            using (Brush bBack = new SolidBrush(bSel ? SystemColors.Highlight : BoxBackColor))
            {
                e.Graphics.FillRectangle(bBack, e.Bounds);
            }
            // Index is -1 when there is no item to draw, for example in the edit portion with
            // nothing selected, so only the background is filled.
            if (e.Index >= 0)
            {
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), Font, e.Bounds,
                    bSel ? SystemColors.HighlightText : (Enabled ? FontColor : SystemColors.GrayText),
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
            // The base call raises the DrawItem event after this drawing, so any handler paints on
            // top of it.
            base.OnDrawItem(e);
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // This runs after base.WndProc so the custom frame lands on top of the native paint
            // instead of being painted over by it.
            if (m.Msg == WM_PAINT)
            {
                using (Graphics g = CreateGraphics())
                {
                    DrawBox(g);
                }
            }
        }

        /// <summary>
        /// 绘制边框与下拉箭头区
        /// </summary>
        private void DrawBox(Graphics g)
        {
            Rectangle rect = ClientRectangle;
            // The button width follows the system scroll bar width: at 17 pixels on a 120x21
            // client area, rBtn is x 102, y 1, width 17, height 19, leaving a 1-pixel gap for the
            // border.
            int iBtnW = SystemInformation.VerticalScrollBarWidth;
            Rectangle rBtn = new Rectangle(rect.Right - iBtnW - 1, rect.Top + 1, iBtnW, rect.Height - 2);
            using (Brush bBtn = new SolidBrush(Enabled ? BoxBgEnColor : BoxBgUnColor))
            {
                g.FillRectangle(bBtn, rBtn);
            }
            if (ArrowEnabled)
            {
                // The chevron spans 4 pixels on each side of the centre and runs from cy-2 down to
                // cy+2, so it stays 8 by 4 pixels whatever the control size.
                int cx = rBtn.Left + rBtn.Width / 2, cy = rBtn.Top + rBtn.Height / 2;
                using (Pen pen = new Pen(ArrowColor, ArrowWidth))
                {
                    g.DrawLines(pen, new[] { new Point(cx - 4, cy - 2), new Point(cx, cy + 2), new Point(cx + 4, cy - 2) });
                }
            }
            // The border is drawn last so it lies over the edges of the button fill.
            ControlPaint.DrawBorder(g, rect, BorderColor, BoxBorderStyle);
        }
        #endregion
    }
}
