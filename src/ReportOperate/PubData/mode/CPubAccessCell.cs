/*
 * Describes one report cell that shows an assessment item in one of two styles: a horizontal
 * deviation bar with a filled segment picked by Degree, or the AxisVernier number as centred text.
 * DrawText reads the pens, brush, font and level fields to do the drawing. CopyTo and Copy
 * duplicate those fields, giving the copy its own cloned pens and brush. GetObjectData and the
 * protected constructor save and load them under a version tag. Only pen colours are stored, so
 * pen widths always return to their defaults on load.
 */
using Inspect_Model;
using ReportOperate.mode.PubData;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;

namespace ReportOperate.PubData.mode
{
    /// <summary>
    /// 报告控件 准入判据 类 
    /// </summary>
    [Serializable]
    public class CPubAccessCell : CPubCellBase
    {
        /// <summary>
        /// 准入判据的版本号
        /// </summary>
        private enum enumPubAccessCell_Ver
        {
            /// <summary>
            /// 版本号2019-02
            /// </summary>
            versionNum_201902 = 201902
        }

        /// <summary>
        /// 评判项枚举
        /// </summary>
        public enumEvalItemStyle evalItemStyle = enumEvalItemStyle.Val_Bar;

        /// <summary>
        /// 坐标轴线条画笔 默认白色
        /// </summary>
        public Pen AxisPen = new Pen(Color.White, 2.0f);
        /// <summary>
        /// 四周线条画笔 默认黑色
        /// </summary>
        public Pen BorPen = new Pen(Color.Black, 2.0f);
        /// <summary>
        /// 中线颜色 默认白色
        /// </summary>
        public Pen MidPen = new Pen(Color.White, 1.0f);

        /// <summary>
        /// 填充颜色 默认为绿色
        /// </summary>
        public Brush VerBrush = Brushes.Green;

        /// <summary>
        /// 中值比例 
        /// </summary>
        public double MidScale = 0.0;

        /// <summary>
        /// 比例
        /// </summary>
        public double Scale = 1.0;

        /// <summary>
        /// 刻度等级 (-4-4)
        /// </summary>
        public int Degree = 0;

        /// <summary>
        /// 游标位置
        /// </summary>
        public double AxisVernier = 0.0;

        /// <summary>
        /// Font colour and font are used only by the Val_VNum style, which prints AxisVernier as
        /// text.
        /// </summary>
        public Color FontColor = Color.Black;
        public Font fFont = new Font("宋体", 10.5f);

        /// <summary>
        /// 准入判据构造函数
        /// </summary>
        public CPubAccessCell(enumRecType type) : base(type)
        {

        }

        /// <summary>
        /// 将一个区域信息 复制到另外一个目标区域
        /// </summary>
        /// <param name="cData">目的cData</param>
        /// <returns></returns>
        public override int CopyTo(CCellBase cData)
        {
            // The base fields are copied before the type check, so a target of another type still
            // gets them and the method then returns -1. Pens and the brush are cloned so the two
            // cells do not share them, but fFont is assigned by reference.
            base.CopyTo(cData);
            if (!(cData is CPubAccessCell))
            {
                return -1;
            }
            (cData as CPubAccessCell).evalItemStyle = this.evalItemStyle;
            (cData as CPubAccessCell).AxisPen = this.AxisPen.Clone() as Pen;
            (cData as CPubAccessCell).BorPen = this.BorPen.Clone() as Pen;
            (cData as CPubAccessCell).MidPen = this.MidPen.Clone() as Pen;
            (cData as CPubAccessCell).VerBrush = this.VerBrush.Clone() as Brush;
            (cData as CPubAccessCell).MidScale = this.MidScale;
            (cData as CPubAccessCell).Scale = this.Scale;
            (cData as CPubAccessCell).Degree = this.Degree;
            (cData as CPubAccessCell).AxisVernier = this.AxisVernier;
            (cData as CPubAccessCell).FontColor = this.FontColor;
            (cData as CPubAccessCell).fFont = this.fFont;
            return 0;
        }
        /// <summary>
        /// 复制一个新对象 复制指定的区域信息
        /// </summary>
        /// <returns></returns>
        public override CCellBase Copy()
        {
            // The field initializers have already made new default pens; they are disposed below
            // and replaced with clones of this cell's pens.
            CPubAccessCell newCell = new CPubAccessCell(enumRecType.tRecNone);
            //首先调用复制父类
            base.CopyTo(newCell);
            newCell.AxisPen.Dispose(); newCell.BorPen.Dispose(); newCell.MidPen.Dispose();  // 换下构造时建的画笔
            newCell.evalItemStyle = this.evalItemStyle;
            newCell.AxisPen = this.AxisPen.Clone() as Pen;
            newCell.BorPen = this.BorPen.Clone() as Pen;
            newCell.MidPen = this.MidPen.Clone() as Pen;
            newCell.VerBrush = this.VerBrush.Clone() as Brush;
            newCell.MidScale = this.MidScale;
            newCell.Scale = this.Scale;
            newCell.Degree = this.Degree;
            newCell.AxisVernier = this.AxisVernier;
            newCell.FontColor = this.FontColor;
            // The font is assigned by reference, so both cells hold the same Font instance.
            newCell.fFont = this.fFont;
            return newCell;
        }

        /// <summary>
        /// 绘制单元格
        /// </summary>
        public override void DrawCell(Graphics drawBoard)
        {
            base.DrawCell(drawBoard);
        }
        /// <summary>
        /// 绘制单元格文本
        /// </summary>
        public override void DrawText(Graphics drawBoard)
        {
            // A style that matches neither case draws nothing.
            switch (evalItemStyle)
            {
                //绘制偏差柱 竖直方向
                case enumEvalItemStyle.Val_Bar:
                    {
                        // Example with rRec at (0,0), size 110x40: x1=55, y1=20, stepx=10,
                        // stepy=10. Dividing the width into 11 steps lets the 9-step bar leave one
                        // step of margin on each side.
                        int x1 = rRec.X + rRec.Width / 2;
                        int y1 = rRec.Y + rRec.Height / 2;
                        int stepx = rRec.Width / 11;
                        int stepy = rRec.Height / 4;
                        // Tick lines sit at x1±stepx/2, ±3/2, ±5/2 and ±7/2 steps, and they cover
                        // only the lower half (y1 to y1+stepy). In the example they fall at
                        // x=50/60, 40/70, 30/80 and 20/90.
                        drawBoard.DrawLine(AxisPen, x1 - stepx / 2, y1, x1 - stepx / 2, y1 + stepy);
                        drawBoard.DrawLine(AxisPen, x1 + stepx / 2, y1, x1 + stepx / 2, y1 + stepy);

                        drawBoard.DrawLine(AxisPen, x1 - stepx * 3 / 2, y1, x1 - stepx * 3 / 2, y1 + stepy);
                        drawBoard.DrawLine(AxisPen, x1 + stepx * 3 / 2, y1, x1 + stepx * 3 / 2, y1 + stepy);

                        drawBoard.DrawLine(AxisPen, x1 - stepx * 5 / 2, y1, x1 - stepx * 5 / 2, y1 + stepy);
                        drawBoard.DrawLine(AxisPen, x1 + stepx * 5 / 2, y1, x1 + stepx * 5 / 2, y1 + stepy);


                        drawBoard.DrawLine(AxisPen, x1 - stepx * 7 / 2, y1, x1 - stepx * 7 / 2, y1 + stepy);
                        drawBoard.DrawLine(AxisPen, x1 + stepx * 7 / 2, y1, x1 + stepx * 7 / 2, y1 + stepy);

                        // Negative levels fill leftward so the fill ends at x1, and positive
                        // levels fill rightward from x1. Level 0 is a one-step block centred on
                        // x1. In the example, -2 fills x 30..55, 0 fills 50..60, and 4 fills
                        // 55..100. Values outside -4..4 leave the bar unfilled. The multiplication
                        // runs before the integer division, so 9/2 steps of 10 gives 45, not 40.
                        switch (Degree)
                        {
                            case -4:
                                drawBoard.FillRectangle(VerBrush, x1 - stepx * 9 / 2, y1, stepx * 9 / 2, stepy);
                                break;
                            case -3:
                                drawBoard.FillRectangle(VerBrush, x1 - stepx * 7 / 2, y1, stepx * 7 / 2, stepy);
                                break;
                            case -2:
                                drawBoard.FillRectangle(VerBrush, x1 - stepx * 5 / 2, y1, stepx * 5 / 2, stepy);
                                break;
                            case -1:
                                drawBoard.FillRectangle(VerBrush, x1 - stepx * 3 / 2, y1, stepx * 3 / 2, stepy);
                                break;

                            case 0:
                                drawBoard.FillRectangle(VerBrush, x1 - stepx / 2, y1, stepx, stepy);
                                break;

                            case 1:
                                drawBoard.FillRectangle(VerBrush, x1, y1, stepx * 3 / 2, stepy);
                                break;
                            case 2:
                                drawBoard.FillRectangle(VerBrush, x1, y1, stepx * 5 / 2, stepy);
                                break;

                            case 3:
                                drawBoard.FillRectangle(VerBrush, x1, y1, stepx * 7 / 2, stepy);
                                break;
                            case 4:
                                drawBoard.FillRectangle(VerBrush, x1, y1, stepx * 9 / 2, stepy);
                                break;
                        }
                        // The frame spans x1±9/2 steps and y1±stepy, which is 10..100 by 10..30 in
                        // the example. The top and bottom edges are extended by half the pen width
                        // so they fully cover the corners where the side edges meet them.
                        drawBoard.DrawLine(BorPen, x1 - stepx * 9 / 2 - BorPen.Width / 2f, y1 - stepy, x1 + stepx * 9 / 2 + BorPen.Width / 2, y1 - stepy);
                        drawBoard.DrawLine(BorPen, x1 - stepx * 9 / 2, y1 - stepy, x1 - stepx * 9 / 2, y1 + stepy);
                        drawBoard.DrawLine(BorPen, x1 - stepx * 9 / 2 - BorPen.Width / 2f, y1 + stepy, x1 + stepx * 9 / 2 + BorPen.Width / 2, y1 + stepy);
                        drawBoard.DrawLine(BorPen, x1 + stepx * 9 / 2, y1 - stepy, x1 + stepx * 9 / 2, y1 + stepy);
                        // The centre line is drawn last and runs the full frame height, so it
                        // shows on top of the fill.
                        drawBoard.DrawLine(MidPen, x1, y1 - stepy, x1, y1 + stepy);
                    }
                    break;
                //绘制游标值
                case enumEvalItemStyle.Val_VNum:
                    {
                        StringFormat sf = new StringFormat();
                        sf.Alignment = StringAlignment.Center;
                        sf.LineAlignment = StringAlignment.Center;
                        // The value is formatted with the CPubData.ShowNumber format string and
                        // centred both ways within rRec.
                        using (SolidBrush brush = new SolidBrush(FontColor)) drawBoard.DrawString(this.AxisVernier.ToString(CPubData.ShowNumber), fFont, brush, rRec, sf);
                        sf.Dispose();
                    }
                    break;
            }
        }

        protected CPubAccessCell(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // GetValue throws a SerializationException if the version entry is missing. If the
            // version is not recognised, every field keeps its field-initializer default.
            object tVer = info.GetValue("enumPubAccessCell_Ver", typeof(enumPubAccessCell_Ver));
            if (null != tVer)
            {
                if (tVer is enumPubAccessCell_Ver)
                {
                    enumPubAccessCell_Ver ver = (enumPubAccessCell_Ver)tVer;
                    switch (ver)
                    {
                        case enumPubAccessCell_Ver.versionNum_201902:
                            evalItemStyle = (enumEvalItemStyle)info.GetValue("evalItemStyle", typeof(enumEvalItemStyle));
                            // Only the colours are restored. The pens come from the field
                            // initializers, so the widths are always 2, 2 and 1. The brush is
                            // rebuilt as a SolidBrush.
                            AxisPen.Color = (Color)info.GetValue("AxisPen", typeof(Color));
                            BorPen.Color = (Color)info.GetValue("BorPen", typeof(Color));
                            MidPen.Color = (Color)info.GetValue("MidPen", typeof(Color));
                            VerBrush = new SolidBrush((Color)info.GetValue("VerBrush", typeof(Color)));
                            this.Scale = (double)info.GetValue("Scale", typeof(double));
                            this.MidScale = (double)info.GetValue("MidScale", typeof(double));
                            AxisVernier = (double)info.GetValue("AxisVernier", typeof(double));
                            Degree = (int)info.GetValue("Degree", typeof(int));
                            FontColor = (Color)info.GetValue("FontColor", typeof(Color));
                            this.fFont = (Font)info.GetValue("fFont", typeof(Font));
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// The keys and version written here must match those read by the protected constructor.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("enumPubAccessCell_Ver", enumPubAccessCell_Ver.versionNum_201902);
            //评判项枚举
            info.AddValue("evalItemStyle", this.evalItemStyle);
            //坐标轴线条画笔 默认白色
            info.AddValue("AxisPen", this.AxisPen.Color);
            //四周线条画笔 默认黑色
            info.AddValue("BorPen", this.BorPen.Color);
            //中线颜色 默认白色
            info.AddValue("MidPen", this.MidPen.Color);
            //填充颜色 默认为绿色
            info.AddValue("VerBrush", ((SolidBrush)this.VerBrush).Color);
            //中值比例 
            info.AddValue("MidScale", this.MidScale);
            //比例
            info.AddValue("Scale", this.Scale);
            //刻度等级 (-4-4)
            info.AddValue("Degree", this.Degree);
            //游标位置
            info.AddValue("AxisVernier", this.AxisVernier);

            info.AddValue("FontColor", this.FontColor);
            info.AddValue("fFont", this.fFont);
        }
    }
}
