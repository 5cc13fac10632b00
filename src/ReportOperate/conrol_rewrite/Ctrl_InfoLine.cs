/*
 * A table-size picker. A 7×7 grid of squares is laid out once, and the hovered square sets a
 * column and row count. Squares up to that cell are drawn red, and a click reports the size
 * through def_CreateSquare, then calls def_IsSquareApply and hides the control.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ReportOperate.conrol_rewrite
{
    public partial class Ctrl_InfoLine : UserControl
    {
        /// <summary>
        /// Both delegates are called on every click without a null check, so they must be assigned
        /// before the control can be clicked.
        /// </summary>
        public Def_CreateSquare def_CreateSquare;
        public Def_IsSquareApply def_IsSquareApply;

        /// <summary>
        /// 小方格间的间距
        /// </summary>
        int SquareDis = 5;
        /// <summary>
        /// 小方格的数量(横向及竖向均为这么多个小方格)
        /// </summary>
        int SquareOnlyNum = 7;

        /// <summary>
        /// 小方格的具体信息
        /// </summary>
        List<Square> SquList = new List<Square>();

        /// <summary>
        /// One more than the hovered square's column and row numbers, so painting can use a strict
        /// less-than. Both stay 0 until the mouse first hits a square.
        /// </summary>
        int SelLenNum = 0;
        int SelVerNum = 0;

        /// <summary>
        /// The size chosen at the last click, used to skip label updates while the hover still
        /// matches it.
        /// </summary>
        int OldSelLenNum = 0;
        int OldSelVerNum = 0;


        public Ctrl_InfoLine()
        {
            InitializeComponent();
            SquareShow();
        }

        /// <summary>
        /// 获取到具体小方格的显示信息(大小,数量等)
        /// </summary>
        private void SquareShow()
        {
            if (SquareOnlyNum <= 0 || SquareDis <= 0) return;
            int BaseWid = 0;
            if(this.Width>this.Height)
            {
                BaseWid = this.Height;
            }
            else
            {
                BaseWid = this.Width;
            }
            // With the designer size of 200×215, BaseWid is 200, AllSqu is (200-5)/7 = 27 by
            // integer division, and Sq_wh is 22. The grid is computed only once, from the size at
            // construction.
            Int32 AllSqu = (BaseWid - SquareDis) / SquareOnlyNum;
            int Sq_wh = AllSqu - SquareDis;
            SquList.Clear();
            for (int i = 0; i < SquareOnlyNum; i++)
            {
                for (int o = 0; o < SquareOnlyNum; o++)
                {
                    Square t_Squ = new Square();
                    // i sets x (the column) and o sets y (the row). The extra 15 pixels keep the
                    // grid below the label at the top.
                    t_Squ.SquareRec = new Rectangle(SquareDis + AllSqu * i, 15 + SquareDis + AllSqu * o, Sq_wh, Sq_wh);
                    t_Squ.AllRect = new Rectangle(SquareDis + AllSqu * i, 15 + SquareDis + AllSqu * o, AllSqu, AllSqu);
                    t_Squ.LNum = i + 1;
                    t_Squ.VNum = o + 1;
                    SquList.Add(t_Squ);
                }
            }
        }


        private void Ctrl_InfoLine_Load(object sender, EventArgs e)
        {

        }

        private void CtrlPB_Graph_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Pen pBlack = new Pen(Color.Black, 1);
            Pen pRed = new Pen(Color.FromArgb(255, 69, 0), 1);
            if (SquList != null && SquList.Count > 0)//绘制布局控件可选择的布局方式
            {
                for (int t_num = 0; t_num < SquList.Count; t_num++)
                {
                    // Hovering column 3, row 2 gives SelLenNum 4 and SelVerNum 3, so columns 1–3
                    // of rows 1–2 are drawn red.
                    if (SquList[t_num].LNum < SelLenNum && SquList[t_num].VNum < SelVerNum)
                    {
                        g.DrawRectangle(pRed, SquList[t_num].SquareRec);
                    }
                    else
                    {
                        g.DrawRectangle(pBlack, SquList[t_num].SquareRec);
                    }
                }
            }
            pBlack.Dispose();
            pRed.Dispose();
        }

        private void CtrlPB_Graph_Move(object sender, MouseEventArgs e)
        {
            if (SquList == null || SquList.Count <= 0) return;
            Point cur = e.Location;
            for (int i = 0; i < SquList.Count; i++)
            {
                if (SquList[i].AllRect.Contains(cur)) //确定当前鼠标点在哪个小方格的矩形区域内 
                {
                    SelLenNum = SquList[i].LNum + 1; //重新确定X、Y坐标 
                    SelVerNum = SquList[i].VNum + 1; //即鼠标点在哪个单元格内就取得哪个单元格的X、Y坐标 
                    CtrlPB_Graph.Invalidate();
                }
            }
            // The label is rewritten only when the hovered size differs from the last clicked
            // size.
            if (OldSelLenNum == SelLenNum && OldSelVerNum == SelVerNum)
            {
                return;
            }
            else
            {
                if (SquList == null || SquList.Count <= 0) return;
                // Subtracts the +1 again, so the example above shows "3×2  表格".
                CtrlLab_Text.Text = (SelLenNum - 1) + "×" + (SelVerNum - 1) + "  表格";
            }

            return;
        }

        private void CtrlPB_Graph_Click(object sender, EventArgs e)
        {
            // Passes the column count, then the row count. Before any hover both values are -1.
            def_CreateSquare(SelLenNum - 1, SelVerNum - 1);
            OldSelLenNum = SelLenNum;
            OldSelVerNum = SelVerNum;
            def_IsSquareApply();
            this.Hide();
        }
    }

    /// <summary>
    /// 表头布局中小方格的结构体
    /// </summary>
    class Square
    {
        /// <summary>
        /// 水平方向上的位置
        /// </summary>
        public int LNum { set; get; }
        /// <summary>
        /// 垂直方向上的位置
        /// </summary>
        public int VNum { set; get; }
        /// <summary>
        /// 小方格的大小
        /// </summary>
        public Rectangle SquareRec { set; get; }
        /// <summary>
        /// 小方格的整体大小(含与其他小方格之间的分割线宽度)
        /// </summary>
        public Rectangle AllRect { set; get; }
    }
}
