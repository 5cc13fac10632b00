/*
 * Report cell that draws one string inside its rectangle, over the background fill inherited from
 * CPubCellBase. The text is centred vertically, placed horizontally by Alignment, and drawn in the
 * cell's own font and colour. Copy and CopyTo carry the text settings to another cell. The
 * serialization pair stores and restores them under a version tag.
 */
using Inspect_Model;
using ReportOperate.mode.PubData;
using System;
using System.Runtime.Serialization;
using System.Drawing;

namespace ReportOperate.PubData.mode
{
    /// <summary> 文本类 </summary>
    [Serializable]
    public class CPubTextCell : CPubCellBase
    {
        /// <summary>
        /// Text colour. A brush is created from it on each draw.
        /// </summary>
        public Color FontColor;
        public Font fFont;
        /// <summary>
        /// Horizontal placement only. DrawText always centres the text vertically.
        /// </summary>
        public StringAlignment Alignment;
        public string sText;

        public CPubTextCell(enumRecType type) : base(type)
        {
            FontColor = Color.Black;
            // Each new cell gets its own Font object.
            fFont = new Font("宋体", 10.5f);
            Alignment = StringAlignment.Center;
            sText = "";
        }

        public override int CopyTo(CCellBase cData)
        {
            base.CopyTo(cData);
            // A target of another type gets -1 and none of the text fields. The Font is assigned
            // by reference, so both cells then share it.
            if (!(cData is CPubTextCell))
            {
                return -1;

            }
            (cData as CPubTextCell).FontColor = this.FontColor;
            (cData as CPubTextCell).fFont = this.fFont;
            (cData as CPubTextCell).Alignment = this.Alignment;
            (cData as CPubTextCell).sText = this.sText;
            return 0;
        }

        /// <summary>
        /// Fills a fresh cell field by field after the base copy, sharing this cell's Font in the
        /// same way as CopyTo.
        /// </summary>
        public override CCellBase Copy()
        {
            CPubTextCell cData = new CPubTextCell(enumRecType.NULL);
            base.CopyTo(cData);
            cData.FontColor = this.FontColor;
            cData.fFont = this.fFont;
            cData.Alignment = this.Alignment;
            cData.sText = this.sText;
            return cData;
        }
        public override void DrawCell(Graphics drawBoard)
        {
            base.DrawCell(drawBoard);
        }

        public override void DrawText(Graphics drawBoard)
        {
            // The StringFormat is disposed after drawing, and the using block disposes the brush.
            StringFormat ssf = new StringFormat();
            ssf.Alignment = Alignment;
            ssf.LineAlignment = StringAlignment.Center;
            using (SolidBrush brush = new SolidBrush(FontColor)) drawBoard.DrawString(sText, fFont, brush, rRec, ssf);
            ssf.Dispose();
        }

        enum enumPubTextCell_Ver : int
        {
            versionNum_201902 = 201902,
        }

        protected CPubTextCell(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // An unrecognised tag leaves the text fields at their type defaults: FontColor empty,
            // fFont and sText null, and Alignment Near.
            object objVer = info.GetValue("enumPubTextCell_Ver", typeof(enumPubTextCell_Ver));

            if (objVer != null)
            {

                if (objVer is enumPubTextCell_Ver)
                {
                    enumPubTextCell_Ver eVer = (enumPubTextCell_Ver)objVer;
                    switch (eVer)
                    {
                        case enumPubTextCell_Ver.versionNum_201902:
                            {
                                FontColor = (Color)info.GetValue("FontColor", typeof(Color));
                                fFont = (Font)info.GetValue("fFont", typeof(Font));
                                Alignment = (StringAlignment)info.GetValue("Alignment", typeof(StringAlignment));
                                sText = (string)info.GetValue("sText", typeof(string));
                                break;
                            }
                        default:
                            break;
                    }
                }

            }

        }

        /// <summary>
        /// 实现ISerializable接口
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // The tag and entry names must match those read in the serialization constructor.
            info.AddValue("enumPubTextCell_Ver", enumPubTextCell_Ver.versionNum_201902);
            info.AddValue("FontColor", FontColor);
            info.AddValue("fFont", fFont);
            info.AddValue("Alignment", Alignment);
            info.AddValue("sText", sText);
        }
    }
}
