/*
 * Base for a span, a block of worksheet cells that is made up of pieces. CreateSpan runs
 * SetDrawFrame and then SetDrawText on the stored sheet. SetDrawFrame first calls the SetExFormat
 * hook, where subclasses create and save their pieces, then lets each piece write its frame, and
 * finally calls the SetExBorder hook, so the span's border goes on after the pieces' frames.
 * SetDrawText then writes each piece's text in list order. Both hooks do nothing here.
 */
using Inspect_Model;
using ReportOperate.mode.PubData;
using ReportOperate.PubData.mode;
using ReportOperate.util;

namespace ReportOperate.PubData.ExTool
{
    /// <summary>
    /// EXCEL跨区域基础类（预览跨区域CPubSpanBase的EXCEL版）
    /// </summary>
    public class CExcSpanBase : CSpanBase
    {
        /// <summary>
        /// EXCEL的工作表对象指针
        /// </summary>
        public CWorksheet cWorksheet;
        /// <summary>
        /// 跨区域的单元格范围
        /// </summary>
        public CRange cColRange;
        /// <summary>
        /// 跨区域的行高
        /// </summary>
        public int nLineHeight;

        public CExcSpanBase(enumColType type, CWorksheet sheet, CRange cRng, int lineHeight) : base(type)
        {
            cWorksheet = sheet;
            cColRange = cRng;
            nLineHeight = lineHeight;
        }

        /// <summary>
        /// 写入跨区域到工作表
        /// </summary>
        public void CreateSpan()
        {
            // Without a sheet or a range, no pieces are generated and nothing is written.
            if (cWorksheet == null || cColRange == null)
            {
                return;
            }
            SetDrawFrame(cWorksheet);
            SetDrawText(cWorksheet);
        }

        /// <summary>
        /// 写入框架：生成片段，写入各片段的格式与边框
        /// </summary>
        public virtual void SetDrawFrame(CWorksheet worksheet)
        {
            SetExFormat(worksheet);
            for (int i = 0; i < cPieceBaseList.Count; i++)
            {
                cPieceBaseList[i].SetDrawFrame(worksheet);
            }
            SetExBorder(worksheet);
        }

        /// <summary>
        /// 设定格式（生成片段）
        /// </summary>
        public virtual void SetExFormat(CWorksheet worksheet)
        {
        }

        /// <summary>
        /// 设定边框格式
        /// </summary>
        public virtual void SetExBorder(CWorksheet worksheet)
        {
        }

        /// <summary>
        /// 写入文本内容
        /// </summary>
        public virtual void SetDrawText(CWorksheet worksheet)
        {
            for (int i = 0; i < cPieceBaseList.Count; i++)
            {
                cPieceBaseList[i].SetDrawText(worksheet);
            }
        }

        /// <summary>
        /// A piece is added only when Find returns null for its rowName, so when two pieces share a
        /// name the first one is kept.
        /// </summary>
        public void SavePiece(CExcPieceBase excPieceBase)
        {
            if (Find(excPieceBase.rowName) == null)
            {
                cPieceBaseList.Add(excPieceBase);
            }
        }
    }
}
