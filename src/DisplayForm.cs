/*
 * A borderless, transparent, topmost form draws clock, countdown or stopwatch text as an outlined
 * path into a bitmap, and lets the user drag it or click it to control the stopwatch. Mode picks
 * the source: UpdateTimer ticks redraw the clock or stopwatch, and DTimer drives the countdown.
 * DTimer fires each second on this form's thread and starts a looping sound when the count reaches
 * zero. Each refresh formats TFormat1 and TFormat2 through TimeText and passes both lines to
 * DrawTimer, which replaces the picture box image. Stopwatch laps go into LapTime's list as raw
 * milliseconds.
 */
namespace DesktopTimer
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using WMPLib;

    public class DisplayForm : Form
    {
        /// <summary>
        /// Values for Mode; DrawUpdate draws nothing for any other value.
        /// </summary>
        public const int ClockMode = 0;
        public const int TimerMode = 1;
        public const int StopWatchMode = 2;

        public int Mode;
        private bool DragNow;
        private int DragWinX;
        private int DragWinY;
        private bool IsDrag;
        private int DragNowX;
        private int DragNowY;
        private IContainer components;
        public Brush TTextBrush;
        /// <summary>
        /// Second last drawn by ClockUpdate; -1 never equals a real second, so setting it forces
        /// the next redraw.
        /// </summary>
        public int BeforeSecond = -1;
        /// <summary>
        /// Font family name for both lines; DrawTimer builds a FontFamily from it on each draw.
        /// </summary>
        public string TFont = "";
        public bool TAntiAlias = true;
        public Color TTextColor = Color.White;
        public float TBorderThick = 1f;
        public Color TBorderColor = Color.Black;
        /// <summary>
        /// DrawTimer places the second line at (-TLeft2, -TTop2), so the defaults put it 5 right
        /// and 25 below the first line's origin.
        /// </summary>
        public int TLeft2 = -5;
        public int TTop2 = -25;
        /// <summary>
        /// Em sizes passed to AddString for the first and second lines.
        /// </summary>
        public int TSize1 = 25;
        public int TSize2 = 50;
        /// <summary>
        /// Templates for the two lines, passed to the TimeText converters; DrawUpdate also hands
        /// TFormat2 to the lap list as its format.
        /// </summary>
        public string TFormat1 = " $yyyy%/$MM%/$dd% $ww%";
        public string TFormat2 = "$t% $hh%:$mm%:$ss%";
        public System.Timers.Timer DTimer = new System.Timers.Timer();
        /// <summary>
        /// Remaining countdown seconds; TimerEvent decrements it on each DTimer tick and pins it at
        /// 0.
        /// </summary>
        public int TimerCount = 180;
        public System.Diagnostics.Stopwatch DStopWatch = new System.Diagnostics.Stopwatch();
        public LapTimeForm LapTime = new LapTimeForm();
        /// <summary>
        /// When true, presses on this form or the background form start no drag.
        /// </summary>
        public bool PositionFixed;
        public string SoundFilePath = "";
        public WindowsMediaPlayer SoundPlayer = new WindowsMediaPlayerClass();
        public PictureBox TimerImage;
        public Timer UpdateTimer;

        public DisplayForm()
        {
            this.InitializeComponent();
            // A new Bitmap's untouched pixels are transparent, so the white picture box shows
            // through there and this key hides it.
            this.TransparencyKey = Color.White;
            this.TTextBrush = new SolidBrush(Color.White);

            int width, height;
            width = Screen.PrimaryScreen.WorkingArea.Width;
            height = Screen.PrimaryScreen.WorkingArea.Height;

            this.Top = 0;
            this.Left = 0;
            this.Width = width;
            this.Height = height;

            this.TimerImage.Top = 0;
            this.TimerImage.Left = 0;
            this.TimerImage.Width = width;
            this.TimerImage.Height = height;

            // With loop mode and autoStart, assigning a URL in TimerEvent starts playback that
            // repeats until URL is cleared, as Dispose does.
            this.SoundPlayer.settings.setMode("loop", true);
            this.SoundPlayer.settings.autoStart = true;

            // AutoReset keeps the countdown firing every second until TimerEvent stops it.
            this.DTimer.AutoReset = true;
            this.DTimer.Interval = 1000; //ms,1秒間隔
            this.DTimer.SynchronizingObject = this; //表示用フォームのスレッドで呼び出す
            this.DTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.TimerEvent);
        }

        /// <summary>
        /// Forces an immediate redraw for the current Mode; the clock case clears BeforeSecond
        /// because ClockUpdate would otherwise skip a redraw within the same second.
        /// </summary>
        public void DrawUpdate()
        {
            switch (this.Mode)
            {
                case ClockMode:
                    this.BeforeSecond = -1;
                    this.ClockUpdate();
                    break;

                case TimerMode:
                    this.TimerUpdate();
                    break;

                case StopWatchMode:
                    this.StopWatchUpdate();
                    // Stopwatch mode also pushes the second-line format to the lap list and
                    // repaints it.
                    this.LapTime.LapFormat = this.TFormat2;
                    this.LapTime.LapList.Refresh();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Renders both text lines as one outlined path on a new bitmap the size of the picture box
        /// and swaps it in; every mode's update ends here.
        /// </summary>
        public void DrawTimer(string timerFormat1, string timerFormat2)
        {
            Bitmap bmp = new Bitmap(TimerImage.Width, TimerImage.Height);
            Graphics g = Graphics.FromImage(bmp);

            if (TAntiAlias)
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
            }

            GraphicsPath gp = new GraphicsPath();
            System.Drawing.FontFamily fontFamily = new System.Drawing.FontFamily(TFont);
            // Style 0 is regular; GenericTypographic drops the default padding so the offsets
            // place the glyphs directly.
            gp.AddString(timerFormat1, fontFamily, 0, (float)this.TSize1, new System.Drawing.Point(0, 0), StringFormat.GenericTypographic);
            gp.AddString(timerFormat2, fontFamily, 0, (float)this.TSize2, new System.Drawing.Point(-TLeft2, -TTop2), StringFormat.GenericTypographic);

            Pen borderPen = new Pen(this.TBorderColor, this.TBorderThick);
            // The outline is stroked before the fill, so the fill covers the inner half of the
            // stroke; a thickness of 0 or less skips the outline.
            if (0 < this.TBorderThick)
            {
                borderPen.LineJoin = LineJoin.Round;
                g.DrawPath(borderPen, gp);
            }
            g.FillPath(TTextBrush, gp);

            fontFamily.Dispose();
            g.Dispose();
            gp.Dispose();
            borderPen.Dispose();

            // The previous bitmap is disposed before it is replaced, so redraws don't pile up
            // undisposed bitmaps.
            if (this.TimerImage.Image != null)
            {
                TimerImage.Image.Dispose();
                TimerImage.Image = null;
            }

            // 新しいイメージをセット
			this.Opacity = 1.0d;
            TimerImage.Image = bmp;
        }

        private string TimerFormatToString(string src)
        {
            System.DateTime sec = System.DateTime.Today;
            int remSec = this.TimerCount;

            int s = remSec % 60;
            int m = (remSec % 3600) - s;
            int h = remSec / 3600;
            sec.AddHours(h);
            sec.AddMinutes(m);
            sec.AddSeconds(s);

            if (0 < src.Trim().Length)
            {
                return sec.ToString(src);
            }
            return "";
        }

        /// <summary>
        /// The clock branch redraws only when the second changes, and every other mode reads the
        /// stopwatch; the countdown is redrawn by TimerEvent instead.
        /// </summary>
        private void UpdateTimer_Tick(object sender, EventArgs e)
        {
            if (this.Mode == ClockMode)
            {
                this.ClockUpdate();
            }
            else
            {
                this.StopWatchUpdate();
            }
        }

        public void ClockUpdate()
        {
            System.DateTime dt = DateTime.Now;
            // Ticks that land within the same second cost no redraw.
            if (dt.Second != this.BeforeSecond)
            {
                //前と異なる秒なら表示を更新
                this.BeforeSecond = dt.Second;
                string clockFormat1 = TimeText.ClockMessageConvert(dt, TFormat1);
                string clockFormat2 = TimeText.ClockMessageConvert(dt, TFormat2);
                DrawTimer(clockFormat1, clockFormat2);
            }
        }

        public void TimerUpdate()
        {
            string timerFormat1 = TimeText.TimerMessageComvert(this.TimerCount, TFormat1);
            string timerFormat2 = TimeText.TimerMessageComvert(this.TimerCount, TFormat2);
            DrawTimer(timerFormat1, timerFormat2);
        }

        /// <summary>
        /// Runs once per second on the form's thread through SynchronizingObject.
        /// </summary>
        private void TimerEvent(System.Object source, System.Timers.ElapsedEventArgs e)
        {
            this.TimerCount--;

            // At zero the count is pinned to 0, the context menu is hidden, the countdown stops
            // and setting URL starts the looping alarm; the final 0 is still drawn below.
            if (this.TimerCount <= 0)
            {
                this.TimerCount = 0;
                this.ContextMenuStrip.Visible = false;
                this.DTimer.Stop();
                this.SoundPlayer.URL = this.SoundFilePath;
            }
            this.TimerUpdate();
        }

        private void StopWatchTimer_Tick(object sender, EventArgs e)
        {
            this.StopWatchUpdate();
        }

        public void StopWatchUpdate()
        {
            string sWatchFormat1 = TimeText.StopWatchMessageConvert(this.DStopWatch.ElapsedMilliseconds, TFormat1);
            string sWatchFormat2 = TimeText.StopWatchMessageConvert(this.DStopWatch.ElapsedMilliseconds, TFormat2);
            DrawTimer(sWatchFormat1, sWatchFormat2);
        }

        /// <summary>
        /// Stopping also halts UpdateTimer and draws once more so the display shows the stopped
        /// time; Start resumes from the accumulated elapsed value, since Stopwatch.Start does not
        /// reset it.
        /// </summary>
        public void StopWatchSwitch()
        {
            //ストップウォッチの場合はスタート/ストップを切り替える
            if (this.DStopWatch.IsRunning)
            {
                this.DStopWatch.Stop();
                this.UpdateTimer.Stop();
                this.StopWatchUpdate();
            }
            else
            {
                this.DStopWatch.Start();
                this.UpdateTimer.Start();
            }
        }

        /// <summary>
        /// Stores the raw millisecond value, then selects and scrolls to the new last item so the
        /// latest lap is visible.
        /// </summary>
        public void SetStopWatchLap(long now)
        {
            this.LapTime.LapList.Items.Add(now);
            this.LapTime.LapList.SelectedIndex = this.LapTime.LapList.Items.Count - 1;
            this.LapTime.LapList.TopIndex = this.LapTime.LapList.Items.Count - 1;
            this.LapTime.LapList.Refresh();
        }

        private void TimerImage_MouseDown(object sender, MouseEventArgs e)
        {
            // With PositionFixed no drag begins, leaving MouseMove idle.
            if (!this.PositionFixed)
            {
                if (e.Button == MouseButtons.Left)
                {
                    //ポジションが固定されていなければドラック開始
                    DragNow = true;
                    DragWinX = Cursor.Position.X;
                    DragWinY = Cursor.Position.Y;
                    DragNowX = this.Left;
                    DragNowY = this.Top;
                }
            }
        }

        private void TimerImage_MouseMove(object sender, MouseEventArgs e)
        {
            if (DragNow)
            {
                // Here any move during a press counts as a drag, so a release after moving never
                // triggers a stopwatch action.
                IsDrag = true;
                int x = Cursor.Position.X - DragWinX + DragNowX;
                int y = Cursor.Position.Y - DragWinY + DragNowY;

                // Left and Top are clamped to [0, working-area size - 50]; e.g. height 1040 and y
                // = 1100 gives Top 990.
                const int joint = 50;

                if ((Screen.PrimaryScreen.WorkingArea.Width - joint) < x)
                {
                    this.Left = Screen.PrimaryScreen.WorkingArea.Width - joint;
                }
                else if (x < 0)
                {
                    this.Left = 0;
                }
                else
                {
                    this.Left = Cursor.Position.X - DragWinX + DragNowX;
                }

                if ((Screen.PrimaryScreen.WorkingArea.Height - joint) < y)
                {
                    this.Top = Screen.PrimaryScreen.WorkingArea.Height - joint;
                }
                else if (y < 0)
                {
                    this.Top = 0;
                }
                else
                {
                    this.Top = Cursor.Position.Y - DragWinY + DragNowY;
                }
            }
        }

        private void TimerImage_MouseUp(object sender, MouseEventArgs e)
        {
            // Read first so a lap records the moment of release.
            long Now = this.DStopWatch.ElapsedMilliseconds;

            // Shift adds a lap only while running and Ctrl or Alt even when stopped; a plain left
            // click toggles, and a middle click adds a lap only while running.
            if (!IsDrag && this.Mode == StopWatchMode)
            {
                if (e.Button == MouseButtons.Left)
                {
                    if ((this.DStopWatch.IsRunning && (Control.ModifierKeys & Keys.Shift) == Keys.Shift)
                    || (Control.ModifierKeys & Keys.Control) == Keys.Control || (Control.ModifierKeys & Keys.Alt) == Keys.Alt)
                    {
                        //ラップを設定
                        this.SetStopWatchLap(Now);
                    }
                    else
                    {
                        this.StopWatchSwitch();
                    }
                }
                else if (e.Button == MouseButtons.Middle)
                {
                    if (this.DStopWatch.IsRunning)
                    {
                        //ラップを設定
                        this.SetStopWatchLap(Now);
                    }
                }
            }

            //ドラック終了
            IsDrag = false;
            DragNow = false;
        }

        ~DisplayForm()
        {
            if (this.TTextBrush != null)
            {
                this.TTextBrush.Dispose();
            }
        }

        /// <summary>
        /// DTimer is created outside components, so it is disposed here; clearing URL stops the
        /// alarm sound.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
                this.DTimer.Dispose();
                this.SoundPlayer.URL = "";
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DisplayForm));
            this.UpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.TimerImage = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.TimerImage)).BeginInit();
            this.SuspendLayout();
            // 
            // UpdateTimer
            // 
            this.UpdateTimer.Tick += new System.EventHandler(this.UpdateTimer_Tick);
            // 
            // TimerImage
            // 
            this.TimerImage.BackColor = System.Drawing.Color.White;
            this.TimerImage.Location = new System.Drawing.Point(37, 29);
            this.TimerImage.Name = "TimerImage";
            this.TimerImage.Size = new System.Drawing.Size(373, 172);
            this.TimerImage.TabIndex = 2;
            this.TimerImage.TabStop = false;
            this.TimerImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TimerImage_MouseDown);
            this.TimerImage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TimerImage_MouseMove);
            this.TimerImage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TimerImage_MouseUp);
            // 
            // DisplayForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(373, 172);
            this.Controls.Add(this.TimerImage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DisplayForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.TimerImage)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
