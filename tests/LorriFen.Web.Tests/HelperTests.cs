/*
 * Tests the web helpers' rules with table-driven theories. Times are doubles with the minutes
 * after the point, so 9:05 is 9.05, not 9.083. Parsing and formatting are tested in both
 * directions on that scale.
 */
using LorriFen.Web.Enumerations;
using LorriFen.Web.Util;
using Xunit;

namespace LorriFen.Web.Tests
{
    // The helpers' rules.
    public class HelperTests
    {
        /// <summary>
        /// "abc1!" has a digit and a special character but only five characters, so it is Weak.
        /// Eight plain letters are Good, and eight with a digit or a special character are Strong.
        /// </summary>
        [Theory]
        [InlineData("", PasswordScore.Blank)]
        [InlineData("abc1!", PasswordScore.Weak)]
        [InlineData("abcdefgh", PasswordScore.Good)]
        [InlineData("abcdefg1", PasswordScore.Strong)]
        [InlineData("abcdefg!", PasswordScore.Strong)]
        [InlineData("a1b2c3d4e5!", PasswordScore.Strong)]
        public void APasswordScoresByLengthDigitsAndSpecialCharacters(string password, PasswordScore score)
        {
            Assert.Equal(score, PasswordAdvisor.CheckStrength(password));
        }

        [Theory]
        [InlineData("9:30 PM", 21.30)]
        [InlineData("9:05 AM", 9.05)]
        [InlineData("12:15 PM", 12.15)]
        [InlineData("12:15 AM", 0.15)]
        [InlineData("", 0)]
        [InlineData("half past nine", -1)]
        public void ATimeIsParsedToHoursDotMinutes(string time, double value)
        {
            // Compared to six decimal places, because values such as 21.30 are not exact in a
            // double.
            Assert.Equal(value, TimeHelper.ParseTime(time), 6);
        }

        [Theory]
        [InlineData(9.29, "9:29 AM")]
        [InlineData(0.30, "12:30 AM")]
        [InlineData(12.30, "12:30 PM")]
        [InlineData(13.15, "1:15 PM")]
        [InlineData(0, "12 Midnight")]
        [InlineData(12, "12 Noon")]
        public void HoursDotMinutesAreWrittenAsATwelveHourTime(double value, string time)
        {
            Assert.Equal(time, TimeHelper.CreateTimeString(value));
        }

        [Theory]
        [InlineData("42", 42)]
        [InlineData("", 7)]
        [InlineData(null, 7)]
        [InlineData("4x", -1)]
        public void AnIntegerIsParsedWithADefaultAndAnErrorValue(string text, int value)
        {
            // Empty and null text both give the default 7, and partly numeric text gives the error
            // value -1.
            Assert.Equal(value, NumericHelper.ParseInteger(text, 7, -1));
        }
    }
}
