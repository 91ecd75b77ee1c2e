/*
 * Converts display formats that contain $name% tokens into text for a clock time, a countdown in
 * whole seconds, or a stopwatch time in milliseconds. Each converter fills a string array whose
 * slots line up index for index with ReplaseStringArray. Replace then looks up every token in that
 * array. A slot that a converter leaves null keeps its token as written, so each mode only expands
 * the tokens it fills.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DesktopTimer
{
    /// <summary>
    /// 表示フォーマットの置換文字列（$名前%）を時刻・残り時間・経過時間に変換するクラス
    /// </summary>
    public static class TimeText
    {
        /// <summary>
        /// 置換文字列の一覧
        ///   添字は置換文字列メニューの各項目の MergeIndex
        /// </summary>
        public static readonly string[] ReplaseStringArray = {
            "$yyyy%", "$yy%", "$M%", "$MM%", "$_M%", "$MMMM%", "$MMM%",
            "$d%", "$dd%", "$_d%", "$wwww%", "$www%", "$ww%", "$tt%", "$t%",
            "$H%", "$HH%", "$_H%", "$h%", "$hh%", "$_h%",
            "$m%", "$mm%", "$_m%", "$s%", "$ss%", "$_s%",
            "$u%", "$uu%", "$uuu%", "$Tm%", "$Ts%", "$Tu%" };

        /// <summary>
        /// 日本語の曜日（DayOfWeek の順）
        /// </summary>
        private const string WeekJP = "日月火水木金土";

        /// <summary>
        /// 時計のフォーマットを変換する
        /// </summary>
        /// <param name="dt">表示する日時</param>
        /// <param name="format">フォーマット</param>
        /// <returns>変換後の文字列</returns>
        public static string ClockMessageConvert(DateTime dt, string format)
        {
            // Slots 30 to 32 stay null here, so $Tm%, $Ts% and $Tu% pass through a clock format
            // unchanged.
            string[] values = new string[ReplaseStringArray.Length];
            values[0] = dt.Year.ToString("0000");
            values[1] = (dt.Year % 100).ToString("00");
            SetNumber(values, 2, dt.Month);
            values[5] = dt.ToString("MMMM", CultureInfo.InvariantCulture);
            values[6] = dt.ToString("MMM", CultureInfo.InvariantCulture);
            SetNumber(values, 7, dt.Day);
            values[10] = dt.ToString("dddd", CultureInfo.InvariantCulture);
            values[11] = dt.ToString("ddd", CultureInfo.InvariantCulture);
            // DayOfWeek counts from Sunday as 0, which matches the order of WeekJP, so Wednesday
            // (3) picks its fourth character.
            values[12] = WeekJP.Substring((int)dt.DayOfWeek, 1);
            values[13] = (dt.Hour < 12) ? "AM" : "PM";
            values[14] = (dt.Hour < 12) ? "午前" : "午後";
            // The 24-hour group runs 0 to 23. The 12-hour group after it maps 13 to (13+11)%12+1 =
            // 1.
            SetNumber(values, 15, dt.Hour);
            // 12時間表記では 0時と12時はどちらも12
            SetNumber(values, 18, (dt.Hour + 11) % 12 + 1);
            SetNumber(values, 21, dt.Minute);
            SetNumber(values, 24, dt.Second);
            SetMillisecond(values, dt.Millisecond);
            return Replace(format, values);
        }

        /// <summary>
        /// タイマーのフォーマットを変換する
        /// </summary>
        /// <param name="count">残り秒数</param>
        /// <param name="format">フォーマット</param>
        /// <returns>変換後の文字列</returns>
        public static string TimerMessageComvert(int count, string format)
        {
            // The long multiply avoids int overflow, and no millisecond slots are filled. Example:
            // 3725 seconds gives $h% 1, $mm% 02, $ss% 05, $Tm% 62 and $Ts% 3725.
            return Replace(format, SpanValues(count * 1000L, false));
        }

        /// <summary>
        /// ストップウォッチ（ラップ）のフォーマットを変換する
        /// </summary>
        /// <param name="elapsed">経過ミリ秒</param>
        /// <param name="format">フォーマット</param>
        /// <returns>変換後の文字列</returns>
        public static string StopWatchMessageConvert(long elapsed, string format)
        {
            return Replace(format, SpanValues(elapsed, true));
        }

        /// <summary>
        /// 時間の長さから置換後の値を作る
        ///   時間は12や24で折り返さない
        /// </summary>
        private static string[] SpanValues(long milliseconds, bool useMillisecond)
        {
            string[] values = new string[ReplaseStringArray.Length];
            long seconds = milliseconds / 1000;
            // Hours go into the $h% group (index 18), not $H%, so span formats must use $h%, $hh%
            // or $_h%. A value past 99 just prints more digits.
            SetNumber(values, 18, seconds / 3600);
            SetNumber(values, 21, seconds / 60 % 60);
            SetNumber(values, 24, seconds % 60);
            values[30] = (seconds / 60).ToString();
            values[31] = seconds.ToString();
            if (useMillisecond)
            {
                // For 83456 ms the remainder is 456, so $u% is 4, $uu% 45, $uuu% 456, and $Tu% is
                // the whole 83456.
                SetMillisecond(values, milliseconds % 1000);
                values[32] = milliseconds.ToString();
            }
            return values;
        }

        /// <summary>
        /// 数値、0埋め、スペース埋めの3つの値を続けて設定する
        /// </summary>
        private static void SetNumber(string[] values, int index, long number)
        {
            values[index] = number.ToString();
            // The "00" pattern pads to at least two digits (7 gives 07) but never cuts a longer
            // number. PadLeft(2) gives " 7".
            values[index + 1] = number.ToString("00");
            values[index + 2] = number.ToString().PadLeft(2);
        }

        /// <summary>
        /// ミリ秒の先頭1桁、2桁、3桁を設定する
        /// </summary>
        private static void SetMillisecond(string[] values, long millisecond)
        {
            // Padding to three digits first makes the prefixes true leading digits: 7 ms becomes
            // 007, which gives 0, 00 and 007.
            string ms = millisecond.ToString("000");
            values[27] = ms.Substring(0, 1);
            values[28] = ms.Substring(0, 2);
            values[29] = ms;
        }

        /// <summary>
        /// フォーマット中の置換文字列を値に置き換える
        ///   値のない置換文字列とそれ以外の文字はそのまま残す
        /// </summary>
        private static string Replace(string format, string[] values)
        {
            // A match is a $, then any run of characters other than $ or %, then a %. In $$HH%
            // only $HH% matches and the first $ stays. Unknown names are left as written.
            return Regex.Replace(format, @"\$[^$%]*%", m =>
            {
                int index = Array.IndexOf(ReplaseStringArray, m.Value);
                return (index < 0 || values[index] == null) ? m.Value : values[index];
            });
        }
    }
}
