/*
 * A borderless, always-on-top form shows a picture behind a DisplayForm and lets the user drag
 * both windows together or click to drive that form's stopwatch. White is the transparency key, so
 * only non-white image pixels show. A left press records the cursor and both windows' origins, and
 * each move shifts both windows by the cursor offset. On release, if this form never moved, the
 * click toggles the stopwatch or records a lap.
 */
namespace DesktopTimer
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class BackgroundForm : Form
    {
        /// <summary>
        /// DragNow is true from a left press to the release; IsDrag turns true only once this form
        /// has actually moved, and stops the release from acting as a click.
        /// </summary>
        private bool DragNow;
        /// <summary>
        /// Cursor screen position at the press; each move uses the offset from it.
        /// </summary>
        private int DragWinX;
        private int DragWinY;
        private bool IsDrag;
        /// <summary>
        /// This form's origin at the press.
        /// </summary>
        private int DragNowX;
        private int DragNowY;
        /// <summary>
        /// The display form's origin at the press, so it moves by the same cursor offset as this
        /// form.
        /// </summary>
        private int DragNowXD;
        private int DragNowYD;
        /// <summary>
        /// The display form this background follows and whose stopwatch its clicks control; it is
        /// created here.
        /// </summary>
        public DisplayForm Display = new DisplayForm();
        private IContainer components;
        public PictureBox TimerBackgroundImage;

        public BackgroundForm()
        {
            this.InitializeComponent();
            // The designer also gives the form and picture box white back colors, so with this key
            // those areas are see-through.
            this.TransparencyKey = Color.White;

            // The form and picture box start out covering the primary screen's working area;
            // VisibleChanged later shrinks the form to the image.
            int width, height;
            width = Screen.PrimaryScreen.WorkingArea.Width;
            height = Screen.PrimaryScreen.WorkingArea.Height;

            this.Top = 0;
            this.Left = 0;
            this.Width = width;
            this.Height = height;

            this.TimerBackgroundImage.Top = 0;
            this.TimerBackgroundImage.Left = 0;
            this.TimerBackgroundImage.Width = width;
            this.TimerBackgroundImage.Height = height;
        }

        private void TimerBackgroundImage_MouseDown(object sender, MouseEventArgs e)
        {
            // Any press raises both windows to topmost, even when the position is fixed.
            TopMost = true;
            Display.TopMost = true;
            // With a fixed position no drag starts, so MouseMove does nothing and MouseUp only
            // handles clicks.
            if (!Display.PositionFixed)
            {
                if (e.Button == MouseButtons.Left)
                {
                    //ドラッグ開始
                    DragNow = true;
                    DragWinX = Cursor.Position.X;
                    DragWinY = Cursor.Position.Y;
                    DragNowX = this.Left;
                    DragNowY = this.Top;
                    DragNowXD = Display.Left;
                    DragNowYD = Display.Top;
                }
            }
        }

        private void TimerBackgroundImage_MouseMove(object sender, MouseEventArgs e)
        {
            if (DragNow)
            {
                if (!IsDrag)
                {
                    // DragNowX/Y hold the start origin, so the form counts as dragged only after
                    // an earlier move has shifted it; a move event that leaves it in place keeps
                    // the release a click.
                    if (DragNowX != this.Left || DragNowY != this.Top)
                    {
                        IsDrag = true;
                    }
                }

                // New origin = start origin + cursor offset; e.g. a press at X 500 with Left 100
                // and the cursor now at 530 gives Left 130. This form is not clamped.
                this.Left = Cursor.Position.X - DragWinX + DragNowX;
                this.Top = Cursor.Position.Y - DragWinY + DragNowY;

                int x, y;

                if (!Display.PositionFixed)
                {
                    x = Cursor.Position.X - DragWinX + DragNowXD;
                    y = Cursor.Position.Y - DragWinY + DragNowYD;

                    // The display's origin is kept between 0 and the working-area size minus 50 on
                    // each axis; e.g. width 1920 and x = 1900 gives Left 1870.
                    if ((Screen.PrimaryScreen.WorkingArea.Width - 50) < x)
                    {
                        Display.Left = Screen.PrimaryScreen.WorkingArea.Width - 50;
                    }
                    else if (x < 0)
                    {
                        Display.Left = 0;
                    }
                    else
                    {
                        Display.Left = Cursor.Position.X - DragWinX + DragNowXD;
                    }

                    if ((Screen.PrimaryScreen.WorkingArea.Height - 50) < y)
                    {
                        Display.Top = Screen.PrimaryScreen.WorkingArea.Height - 50;
                    }
                    else if (y < 0)
                    {
                        Display.Top = 0;
                    }
                    else
                    {
                        Display.Top = Cursor.Position.Y - DragWinY + DragNowYD;
                    }
                }
            }
        }

        private void TimerBackgroundImage_MouseUp(object sender, MouseEventArgs e)
        {
            // Elapsed time is read before anything else so a lap records the moment of release.
            long Now = Display.DStopWatch.ElapsedMilliseconds;
            // Clicks act only in stopwatch mode and only when the release did not end a real drag.
            if (!IsDrag && Display.Mode == DisplayForm.StopWatchMode)
            {
                if (e.Button == MouseButtons.Left)
                {
                    // Shift adds a lap only while running; Ctrl or Alt adds one even when stopped,
                    // recording the current elapsed value. A plain left click starts or stops.
                    if ((Display.DStopWatch.IsRunning && (Control.ModifierKeys & Keys.Shift) == Keys.Shift)
                    || (Control.ModifierKeys & Keys.Control) == Keys.Control || (Control.ModifierKeys & Keys.Alt) == Keys.Alt)
                    {
                        //ラップを設定
                        Display.SetStopWatchLap(Now);
                    }
                    else
                    {
                        Display.StopWatchSwitch();
                    }
                }
                else if (e.Button == MouseButtons.Middle)
                {
                    // A middle click adds a lap only while the stopwatch runs.
                    if (Display.DStopWatch.IsRunning)
                    {
                        //ラップを設定
                        Display.SetStopWatchLap(Now);
                    }
                }
            }


            //ドラッグ終了
            IsDrag = false;
            // Both flags reset on every release, so the next press starts fresh.
            DragNow = false;
        }

        private void TimerBackgroundImage_VisibleChanged(object sender, EventArgs e)
        {
            // The picture box uses AutoSize, so once it holds an image its size is the image's,
            // and the form shrinks to match instead of keeping the full working area set in the
            // constructor.
            if (this.TimerBackgroundImage.Visible && this.TimerBackgroundImage.Image != null)
            {
                this.Width = this.TimerBackgroundImage.Width;
                this.Height = this.TimerBackgroundImage.Height;
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackgroundForm));
            this.TimerBackgroundImage = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.TimerBackgroundImage)).BeginInit();
            this.SuspendLayout();
            // 
            // TimerBackgroundImage
            // 
            this.TimerBackgroundImage.BackColor = System.Drawing.Color.White;
            this.TimerBackgroundImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.TimerBackgroundImage.Location = new System.Drawing.Point(46, 43);
            this.TimerBackgroundImage.Name = "TimerBackgroundImage";
            this.TimerBackgroundImage.Size = new System.Drawing.Size(284, 261);
            this.TimerBackgroundImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.TimerBackgroundImage.TabIndex = 0;
            this.TimerBackgroundImage.TabStop = false;
            this.TimerBackgroundImage.VisibleChanged += new System.EventHandler(this.TimerBackgroundImage_VisibleChanged);
            this.TimerBackgroundImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TimerBackgroundImage_MouseDown);
            this.TimerBackgroundImage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TimerBackgroundImage_MouseMove);
            this.TimerBackgroundImage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TimerBackgroundImage_MouseUp);
            // 
            // BackgroundForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Controls.Add(this.TimerBackgroundImage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BackgroundForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.TimerBackgroundImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
