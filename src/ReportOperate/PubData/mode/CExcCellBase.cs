/*
 * Defines the cell objects that a piece places on a worksheet range, plus the list that holds
 * them. Each cell is applied in two steps: SetExCell paints the background from the inherited
 * BackCol, and SetExText writes the content. The text, key-value, picture and assessment cells
 * each override SetExText to write their own kind of content. Every cell needs its cRange assigned
 * before SetExCell runs, because the base call uses it without a null check. CExcCellList keeps
 * cells in insertion order and finds them by recName.
 */
using System;
using System.Collections.Generic;
using ReportOperate.mode.PubData;
using Inspect_Model;
using ReportOperate.util;
using System.Drawing;

namespace ReportOperate.PubData.mode
{
    /// <summary>
    /// Base cell that ties one worksheet range to a background colour; subclasses add the content
    /// that goes into that range.
    /// </summary>
    public class CExcCellBase : ReportOperate.mode.PubData.CCellBase
    {
        /// <summary>
        /// 边框区域
        /// </summary>
        public CRange cRange;
        /// <summary>
        /// 表格存储单元列表
        /// </summary>
        public CExcCellList cCellList;


        public CExcCellBase(enumRecType type) : base(type)
        {
            // Starts unassigned; the owning piece must set it before SetExCell, which dereferences
            // it directly.
            cRange = null;
            cCellList = new CExcCellList();
        }



        public virtual void SetExCell(CWorksheet worksheet)
        {
            // BackCol is inherited from CCellBase; the owning piece sets it, for example through
            // ColorTranslator.FromWin32, before this runs.
            cRange.SetBackStyle(BackCol);
        }


        /// <summary>
        /// Does nothing by default, so a cell that only needs a background can rely on SetExCell
        /// alone.
        /// </summary>
        public virtual void SetExText(CWorksheet worksheet)
        {

        }
    }

    public class CExcTextCell : CExcCellBase
    {
        /// <summary>
        /// 文本对齐方式
        /// </summary>
        public System.Drawing.StringAlignment Alignment;
        /// <summary>
        /// 提示文本内容
        /// </summary>
        public string sText;
        /// <summary>
        /// 文本颜色
        /// </summary>
        public Color FontColor;
        /// <summary>
        /// 文本字体
        /// </summary>
        public Font fFont;

        /// <summary>
        /// The defaults give black, centred 10.5 pt text and an empty string, so a cell whose
        /// fields are never set writes nothing visible.
        /// </summary>
        public CExcTextCell(enumRecType type) : base(type)
        {
            FontColor = System.Drawing.Color.Black;
            fFont = new Font("宋体", 10.5f);
            Alignment = System.Drawing.StringAlignment.Center;
            sText = "";
        }

        public override void SetExCell(CWorksheet worksheet)
        {
            base.SetExCell(worksheet);
        }
        /// <summary>
        /// 设定对应的文本内容
        /// </summary>
        public override void SetExText(CWorksheet worksheet)
        {
            // Unlike the base SetExCell, content writing tolerates a missing range and simply
            // skips the cell.
            if (cRange == null)
            {
                return;
            }
            cRange.SetContent(Alignment, sText, fFont, FontColor, true);
        }
    }

    /// <summary>
    /// Key-value cell that keeps separate formatting for its key and value parts.
    /// </summary>
    public class CExcKeyValueCell : CExcCellBase
    {
        /// <summary>
        /// 文本相对占比
        /// </summary>
        public double dKVRecRate;
        /// <summary>
        /// 文本颜色
        /// </summary>
        public Color KFontColor;
        /// <summary>
        /// 文本字体
        /// </summary>
        public Font fKFont;
        /// <summary>
        /// 文本对齐方式
        /// </summary>
        public System.Drawing.StringAlignment KAlignment;
        /// <summary>
        /// 提示文本内容
        /// </summary>
        public string sKText;
        /// <summary>
        /// 文本颜色
        /// </summary>
        public Color VFontColor;
        /// <summary>
        /// 文本字体
        /// </summary>
        public Font fVFont;
        /// <summary>
        /// 文本对齐方式
        /// </summary>
        public System.Drawing.StringAlignment VAlignment;
        /// <summary>
        /// 提示文本内容
        /// </summary>
        public string sVText;

        public CExcKeyValueCell(enumRecType type) : base(type)
        {
            // The key/value proportion defaults to an even half split.
            dKVRecRate = 0.5;

            KFontColor = System.Drawing.Color.Black;
            fKFont = new Font("宋体", 10.5f);
            KAlignment = System.Drawing.StringAlignment.Center;
            sKText = "";

            VFontColor = System.Drawing.Color.Black;
            fVFont = new Font("宋体", 10.5f);
            VAlignment = System.Drawing.StringAlignment.Center;
            sVText = "";
        }

        /// <summary>
        /// 设定对应的背景
        /// </summary>
        public override void SetExCell(CWorksheet worksheet)
        {
            base.SetExCell(worksheet);
        }
        /// <summary>
        /// 设定对应的文本内容
        /// </summary>
        public override void SetExText(CWorksheet worksheet)
        {
            if (cRange == null)
            {
                return;
            }
            // Key and value are joined with two spaces into one string, such as "Temp" and "25"
            // giving "Temp  25". Only the key-side alignment, font and colour are passed.
            cRange.SetContent(KAlignment, sKText + "  " + sVText, fKFont, KFontColor, true);
        }
    }

    /// <summary>
    /// Picture cell that inserts an image file into the worksheet, scaled to fit its range and
    /// centred horizontally.
    /// </summary>
    public class CExcPicCell : CExcCellBase
    {
        /// <summary>
        /// 图片路径
        /// </summary>
        public string picPath;

        public System.Drawing.Image pic;

        public CExcPicCell(enumRecType type) : base(type)
        {
            picPath = "";
            pic = null;
        }

        /// <summary>
        /// 设定对应的背景
        /// </summary>
        public override void SetExCell(CWorksheet worksheet)
        {
            base.SetExCell(worksheet);
        }
        /// <summary>
        /// 设定对应的文本内容
        /// </summary>
        public override void SetExText(CWorksheet worksheet)
        {
            // The image is loaded from picPath; if that file does not exist the method returns, so
            // an Image held only in pic is not inserted.
            Image bmp = pic;
            if (System.IO.File.Exists(picPath))
            {
                bmp = Image.FromFile(picPath);
            }
            else
            {
                return;
            }
            if (bmp != null)
            {
                // The worksheet picture is created from the file path; the loaded bmp is used only
                // to read its pixel size for scaling.
                CPicture m_Pic = worksheet.InsertPicture(picPath);
                m_Pic.Top = cRange.GetDirectData(CRange.enumDataDirect.Top);
                m_Pic.Height = cRange.GetDirectData(CRange.enumDataDirect.Height);
                /*等宽时的宽度*/
                int EquWid = (int)(bmp.Width * (cRange.GetDirectData(CRange.enumDataDirect.Height) / bmp.Height));
                // When that width overflows the range, the image is fitted to the range width
                // instead. For a range 100 wide, the 20x10 image gets height 10*(100/20) = 50 and
                // width 100.
                if (EquWid > cRange.GetDirectData(CRange.enumDataDirect.Width))
                {
                    /*高度减小*/
                    m_Pic.Height = (int)(bmp.Height * (cRange.GetDirectData(CRange.enumDataDirect.Width) / bmp.Width));
                    m_Pic.Width = cRange.GetDirectData(CRange.enumDataDirect.Width);
                }
                else
                {
                    // Otherwise the range height is kept. A 10x20 image in a 100x100 range gets
                    // height 100 and width 10*(100/20) = 50.
                    m_Pic.Height = cRange.GetDirectData(CRange.enumDataDirect.Height);
                    m_Pic.Width = EquWid;
                }
                // Centres the picture horizontally: left plus half the range width minus half the
                // picture width. For the 50-wide picture in a 100-wide range, this gives left + 50
                // - 25, which is left + 25.
                m_Pic.Left = cRange.GetDirectData(CRange.enumDataDirect.Left) + cRange.GetDirectData(CRange.enumDataDirect.Width) / 2d - (m_Pic.Width / 2d);
                // Releases the file-backed image once its size has been read; the inserted
                // worksheet picture does not depend on it.
                bmp.Dispose();
            }
        }
    }

    /// <summary>
    /// Assessment cell that writes the vernier value as text, coloured like the vernier brush.
    /// </summary>
    public class CExcAccessCell : CExcCellBase
    {
        /// <summary>
        /// 记录显示的评价形式格式
        /// </summary>
        public enumEvalItemStyle evalItemStyle;
        /// <summary>
        /// 坐标轴
        /// </summary>
        public Pen AxisPen;
        /// <summary>
        /// 矩形框
        /// </summary>
        public Pen BorPen;
        /// <summary>
        /// 刻度线
        /// </summary>
        public Pen MidPen;
        /// <summary>
        /// 游标刷
        /// </summary>
        public Brush VerBrush;
        /// <summary>
        /// 游标拉伸比率
        /// </summary>
        public double Scale;
        /// <summary>
        /// 游标位置
        /// </summary>
        public double AxisVernier;
        /// <summary>
        /// The pens, the scale and evalItemStyle are only set here. SetExText uses just VerBrush
        /// and AxisVernier.
        /// </summary>
        public CExcAccessCell(enumRecType type) : base(type)
        {
            evalItemStyle = enumEvalItemStyle.default_Num;

            AxisPen = new Pen(Color.White, 2f);
            BorPen = new Pen(Color.Black, 2f);
            MidPen = new Pen(Color.White, 1f);
            // VerBrush must stay a SolidBrush, because SetExText casts it to read its colour; any
            // other brush type throws InvalidCastException there.
            VerBrush = Brushes.Green;

            Scale = 1d;
            AxisVernier = 0.0;
        }

        /// <summary>
        /// 设定对应的背景
        /// </summary>
        public override void SetExCell(CWorksheet worksheet)
        {
            base.SetExCell(worksheet);
        }

        /// <summary>
        /// 设定对应的文本内容
        /// </summary>
        public override void SetExText(CWorksheet worksheet)
        {
            if (cRange == null)
            {
                return;
            }
            // The value is written with the default ToString formatting in a fresh 10.5 pt font,
            // centred, and in the vernier brush colour.
            cRange.SetContent(StringAlignment.Center, AxisVernier.ToString(), new Font("宋体", 10.5f), ((SolidBrush)VerBrush).Color, true);
        }
    }

    /// <summary>
    /// Ordered wrapper around a list of cells, with index access and lookup by name.
    /// </summary>
    public class CExcCellList
    {
        private List<CExcCellBase> fRList = new List<CExcCellBase>();

        public CExcCellList()
        { }

        public CExcCellBase this[int index]
        {
            get
            {
                // An out-of-range index throws ArgumentOutOfRangeException from the underlying
                // List.
                return fRList[index];
            }
        }

        public int Count
        {
            get
            {
                return fRList.Count;
            }
        }

        public void Add(CExcCellBase ThisObj)
        {
            fRList.Add(ThisObj);
        }

        public CExcCellList Copy()
        {
            CExcCellList retList = new CExcCellList();
            // GetRange copies only the list itself, so the new list holds the same cell objects;
            // changing a cell through either list affects both.
            retList.fRList = fRList.GetRange(0, fRList.Count);
            return retList;
        }

        public void Remove(CExcCellBase ThisObj)
        {
            // Removes only the first matching entry; if the cell is not present, nothing happens.
            fRList.Remove(ThisObj);
        }

        public void RemoveAt(int index)
        {
            fRList.RemoveAt(index);
        }

        public void Clear()
        {
            fRList.Clear();
        }

        /// <summary>
        /// Returns the first cell whose recName exactly equals the trimmed name, using a
        /// case-sensitive comparison. A blank or all-space name returns null, and a null name
        /// throws on Trim.
        /// </summary>
        public CExcCellBase Find(string colName)
        {
            colName = colName.Trim();
            if (colName.Length <= 0)
            {
                return null;
            }
            for (int i = 0; i < fRList.Count; i++)
            {
                if (colName == this[i].recName)
                {
                    return this[i];
                }

            }

            return null;
        }
    }
}
