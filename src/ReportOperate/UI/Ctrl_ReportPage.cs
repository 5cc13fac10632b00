/*
 * Draws one page of an inspection report as a Windows Forms control and decides how much of each
 * result fits on that page. Painting goes OnPaint → Draw_Report. Draw_Report draws the page body,
 * shadow, header and footer, and registers the title, info and column-header spans in
 * m_PubSpanList. It then stacks the entries of m_InfoList top to bottom, picking the picture, tip
 * or one of four result-table drawers by element type and layout mode. Paging goes through the ref
 * overload of Add_RptOutInfo. It turns the height left by Get_RptPageRemain into whole rows, and
 * Handle_OutItems splits items, output columns or measuring points between this page and a
 * remainder copy. The static ms_RptStyle supplies every margin and row height, and the height
 * formulas in Get_RptPageRemain mirror those of the drawers, so the two must change together.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Inspect_Model;
using ReDrawBaseControl;
using System.Collections.Generic;
using ReportOperate.DataClass;
using ReportOperate.PubData.mode;
using ReportOperate.FormParts;
using System.Drawing.Drawing2D;
using CommonImageResouce.Properties;

namespace ReportOperate
{
    /// <summary>
    /// Each instance is one page. Its height is derived from the style's paper size and its
    /// vertical position from PageNum, so several pages stack in their parent with a 10 pixel gap.
    /// </summary>
    internal class Ctrl_ReportPage : UserControl
    {
        #region 变量属性

        /// <summary>
        /// Cleared and rebuilt on every Draw_Report, so its rectangles always follow the last
        /// paint. The click and double-click handlers hit-test against it and do nothing while it
        /// is empty, which means no menu action works before the first paint.
        /// </summary>
        public CPubSpanList m_PubSpanList = new CPubSpanList();               // 绘图数据列表 
        /// <summary>
        /// Entries placed on this page in drawing order. Add_RptOutInfo appends to it and Reset
        /// replaces it with a new empty list.
        /// </summary>
        public COutputInfoList m_InfoList = new COutputInfoList();
        /// <summary>
        /// Scratch height of the entry Get_RptPageRemain is measuring at the moment; it is reset to
        /// 0 before each entry.
        /// </summary>
        public int m_InfoH = 0;

        /// <summary>
        /// 报告样式
        /// </summary>
        public static CStyleData ms_RptStyle { get; set; }

        /// <summary>
        /// Shared by all pages. Delete removes entries from it by CountNum, and SetInsertLocation
        /// uses its Count as the append position when the click hits no entry.
        /// </summary>
        public static COutputInfoList ms_AllInfoList { get; set; }                // 获取对象结果信息列表
        /// <summary>
        /// When set, Draw_Report reserves a TitleH band at the top and Get_RptPageRemain subtracts
        /// the same band plus one spacing.
        /// </summary>
        public CRpt_Title m_RptTitle { get; set; }                                // 获取或设置报告标题

        /// <summary>
        /// When set, the info block is DataLineH × m_InfoItems.VNum high; for example 3 rows of 25
        /// pixels reserve 75 pixels plus one spacing.
        /// </summary>
        public CRpt_InfoItem m_RptInfo { get; set; }                              // 获取或设置报告项目信息

        /// <summary>
        /// Used both as the control's BackColor and as the outer color of the shadow gradient, so
        /// the shadow fades into whatever surrounds the page.
        /// </summary>
        public Color parentColor = Color.White;
        #endregion

        #region 事件
        /// <summary>
        /// 绘图事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The base call runs first so the default background is painted before the page is
            // drawn over it.
            base.OnPaint(e);
            // The return value is ignored; when no style is set Draw_Report returns -1 and the
            // control shows only its background.
            Draw_Report(e.Graphics, this.Width, this.Height);
        }

        /// <summary>
        /// 重绘窗体函数
        /// </summary>
        /// <param name="graphics">gdi绘图对象</param>
        /// <param name="nWidth">窗体宽度</param>
        /// <param name="nHight">窗体高度</param>
        /// <param name="cPagePara">报告页面数据</param>
        /// <returns>返回小于0则表示绘图失败</returns>
        public int Draw_PreparePage(Graphics graphics, int nWidth, int nHight, CStyleData cPagePara)
        {
            // BackColor is reset on every paint, so a later change to parentColor takes effect on
            // the next repaint.
            this.BackColor = parentColor;
            int nCanvasW = nWidth;   // 画布宽度
            int nCanvasH = nHight;   // 画布高度
            // The shadow width also insets the page rectangle on all four sides; an 800×1100
            // canvas with a 6 pixel shadow gives a page rectangle at (6,6) sized 788×1088.
            int nOffsetShadow = cPagePara.cPageStyle.NewShadowWidth.Num; // 阴影偏移
            // Draw_PageShadow returns at once for a width of 0 or less, and the page rectangle
            // then covers the whole canvas.
            Draw_PageShadow(new Size(nCanvasW, nCanvasH), nOffsetShadow,
                cPagePara.cPageStyle.NewShadowColor, parentColor, graphics); //绘制阴影

            // 绘制页面
            Rectangle rectPage = new Rectangle(nOffsetShadow, nOffsetShadow,
                nCanvasW - (2 * nOffsetShadow), nCanvasH - (2 * nOffsetShadow));
            // Style colors are stored as Win32 integer colors, so each one goes through
            // ColorTranslator.FromWin32 before use.
            SolidBrush brush = new SolidBrush(ColorTranslator.FromWin32(cPagePara.cPageStyle.BackColor));
            graphics.FillRectangle(brush, rectPage);
            // The brush is disposed right away because a new one is made for every paint.
            brush.Dispose();

            // 绘制页眉页脚文本
            Bitmap objOriginal = new Bitmap(nCanvasW, nCanvasH);
            // Header and footer text is drawn onto an offscreen bitmap the size of the canvas and
            // copied in one step at the origin. The bitmap starts transparent, so only the text
            // covers the page beneath.
            Graphics g = Graphics.FromImage(objOriginal);

            // These quality settings apply only to the offscreen surface; the target surface gets
            // the same settings before the copy.
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;

            //设置背景为透明色
            g.FillRectangle(Brushes.Transparent, 0, 0, objOriginal.Width, objOriginal.Height);

            // 绘制页眉
            string sHTxt = cPagePara.cHeadFootStyle.HTextFront + " " +
                GetValueByPageTBType(cPagePara.cHeadFootStyle.HTextAfter);
            // Header band: x = left margin + shadow, y = 10/ReduceRate + shadow, height
            // 40/ReduceRate. With ReduceRate 1.25 the top offset is 8 and the height 32, so the
            // band shrinks along with a shrunken page. Its width is the canvas minus both margins
            // and both shadows.
            Rectangle recHeader = new Rectangle(
                        cPagePara.cPageStyle.LeftDis.Num + nOffsetShadow,
                        (int)(10 / CDataDefine.ReduceRate.num) + nOffsetShadow,
                        nWidth - (cPagePara.cPageStyle.LeftDis.Num + cPagePara.cPageStyle.RightDis.Num + 2 * nOffsetShadow),
                        (int)(40 / CDataDefine.ReduceRate.num));

            // EndEllipsis truncates text that is too long for the band instead of wrapping it, and
            // the text is centered both ways.
            TextRenderer.DrawText(g, sHTxt, cPagePara.cHeadFootStyle.HTextFont, recHeader,
                ColorTranslator.FromWin32(cPagePara.cHeadFootStyle.HFontColor),
                TextFormatFlags.EndEllipsis |
                TextFormatFlags.HorizontalCenter |
                TextFormatFlags.VerticalCenter);

            // 绘制页脚
            string sFTxt = cPagePara.cHeadFootStyle.FTextFront + " " + GetValueByPageTBType(cPagePara.cHeadFootStyle.FTextAfter);
            // Footer band placed so its bottom meets the page's inner bottom edge. With height
            // 1126, ReduceRate 1 and shadow 6, y = 1126 − 40 − 6 = 1080 and the bottom is 1120 =
            // 1126 − 6.
            Rectangle recFooter = new Rectangle(
                        cPagePara.cPageStyle.LeftDis.Num + nOffsetShadow,
                        nHight - (int)(40 / CDataDefine.ReduceRate.num) - nOffsetShadow,
                        nWidth - (cPagePara.cPageStyle.LeftDis.Num + cPagePara.cPageStyle.RightDis.Num + 2 * nOffsetShadow),
                        (int)(40 / CDataDefine.ReduceRate.num));
            // Drawn with the footer font and color and the same ellipsis and centering flags as
            // the header.
            TextRenderer.DrawText(g, sFTxt, cPagePara.cHeadFootStyle.FTextFont, recFooter,
               ColorTranslator.FromWin32(cPagePara.cHeadFootStyle.FFontColor),
                TextFormatFlags.EndEllipsis |
               TextFormatFlags.HorizontalCenter |
               TextFormatFlags.VerticalCenter);

            // The target surface gets the same quality settings before the offscreen image is
            // copied onto it.
            graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            // The image is drawn unscaled at (0,0), so its pixel layout matches the coordinates
            // computed above exactly.
            graphics.DrawImageUnscaled(objOriginal, new Point(0, 0));

            // The surface is released before the bitmap it draws into.
            g.Dispose();
            objOriginal.Dispose();
            // Returns 0 on every path that completes.
            return 0;
        }

        /// <summary>
        /// 绘制页面阴影
        /// </summary>
        /// <param name="size">控件大小</param>
        /// <param name="radius">模糊半径</param>
        /// <param name="color1">阴影中心颜色</param>
        /// <param name="color2">阴影外围颜色</param>
        /// <param name="g">绘图图面</param>
        private void Draw_PageShadow(Size size, int radius,
            Color color1, Color color2, Graphics g)
        {
            // A width of 0 or less means no shadow, and no brushes or paths are created.
            if (radius <= 0) return;
            // Each corner is a quarter pie cut from a square whose side is twice the shadow width.
            int diameter = radius * 2;
            // 设置渐变色
            ColorBlend colorBlend = new ColorBlend();
            // Two stops, color1 at position 0 and color2 at 1, so every edge brush fades from the
            // inner color to the outer color.
            colorBlend.Colors = new Color[] { color1, color2 };
            colorBlend.Positions = new float[] { 0f, 1f };

            //获得模糊路径
            LinearGradientBrush left = new LinearGradientBrush(new Point(radius, 0), new Point(0, 0), color1, color2);
            left.InterpolationColors = colorBlend;
            // Right strip gradient starts one pixel inside Width − radius and ends at the right
            // edge. The edge brushes use the size argument; the strips and corners below use the
            // control's own Width and Height, and Draw_Report passes the control size, so the two
            // agree there.
            LinearGradientBrush right = new LinearGradientBrush(new Point(size.Width - radius - 1, 0), new Point(size.Width, 0), color1, color2);
            right.InterpolationColors = colorBlend;
            // Top strip gradient runs vertically from y = radius up to y = 0.
            LinearGradientBrush top = new LinearGradientBrush(new Point(0, radius), new Point(0, 0), color1, color2);
            top.InterpolationColors = colorBlend;
            // Bottom strip gradient runs from Height − radius − 1 down to the bottom edge.
            LinearGradientBrush bottom = new LinearGradientBrush(new Point(0, size.Height - radius - 1), new Point(0, size.Height), color1, color2);
            bottom.InterpolationColors = colorBlend;

            // 四个角
            GraphicsPath leftTop = new GraphicsPath();
            // Start angle 180 with sweep 90 covers the upper-left quarter of the square, so the
            // pie fills the top-left corner.
            leftTop.AddPie(new Rectangle(0, 0, diameter, diameter), 180, 90);
            GraphicsPath rightTop = new GraphicsPath();
            // Start 270 with sweep 90 covers the upper-right quarter.
            rightTop.AddPie(new Rectangle(this.Width - diameter, 0, diameter, diameter), 270, 90);
            GraphicsPath leftBottom = new GraphicsPath();
            // Start 90 with sweep 90 covers the lower-left quarter.
            leftBottom.AddPie(new Rectangle(0, this.Height - diameter, diameter, diameter), 90, 90);
            GraphicsPath rightBottom = new GraphicsPath();
            // Start 0 with sweep 90 covers the lower-right quarter.
            rightBottom.AddPie(new Rectangle(this.Width - diameter, this.Height - diameter, diameter, diameter), 0, 90);

            // 控制角
            PathGradientBrush ltBrush = new PathGradientBrush(leftTop);
            // The gradient center sits at the pie's center, so color1 at the inner point blends
            // out to color2 along the arc and matches the strips beside it.
            ltBrush.CenterPoint = new Point(radius, radius);
            ltBrush.CenterColor = color1;
            ltBrush.SurroundColors = new Color[] { color2 };

            // Same corner gradient for the top-right pie, centered at (Width − radius, radius).
            PathGradientBrush rtBrush = new PathGradientBrush(rightTop);
            rtBrush.CenterPoint = new Point(Width - radius, radius);
            rtBrush.CenterColor = color1;
            rtBrush.SurroundColors = new Color[] { color2 };

            // Bottom-left corner, centered at (radius, Height − radius).
            PathGradientBrush lbBrush = new PathGradientBrush(leftBottom);
            lbBrush.CenterPoint = new Point(radius, Height - radius);
            lbBrush.CenterColor = color1;
            lbBrush.SurroundColors = new Color[] { color2 };

            // Bottom-right corner, centered at (Width − radius, Height − radius).
            PathGradientBrush rbBrush = new PathGradientBrush(rightBottom);
            rbBrush.CenterPoint = new Point(Width - radius, Height - radius);
            rbBrush.CenterColor = color1;
            rbBrush.SurroundColors = new Color[] { color2 };

            // 画色
            //left
            g.FillRectangle(left, new RectangleF(1, radius - 0.5f, radius, Height - diameter + 0.5f));
            //right
            g.FillRectangle(right, new RectangleF(Width - radius - 1, radius - 0.5f, radius, Height - diameter + 0.5f));
            //top
            g.FillRectangle(top, new RectangleF(radius - 0.5f, 0, Width - diameter + 0.5f, radius));
            //bottom
            g.FillRectangle(bottom, new RectangleF(radius - 0.5f, Height - radius - 1, Width - diameter + 0.5f, radius));
            // 四个角
            g.FillPath(ltBrush, leftTop);
            // The strip rectangles above overlap their neighbours by half a pixel so no seam
            // shows. The corners are filled last and cover the strip ends.
            g.FillPath(rtBrush, rightTop);
            g.FillPath(lbBrush, leftBottom);
            g.FillPath(rbBrush, rightBottom);

            // 上色垃圾回收
            left.Dispose(); left = null;
            right.Dispose(); right = null;
            top.Dispose(); top = null;
            bottom.Dispose(); bottom = null;
            leftTop.Dispose(); leftTop = null;
            rightTop.Dispose(); rightTop = null;
            leftBottom.Dispose(); leftBottom = null;
            rightBottom.Dispose(); rightBottom = null;
            ltBrush.Dispose(); ltBrush = null;
            rtBrush.Dispose(); rtBrush = null;
            lbBrush.Dispose(); lbBrush = null;
            rbBrush.Dispose(); rbBrush = null;
        }

        /// <summary>
        /// 报告绘制
        /// </summary>
        /// <param name="g"></param>
        /// <param name="nWidth">宽</param>
        /// <param name="nHight">高</param>
        public int Draw_Report(Graphics g, int nWidth, int nHight)
        {
            // Without a page style nothing is drawn and -1 is returned; OnPaint ignores the value.
            if (ms_RptStyle == null) { return -1; }

            // All layout values are read once from the shared style; spacing, title, data-row and
            // header heights are in pixels.
            int nOffsetShadow = Ctrl_ReportPage.ms_RptStyle.cPageStyle.NewShadowWidth.Num;
            double nLeftDis = Ctrl_ReportPage.ms_RptStyle.cPageStyle.LeftDis.Num;
            double nTopDis = Ctrl_ReportPage.ms_RptStyle.cPageStyle.TopDis.Num;
            double nRightDis = Ctrl_ReportPage.ms_RptStyle.cPageStyle.RightDis.Num;
            double nBottomDis = Ctrl_ReportPage.ms_RptStyle.cPageStyle.BottomDis.Num;
            // SpanDis is the vertical gap added after every block, including after the last table.
            int nNSpanDis = Ctrl_ReportPage.ms_RptStyle.cPageStyle.SpanDis.Num;
            int nTitleH = Ctrl_ReportPage.ms_RptStyle.cPageStyle.TitleH.Num;
            int nDataLineH = Ctrl_ReportPage.ms_RptStyle.cPageStyle.DataLineH.Num;
            int nTitleInfoH = Ctrl_ReportPage.ms_RptStyle.cPageStyle.TitleInfoH.Num;
            // Content origin lies inside the margin and the shadow.
            int X_start = (int)(nLeftDis + nOffsetShadow);
            // The running Y cursor starts here, and every block below adds its height and one
            // spacing to it.
            int Y_start = (int)(nTopDis + nOffsetShadow);
            // Usable content width. With width 796, left and right margins of 40 and a shadow of 6
            // it is 796 − 92 = 704, starting at x = 46.
            int nRowM_Width = (int)(nWidth - (nLeftDis + nRightDis + 2 * nOffsetShadow));
            // The page background and header and footer come first so every later block draws over
            // them.
            Draw_PreparePage(g, nWidth, nHight, Ctrl_ReportPage.ms_RptStyle);
            // Guards against a null list before it is cleared.
            if (m_PubSpanList == null)
            {
                m_PubSpanList = new CPubSpanList();
            }
            // Cleared on every paint so spans from the last paint do not pile up; the list is then
            // refilled below in the same order as the layout.
            m_PubSpanList.Clear();
            // 绘制标题
            if (m_RptTitle != null)
            {
                // Draw_Title only registers a span and returns its height; the pixels come later
                // from DrawAllSpan.
                Y_start += Draw_Title(g, X_start, Y_start, nRowM_Width, nTitleH, m_RptTitle, m_PubSpanList);
                // One spacing follows each block that is present, matching the subtraction in
                // Get_RptPageRemain.
                Y_start += nNSpanDis;
            }
            // The info block is skipped entirely, spacing included, when there is no info object.
            if (m_RptInfo != null)
            {
                // Registers the info span; its height is DataLineH rows × VNum.
                Y_start += Draw_InfoItem(g, X_start, Y_start, nRowM_Width, nDataLineH, m_RptInfo, m_PubSpanList);
                Y_start += nNSpanDis;
            }
            // 绘制列表表头
            Y_start += Draw_ItemHeader(g, X_start, Y_start, nRowM_Width, nTitleInfoH, m_PubSpanList);
            // The column-header band is always reserved, even when m_InfoList is empty.
            Y_start += nNSpanDis;

            // 绘制单元
            if (m_PubSpanList != null)
            {
                // Spans are drawn only after all three are registered, so the title, info and
                // header blocks appear together before the result tables.
                m_PubSpanList.DrawAllSpan(g);
            }

            // 绘制列表内容
            Y_start += DrawTable_OutputInfo(g, X_start, Y_start, nRowM_Width, nDataLineH, nNSpanDis);
            Y_start += nNSpanDis;

            // Returns the bottom Y of the content, including trailing spacing, rather than a
            // status code.
            return Y_start;
        }

        /// <summary>
        /// 绘制报告标题
        /// </summary>
        /// <param name="g"></param>
        /// <param name="ox">x坐标</param>
        /// <param name="oy">y坐标</param>
        /// <param name="nWidth">宽度</param>
        /// <param name="nHight">高度</param>
        /// <param name="rptTitle">报告标题对象</param>
        /// <param name="publist">绘图分组</param>
        /// <returns></returns>
        public int Draw_Title(Graphics g, int ox, int oy, int nWidth, int nHight, CRpt_Title rptTitle, CPubSpanList publist)
        {
            // Height consumed, returned to the caller to move its cursor.
            int nH = 0;
            // A null title consumes no space and adds no span.
            if (rptTitle == null) return nH;

            // The span covers the full content width and the style's title height.
            Rectangle rcTopTitle = new Rectangle(ox, oy, nWidth, nHight);
            // The span type Title is what the double-click and set-object handlers match on.
            CPubSpanTitle pBaseInfo = new CPubSpanTitle(enumColType.Title, rcTopTitle);
            pBaseInfo.SetTitleParams(rptTitle);
            // The piece list is emptied so the span starts with no pieces; the double-click
            // handler searches whatever pieces it later holds.
            pBaseInfo.cPieceBaseList.Clear();
            // Adding to publist is what makes the title appear, since the drawing happens in
            // DrawAllSpan.
            publist.Add(pBaseInfo);

            // 绘制主表头
            nH += nHight;
            // Always equals nHight for a non-null title; the Graphics argument is not used.
            return nH;
        }

        /// <summary>
        /// 绘制项目信息
        /// </summary>
        /// <param name="g">gdi绘图对象</param>
        /// <param name="ox">x坐标</param>
        /// <param name="oy">y坐标</param>
        /// <param name="nMax_Width">最大宽度</param>
        /// <param name="nItemHight">限值高度</param>
        /// <param name="RptInfo">报告信息对象</param>
        /// <param name="publist">绘图分组</param>
        /// <returns></returns>
        public int Draw_InfoItem(Graphics g, int ox, int oy, int nMax_Width, int nItemHight, CRpt_InfoItem RptInfo, CPubSpanList publist)
        {
            // Height consumed by the info block.
            int nH = 0;
            // Returns 0 and adds no span when m_RptInfo is null.
            if (m_RptInfo == null) return nH;
            // One item row height per VNum entry; for example 25 × 3 = 75.
            int nItemRowH = nItemHight * RptInfo.m_InfoItems.VNum;

            // Full-width rectangle at the current cursor, which the double-click handler later
            // hit-tests.
            Rectangle rcTop = new Rectangle(ox, oy, nMax_Width, nItemRowH);
            // Registered as an Info span so the Info path of the editors can find it.
            CPubSpanInfo pBaseInfo = new CPubSpanInfo(enumColType.Info, rcTop);
            pBaseInfo.SetInfoParams(RptInfo);
            pBaseInfo.cPieceBaseList.Clear();
            publist.Add(pBaseInfo);

            // The returned height equals the rectangle height built above.
            nH += rcTop.Height;
            return nH;
        }

        /// <summary>
        /// Registers the column-header band as a Data span. The double-click handler skips Data
        /// spans, so this band cannot be edited inline.
        /// </summary>
        public int Draw_ItemHeader(Graphics g, int ox, int oy, int nWidth, int nHight, CPubSpanList publist)
        {
            // Height consumed; always nHight.
            int nH = 0;
            // Full content width at the current cursor.
            Rectangle rcHeader = new Rectangle(ox, oy, nWidth, nHight);
            // Typed Data rather than Title or Info.
            CPubSpanData pBaseInfo = new CPubSpanData(enumColType.Data, rcHeader);
            pBaseInfo.cPieceBaseList.Clear();

            // A carrier element with no source; it only holds the header style handed to the span.
            COutputEleInfo pData = new COutputEleInfo(null);
            // The carrier gets the full global column list in Mode_0, the mode
            // DrawTable_OutputInfo never draws, so the header is rendered only through the span.
            pData.EleStyle.SetParams(enumSpanData_Mode.Mode_0,
                    CDataDefine.eOutList.GetRange(0, CDataDefine.eOutList.Count));
            // The global measuring-point settings are passed the same way, as a full range of the
            // shared list.
            pData.EleStyle.SetMeaPnts(enumSpanData_Mode.Mode_0,
                CDataDefine.MeaPnts.GetRange(0, CDataDefine.MeaPnts.Count));
            // The span takes its header content from this carrier.
            pBaseInfo.SetOutputData(pData);
            publist.Add(pBaseInfo);
            // The header height is always the nHight argument, TitleInfoH from Draw_Report.
            nH += nHight;
            return nH;
        }

        /// <summary>
        /// 绘制输出信息
        /// </summary>
        /// <param name="g">gdi绘图对象</param>
        /// <param name="ox">x坐标</param>
        /// <param name="oy">y坐标</param>
        /// <param name="nWidth">宽度</param>
        /// <param name="nHight">高度</param>
        /// <param name="nSpan">列间距</param>
        /// <returns></returns>
        public int DrawTable_OutputInfo(Graphics g, int ox, int oy, int nWidth, int nHight, int nSpan)
        {
            // Height of the entry being drawn; reset to 0 before each entry.
            int nInfoH = 0;
            int nAllH = 0;
            int nCount = m_InfoList.Count;
            // Entries are drawn in list order, each one below the last.
            for (int i = 0; i < m_InfoList.Count; i++)
            {
                nInfoH = 0;
                // Entries are read by index; the list is not modified here.
                COutputInfoBase outInfo = m_InfoList[i];
                // The title's element type picks the drawer.
                enumEleType eType = outInfo.outDataBase.cTitle.eType;
                // Pictures and tip texts have their own cases; every other type falls to the
                // result-table branch.
                switch (eType)
                {
                    // 绘制图片
                    case enumEleType.CutPicture:
                        // An `as` cast; an entry whose class does not match leaves nInfoH at 0 and
                        // is skipped without moving the cursor.
                        COutputOtherCutPictureInfo picInfo = outInfo as COutputOtherCutPictureInfo;
                        if (picInfo != null)
                        {
                            // A picture is drawn LineNum rows high.
                            nInfoH = DrawTable_OutputPic(g, ox, oy, nWidth, nHight, picInfo);
                        }
                        break;

                    // 绘制报告显示信息
                    case enumEleType.DisplayInfo:
                        // Tip text is also drawn LineNum rows high.
                        COutputOtherTipInfomationInfo otherInfo = outInfo as COutputOtherTipInfomationInfo;
                        if (otherInfo != null)
                        {
                            nInfoH = DrawTable_OutputTipInfo(g, ox, oy, nWidth, nHight, otherInfo);
                        }
                        break;
                    // 绘制结果
                    default:
                        // Only types from EmptyBmp to MaxTan are result tables; any other type
                        // draws nothing.
                        if (eType >= enumEleType.EmptyBmp && eType <= enumEleType.MaxTan)
                        {
                            // The result drawers need the element form of the entry.
                            COutputEleInfo outpudata = outInfo as COutputEleInfo;
                            if (outpudata != null)
                            {
                                // The layout mode picks one of four table shapes; the same mode
                                // picks the height formula in Get_RptPageRemain.
                                switch (outpudata.EleStyle.ePubSpanData_Mode)
                                {
                                    case enumSpanData_Mode.Mode_1:
                                        // 绘制输出结果
                                        nInfoH = DrawTable_OutputResStyle1(g, ox, oy, nWidth, nHight, outpudata);
                                        break;
                                    case enumSpanData_Mode.Mode_2:
                                        // 绘制输出结果
                                        nInfoH = DrawTable_OutputResStyle2(g, ox, oy, nWidth, nHight, outpudata);
                                        break;
                                    case enumSpanData_Mode.Mode_3:
                                        // 绘制输出结果
                                        nInfoH = DrawTable_OutputResStyle3(g, ox, oy, nWidth, nHight, outpudata);
                                        break;
                                    case enumSpanData_Mode.Mode_4:
                                        // 绘制输出结果
                                        nInfoH = DrawTable_OutputResStyle4(g, ox, oy, nWidth, nHight, outpudata);
                                        break;
                                    // Mode_0, used only by the header carrier, and any other mode
                                    // draw nothing here.
                                    default:
                                        break;
                                }
                            }
                        }
                        break;
                }
                // Only entries with positive height move the cursor. Style 2 returns -1 for an
                // element with no columns and is skipped the same way.
                if (nInfoH > 0)
                {
                    // The next entry starts one spacing below this one.
                    oy += nInfoH;
                    oy += nSpan;
                    // Spacing is counted after every drawn entry, so tables 100 and 50 high with
                    // spacing 10 give 170.
                    nAllH += nInfoH + nSpan;
                }
            }
            // Total vertical space used, including the trailing spacing.
            return nAllH;
        }

        /// <summary>
        /// 绘制图片内容
        /// </summary>
        /// <param name="g"></param>
        /// <param name="ox"></param>
        /// <param name="oy"></param>
        /// <param name="nWidth"></param>
        /// <param name="nHight"></param>
        /// <param name="pPicOut"></param>
        /// <returns></returns>
        public int DrawTable_OutputPic(Graphics g, int ox, int oy, int nWidth, int nHight,
            COutputOtherCutPictureInfo pPicOut)
        {
            // Height used; stays 0 for a null input.
            int nAllH = 0;
            // Null input draws nothing and returns 0.
            if (pPicOut == null) return nAllH;

            // The cell is LineNum data rows high; 4 lines at 25 pixels gives 100.
            Rectangle rcOutData = new Rectangle(ox, oy, nWidth, nHight * pPicOut.PicStyle.LineNum);
            // Alignment places the picture horizontally or vertically, depending on which
            // dimension it fills.
            StringAlignment aliment = pPicOut.PicStyle.eSAlignment;
            Color colBack = ColorTranslator.FromWin32(pPicOut.PicStyle.BackColor);
            // The output value is used as a file path to the image.
            string sText = pPicOut.outDataBase.sOutputValue;

            #region 数据单元格绘制
            // Border thickness comes from the picture style.
            int thick = pPicOut.PicStyle.BorderThick;

            // Background is filled before the border and image so they draw over it.
            SolidBrush brushBack = new SolidBrush(colBack);
            g.FillRectangle(brushBack, rcOutData);
            brushBack.Dispose();

            // Border drawn around the full cell.
            Pen pen = new Pen(ColorTranslator.FromWin32(pPicOut.PicStyle.BorderColor), thick);
            g.DrawRectangle(pen, rcOutData);
            pen.Dispose();
            #endregion

            #region 绘制图片
            Image img = null;
            // When no file exists at that path only the background and border are drawn.
            if (System.IO.File.Exists(sText))
            {
                // Image.FromFile keeps the file open until the image is disposed, which happens
                // right after drawing.
                img = Image.FromFile(sText);
            }

            // The rest of the block runs only when an image was loaded.
            if (img != null)
            {
                Rectangle rcImg = rcOutData;
                int nH, nX;
                // Width the image would take if scaled to the cell height with its aspect ratio
                // kept: a 400×200 image in a 700×100 cell gives 400 × 100/200 = 200.
                int nImgWidth = (int)(img.Width * (((double)rcOutData.Height) / (double)img.Height));
                // When that width fits, the image fills the height and is placed horizontally.
                // Otherwise it is scaled to the cell width and placed vertically.
                if (nImgWidth < rcOutData.Width)
                {
                    nH = rcOutData.Height;
                    nX = rcOutData.X;
                    // Near leaves nX at the left edge; Center and Far shift it right.
                    switch (aliment)
                    {
                        case StringAlignment.Center:
                            // Centering example: 700 wide cell, 200 wide image → x = left + 250.
                            nX = (int)(rcOutData.X + (rcOutData.Width - nImgWidth) / 2.0);
                            break;
                        case StringAlignment.Far:
                            // Far aligns the image's right edge with the cell's right edge.
                            nX = rcOutData.Right - nImgWidth;
                            break;
                        case StringAlignment.Near:
                            break;
                    }
                    // Same height as the cell, computed width, aligned x.
                    rcImg = new Rectangle(nX, rcOutData.Y, nImgWidth, nH);
                }
                else
                {
                    // Width-fit height: a 1000×100 image in a 700×100 cell gives 100 × 700/1000 =
                    // 70.
                    int nImgHeight = (int)(img.Height * (((double)rcOutData.Width) / (double)img.Width));
                    int nY;
                    nY = rcOutData.Y;
                    switch (aliment)
                    {
                        case StringAlignment.Center:
                            // Centering example: a 70 high image in a 100 high cell → y = top +
                            // 15.
                            nY = (int)(rcOutData.Y + (rcOutData.Height - nImgHeight) / 2.0);
                            break;
                        case StringAlignment.Far:
                            nY = rcOutData.Bottom - nImgHeight;
                            break;
                        case StringAlignment.Near:
                            break;
                    }

                    // Full cell width, computed height, aligned y.
                    rcImg = new Rectangle(rcOutData.X, nY, rcOutData.Width, nImgHeight);
                }
                // Drawn into the computed rectangle, scaled to fit it.
                g.DrawImage(img, rcImg);
                // Disposing releases the image and the file it was loaded from.
                img.Dispose();
            }
            #endregion
            // The stored area is what right-click actions hit-test against.
            pPicOut.m_DrawArea = rcOutData;

            // Reports the full cell height whether or not an image was found.
            nAllH = rcOutData.Height;
            return nAllH;
        }

        public int DrawTable_OutputTipInfo(Graphics g, int ox, int oy, int nWidth, int nHight, COutputOtherTipInfomationInfo pOtherOut)
        {
            // Height used; stays 0 for a null input.
            int nAllH = 0;
            if (pOtherOut == null) return nAllH;

            // The tip cell is LineNum data rows high, like the picture cell.
            Rectangle rcOutData = new Rectangle(ox, oy, nWidth, nHight * pOtherOut.TipStyle.LineNum);

            COutputTipInfomationStyle pTipStyle = pOtherOut.TipStyle;
            // Text alignment and colors come from the tip's data style.
            StringAlignment aliment = pTipStyle.cOutDataStyle.eSAlignment;
            Color colBack = ColorTranslator.FromWin32(pTipStyle.cOutDataStyle.BackColor);
            Color colFront = ColorTranslator.FromWin32(pTipStyle.cOutDataStyle.FontColor);
            Font fFont = pTipStyle.cOutDataStyle.TextFont;
            // The output value is the text shown.
            string sText = pOtherOut.outDataBase.sOutputValue;

            #region 数据单元格绘制
            int thick = pOtherOut.TipStyle.cOutDataStyle.BorderThick;
            SolidBrush brushBack = new SolidBrush(colBack);
            g.FillRectangle(brushBack, rcOutData);
            brushBack.Dispose();

            Pen pen = new Pen(ColorTranslator.FromWin32(pTipStyle.cOutDataStyle.BorderColor), thick);
            g.DrawRectangle(pen, rcOutData);
            pen.Dispose();
            #endregion

            #region 绘制文本
            // Horizontal alignment from the style; vertical is always centered.
            StringFormat sf = new StringFormat();
            sf.Alignment = aliment;
            // DrawString with a layout rectangle wraps long text inside the cell and clips it at
            // the edges.
            sf.LineAlignment = StringAlignment.Center;

            // The brush is scoped to this one call.
            using (SolidBrush brushFront = new SolidBrush(colFront))
                g.DrawString(sText, fFont, brushFront,
                    rcOutData, sf);
            // The StringFormat is released after its single use.
            sf.Dispose();
            #endregion

            // Recorded for right-click hit-testing.
            pOtherOut.m_DrawArea = rcOutData;

            // Reports the full cell height.
            nAllH = rcOutData.Height;
            return nAllH;
        }

        /// <summary>
        /// 绘制结果表格1-1 标题1-1 表头(项目，实际值，标称值，上公差，下公差，评定)
        /// 结果列表样式1
        /// </summary>
        /// <param name="g"></param>
        /// <param name="ox"></param>
        /// <param name="oy"></param>
        /// <param name="nWidth"></param>
        /// <param name="nHight"></param>
        /// <param name="pEleOut"></param>
        /// <returns></returns>
        public int DrawTable_OutputResStyle1(Graphics g, int ox, int oy, int nWidth, int nHight, COutputEleInfo pEleOut)
        {
            // Total table height, later grown by the measuring-point block.
            int nAllH = 0;
            int nAllW = 0;
            // A null element returns 0 so the caller skips it.
            if (pEleOut == null) return nAllH;
            // Layout keeps one row per item and one column per output type.
            COutputStyle EleStyle = pEleOut.EleStyle;
            // Number of data rows.
            int nDataCount = pEleOut.EleData.cItemList.Count;
            int nColCount = EleStyle.eOutList.Count;

            // 项目后面跟着标称值、实际值、上公差，下公差等
            float fColWidth = (float)(nWidth * 1.0 / nColCount);
            // Every row uses the same height; the column width is the content width split evenly
            // among the output columns.
            float fRowHeight = (float)(nHight);
            nAllW = nWidth;
            // One title row, one column-name row and one row per item: 3 items at 25 pixels give
            // 125. Get_RptPageRemain Mode_1 and the paging code's reserve of 2 rows use the same
            // count.
            nAllH = (nDataCount + 2) * nHight;
            Rectangle recTable = new Rectangle(ox, oy, nAllW, nAllH);
            // Set before drawing so Draw_MeaPnts can place the point block below it and extend the
            // area.
            pEleOut.m_DrawArea = recTable;

            // Outer frame drawn with the form-appearance color and thickness; the same pen is
            // recolored for each section.
            int thick = EleStyle.cFormAppear.BorderThick; //外围框线宽度
            Pen pen = new Pen(ColorTranslator.FromWin32(EleStyle.cFormAppear.BorderColor), thick);
            g.DrawRectangle(pen, recTable);

            Color col;
            Font fFont;
            StringAlignment sAlignment;
            string sTxt;
            StringFormat sf;

            #region 标题绘制
            {
                // Title band across the full width at the top of the table.
                Rectangle recTitle = new Rectangle(ox, oy, nAllW, nHight);
                SolidBrush brush = new SolidBrush(ColorTranslator.FromWin32(EleStyle.cOutTit.BackColor));
                g.FillRectangle(brush, recTitle);
                brush.Dispose();

                // The shared pen switches to the title border style.
                pen.Color = ColorTranslator.FromWin32(EleStyle.cOutTit.BorderColor);
                pen.Width = EleStyle.cOutTit.BorderThick;
                g.DrawRectangle(pen, recTitle);

                #region 图标选择
                // Separator after the icon cell, half a column from the left. With 6 columns of
                // 100 pixels it falls at x = 50.
                g.DrawLine(pen, ox + fColWidth / 2, oy, ox + fColWidth / 2, oy + nHight);
                // Separator between name and extra info, after (n−1)/2 more columns: 50 + 5 × 50 =
                // 300.
                g.DrawLine(pen, ox + fColWidth / 2 + ((nColCount - 1) * fColWidth / 2), oy, ox + fColWidth / 2 + ((nColCount - 1) * fColWidth / 2), oy + nHight);
                // Separator before the unit cell, leaving half a column on the right: 50 + 5 × 100
                // = 550.
                g.DrawLine(pen, ox + fColWidth / 2 + ((nColCount - 1) * fColWidth), oy, ox + fColWidth / 2 + ((nColCount - 1) * fColWidth), oy + nHight);
                // The cursor moves to the column-name row; the title drawing below still uses
                // recTitle.
                oy += nHight;

                // The icon cell is half a column wide at the title's left edge.
                CPubPicCell pPicCell = new CPubPicCell(enumRecType.Pic);
                pPicCell.Alignment = StringAlignment.Center;
                // GetEleIcon returns null for types it does not list.
                pPicCell.pic = GetEleIcon(pEleOut.EleData.cTitle.eType);
                pPicCell.rRec.X = recTitle.X;
                pPicCell.rRec.Y = recTitle.Y;
                // Width truncated to whole pixels.
                pPicCell.rRec.Width = (int)(fColWidth / 2);
                pPicCell.rRec.Height = nHight;
                pPicCell.DrawText(g);
                // The icon is disposed right after drawing, so each draw fetches it again.
                pPicCell.pic?.Dispose();

                // All three title texts share the title font and color and are centered both ways.
                col = ColorTranslator.FromWin32(EleStyle.cOutTit.FontColor);
                fFont = EleStyle.cOutTit.TextFont;
                sAlignment = StringAlignment.Center;
                // Name fills the area between the first two separators.
                sTxt = pEleOut.EleData.cTitle.sName; //项目名称
                sf = new StringFormat();
                sf.Alignment = sAlignment;
                sf.LineAlignment = StringAlignment.Center;
                SolidBrush brushText = new SolidBrush(col);
                g.DrawString(sTxt, fFont, brushText, new RectangleF(
                    recTitle.X + fColWidth / 2, recTitle.Y, fColWidth * (nColCount - 1) / 2, nHight), sf);
                // Extra title info fills the area between the second and third separators.
                sTxt = pEleOut.EleData.cTitle.sOtherInfo;
                g.DrawString(sTxt, fFont, brushText, new RectangleF(
                    recTitle.X + (float)(fColWidth / 2 + fColWidth * (nColCount - 1) / 2.0), recTitle.Y,
                    fColWidth * (nColCount - 1) / 2, nHight), sf);
                // Unit enum name in the half-column cell on the right.
                sTxt = pEleOut.EleData.cTitle.eUnit.ToString();
                g.DrawString(sTxt, fFont, brushText,
                    new RectangleF(recTitle.X + (fColWidth / 2 + fColWidth * (nColCount - 1)), recTitle.Y, fColWidth / 2, nHight), sf);
                // The title text brush is released after the third text.
                brushText.Dispose();
                #endregion
            }
            #endregion
            #region 表头绘制
            {
                // Column-name band; its text is drawn by the row-0 pass of the data loop below.
                Rectangle recTop = new Rectangle(ox, oy, nAllW, nHight);
                pen.Color = ColorTranslator.FromWin32(EleStyle.cOutColName.BorderColor);
                pen.Width = EleStyle.cOutColName.BorderThick;
                SolidBrush brush = new SolidBrush(ColorTranslator.FromWin32(EleStyle.cOutColName.BackColor));
                g.FillRectangle(brush, recTop);
                brush.Dispose();

                // Band frame is drawn in the column-name border style.
                g.DrawRectangle(pen, recTop);


                // Column separators for the name band only; the data grid draws its own.
                for (int i = 1; i < nColCount; i++)
                {
                    g.DrawLine(pen, ox + fColWidth * i, oy, ox + fColWidth * i, oy + nHight);
                }
                // The cursor now sits at the first data row.
                oy += nHight;
            }
            #endregion

            #region 绘制单元格数据
            {
                // 数据单元格
                Rectangle rcData = new Rectangle(ox, oy, nAllW, nHight * nDataCount);
                // The shared pen switches to the data border style for the data grid.
                pen.Color = ColorTranslator.FromWin32(EleStyle.cOutData.BorderColor);
                pen.Width = EleStyle.cOutData.BorderThick;
                SolidBrush brush = new SolidBrush(ColorTranslator.FromWin32(EleStyle.cOutData.BackColor));
                g.FillRectangle(brush, rcData);
                brush.Dispose();

                // Runs nDataCount + 1 passes: pass 0 writes the column names, passes 1..n write
                // items.
                for (int i = 0; i < (nDataCount + 1); i++)
                {
                    // No item for pass 0; data is only read in the item branch.
                    CEleOutputCellData data = i > 0 ?
                        pEleOut.EleData.cItemList[i - 1] : null;
                    // One cell per output column.
                    for (int j = 0; j < nColCount; j++)
                    {
                        // 第0行为表头行
                        Rectangle rcCell = new Rectangle(
                            (int)(rcData.X + j * fColWidth),
                            (int)(rcData.Y + (i - 1) * fRowHeight),
                            (int)fColWidth, (int)fRowHeight);
                        bool IsPicCell = false; //绘制类型，是否是绘制图片单元格
                        // Pass 0 cells land at rcData.Y − row height, which is the column-name
                        // band: with 25 pixel rows, 25 pixels above the data top.
                        if (i == 0)
                        {
                            // Column names use the column-name font, alignment and color.
                            fFont = EleStyle.cOutColName.TextFont;
                            sAlignment = EleStyle.cOutColName.eSAlignment;
                            // The column's display name comes from its output type.
                            sTxt = CDataDefine.GetItemDisValue(EleStyle.eOutList[j]);
                            col = ColorTranslator.FromWin32(EleStyle.cOutColName.FontColor);
                        }
                        else
                        {

                            // Data cells use the data font, color and alignment.
                            fFont = EleStyle.cOutData.TextFont;
                            col = ColorTranslator.FromWin32(EleStyle.cOutData.FontColor);
                            sAlignment = EleStyle.cOutData.eSAlignment;
                            // The output type of column j picks what the cell shows.
                            enumOutputType eOutput = EleStyle.eOutList[j];
                            switch (eOutput)
                            {
                                // Pic columns draw nothing in the table.
                                case enumOutputType.Pic:
                                    IsPicCell = true;
                                    break;
                                case enumOutputType.Item:
                                    sTxt = CDataDefine.GetSingleItemDisValue(data.eItem);
                                    break;
                                case enumOutputType.Name:
                                    sTxt = data.sName.ToString();
                                    break;
                                case enumOutputType.AccessBar:
                                    // The evaluation bar is drawn by its own cell object instead
                                    // of as text.
                                    CPubAccessCell cell = new CPubAccessCell(enumRecType.AccessBar);
                                    // Bar center is the middle of the tolerance band: up 0.1, down
                                    // −0.1 gives 0.
                                    cell.MidScale = (data.dUpTol - data.dDnTol) / 2 + data.dDnTol;
                                    // Scale divides the band into 9 steps: 0.2/9 ≈ 0.0222.
                                    cell.Scale = Math.Abs((data.dUpTol - data.dDnTol) / 9);
                                    // The marker starts at the deviation itself.
                                    cell.AxisVernier = data.dDev;
                                    cell.Degree = data.nDevDegree;
                                    cell.rRec = new Rectangle(rcCell.X, rcCell.Y, rcCell.Width, rcCell.Height);
                                    // Degrees from −4 to 4 use the configured evaluation style
                                    // with the raw deviation.
                                    if (5 > data.nDevDegree && data.nDevDegree > -5)
                                    {
                                        cell.AxisVernier = data.dDev;
                                        cell.evalItemStyle = EleStyle.cFormAppear.eEvalItem;
                                    }
                                    else
                                    {
                                        // Outside that range, a deviation below the lower limit
                                        // shows the overshoot as a number: −0.13 against −0.1
                                        // gives −0.03.
                                        if (data.dDev < data.dDnTol)
                                        {
                                            cell.AxisVernier = data.dDev - data.dDnTol;
                                            cell.evalItemStyle = enumEvalItemStyle.NUM_Item;
                                            cell.fFont = EleStyle.cOutData.TextFont;
                                            cell.FontColor = ColorTranslator.FromWin32(EleStyle.cOutData.FontColor);
                                        }
                                        else
                                        {
                                            // Above the upper limit the overshoot is also shown:
                                            // 0.15 against 0.1 gives 0.05. When neither limit is
                                            // crossed the raw deviation and default style stay.
                                            if (data.dDev > data.dUpTol)
                                            {
                                                cell.AxisVernier = data.dDev - data.dUpTol;
                                                cell.evalItemStyle = enumEvalItemStyle.NUM_Item;
                                                cell.fFont = EleStyle.cOutData.TextFont;
                                                cell.FontColor = ColorTranslator.FromWin32(EleStyle.cOutData.FontColor);
                                            }
                                        }
                                    }

                                    // Bar background from the data style.
                                    cell.BackCol = ColorTranslator.FromWin32(EleStyle.cOutData.AccessBkColor);
                                    // The cell frame is drawn before its text.
                                    cell.DrawCell(g);
                                    cell.DrawText(g);
                                    // Marked as a picture cell so no text is drawn over the bar.
                                    IsPicCell = true;
                                    break;

                                case enumOutputType.IDealValue:
                                    // The IDealValue column shows dActual in the shared number
                                    // format.
                                    sTxt = data.dActual.ToString(CPubData.ShowNumber);
                                    // Angle items use the angle formatter instead of the number
                                    // format; the same pattern follows for each numeric column.
                                    if (data.eItem == enumElementItem.ANGLE)
                                    {
                                        sTxt = CPubData.ToShowAngleString(data.dActual);
                                    }
                                    break;

                                case enumOutputType.NominalValue:
                                    // Nominal value, formatted the same way as the actual value.
                                    sTxt = data.dNormal.ToString(CPubData.ShowNumber);
                                    if (data.eItem == enumElementItem.ANGLE)
                                    {
                                        sTxt = CPubData.ToShowAngleString(data.dNormal);
                                    }
                                    break;

                                case enumOutputType.UpTol:
                                    sTxt = data.dUpTol.ToString(CPubData.ShowNumber);
                                    if (data.eItem == enumElementItem.ANGLE)
                                    {
                                        sTxt = CPubData.ToShowAngleString(data.dUpTol);
                                    }
                                    break;

                                case enumOutputType.LowTol:
                                    sTxt = data.dDnTol.ToString(CPubData.ShowNumber);
                                    if (data.eItem == enumElementItem.ANGLE)
                                    {
                                        sTxt = CPubData.ToShowAngleString(data.dDnTol);
                                    }
                                    break;

                                case enumOutputType.Deviation:
                                    sTxt = data.dDev.ToString(CPubData.ShowNumber);
                                    if (data.eItem == enumElementItem.ANGLE)
                                    {
                                        sTxt = CPubData.ToShowAngleString(data.dDev);
                                    }
                                    break;
                                case enumOutputType.Bonus:
                                    sTxt = data.dBon.ToString(CPubData.ShowNumber);
                                    if (data.eItem == enumElementItem.ANGLE)
                                    {
                                        sTxt = CPubData.ToShowAngleString(data.dBon);
                                    }
                                    break;

                                case enumOutputType.MaxValue:
                                    sTxt = data.dMax.ToString(CPubData.ShowNumber);
                                    if (data.eItem == enumElementItem.ANGLE)
                                    {
                                        sTxt = CPubData.ToShowAngleString(data.dMax);
                                    }
                                    break;

                                case enumOutputType.MinValue:
                                    sTxt = data.dMin.ToString(CPubData.ShowNumber);
                                    if (data.eItem == enumElementItem.ANGLE)
                                    {
                                        sTxt = CPubData.ToShowAngleString(data.dMin);
                                    }
                                    break;
                            }
                        }
                        // Text drawing is skipped for pictures and evaluation bars.
                        if (!IsPicCell)
                        {
                            // Reuses the StringFormat made in the title section and sets its
                            // alignment per cell.
                            sf.Alignment = sAlignment;
                            sf.LineAlignment = StringAlignment.Center;
                            using (SolidBrush brushText = new SolidBrush(col))
                                g.DrawString(sTxt, fFont, brushText, rcCell, sf);
                        }
                    }
                }
                #region 网格绘制
                // Horizontal lines between item rows; the outer frame supplies the top and bottom
                // edges.
                for (int i = 1; i < nDataCount; i++)
                {
                    g.DrawLine(pen, ox, oy + i * nHight, ox + nWidth, oy + i * nHight);
                }
                // Vertical lines over the data rows only; the name band drew its own.
                for (int i = 1; i < nColCount; i++)
                {
                    g.DrawLine(pen, ox + fColWidth * i, oy, ox + fColWidth * i, oy + nHight * nDataCount);
                }
                #endregion
            }
            #endregion

            #region 最值点绘制
            // Number of point rows; stays 0 when points are hidden or absent.
            int nPntRowNum = 0;
            // Points take space only when display is on and at least one point exists.
            if (pEleOut.EleData.cMeaPnts.isDisMeaPnts && pEleOut.EleData.cMeaPnts.Count > 0)
            {
                // Rows taken by the optional point picture.
                int nPicLineNum = CDataDefine.GetDisPntPicLineNum(pEleOut.EleData.cMeaPnts.cMeaPntsPic);
                // Points + 1 header row + picture rows: 5 points and 4 picture rows give 10.
                nPntRowNum = pEleOut.EleData.cMeaPnts.Count + 1 + nPicLineNum;
            }
            #endregion
            // The shared pen and format are released before the point block, which draws with its
            // own objects.
            pen.Dispose();
            sf.Dispose();
            // Table height plus point height, matching the paging height formula.
            return nAllH + Draw_MeaPnts(g, pEleOut, nHight, nPntRowNum);
        }

        /// <summary>
        /// 绘制结果表格2
        /// </summary>
        /// <param name="g"></param>
        /// <param name="ox"></param>
        /// <param name="oy"></param>
        /// <param name="nWidth"></param>
        /// <param name="nHight"></param>
        /// <param name="pEleOut"></param>
        /// <returns></returns>
        public int DrawTable_OutputResStyle2(Graphics g, int ox, int oy, int nWidth, int nHight, COutputEleInfo pEleOut)
        {
            // Total height, grown later by the point block.
            int nAllH = 0;
            int nAllW = 0;
            // A null element returns 0 so the caller skips it.
            if (pEleOut == null) return nAllH;

            COutputStyle EleStyle = pEleOut.EleStyle;
            int nDataCount = pEleOut.EleData.cItemList.Count;
            int nColCount = EleStyle.eOutList.Count;

            // No columns returns -1 before the column width is computed and before anything is
            // drawn; the caller skips non-positive heights.
            if (nColCount <= 0) return -1;
            // 项目后面跟着标称值、实际值、上公差，下公差等
            float fColWidth = (float)(nWidth * 1.0 / nColCount);
            float fRowHeight = (float)(nHight);
            nAllW = nWidth;
            // Title row plus one row per item, with no column-name row: 4 items at 25 pixels give
            // 125.
            nAllH = (nDataCount + 1) * nHight;
            Rectangle recTable = new Rectangle(ox, oy, nAllW, nAllH);
            pEleOut.m_DrawArea = recTable;

            // Outer frame in the form-appearance style.
            int thick = EleStyle.cFormAppear.BorderThick; //外围框线宽度
            Pen pen = new Pen(ColorTranslator.FromWin32(EleStyle.cFormAppear.BorderColor), thick);
            g.DrawRectangle(pen, recTable);

            Color col;
            Font fFont;
            StringAlignment sAlignment;
            string sTxt;
            StringFormat sf;

            #region 标题绘制
            {
                // The title band matches style 1, but here the texts are drawn before the band's
                // border and separators.
                Rectangle recTitle = new Rectangle(ox, oy, nAllW, nHight);
                SolidBrush brush = new SolidBrush(ColorTranslator.FromWin32(EleStyle.cOutTit.BackColor));
                g.FillRectangle(brush, recTitle);
                brush.Dispose();

                // The icon takes the left half column.
                CPubPicCell pPicCell = new CPubPicCell(enumRecType.Pic);
                pPicCell.Alignment = StringAlignment.Center;
                pPicCell.pic = GetEleIcon(pEleOut.EleData.cTitle.eType);
                pPicCell.rRec.X = recTitle.X;
                pPicCell.rRec.Y = recTitle.Y;
                pPicCell.rRec.Width = (int)(fColWidth / 2);
                pPicCell.rRec.Height = nHight;
                pPicCell.DrawText(g);
                pPicCell.pic?.Dispose();

                // The three title texts share the title font and color.
                col = ColorTranslator.FromWin32(EleStyle.cOutTit.FontColor);
                fFont = EleStyle.cOutTit.TextFont;
                sAlignment = StringAlignment.Center;
                sTxt = pEleOut.EleData.cTitle.sName; //项目名称
                sf = new StringFormat();
                sf.Alignment = sAlignment;
                sf.LineAlignment = StringAlignment.Center;
                SolidBrush brushText = new SolidBrush(col);
                g.DrawString(sTxt, fFont, brushText, new RectangleF(
                    recTitle.X + fColWidth / 2, recTitle.Y, fColWidth * (nColCount - 1) / 2, nHight), sf);
                sTxt = pEleOut.EleData.cTitle.sOtherInfo;
                g.DrawString(sTxt, fFont, brushText, new RectangleF(
                    recTitle.X + (float)(fColWidth / 2 + fColWidth * (nColCount - 1) / 2.0), recTitle.Y,
                    fColWidth * (nColCount - 1) / 2, nHight), sf);
                sTxt = pEleOut.EleData.cTitle.eUnit.ToString();
                g.DrawString(sTxt, fFont, brushText,
                    new RectangleF(recTitle.X + (fColWidth / 2 + fColWidth * (nColCount - 1)), recTitle.Y, fColWidth / 2, nHight), sf);
                brushText.Dispose();

                // The border and separators are drawn after the texts, so they lie on top of them.
                pen.Color = ColorTranslator.FromWin32(EleStyle.cOutTit.BorderColor);
                pen.Width = EleStyle.cOutTit.BorderThick;
                g.DrawRectangle(pen, recTitle);

                // Same separator positions as style 1: half a column, then (n−1)/2 columns twice.
                g.DrawLine(pen, ox + fColWidth / 2, oy, ox + fColWidth / 2, oy + nHight);
                g.DrawLine(pen, ox + fColWidth / 2 + ((nColCount - 1) * fColWidth / 2), oy, ox + fColWidth / 2 + ((nColCount - 1) * fColWidth / 2), oy + nHight);
                g.DrawLine(pen, ox + fColWidth / 2 + ((nColCount - 1) * fColWidth), oy, ox + fColWidth / 2 + ((nColCount - 1) * fColWidth), oy + nHight);
                // The cursor moves to the first data row.
                oy += nHight;
            }
            #endregion

            #region 绘制单元格数据
            {
                // 数据单元格
                Rectangle rcData = new Rectangle(ox, oy, nAllW, nHight * nDataCount);

                // Data grid style for the rows below.
                pen.Color = ColorTranslator.FromWin32(EleStyle.cOutData.BorderColor);
                pen.Width = EleStyle.cOutData.BorderThick;
                SolidBrush brush = new SolidBrush(ColorTranslator.FromWin32(EleStyle.cOutData.BackColor));
                g.FillRectangle(brush, rcData);
                brush.Dispose();

                // Without a column-name row, row i sits directly at rcData.Y + i × height.
                for (int i = 0; i < nDataCount; i++)
                {
                    // Each row shows one item.
                    CEleOutputCellData data = pEleOut.EleData.cItemList[i];

                    for (int j = 0; j < nColCount; j++)
                    {
                        // Cell rectangle truncated to whole pixels.
                        Rectangle rcCell = new Rectangle(
                            (int)(rcData.X + j * fColWidth),
                            (int)(rcData.Y + i * fRowHeight),
                            (int)fColWidth, (int)fRowHeight);
                        bool IsPicCell = false; //绘制类型，是否是绘制图片单元格

                        #region 单元格
                        // Every cell starts from the data font, color and alignment.
                        fFont = EleStyle.cOutData.TextFont;
                        col = ColorTranslator.FromWin32(EleStyle.cOutData.FontColor);
                        sAlignment = EleStyle.cOutData.eSAlignment;
                        // The output type of column j picks the cell content.
                        enumOutputType outType = EleStyle.eOutList[j];
                        switch (outType)
                        {
                            case enumOutputType.Item:
                                sTxt = CDataDefine.GetSingleItemDisValue(data.eItem);
                                break;
                            case enumOutputType.Name:
                                sTxt = data.sName.ToString();
                                break;
                            case enumOutputType.IDealValue:
                                sTxt = data.dActual.ToString(CPubData.ShowNumber);
                                if (data.eItem == enumElementItem.ANGLE)
                                {
                                    sTxt = CPubData.ToShowAngleString(data.dActual);
                                }
                                break;

                            case enumOutputType.NominalValue:
                                sTxt = data.dNormal.ToString(CPubData.ShowNumber);
                                if (data.eItem == enumElementItem.ANGLE)
                                {
                                    sTxt = CPubData.ToShowAngleString(data.dNormal);
                                }
                                break;

                            case enumOutputType.UpTol:
                                sTxt = data.dUpTol.ToString(CPubData.ShowNumber);
                                if (data.eItem == enumElementItem.ANGLE)
                                {
                                    sTxt = CPubData.ToShowAngleString(data.dUpTol);
                                }
                                break;

                            case enumOutputType.LowTol:
                                sTxt = data.dDnTol.ToString(CPubData.ShowNumber);
                                if (data.eItem == enumElementItem.ANGLE)
                                {
                                    sTxt = CPubData.ToShowAngleString(data.dDnTol);
                                }
                                break;

                            case enumOutputType.Deviation:
                                sTxt = data.dDev.ToString(CPubData.ShowNumber);
                                if (data.eItem == enumElementItem.ANGLE)
                                {
                                    sTxt = CPubData.ToShowAngleString(data.dDev);
                                }
                                break;
                            case enumOutputType.Bonus:
                                sTxt = data.dBon.ToString(CPubData.ShowNumber);
                                if (data.eItem == enumElementItem.ANGLE)
                                {
                                    sTxt = CPubData.ToShowAngleString(data.dBon);
                                }
                                break;

                            case enumOutputType.MaxValue:
                                sTxt = data.dMax.ToString(CPubData.ShowNumber);
                                if (data.eItem == enumElementItem.ANGLE)
                                {
                                    sTxt = CPubData.ToShowAngleString(data.dMax);
                                }
                                break;

                            case enumOutputType.MinValue:
                                sTxt = data.dMin.ToString(CPubData.ShowNumber);
                                if (data.eItem == enumElementItem.ANGLE)
                                {
                                    sTxt = CPubData.ToShowAngleString(data.dMin);
                                }
                                break;
                            // Evaluation bar, built with the same center, scale and overshoot
                            // rules as style 1.
                            case enumOutputType.AccessBar:
                                // The bar cell draws itself into this grid cell.
                                CPubAccessCell cell = new CPubAccessCell(enumRecType.AccessBar);
                                cell.MidScale = (data.dUpTol - data.dDnTol) / 2 + data.dDnTol;
                                cell.Scale = Math.Abs((data.dUpTol - data.dDnTol) / 9);
                                cell.AxisVernier = data.dDev;
                                cell.Degree = data.nDevDegree;
                                cell.rRec = new Rectangle(rcCell.X, rcCell.Y, rcCell.Width, rcCell.Height);
                                if (5 > data.nDevDegree && data.nDevDegree > -5)
                                {
                                    cell.AxisVernier = data.dDev;
                                    cell.evalItemStyle = EleStyle.cFormAppear.eEvalItem;
                                }
                                else
                                {
                                    if (data.dDev < data.dDnTol)
                                    {
                                        cell.AxisVernier = data.dDev - data.dDnTol;
                                        cell.evalItemStyle = enumEvalItemStyle.NUM_Item;
                                        cell.fFont = EleStyle.cOutData.TextFont;
                                        cell.FontColor = ColorTranslator.FromWin32(EleStyle.cOutData.FontColor);
                                    }
                                    else
                                    {
                                        if (data.dDev > data.dUpTol)
                                        {
                                            cell.AxisVernier = data.dDev - data.dUpTol;
                                            cell.evalItemStyle = enumEvalItemStyle.NUM_Item;
                                            cell.fFont = EleStyle.cOutData.TextFont;
                                            cell.FontColor = ColorTranslator.FromWin32(EleStyle.cOutData.FontColor);
                                        }
                                    }
                                }
                                // Bar background from the data style, then frame and text.
                                cell.BackCol = ColorTranslator.FromWin32(EleStyle.cOutData.AccessBkColor);
                                cell.DrawCell(g);
                                cell.DrawText(g);
                                IsPicCell = true;
                                break;

                            // Pic columns stay blank.
                            case enumOutputType.Pic:
                                IsPicCell = true;
                                break;
                        }
                        // Only text cells draw a string.
                        if (!IsPicCell)
                        {
                            sf.Alignment = sAlignment;
                            sf.LineAlignment = StringAlignment.Center;
                            using (SolidBrush brushText = new SolidBrush(col))
                                g.DrawString(sTxt, fFont, brushText, rcCell, sf);
                        }
                        #endregion
                    }

                }
                #region 网格绘制
                // Row lines between items, then column lines over the data block.
                for (int i = 1; i < nDataCount; i++)
                {
                    g.DrawLine(pen, ox, oy + i * nHight, ox + nWidth, oy + i * nHight);
                }
                for (int i = 1; i < nColCount; i++)
                {
                    g.DrawLine(pen, ox + fColWidth * i, oy, ox + fColWidth * i, oy + nHight * nDataCount);
                }
                #endregion
            }
            #endregion

            #region 最值点绘制
            // Point rows: points + 1 header + picture rows, or 0.
            int nPntRowNum = 0;
            if (pEleOut.EleData.cMeaPnts.isDisMeaPnts && pEleOut.EleData.cMeaPnts.Count > 0)
            {
                int nPicLineNum = CDataDefine.GetDisPntPicLineNum(pEleOut.EleData.cMeaPnts.cMeaPntsPic);
                nPntRowNum = pEleOut.EleData.cMeaPnts.Count + 1 + nPicLineNum;
            }
            #endregion
            pen.Dispose();
            sf.Dispose();
            // Returns the table height plus the point block height.
            return nAllH + Draw_MeaPnts(g, pEleOut, nHight, nPntRowNum);
        }

        /// <summary>
        /// 结果列表样式3
        /// </summary>
        /// <param name="g"></param>
        /// <param name="ox"></param>
        /// <param name="oy"></param>
        /// <param name="nWidth"></param>
        /// <param name="nHight"></param>
        /// <param name="pEleOut"></param>
        /// <returns></returns>
        public int DrawTable_OutputResStyle3(Graphics g, int ox, int oy, int nWidth, int nHight, COutputEleInfo pEleOut)
        {
            // Total height, grown later by the point block.
            int nAllH = 0; //绘制总高度
            int nAllW = 0; //绘制总宽度
            // A null element returns 0.
            if (pEleOut == null) return nAllH;

            // Style 3 transposes the table: output types become rows and items become columns.
            COutputStyle EleStyle = pEleOut.EleStyle; //结果显示样式
            // One row per output type.
            int nDataCount = EleStyle.eOutList.Count;
            // One column per item plus a label column on the left: 4 items give 5 columns.
            int nColCount = pEleOut.EleData.cItemList.Count + 1;
            // 项目后面跟着标称值、实际值、上公差，下公差等
            float fColWidth = (float)(nWidth * 1.0 / nColCount);
            float fRowHeight = (float)(nHight);
            // Full content width shared by all columns.
            nAllW = nWidth;
            // Title row plus one row per output type: 6 types at 25 pixels give 175.
            // Get_RptPageRemain Mode_3 uses the same output-type count.
            nAllH = (nDataCount + 1) * nHight;
            Rectangle recTable = new Rectangle(ox, oy, nAllW, nAllH);
            pEleOut.m_DrawArea = recTable;

            // Outer frame in the form-appearance style.
            int thick = EleStyle.cFormAppear.BorderThick;
            Pen pen = new Pen(ColorTranslator.FromWin32(EleStyle.cFormAppear.BorderColor), thick);
            g.DrawRectangle(pen, recTable);

            Color col;
            Font fFont;
            StringAlignment sAlignment;
            string sTxt;
            StringFormat sf;

            #region 标题绘制
            {
                Rectangle recTitle = new Rectangle(ox, oy, nAllW, nHight);
                SolidBrush brush = new SolidBrush(ColorTranslator.FromWin32(EleStyle.cOutTit.BackColor));
                g.FillRectangle(brush, recTitle);
                brush.Dispose();

                // Title band border and separators as in the other styles, but with the column
                // count of the transposed table.
                pen.Color = ColorTranslator.FromWin32(EleStyle.cOutTit.BorderColor);
                pen.Width = EleStyle.cOutTit.BorderThick;
                g.DrawRectangle(pen, recTitle);

                // Separator after the icon cell, half a column in.
                g.DrawLine(pen, ox + fColWidth / 2, oy, ox + fColWidth / 2, oy + nHight);
                g.DrawLine(pen, ox + fColWidth / 2 + ((nColCount - 1) * fColWidth / 2), oy, ox + fColWidth / 2 + ((nColCount - 1) * fColWidth / 2), oy + nHight);
                g.DrawLine(pen, ox + fColWidth / 2 + ((nColCount - 1) * fColWidth), oy, ox + fColWidth / 2 + ((nColCount - 1) * fColWidth), oy + nHight);
                oy += nHight;

                // The icon takes the left half column of the title.
                CPubPicCell pPicCell = new CPubPicCell(enumRecType.Pic);
                pPicCell.Alignment = StringAlignment.Center;
                pPicCell.pic = GetEleIcon(pEleOut.EleData.cTitle.eType);
                pPicCell.rRec.X = recTitle.X;
                pPicCell.rRec.Y = recTitle.Y;
                pPicCell.rRec.Width = (int)(fColWidth / 2);
                pPicCell.rRec.Height = nHight;
                pPicCell.DrawText(g);
                pPicCell.pic?.Dispose();

                col = ColorTranslator.FromWin32(EleStyle.cOutTit.FontColor);
                fFont = EleStyle.cOutTit.TextFont;
                sAlignment = StringAlignment.Center;
                sTxt = pEleOut.EleData.cTitle.sName; //项目名称
                sf = new StringFormat();
                sf.Alignment = sAlignment;
                sf.LineAlignment = StringAlignment.Center;
                SolidBrush brushText = new SolidBrush(col);
                g.DrawString(sTxt, fFont, brushText, new RectangleF(
                    recTitle.X + fColWidth / 2, recTitle.Y, fColWidth * (nColCount - 1) / 2, nHight), sf);
                sTxt = pEleOut.EleData.cTitle.sOtherInfo;
                g.DrawString(sTxt, fFont, brushText, new RectangleF(
                    recTitle.X + (float)(fColWidth / 2 + fColWidth * (nColCount - 1) / 2.0), recTitle.Y,
                    fColWidth * (nColCount - 1) / 2, nHight), sf);
                sTxt = pEleOut.EleData.cTitle.eUnit.ToString();
                g.DrawString(sTxt, fFont, brushText,
                    new RectangleF(recTitle.X + (fColWidth / 2 + fColWidth * (nColCount - 1)), recTitle.Y, fColWidth / 2, nHight), sf);
                brushText.Dispose();
            }
            #endregion
            #region 表头绘制
            {
                // The label band is one column wide and spans all output-type rows.
                Rectangle recTop = new Rectangle(ox, oy, (int)(fColWidth), nHight * nDataCount);

                // Label band drawn in the column-name style.
                pen.Color = ColorTranslator.FromWin32(EleStyle.cOutColName.BorderColor);
                pen.Width = EleStyle.cOutColName.BorderThick;
                SolidBrush brush = new SolidBrush(ColorTranslator.FromWin32(EleStyle.cOutColName.BackColor));
                g.FillRectangle(brush, recTop);
                brush.Dispose();
                g.DrawRectangle(pen, recTop);
            }
            #endregion

            #region 绘制单元格数据
            {
                // 数据单元格
                Rectangle rcTop = new Rectangle(ox + (int)fColWidth, oy, nWidth - (int)fColWidth, nHight * nDataCount);

                // The data area to the right of the label column uses the data style.
                pen.Color = ColorTranslator.FromWin32(EleStyle.cOutData.BorderColor);
                pen.Width = EleStyle.cOutData.BorderThick;
                SolidBrush brush = new SolidBrush(ColorTranslator.FromWin32(EleStyle.cOutData.BackColor));
                g.FillRectangle(brush, rcTop);
                brush.Dispose();

                // Outer loop over columns; column 0 holds labels and column j holds item j − 1.
                for (int j = 0; j < nColCount; j++)
                {
                    // No item for the label column.
                    CEleOutputCellData data = j > 0 ?
                        pEleOut.EleData.cItemList[j - 1] : null;
                    // Inner loop over output-type rows.
                    for (int i = 0; i < nDataCount; i++)
                    {
                        // 第0列为表头列
                        Rectangle rcCell = new Rectangle(
                            (int)(ox + j * fColWidth),
                            (int)(rcTop.Y + i * fRowHeight),
                            (int)fColWidth, (int)fRowHeight);
                        bool IsPicCell = false; //绘制类型，是否是绘制图片单元格

                        // The label column shows each row's output-type name.
                        if (j == 0)
                        {
                            fFont = EleStyle.cOutColName.TextFont;
                            sAlignment = EleStyle.cOutColName.eSAlignment;
                            // Label text for row i.
                            sTxt = CDataDefine.GetItemDisValue(EleStyle.eOutList[i]);
                            col = ColorTranslator.FromWin32(EleStyle.cOutColName.FontColor);
                        }
                        else
                        {
                            fFont = EleStyle.cOutData.TextFont;
                            col = ColorTranslator.FromWin32(EleStyle.cOutData.FontColor);
                            sAlignment = EleStyle.cOutData.eSAlignment;
                            // In item columns the row's output type picks the content.
                            enumOutputType output = EleStyle.eOutList[i];
                            switch (output)
                            {
                                // Evaluation bar with the same rules as the other styles.
                                case enumOutputType.AccessBar:
                                    CPubAccessCell cell = new CPubAccessCell(enumRecType.AccessBar);
                                    cell.MidScale = (data.dUpTol - data.dDnTol) / 2 + data.dDnTol;
                                    cell.Scale = Math.Abs((data.dUpTol - data.dDnTol) / 9);
                                    cell.AxisVernier = data.dDev;
                                    cell.Degree = data.nDevDegree;
                                    cell.rRec = new Rectangle(rcCell.X, rcCell.Y, rcCell.Width, rcCell.Height);
                                    if (5 > data.nDevDegree && data.nDevDegree > -5)
                                    {
                                        cell.AxisVernier = data.dDev;
                                        cell.evalItemStyle = EleStyle.cFormAppear.eEvalItem;
                                    }
                                    else
                                    {
                                        if (data.dDev < data.dDnTol)
                                        {
                                            cell.AxisVernier = data.dDev - data.dDnTol;
                                            cell.evalItemStyle = enumEvalItemStyle.NUM_Item;
                                            cell.fFont = EleStyle.cOutData.TextFont;
                                            cell.FontColor = ColorTranslator.FromWin32(EleStyle.cOutData.FontColor);
                                        }
                                        else
                                        {
                                            if (data.dDev > data.dUpTol)
                                            {
                                                cell.AxisVernier = data.dDev - data.dUpTol;
                                                cell.evalItemStyle = enumEvalItemStyle.NUM_Item;
                                                cell.fFont = EleStyle.cOutData.TextFont;
                                                cell.FontColor = ColorTranslator.FromWin32(EleStyle.cOutData.FontColor);
                                            }
                                        }
                                    }

                                    cell.BackCol = ColorTranslator.FromWin32(EleStyle.cOutData.AccessBkColor);
                                    cell.DrawCell(g);
                                    cell.DrawText(g);
                                    IsPicCell = true;
                                    break;
                                // Pic rows stay blank.
                                case enumOutputType.Pic:
                                    IsPicCell = true;
                                    break;

                                case enumOutputType.Item:
                                    sTxt = CDataDefine.GetSingleItemDisValue(data.eItem);
                                    break;

                                case enumOutputType.Name:
                                    sTxt = data.sName.ToString();
                                    break;

                                case enumOutputType.IDealValue:
                                    sTxt = data.dActual.ToString(CPubData.ShowNumber);
                                    if (data.eItem == enumElementItem.ANGLE)
                                    {
                                        sTxt = CPubData.ToShowAngleString(data.dActual);
                                    }
                                    break;

                                case enumOutputType.NominalValue:
                                    sTxt = data.dNormal.ToString(CPubData.ShowNumber);
                                    if (data.eItem == enumElementItem.ANGLE)
                                    {
                                        sTxt = CPubData.ToShowAngleString(data.dNormal);
                                    }
                                    break;

                                case enumOutputType.UpTol:
                                    sTxt = data.dUpTol.ToString(CPubData.ShowNumber);
                                    if (data.eItem == enumElementItem.ANGLE)
                                    {
                                        sTxt = CPubData.ToShowAngleString(data.dUpTol);
                                    }
                                    break;

                                case enumOutputType.LowTol:
                                    sTxt = data.dDnTol.ToString(CPubData.ShowNumber);
                                    if (data.eItem == enumElementItem.ANGLE)
                                    {
                                        sTxt = CPubData.ToShowAngleString(data.dDnTol);
                                    }
                                    break;

                                case enumOutputType.Deviation:
                                    sTxt = data.dDev.ToString(CPubData.ShowNumber);
                                    if (data.eItem == enumElementItem.ANGLE)
                                    {
                                        sTxt = CPubData.ToShowAngleString(data.dDev);
                                    }
                                    break;
                                case enumOutputType.Bonus:
                                    sTxt = data.dBon.ToString(CPubData.ShowNumber);
                                    if (data.eItem == enumElementItem.ANGLE)
                                    {
                                        sTxt = CPubData.ToShowAngleString(data.dBon);
                                    }
                                    break;

                                case enumOutputType.MaxValue:
                                    sTxt = data.dMax.ToString(CPubData.ShowNumber);
                                    if (data.eItem == enumElementItem.ANGLE)
                                    {
                                        sTxt = CPubData.ToShowAngleString(data.dMax);
                                    }
                                    break;

                                case enumOutputType.MinValue:
                                    sTxt = data.dMin.ToString(CPubData.ShowNumber);
                                    if (data.eItem == enumElementItem.ANGLE)
                                    {
                                        sTxt = CPubData.ToShowAngleString(data.dMin);
                                    }
                                    break;
                            }
                        }
                        // Only text cells draw a string, using the StringFormat from the title
                        // section.
                        if (!IsPicCell)
                        {
                            sf.Alignment = sAlignment;
                            sf.LineAlignment = StringAlignment.Center;
                            using (SolidBrush brushText = new SolidBrush(col))
                                g.DrawString(sTxt, fFont, brushText, rcCell, sf);
                        }
                    }
                }
                #region 网格绘制
                // Row lines across the full width, including the label column.
                for (int i = 1; i < nDataCount; i++)
                {
                    g.DrawLine(pen, ox, oy + i * nHight, ox + nWidth, oy + i * nHight);
                }
                // Column lines, including the line after the label column.
                for (int i = 1; i < nColCount; i++)
                {
                    g.DrawLine(pen, ox + fColWidth * i, oy, ox + fColWidth * i, oy + nHight * nDataCount);
                }
                #endregion
            }
            #endregion
            #region 最值点绘制
            // Point rows: points + 1 header + picture rows, or 0.
            int nPntRowNum = 0;
            if (pEleOut.EleData.cMeaPnts.isDisMeaPnts && pEleOut.EleData.cMeaPnts.Count > 0)
            {
                int nPicLineNum = CDataDefine.GetDisPntPicLineNum(pEleOut.EleData.cMeaPnts.cMeaPntsPic);
                nPntRowNum = pEleOut.EleData.cMeaPnts.Count + 1 + nPicLineNum;
            }
            #endregion
            pen.Dispose();
            sf.Dispose();
            // Table height plus point height.
            return nAllH + Draw_MeaPnts(g, pEleOut, nHight, nPntRowNum);
        }

        /// <summary>
        /// 结果列表样式4
        /// </summary>
        /// <param name="g"></param>
        /// <param name="ox"></param>
        /// <param name="oy"></param>
        /// <param name="nWidth"></param>
        /// <param name="nHight"></param>
        /// <param name="pEleOut"></param>
        /// <returns></returns>
        public int DrawTable_OutputResStyle4(Graphics g, int ox, int oy, int nWidth, int nHight, COutputEleInfo pEleOut)
        {
            // Total height, grown later by the point block.
            int nAllH = 0;
            int nAllW = 0;
            // A null element returns 0.
            if (pEleOut == null) return nAllH;

            COutputStyle EleStyle = pEleOut.EleStyle;
            // Style 4 has no title or column-name rows; only item rows are drawn.
            int nDataCount = pEleOut.EleData.cItemList.Count;
            int nColCount = EleStyle.eOutList.Count;

            // 项目后面跟着标称值、实际值、上公差，下公差等
            float fColWidth = (float)(nWidth * 1.0 / nColCount);
            float fRowHeight = (float)(nHight);
            // Full content width.
            nAllW = nWidth;
            // Height is items × row height: 3 items at 25 pixels give 75.
            nAllH = nDataCount * nHight;
            Rectangle recTable = new Rectangle(ox, oy, nAllW, nAllH);
            pEleOut.m_DrawArea = recTable;

            // Outer frame in the form-appearance style.
            int thick = EleStyle.cFormAppear.BorderThick;
            Pen pen = new Pen(ColorTranslator.FromWin32(EleStyle.cFormAppear.BorderColor), thick);
            g.DrawRectangle(pen, recTable);


            #region 绘制单元格数据
            {
                // 数据单元格
                Rectangle rcTop = new Rectangle(ox, oy, nWidth, nHight * nDataCount);
                // The data grid style covers the whole table.
                pen.Color = ColorTranslator.FromWin32(EleStyle.cOutData.BorderColor);
                pen.Width = EleStyle.cOutData.BorderThick;
                SolidBrush brush = new SolidBrush(ColorTranslator.FromWin32(EleStyle.cOutData.BackColor));
                g.FillRectangle(brush, rcTop);
                brush.Dispose();

                // One format, font, color and alignment serve every cell in this style.
                StringFormat sf = new StringFormat();
                Color col = ColorTranslator.FromWin32(EleStyle.cOutData.FontColor);
                Font fFont = EleStyle.cOutData.TextFont;
                StringAlignment sAlignment = EleStyle.cOutData.eSAlignment;
                // Starts empty, so a cell that sets no text before the first text cell draws an
                // empty string.
                string sTxt = "";
                // Rows are items, columns are output types.
                for (int i = 0; i < nDataCount; i++)
                {
                    CEleOutputCellData data = pEleOut.EleData.cItemList[i];
                    for (int j = 0; j < nColCount; j++)
                    {
                        Rectangle rcCell = new Rectangle(
                            (int)(rcTop.X + j * fColWidth),
                            (int)(rcTop.Y + i * fRowHeight),
                            (int)fColWidth, (int)fRowHeight);
                        bool IsPicCell = false; //绘制类型，是否是绘制图片单元格

                        #region 单元格
                        // The output type of column j picks the content.
                        enumOutputType outType = EleStyle.eOutList[j];
                        switch (outType)
                        {
                            case enumOutputType.AccessBar:
                                CPubAccessCell cell = new CPubAccessCell(enumRecType.AccessBar);
                                cell.MidScale = (data.dUpTol - data.dDnTol) / 2 + data.dDnTol;
                                cell.Scale = Math.Abs((data.dUpTol - data.dDnTol) / 9);
                                cell.AxisVernier = data.dDev;
                                cell.Degree = data.nDevDegree;
                                cell.rRec = new Rectangle(rcCell.X, rcCell.Y, rcCell.Width, rcCell.Height);
                                if (5 > data.nDevDegree && data.nDevDegree > -5)
                                {
                                    cell.AxisVernier = data.dDev;
                                    cell.evalItemStyle = EleStyle.cFormAppear.eEvalItem;
                                }
                                else
                                {
                                    if (data.dDev < data.dDnTol)
                                    {
                                        cell.AxisVernier = data.dDev - data.dDnTol;
                                        cell.evalItemStyle = enumEvalItemStyle.NUM_Item;
                                        cell.fFont = EleStyle.cOutData.TextFont;
                                        cell.FontColor = ColorTranslator.FromWin32(EleStyle.cOutData.FontColor);
                                    }
                                    else
                                    {
                                        if (data.dDev > data.dUpTol)
                                        {
                                            cell.AxisVernier = data.dDev - data.dUpTol;
                                            cell.evalItemStyle = enumEvalItemStyle.NUM_Item;
                                            cell.fFont = EleStyle.cOutData.TextFont;
                                            cell.FontColor = ColorTranslator.FromWin32(EleStyle.cOutData.FontColor);
                                        }
                                    }
                                }
                                cell.BackCol = ColorTranslator.FromWin32(EleStyle.cOutData.AccessBkColor);
                                cell.DrawCell(g);
                                cell.DrawText(g);
                                IsPicCell = true;
                                break;

                            case enumOutputType.Pic:
                                IsPicCell = true;
                                break;

                            case enumOutputType.Item:
                                sTxt = CDataDefine.GetSingleItemDisValue(data.eItem);
                                break;

                            case enumOutputType.Name:
                                sTxt = data.sName.ToString();
                                // With no title row, the first row's name carries the element
                                // title: title "C1" and name "D" show "C1/D".
                                if (i == 0)
                                {
                                    // Joined with a slash in the name cell of row 0 only.
                                    sTxt = pEleOut.EleData.cTitle.sName + "/" + data.sName.ToString();
                                }
                                break;

                            case enumOutputType.IDealValue:
                                sTxt = data.dActual.ToString(CPubData.ShowNumber);
                                if (data.eItem == enumElementItem.ANGLE)
                                {
                                    sTxt = CPubData.ToShowAngleString(data.dActual);
                                }
                                break;

                            case enumOutputType.NominalValue:
                                sTxt = data.dNormal.ToString(CPubData.ShowNumber);
                                if (data.eItem == enumElementItem.ANGLE)
                                {
                                    sTxt = CPubData.ToShowAngleString(data.dNormal);
                                }
                                break;

                            case enumOutputType.UpTol:
                                sTxt = data.dUpTol.ToString(CPubData.ShowNumber);
                                if (data.eItem == enumElementItem.ANGLE)
                                {
                                    sTxt = CPubData.ToShowAngleString(data.dUpTol);
                                }
                                break;

                            case enumOutputType.LowTol:
                                sTxt = data.dDnTol.ToString(CPubData.ShowNumber);
                                if (data.eItem == enumElementItem.ANGLE)
                                {
                                    sTxt = CPubData.ToShowAngleString(data.dDnTol);
                                }
                                break;

                            case enumOutputType.Deviation:
                                sTxt = data.dDev.ToString(CPubData.ShowNumber);
                                if (data.eItem == enumElementItem.ANGLE)
                                {
                                    sTxt = CPubData.ToShowAngleString(data.dDev);
                                }
                                break;
                            case enumOutputType.Bonus:
                                sTxt = data.dBon.ToString(CPubData.ShowNumber);
                                if (data.eItem == enumElementItem.ANGLE)
                                {
                                    sTxt = CPubData.ToShowAngleString(data.dBon);
                                }
                                break;

                            case enumOutputType.MaxValue:
                                sTxt = data.dMax.ToString(CPubData.ShowNumber);
                                if (data.eItem == enumElementItem.ANGLE)
                                {
                                    sTxt = CPubData.ToShowAngleString(data.dMax);
                                }
                                break;

                            case enumOutputType.MinValue:
                                sTxt = data.dMin.ToString(CPubData.ShowNumber);
                                if (data.eItem == enumElementItem.ANGLE)
                                {
                                    sTxt = CPubData.ToShowAngleString(data.dMin);
                                }
                                break;
                        }
                        if (!IsPicCell)
                        {
                            sf.Alignment = sAlignment;
                            sf.LineAlignment = StringAlignment.Center;
                            using (SolidBrush brushText = new SolidBrush(col))
                                g.DrawString(sTxt, fFont, brushText, rcCell, sf);
                        }
                        #endregion
                    }

                }
                // The format is released after all cells are drawn.
                sf.Dispose();
                #region 网格绘制
                // Row lines, then column lines, over the whole table.
                for (int i = 1; i < nDataCount; i++)
                {
                    g.DrawLine(pen, ox, oy + i * nHight, ox + nWidth, oy + i * nHight);
                }

                for (int i = 1; i < nColCount; i++)
                {
                    g.DrawLine(pen, ox + fColWidth * i, oy, ox + fColWidth * i, oy + nHight * nDataCount);
                }
                #endregion
            }
            #endregion
            #region 最值点绘制
            // Point rows: points + 1 header + picture rows, or 0.
            int nPntRowNum = 0;
            if (pEleOut.EleData.cMeaPnts.isDisMeaPnts && pEleOut.EleData.cMeaPnts.Count > 0)
            {
                int nPicLineNum = CDataDefine.GetDisPntPicLineNum(pEleOut.EleData.cMeaPnts.cMeaPntsPic);
                nPntRowNum = pEleOut.EleData.cMeaPnts.Count + 1 + nPicLineNum;
            }
            #endregion
            pen.Dispose();
            // Table height plus point height.
            return nAllH + Draw_MeaPnts(g, pEleOut, nHight, nPntRowNum);
        }

        /// <summary>
        /// 在结果表格下方绘制测点(测点表及测点图)，返回所占高度
        /// </summary>
        private int Draw_MeaPnts(Graphics g, COutputEleInfo pEleOut, int nHight, int nPntRowNum)
        {
            // With no point rows nothing is drawn, m_DrawArea is left as is and 0 is returned.
            if (nPntRowNum > 0)
            {
                // The element's table area, set by the style drawer before this call.
                Rectangle rec = pEleOut.m_DrawArea;
                // The point block sits directly under the table, at the same width and rows × row
                // height.
                Rectangle rcPnts = new Rectangle(rec.X, rec.Bottom, rec.Width, nHight * nPntRowNum);
                // The piece that draws the point table and picture.
                CPubMeaPntsPiece piece = new CPubMeaPntsPiece(enumPieceType.MeasPntData);
                piece.SetMeaPntsParams(pEleOut, rcPnts,
                    enumPieceType.MeasPntData, enumPieceType.MeasPntData.ToString() + 1, enumMeaPntsPiece_Mode.versionMode_201902);
                // The frame is drawn before the text.
                piece.SetDrawFrame(g);
                piece.SetDrawText(g);
                // The union makes a right-click on the points select their element.
                pEleOut.m_DrawArea = Rectangle.Union(rec, rcPnts);      // 测点属于其结果(右键菜单可选中)
            }
            // Same formula as the height reserved in Get_RptPageRemain.
            return nHight * nPntRowNum;
        }

        /// <summary>
        /// 获取要素图标
        /// </summary>
        /// <param name="eType"></param>
        /// <returns></returns>
        public Image GetEleIcon(enumEleType eType)
        {
            // Stays null for types neither table lists.
            Image img = null;
            // Types from FORM_STRAIGHTNESS to MaxTan use the tolerance icons; all others use the
            // construction icons.
            if (eType >= enumEleType.FORM_STRAIGHTNESS && eType <= enumEleType.MaxTan)
            {
                // GD&T图标
                switch (eType)
                {
                    // Each case returns a resource image; callers dispose it after drawing.
                    case enumEleType.FORM_STRAIGHTNESS:
                        return Resources.ShapeTStraightness;//ShapeTStraightness
                    case enumEleType.FORM_ROUNDNESS:
                        return Resources.ShapeTRoundness;
                    case enumEleType.FORM_PLANENESS:
                        return Resources.ShapeTPlaneDegree;//ShapeTPlaneDegree
                    case enumEleType.FORM_CYLINDRICITY:
                        return Resources.ShapeTCylinder;//ShapeTCylinder
                    case enumEleType.LOCATION_PARALLELISM:
                        return Resources.LocationTParallel;//LocationTParallel
                    case enumEleType.LOCATION_INCLINATE:
                        return Resources.LocationTTilt;//LocationTTilt
                    case enumEleType.LOCATION_PERPENDICULARITY:
                        return Resources.LocationTVertical;
                    case enumEleType.LOCATION_CONCENTRICITY:
                        return Resources.LocationTConcentric;
                    case enumEleType.LOCATION_COAXIALITY:
                        return Resources.LocationTCoaxial;
                    case enumEleType.LOCATION_SYMMETRY:
                        return Resources.LocationTSymmetry;
                    case enumEleType.LOCATION_RUNOUT:
                        return Resources.LocationTRacehop;
                    case enumEleType.LOCATION_TOTAL_RUNOUT:
                        return Resources.LocationTAllRacehop;
                    case enumEleType.FORM_CURVE:
                        return Resources.CurveProfile;
                    case enumEleType.FORM_SURFACE:
                        return Resources.SurfaceProfile;
                }
            }
            else
            {
                // 自动构造图标
                switch (eType)
                {
                    // Construction element icons.
                    case enumEleType.PrimPoint:
                        return Resources.AutoPoint;
                    case enumEleType.PrimLine:
                        return Resources.AutoLine;
                    case enumEleType.PrimCircle:
                        return Resources.AutoCircle;
                    case enumEleType.PrimArc:
                        return Resources.AutoCircleArc;
                    case enumEleType.PrimEllipse:
                        return Resources.AutoEllipse;
                    case enumEleType.PrimSquareSlot:
                        return Resources.AutoSquareSlot;
                    case enumEleType.PrimRoundSlot:
                        return Resources.AutoRoundSlot;
                    case enumEleType.PrimPlane:
                        return Resources.AutoParallelism;
                    case enumEleType.PrimCylinder:
                        return Resources.AutoCylinder;
                    case enumEleType.PrimCone:
                        return Resources.AutoCone;
                    case enumEleType.PrimSphere:
                        return Resources.AutoBall;
                    case enumEleType.PrimHollowCylinder:
                        return Resources.AutoRing;
                    case enumEleType.IntersectAngle:
                        return Resources.ConstructeAngle;
                    case enumEleType.IntersectDis:
                        return Resources.ConstructeDistance;
                }
            }
            // Unlisted types return null; callers dispose with `?.` so null is accepted there.
            return img;
        }
        #endregion

        #region Private 方法
        /// <summary>
        /// Resizing recomputes the height and the shared scale factor.
        /// </summary>
        private void Ctrl_SizeChanged(object sender, EventArgs e)
        {
            // Runs on every size change, including the one Set_RptPageSize itself causes by
            // setting Height.
            Set_RptPageSize();
        }
        /// <summary>
        /// A move is answered by recomputing the page's slot.
        /// </summary>
        private void Ctrl_LocationChanged(object sender, EventArgs e)
        {
            // Sets the same position again, so the page returns to its slot if something else
            // moves it.
            Set_RptPageLocation();
        }

        /// <summary>
        /// 设置窗体位置
        /// </summary>
        private void Set_RptPageLocation()
        {
            // Needs a style and a positive page number; otherwise the position is left alone.
            if (ms_RptStyle != null && ms_RptStyle.cPageStyle != null && pageNum > 0)
            {
                // Y = (Height + 10) × (PageNum − 1), X unchanged: with height 1126, page 3 sits at
                // y = 2272.
                this.Location = new Point(this.Location.X, (this.Height + 10) * (pageNum - 1));
            }
        }
        /// <summary>
        /// 用像素大小来设置窗体大小
        /// </summary>
        private void Set_RptPageSize()
        {
            // Without a style the size is left unchanged.
            if (ms_RptStyle != null && ms_RptStyle.cPageStyle != null)
            {
                // Full-size width in pixels is dots per inch × PageW plus both default shadows, so
                // PageW is taken in inches: 96 × 8.27 → 793, plus 12 gives 805.
                int nWidth = (int)(CPubData.ToDouble(cGetScreenDPI.DpiX.ToString()) * ms_RptStyle.cPageStyle.PageW) + 2 * ms_RptStyle.cPageStyle.NewShadowWidth.defNum;
                // Full-size height the same way: 96 × 11.69 → 1122, plus 12 gives 1134.
                int nHeight = (int)(CPubData.ToDouble(cGetScreenDPI.DpiY.ToString()) * ms_RptStyle.cPageStyle.PageH) + 2 * ms_RptStyle.cPageStyle.NewShadowWidth.defNum;

                // Ratio of full size to the current width: 805/644 = 1.25.
                double RWidth = nWidth * 1.0 / this.Width;
                // Stored in a shared static, so the last page resized sets the scale used by every
                // header and footer.
                CDataDefine.ReduceRate = new CDoubleNum(RWidth, RWidth);
                // Height follows the width and keeps the paper's aspect ratio: 1134/1.25 → 907.
                this.Height = (int)(nHeight / CDataDefine.ReduceRate.num);
            }
        }

        /// <summary>
        /// 设置窗体区域（可做圆角形）
        /// </summary>
        private void Set_RptPageRegion()
        {
        }

        /// <summary>
        /// Sets both header blocks and repositions the page; it does not repaint.
        /// </summary>
        public void Set_RptTitleData(CRpt_Title pRptTitle, CRpt_InfoItem pInfo)
        {
            // Either value may be null, in which case its block is left out of layout and height.
            m_RptTitle = pRptTitle;
            m_RptInfo = pInfo;
            // Keeps the page in its slot after the blocks change.
            Set_RptPageLocation();
        }

        /// <summary>
        /// 获取报告页面剩余高度
        /// </summary>
        /// <returns>大于0表示剩余画布高</returns>
        public double Get_RptPageRemain()
        {
            // -1 without a style, which the paging code reads as no room.
            if (ms_RptStyle == null) return -1;

            // The same style values Draw_Report uses, so the two computations agree.
            int nOffsetShadow = Ctrl_ReportPage.ms_RptStyle.cPageStyle.NewShadowWidth.Num;
            double nTopDis = Ctrl_ReportPage.ms_RptStyle.cPageStyle.TopDis.Num;
            double nLeftDis = Ctrl_ReportPage.ms_RptStyle.cPageStyle.LeftDis.Num;
            double nRightDis = Ctrl_ReportPage.ms_RptStyle.cPageStyle.RightDis.Num;
            double nBottomDis = Ctrl_ReportPage.ms_RptStyle.cPageStyle.BottomDis.Num;
            int nNSpanDis = Ctrl_ReportPage.ms_RptStyle.cPageStyle.SpanDis.Num;
            int nTitleH = Ctrl_ReportPage.ms_RptStyle.cPageStyle.TitleH.Num;
            int nDataLineH = Ctrl_ReportPage.ms_RptStyle.cPageStyle.DataLineH.Num;
            int nTitleInfoH = Ctrl_ReportPage.ms_RptStyle.cPageStyle.TitleInfoH.Num;
            // Usable height = control height − both shadows − top and bottom margins: 1126 − 12 −
            // 80 = 1034.
            double dRemainH = this.Height - 2 * nOffsetShadow - nBottomDis - nTopDis;
            // The title takes TitleH plus one spacing, as in Draw_Report.
            if (m_RptTitle != null)
            {
                dRemainH -= nTitleH;
                dRemainH -= nNSpanDis;
            }
            // The info block takes DataLineH × VNum plus one spacing.
            if (m_RptInfo != null)
            {
                // For example 25 × 3 = 75.
                int nItemRowH = nDataLineH * m_RptInfo.m_InfoItems.VNum;
                dRemainH -= nItemRowH;
                dRemainH -= nNSpanDis;
            }
            // 绘制列表表头
            dRemainH -= nTitleInfoH;
            // The column-header band and its spacing are always subtracted.
            dRemainH -= nNSpanDis;

            // 绘制单元
            for (int i = 0; i < m_InfoList.Count; i++)
            {
                // Each entry's height is worked out from zero.
                m_InfoH = 0;
                COutputInfoBase pInfo = m_InfoList[i];
                // Same type dispatch as DrawTable_OutputInfo.
                enumEleType eType = pInfo.outDataBase.cTitle.eType;
                switch (eType)
                {
                    // Pictures take DataLineH × LineNum.
                    case enumEleType.CutPicture:
                        COutputOtherCutPictureInfo picInfo = pInfo as COutputOtherCutPictureInfo;
                        if (picInfo != null)
                        {
                            // For example 4 lines at 25 give 100.
                            m_InfoH = (nDataLineH) * picInfo.PicStyle.LineNum;
                        }
                        break;

                    // 绘制报告显示信息
                    case enumEleType.DisplayInfo:
                        COutputOtherTipInfomationInfo dispInfo = pInfo as COutputOtherTipInfomationInfo;
                        if (dispInfo != null)
                        {
                            // Tip text takes DataLineH × LineNum as well.
                            m_InfoH = (nDataLineH) * dispInfo.TipStyle.LineNum;
                        }
                        break;
                    // 绘制结果
                    default:
                        // The result-table range matches the drawing dispatch.
                        if (eType >= enumEleType.EmptyBmp && eType <= enumEleType.MaxTan)
                        {
                            COutputEleInfo pEleOutput = pInfo as COutputEleInfo;
                            if (pEleOutput != null)
                            {
                                // Items and output columns feed the mode formulas below.
                                int nDataCount = pEleOutput.EleData.cItemList.Count;
                                int nColCount = pEleOutput.EleStyle.eOutList.Count;
                                // Each mode's formula matches the height its drawer returns.
                                switch (pEleOutput.EleStyle.ePubSpanData_Mode)
                                {
                                    // Mode_1: items + title + column-name rows.
                                    case enumSpanData_Mode.Mode_1:
                                        m_InfoH = (nDataCount + 2) * (nDataLineH);
                                        break;
                                    // Mode_2: items + title row.
                                    case enumSpanData_Mode.Mode_2:
                                        m_InfoH = (nDataCount + 1) * nDataLineH;
                                        break;
                                    // Mode_3: output types + title row.
                                    case enumSpanData_Mode.Mode_3:
                                        m_InfoH = (nColCount + 1) * nDataLineH;
                                        break;
                                    // Mode_4: items only.
                                    case enumSpanData_Mode.Mode_4:
                                        m_InfoH = (nDataCount) * (nDataLineH);
                                        break;
                                    default:
                                        break;
                                }
                                // Point rows are added only when display is on and points exist.
                                if (pEleOutput.EleData.cMeaPnts.isDisMeaPnts && pEleOutput.EleData.cMeaPnts.Count > 0)
                                {
                                    //计算点表行数
                                    int nPicLineNum = CDataDefine.GetDisPntPicLineNum(pEleOutput.EleData.cMeaPnts.cMeaPntsPic);
                                    //不管有没有图片，最值点表都多出一行横线
                                    int nPntRowNum = pEleOutput.EleData.cMeaPnts.Count + 1 + nPicLineNum;
                                    // Point rows = points + 1 + picture rows, as in the drawers.
                                    m_InfoH += (nDataLineH) * nPntRowNum;
                                }
                            }
                        }
                        break;
                }
                // Only measured entries, together with their spacing, reduce the space left.
                if (m_InfoH > 0)
                {
                    dRemainH -= m_InfoH;
                    dRemainH -= nNSpanDis;
                }
            }
            // May be negative when the page already holds more than fits.
            return dRemainH;
        }

        /// <summary>
        /// 添加报告输出结果
        /// </summary>
        /// <param name="pInfo">报告输出结果</param>
        /// <returns>0-成功</returns>
        public int Add_RptOutInfo(COutputInfoBase pInfo)
        {
            // A null entry returns -1 and changes nothing.
            if (pInfo == null) return -1;
            // Appended without a height check; the paging overload decides fit before calling
            // this.
            m_InfoList.Add(pInfo);
            // Requests a repaint so the new entry appears.
            this.Invalidate();
            // 0 means the entry was added.
            return 0;
        }

        /// <summary>
        /// Splits a list between this page and a remainder. The first nRemainRow elements go to
        /// retobjs and the rest to remainobjs, and nRemainRow is reduced by the whole count, so a
        /// negative result tells how far the list overflows. The three supported list types are
        /// told apart by runtime checks.
        /// </summary>
        enumPageDisState Handle_OutItems<T>(ref int nRemainRow, T objs, ref T retobjs, ref T remainobjs)
        {
            // Item lists.
            if (objs is List<CEleOutputCellData>)
            {
                // After the type check the casts cannot fail for non-null input.
                List<CEleOutputCellData> objsList = objs as List<CEleOutputCellData>;
                List<CEleOutputCellData> retobjsList = retobjs as List<CEleOutputCellData>;
                List<CEleOutputCellData> remainobjsList = remainobjs as List<CEleOutputCellData>;
                // Kept as a guard; a null objs fails the `is` check and reaches the final Nu.
                if (objsList == null)
                {
                    return enumPageDisState.Nu;
                }
                // Both outputs are emptied first, so they hold only this split.
                retobjsList.Clear();
                remainobjsList.Clear();
                // Element count compared with the rows left.
                int nItemCount = objsList.Count;
                // Everything fits: 4 items with 10 rows left copies all 4 and leaves 6.
                if (nRemainRow >= nItemCount)
                {
                    for (int i = 0; i < nItemCount; i++)
                    {
                        // Items are copied so the two pages do not share cell objects.
                        retobjsList.Add(objsList[i].Copy());
                    }
                    // Rows left after the whole list.
                    nRemainRow = nRemainRow - nItemCount;
                    return enumPageDisState.EleDisAll;
                }
                // Partial fit: 10 items with 7 rows left gives 7 here and 3 to the remainder.
                for (int i = 0; i < nItemCount; i++)
                {
                    // Indices 0..nRemainRow−1 stay on this page; with nRemainRow ≤ 0 all go to the
                    // remainder.
                    if (i + 1 <= nRemainRow)
                    {
                        retobjsList.Add(objsList[i].Copy());
                    }
                    else
                    {
                        remainobjsList.Add(objsList[i].Copy());
                    }
                }
                // Goes negative here: 7 − 10 = −3.
                nRemainRow = nRemainRow - nItemCount;
                return enumPageDisState.EleDisPart;

            }
            else if (objs is List<enumOutputType>)
            {
                // Output-type lists, used by the transposed style 3; enum values are added as they
                // are.
                List<enumOutputType> objsList = objs as List<enumOutputType>;
                List<enumOutputType> retobjsList = retobjs as List<enumOutputType>;
                List<enumOutputType> remainobjsList = remainobjs as List<enumOutputType>;
                if (objsList == null)
                {
                    return enumPageDisState.Nu;
                }
                retobjsList.Clear();
                remainobjsList.Clear();
                int nItemCount = objsList.Count;
                if (nRemainRow >= nItemCount)
                {
                    for (int i = 0; i < nItemCount; i++)
                    {
                        // Enum values need no copy.
                        retobjsList.Add(objsList[i]);
                    }
                    nRemainRow = nRemainRow - nItemCount;
                    return enumPageDisState.EleDisAll;
                }
                for (int i = 0; i < nItemCount; i++)
                {
                    if (i + 1 <= nRemainRow)
                    {
                        retobjsList.Add(objsList[i]);
                    }
                    else
                    {
                        remainobjsList.Add(objsList[i]);
                    }
                }
                nRemainRow = nRemainRow - nItemCount;
                return enumPageDisState.EleDisPart;
            }
            else if (objs is CMeaPointList)
            {
                // Measuring-point lists; the points are added by reference.
                CMeaPointList objsList = objs as CMeaPointList;
                CMeaPointList retobjsList = retobjs as CMeaPointList;
                CMeaPointList remainobjsList = remainobjs as CMeaPointList;
                if (objsList == null)
                {
                    return enumPageDisState.Nu;
                }
                retobjsList.Clear();
                remainobjsList.Clear();
                int nItemCount = objsList.Count;
                // All points fit on this page.
                if (nRemainRow >= nItemCount)
                {
                    for (int i = 0; i < nItemCount; i++)
                    {
                        retobjsList.Add(objsList[i]);
                    }
                    // Rows left for the point picture.
                    nRemainRow = nRemainRow - nItemCount;
                    //最值点图片的处理，原则：要么都显示，要么都不显示
                    if (objsList.cMeaPntsPic != null)
                    {
                        // Rows the picture needs.
                        int nPicLineNum = CDataDefine.GetDisPntPicLineNum(objsList.cMeaPntsPic);
                        // The picture is never split: it goes wholly to this page or wholly to the
                        // remainder.
                        if (nRemainRow >= nPicLineNum)
                        {
                            // A clone goes with this page's copy.
                            retobjsList.cMeaPntsPic = objsList.cMeaPntsPic.Clone() as Image;
                        }
                        else
                        {
                            // With 3 points and 5 rows the picture gets 2 rows; if it needs 4 it
                            // moves to the remainder, and the result is partial even though every
                            // point fits.
                            remainobjsList.cMeaPntsPic = objsList.cMeaPntsPic.Clone() as Image;
                            return enumPageDisState.EleDisPart;
                        }
                    }
                    return enumPageDisState.EleDisAll;
                }
                // Points are split by index like the other lists; the picture stays in neither
                // output here.
                for (int i = 0; i < nItemCount; i++)
                {
                    if (i + 1 <= nRemainRow)
                    {
                        retobjsList.Add(objsList[i]);
                    }
                    else
                    {
                        remainobjsList.Add(objsList[i]);
                    }
                }
                // Negative by the number of points that did not fit.
                nRemainRow = nRemainRow - nItemCount;
                return enumPageDisState.EleDisPart;

            }
            // Unsupported list types are reported as Nu.
            return enumPageDisState.Nu;
        }
        /// <summary>
        /// 添加报告输出结果
        /// </summary>
        /// <param name="outputData">报告输出结果</param>
        /// <param name="remainInfo">剩余画布无法装下的报告输出结果</param>
        /// <returns>页面显示状态</returns>
        public enumPageDisState Add_RptOutInfo(COutputInfoBase outputData, ref COutputInfoBase remainInfo)
        {
            // Missing list, entry or style returns Nu and adds nothing.
            if (m_InfoList == null || outputData == null || ms_RptStyle == null) return enumPageDisState.Nu;
            // Space left after everything already on the page.
            double dRemainH = Get_RptPageRemain();
            // A full or overfull page rejects the entry, and the caller moves it to a new page.
            if (dRemainH <= 0) return enumPageDisState.EleNotDis;

            // Rows left, rounded to the nearest whole row: 240/25 = 9.6 gives 10, while 230/25 =
            // 9.2 gives 9.
            int nDataLineH = Ctrl_ReportPage.ms_RptStyle.cPageStyle.DataLineH.Num;

            //计算还有多少行可以用来绘制，根据剩余页面高度计算
            int nRemainRow = (int)(dRemainH / (nDataLineH) + 0.5);
            // Pictures are never split; they fit whole or not at all, and remainInfo is left
            // untouched.
            if (outputData.outDataBase.cTitle.eType == enumEleType.CutPicture)
            {
                // Cast to the picture class to read its line count.
                COutputOtherCutPictureInfo otherInfo = outputData as COutputOtherCutPictureInfo;
                // A picture needing more rows than are left is not added.
                if (otherInfo.PicStyle.LineNum > nRemainRow)
                {
                    return enumPageDisState.EleNotDis;
                }
                else
                {
                    // Added whole through the plain overload.
                    Add_RptOutInfo(otherInfo);
                    return enumPageDisState.EleDisAll;
                }
            }
            else if (outputData.outDataBase.cTitle.eType == enumEleType.DisplayInfo)
            {
                // Tip text follows the same all-or-nothing rule.
                COutputOtherTipInfomationInfo dispInfo = outputData as COutputOtherTipInfomationInfo;
                if (dispInfo.TipStyle.LineNum > nRemainRow)
                {
                    return enumPageDisState.EleNotDis;
                }
                else
                {
                    Add_RptOutInfo(dispInfo);
                    return enumPageDisState.EleDisAll;
                }
            }
            else if (outputData.outDataBase.cTitle.eType >= enumEleType.EmptyBmp && outputData.outDataBase.cTitle.eType <= enumEleType.MaxTan)
            {
                // Result tables can be split across pages.
                COutputEleInfo pEleOutput = outputData as COutputEleInfo;

                // The source lists are only read; the splits are written into the copies.
                List<CEleOutputCellData> dataslist = pEleOutput.EleData.cItemList;
                List<enumOutputType> eOutType = pEleOutput.EleStyle.eOutList;
                CMeaPointList pMeaPts = pEleOutput.EleData.cMeaPnts;

                // The copy for this page. Handle_OutItems clears and refills its lists from the
                // source.
                COutputEleInfo RetOutputData = pEleOutput.Copy() as COutputEleInfo;
                List<CEleOutputCellData> retdataslist = RetOutputData.EleData.cItemList;
                List<enumOutputType> reteOutType = RetOutputData.EleStyle.eOutList;
                CMeaPointList retpMeaPts = RetOutputData.EleData.cMeaPnts;
                // Its points start empty and are filled only if they fit.
                retpMeaPts.ClearAll();

                // The copy the caller places on the next page.
                remainInfo = pEleOutput.Copy();
                COutputEleInfo remainEle = remainInfo as COutputEleInfo;
                List<CEleOutputCellData> rdataslist = remainEle.EleData.cItemList;
                List<enumOutputType> reOutType = remainEle.EleStyle.eOutList;
                CMeaPointList rpMeaPts = remainEle.EleData.cMeaPnts;
                // Its points also start empty and receive what does not fit.
                rpMeaPts.ClearAll();

                // Stays Nu for modes other than 1 to 4, which then fall through to the final Nu.
                enumPageDisState retState = enumPageDisState.Nu;
                // Each mode first reserves its header rows, then splits the list that forms its
                // rows.
                switch (pEleOutput.EleStyle.ePubSpanData_Mode)
                {
                    // Mode_1 reserves the title row and the column-name row.
                    case enumSpanData_Mode.Mode_1:
                        // With 2 rows or fewer left, not even one item row fits.
                        nRemainRow = nRemainRow - 2;
                        if (nRemainRow <= 0)
                        {
                            return enumPageDisState.EleNotDis;
                        }
                        // Splits the items between this page and the remainder.
                        retState = Handle_OutItems<List<CEleOutputCellData>>(ref nRemainRow,
                            dataslist, ref retdataslist, ref rdataslist);
                        // Nu from the split is passed straight back without adding anything.
                        if (retState == enumPageDisState.EleNotDis || retState == enumPageDisState.Nu)
                        {
                            return retState;
                        }
                        else
                        {
                            // A partial split sends every measuring point to the remainder, since
                            // the points print after the last item.
                            if (retState == enumPageDisState.EleDisPart)
                            {
                                // All points go to the remainder copy.
                                pMeaPts.CopyTo(rpMeaPts);
                                // This page gets the items that fit, without points.
                                Add_RptOutInfo(RetOutputData);
                                return retState;
                            }
                        }
                        break;
                    // Mode_2 reserves only the title row.
                    case enumSpanData_Mode.Mode_2:

                        // One row for the title.
                        nRemainRow = nRemainRow - 1;
                        if (nRemainRow <= 0)
                        {
                            return enumPageDisState.EleNotDis;
                        }
                        retState = Handle_OutItems<List<CEleOutputCellData>>(ref nRemainRow,
                            dataslist, ref retdataslist, ref rdataslist);
                        if (retState == enumPageDisState.EleNotDis || retState == enumPageDisState.Nu)
                        {
                            return retState;
                        }
                        else
                        {
                            if (retState == enumPageDisState.EleDisPart)
                            {
                                pMeaPts.CopyTo(rpMeaPts);
                                Add_RptOutInfo(RetOutputData);
                                return retState;
                            }
                        }
                        break;
                    // Mode_3 splits by output types, because its rows are output types.
                    case enumSpanData_Mode.Mode_3:
                        // One row for the title.
                        nRemainRow = nRemainRow - 1;
                        if (nRemainRow <= 0)
                        {
                            return enumPageDisState.EleNotDis;
                        }
                        // Each page keeps every item, but only the output-type rows that fit.
                        retState = Handle_OutItems<List<enumOutputType>>(ref nRemainRow,
                            eOutType, ref reteOutType, ref reOutType);
                        if (retState == enumPageDisState.EleNotDis || retState == enumPageDisState.Nu)
                        {
                            return retState;
                        }
                        else
                        {
                            // Partial: the points go to the remainder as in the other modes.
                            if (retState == enumPageDisState.EleDisPart)
                            {
                                pMeaPts.CopyTo(rpMeaPts);
                                Add_RptOutInfo(RetOutputData);
                                return retState;
                            }

                        }
                        break;
                    // Mode_4 has no header rows to reserve.
                    case enumSpanData_Mode.Mode_4:
                        // Needs at least one row.
                        if (nRemainRow <= 0)
                        {
                            return enumPageDisState.EleNotDis;
                        }
                        // Items split the same way as Mode_1 and Mode_2.
                        retState = Handle_OutItems<List<CEleOutputCellData>>(ref nRemainRow,
                            dataslist, ref retdataslist, ref rdataslist);
                        if (retState == enumPageDisState.EleNotDis || retState == enumPageDisState.Nu)
                        {
                            return retState;
                        }
                        else
                        {
                            if (retState == enumPageDisState.EleDisPart)
                            {
                                pMeaPts.CopyTo(rpMeaPts);
                                Add_RptOutInfo(RetOutputData);
                                return retState;
                            }
                        }
                        break;
                }
                //可以多写一层，最后再判断是否添加最值点
                if (retState == enumPageDisState.EleDisAll)
                {
                    // With point display off, the whole element goes on this page.
                    if (pEleOutput.EleData.cMeaPnts.isDisMeaPnts)
                    {
                        if (nRemainRow < 0)
                        {
                            pMeaPts.CopyTo(rpMeaPts);
                            Add_RptOutInfo(RetOutputData);
                            return enumPageDisState.ElePntsNotDis;
                        }
                        // The point table's header row is reserved only when points exist.
                        if (pMeaPts.Count > 0) nRemainRow = nRemainRow - 1;     // 测点表的表头行
                        // Worked case: 10 rows, Mode_2, 4 items leave 5; the header leaves 4; 6
                        // points put 4 here and 2 in the remainder.
                        retState = Handle_OutItems<CMeaPointList>(ref nRemainRow, pMeaPts, ref retpMeaPts, ref rpMeaPts);
                        if (retState == enumPageDisState.Nu)
                        {
                            return retState;
                        }
                        else
                        {
                            // A partial point split keeps the table and the fitting points on this
                            // page.
                            if (retState == enumPageDisState.EleDisPart)
                            {
                                // This page's copy is added with its share of points.
                                Add_RptOutInfo(RetOutputData);
                                // The remainder's point numbering continues from this page's start
                                // plus its count: start 0 with 4 points gives 4.
                                remainEle.EleData.cMeaPnts.nDrawStartIndex = retpMeaPts.nDrawStartIndex + retpMeaPts.Count;
                                return enumPageDisState.ElePntsDisPart;
                            }
                        }
                    }
                    // The table and all its points fit.
                    Add_RptOutInfo(RetOutputData);
                    return enumPageDisState.EleDisAll;
                }
            }
            // Modes outside 1 to 4 and types outside the handled ranges return Nu with nothing
            // added.
            return enumPageDisState.Nu;
        }
        #endregion

        #region 窗体事件
        /// <summary>
        /// The region hook runs once the control loads.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Its body is empty.
            Set_RptPageRegion();
        }
        #endregion

        #region 变量属性
        /// <summary>
        /// Changing the number moves the page at once.
        /// </summary>
        public int PageNum
        {
            get { return pageNum; }
            // The new value feeds the header and footer page number and the position formula.
            set
            {
                pageNum = value;
                Set_RptPageLocation();
            }
        }
        /// <summary>
        /// Pages count from 1; a page number of 0 or less keeps the current location.
        /// </summary>
        int pageNum = 1;
        /// <summary>
        /// Stored and reset to 0 by Reset; no other code in this class reads it.
        /// </summary>
        public int RowNum
        {
            get { return rowNum; }
            set
            {
                rowNum = value;
            }
        }
        /// <summary>
        /// Backing field for RowNum.
        /// </summary>
        int rowNum;
        #endregion

        #region 窗体显示
        /// <summary>
        /// 开启 WS_EX_COMPOSITED 以减少闪烁
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // Adds the composited extended style to the base creation parameters.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED 
                return cp;
            }
        }
        #endregion

        /// <summary>
        /// The designer layout runs first so the menu and tooltip exist before the language texts
        /// are applied.
        /// </summary>
        public Ctrl_ReportPage()
        {
            InitializeComponent();
            // UserPaint with AllPaintingInWmPaint routes all drawing through OnPaint, double
            // buffering removes flicker, and ResizeRedraw repaints the whole page after a resize.
            SetStyle(ControlStyles.UserPaint |
                                 ControlStyles.ResizeRedraw |
                                 ControlStyles.SupportsTransparentBackColor |
                                 ControlStyles.AllPaintingInWmPaint |
                                 ControlStyles.DoubleBuffer |
                                 ControlStyles.OptimizedDoubleBuffer,
                                 true);
            // Loads the language texts for the menu.
            Initialize();
        }

        /// <summary>
        /// Runs setup that needs the designer controls to exist.
        /// </summary>
        private void Initialize()
        {
            Language_Load();
        }

        /// <summary>
        /// Applies the language strings to the context menu and tooltip.
        /// </summary>
        protected void Language_Load()
        {
            // Only the context menu is passed, with the tooltip as a separate argument.
            List<Control> controls = new List<Control>();
            controls.Add(CtrlCMS_StyleSet);
            // The module name picks the text set; the last argument is passed straight from
            // CPubData.bIsWriteXml.
            CPubData.LanguageInterface.SetControlLanguage(enumModuleName.ReportOperate.ToString(), controls, CtrlTT_toolTip, CPubData.bIsWriteXml);
        }

        #region 组件设计
        /// <summary>
        /// Container that owns the menu and tooltip components.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Context menu attached to the page.
        /// </summary>
        private ContextMenuStrip CtrlCMS_StyleSet;
        private ToolStripMenuItem CtrlTSMI_SetObj;
        private ToolStripMenuItem CtrlTSMI_Delete;
        private ToolStripMenuItem CtrlTSMI_Clear;
        private ToolStripMenuItem CtrlTSMI_UpdateElements;
        private ToolStripMenuItem CtrlTSMI_Insert;
        private ToolStripMenuItem CtrlTSMI_In_CutPicture;
        private ToolStripMenuItem CtrlTSMI_In_ReportDisplayInfo;
        private ToolTip CtrlTT_toolTip;

        /// <summary>
        /// Designer layout: builds the menu with Set object, Delete, Clear, Update results and an
        /// Insert submenu, sets a 796×1126 page with a 10 pixel bottom margin, and wires the size,
        /// move and mouse events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.CtrlCMS_StyleSet = new ContextMenuStrip(this.components);
            this.CtrlTSMI_SetObj = new ToolStripMenuItem();
            this.CtrlTSMI_Delete = new ToolStripMenuItem();
            this.CtrlTSMI_Clear = new ToolStripMenuItem();
            this.CtrlTSMI_UpdateElements = new ToolStripMenuItem();
            this.CtrlTSMI_Insert = new ToolStripMenuItem();
            this.CtrlTSMI_In_CutPicture = new ToolStripMenuItem();
            this.CtrlTSMI_In_ReportDisplayInfo = new ToolStripMenuItem();
            this.CtrlTT_toolTip = new ToolTip(this.components);
            this.CtrlCMS_StyleSet.SuspendLayout();
            this.SuspendLayout();
            // 
            // CtrlCMS_StyleSet
            // 
            this.CtrlCMS_StyleSet.Items.AddRange(new ToolStripItem[] {
                this.CtrlTSMI_SetObj,
                this.CtrlTSMI_Delete,
                this.CtrlTSMI_Clear,
                this.CtrlTSMI_UpdateElements,
                this.CtrlTSMI_Insert});
            this.CtrlCMS_StyleSet.Name = "CtrlCMS_StyleSet";
            this.CtrlCMS_StyleSet.Size = new Size(149, 114);
            // 
            // CtrlTSMI_SetObj
            // 
            this.CtrlTSMI_SetObj.Name = "CtrlTSMI_SetObj";
            this.CtrlTSMI_SetObj.Size = new Size(148, 22);
            this.CtrlTSMI_SetObj.Text = "设置对象";
            this.CtrlTSMI_SetObj.Click += new EventHandler(this.CtrlTSMI_SetObj_Click);
            // 
            // CtrlTSMI_Delete
            // 
            this.CtrlTSMI_Delete.Name = "CtrlTSMI_Delete";
            this.CtrlTSMI_Delete.Size = new Size(148, 22);
            this.CtrlTSMI_Delete.Text = "删除";
            this.CtrlTSMI_Delete.Click += new EventHandler(this.CtrlTSMI_Delete_Click);
            // 
            // CtrlTSMI_Clear
            // 
            this.CtrlTSMI_Clear.Name = "CtrlTSMI_Clear";
            this.CtrlTSMI_Clear.Size = new Size(148, 22);
            this.CtrlTSMI_Clear.Text = "清空";
            this.CtrlTSMI_Clear.Click += new EventHandler(this.CtrlTSMI_Clear_Click);
            // 
            // CtrlTSMI_UpdateElements
            // 
            this.CtrlTSMI_UpdateElements.Name = "CtrlTSMI_UpdateElements";
            this.CtrlTSMI_UpdateElements.Size = new Size(148, 22);
            this.CtrlTSMI_UpdateElements.Text = "更新结果列表";
            this.CtrlTSMI_UpdateElements.Click += new EventHandler(this.CtrlTSMI_UpdateElements_Click);
            // 
            // CtrlTSMI_Insert
            // 
            this.CtrlTSMI_Insert.DropDownItems.AddRange(new ToolStripItem[] {
                this.CtrlTSMI_In_CutPicture,
                this.CtrlTSMI_In_ReportDisplayInfo});
            this.CtrlTSMI_Insert.Name = "CtrlTSMI_Insert";
            this.CtrlTSMI_Insert.Size = new Size(148, 22);
            this.CtrlTSMI_Insert.Text = "插入";
            // 
            // CtrlTSMI_In_CutPicture
            // 
            this.CtrlTSMI_In_CutPicture.Name = "CtrlTSMI_In_CutPicture";
            this.CtrlTSMI_In_CutPicture.Size = new Size(148, 22);
            this.CtrlTSMI_In_CutPicture.Text = "截图";
            this.CtrlTSMI_In_CutPicture.Click += new EventHandler(this.CtrlTSMI_In_CutPicture_Click);
            // 
            // CtrlTSMI_In_ReportDisplayInfo
            // 
            this.CtrlTSMI_In_ReportDisplayInfo.Name = "CtrlTSMI_In_ReportDisplayInfo";
            this.CtrlTSMI_In_ReportDisplayInfo.Size = new Size(148, 22);
            this.CtrlTSMI_In_ReportDisplayInfo.Text = "报告显示信息";
            this.CtrlTSMI_In_ReportDisplayInfo.Click += new EventHandler(this.CtrlTSMI_In_Tips_Click);
            // 
            // Ctrl_ReportPage
            // 
            this.BackColor = SystemColors.ActiveCaptionText;
            this.ContextMenuStrip = this.CtrlCMS_StyleSet;
            this.DoubleBuffered = true;
            this.Margin = new Padding(0, 0, 0, 10);
            this.Name = "Ctrl_ReportPage";
            this.Size = new Size(796, 1126);
            this.LocationChanged += new EventHandler(this.Ctrl_LocationChanged);
            this.SizeChanged += new EventHandler(this.Ctrl_SizeChanged);
            this.MouseDoubleClick += new MouseEventHandler(this.Ctrl_ReportPage_MouseDoubleClick);
            this.MouseDown += new MouseEventHandler(this.Ctrl_ReportPage_MouseDown);
            this.CtrlCMS_StyleSet.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Opens an editor for whatever the last right-click hit: title or info first, otherwise
        /// any result whose area holds the point.
        /// </summary>
        private void CtrlTSMI_SetObj_Click(object sender, EventArgs e)
        {
            // Nothing responds before the first paint has built the spans.
            if (m_PubSpanList.Count <= 0) return;

            bool IsFind = false;
            // Searches every span; `point` is the spot stored on right mouse-down.
            for (int i = 0; i < m_PubSpanList.Count; i++)
            {
                CPubSpanBase pBase = m_PubSpanList[i] as CPubSpanBase;
                if (pBase != null)
                {
                    // The span rectangle must contain the click.
                    if (pBase.rColRectangle.Contains(point))
                    {
                        // Only Title and Info spans open forms; the header Data span is ignored.
                        switch (pBase.colType)
                        {
                            case enumColType.Title:
                                fpOpenTitleForm();
                                IsFind = true;
                                break;

                            case enumColType.Info:
                                fpOpenInfoForm();
                                IsFind = true;
                                break;
                        }
                    }
                }
            }
            // The result list is searched only when no header block matched.
            if (!IsFind)
            {
                // Every entry whose area holds the point gets a form, so overlapping areas open
                // more than one.
                for (int i = 0; i < m_InfoList.Count; i++)
                {
                    COutputInfoBase pinfo = m_InfoList[i];
                    if (pinfo != null)
                    {
                        if (pinfo.m_DrawArea.Contains(point))
                        {
                            // The entry is passed to the owner's form delegate.
                            fpOpenDataForm(pinfo);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes every result under the click from the shared list, then asks the owner to lay
        /// out again.
        /// </summary>
        private void CtrlTSMI_Delete_Click(object sender, EventArgs e)
        {
            // Needs built spans and a shared list.
            if (m_PubSpanList.Count <= 0 || Ctrl_ReportPage.ms_AllInfoList == null) return;

            for (int i = 0; i < m_InfoList.Count; i++)
            {
                COutputInfoBase pinfo = m_InfoList[i];
                if (pinfo != null)
                {
                    if (pinfo.m_DrawArea.Contains(point))
                    {
                        // Entries are removed from the shared list by CountNum, not from this
                        // page's list.
                        Ctrl_ReportPage.ms_AllInfoList.DeleteElement(pinfo.CountNum);
                    }
                }
            }
            // Relayout runs even when nothing was hit.
            fpRange(false);
        }
        /// <summary>
        /// Clearing is left entirely to the owner's delegate.
        /// </summary>
        private void CtrlTSMI_Clear_Click(object sender, EventArgs e)
        {
            fpClearDatas();
        }
        /// <summary>
        /// Asks for confirmation with localized texts, falling back to the built-in ones.
        /// </summary>
        private void CtrlTSMI_UpdateElements_Click(object sender, EventArgs e)
        {
            string content = CPubData.LanguageInterface.GetFormToolTip(enumModuleName.FunPart.ToString(),
                enumToopTipKey.MessageBoxUpdateReportOutput.ToString(), "确定更新结果列表?");
            string title = CPubData.LanguageInterface.GetFormToolTip(enumModuleName.FunPart.ToString(),
                enumToopTipKey.MessageBoxNotice.ToString(), "提示");
            // Only Yes continues.
            if (MessageBox.Show(content, title,
                MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Resets the insert position before the rebuild.
                CDataDefine.InsertLocation = -1;
                // Clears first, then rebuilds the report from the elements.
                fpClearDatas();
                fpUpdateElementsToReport();
            }
        }

        /// <summary>
        /// Works out the insert position from the click, then asks the owner to add a screenshot
        /// there.
        /// </summary>
        private void CtrlTSMI_In_CutPicture_Click(object sender, EventArgs e)
        {
            // Must run first because the delegate reads the shared insert values.
            SetInsertLocation();
            fpAddCutPicture(CDataDefine.InsertName);
        }

        /// <summary>
        /// Same order for tip text, starting with empty text.
        /// </summary>
        private void CtrlTSMI_In_Tips_Click(object sender, EventArgs e)
        {
            SetInsertLocation();
            fpTipInfoForm(CDataDefine.InsertName, "");
        }

        /// <summary>
        /// 设置要插入的位置
        /// </summary>
        private void SetInsertLocation()
        {
            // Does nothing before the first paint, leaving the previous insert values.
            if (m_PubSpanList.Count <= 0) return;
            bool bfinddata = false;
            // When several entries contain the point, the last one wins.
            for (int i = 0; i < m_InfoList.Count; i++)
            {
                COutputInfoBase pinfo = m_InfoList[i];
                if (pinfo != null)
                {
                    if (pinfo.m_DrawArea.Contains(point))
                    {
                        // Inserts at the hit entry's CountNum and remembers its name.
                        bfinddata = true;
                        CDataDefine.InsertLocation = pinfo.CountNum;
                        CDataDefine.InsertName = pinfo.GetName();
                    }
                }
            }
            // No hit appends at the end of the shared list, or at 0 when there is none.
            if (!bfinddata)
            {
                // The current count of the shared list is the append index.
                CDataDefine.InsertLocation = (Ctrl_ReportPage.ms_AllInfoList != null) ?
                    (Ctrl_ReportPage.ms_AllInfoList.Count) : 0;
                CDataDefine.InsertName = "";
            }
        }

        /// <summary>
        /// 控件位置跟鼠标点击位置保持一致
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ctrl_ReportPage_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the right button records the point, which the context menu handlers then read.
            if (e.Button == MouseButtons.Right)
            {
                // Stored in client coordinates.
                point = new Point(e.X, e.Y);
            }
        }
        /// <summary>
        /// Which header block the active inline edit belongs to; Null when no edit is open.
        /// </summary>
        Inspect_Model.enumPieceType ePiece = enumPieceType.Null;
        /// <summary>
        /// The cell being edited.
        /// </summary>
        CPubCellBase obj;
        /// <summary>
        /// The key editor, or the only editor for text cells.
        /// </summary>
        Control objCtrl;
        Control objCtrl2; //键值对，第二个控件

        #region 订阅函数指针
        /*
         *ReportOperate对象的函数指针
         */
        public Def_GetImage fpGetImage = null;
        /// <summary>
        /// Owner-supplied callbacks; the handlers call them directly, so each must be set before
        /// its menu item or edit path is used.
        /// </summary>
        public Def_OpenTitleForm fpOpenTitleForm = null;
        public Def_OpenInfoForm fpOpenInfoForm = null;

        /// <summary>
        /// Receives the result entry under the click.
        /// </summary>
        public Def_OpenDataForm fpOpenDataForm = null;
        public Def_ClearDatas fpClearDatas = null;
        /// <summary>
        /// Receives false after a delete.
        /// </summary>
        public Def_RangeData fpRange = null;
        /// <summary>
        /// Rebuilds all report elements after a clear.
        /// </summary>
        public Deg_updateRptAllElement fpUpdateElementsToReport = null;          // 更新执行
        public Deg_setTipInfoForm fpTipInfoForm = null;
        public Deg_addCutPicture fpAddCutPicture = null;
        #endregion
        /// <summary>
        /// Last right-click spot; also set by left double-click.
        /// </summary>
        Point point = new Point();                                               // 右键弹出位置
        // 获取第一个文本编辑控件
        #region 自定义编辑文本
        ReDrawBaseControl.CustomTextBox textBox = null;
        /// <summary>
        /// Value editor of a key-value pair.
        /// </summary>
        ReDrawBaseControl.CustomTextBox textBoxV = null; // 第二个文本编辑控件，为键值对时使用.
        #endregion

        #region 设置页面的文字控件
        /// <summary>
        /// A left double-click on an editable header cell opens an inline editor over it.
        /// </summary>
        private void Ctrl_ReportPage_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Other buttons are ignored.
            if (e.Button != MouseButtons.Left) return;
            // Stored so the key-value editor can focus the half that was clicked.
            point = new Point(e.X, e.Y);
            // Nothing can be edited before the spans exist.
            if (m_PubSpanList.Count <= 0) return;

            for (int i = 0; i < m_PubSpanList.Count; i++)
            {
                CPubSpanBase pBase = m_PubSpanList[i] as CPubSpanBase;
                if (pBase != null)
                {
                    // Only Title and Info spans can be edited; Data and Other spans are skipped.
                    if (pBase.colType != enumColType.Other && pBase.colType != enumColType.Data &&
                        pBase.rColRectangle.Contains(point))
                    {
                        // A hit span with no pieces ends the search.
                        if (pBase.cPieceBaseList.Count <= 0) break;

                        // Searches the pieces of the hit span.
                        for (int j = 0; j < pBase.cPieceBaseList.Count; j++)
                        {
                            CPubPieceBase pPiece = pBase.cPieceBaseList[j] as CPubPieceBase;
                            if (pPiece != null)
                            {
                                if (pPiece.rRectangle.Contains(point))
                                {
                                    // Each piece type edits its own block and returns.
                                    switch (pPiece.pieceType)
                                    {
                                        case enumPieceType.Title:
                                            {
                                                // No title means nothing to edit.
                                                if (m_RptTitle == null) return;
                                                ePiece = enumPieceType.Title;
                                                // Main title, subtitle and picture are tried in that
                                                // order; the first hit wins.
                                                if (m_RptTitle.m_MainTitle.rRec.Contains(point))
                                                {
                                                    createTextRec(m_RptTitle.m_MainTitle);
                                                    return;
                                                }
                                                if (m_RptTitle.m_SubTitle.rRec.Contains(point))
                                                {
                                                    createTextRec(m_RptTitle.m_SubTitle);
                                                    return;
                                                }
                                                // The picture cell opens a picture chooser instead
                                                // of a text box.
                                                if (m_RptTitle.m_PicPath.rRec.Contains(point))
                                                {
                                                    createPicRec(m_RptTitle.m_PicPath);
                                                }
                                            }
                                            return;
                                        case enumPieceType.Info:
                                            {
                                                // Needs info with at least one cell.
                                                if (m_RptInfo == null || m_RptInfo.m_InfoItems.cCellList.Count <= 0) return;
                                                CPubCellList clist = m_RptInfo.m_InfoItems.cCellList;
                                                ePiece = enumPieceType.Info;
                                                // Every cell containing the point gets an editor; a
                                                // later hit replaces an earlier one.
                                                for (int k = 0; k < clist.Count; k++)
                                                {
                                                    CPubCellBase pBaseInfo = clist[k];
                                                    if (pBaseInfo != null && pBaseInfo.rRec.Contains(point))
                                                    {
                                                        // Key-value cells get two editors, text cells one;
                                                        // other cell types are ignored.
                                                        switch (pBaseInfo.recType)
                                                        {
                                                            case enumRecType.KeyValue:
                                                                createKeyValRec(pBaseInfo as CPubKeyValueCell);
                                                                break;
                                                            case enumRecType.TextBox:
                                                                createTextRec(pBaseInfo as CPubTextCell);
                                                                break;
                                                        }
                                                    }
                                                }
                                            }
                                            return;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears page contents and edit state so the page can be reused.
        /// </summary>
        public void Reset(int pNum)
        {
            rowNum = 0;
            // A page number of 0 or less keeps the old number and location.
            if (pNum > 0)
                PageNum = pNum;
            m_InfoH = 0;
            point = new Point();
            // Fresh empty lists; spans are rebuilt on the next paint.
            m_InfoList = new COutputInfoList();
            m_PubSpanList = new CPubSpanList();
            // Drops the references to any open editor.
            ResetModify();
        }

        /// <summary>
        /// 根据页面类型获取时间等时间。
        /// </summary>
        /// <param name="ePage"></param>
        /// <returns></returns>
        public string GetValueByPageTBType(enumPageTBType ePage)
        {
            // Empty for types without a case, so the header or footer shows just its front text
            // and a space.
            string sMsg = "";
            switch (ePage)
            {
                // The current date at the time of painting.
                case enumPageTBType.Date:
                    // In a custom format the slash is the culture's date separator, so the shown
                    // separator can differ from "/".
                    sMsg = System.DateTime.Now.ToString("yyyy/MM/dd");
                    break;
                case enumPageTBType.DateTime:
                    sMsg = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm");
                    break;

                // Localized page-number template with {0} filled by the page number; the built-in
                // template is the fallback.
                case enumPageTBType.Number:
                    sMsg = string.Format(CPubData.LanguageInterface.GetFormToolTip(enumModuleName.ReportOperate.ToString(),
                        enumToopTipKey.show_currenPageCount.ToString(), "第{0}页"), pageNum);
                    break;

                // Other types leave the text empty.
                default:
                    break;
            }
            return sMsg;
        }
        #endregion

        #region 属性事件栏
        /// <summary>
        /// Forgets the edit target and editors without removing them from the page; the timer's
        /// Controls.Clear does that.
        /// </summary>
        private void ResetModify()
        {
            if (objCtrl != null)
            {
                // Drops the reference to the key or text editor.
                objCtrl = null; ;
            }
            if (objCtrl2 != null)
            {
                objCtrl2 = null; ;
            }
            // No block is being edited any more.
            ePiece = enumPieceType.Null;
            obj = null;
            textBox = null;
            textBoxV = null;
        }

        /// <summary>
        /// Places one text box over a text cell, copying its font, color, alignment and text.
        /// </summary>
        private void createTextRec(CPubTextCell textCell)
        {
            // Created on first use and then reused.
            if (textBox == null)
            {
                textBox = new ReDrawBaseControl.CustomTextBox();
                // Starts the polling timer that later commits the edit.
                HideTimeCtrl();
            }
            // 对齐
            SetCtrlAlign(textBox, textCell.Alignment);
            textBox.Font = textCell.fFont;
            textBox.ForeColor = textCell.FontColor;

            // 控件操作显示
            this.Controls.Clear();
            // Any earlier editor is cleared away first, so one edit is open at a time.
            this.Controls.Add(textBox);
            textBox.Location = textCell.rRec.Location;
            // A light yellow background marks the box as an editor.
            textBox.BackColor = Color.FromArgb(255, 255, 192);
            textBox.Size = textCell.rRec.Size;
            textBox.Text = textCell.sText;
            textBox.Focus();
            textBox.BringToFront();//显示在最前端
            // 接下来使用m_EditTimer控制
            objCtrl = textBox;
            obj = textCell;
        }

        /// <summary>
        /// Picks a picture through the owner's callback and stores its path.
        /// </summary>
        private void createPicRec(CPubPicCell picCell)
        {
            string sPath = "";
            // An empty string means nothing was chosen.
            string retstr = fpGetImage();
            if (retstr.Length > 0)
            {
                sPath = retstr;
            }
            // Only a chosen path changes the cell.
            if (sPath.Length > 0)
            {
                picCell.picPath = sPath;
                // Repaints so the new picture shows.
                this.Invalidate();
            }
        }

        /// <summary>
        /// Places a key box and a value box side by side over a key-value cell.
        /// </summary>
        private void createKeyValRec(CPubKeyValueCell cKeyValueCell)
        {
            // Created on first use.
            if (textBox == null)
            {
                textBox = new ReDrawBaseControl.CustomTextBox();
            }
            // 对齐
            SetCtrlAlign(textBox, cKeyValueCell.KAlignment);
            textBox.Font = cKeyValueCell.fKFont;
            textBox.ForeColor = cKeyValueCell.KFontColor;

            // Any earlier editor is cleared away first.
            this.Controls.Clear();
            this.Controls.Add(textBox);
            textBox.BackColor = Color.FromArgb(255, 255, 192);
            textBox.Location = cKeyValueCell.rRec.Location;

            // The key box takes the cell width × the key ratio: a 300 wide cell at 0.4 gives 120.
            textBox.Width = (int)(cKeyValueCell.rRec.Size.Width * cKeyValueCell.dKVRecRate);
            textBox.Height = cKeyValueCell.rRec.Size.Height;

            textBox.Text = cKeyValueCell.sKText;
            // Focus goes to the key box here.
            if (textBox.Bounds.Contains(point))
            {
                textBox.Focus();
            }
            // The key box is focused again either way, and the value box takes focus below only
            // when the click lies in it.
            textBox.Focus();
            textBox.BringToFront();//显示在最前端

            // Created on first use.
            if (textBoxV == null)
            {
                textBoxV = new ReDrawBaseControl.CustomTextBox();
            }
            // 对齐
            SetCtrlAlign(textBoxV, cKeyValueCell.VAlignment);
            textBoxV.Font = cKeyValueCell.fVFont;
            textBoxV.ForeColor = cKeyValueCell.VFontColor;

            this.Controls.Add(textBoxV);
            // Starts right after the key box.
            textBoxV.Location = new Point(cKeyValueCell.rRec.Location.X + textBox.Width, cKeyValueCell.rRec.Location.Y);

            // Takes the rest of the width: 300 − 120 = 180.
            textBoxV.Width = cKeyValueCell.rRec.Size.Width - textBox.Width;
            textBoxV.Height = cKeyValueCell.rRec.Size.Height;

            textBoxV.BackColor = Color.FromArgb(255, 255, 192);
            textBoxV.Text = cKeyValueCell.sVText;
            // Clicking on the value side focuses the value box.
            if (textBoxV.Bounds.Contains(point))
            {
                textBoxV.Focus();
            }
            textBoxV.BringToFront();//显示在最前端

            // Starts the commit timer if it is not running yet.
            HideTimeCtrl();
            // 接下来使用m_EditTimer控制
            objCtrl = textBox;
            // Both editors are handed to the timer.
            objCtrl2 = textBoxV;
            obj = cKeyValueCell;
        }

        /// <summary>
        /// 对齐
        /// </summary>
        /// <param name="textBox"></param>
        /// <param name="alignment"></param>
        private void SetCtrlAlign(TextBox textBox, StringAlignment alignment)
        {
            // A null box is ignored.
            if (textBox == null) return;
            // Near, Center and Far map to left, center and right text alignment.
            switch (alignment)
            {
                case StringAlignment.Near:
                    textBox.TextAlign = HorizontalAlignment.Left;//横向居左
                    break;
                case StringAlignment.Center:
                    textBox.TextAlign = HorizontalAlignment.Center;
                    break;
                case StringAlignment.Far:
                    textBox.TextAlign = HorizontalAlignment.Right;
                    break;
            }
        }
        /// <summary>
        /// 定时器隐藏编辑框
        /// </summary>
        private void HideTimeCtrl()
        {
            // Only one timer is made, and nothing here disables it, so it keeps polling for the
            // life of the control.
            if (m_EditTimer == null)
            {
                m_EditTimer = new Timer();
                // Polls every 10 milliseconds.
                m_EditTimer.Interval = 10;
                // Each tick checks for a left click outside the edited cell.
                m_EditTimer.Tick += EditTimer_Tick;//获取时间，定时器获取鼠标左键事件，修改后关闭定时器
                m_EditTimer.Enabled = true;
            }
        }
        /// <summary>
        /// Created lazily by HideTimeCtrl.
        /// </summary>
        private Timer m_EditTimer = null;

        /// <summary>
        /// 定时器事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditTimer_Tick(object sender, EventArgs e)
        {

            // Idle while no edit is open.
            if (objCtrl == null || obj == null) return;
            // 对象关挂状态查询
            if (MouseButtons == MouseButtons.Left)
            {
                // A left press outside the cell commits; a press inside keeps editing.
                if (!obj.rRec.Contains(PointToClient(MousePosition)))
                {
                    // Title cells are written back through the referenced cell itself.
                    if (ePiece == enumPieceType.Title)
                    {
                        // The record type picks how the text is copied.
                        switch (obj.recType)
                        {
                            case enumRecType.KeyValue:
                                // A key-value edit without a value box leaves without committing
                                // or closing, so polling goes on.
                                if (objCtrl2 == null) return;
                                CPubKeyValueCell cKeyValueCell = obj as CPubKeyValueCell;

                                ReDrawBaseControl.CustomTextBox textBox1 = objCtrl as ReDrawBaseControl.CustomTextBox;
                                ReDrawBaseControl.CustomTextBox textBox1V = objCtrl2 as ReDrawBaseControl.CustomTextBox;
                                // Both halves are copied from their boxes.
                                cKeyValueCell.sKText = textBox1.Text;
                                cKeyValueCell.sVText = textBox1V.Text;
                                break;

                            case enumRecType.TextBox:
                                CPubTextCell cTextCell = obj as CPubTextCell;
                                ReDrawBaseControl.CustomTextBox textBox2 = objCtrl as ReDrawBaseControl.CustomTextBox;
                                cTextCell.sText = textBox2.Text;
                                break;
                        }
                    }
                    else if (ePiece == enumPieceType.Info)
                    {
                        // Info cells need the live info block.
                        if (m_RptInfo == null) return;
                        CPubCellList clist = m_RptInfo.m_InfoItems.cCellList;
                        switch (obj.recType)
                        {
                            case enumRecType.KeyValue:
                                // Without a value box the edit is closed without writing.
                                if (objCtrl2 == null) break;
                                CPubKeyValueCell cKeyValueCell = obj as CPubKeyValueCell;

                                ReDrawBaseControl.CustomTextBox textBox1 = objCtrl as ReDrawBaseControl.CustomTextBox;
                                ReDrawBaseControl.CustomTextBox textBox1V = objCtrl2 as ReDrawBaseControl.CustomTextBox;
                                // The live cell with the same record name gets both texts; the
                                // first match ends the search.
                                for (int i = 0; i < clist.Count; i++)
                                {
                                    if (clist[i] != null &&
                                        clist[i].recName == cKeyValueCell.recName)
                                    {
                                        (clist[i] as CPubKeyValueCell).sKText = textBox1.Text;
                                        (clist[i] as CPubKeyValueCell).sVText = textBox1V.Text;
                                        // Only the first cell with the name is updated.
                                        break;
                                    }
                                }

                                break;

                            case enumRecType.TextBox:
                                CPubTextCell cTextCell = obj as CPubTextCell;
                                ReDrawBaseControl.CustomTextBox textBox2 = objCtrl as ReDrawBaseControl.CustomTextBox;
                                // Looks the cell up by record name in the live list before
                                // writing.
                                cTextCell = clist.Find(cTextCell.recName) as CPubTextCell;
                                // Writes the text to the first cell with that name.
                                for (int i = 0; i < clist.Count; i++)
                                {
                                    if (clist[i] != null &&
                                        clist[i].recName == cTextCell.recName)
                                    {
                                        (clist[i] as CPubTextCell).sText = textBox2.Text;
                                        break;
                                    }
                                }

                                break;
                        }
                    }
                    // Clears the edit state once the text is written back.
                    ResetModify();
                    // Removes the editors; the new text appears on the next repaint.
                    this.Controls.Clear();
                }
            }
        }
        #endregion
    }
}
