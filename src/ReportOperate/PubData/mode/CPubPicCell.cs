/*
 * Report cell that draws an image scaled to fit its rectangle while keeping the image's aspect
 * ratio. Alignment positions the image along whichever axis has spare room. The image comes from
 * the file at picPath when that file exists, otherwise from the in-memory pic. Copy and CopyTo
 * clone the in-memory image. The serialization pair stores the path, image and alignment, and
 * still reads streams that lack the alignment entry.
 */
using Inspect_Model;
using ReportOperate.mode.PubData;
using System;
using System.Runtime.Serialization;
using System.Drawing;
using System.IO;

namespace ReportOperate.PubData.mode
{
    /// <summary> 表单元格 </summary>
    [Serializable]
    public class CPubPicCell : CPubCellBase
    {
        /// <summary> 图片路径 </summary>
        public string picPath;
        /// <summary>
        /// In-memory image, used only when no file exists at picPath. DrawText never disposes it.
        /// </summary>
        public Image pic;
        /// <summary>
        /// Near keeps the image at the left or top edge, Center centres it, and Far pushes it to
        /// the right or bottom edge.
        /// </summary>
        public StringAlignment Alignment;

        public CPubPicCell(enumRecType type) : base(type)
        {
            picPath = "";
            pic = null;
            Alignment = StringAlignment.Center;
        }

        public override int CopyTo(CCellBase cData)
        {
            base.CopyTo(cData);
            // Unlike the font fields of the text cells, the image is cloned, so the target gets
            // its own Image object.
            if (!(cData is CPubPicCell))
            {
                return -1;

            }
            (cData as CPubPicCell).picPath = this.picPath;
            (cData as CPubPicCell).pic = this.pic == null ? null : this.pic.Clone() as Image;
            (cData as CPubPicCell).Alignment = this.Alignment;
            return 0;
        }

        public override CCellBase Copy()
        {
            CPubPicCell cData = new CPubPicCell(enumRecType.NULL);
            base.CopyTo(cData);
            cData.picPath = this.picPath;
            cData.pic = this.pic == null ? null : this.pic.Clone() as Image;
            cData.Alignment = this.Alignment;
            return cData;
        }
        public override void DrawCell(Graphics drawBoard)
        {
            base.DrawCell(drawBoard);
        }

        public override void DrawText(Graphics drawBoard)
        {
            Image bmp = this.pic;
            // An existing file at picPath takes precedence over pic. The file is loaded again on
            // every draw.
            if (File.Exists(picPath))
            {
                bmp = Image.FromFile(picPath);
            }

            if (bmp != null)
            {
                Rectangle rResult;
                // This is the width the image would have if scaled to the full cell height.
                // Example: a 400x200 image in a 300x100 cell gives 200, which fits, so the image
                // fills the height and Center places it at X+50.
                int iW = (int)(bmp.Width * (rRec.Height / (double)bmp.Height));

                if (iW < rRec.Width)
                {
                    int iX = rRec.X;
                    switch (Alignment)
                    {
                        case StringAlignment.Center:
                            iX = (int)(rRec.X + (rRec.Width - iW) / 2.0);
                            break;
                        case StringAlignment.Far:
                            iX = rRec.Right - iW;
                            break;
                        default:
                            break;
                    }
                    rResult = new Rectangle(iX, rRec.Y, iW, rRec.Height);
                }
                else
                {
                    // Otherwise the cell width is the limit. Example: a 400x100 image in a 200x100
                    // cell gives height 50, and Center places it at Y+25.
                    int iH = (int)(bmp.Height * (rRec.Width / (double)bmp.Width));

                    int iY = rRec.Y;
                    switch (Alignment)
                    {
                        case StringAlignment.Center:
                            iY = (int)(rRec.Y + (rRec.Height - iH) / 2.0);
                            break;
                        case StringAlignment.Far:
                            iY = rRec.Bottom - iH;
                            break;
                        default:
                            break;
                    }
                    rResult = new Rectangle(rRec.X, iY, rRec.Width, iH);
                }

                drawBoard.DrawImage(bmp, rResult);
                if (bmp != this.pic) bmp.Dispose();  // 释放由文件读入的图片及文件
            }
        }

        enum enumPubPicCell_Ver : int
        {
            versionNum_201902 = 201902,
        }

        protected CPubPicCell(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            object objVer = info.GetValue("enumPubPicCell_Ver", typeof(enumPubPicCell_Ver));

            if (objVer != null)
            {

                if (objVer is enumPubPicCell_Ver)
                {
                    enumPubPicCell_Ver eVer = (enumPubPicCell_Ver)objVer;
                    switch (eVer)
                    {
                        case enumPubPicCell_Ver.versionNum_201902:
                            {
                                // The path is read under the entry name picPsth, the same name
                                // GetObjectData writes.
                                picPath = (string)info.GetValue("picPsth", typeof(string));
                                pic = (Image)info.GetValue("pic", typeof(Image));
                                Alignment = StringAlignment.Center;  // 早期文件未存对齐方式：按构造时的居中
                                // Alignment is found by scanning the entries, because GetValue
                                // would throw on a missing name.
                                foreach (SerializationEntry entry in info)
                                {
                                    if (entry.Name == "Alignment") Alignment = (StringAlignment)info.GetValue("Alignment", typeof(StringAlignment));
                                }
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
            info.AddValue("enumPubPicCell_Ver", enumPubPicCell_Ver.versionNum_201902);
            // The entry names used here must stay in step with the names the serialization
            // constructor reads.
            info.AddValue("picPsth", picPath);
            info.AddValue("pic", pic);
            info.AddValue("Alignment", Alignment);
        }

    }
}
