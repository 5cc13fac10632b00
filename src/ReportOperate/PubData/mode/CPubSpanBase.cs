/*
 * Draws a rectangular span and the pieces it contains onto a Graphics surface, in two passes: a
 * frame pass and then a text pass. The frame pass lets a subclass build its pieces in
 * SetDrawFormat, draws each piece's frame, and then draws the span's own border. Pieces are added
 * through SavePiece, which skips any rowName already stored, so redrawing does not duplicate them.
 */
using System;
using Inspect_Model;
using System.Drawing;
using ReportOperate.mode.PubData;

namespace ReportOperate.PubData.mode
{
    public class CPubSpanBase:CSpanBase
    {
        /// <summary>
        /// 跨区域大小
        /// </summary>
        public Rectangle rColRectangle;

        public CPubSpanBase(enumColType type, Rectangle rRec) : base(type)
        {
            rColRectangle = rRec;
        }

        /// <summary>
        /// 绘制跨区域
        /// </summary>
        public void DrawSpan(Graphics drawBoard)
        {
            // A null drawing surface means nothing is drawn.
            if (drawBoard == null)
            {
                return;
            }
            SetDrawFrame(drawBoard);
            SetDrawText(drawBoard);
        }

        /// <summary>
        /// 绘制边框
        /// </summary>
        public virtual void SetDrawFrame(Graphics drawBoard)
        {
            // Format runs first so that pieces exist before their frames are drawn; the span
            // border comes last so it is painted over the piece frames.
            SetDrawFormat(drawBoard);
            for (int i = 0; i < cPieceBaseList.Count; i++)
            {
                cPieceBaseList[i].SetDrawFrame(drawBoard);
            }
            SetDrawBorder(drawBoard);
        }



        /// <summary>
        /// 设定格式
        /// </summary>
        public virtual void SetDrawFormat(Graphics drawBoard)
        {

        }

        /// <summary>
        /// 设定边框格式
        /// </summary>
        public virtual void SetDrawBorder(Graphics drawBoard)
        {

        }

        /// <summary>
        /// 设定文本内容
        /// </summary>
        public virtual void SetDrawText(Graphics drawBoard)
        {
            // With no pieces there is no text to draw.
            if (cPieceBaseList.Count <= 0)
            {
                return;
            }
            for (int i = 0; i < cPieceBaseList.Count; i++)
            {
                cPieceBaseList[i].SetDrawText(drawBoard);
            }
        }

        /// <summary>
        /// Stores a piece unless one with the same rowName is already in the span; inherited Find
        /// does the lookup.
        /// </summary>
        public void SavePiece(CPubPieceBase pubPieceBase)
        {
            /*数据区域*/
            if (Find(pubPieceBase.rowName) == null)
            {
                cPieceBaseList.Add(pubPieceBase);
            }
        }
    }
}
