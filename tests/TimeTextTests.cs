/*
 * These tests cover the three converters that replace $…% tokens: clock text from a DateTime,
 * countdown text from remaining seconds, and stopwatch text from elapsed milliseconds. Each entry
 * of ReplaseStringArray must be replaced only in the modes that offer it, and all other text must
 * pass through unchanged.
 */
using System;
using Xunit;

namespace DesktopTimer.Tests
{
    public class TimeTextTests
    {
        [Fact]
        public void ClockConvertsDateAndTimeTokens()
        {
            // The date is a Sunday at 18:05:09.250, so it tests afternoon and 12-hour output and
            // all three millisecond widths.
            DateTime dt = new DateTime(2026, 12, 13, 18, 5, 9, 250);
            Assert.Equal("2026/12/13 日 午後 06:05:09",
                TimeText.ClockMessageConvert(dt, "$yyyy%/$MM%/$dd% $ww% $t% $hh%:$mm%:$ss%"));
            // $_m% pads minute 5 with a space, and $h% turns 18 into 6. From 250 ms, $u%, $uu% and
            // $uuu% give the leading 1, 2 and 3 digits: 2, 25 and 250.
            Assert.Equal("26|12| 5|December Dec|Sunday Sun|PM|18 6| 6|2 25 250",
                TimeText.ClockMessageConvert(dt, "$yy%|$M%|$_m%|$MMMM% $MMM%|$wwww% $www%|$tt%|$H% $h%|$_h%|$u% $uu% $uuu%"));
            // 12時間表記では 0時も12時も12
            Assert.Equal("12 12 AM 午前 00", TimeText.ClockMessageConvert(new DateTime(2026, 1, 5, 0, 0, 0), "$h% $hh% $tt% $t% $HH%"));
            Assert.Equal("12 PM", TimeText.ClockMessageConvert(new DateTime(2026, 1, 5, 12, 0, 0), "$h% $tt%"));
        }

        [Fact]
        public void CountdownConvertsRemainingSeconds()
        {
            // 3725 s is 1 h 2 min 5 s, and $Tm% gives the total minutes, 62.
            Assert.Equal("01:02:05", TimeText.TimerMessageComvert(3725, "$hh%:$mm%:$ss%"));
            Assert.Equal("3725 62 1 2 5", TimeText.TimerMessageComvert(3725, "$Ts% $Tm% $h% $m% $s%"));
            // 時間は24で折り返さない
            Assert.Equal("100: 0", TimeText.TimerMessageComvert(360000, "$hh%:$_m%"));
        }

        [Fact]
        public void StopWatchConvertsElapsedMilliseconds()
        {
            Assert.Equal("01:02:03.456", TimeText.StopWatchMessageConvert(3723456, "$hh%:$mm%:$ss%.$uuu%"));
            // 3723456 ms gives $u% 4 and $uu% 45 from 456, $Tu% the whole count, and $Ts% 3723
            // whole seconds.
            Assert.Equal("4 45 3723456 3723", TimeText.StopWatchMessageConvert(3723456, "$u% $uu% $Tu% $Ts%"));
            // 45 ms reads as 045, so $u% is 0 and $uu% is 04.
            Assert.Equal("0 04", TimeText.StopWatchMessageConvert(45, "$u% $uu%"));
        }

        [Fact]
        public void EveryMenuTokenIsReplacedInTheModeThatOffersIt()
        {
            DateTime dt = new DateTime(2026, 12, 13, 18, 5, 9, 250);
            // Clock mode replaces tokens at indexes 0 to 29, countdown mode 18 to 26 plus 30 and
            // 31, and stopwatch mode 18 onward, so index 32 is replaced only by the stopwatch.
            Assert.Equal(33, TimeText.ReplaseStringArray.Length);
            for (int i = 0; i < TimeText.ReplaseStringArray.Length; i++)
            {
                string token = TimeText.ReplaseStringArray[i];
                Assert.Equal(i < 30, TimeText.ClockMessageConvert(dt, token) != token);
                Assert.Equal((18 <= i && i <= 26) || i == 30 || i == 31, TimeText.TimerMessageComvert(3725, token) != token);
                Assert.Equal(18 <= i, TimeText.StopWatchMessageConvert(3723456, token) != token);
            }
        }

        [Fact]
        public void OtherTextAndTokensOfOtherModesStayAsTyped()
        {
            // The unknown $x%, a bare $ and $h with no closing % all stay as typed.
            Assert.Equal("残り $uuu% $yyyy% 01分 $x% $ $h", TimeText.TimerMessageComvert(3725, "残り $uuu% $yyyy% $hh%分 $x% $ $h"));
            Assert.Equal("$Tu%$Ts%", TimeText.ClockMessageConvert(DateTime.Now, "$Tu%$Ts%"));
            // $MM is never closed before the next $, so it stays as typed and the scan moves on to
            // $yyyy%; the outer % signs are literal.
            Assert.Equal("%$MM2026%", TimeText.ClockMessageConvert(new DateTime(2026, 1, 1), "%$MM$yyyy%%"));
        }
    }
}
