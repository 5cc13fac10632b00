/*
 * Wraps an Excel interop picture so its position and size can be read and set as plain doubles.
 * Each property checks the held picture first: with none assigned, reads return 0 and writes are
 * silently dropped, so callers can use an empty wrapper without null checks.
 */
using Excel = Microsoft.Office.Interop.Excel;
namespace ReportOperate.util
{
    public class CPicture
    {
        /// <summary>
        /// Callers assign this directly. All four properties read and write through it, and null is
        /// the empty state.
        /// </summary>
        public Excel.Picture picture ;
        /// <summary>
        /// Values are in points, as Excel reports them. A result of 0 cannot tell an unset picture
        /// from one at the sheet edge.
        /// </summary>
        public double Left
        {
            get
            {
                if (picture!=null )
                {
                    return picture.Left;
                }
                return 0;
            }
            set
            {
                if (picture != null)
                {
                    picture.Left = value;
                }
            }
        }
        public double Top
        {
            get
            {
                if (picture != null)
                {
                    return picture.Top;
                }
                return 0;
            }
            set
            {
                if (picture != null)
                {
                    picture.Top = value;
                }
            }
        }
        public double Width
        {
            get
            {
                if (picture != null)
                {
                    return picture.Width;
                }
                return 0;
            }
            set
            {
                if (picture != null)
                {
                    picture.Width = value;
                }
            }
        }
        public double Height
        {
            get
            {
                if (picture != null)
                {
                    return picture.Height;
                }
                return 0;
            }
            set
            {
                if (picture != null)
                {
                    picture.Height = value;
                }
            }
        }

    }
}
