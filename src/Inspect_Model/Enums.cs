/*
 * Declares the report model's enumerations: platform values, report structure (columns, pieces,
 * cells), piece and layout modes, output columns, element types and style choices. Because aliases
 * share one value, comparisons and casts treat every alias as equal. A switch statement cannot
 * list two aliases of the same value as separate case labels. Enum.GetNames lists every alias as
 * its own name.
 */
namespace Inspect_Model
{
    // 同一概念在各文件中有不同的写法：写法之间为别名（同一数值）。
    // 别名值的 ToString() 是按值二分查找命中的名称（不一定是先声明的）；Style1、MM/Inch、zh_CN/en_US/zh_TC 的位置按此排列

    #region 平台公共
    /// <summary>异常/提示的种类</summary>
    public enum enumExcType { OK, Common, DisException, SureOnly, ErrorInfo, FileExisted, enumHasSoul }

    /// <summary>提示文本的键（只用名称）</summary>
    public enum enumToopTipKey
    {
        /// <summary>
        /// A member's text is its identifier, so renaming one, including the Chinese-named members,
        /// changes the text it yields.
        /// </summary>
        CtrlPub_Prompt, CtrlProjectItem, ControlIsNull, CommonSpt_DataError, DataParamException, LesssMargin, Tip_FBorder_Kind,
        InfoModuleName, MessageBoxUpdateReportOutput, MessageBoxNotice, show_currenPageCount, 请填写报告样式名称, 请选择报告样式路径
    }

    /// <summary>模块名称（只用名称）</summary>
    public enum enumModuleName { Form_InfoManage, WinForm, DataBase, CommonModule, ReportOperateDll, Common, FormPart, Info, ReportOperate, FunPart, Inspect_UI }

    /// <summary>纸张类型</summary>
    public enum PType { A4 }

    /// <summary>长度单位</summary>
    public enum enumUnit { eUnit_mm = 0, MM = eUnit_mm, Inch = 1, eUnit_inch = Inch }

    /// <summary>界面语言</summary>
    public enum enumLanuage
    {
        /// <summary>
        /// Each language has two names for one value. CLanguageInterface.LanguageName strips the
        /// "eLanuage_" prefix, so either spelling maps to the same language file name, for example
        /// eLanuage_en_US and en_US both give en_US.
        /// </summary>
        zh_CN = 0, eLanuage_zh_CN = zh_CN,
        en_US = 1, eLanuage_en_US = en_US,
        zh_TC = 2, eLanuage_zh_TC = zh_TC
    }

    /// <summary>导出文件类型</summary>
    public enum enumExportType { Excel, PDF }
    #endregion

    #region 报告结构：列、片段、单元格
    /// <summary>报告列（Span）的种类</summary>
    public enum enumColType { Title, Info, Data, Header, Other }

    /// <summary>片段（Piece）的种类</summary>
    public enum enumPieceType
    {
        /// <summary>
        /// Null is 0, so a piece-type field that has never been assigned reads as Null.
        /// </summary>
        Null = 0,
        title = 1, Title = title,
        info = 2, Info = info,
        /// <summary>
        /// ColData, Output and enumCheck are all 3, so a test against Output also matches a value
        /// set as ColData or enumCheck.
        /// </summary>
        ColData = 3, Output = ColData, enumCheck = ColData,
        DataTit = 4,
        ItemData = 5, Item = ItemData, enumReport = ItemData,
        /// <summary>
        /// MeasPntData, Picture and Value have no aliases.
        /// </summary>
        MeasPntData = 6, Picture = 7, Value = 8
    }

    /// <summary>单元格的种类</summary>
    public enum enumRecType
    {
        /// <summary>
        /// NULL is 0 and is therefore the default of any unassigned enumRecType.
        /// </summary>
        NULL = 0, tRecNone = NULL,
        /// <summary>
        /// Seven names share the value 1, so any of them, for example tview or TextBox, selects the
        /// text cell kind.
        /// </summary>
        Text = 1, TEXT = Text, tview = Text, enumText = Text, eTitleText = Text, CellTextType = Text, TextBox = Text,
        KeyValue = 2, KEYVALUE = KeyValue, kview = KeyValue, eCaption = KeyValue,
        Pic = 3, PIC = Pic, Image = Pic, pview = Pic, ePictitle = Pic, CellPictureType = Pic,
        /// <summary>
        /// Access is 4; AccessBar here is a separate name from enumOutputType.AccessBar, which is 3
        /// in that enum.
        /// </summary>
        Access = 4, AccessBar = Access, enumAccess = Access
    }

    /// <summary>报告页的显示状态（分页结果）</summary>
    public enum enumPageDisState { Nu, EleDisAll, EleDisPart, EleNotDis, ElePntsNotDis, ElePntsDisPart }

    /// <summary>页眉/页脚后缀：值为下拉框的序号</summary>
    public enum enumPageTBType { PageTable_Head_Center = 0, PageTable_Foot_Center = 0, Date = 1, DateTime = 2, Number = 3 }
    #endregion

    #region 片段/列的版本模式
    /// <summary>列名片段的模式</summary>
    public enum enumDataColNamePiece_Mode { ItemOutDis, OutItemDis }

    /// <summary>数据项片段的模式</summary>
    public enum enumDataItemPiece_Mode { ItemOutDis, OutItemDis }

    /// <summary>数据标题片段的模式</summary>
    public enum enumDataTitPiece_Mode { versionMode_201902 }

    /// <summary>信息片段的模式</summary>
    public enum enumInfoPiece_Mode { versionMode_201902 }

    /// <summary>测点片段的模式</summary>
    public enum enumMeaPntsPiece_Mode { versionMode_201902 }

    /// <summary>标题片段的模式（图片在左/右）</summary>
    public enum enumTitlePiece_Mode { ImageLeft, ImageRight }

    /// <summary>信息列的模式</summary>
    public enum enumSpanInfo_Mode { versionMode_201902 }

    /// <summary>标题列的模式</summary>
    public enum enumSpanTitle_Mode { versionMode_201902 }

    /// <summary>元素结果表的布局：0 表头，1~4 四种表格样式</summary>
    public enum enumSpanData_Mode
    {
        /// <summary>
        /// Mode_0, the table header layout, is the default value 0, while the COutputStyle
        /// constructor starts tables in Style2.
        /// </summary>
        Mode_0 = 0, COMBOX = Mode_0,
        /// <summary>
        /// Each table style from 1 to 4 has four names, so Style1, Mode_1, Normal and COL_ITEM_OUT
        /// all mean layout 1.
        /// </summary>
        Style1 = 1, Mode_1 = Style1, Normal = Style1, COL_ITEM_OUT = Style1,
        Style2 = 2, Mode_2 = Style2, Halfout = Style2, ITEM_OUT = Style2,
        Style3 = 3, Mode_3 = Style3, Ciricle = Style3, OUT_ITEM = Style3,
        Style4 = 4, Mode_4 = Style4, AllRow = Style4, ONLY_ITEM = Style4
    }
    #endregion

    #region 输出结果
    /// <summary>结果表的输出列</summary>
    public enum enumOutputType
    {
        /// <summary>
        /// Output columns 0 to 11 each carry several spellings; for example Nominal, Normal and
        /// enumSta all equal 5.
        /// </summary>
        eOutputType_Null = 0, None = eOutputType_Null,
        eOutputType_Item = 1, enumClm = eOutputType_Item, Title = eOutputType_Item, Item = eOutputType_Item,
        eOutputType_Name = 2, enumClv = eOutputType_Name, Name = eOutputType_Name,
        eOutputType_State = 3, enumAnz = eOutputType_State, AccessBar = eOutputType_State, Mark = eOutputType_State,
        eOutputType_Actual = 4, enumAct = eOutputType_Actual, Actual = eOutputType_Actual, IDealValue = eOutputType_Actual,
        eOutputType_Normal = 5, enumSta = eOutputType_Normal, Nominal = eOutputType_Normal, NominalValue = eOutputType_Normal, Normal = eOutputType_Normal,
        eOutputType_UpTol = 6, enumUpL = eOutputType_UpTol, UppTol = eOutputType_UpTol, UpTol = eOutputType_UpTol,
        eOutputType_DnTol = 7, enumDnL = eOutputType_DnTol, DnTol = eOutputType_DnTol, LowTol = eOutputType_DnTol,
        eOutputType_Dev = 8, enumDev = eOutputType_Dev, Deviation = eOutputType_Dev,
        eOutputType_Bon = 9, enumBon = eOutputType_Bon, Bonus = eOutputType_Bon,
        eOutputType_Max = 10, enumMax = eOutputType_Max, Max = eOutputType_Max, MaxValue = eOutputType_Max,
        eOutputType_Min = 11, enumMin = eOutputType_Min, Min = eOutputType_Min, MinValue = eOutputType_Min,
        /// <summary>
        /// Pic, Space, IsBest and N, 12 to 15, have a single name each.
        /// </summary>
        Pic = 12, Space = 13, IsBest = 14, N = 15
    }

    /// <summary>测点表的输出列</summary>
    public enum enumMeaColType
    {
        /// <summary>
        /// Every measured-point column has three spellings, such as eMeaColType_X, enumX and X for
        /// 3; the value 0 means no column.
        /// </summary>
        eMeaColType_Null = 0, enumNone = eMeaColType_Null, None = eMeaColType_Null,
        eMeaColType_Index = 1, enumID = eMeaColType_Index, Index = eMeaColType_Index,
        eMeaColType_Type = 2, enumType = eMeaColType_Type, Type = eMeaColType_Type,
        eMeaColType_X = 3, enumX = eMeaColType_X, X = eMeaColType_X,
        eMeaColType_Y = 4, enumY = eMeaColType_Y, Y = eMeaColType_Y,
        eMeaColType_Z = 5, enumZ = eMeaColType_Z, Z = eMeaColType_Z,
        eMeaColType_I = 6, enumI = eMeaColType_I, I = eMeaColType_I,
        eMeaColType_J = 7, enumJ = eMeaColType_J, J = eMeaColType_J,
        eMeaColType_K = 8, enumK = eMeaColType_K, K = eMeaColType_K
    }

    /// <summary>评定项（元素的尺寸种类）</summary>
    public enum enumElementItem
    {
        /// <summary>
        /// The values 0 to 3 have one name each, while the value 4 has three names.
        /// </summary>
        eElementItem_DIAMETER = 0, eElementItem_RADIUS = 1, eElementItem_LENGTH = 2, eElementItem_WIDTH = 3,
        eElementItem_ANGLE = 4, ANGLE = eElementItem_ANGLE, Angle = eElementItem_ANGLE,
        RoundnessError = 5
    }

    /// <summary>报告对象的类型：-1 未知元素，0~51 元素结果（30~51 形位公差），其后为截图与显示信息</summary>
    public enum enumEleType
    {
        /// <summary>
        /// The value -1 marks an unknown element, so default(enumEleType) is EmptyBmp at 0, not the
        /// unknown marker.
        /// </summary>
        eEleTypeUnknow = -1,
        EmptyBmp = 0, Variance = EmptyBmp,
        Point = 1, PrimPoint = Point,
        Line = 2, PrimLine = Line,
        Circle = 3, PrimCircle = Circle,
        Arc = 4, PrimArc = Arc,
        Ellipse = 5, PrimEllipse = Ellipse,
        SquareSlot = 6, PrimSquareSlot = SquareSlot, Rect = SquareSlot,
        RoundSlot = 7, PrimRoundSlot = RoundSlot, Slot = RoundSlot,
        Parallelism = 8, PrimPlane = Parallelism, PlaneSet = Parallelism,
        Cylinder = 9, PrimCylinder = Cylinder, CylinderSet = Cylinder,
        Cone = 10, PrimCone = Cone, ConeSet = Cone,
        Ball = 11, PrimSphere = Ball, SphereSet = Ball,
        Ring = 12, PrimHollowCylinder = Ring, TorusSet = Ring,
        DisAngle = 13, IntersectAngle = DisAngle, Angle = DisAngle,
        Distance = 14, IntersectDis = Distance,
        // 形位公差 30~43
        ShapeTStraightness = 30, FORM_STRAIGHTNESS = ShapeTStraightness,
        ShapeTRoundness = 31, FORM_ROUNDNESS = ShapeTRoundness,
        ShapeTPlaneDegree = 32, FORM_PLANENESS = ShapeTPlaneDegree,
        ShapeTCylinder = 33, FORM_CYLINDRICITY = ShapeTCylinder,
        LocationTParallel = 34, LOCATION_PARALLELISM = LocationTParallel, OrientationTParallel = LocationTParallel,
        LocationTTilt = 35, LOCATION_INCLINATE = LocationTTilt, OrientationTTilt = LocationTTilt,
        LocationTVertical = 36, LOCATION_PERPENDICULARITY = LocationTVertical, OrientationTVertical = LocationTVertical,
        LocationTConcentric = 37, LOCATION_CONCENTRICITY = LocationTConcentric, PositionTConcentric = LocationTConcentric,
        LocationTCoaxial = 38, LOCATION_COAXIALITY = LocationTCoaxial, PositionTCoaxial = LocationTCoaxial,
        LocationTSymmetry = 39, LOCATION_SYMMETRY = LocationTSymmetry, PositionTSymmetry = LocationTSymmetry,
        LocationTRacehop = 40, LOCATION_RUNOUT = LocationTRacehop, RunoutTRacehop = LocationTRacehop,
        LocationTAllRacehop = 41, LOCATION_TOTAL_RUNOUT = LocationTAllRacehop, RunoutTAllRacehop = LocationTAllRacehop,
        CurveProfile = 42, FORM_CURVE = CurveProfile, ShapeTCurve = CurveProfile,
        SurfaceProfile = 43, FORM_SURFACE = SurfaceProfile, ShapeTSurface = SurfaceProfile,
        // 元素结果的上限
        MaxTan = 51, Num = MaxTan, eEleTypeUnknowLn = MaxTan,
        // 截图 / 报告显示信息
        CutPicture = 100, OtherCutPicture = CutPicture, OtherPicture = CutPicture, OthCutPic = CutPicture, eEleTypePic = CutPicture,
        /// <summary>
        /// CutPicture at 100 and DisplayInfo at 101 both lie above MaxTan at 51, so a value greater
        /// than 51 separates screenshots and display information from element results.
        /// </summary>
        DisplayInfo = 101, TipInformation = DisplayInfo, OtherStartInformation = DisplayInfo, OthTipInfo = DisplayInfo, eEleTypeTheo = DisplayInfo
    }

    /// <summary>报告对象的基本类型</summary>
    public enum enumEleBaseType { eEleBaseTypeNull = 0, eEleBaseTypePoint = 1, WaspData = eEleBaseTypePoint, eEleBaseTypeText = 2, eEleBaseTypePic = 3 }
    #endregion

    #region 样式
    /// <summary>评定栏的显示方式：偏差柱 / 数值</summary>
    public enum enumEvalItemStyle
    {
        /// <summary>
        /// Val_Bar is 0 and is therefore both the enum default and the default set by
        /// CFormAppearData.ReSet.
        /// </summary>
        Style1 = 0, Val_Bar = Style1,
        Val_VNum = 1, NUM_Item = Val_VNum, FieldAccess = Val_VNum, default_Num = Val_VNum
    }

    /// <summary>边框样式</summary>
    public enum enumBorderStyle { None = 0, Style1 = 1, Single = Style1, SINGLE_LINE = Style1 }

    /// <summary>标题图片的位置</summary>
    public enum enumPicLoca
    {
        /// <summary>
        /// Left is 0, so an unassigned picture position means the picture is on the left.
        /// </summary>
        Left = 0, PicLeft = Left, enumLeft = Left, enumPL_Left = Left,
        Right = 1, PicRight = Right
    }
    #endregion
}
