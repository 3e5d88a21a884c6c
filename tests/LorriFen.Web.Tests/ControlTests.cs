using LorriFen.Web.Controls;
using MKB.TimePicker;
using Xunit;

namespace LorriFen.Web.Tests
{
    // A control's own rules, run without the site.
    public class ControlTests
    {
        // the time selector control with its selector, as its template gives it
        private class TimeSelectorControl : LabelTimeSelectorControl
        {
            public TimeSelectorControl()
            {
                TimeSelector = new TimeSelector();
            }
        }

        [Theory]
        [InlineData(12.30, "12:30 PM")]
        [InlineData(13.05, "01:05 PM")]
        public void AValueOnTheTwentyFourHourClockIsSetOnTheSelector(double value, string time)
        {
            TimeSelectorControl control = new TimeSelectorControl();
            control.SetTime(value);
            Assert.Equal(time, control.Time);
        }
    }
}
