/*
 * Base for drawable report cells. It adds a rectangle to the inherited cell data, fills that
 * rectangle with the background colour, and leaves text drawing as an empty hook for subclasses to
 * override. Copy and CopyTo carry the rectangle to another cell. The serialization pair writes a
 * version tag plus the rectangle, and reads the rectangle back only when that tag matches the
 * known value.
 */
using Inspect_Model;
using ReportOperate.mode.PubData;
using System;
using System.Runtime.Serialization;
using System.Drawing;

namespace ReportOperate.PubData.mode
{
    /// <summary> 表单元格基础类 </summary>
    [Serializable]
    public class CPubCellBase : CCellBase
    {
        /// <summary>
        /// Cell bounds on the drawing surface. DrawCell fills this rectangle, and subclasses lay
        /// out their text or image inside it.
        /// </summary>
        public Rectangle rRec;

        public CPubCellBase(enumRecType type) : base(type)
        {
            rRec = new Rectangle();
        }

        public override int CopyTo(CCellBase cData)
        {
            base.CopyTo(cData);
            // The base copy has already run at this point, so whatever it wrote stays in place
            // even for a target of another type. The -1 only means the rectangle was not copied.
            if (!(cData is CPubCellBase))
            {
                return -1;
            }
            (cData as CPubCellBase).rRec = this.rRec;
            return 0;
        }

        public override CCellBase Copy()
        {
            // The cell is created with the NULL type, but type, name and background are then set
            // from this cell, so that constructor argument does not survive.
            CPubCellBase cData = new CPubCellBase(enumRecType.NULL);
            base.CopyTo(cData);
            cData.rRec = this.rRec;
            cData.recName = this.recName;
            cData.recType = this.recType;
            cData.BackCol = this.BackCol;
            return cData;
        }

        public virtual void DrawCell(Graphics drawBoard)
        {
            SolidBrush brush = new SolidBrush(BackCol);
            drawBoard.FillRectangle(brush, rRec);
            brush.Dispose();
        }

        public virtual void DrawText(Graphics drawBoard)
        {

        }

        enum enumPubCellBase_Ver : int
        {
            versionNum_201902 = 201902,
        }

        protected CPubCellBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // GetValue throws when the entry is missing, so a stream must carry this tag. An
            // unknown tag value leaves rRec as an all-zero Rectangle, because the public
            // constructor does not run during deserialization.
            object objVer = info.GetValue("enumPubCellBase_Ver", typeof(enumPubCellBase_Ver));

            if (objVer != null)
            {

                if (objVer is enumPubCellBase_Ver)
                {
                    enumPubCellBase_Ver eVer = (enumPubCellBase_Ver)objVer;
                    switch (eVer)
                    {
                        case enumPubCellBase_Ver.versionNum_201902:
                            {
                                rRec = (Rectangle)info.GetValue("rRec", typeof(Rectangle));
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
            // This tag must match the case the serialization constructor reads back, or the
            // rectangle is not restored.
            info.AddValue("enumPubCellBase_Ver", enumPubCellBase_Ver.versionNum_201902);

            info.AddValue("rRec", rRec);
        }
    }
}
