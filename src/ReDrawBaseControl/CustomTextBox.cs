/*
 * Extends a text box with keystroke filtering by CheckType, optional blocking of Enter, grey text
 * while read-only, native left and right margins, and a drawn border. OnKeyPress builds the text
 * as it would look after the key and passes it to IsInputOk. Text that is pasted or assigned in
 * code does not raise KeyPress, so it is not filtered. Margins are sent with EM_SETMARGINS, which
 * needs a window handle, so they are applied when TextMargin changes and again once the handle
 * exists. After each WM_PAINT, the border is drawn over the native one when BorderRenderStyle has
 * a positive line width.
 */
using ReDrawBaseControl.model;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ReDrawBaseControl
{
    /// <summary>
    /// 自定义文本框: 输入类型检查、回车控制、边框颜色、文本边距
    /// </summary>
    public class CustomTextBox : TextBox
    {
        private const int WM_PAINT = 0x000F;
        private const int EM_SETMARGINS = 0x00D3;

        private bool allowReturn = true;
        private TTextBoxBorderRenderStyle borderRenderStyle;
        private Color modifiableColor = Color.Empty;
        private Padding textMargin = Padding.Empty;

        #region 属性
        /// <summary>
        /// 是否允许输入回车换行
        /// </summary>
        public bool AllowReturn
        {
            get { return allowReturn; }
            // AcceptsReturn is kept in step, so in a multiline box Enter reaches the control
            // instead of the form's accept button.
            set { allowReturn = value; AcceptsReturn = value; }
        }

        /// <summary>
        /// 边框绘制样式(为空时使用系统边框)
        /// </summary>
        public TTextBoxBorderRenderStyle BorderRenderStyle
        {
            get { return borderRenderStyle; }
            // Invalidate triggers a WM_PAINT so the new border appears at once; null returns to
            // the plain system border.
            set { borderRenderStyle = value; Invalidate(); }
        }

        /// <summary>
        /// 输入检查类型
        /// </summary>
        public enumTBType CheckType { get; set; } = enumTBType.Normal;

        /// <summary>
        /// 可编辑时的文字颜色(只读时显示灰色)
        /// </summary>
        public Color ModifiableColor
        {
            get { return modifiableColor; }
            // The color is applied at once; Color.Empty, the default, leaves ForeColor alone.
            set { modifiableColor = value; SetTextColor(); }
        }

        /// <summary>
        /// 文本左右边距
        /// </summary>
        public Padding TextMargin
        {
            get { return textMargin; }
            set { textMargin = value; SetTextMargin(); }
        }
        #endregion

        #region 重写
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // A margin set before the handle existed was skipped by SetTextMargin, so it is pushed
            // here; this also reapplies it when the handle is recreated.
            SetTextMargin();
        }

        protected override void OnReadOnlyChanged(EventArgs e)
        {
            base.OnReadOnlyChanged(e);
            SetTextColor();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Suppressing the key press keeps the native control from inserting a line break when
            // returns are not allowed.
            if (e.KeyCode == Keys.Enter && !allowReturn)
            {
                e.SuppressKeyPress = true;
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            // CR and LF are blocked unless returns are allowed. Control characters such as
            // Backspace pass through both branches and are never filtered.
            if (c == '\r' || c == '\n')
            {
                e.Handled = !allowReturn;
            }
            else if (!char.IsControl(c))
            {
                // The candidate text replaces the selection with the typed character. For example,
                // Text "12.5" with "2" selected (start 1, length 1) and key '-' gives "1-.5",
                // which the Double pattern rejects.
                string sNew = Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, c.ToString());
                e.Handled = !IsInputOk(c, sNew);
            }
            base.OnKeyPress(e);
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // A null style or a width of 0 leaves only the system border.
            if (m.Msg == WM_PAINT && borderRenderStyle != null && borderRenderStyle.LineWidth > 0)
            {
                using (Graphics g = CreateGraphics())
                using (Pen pen = new Pen(borderRenderStyle.LineColor, borderRenderStyle.LineWidth))
                {
                    // Inset alignment keeps a thick pen inside the client rectangle instead of
                    // clipping half of its width.
                    pen.Alignment = PenAlignment.Inset;
                    g.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
                }
            }
        }
        #endregion

        #region 内部处理
        /// <summary>
        /// 按输入检查类型判断输入字符(及输入后的文本)是否允许
        /// </summary>
        private bool IsInputOk(char c, string sNew)
        {
            switch (CheckType)
            {
                case enumTBType.Int:
                    // The patterns accept partial input so a number can be typed one character at
                    // a time: Int allows "", "-" and "-12", and Double allows "-", "." and "3.".
                    return Regex.IsMatch(sNew, @"^-?\d*$");
                case enumTBType.PositiveInt:
                    return Regex.IsMatch(sNew, @"^\d*$");
                case enumTBType.Double:
                    return Regex.IsMatch(sNew, @"^-?\d*\.?\d*$");
                case enumTBType.标识:
                    // This type checks only the typed character, not the resulting text;
                    // char.IsLetterOrDigit also accepts non-Latin letters.
                    return char.IsLetterOrDigit(c) || c == '_';
                default:
                    return true;
            }
        }

        private void SetTextColor()
        {
            if (!modifiableColor.IsEmpty)
            {
                // Read-only text is shown in GrayText; otherwise modifiableColor is used.
                ForeColor = ReadOnly ? SystemColors.GrayText : modifiableColor;
            }
        }

        /// <summary>
        /// 设置文本边距(EM_SETMARGINS)
        /// </summary>
        private void SetTextMargin()
        {
            if (!IsHandleCreated) return;
            // wParam 3 sets both the left and right margins; lParam puts Left in the low word and
            // Right in the high word, so Left 4 and Right 6 gives 0x00060004. Top and Bottom are
            // ignored.
            Message m = Message.Create(Handle, EM_SETMARGINS, (IntPtr)3, (IntPtr)(textMargin.Left | (textMargin.Right << 16)));
            DefWndProc(ref m);
        }
        #endregion
    }
}
