/*
 * Checks the main settings window and the display, background and lap windows reached from it. The
 * tests cover the first start, a failed start on a locked Ixroren.ini, and saving at exit with
 * restoring on the next start. They also cover format tokens, appearance and per-mode values, the
 * countdown and its sound, stopwatch clicks and laps, dragging, and the version dialog. Every test
 * runs inside a WorkFolder scope, so the setting files are checked there. The display is always
 * reached through the BForm background form, as the Display helper shows.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DesktopTimer.Tests
{
    public class MainSettingTests
    {
        [Fact]
        public void StartCreatesAlarmFolderAndShowsTheClock()
        {
            using (new WorkFolder())
            {
                // A first start in an empty folder must create the Alarm folder and show both
                // windows in clock mode, with an image already drawn.
                MainSetting main = Ui.Start();
                DisplayForm display = Display(main);
                Assert.True(Directory.Exists("Alarm"));
                Assert.True(main.Visible);
                Assert.True(display.Visible);
                Assert.Equal(DisplayForm.ClockMode, display.Mode);
                Assert.NotNull(display.TimerImage.Image);
            }
        }

        [Fact]
        public void UnreadableSettingsFileStopsTheStart()
        {
            List<string> captions = new List<string>();
            // FileShare.None holds Ixroren.ini exclusively for the whole test, so the start cannot
            // read it. The lambda records each dialog caption and closes the dialog, so the test
            // does not hang on it.
            using (new WorkFolder())
            using (new FileStream("Ixroren.ini", FileMode.Create, FileAccess.ReadWrite, FileShare.None))
            using (Ui.OnDialog(d => { captions.Add(d.Text); d.Close(); }))
            {
                MainSetting main = Ui.Create();
                // 起動失敗で Application.Exit が画面を破棄するので Show はそこで終わる
                Assert.Throws<System.ObjectDisposedException>(() => main.Show());
                Assert.True(main.IsDisposed);
                Assert.Equal("エラー", captions[0]);
            }
        }

        [Fact]
        public void ExitWritesSettingsAndNextStartRestoresThem()
        {
            using (new WorkFolder())
            {
                MainSetting main = Ui.Start();
                // The format, the minutes and the start-up display option are changed before
                // exiting through the menu, so all three must come back from the files written at
                // exit.
                Private.Get<RichTextBox>(main, "MessageText1").Text = "$HH%時";
                Private.Get<NumericUpDown>(main, "MinuteNum").Value = 7;
                Private.Get<CheckBox>(main, "StartUpCheck").Checked = false;
                Private.Get<ToolStripMenuItem>(main, "ExitToolStripMenuItem").PerformClick();
                Assert.True(File.Exists("Ixroren.ini"));
                Assert.True(File.Exists("Clock.ini"));

                main = Ui.Start();
                Assert.Equal("$HH%時", Private.Get<RichTextBox>(main, "MessageText1").Text);
                Assert.Equal(7, Private.Get<NumericUpDown>(main, "MinuteNum").Value);
                // Seven minutes come back as 420 seconds on the display.
                Assert.Equal(7 * 60, Display(main).TimerCount);
                // 起動時に設定画面を表示しない設定なので、すぐに隠れる
                Ui.Wait(300);
                Assert.False(main.Visible);
            }
        }

        static DisplayForm Display(MainSetting main)
        {
            return Private.Get<BackgroundForm>(main, "BForm").Display;
        }

        [Fact]
        public void FormatLinesRedrawAndTheMenuInsertsTokensOfTheMode()
        {
            using (new WorkFolder())
            {
                MainSetting main = Ui.Start();
                RichTextBox text1 = Private.Get<RichTextBox>(main, "MessageText1");
                ToolStripMenuItem replase = Private.Get<ToolStripMenuItem>(main, "ReplaseStringToolStripMenuItem");
                // Clearing the text must clear TFormat1 on the display at once, without an apply
                // step.
                text1.Text = "";
                Assert.Equal("", Display(main).TFormat1);

                // The right-click is expected to make the first format box the target for the
                // token inserted below.
                Private.Call(main, "MessageText1_MouseDown", text1, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
                Ui.Click(main, "ReplaseStringToolStripMenuItem_DropDownOpened");
                // Menu items follow TimeText.ReplaseStringArray: item 0 is $yyyy%, 19 is $hh%, 31
                // is $Ts% and 32 is $Tu%. Clock mode offers date tokens but not the count tokens
                // that its conversion never fills.
                Assert.True(replase.DropDownItems[0].Available);
                Assert.False(replase.DropDownItems[31].Available);
                Private.Call(main, "ReplaseStringToolStripMenuItem_DropDownItemClicked", replase,
                    new ToolStripItemClickedEventArgs(replase.DropDownItems[19]));
                Assert.Equal("$hh%", text1.Text);
                Assert.Equal("$hh%", Display(main).TFormat1);

                // In stopwatch mode the date tokens are hidden and $Tu% is offered, which only the
                // stopwatch conversion fills.
                Ui.Click(main, "StopWatchToolStripMenuItem_Click");
                Ui.Click(main, "ReplaseStringToolStripMenuItem_DropDownOpened");
                Assert.False(replase.DropDownItems[0].Available);
                Assert.True(replase.DropDownItems[32].Available);

                Ui.Click(main, "AllSelectToolStripMenuItem_Click");
                Ui.Click(main, "DeleteToolStripMenuItem_Click");
                Assert.Equal("", Display(main).TFormat1);
            }
        }

        [Fact]
        public void AppearanceReachesTheDisplayAndTheKeyColourAvoidsTextAndBorder()
        {
            using (new WorkFolder())
            {
                MainSetting main = Ui.Start();
                DisplayForm display = Display(main);
                Private.Get<NumericUpDown>(main, "BorderThickNum").Value = 3;
                Private.Get<NumericUpDown>(main, "TextSizeNum2").Value = 80;
                // A negative top offset is accepted and passed through unchanged.
                Private.Get<NumericUpDown>(main, "TopHeightNum2").Value = -40;
                Private.Get<CheckBox>(main, "AntiAliasCheck").Checked = false;
                Assert.Equal(3f, display.TBorderThick);
                Assert.Equal(80, display.TSize2);
                Assert.Equal(-40, display.TTop2);
                Assert.False(display.TAntiAlias);

                // 白文字・黒縁取りは灰色、黒文字・青縁取りは白、白文字・青縁取りは黒
                Assert.Equal(Color.Gray, display.TransparencyKey);
                // The key must differ from both the text and the border colour, because a form
                // draws pixels of its TransparencyKey colour as see-through. SetTransColor is
                // called again after each change.
                display.TTextColor = Color.Black;
                display.TBorderColor = Color.Blue;
                Private.Call(main, "SetTransColor");
                Assert.Equal(Color.White, display.TransparencyKey);
                display.TTextColor = Color.White;
                Private.Call(main, "SetTransColor");
                Assert.Equal(Color.Black, display.TransparencyKey);
            }
        }

        [Fact]
        public void BackgroundImageFromSettingsCanBeRemoved()
        {
            using (new WorkFolder())
            {
                using (Bitmap bmp = new Bitmap(40, 30))
                {
                    bmp.Save("back.png", System.Drawing.Imaging.ImageFormat.Png);
                }
                // Clock.ini holds only the background path, pointing to the 40 by 30 file just
                // written, so the start must load that image and show the background form.
                File.WriteAllText("Clock.ini", "BackgroundImagePath=back.png\n");
                MainSetting main = Ui.Start();
                BackgroundForm bform = Private.Get<BackgroundForm>(main, "BForm");
                Assert.Equal(40, bform.TimerBackgroundImage.Image.Width);
                Assert.True(bform.Visible);

                // The lambda confirms the removal. The image, the form's visibility and the stored
                // path must all be cleared.
                using (Ui.OnDialog(d => d.DialogResult = DialogResult.OK))
                {
                    Ui.Click(main, "DeleteButton_Click");
                }
                Assert.Null(bform.TimerBackgroundImage.Image);
                Assert.False(bform.Visible);
                Assert.Equal("", Private.Get<string>(main, "BackgroundImagePath"));
            }
        }

        [Fact]
        public void EachModeKeepsItsOwnAppearance()
        {
            using (new WorkFolder())
            {
                MainSetting main = Ui.Start();
                NumericUpDown size1 = Private.Get<NumericUpDown>(main, "TextSizeNum1");
                size1.Value = 40;
                // Choosing timer mode swaps in that mode's own values: size 25 and $hh%:$mm%:$ss%,
                // which uses the $h% group that TimeText fills for spans. The 40 set for the clock
                // returns when clock mode is chosen again.
                Private.Get<ComboBox>(main, "ModeCombo").SelectedIndex = DisplayForm.TimerMode;
                Assert.Equal(DisplayForm.TimerMode, Display(main).Mode);
                Assert.Equal(25, size1.Value);
                Assert.Equal("$hh%:$mm%:$ss%", Display(main).TFormat2);

                Ui.Click(main, "ClockToolStripMenuItem_Click");
                Assert.Equal(DisplayForm.ClockMode, Display(main).Mode);
                Assert.Equal(40, size1.Value);
            }
        }

        [Fact]
        public void CountdownRunsFromTheMenuAndPlaysItsSoundAtZero()
        {
            using (new WorkFolder())
            {
                MainSetting main = Ui.Start();
                DisplayForm display = Display(main);
                Ui.Click(main, "TimerToolStripMenuItem_Click");
                // The timer menu sets the count to 180 seconds, three minutes.
                Assert.Equal(180, display.TimerCount);
                // A menu item named Bell.wav picks the sound. At zero the URL is expected to be
                // Path.Combine of Sound and that name.
                Private.Call(main, "DefaultSoundToolStripMenuItem_DropDownItemClicked", null,
                    new ToolStripItemClickedEventArgs(new ToolStripMenuItem("Bell.wav")));

                Ui.Click(main, "StartToolStripMenuItem_Click");
                // The countdown ticks every 1000 ms, and opening the context menu is expected to
                // pause it.
                Assert.True(display.DTimer.Enabled);
                Assert.Equal(1000, display.DTimer.Interval);
                Ui.Click(main, "MainContextMenu_Opened");
                Assert.False(display.DTimer.Enabled);

                // Calling TimerEvent directly from a count of 1 checks the last tick: the count
                // stops at 0, the timer stops and the sound starts.
                display.TimerCount = 1;
                Private.Call(display, "TimerEvent", null, null);
                Assert.Equal(0, display.TimerCount);
                Assert.False(display.DTimer.Enabled);
                Assert.Equal(Path.Combine("Sound", "Bell.wav"), display.SoundPlayer.URL);

                Ui.Click(main, "TimerResetToolStripMenuItem_Click");
                Assert.Equal(180, display.TimerCount);

                // 1秒ごとのカウントダウンは画面のスレッドで描く
                int ui = System.Threading.Thread.CurrentThread.ManagedThreadId;
                List<int> threads = new List<int>();
                display.TimerImage.Invalidated += (s, e) => threads.Add(System.Threading.Thread.CurrentThread.ManagedThreadId);
                display.TimerCount = 2;
                Ui.Click(main, "StartToolStripMenuItem_Click");
                // 2500 ms leaves room for the two one-second ticks from 2 down to 0. The
                // Invalidated handler records the thread of every redraw.
                Ui.Wait(2500);
                Assert.Equal(0, display.TimerCount);
                Assert.NotEmpty(threads);
                Assert.All(threads, t => Assert.Equal(ui, t));
            }
        }

        [Fact]
        public void CountdownSoundCanBeTestedClearedAndSetLouder()
        {
            using (new WorkFolder())
            {
                MainSetting main = Ui.Start();
                DisplayForm display = Display(main);
                Private.Call(main, "DefaultSoundToolStripMenuItem_DropDownItemClicked", null,
                    new ToolStripItemClickedEventArgs(new ToolStripMenuItem("Bell.wav")));
                Assert.Equal("Bell.wav", Private.Get<TextBox>(main, "SelectSoundText").Text);

                CheckBox test = Private.Get<CheckBox>(main, "SoundStartStopCheck");
                test.Checked = true;
                // Checking the test box plays the display's chosen file through the settings
                // window's own player. Unchecking sets the URL back to empty, which stops it.
                Assert.Equal(display.SoundFilePath, main.SoundPlayer.URL);
                test.Checked = false;
                Assert.Equal("", main.SoundPlayer.URL);

                // The numeric box must move the slider and the display player's volume to the same
                // value, 30.
                Private.Get<NumericUpDown>(main, "VolumeValue").Value = 30;
                Assert.Equal(30, Private.Get<TrackBar>(main, "VolumeBar").Value);
                Assert.Equal(30, display.SoundPlayer.settings.volume);

                // Cancelling the sound clears the path and disables the test box, since nothing is
                // left to play.
                Ui.Click(main, "SoundCancelToolStripMenuItem_Click");
                Assert.Equal("", display.SoundFilePath);
                Assert.False(test.Enabled);
            }
        }

        [Fact]
        public void StopWatchClicksStartStopAndRecordLaps()
        {
            using (new WorkFolder())
            {
                MainSetting main = Ui.Start();
                DisplayForm display = Display(main);
                Ui.Click(main, "StopWatchToolStripMenuItem_Click");
                // In stopwatch mode a left click toggles between running and stopped, and a middle
                // click concerns laps. Of the two middle clicks below, one comes while running and
                // one after stopping, and together they must leave exactly one lap.
                MouseEventArgs left = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
                MouseEventArgs middle = new MouseEventArgs(MouseButtons.Middle, 1, 0, 0, 0);

                Private.Call(display, "TimerImage_MouseUp", null, left);
                Assert.True(display.DStopWatch.IsRunning);
                Assert.True(display.UpdateTimer.Enabled);
                Private.Call(display, "TimerImage_MouseUp", null, middle);
                Private.Call(display, "TimerImage_MouseUp", null, left);
                Assert.False(display.DStopWatch.IsRunning);
                Private.Call(display, "TimerImage_MouseUp", null, middle);
                Assert.Equal(1, display.LapTime.LapList.Items.Count);

                Ui.Click(main, "StopWatchResetToolStripMenuItem_Click");
                Assert.Equal(0, display.DStopWatch.ElapsedMilliseconds);
                Assert.Equal(0, display.LapTime.LapList.Items.Count);

                // 背景を縦にだけドラッグして離しても、ストップウォッチは動かない
                BackgroundForm bform = Private.Get<BackgroundForm>(main, "BForm");
                // The mouse arguments carry 0,0, so movement comes only from Cursor.Position. A
                // 20-pixel vertical drag of the background followed by release must not count as a
                // click that starts the stopwatch.
                Cursor.Position = new Point(200, 200);
                Private.Call(bform, "TimerBackgroundImage_MouseDown", null, left);
                Cursor.Position = new Point(200, 210);
                Private.Call(bform, "TimerBackgroundImage_MouseMove", null, left);
                Cursor.Position = new Point(200, 220);
                Private.Call(bform, "TimerBackgroundImage_MouseMove", null, left);
                Private.Call(bform, "TimerBackgroundImage_MouseUp", null, left);
                Assert.False(display.DStopWatch.IsRunning);
            }
        }

        [Fact]
        public void VersionDialogOpensFromTheMenu()
        {
            using (new WorkFolder())
            {
                MainSetting main = Ui.Start();
                string title = null;
                // The lambda records the caption and closes the dialog. The caption must equal the
                // title that VersionDialog sets.
                using (Ui.OnDialog(d => { title = d.Text; d.Close(); }))
                {
                    Ui.Click(main, "VersionToolStripMenuItem_Click");
                }
                Assert.Equal("バージョン情報", title);
            }
        }

        [Fact]
        public void DisplayMovesByDragUnlessFixedAndClosingOnlyHides()
        {
            using (new WorkFolder())
            {
                MainSetting main = Ui.Start();
                DisplayForm display = Display(main);
                display.Left = 100;
                display.Top = 100;
                // A 30,20 drag moves the display from 100,100 to 130,120. Once the position is
                // fixed, the same drag must leave it there.
                Drag(display, 30, 20);
                Assert.Equal(new Point(130, 120), display.Location);

                Private.Get<ToolStripMenuItem>(main, "FixedPositionToolStripMenuItem").PerformClick();
                Assert.True(display.PositionFixed);
                Drag(display, 30, 20);
                Assert.Equal(new Point(130, 120), display.Location);

                // Cancel only hides the settings window, so the menu can show the same instance
                // again.
                Ui.Click(main, "Cancel_Click");
                Assert.False(main.Visible);
                Assert.False(main.IsDisposed);
                Ui.Click(main, "SettingToolStripMenuItem_Click");
                Assert.True(main.Visible);
            }
        }

        static void Drag(DisplayForm display, int dx, int dy)
        {
            MouseEventArgs left = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            // All three mouse arguments carry 0,0, so the distance moved can only come from the
            // Cursor.Position change between the down and move calls.
            Cursor.Position = new Point(200, 200);
            Private.Call(display, "TimerImage_MouseDown", null, left);
            Cursor.Position = new Point(200 + dx, 200 + dy);
            Private.Call(display, "TimerImage_MouseMove", null, left);
            Private.Call(display, "TimerImage_MouseUp", null, left);
        }

        [Fact]
        public void LapsWindowCopiesItsColumnsAndHidesOnClose()
        {
            using (new WorkFolder())
            {
                MainSetting main = Ui.Start();
                DisplayForm display = Display(main);
                Ui.Click(main, "StopWatchToolStripMenuItem_Click");
                // Laps are given as total elapsed ms. Each copied line is number, split and total,
                // separated by tabs. A lap at 2500 after one at 1000 gives a split of 00:00:01.500
                // and a total of 00:00:02.500.
                display.SetStopWatchLap(1000);
                display.SetStopWatchLap(2500);
                Ui.Click(main, "LapTimeToolStripMenuItem_Click");
                Assert.True(display.LapTime.Visible);

                Ui.Click(display.LapTime, "CopyButton_Click");
                string nl = System.Environment.NewLine;
                Assert.Equal("1\t00:00:01.000\t00:00:01.000" + nl + "2\t00:00:01.500\t00:00:02.500" + nl, Clipboard.GetText());

                // An ordinary close hides the lap window and keeps it for reuse, so it is neither
                // visible nor disposed.
                display.LapTime.Close();
                Assert.False(display.LapTime.Visible);
                Assert.False(display.LapTime.IsDisposed);

                // 終了やシャットダウンで閉じる時は止めない
                FormClosingEventArgs exit = new FormClosingEventArgs(CloseReason.ApplicationExitCall, false);
                // A close caused by Application.Exit must not be cancelled; otherwise it would
                // keep the lap window open during exit.
                Private.Call(display.LapTime, "LapTimeForm_FormClosing", null, exit);
                Assert.False(exit.Cancel);
            }
        }
    }
}
