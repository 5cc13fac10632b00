/*
 * Report cell that shows a key text and a value text side by side in one rectangle, each with its
 * own font, colour and horizontal alignment. dKVRecRate splits the width between the two parts.
 * DrawText computes both sub-rectangles from that rate and draws each string vertically centred.
 * Copy and CopyTo transfer all key and value settings on top of the base cell data, and the
 * serialization pair stores and restores them under a version tag.
 */
using Inspect_Model;
using ReportOperate.mode.PubData;
using System;
using System.Runtime.Serialization;
using System.Drawing;

namespace ReportOperate.PubData.mode
{
    /// <summary> 表单元格 </summary>
    [Serializable]
    public class CPubKeyValueCell : CPubCellBase
    {
        /// <summary> 键值和值比例 </summary>
        public double dKVRecRate;

        /// <summary> 主键字体颜色 </summary>
        public Color KFontColor;

        /// <summary> 主键字体 </summary>
        public Font fKFont;

        /// <summary>
        /// Horizontal placement of the key text within its part. DrawText always centres it
        /// vertically.
        /// </summary>
        public StringAlignment KAlignment;

        /// <summary> 主键文本 </summary>
        public string sKText;
        /// <summary> 值字体颜色 </summary>
        public Color VFontColor;

        /// <summary> 值字体 </summary>
        public Font fVFont;
        /// <summary>
        /// Horizontal placement of the value text within its part. Vertical placement is always
        /// centred.
        /// </summary>
        public StringAlignment VAlignment;
        /// <summary> 值文本 </summary>
        public string sVText;

        public CPubKeyValueCell(enumRecType type) : base(type)
        {
            // By default the key takes half the width. DrawText only draws when the rate lies
            // strictly between 0 and 1.
            dKVRecRate = 0.5;

            KFontColor = Color.Black;
            // Each new cell gets its own Font objects for the key and the value.
            fKFont = new Font("宋体", 10.5f);
            KAlignment = StringAlignment.Center;
            sKText = "";

            VFontColor = Color.Black;
            fVFont = new Font("宋体", 10.5f);
            VAlignment = StringAlignment.Center;
            sVText = "";
        }

        public override int CopyTo(CCellBase cData)
        {
            base.CopyTo(cData);
            // The base copy runs before this type test. A target of another type gets -1 and none
            // of the key/value fields. Fonts are assigned by reference, so afterwards the source
            // and target share the same Font objects.
            if (!(cData is CPubKeyValueCell))
            {
                return -1;

            }

            (cData as CPubKeyValueCell).dKVRecRate = this.dKVRecRate;

            (cData as CPubKeyValueCell).KFontColor = this.KFontColor;
            (cData as CPubKeyValueCell).fKFont = this.fKFont;
            (cData as CPubKeyValueCell).KAlignment = this.KAlignment;
            (cData as CPubKeyValueCell).sKText = this.sKText;

            (cData as CPubKeyValueCell).VFontColor = this.VFontColor;
            (cData as CPubKeyValueCell).fVFont = this.fVFont;
            (cData as CPubKeyValueCell).VAlignment = this.VAlignment;
            (cData as CPubKeyValueCell).sVText = this.sVText;
            return 0;
        }

        /// <summary>
        /// Builds a new cell and fills it field by field rather than through this class's CopyTo.
        /// Its fonts are shared with this cell in the same way.
        /// </summary>
        public override CCellBase Copy()
        {
            CPubKeyValueCell cData = new CPubKeyValueCell(enumRecType.NULL);
            base.CopyTo(cData);
            cData.dKVRecRate = this.dKVRecRate;
            cData.KFontColor = this.KFontColor;
            cData.fKFont = this.fKFont;
            cData.KAlignment = this.KAlignment;
            cData.sKText = this.sKText;
            cData.VFontColor = this.VFontColor;
            cData.fVFont = this.fVFont;
            cData.VAlignment = this.VAlignment;
            cData.sVText = this.sVText;
            return cData;
        }

        public override void DrawCell(Graphics drawBoard)
        {
            base.DrawCell(drawBoard);
        }
        public override void DrawText(Graphics drawBoard)
        {
            // With a rate of 0, 1 or anything outside that range, nothing is drawn, not even the
            // key.
            if (dKVRecRate > 0 && dKVRecRate < 1)
            {
                // Example: rRec at X=10 with Width 200 and rate 0.25 gives a key part at X=10,
                // width 50, and a value part at X=60, width 150. Widths are truncated to int, so
                // Width 201 with rate 0.5 gives two parts of width 100 each, one pixel short of
                // the full width.
                Rectangle rKey = new Rectangle(rRec.X, rRec.Y, (int)(rRec.Width * dKVRecRate), rRec.Height);
                Rectangle rValue = new Rectangle(rRec.X + (int)(rRec.Width * dKVRecRate), rRec.Y, (int)(rRec.Width - (rRec.Width * dKVRecRate)), rRec.Height);

                // One StringFormat serves both strings. Only its Alignment changes between the key
                // draw and the value draw, and it is disposed after both.
                StringFormat ssfK = new StringFormat();
                ssfK.LineAlignment = StringAlignment.Center;
                ssfK.Alignment = this.KAlignment;
                using (SolidBrush brush = new SolidBrush(KFontColor)) drawBoard.DrawString(sKText, fKFont, brush, rKey, ssfK);

                ssfK.Alignment = this.VAlignment;
                using (SolidBrush brush = new SolidBrush(VFontColor)) drawBoard.DrawString(sVText, fVFont, brush, rValue, ssfK);
                ssfK.Dispose();
            }
        }

        enum enumPubKeyValueCell_Ver : int
        {
            versionNum_201902 = 201902,
        }

        protected CPubKeyValueCell(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // GetValue throws if this tag is absent. An unrecognised tag leaves every key/value
            // field at its type default, for example fonts and texts null and the rate 0, so
            // DrawText would then draw nothing.
            object objVer = info.GetValue("enumPubKeyValueCell_Ver", typeof(enumPubKeyValueCell_Ver));

            if (objVer != null)
            {

                if (objVer is enumPubKeyValueCell_Ver)
                {
                    enumPubKeyValueCell_Ver eVer = (enumPubKeyValueCell_Ver)objVer;
                    switch (eVer)
                    {
                        case enumPubKeyValueCell_Ver.versionNum_201902:
                            {
                                // Each entry is read with the same name and type that
                                // GetObjectData writes. Renaming one on either side breaks reading
                                // of the other.
                                dKVRecRate = (double)info.GetValue("dKVRecRate", typeof(double));
                                KFontColor = (Color)info.GetValue("KFontColor", typeof(Color));
                                fKFont = (Font)info.GetValue("fKFont", typeof(Font));
                                KAlignment = (StringAlignment)info.GetValue("KAlignment", typeof(StringAlignment));
                                sKText = (string)info.GetValue("sKText", typeof(string));
                                VFontColor = (Color)info.GetValue("VFontColor", typeof(Color));
                                fVFont = (Font)info.GetValue("fVFont", typeof(Font));
                                VAlignment = (StringAlignment)info.GetValue("VAlignment", typeof(StringAlignment));
                                sVText = (string)info.GetValue("sVText", typeof(string));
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
            // The tag written here selects the case the serialization constructor reads back.
            info.AddValue("enumPubKeyValueCell_Ver", enumPubKeyValueCell_Ver.versionNum_201902);
            info.AddValue("dKVRecRate", dKVRecRate);
            info.AddValue("KFontColor", KFontColor);
            info.AddValue("fKFont", fKFont);
            info.AddValue("KAlignment", KAlignment);
            info.AddValue("sKText", sKText);
            info.AddValue("VFontColor", VFontColor);
            info.AddValue("fVFont", fVFont);
            info.AddValue("VAlignment", VAlignment);
            info.AddValue("sVText", sVText);
        }
    }
}
