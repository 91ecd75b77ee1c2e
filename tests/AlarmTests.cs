/*
 * Checks alarms end to end: building them from AlarmSettingRW keys, scheduling, ringing, snoozing
 * and stopping them, and the add, copy, edit, reorder, switch and delete actions of MainSetting's
 * alarm list. Alarm files live in an Alarm folder, and Alarm.ini lists their names in list order.
 * Tests that depend on the clock call SafeNow first. An alarm at now or three minutes ahead then
 * stays on the same day, and its wait is expected between 120000 and 180000 ms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DesktopTimer.Tests
{
    public class AlarmTests
    {
        /// <summary>
        /// 指定した曜日・時刻のアラームを作る（設定ファイルの項目から Reflection で反映）
        /// </summary>
        static AlarmSettingRW NewAlarm(string file, DayOfWeek day, DateTime time)
        {
            AlarmSettingRW alarm = new AlarmSettingRW(file, null);
            // The key is the English enum name, such as Sunday, whatever the culture. Only that
            // one day is switched on, so a neighbouring weekday has no alarm.
            alarm[day.ToString()] = "True";
            alarm["Hour"] = time.Hour.ToString();
            alarm["Minute"] = time.Minute.ToString();
            alarm["SoundFilePath"] = "Sound/Bell.wav";
            alarm["Message"] = "起きる";
            alarm.Reflection();
            return alarm;
        }

        /// <summary>
        /// 分や日の変わり目でアラームの判定が変わらないよう、余裕のある現在時刻を待って返す
        /// </summary>
        static DateTime SafeNow()
        {
            // Sleeps in one-second steps while the time is within five seconds of the next minute,
            // or while three minutes ahead already falls on the next day. At 23:58:10, for
            // example, it waits until just after midnight.
            while (DateTime.Now.Second >= 55 || DateTime.Now.AddMinutes(3).Date != DateTime.Today)
            {
                System.Threading.Thread.Sleep(1000);
            }
            return DateTime.Now;
        }

        /// <summary>
        /// アラーム設定ファイルを1つ書き、Alarm.ini に載せる
        /// </summary>
        static void WriteAlarm(string file, string name, DateTime time)
        {
            // Alarm.ini is overwritten with this single name, so each caller starts with exactly
            // one alarm in the list.
            Directory.CreateDirectory("Alarm");
            // The weekday comes from the time itself, so the alarm is due on the day the test
            // runs.
            AlarmSettingRW alarm = NewAlarm(file, time.DayOfWeek, time);
            alarm.Name = name;
            alarm.Save();
            alarm.WriteSettingAll();
            File.WriteAllLines("Alarm.ini", new[] { file });
        }

        [Fact]
        public void CopyShowsTheOriginalNameAndSchedulesItsSettings()
        {
            using (new WorkFolder())
            {
                // The original stays at index 0, so alarms[1] is the copy. It must carry the same
                // minute and message, be armed at once, and add a second line to Alarm.ini.
                DateTime soon = SafeNow().AddMinutes(3);
                WriteAlarm("a1", "朝", soon);
                MainSetting main = Ui.Start();
                ListBox list = Private.Get<ListBox>(main, "AlarmList");
                List<AlarmSettingRW> alarms = Private.Get<List<AlarmSettingRW>>(main, "AlarmSettingRWList");

                Ui.Click(main, "AlarmCopyButton_Click");

                Assert.Equal(new[] { "朝", "朝" }, list.Items.Cast<string>());
                Assert.Equal(soon.Minute, alarms[1].Minute);
                Assert.Equal("起きる", alarms[1].Message);
                Assert.True(alarms[1].AlarmTimer.Enabled);
                Assert.Equal(2, File.ReadAllLines("Alarm.ini").Length);
            }
        }

        [Fact]
        public void EditShowsTheNewNameAndACancelledEditStaysScheduled()
        {
            using (new WorkFolder())
            {
                WriteAlarm("a1", "朝", SafeNow().AddMinutes(3));
                MainSetting main = Ui.Start();
                AlarmSettingRW alarm = Private.Get<List<AlarmSettingRW>>(main, "AlarmSettingRWList")[0];
                // The lambda presses Cancel in the edit dialog. The alarm captured beforehand must
                // still be armed with its two-to-three-minute wait, so a cancelled edit must not
                // unschedule it.
                using (Ui.OnDialog(d => Private.Get<Button>(d, "Cancel").PerformClick()))
                {
                    Ui.Click(main, "AlarmEditButton_Click");
                }
                Assert.True(alarm.AlarmTimer.Enabled);
                Assert.InRange(alarm.AlarmTimer.Interval, 120000, 180000);

                // The second edit renames the alarm and confirms. Entry 0 of the list must then
                // show the new name rather than the one read at start.
                using (Ui.OnDialog(d =>
                {
                    Private.Get<TextBox>(d, "NameText").Text = "夜";
                    Private.Get<Button>(d, "OK").PerformClick();
                }))
                {
                    Ui.Click(main, "AlarmEditButton_Click");
                }
                Assert.Equal("夜", Private.Get<ListBox>(main, "AlarmList").Items[0]);
            }
        }

        [Fact]
        public void TwoLineMessageSurvivesTheFile()
        {
            using (new WorkFolder())
            {
                Directory.CreateDirectory("Alarm");
                AlarmSettingForm dialog = new AlarmSettingForm("m1", null);
                dialog.Show();
                Private.Get<CheckBox>(dialog, "SunCheck").Checked = true;
                dialog.SoundFilePath = "Sound/Bell.wav";
                // The text box holds CRLF, but the file round trip is expected to give back one LF
                // between the lines. A further Save and WriteSettingAll must still leave exactly
                // two lines.
                Private.Get<TextBox>(dialog, "MessageText").Text = "一行目\r\n二行目";
                Private.Get<Button>(dialog, "OK").PerformClick();
                Assert.Equal(DialogResult.OK, dialog.DialogResult);

                AlarmSettingRW read = new AlarmSettingRW("m1", null);
                read.ReadSettingAll();
                read.Reflection();
                Assert.Equal("一行目\n二行目", read.Message);

                // ON/OFF の保存（Save）を経ても2行のまま
                read.Save();
                read.WriteSettingAll();
                Assert.True(read.Update());
                Assert.Equal("一行目\n二行目", read.Message);
            }
        }

        [Fact]
        public void DateAlarmKeepsItsDateWhenTheCultureWritesTheMonthFirst()
        {
            // The culture is captured before the work folder and restored in finally, so a failing
            // assertion does not leave en-US on the test thread.
            System.Globalization.CultureInfo before = System.Threading.Thread.CurrentThread.CurrentCulture;
            using (new WorkFolder())
            {
                try
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                    Directory.CreateDirectory("Alarm");
                    AlarmSettingForm dialog = new AlarmSettingForm("d1", null);
                    dialog.Show();
                    DateTime day = DateTime.Today.AddYears(1);
                    // January 5 of next year is always in the future. Because day and month
                    // differ, reading the month-first text the wrong way round would give May 1
                    // and fail the final check.
                    day = new DateTime(day.Year, 1, 5);
                    Private.Get<RadioButton>(dialog, "DateRadio").Checked = true;
                    Private.Get<DateTimePicker>(dialog, "DateSelect").Value = day;
                    Private.Get<TextBox>(dialog, "NameText").Text = "単発";
                    dialog.SoundFilePath = "Sound/Bell.wav";
                    Private.Get<TextBox>(dialog, "MessageText").Text = "起きる";
                    Private.Get<Button>(dialog, "OK").PerformClick();
                    Assert.Equal(DialogResult.OK, dialog.DialogResult);

                    AlarmSettingRW read = new AlarmSettingRW("d1", null);
                    Assert.True(read.Update());
                    Assert.Equal(day, read.Date);
                }
                finally
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture = before;
                }
            }
        }

        [Fact]
        public void SetAlarmSchedulesOnlyOnTheAlarmDay()
        {
            DateTime soon = SafeNow().AddMinutes(3);
            // Today's alarm must be armed with the time left to hour:minute. From 10:00:40 it is
            // due at 10:03:00, a wait of 140000 ms, which lies inside the range.
            AlarmSettingRW today = NewAlarm("s1", soon.DayOfWeek, soon);
            today.SetAlarm(true);
            Assert.True(today.AlarmTimer.Enabled);
            Assert.InRange(today.AlarmTimer.Interval, 120000, 180000);

            // Adding one modulo 7 picks the next weekday and wraps Saturday (6) to Sunday (0).
            // This alarm has no day matching today, so it must stay unarmed.
            AlarmSettingRW otherDay = NewAlarm("s2", (DayOfWeek)(((int)soon.DayOfWeek + 1) % 7), soon);
            otherDay.SetAlarm(true);
            Assert.False(otherDay.AlarmTimer.Enabled);
        }

        [Fact]
        public void StoppingARingingAlarmSnoozesOrPausesPolling()
        {
            DateTime now = SafeNow();
            // An alarm at the current hour and minute rings as soon as SetAlarm runs, which the
            // AlarmNow and URL checks rely on.
            AlarmSettingRW snooze = NewAlarm("r1", now.DayOfWeek, now);
            snooze.Snooze = true;
            // With snooze on, stopping must clear the sound and rearm AlarmTimer for
            // SnoozeInterval minutes: 5 × 60000 = 300000 ms.
            snooze.SnoozeInterval = 5;
            snooze.SetAlarm(true);
            Assert.True(snooze.AlarmNow);
            Assert.Equal("Sound/Bell.wav", snooze.SoundPlayer.URL);
            snooze.AlarmStop();
            Assert.False(snooze.AlarmNow);
            Assert.Equal("", snooze.SoundPlayer.URL);
            Assert.True(snooze.AlarmTimer.Enabled);
            Assert.Equal(5 * 60000, snooze.AlarmTimer.Interval);

            // Without snooze, stopping is expected to switch off AlarmSetTimer and leave
            // AlarmWaitTimer running instead.
            AlarmSettingRW once = NewAlarm("r2", now.DayOfWeek, now);
            once.SetAlarm(true);
            once.AlarmStop();
            Assert.False(once.AlarmSetTimer.Enabled);
            Assert.True(once.AlarmWaitTimer.Enabled);
        }

        /// <summary>
        /// アラーム設定ダイアログを警告の出ない内容で OK する
        /// </summary>
        static void FillAndOk(Form dialog, string name, DateTime time)
        {
            Private.Get<TextBox>(dialog, "NameText").Text = name;
            // Check box names are the first three letters of the English weekday plus Check, so
            // Sunday maps to the SunCheck used in the other tests.
            Private.Get<CheckBox>(dialog, time.DayOfWeek.ToString().Substring(0, 3) + "Check").Checked = true;
            Private.Get<NumericUpDown>(dialog, "HourNum").Value = time.Hour;
            Private.Get<NumericUpDown>(dialog, "MinuteNum").Value = time.Minute;
            ((AlarmSettingForm)dialog).SoundFilePath = "Sound/Bell.wav";
            Private.Get<TextBox>(dialog, "MessageText").Text = "起きる";
            Private.Get<Button>(dialog, "OK").PerformClick();
        }

        [Fact]
        public void AlarmListAddsMovesSwitchesAndDeletesThroughAlarmIni()
        {
            using (new WorkFolder())
            {
                DateTime soon = SafeNow().AddMinutes(3);
                MainSetting main = Ui.Start();
                ListBox list = Private.Get<ListBox>(main, "AlarmList");
                List<AlarmSettingRW> alarms = Private.Get<List<AlarmSettingRW>>(main, "AlarmSettingRWList");
                Queue<string> names = new Queue<string>(new[] { "A", "B" });
                // The lambda dequeues one name per call, so the two adds create A and then B, both
                // due at soon.
                using (Ui.OnDialog(d => FillAndOk(d, names.Dequeue(), soon)))
                {
                    Ui.Click(main, "AlarmAddButton_Click");
                    Ui.Click(main, "AlarmAddButton_Click");
                }
                AlarmSettingRW a = alarms[0], b = alarms[1];
                Assert.True(a.AlarmTimer.Enabled && b.AlarmTimer.Enabled);
                // The file names are taken before any reordering, so later checks can compare
                // lines of Alarm.ini with the files of A and B.
                string[] files = File.ReadAllLines("Alarm.ini");
                Assert.Equal(new[] { "A", "B" }, list.Items.Cast<string>());

                // The up move is expected to act on B, the last entry added, and to reorder
                // Alarm.ini along with the list. Moving down again restores the first order.
                Ui.Click(main, "AlarmUpButton_Click");
                Assert.Equal(new[] { "B", "A" }, list.Items.Cast<string>());
                Assert.Equal(new[] { files[1], files[0] }, File.ReadAllLines("Alarm.ini"));
                Ui.Click(main, "AlarmDownButton_Click");
                Assert.Equal(files, File.ReadAllLines("Alarm.ini"));

                // After the move back, index 1 is B again. Switching it off must write
                // Enabled=False into B's own file and stop its timer.
                list.SelectedIndex = 1;
                Private.Get<CheckBox>(main, "AlarmEnabledCheck").Checked = false;
                Ui.Click(main, "AlarmEnabledCheck_Click");
                Assert.Contains("Enabled=False", File.ReadAllLines(Path.Combine("Alarm", files[1])));
                Assert.False(b.AlarmTimer.Enabled);

                list.SelectedIndex = 0;
                // The lambda accepts the delete confirmation. A's file must then be gone, dropped
                // from Alarm.ini, and A must be unscheduled.
                using (Ui.OnDialog(d => d.DialogResult = DialogResult.OK))
                {
                    Ui.Click(main, "AlarmDeleteButton_Click");
                }
                Assert.False(File.Exists(Path.Combine("Alarm", files[0])));
                Assert.Equal(new[] { files[1] }, File.ReadAllLines("Alarm.ini"));
                Assert.False(a.AlarmTimer.Enabled);

                // A second start reads only what is left in the folder, so B comes back alone and
                // still switched off.
                MainSetting next = Ui.Start();
                Assert.Equal(new[] { "B" }, Private.Get<ListBox>(next, "AlarmList").Items.Cast<string>());
                Assert.False(Private.Get<List<AlarmSettingRW>>(next, "AlarmSettingRWList")[0].Enabled);
            }
        }

        [Fact]
        public void QuestionableAlarmAsksBeforeItIsSaved()
        {
            using (new WorkFolder())
            {
                Directory.CreateDirectory("Alarm");
                AlarmSettingForm dialog = new AlarmSettingForm("w1", null);
                dialog.Show();
                List<string> captions = new List<string>();
                // The dialog is confirmed with its untouched contents, and each time a warning is
                // expected. The lambda records each caption and answers No first, then Yes. Only
                // after the Yes may file w1 exist and the dialog close with OK.
                using (Ui.OnDialog(d =>
                {
                    captions.Add(d.Text);
                    d.DialogResult = (captions.Count == 1) ? DialogResult.No : DialogResult.Yes;
                }))
                {
                    Private.Get<Button>(dialog, "OK").PerformClick();
                    Assert.False(File.Exists(Path.Combine("Alarm", "w1")));
                    Private.Get<Button>(dialog, "OK").PerformClick();
                }
                Assert.Equal(new[] { "警告", "警告" }, captions);
                Assert.True(File.Exists(Path.Combine("Alarm", "w1")));
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
        }

        [Fact]
        public void MenuAndBalloonStopRingingAlarmsAndTheMenuStopsSnoozing()
        {
            using (new WorkFolder())
            {
                // The alarm is due at the current minute, so each SetAlarm call below starts it
                // ringing at once.
                WriteAlarm("a1", "朝", SafeNow());
                MainSetting main = Ui.Start();
                AlarmSettingRW alarm = Private.Get<List<AlarmSettingRW>>(main, "AlarmSettingRWList")[0];
                alarm.SetAlarm(true);
                Assert.True(alarm.AlarmNow);
                // Clicking the notification balloon must stop the ringing.
                Ui.Click(main, "DesktopTimerNotifyIcon_BalloonTipClicked");
                Assert.False(alarm.AlarmNow);

                alarm.Snooze = true;
                alarm.SetAlarm(true);
                // Opening the context menu must stop the ringing but keep the snooze and enable
                // the stop-snooze item. That item then ends the snooze, stops its timer and clears
                // the sound.
                Ui.Click(main, "MainContextMenu_Opened");
                Assert.False(alarm.AlarmNow);
                Assert.True(alarm.IsSnooze);
                Assert.True(Private.Get<ToolStripMenuItem>(main, "SnoozeStopToolStripMenuItem").Enabled);
                Ui.Click(main, "SnoozeStopToolStripMenuItem_Click");
                Assert.False(alarm.IsSnooze);
                Assert.False(alarm.AlarmTimer.Enabled);
                Assert.Equal("", alarm.SoundPlayer.URL);
            }
        }
    }
}
