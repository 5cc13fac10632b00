/*
 * Builds the one-row title strip for an element result. SetDataTitExParams attaches the output
 * data, sheet and range, then SetExFormat splits the range's first row into an icon cell, a name
 * cell, an other-info cell and a unit cell. The icon comes from DisEleIcon, which maps the element
 * type to an embedded image and a matching file path under the application's resource folder.
 * Every created cell passes through SaveCell, which applies the title style's background and
 * centred alignment. SetExFrameLine and SetExBorder then outline the range from the same title
 * style.
 */
using Inspect_Model;
using ReportOperate.DataClass;
using ReportOperate.util;
using System;

namespace ReportOperate.PubData.mode
{
    public class CExcDataTitPiece : CExcPieceBase
    {
        /// <summary>
        /// Only versionMode_201902 has a layout. SetDataTitExParams takes no mode, so the
        /// constructor default stands unless the field is set directly.
        /// </summary>
        public enumDataTitPiece_Mode dataTitPiece_Mode;
        public CExcDataTitPiece(enumPieceType type) : base(type)
        {
            dataTitPiece_Mode = enumDataTitPiece_Mode.versionMode_201902;
        }

        public void SetDataTitExParams(COutputInfoBase output, CWorksheet sheet, CRange cRng, enumPieceType pType, string name)
        {
            // A null output leaves any earlier attached output in place.
            if (output != null)
            {
                outputData = output;
            }

            SetPubExParams(sheet, cRng, pType, name);
        }

        public override void SetExFormat(CWorksheet worksheet)
        {
            // Without output data nothing is laid out and the cell list stays as it was.
            if (outputData == null)
            {
                return;
            }

            // Only element types declared from EmptyBmp through Num get a title; the test relies
            // on the enum's declared order. It reads the type from outDataBase, while the cells
            // below read their type and texts from EleData.
            if (enumEleType.EmptyBmp <= outputData.outDataBase.cTitle.eType && outputData.outDataBase.cTitle.eType <= enumEleType.Num)
            {
                // Requires outputData to be a COutputEleInfo, since both the style and the title
                // data are read through this cast.
                COutputEleInfo cEleInfo = outputData as COutputEleInfo;
                COutTitStyle titStyle = cEleInfo.EleStyle.cOutTit;
                switch (dataTitPiece_Mode)
                {
                    case enumDataTitPiece_Mode.versionMode_201902:
                        {
                            CRange cTitRg = null;

                            CExcPicCell cPicCell = new CExcPicCell(enumRecType.pview);
                            // Positions are row and column numbers counted from 1 within cRange,
                            // which is passed as the last argument; the icon takes just the first
                            // column.
                            cTitRg = worksheet.GetRange(1, 1, 1, 1, cRange);
                            cTitRg.MergeCells();
                            cPicCell.cRange = cTitRg;
                            // DisEleIcon sets this to an empty string when it has no image for the
                            // type, and the picture is then null.
                            string path = "";
                            cPicCell.pic = DisEleIcon(cEleInfo.EleData.cTitle.eType, out path);
                            cPicCell.picPath = path;
                            SaveCell(cPicCell, enumRecType.pview);

                            CExcTextCell cNameCell = new CExcTextCell(enumRecType.tview);
                            // With N columns, the name spans columns 2 to (N-1)/2 using integer
                            // division; for N = 9 that is columns 2 to 4. The layout needs N of at
                            // least 5 for this span's end not to fall before its start.
                            cTitRg = worksheet.GetRange(1, 2, 1, (cRange.GetCount(CRange.enumRegion.Column) - 1) / 2, cRange);
                            cTitRg.MergeCells();
                            cNameCell.cRange = cTitRg;
                            cNameCell.sText = cEleInfo.EleData.cTitle.sName;
                            cNameCell.fFont = titStyle.TextFont;
                            cNameCell.FontColor = System.Drawing.ColorTranslator.FromWin32(titStyle.FontColor);
                            SaveCell(cNameCell, enumRecType.tview);

                            CExcTextCell cOtherCell = new CExcTextCell(enumRecType.tview);
                            // The other-info text takes the rest, up to the next-to-last column.
                            // For N = 9 that is columns 5 to 8; for N = 10, (10-1)/2 = 4, so it
                            // spans columns 5 to 9.
                            cTitRg = worksheet.GetRange(1, (cRange.GetCount(CRange.enumRegion.Column) - 1) / 2 + 1, 1, cRange.GetCount(CRange.enumRegion.Column) - 1, cRange);
                            cTitRg.MergeCells();
                            cOtherCell.cRange = cTitRg;
                            cOtherCell.sText = cEleInfo.EleData.cTitle.sOtherInfo;
                            cOtherCell.fFont = titStyle.TextFont;
                            cOtherCell.FontColor = System.Drawing.ColorTranslator.FromWin32(titStyle.FontColor);
                            SaveCell(cOtherCell, enumRecType.tview);

                            CExcTextCell cUnitCell = new CExcTextCell(enumRecType.tview);
                            // The unit sits alone in the last column and is written as its
                            // ToString() text.
                            cTitRg = worksheet.GetRange(1, cRange.GetCount(CRange.enumRegion.Column), 1, cRange.GetCount(CRange.enumRegion.Column), cRange);
                            cTitRg.MergeCells();
                            cUnitCell.cRange = cTitRg;
                            cUnitCell.sText = cEleInfo.EleData.cTitle.eUnit.ToString();
                            cUnitCell.fFont = titStyle.TextFont;
                            cUnitCell.FontColor = System.Drawing.ColorTranslator.FromWin32(titStyle.FontColor);
                            SaveCell(cUnitCell, enumRecType.tview);
                            break;
                        }
                }
            }

        }

        /// <summary>
        /// Looks up the icon for an element type. It returns an image from the embedded
        /// CommonImageResouce resources and, through sFilePath, a PNG file path built under the
        /// application base directory. The two are picked together per type, but the returned image
        /// is not read from that path. Any type without a case, including one inside the first
        /// range, falls through to an empty path and a null image.
        /// </summary>
        private System.Drawing.Image DisEleIcon(enumEleType eType, out string sFilePath)
        {
            // The folder string ends with a separator, so file names are appended directly.
            string sFolderPath = AppDomain.CurrentDomain.BaseDirectory + "resource\\Anntion_Pic\\";
            // Types from ShapeTStraightness through Num, by declared enum order, are looked up in
            // this first switch; every other type goes to the second switch.
            if (eType >= enumEleType.ShapeTStraightness && eType <= enumEleType.Num)
            {
                switch (eType)
                {
                    case enumEleType.ShapeTStraightness:
                        sFilePath = sFolderPath + "Ele_STRAIGHTNESS.png";
                        return CommonImageResouce.Properties.Resources.ShapeTStraightness;
                    case enumEleType.ShapeTRoundness:
                        sFilePath = sFolderPath + "Ele_CIRCULARITY.png";
                        return CommonImageResouce.Properties.Resources.ShapeTRoundness;
                    case enumEleType.ShapeTPlaneDegree:
                        sFilePath = sFolderPath + "Ele_FLATNESS.png";
                        return CommonImageResouce.Properties.Resources.ShapeTPlaneDegree;
                    case enumEleType.ShapeTCylinder:
                        sFilePath = sFolderPath + "Ele_CYLINDRCITY.png";
                        return CommonImageResouce.Properties.Resources.ShapeTCylinder;
                    case enumEleType.OrientationTParallel:
                        sFilePath = sFolderPath + "Ele_PARALLELISM.png";
                        return CommonImageResouce.Properties.Resources.LocationTParallel;
                    case enumEleType.OrientationTTilt:
                        sFilePath = sFolderPath + "Ele_ANGUALARITY.png";
                        return CommonImageResouce.Properties.Resources.LocationTTilt;
                    case enumEleType.OrientationTVertical:
                        sFilePath = sFolderPath + "Ele_PERPENDICULAR.png";
                        return CommonImageResouce.Properties.Resources.LocationTVertical;
                    case enumEleType.PositionTConcentric:
                        sFilePath = sFolderPath + "Ele_CONCENTRICITY.png";
                        return CommonImageResouce.Properties.Resources.LocationTConcentric;
                    case enumEleType.PositionTCoaxial:
                        sFilePath = sFolderPath + "Ele_COAXIALITY.png";
                        return CommonImageResouce.Properties.Resources.LocationTCoaxial;
                    case enumEleType.PositionTSymmetry:
                        sFilePath = sFolderPath + "Ele_SYMMETRY.png";
                        return CommonImageResouce.Properties.Resources.LocationTSymmetry;
                    case enumEleType.RunoutTRacehop:
                        sFilePath = sFolderPath + "Ele_CRNOUT.png";
                        return CommonImageResouce.Properties.Resources.LocationTRacehop;
                    case enumEleType.RunoutTAllRacehop:
                        sFilePath = sFolderPath + "Ele_TRNOUT.png";
                        return CommonImageResouce.Properties.Resources.LocationTAllRacehop;
                    case enumEleType.ShapeTCurve:
                        sFilePath = sFolderPath + "Ele_FORM_CURVE.png";
                        return CommonImageResouce.Properties.Resources.CurveProfile;
                    case enumEleType.ShapeTSurface:
                        sFilePath = sFolderPath + "Ele_FORM_SURFACE.png";
                        return CommonImageResouce.Properties.Resources.SurfaceProfile;
                }
            }
            else
            {
                // A type reaching here without a case, such as EmptyBmp, ends with no image.
                switch (eType)
                {
                    case enumEleType.Point:
                        sFilePath = sFolderPath + "Ele_POINT.png";
                        return CommonImageResouce.Properties.Resources.AutoPoint;
                    case enumEleType.Line:
                        sFilePath = sFolderPath + "Ele_LINE.png";
                        return CommonImageResouce.Properties.Resources.AutoLine;
                    case enumEleType.Circle:
                        sFilePath = sFolderPath + "Ele_CIRCLE.png";
                        return CommonImageResouce.Properties.Resources.AutoCircle;
                    case enumEleType.Arc:
                        sFilePath = sFolderPath + "Ele_ARC.png";
                        return CommonImageResouce.Properties.Resources.AutoCircleArc;
                    case enumEleType.Ellipse:
                        sFilePath = sFolderPath + "Ele_ELLIPSE.png";
                        return CommonImageResouce.Properties.Resources.AutoEllipse;
                    case enumEleType.Rect:
                        sFilePath = sFolderPath + "Ele_RECT.png";
                        return CommonImageResouce.Properties.Resources.AutoSquareSlot;
                    case enumEleType.Slot:
                        sFilePath = sFolderPath + "Ele_SLOT.png";
                        return CommonImageResouce.Properties.Resources.AutoRoundSlot;
                    case enumEleType.PlaneSet:
                        sFilePath = sFolderPath + "Ele_PLANE.png";
                        return CommonImageResouce.Properties.Resources.AutoParallelism;
                    case enumEleType.CylinderSet:
                        sFilePath = sFolderPath + "Ele_CYLINDER.png";
                        return CommonImageResouce.Properties.Resources.AutoCylinder;
                    case enumEleType.ConeSet:
                        sFilePath = sFolderPath + "Ele_CONE.png";
                        return CommonImageResouce.Properties.Resources.AutoCone;
                    case enumEleType.SphereSet:
                        sFilePath = sFolderPath + "Ele_SPHERE.png";
                        return CommonImageResouce.Properties.Resources.AutoBall;
                    case enumEleType.TorusSet:
                        sFilePath = sFolderPath + "Ele_TORUS.png";
                        return CommonImageResouce.Properties.Resources.AutoRing;
                    case enumEleType.Angle:
                        sFilePath = sFolderPath + "Ele_ANGULARITY.png";
                        return CommonImageResouce.Properties.Resources.ConstructeAngle;
                    case enumEleType.Distance:
                        sFilePath = sFolderPath + "Ele_DISTANCE.png";
                        return CommonImageResouce.Properties.Resources.ConstructeDistance;
                }
            }

            // Reached for any unmatched type; SetExFormat stores the empty path and null image as
            // they are.
            sFilePath = "";

            return null;
        }


        public override void SetExCellFormat(CWorksheet worksheet)
        {
            base.SetExCellFormat(worksheet);
        }

        public override void SetExFrameLine(CWorksheet worksheet)
        {
            // No frame is drawn until SetExFormat has saved at least one cell.
            if (outputData == null || cECellList.Count <= 0)
            {
                return;
            }

            COutTitStyle cTitStyle = (outputData as COutputEleInfo).EleStyle.cOutTit;

            cRange.SetFrameStyle(cTitStyle.RectBorCol, 1, 1);
        }

        public override void SetExBorder(CWorksheet worksheet)
        {
            // Borders need only the output data, so they are drawn even when the type check in
            // SetExFormat produced no cells.
            if (outputData == null)
            {
                return;
            }

            COutTitStyle cTitStyle = (outputData as COutputEleInfo).EleStyle.cOutTit;

            // The same colour and thickness go on all four sides, so the whole outline follows the
            // title style.
            cRange.SetBorderStyle(CRange.enumBorderDirect.Left, cTitStyle.BorderColor, 1, cTitStyle.BorderThick);
            cRange.SetBorderStyle(CRange.enumBorderDirect.Top, cTitStyle.BorderColor, 1, cTitStyle.BorderThick);
            cRange.SetBorderStyle(CRange.enumBorderDirect.Right, cTitStyle.BorderColor, 1, cTitStyle.BorderThick);
            cRange.SetBorderStyle(CRange.enumBorderDirect.Bottom, cTitStyle.BorderColor, 1, cTitStyle.BorderThick);
        }

        protected override void SaveCell(CExcCellBase cCell, enumRecType rType)
        {
            COutTitStyle cTitStyle = (outputData as COutputEleInfo).EleStyle.cOutTit;
            cCell.recType = rType;
            // FromWin32 reads the stored style colour as a Win32 COLORREF value.
            cCell.BackCol = System.Drawing.ColorTranslator.FromWin32(cTitStyle.BackColor);
            // Names come from the current list size. In SetExFormat on an empty list, the four
            // cells become pview1, tview2, tview3 and tview4.
            cCell.recName = cCell.recType.ToString() + (cECellList.Count + 1).ToString();
            switch (rType)
            {
                // rType must match the cell's class, since each branch casts the cell to the class
                // for that type. A pview cell gets no alignment.
                case enumRecType.kview:
                    {
                        CExcKeyValueCell keyValueCell = cCell as CExcKeyValueCell;
                        keyValueCell.KAlignment = System.Drawing.StringAlignment.Center;
                        keyValueCell.VAlignment = System.Drawing.StringAlignment.Center;
                    }
                    break;
                case enumRecType.tview:
                    {
                        CExcTextCell textCell = cCell as CExcTextCell;
                        textCell.Alignment = System.Drawing.StringAlignment.Center;
                    }
                    break;
            }

            // A cell is added only if no cell with the generated name is in the list yet, which
            // keeps names unique within the piece.
            if (cECellList.Find(cCell.recName) == null)
            {
                cECellList.Add(cCell);
            }
        }


    }

}
