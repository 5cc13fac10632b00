/*
 * An owner-drawn combo box whose entries are ItemEx objects, each with a key, a text and an image.
 * ItemEx.ToString returns the key, so the key is the item's default text, and SelIndex selects
 * items by that key. OnDrawItem paints each entry's image scaled to the row height, then its text
 * when IsShowText is set or the entry has no image. OnDrawItem runs only when DrawMode is set to
 * an owner-draw mode.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ReportOperate.conrol_rewrite
{
    /// <summary>
    /// 图片下拉框: 列表项为带键值、文字和图片的 ItemEx
    /// </summary>
    public class CustomComboBox : ComboBox
    {
        /// <summary>
        /// 图片列表项
        /// </summary>
        public class ItemEx
        {
            public string Key { get; set; }
            public string Text { get; set; }
            public Image Image { get; set; }

            public ItemEx(string key, string text, Image image)
            {
                Key = key;
                Text = text;
                Image = image;
            }

            /// <summary>
            /// 返回键值(调用方据此解析枚举)
            /// </summary>
            public override string ToString()
            {
                return Key;
            }
        }

        /// <summary>
        /// 是否在图片后显示文字
        /// </summary>
        public bool IsShowText { get; set; }

        /// <summary>
        /// 按键值选中列表项(无此键值时不选中)
        /// </summary>
        public void SelIndex(string key)
        {
            // Items that are not ItemEx are skipped; when no key matches, the selection is cleared
            // to -1.
            for (int i = 0; i < Items.Count; i++)
            {
                if ((Items[i] as ItemEx)?.Key == key)
                {
                    SelectedIndex = i;
                    return;
                }
            }
            SelectedIndex = -1;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                ItemEx item = Items[e.Index] as ItemEx;
                Image img = item?.Image;
                int x = e.Bounds.Left + 2;
                if (img != null)
                {
                    // The image is shrunk to the row height minus 2, keeping its aspect ratio. For
                    // example, a 32×32 image in a 20 px row is drawn 18×18, 1 px below the top.
                    int h = System.Math.Min(img.Height, e.Bounds.Height - 2);
                    int w = img.Height == 0 ? 0 : img.Width * h / img.Height;
                    e.Graphics.DrawImage(img, new Rectangle(x, e.Bounds.Top + (e.Bounds.Height - h) / 2, w, h));
                    x += w + 4;
                }
                if (IsShowText || img == null)
                {
                    string sText = item != null ? item.Text : GetItemText(Items[e.Index]);
                    Rectangle rText = new Rectangle(x, e.Bounds.Top, e.Bounds.Right - x, e.Bounds.Height);
                    TextRenderer.DrawText(e.Graphics, sText, Font, rText, e.ForeColor,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                }
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
