/*
 * Serves embedded bitmaps by name from the resource set "CommonImageResouce.Properties.Resources"
 * in this class's own assembly. The ResourceManager property creates one manager on first use and
 * keeps it in a static field. Every bitmap property passes its own name to GetBitmap, so each read
 * of a property does a fresh lookup through that manager. The bitmaps themselves are not stored in
 * this class.
 */
using System.Drawing;
using System.Resources;

namespace CommonImageResouce.Properties
{
    /// <summary>
    /// 公共图片资源(强类型资源类, 读取 CommonImageResouce.Properties.Resources.resources)
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Holds the manager once created; it stays null until ResourceManager is first read.
        /// </summary>
        private static ResourceManager resourceMan;

        /// <summary>
        /// 资源管理器
        /// </summary>
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    // The base name must match the embedded .resources name exactly, and
                    // typeof(Resources).Assembly limits the lookup to the assembly that contains
                    // this class.
                    resourceMan = new ResourceManager("CommonImageResouce.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        private static Bitmap GetBitmap(string name)
        {
            // GetObject returns null for a name with no resource, and the cast then yields null; a
            // resource of a different type under that name throws InvalidCastException here.
            return (Bitmap)ResourceManager.GetObject(name);
        }

        #region 图片
        /// <summary>
        /// nameof makes the resource key equal to the property name, so AutoBall looks up
        /// "AutoBall", and renaming a property changes the key it reads.
        /// </summary>
        public static Bitmap AutoBall => GetBitmap(nameof(AutoBall));
        public static Bitmap AutoCircle => GetBitmap(nameof(AutoCircle));
        public static Bitmap AutoCircleArc => GetBitmap(nameof(AutoCircleArc));
        public static Bitmap AutoCone => GetBitmap(nameof(AutoCone));
        public static Bitmap AutoCylinder => GetBitmap(nameof(AutoCylinder));
        public static Bitmap AutoEllipse => GetBitmap(nameof(AutoEllipse));
        public static Bitmap AutoLine => GetBitmap(nameof(AutoLine));
        public static Bitmap AutoParallelism => GetBitmap(nameof(AutoParallelism));
        public static Bitmap AutoPoint => GetBitmap(nameof(AutoPoint));
        public static Bitmap AutoRing => GetBitmap(nameof(AutoRing));
        public static Bitmap AutoRoundSlot => GetBitmap(nameof(AutoRoundSlot));
        public static Bitmap AutoSquareSlot => GetBitmap(nameof(AutoSquareSlot));
        public static Bitmap BorderStyle1 => GetBitmap(nameof(BorderStyle1));
        public static Bitmap ConstructeAngle => GetBitmap(nameof(ConstructeAngle));
        public static Bitmap ConstructeDistance => GetBitmap(nameof(ConstructeDistance));
        public static Bitmap CurveProfile => GetBitmap(nameof(CurveProfile));
        public static Bitmap DataState1 => GetBitmap(nameof(DataState1));
        public static Bitmap DataStyle1 => GetBitmap(nameof(DataStyle1));
        public static Bitmap DataStyle2 => GetBitmap(nameof(DataStyle2));
        public static Bitmap DataStyle3 => GetBitmap(nameof(DataStyle3));
        public static Bitmap DataStyle4 => GetBitmap(nameof(DataStyle4));
        public static Bitmap EnvirSet_Look => GetBitmap(nameof(EnvirSet_Look));
        public static Bitmap FormApply => GetBitmap(nameof(FormApply));
        public static Bitmap FormCancel => GetBitmap(nameof(FormCancel));
        public static Bitmap FormSaveOther => GetBitmap(nameof(FormSaveOther));
        public static Bitmap FormUse => GetBitmap(nameof(FormUse));
        public static Bitmap LocationTAllRacehop => GetBitmap(nameof(LocationTAllRacehop));
        public static Bitmap LocationTCoaxial => GetBitmap(nameof(LocationTCoaxial));
        public static Bitmap LocationTConcentric => GetBitmap(nameof(LocationTConcentric));
        public static Bitmap LocationTParallel => GetBitmap(nameof(LocationTParallel));
        public static Bitmap LocationTRacehop => GetBitmap(nameof(LocationTRacehop));
        public static Bitmap LocationTSymmetry => GetBitmap(nameof(LocationTSymmetry));
        public static Bitmap LocationTTilt => GetBitmap(nameof(LocationTTilt));
        public static Bitmap LocationTVertical => GetBitmap(nameof(LocationTVertical));
        public static Bitmap RadioButtonSel => GetBitmap(nameof(RadioButtonSel));
        public static Bitmap RadioButtonUnSel => GetBitmap(nameof(RadioButtonUnSel));
        public static Bitmap ReportFontSet => GetBitmap(nameof(ReportFontSet));
        public static Bitmap ShapeTCylinder => GetBitmap(nameof(ShapeTCylinder));
        public static Bitmap ShapeTPlaneDegree => GetBitmap(nameof(ShapeTPlaneDegree));
        public static Bitmap ShapeTRoundness => GetBitmap(nameof(ShapeTRoundness));
        public static Bitmap ShapeTStraightness => GetBitmap(nameof(ShapeTStraightness));
        public static Bitmap SurfaceProfile => GetBitmap(nameof(SurfaceProfile));
        public static Bitmap ViewInPut => GetBitmap(nameof(ViewInPut));
        #endregion
    }
}
