/*
 * Checks CPubData helpers with fixed inputs: angles shown as degrees, minutes and seconds, 1-based
 * column numbers turned into spreadsheet letters, and text parsed to numbers, where unparsable
 * text yields zero.
 */
using Inspect_Model;
using Xunit;

namespace ReportOperate.Tests
{
    /// <summary>
    /// 平台公共函数：角度显示、Excel列字母、字符串转换
    /// </summary>
    public class CPubDataTests
    {
        [Fact]
        public void AngleIsShownAsDegreesMinutesSeconds()
        {
            Assert.Equal("30°30′0″", CPubData.ToShowAngleString(30.5));
            // The sign stays on the degrees: 0.01° is 0.6′, which shows as 0′, and 0.6′ is 36″.
            Assert.Equal("-1°0′36″", CPubData.ToShowAngleString(-1.01));
        }

        [Fact]
        public void ColumnNumbersBecomeExcelLetters()
        {
            Assert.Equal("A", CPubData.NumberToChar(1));
            Assert.Equal("Z", CPubData.NumberToChar(26));
            Assert.Equal("AA", CPubData.NumberToChar(27));
        }

        [Fact]
        public void BadNumbersParseAsZero()
        {
            Assert.Equal(0, CPubData.ToDouble("abc"));
            Assert.Equal(0, CPubData.ToInt("abc"));
            // The expected 23 shows that ToInt rounds the parsed value rather than cutting it off.
            Assert.Equal(23, CPubData.ToInt("22.5"));
            Assert.Equal(2.5, CPubData.ToDouble("2.5"));
        }
    }
}
