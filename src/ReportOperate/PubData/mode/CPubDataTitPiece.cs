/*
 * Builds and draws the title strip of an output element's report block: an element-type icon, the
 * title name, extra title information and the unit, laid side by side across rRectangle.
 * SetDataTitDraParams stores the element and rectangle without touching the layout mode, so the
 * constructor's versionMode_201902 stays in force unless the public field is changed.
 * SetDrawFormat creates the four cells and passes each to SaveCell, which applies the title
 * style's background and centring and appends it to cCellList. SetDrawFrameLine and SetDrawBorder
 * then outline those cells and the whole piece with colours from the same cOutTit style.
 * DisEleIcon maps the element type to an embedded resource image.
 */
using CommonImageResouce.Properties;
using Inspect_Model;
using ReportOperate.DataClass;
using System.Drawing;
namespace ReportOperate.PubData.mode
{
    public class CPubDataTitPiece : CPubPieceBase
    {
        /// <summary>
        /// 布局模式
        /// </summary>
        public enumDataTitPiece_Mode dataTitPiece_Mode;
        public CPubDataTitPiece(enumPieceType type) : base(type)
        {
            dataTitPiece_Mode = enumDataTitPiece_Mode.versionMode_201902;
        }
        /// <summary>
        /// 添加数据标题模块属性
        /// </summary>
        public void SetDataTitDraParams(COutputInfoBase output, Rectangle cRec, enumPieceType pType, string name)
        {
            // A null output keeps whatever element was stored earlier; the rectangle and name are
            // still passed to the base.
            if(output != null)
            {
                outputData = output;
            }
            SetPubDraParams(cRec, pType, name);
        }
        /// <summary>
        /// 设置数据标题框数据
        /// </summary>
        /// <param name="drawBoard">画布</param>
        public override void SetDrawFormat(Graphics drawBoard)
        {
            // Without an element there is nothing to lay out; when one is present it must be a
            // COutputEleInfo, since its data and title style are read next.
            if(outputData == null)
            {
                return;
            }
            COutputEleInfo cEleInfo = outputData as COutputEleInfo;
            COutputData titInfo = cEleInfo.EleData;
            COutTitStyle titStyle = cEleInfo.EleStyle.cOutTit;
            switch (dataTitPiece_Mode)
            {
                case enumDataTitPiece_Mode.versionMode_201902:
                    {
                        // The icon cell takes the first twelfth of the width at full height.
                        CPubPicCell tmpPicCell = new CPubPicCell(enumRecType.Image);
                        int pX = rRectangle.X;
                        int pY = rRectangle.Y;
                        int pWidth = rRectangle.Width / 12;
                        int pHeight = rRectangle.Height;
                        tmpPicCell.rRec = new Rectangle(pX,pY,pWidth,pHeight);
                        // The picture is null when DisEleIcon has no mapping for the element type.
                        tmpPicCell.pic = this.DisEleIcon(titInfo.cTitle.eType);
                        this.SaveCell(tmpPicCell,enumRecType.Image);

                        CPubTextCell tmpNameTextCell = new CPubTextCell(enumRecType.Text);
                        // The name cell starts where the icon ends and spans five twelfths of the
                        // width.
                        int tIX = rRectangle.X + rRectangle.Width / 12;
                        int tIY = rRectangle.Y;
                        int tIWidth = rRectangle.Width * 5 / 12;
                        int tIHeight = rRectangle.Height;
                        tmpNameTextCell.rRec = new Rectangle(tIX,tIY,tIWidth,tIHeight);
                        tmpNameTextCell.sText = titInfo.cTitle.sName;
                        tmpNameTextCell.fFont = titStyle.TextFont;
                        tmpNameTextCell.FontColor = ColorTranslator.FromWin32(titStyle.FontColor);
                        this.SaveCell(tmpNameTextCell,enumRecType.Text);

                        CPubTextCell tmpOtherTextCell = new CPubTextCell(enumRecType.Text);
                        // The extra-info cell starts at the midpoint and also spans five twelfths;
                        // for a width of 120, the four cells cover 0-10, 10-60, 60-110 and
                        // 110-120.
                        int tIOX = rRectangle.X + rRectangle.Width / 2;
                        int tIOY = rRectangle.Y;
                        int tIOW = rRectangle.Width * 5 / 12;
                        int tIOH = rRectangle.Height;
                        tmpOtherTextCell.rRec = new Rectangle(tIOX, tIOY,tIOW,tIOH);
                        tmpOtherTextCell.sText = titInfo.cTitle.sOtherInfo;
                        tmpOtherTextCell.fFont = titStyle.TextFont;
                        tmpOtherTextCell.FontColor = ColorTranslator.FromWin32(titStyle.FontColor);
                        this.SaveCell(tmpOtherTextCell, enumRecType.Text);

                        CPubTextCell tmpUnitCell = new CPubTextCell(enumRecType.Text);
                        // The unit cell starts at eleven twelfths and runs to rRectangle.Right, so
                        // it takes whatever the integer divisions leave; a width of 100 gives a
                        // start at 91 and a width of 9.
                        int eUX = rRectangle.X + rRectangle.Width * 11 / 12;
                        int eUY = rRectangle.Y;
                        int eUW = rRectangle.Right - eUX;
                        int eUH = rRectangle.Height;
                        tmpUnitCell.rRec = new Rectangle(eUX,eUY,eUW,eUH);
                        // The unit is shown as the enum member name produced by ToString.
                        tmpUnitCell.sText = titInfo.cTitle.eUnit.ToString();
                        tmpUnitCell.fFont = titStyle.TextFont;
                        tmpUnitCell.FontColor = ColorTranslator.FromWin32(titStyle.FontColor);
                        this.SaveCell(tmpUnitCell, enumRecType.Text);
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 设置数据标题框样式
        /// </summary>
        /// <param name="drawBoard">画布</param>
        public override void SetCellFormat(Graphics drawBoard)
        {
            base.SetCellFormat(drawBoard);
        }
        /// <summary>
        /// 设置数据标题框边框颜色
        /// </summary>
        public override void SetDrawFrameLine(Graphics drawBoard)
        {
            // Outlines need an element and at least one saved cell.
            if (outputData == null ||cCellList.Count <= 0)
            {
                return;
            }
            // Every cell gets a 1-pixel outline in the title style's RectBorCol, and each pen is
            // disposed right after use.
            COutTitStyle tmpStyle = (outputData as COutputEleInfo).EleStyle.cOutTit;
            for (int i = 0; i < cCellList.Count; i++)
            {
                Rectangle rec = cCellList[i].rRec;
                Pen pen = new Pen(ColorTranslator.FromWin32(tmpStyle.RectBorCol), 1);
                drawBoard.DrawRectangle(pen, rec);
                pen.Dispose();
            }
        }
        /// <summary>
        /// 给数据标题框绘制边框
        /// </summary>
        public override void SetDrawBorder(Graphics drawBoard)
        {
            if(outputData == null)
            {
                return;
            }
            // The whole-piece border uses the title style's BorderColor and BorderThick.
            COutputStyle outputStyle = (outputData as COutputEleInfo).EleStyle;
            Color color = ColorTranslator.FromWin32(outputStyle.cOutTit.BorderColor);
            int width = outputStyle.cOutTit.BorderThick;
            Pen pen = new Pen(color, width);
            drawBoard.DrawRectangle(pen, rRectangle);
            pen.Dispose();
        }
        /// <summary>
        /// 保存单项数据
        /// </summary>
        protected override void SaveCell(CPubCellBase cCell, enumRecType rType)
        {
            // The title-style background applies to every cell saved here, the icon included.
            COutTitStyle sginStyle = (outputData as COutputEleInfo).EleStyle.cOutTit;
            cCell.recType = rType;
            cCell.BackCol = ColorTranslator.FromWin32(sginStyle.BackColor);
            // With an empty list, SetDrawFormat's four cells are named Image1, Text2, Text3 and
            // Text4, in the order they are saved.
            cCell.recName = cCell.recType.ToString() + (cCellList.Count + 1).ToString();
            // rType must match the cell's class, because the as-cast result is used directly; Text
            // cells are centred, and Image cells keep their settings.
            switch (rType)
            {
                case enumRecType.KeyValue:
                    //键值单元格特显样式
                    (cCell as CPubKeyValueCell).KAlignment = StringAlignment.Center;
                    (cCell as CPubKeyValueCell).VAlignment = StringAlignment.Center;
                    break;
                case enumRecType.Text:
                    //文本单元格特显样式
                    (cCell as CPubTextCell).Alignment = StringAlignment.Center;
                    break;
                case enumRecType.Image:
                    //图片单元格特显样式
                    break;
                default:
                    break;
            }
            // The cell is appended only when a lookup by the new name returns null.
            if (cCellList.Find(cCell.recName) == null)
            {
                cCellList.Add(cCell);
            }
        }
        /// <summary>
        /// 数据标题框显示元素的图标
        /// </summary>
        private Image DisEleIcon(enumEleType eType)
        {
            //形位公差元素
            if((int)eType >= (int)enumEleType.ShapeTStraightness && (int)eType <= (int)enumEleType.SurfaceProfile)
            {
                // The range test compares integer values, so it relies on every form and position
                // tolerance type being declared between ShapeTStraightness and SurfaceProfile.
                // Inside that range, each listed member returns its own resource image and any
                // other value returns null.
                switch (eType)
                {
                    case enumEleType.ShapeTStraightness:
                        return Resources.ShapeTStraightness;
                    case enumEleType.ShapeTRoundness:
                        return Resources.ShapeTRoundness;
                    case enumEleType.ShapeTPlaneDegree:
                        return Resources.ShapeTPlaneDegree;
                    case enumEleType.ShapeTCylinder:
                        return Resources.ShapeTCylinder;
                    case enumEleType.LocationTParallel:
                        return Resources.LocationTParallel;
                    case enumEleType.LocationTTilt:
                        return Resources.LocationTTilt;
                    case enumEleType.LocationTVertical:
                        return Resources.LocationTVertical;
                    case enumEleType.LocationTConcentric:
                        return Resources.LocationTConcentric;
                    case enumEleType.LocationTCoaxial:
                        return Resources.LocationTCoaxial;
                    case enumEleType.LocationTSymmetry:
                        return Resources.LocationTSymmetry;
                    case enumEleType.LocationTRacehop:
                        return Resources.LocationTRacehop;
                    case enumEleType.LocationTAllRacehop:
                        return Resources.LocationTAllRacehop;
                    case enumEleType.CurveProfile:
                        return Resources.CurveProfile;
                    case enumEleType.SurfaceProfile:
                        return Resources.SurfaceProfile;
                    default:
                        return null;
                }
            }
            else
            {
                // Outside the range, geometric features and the constructed angle and distance get
                // their icons; Arc maps to the circle-arc image. Unlisted types return null, which
                // leaves the icon cell without a picture.
                switch (eType)
                {
                    case enumEleType.Point:
                        return Resources.AutoPoint;
                    case enumEleType.Line:
                        return Resources.AutoLine;
                    case enumEleType.Circle:
                        return Resources.AutoCircle;
                    case enumEleType.Arc:
                        return Resources.AutoCircleArc;
                    case enumEleType.Ellipse:
                        return Resources.AutoEllipse;
                    case enumEleType.SquareSlot:
                        return Resources.AutoSquareSlot;
                    case enumEleType.RoundSlot:
                        return Resources.AutoRoundSlot;
                    case enumEleType.Parallelism:
                        return Resources.AutoParallelism;
                    case enumEleType.Cylinder:
                        return Resources.AutoCylinder;
                    case enumEleType.Cone:
                        return Resources.AutoCone;
                    case enumEleType.Ball:
                        return Resources.AutoBall;
                    case enumEleType.Ring:
                        return Resources.AutoRing;
                    case enumEleType.DisAngle:
                        return Resources.ConstructeAngle;
                    case enumEleType.Distance:
                        return Resources.ConstructeDistance;
                    default:
                        return null;
                }
            }
        }
    }
}
