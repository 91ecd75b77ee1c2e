/*
 * Runs the settings window for three display modes (clock, countdown timer and stopwatch) and
 * drives the separate display forms, BForm and its Display, from the values entered here. Each
 * mode has its own display ini object. Switching modes saves the outgoing mode's controls into its
 * object and loads the incoming one into the same controls, and only an exit with IsExit set
 * writes all of them to disk together with the application settings. Load must read the three
 * display inis before the application ini, because choosing the mode from the application ini at
 * once loads a display ini into the controls. The alarm tab keeps AlarmSettingRWList and the
 * AlarmList items aligned index by index and rewrites the alarm list file after each change.
 * FocusTextBox is shared by the format text boxes and their context menu.
 */
namespace DesktopTimer
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    /// <summary>
    /// 設定画面を作成するクラス
    /// </summary>
    public partial class MainSetting : Form
    {
        /// <summary>
        /// 表示設定ファイル（時計用）
        /// </summary>
        private const string ClockIni = "Clock.ini";
        /// <summary>
        /// 表示設定ファイル（タイマー用）
        /// </summary>
        private const string TimerIni = "Timer.ini";
        /// <summary>
        /// 表示設定ファイル（ストップウォッチ用）
        /// </summary>
        private const string StopWatchIni = "StopWatch.ini";
        /// <summary>
        /// 設定ファイルのフォントキー
        /// </summary>
        private const string TFont = "Font";
        /// <summary>
        /// 設定ファイルのアンチエイリアスキー
        /// </summary>
        private const string TAntiAlias = "AntiAlias";
        /// <summary>
        /// 設定ファイルのテキスト色キー
        /// </summary>
        private const string TTextColor = "TextColor";
        /// <summary>
        /// 設定ファイルのテキスト縁取り太さキー
        /// </summary>
        private const string TBorderThick = "BorderThick";
        /// <summary>
        /// 設定ファイルのテキスト縁取り色キー
        /// </summary>
        private const string TBorderColor = "BorderColor";
        /// <summary>
        /// 設定ファイルの透過色キー
        /// </summary>
        private const string TTransColor = "TransColor";
        /// <summary>
        /// 設定ファイルの背景画像パスキー
        /// </summary>
        private const string TBackgroundImagePath = "BackgroundImagePath";
        /// <summary>
        /// 設定ファイルのテキスト2位置Xキー
        /// </summary>
        private const string TLeft2 = "Left2";
        /// <summary>
        /// 設定ファイルのテキスト2位置Yキー
        /// </summary>
        private const string TTop2 = "Top2";
        /// <summary>
        /// 設定ファイルのテキスト1文字サイズキー
        /// </summary>
        private const string TSize1 = "Size1";
        /// <summary>
        /// 設定ファイルのテキスト2文字サイズキー
        /// </summary>
        private const string TSize2 = "Size2";
        /// <summary>
        /// 設定ファイルのテキスト1フォーマットキー
        /// </summary>
        private const string TFormat1 = "Format1";
        /// <summary>
        /// 設定ファイルのテキスト2フォーマットキー
        /// </summary>
        private const string TFormat2 = "Format2";
        /// <summary>
        /// 設定ファイルのデスクトップタイマー位置Xキー
        /// </summary>
        private const string XPosition = "XPosition";
        /// <summary>
        /// 設定ファイルのデスクトップタイマー位置Yキー
        /// </summary>
        private const string YPosition = "YPosition";
        /// <summary>
        /// 設定ファイルの背景位置Xキー
        /// </summary>
        private const string BXPosition = "BXPosition";
        /// <summary>
        /// 設定ファイルの背景位置Yキー
        /// </summary>
        private const string BYPosition = "BYPosition";
        /// <summary>
        /// 時計の表示部用デフォルトフォーマットテキスト1
        /// </summary>
        private const string DefaultClockFormat1 = " $yyyy%/$MM%/$dd% $ww%";
        /// <summary>
        /// 時計の表示部用デフォルトフォーマットテキスト2
        /// </summary>
        private const string DefaultClockFormat2 = "$t% $hh%:$mm%:$ss%";
        /// <summary>
        /// タイマーの表示部用デフォルトフォーマットテキスト1
        /// </summary>
        private const string DefaultTimerFormat1 = "";
        /// <summary>
        /// タイマーの表示部用デフォルトフォーマットテキスト2
        /// </summary>
        private const string DefaultTimerFormat2 = "$hh%:$mm%:$ss%";
        /// <summary>
        /// ストップウォッチの表示部用デフォルトフォーマットテキスト1
        /// </summary>
        private const string DefaultStopWatchFormat1 = "";
        /// <summary>
        /// ストップウォッチの表示部用デフォルトフォーマットテキスト2
        /// </summary>
        private const string DefaultStopWatchFormat2 = "$hh%:$mm%:$ss%.$uuu%";
        /// <summary>
        /// モードコンボボックスのインデックス（時計）
        /// </summary>
        private const int ClockMode = 0;
        /// <summary>
        /// モードコンボボックスのインデックス（タイマー）
        /// </summary>
        private const int TimerMode = 1;
        /// <summary>
        /// モードコンボボックスのインデックス（ストップウォッチ）
        /// </summary>
        private const int StopWatchMode = 2;
        /// <summary>
        /// アラーム設定リストファイル
        /// </summary>
        private const string AlarmIni = "Alarm.ini";
        /// <summary>
        /// アラーム設定の最大数
        /// </summary>
        private const int AlarmSettingMax = 10;
        /// <summary>
        /// デフォルトサウンドフォルダ
        /// </summary>
        private const string DefaultSoundFolder = "Sound";

        /// <summary>
        /// 文字挿入を挿入先にするテキストボックス
        /// </summary>
        private RichTextBox FocusTextBox = null;
        /// <summary>
        /// デスクトップ表示画面
        /// </summary>
        private BackgroundForm BForm = new BackgroundForm();
        /// <summary>
        /// 背景画像パス
        /// </summary>
        private string BackgroundImagePath = "";
        /// <summary>
        /// 変更前のモード
        /// </summary>
        private int BeforeMode = -1;
        /// <summary>
        /// アラーム設定リスト
        /// </summary>
        private List<AlarmSettingRW> AlarmSettingRWList = new List<AlarmSettingRW>();
        /// <summary>
        /// 既定のサウンド一覧
        /// </summary>
        private string[] DefaultSoundList;
        /// <summary>
        /// サウンド再生用プレイヤー
        /// </summary>
        public WMPLib.WindowsMediaPlayer SoundPlayer = new WMPLib.WindowsMediaPlayerClass();
        /// <summary>
        /// 起動時に画面を表示する設定の反映用フラグ
        /// </summary>
        private bool IsExit = false;

        /// <summary>
        /// アプリケーション設定ファイルの読み書きクラス
        /// </summary>
        private AppSettingRW AppIniRW = new AppSettingRW();
        /// <summary>
        /// 時計設定ファイルの読み書きクラス
        /// </summary>
        private FileRW.SettingFileRW ClockIniRW = new FileRW.SettingFileRW(ClockIni);
        /// <summary>
        /// タイマー設定ファイルの読み書きクラス
        /// </summary>
        private FileRW.SettingFileRW TimerIniRW = new FileRW.SettingFileRW(TimerIni);
        /// <summary>
        /// ストップウォッチ設定ファイルの読み書きクラス
        /// </summary>
        private FileRW.SettingFileRW StopWatchIniRW = new FileRW.SettingFileRW(StopWatchIni);

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MainSetting()
        {
            // InitializeComponent must run first, because every control used below is created
            // there.
            this.InitializeComponent();

            // フォント指定できるコンボボックスにシステム上に使用可能なフォントファミリを表示
            System.Drawing.Text.InstalledFontCollection fonts = new System.Drawing.Text.InstalledFontCollection();
            // A family is offered only if it has a Regular style. Building a Regular Font from a
            // family without one throws, so this check keeps such families from breaking the loop.
            foreach (System.Drawing.FontFamily ff in fonts.Families)
            {
                if (ff.IsStyleAvailable(System.Drawing.FontStyle.Regular))
                {
                    // The temporary 8pt Font is used only to read its Name and is disposed right
                    // after. Its size has no effect on the name that is listed.
                    System.Drawing.Font f = new System.Drawing.Font(ff, 8f);
                    this.MessageFontCombo.Items.Add(f.Name);
                    f.Dispose();
                }
            }
            // Starts the list on the form's own font. ReflectionDisplayIni later replaces this
            // selection with the font stored for the active mode.
            this.MessageFontCombo.SelectedItem = this.Font.Name;

            // テキストボックスの入力言語に応じた文字の反映を有効にする
            this.MessageText1.LanguageOption = RichTextBoxLanguageOptions.UIFonts;
            this.MessageText2.LanguageOption = RichTextBoxLanguageOptions.UIFonts;

            // サウンドの再生ループを有効にする
            this.SoundPlayer.settings.setMode("loop", true);
            // With loop mode and autoStart both on, assigning a URL to SoundPlayer starts looped
            // playback at once, and assigning an empty URL stops it.
            // SoundStartStopCheck_CheckedChanged depends on this.
            this.SoundPlayer.settings.autoStart = true;

            // 音量バーの設定値
            this.VolumeBar.Value = this.SoundPlayer.settings.volume;

            // 既定のサウンドを取得
            this.DefaultSoundList = Directory.GetFiles(MainSetting.DefaultSoundFolder, "*");
            // Every file in the Sound folder, resolved against the current directory, becomes an
            // entry under the default-sound item. Only the file name is shown, and
            // DefaultSoundToolStripMenuItem_DropDownItemClicked rebuilds the full path from that
            // text.
            foreach (string s in this.DefaultSoundList)
            {
                this.DefaultSoundToolStripMenuItem.DropDownItems.Add(Path.GetFileName(s));
            }
        }

        /// <summary>
        /// メイン画面表示時の処理
        /// </summary>
        /// <param name="sender">表示したオブジェクト</param>
        /// <param name="e">イベントの内容</param>
        private void TimerSetting_Load(object sender, EventArgs e)
        {
            // The background form and its Display share MainContextMenu, the same menu the tray
            // icon uses. Every right-click therefore reaches the same handlers.
            this.BForm.ContextMenuStrip = this.MainContextMenu;
            this.BForm.Display.ContextMenuStrip = this.MainContextMenu;

            // Order matters here. The three display inis are registered and read before
            // ReadAppIni, because ReadAppIni sets ModeCombo.SelectedIndex, which fires
            // ModeCombo_SelectedIndexChanged and loads one of those inis into the controls. The ||
            // chain stops at the first failure, so no later file is read after one fails.
            if (!this.ReadDisplayIni(this.ClockIniRW, MainSetting.DefaultClockFormat1, MainSetting.DefaultClockFormat2) ||
                !this.ReadDisplayIni(this.TimerIniRW, MainSetting.DefaultTimerFormat1, MainSetting.DefaultTimerFormat2) ||
                !this.ReadDisplayIni(this.StopWatchIniRW, MainSetting.DefaultStopWatchFormat1, MainSetting.DefaultStopWatchFormat2) ||
                !this.ReadAppIni() ||
                !this.ReadAlarmIni())
            {
                MessageBox.Show("起動に失敗しました", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // IsExit is set before Application.Exit so that TimerSetting_FormClosing takes its
                // exit branch instead of cancelling the close and hiding the window.
                this.IsExit = true;
                Application.Exit();
                return;
            }

            // 各種設定画面の表示を設定
            if(!this.StartUpCheck.Checked)
            {
                // 即時に隠すとメニュー表示前にアプリケーションが終了するので
                // 0秒のタイマー使用
                this.Opacity = 0d;
                // The form stays minimized and fully transparent until the first tick of
                // WindowHideTimer hides it. WindowHideTimer_Tick then restores Opacity to 1, so
                // showing the window later through the settings menu item makes it visible.
                this.WindowHideTimer.Start();
            }
            else
            {
                // Brings the window out of the Minimized state set in the designer. ReadAppIni
                // makes the same choice from the same StartUp value.
                this.WindowState = FormWindowState.Normal;
            }

            // 表示用フォームの実行
            // 表示したときにLabelの位置が正しくならず表示用フォームとのギャップが出来るので先に表示しておく
            this.BForm.Display.LapTime.LapFormat = this.MessageText2.Text;
            // BForm is shown, then kept visible only if ReflectionDisplayIni loaded a background
            // image. With no image the background form stays hidden and Display shows the text on
            // its own.
            this.BForm.Show();
            this.BForm.Visible = this.BForm.TimerBackgroundImage.Visible;
            // デスクトップ表示Labelは透明度0で最初表示し変なギャップが見えないようにする
            this.BForm.Display.Show();
            // Display appears at Opacity 0 and then receives its key color and a first draw.
            this.BForm.Display.Opacity = 0d;
            // SetTransColor needs the text and border colors that ReflectionDisplayIni has already
            // set, because it picks the key color from those two.
            this.SetTransColor();
            this.BForm.Display.DrawUpdate();
        }

        /// <summary>
        /// 表示設定ファイルの読み込み
        /// </summary>
        /// <param name="DisplayIniRW">設定を読み込む設定ファイルクラスの指定</param>
        /// <param name="defformat1">テキスト1のデフォルトフォーマット</param>
        /// <param name="defformat2">テキスト2のデフォルトフォーマット</param>
        /// <returns>成功したかどうか</returns>
        private bool ReadDisplayIni(FileRW.SettingFileRW DisplayIniRW, string defformat1, string defformat2)
        {
            // Every key is registered with a default before any file is read. A missing file
            // therefore still leaves a full set of values for ReflectionDisplayIni.
            DisplayIniRW.Add(MainSetting.XPosition, (-1).ToString());
            DisplayIniRW.Add(MainSetting.YPosition, (-1).ToString());
            DisplayIniRW.Add(MainSetting.BXPosition, (-1).ToString());
            DisplayIniRW.Add(MainSetting.BYPosition, (-1).ToString());
            DisplayIniRW.Add(MainSetting.TFont, this.Font.Name);
            DisplayIniRW.Add(MainSetting.TAntiAlias, true);
            DisplayIniRW.Add(MainSetting.TTextColor, ColorTranslator.ToHtml(Color.White));
            DisplayIniRW.Add(MainSetting.TBorderThick, 1.ToString());
            DisplayIniRW.Add(MainSetting.TBorderColor, ColorTranslator.ToHtml(Color.Black));
            DisplayIniRW.Add(MainSetting.TTransColor, ColorTranslator.ToHtml(Color.White));
            DisplayIniRW.Add(MainSetting.TBackgroundImagePath, "");
            DisplayIniRW.Add(MainSetting.TFormat1, defformat1);
            DisplayIniRW.Add(MainSetting.TSize1, 25.ToString());
            DisplayIniRW.Add(MainSetting.TFormat2,defformat2);
            DisplayIniRW.Add(MainSetting.TSize2, 50.ToString());
            // The default top offset (-25) and left offset (0) lie inside the -255..0 range of
            // TopHeightNum2 and LeftWidthNum2. ReflectionDisplayIni passes that same range to
            // ParseInt.
            DisplayIniRW.Add(MainSetting.TTop2, (-25).ToString());
            DisplayIniRW.Add(MainSetting.TLeft2, 0.ToString());
            // A missing file is not an error: the method returns true with the defaults in place.
            // Only a failed ReadSettingAll on an existing file reports the path and returns false,
            // which aborts start-up in TimerSetting_Load.
            if (File.Exists(DisplayIniRW.SettingFilePath))
            {
                if (!DisplayIniRW.ReadSettingAll())
                {
                    MessageBox.Show("設定ファイル \n" + DisplayIniRW.SettingFilePath + 
                        "\nが開けません", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Copies one mode's display settings from its ini object into the settings controls and
        /// onto BForm and Display. Integer values are parsed within each control's own Minimum and
        /// Maximum, because assigning a NumericUpDown value outside that range throws. Where a
        /// value actually changes, the control's change handler also fires and pushes the same
        /// value to Display with a redraw.
        /// </summary>
        private void ReflectionDisplayIni(FileRW.SettingFileRW DisplayIniRW)
        {
            // These local colors are the fallbacks handed to ParseColor when a stored color cannot
            // be used.
            Color fontcolor = Color.White;
            Color bordercolor = Color.Black;
            Color transcolor = Color.White;

            // When the selection changes, MessageFont_SelectedIndexChanged passes the font name on
            // to Display.
            this.MessageFontCombo.SelectedItem = DisplayIniRW[MainSetting.TFont].ToString();
            this.AntiAliasCheck.Checked = DisplayIniRW.ParseBool(MainSetting.TAntiAlias, true);
            fontcolor = DisplayIniRW.ParseColor(MainSetting.TTextColor, fontcolor);
            // Example: BorderThickNum allows 0..255, so those bounds are passed along with 1 as
            // the fallback.
            this.BorderThickNum.Value = DisplayIniRW.ParseInt(
                MainSetting.TBorderThick,
                (int)this.BorderThickNum.Minimum,
                (int)this.BorderThickNum.Maximum,
                1);
            bordercolor = DisplayIniRW.ParseColor(MainSetting.TBorderColor, bordercolor);
            transcolor = DisplayIniRW.ParseColor(MainSetting.TTransColor, transcolor);
            // The path is kept in BackgroundImagePath so SaveDisplayIni can write it back. It is
            // kept even when the file no longer exists.
            this.BackgroundImagePath = DisplayIniRW[MainSetting.TBackgroundImagePath].ToString();
            this.MessageText1.Text = DisplayIniRW[MainSetting.TFormat1].ToString();
            this.TextSizeNum1.Value = DisplayIniRW.ParseInt(
                MainSetting.TSize1,
                (int)this.TextSizeNum1.Minimum,
                (int)this.TextSizeNum1.Maximum,
                25);
            this.MessageText2.Text = DisplayIniRW[MainSetting.TFormat2].ToString();
            this.TextSizeNum2.Value = DisplayIniRW.ParseInt(
                MainSetting.TSize2,
                (int)this.TextSizeNum2.Minimum,
                (int)this.TextSizeNum2.Maximum,
                50);
            // The fallback of -5 here equals the designer's initial LeftWidthNum2 value, while the
            // default registered in ReadDisplayIni is 0.
            this.LeftWidthNum2.Value = DisplayIniRW.ParseInt(
                MainSetting.TLeft2,
                (int)this.LeftWidthNum2.Minimum,
                (int)this.LeftWidthNum2.Maximum,
                -5);
            this.TopHeightNum2.Value = DisplayIniRW.ParseInt(
                MainSetting.TTop2,
                (int)this.TopHeightNum2.Minimum,
                (int)this.TopHeightNum2.Maximum,
                -25);
            // The background is hidden first and turned on only after an image loads, so a failed
            // load leaves the background form showing nothing.
            this.BForm.TimerBackgroundImage.Visible = false;
            if (File.Exists(this.BackgroundImagePath))
            {
                try
                {
                    // The old image is set aside, the new one is assigned, and only then is the
                    // old one disposed. The PictureBox therefore never holds a disposed image.
                    Image backimage = this.BForm.TimerBackgroundImage.Image;
                    this.BForm.TimerBackgroundImage.Image = Image.FromFile(this.BackgroundImagePath);
                    if(backimage != null)
                    {
                        backimage.Dispose();
                    }
                    this.BForm.TimerBackgroundImage.Visible = true;
                    this.DeleteButton.Enabled = true;
                }
                catch (Exception e)
                {
                    // On a load error the message is shown, the background stays hidden, and
                    // DeleteButton keeps its current state.
                    MessageBox.Show(e.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // With no image file, any image left from another mode is released so it cannot
                // appear after a mode switch.
                if(this.BForm.TimerBackgroundImage.Image != null)
                {
                    this.BForm.TimerBackgroundImage.Image.Dispose();
                    this.BForm.TimerBackgroundImage.Image = null;
                }
            }
            // Button captions show the color as lowercase hex with two digits per channel. For
            // example, red 255, green 128 and blue 0 give "#ff8000".
            this.FontColorButton.Text = "文字色" + "\n#" + fontcolor.R.ToString("x2") + fontcolor.G.ToString("x2") + fontcolor.B.ToString("x2");
            this.BForm.Display.TTextColor = fontcolor;
            // The new brush is assigned before the old one is disposed, so Display always holds a
            // live brush.
            Brush preTextBrush = this.BForm.Display.TTextBrush;
            this.BForm.Display.TTextBrush = new SolidBrush(fontcolor);
            preTextBrush.Dispose();
            this.TransColorButton.Text = "背景透過色" + "\n#" + transcolor.R.ToString("x2") + transcolor.G.ToString("x2") + transcolor.B.ToString("x2");
            // BackColor and TransparencyKey get the same color, which makes the empty parts of
            // BForm see-through.
            this.BForm.BackColor = transcolor;
            this.BForm.TransparencyKey = transcolor;
            this.BorderColorButton.Text = "縁取り色" + "\n#" + bordercolor.R.ToString("x2") + bordercolor.G.ToString("x2") + bordercolor.B.ToString("x2");
            this.BForm.Display.TBorderColor = bordercolor;

            // 表示位置初期化
            int x = DisplayIniRW.ParseInt(MainSetting.XPosition, 0, Screen.PrimaryScreen.WorkingArea.Width, 0);
            int y = DisplayIniRW.ParseInt(MainSetting.YPosition, 0, Screen.PrimaryScreen.WorkingArea.Height, 0);
            int bx = DisplayIniRW.ParseInt(MainSetting.BXPosition, 0, Screen.PrimaryScreen.WorkingArea.Width, 0);
            int by = DisplayIniRW.ParseInt(MainSetting.BYPosition, 0, Screen.PrimaryScreen.WorkingArea.Height, 0);
            // Display (the text) and BForm (the background) are placed independently, each from
            // its own pair of keys.
            this.BForm.Display.Left = x;
            this.BForm.Display.Top = y;
            this.BForm.Left = bx;
            this.BForm.Top = by;
        }

        /// <summary>
        /// Writes the current control values and form positions into one mode's ini object in
        /// memory. Nothing reaches disk until WriteSettingAll runs in TimerSetting_FormClosing.
        /// ModeCombo_SelectedIndexChanged calls this for the mode being left and FormClosing calls
        /// it for the current mode, so each object holds the last values seen in its own mode.
        /// </summary>
        private void SaveDisplayIni(FileRW.SettingFileRW DisplayIniRW)
        {
            // This needs a selected font, because ToString is called on SelectedItem. The list is
            // filled in the constructor.
            DisplayIniRW[MainSetting.TFont] = this.MessageFontCombo.SelectedItem.ToString();
            // bool.ToString stores the value as "True" or "False".
            DisplayIniRW[MainSetting.TAntiAlias] = this.AntiAliasCheck.Checked.ToString();
            DisplayIniRW[MainSetting.TTextColor] = ColorTranslator.ToHtml(this.BForm.Display.TTextColor);
            DisplayIniRW[MainSetting.TBorderColor] = ColorTranslator.ToHtml(this.BForm.Display.TBorderColor);
            DisplayIniRW[MainSetting.TBorderThick] = this.BorderThickNum.Value.ToString();
            // The key is read back from BForm.TransparencyKey, which TransColorButton_Click and
            // ReflectionDisplayIni keep equal to the chosen background color.
            DisplayIniRW[MainSetting.TTransColor] = ColorTranslator.ToHtml(this.BForm.TransparencyKey);
            DisplayIniRW[MainSetting.TBackgroundImagePath] = this.BackgroundImagePath;
            DisplayIniRW[MainSetting.TLeft2] = this.LeftWidthNum2.Value.ToString();
            DisplayIniRW[MainSetting.TTop2] = this.TopHeightNum2.Value.ToString();
            DisplayIniRW[MainSetting.TSize1] = this.TextSizeNum1.Value.ToString();
            DisplayIniRW[MainSetting.TSize2] = this.TextSizeNum2.Value.ToString();
            DisplayIniRW[MainSetting.TFormat1] = this.MessageText1.Text;
            DisplayIniRW[MainSetting.TFormat2] = this.MessageText2.Text;
            // Positions are taken from the live forms, so a move of Display or BForm on screen is
            // kept for that mode.
            DisplayIniRW[MainSetting.XPosition] = this.BForm.Display.Left.ToString();
            DisplayIniRW[MainSetting.YPosition] = this.BForm.Display.Top.ToString();
            DisplayIniRW[MainSetting.BXPosition] = this.BForm.Left.ToString();
            DisplayIniRW[MainSetting.BYPosition] = this.BForm.Top.ToString();
        }

        /// <summary>
        /// アラーム設定ファイルの読み込み
        /// </summary>
        /// <returns>成功したかどうか</returns>
        private bool ReadAlarmIni()
        {
            // 設定格納フォルダの存在確認
            if (!Directory.Exists("Alarm"))
            {
                // When the folder is missing, creating it is the only step taken. Because the read
                // below sits in the else-if, Alarm.ini is not read in that call and the list
                // starts empty.
                try
                {
                    Directory.CreateDirectory("Alarm");
                }
                catch
                {
                    MessageBox.Show("フォルダ \nAlarm\nが作成できません", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            // アラーム設定ファイルがあれば読み込み
            else if(File.Exists(MainSetting.AlarmIni))
            {
                try
                {
                    // Alarm.ini holds one setting file name per line, in list order, as
                    // WriteAlarmIni writes it. Only the first AlarmSettingMax lines are used.
                    string[] lines = File.ReadAllLines(MainSetting.AlarmIni);
                    // 10行のみ読み込む
                    foreach (string aingname in lines.Take(MainSetting.AlarmSettingMax))
                    {
                        // A name whose file is missing from the Alarm folder is skipped silently,
                        // so the list can come out shorter than the file. The next WriteAlarmIni
                        // then leaves that name out.
                        if (File.Exists(Path.Combine("Alarm", aingname)))
                        {
                            // Each entry reads its own file, and Reflection applies the values.
                            // The object and its display name are added at the same position in
                            // AlarmSettingRWList and AlarmList; every other alarm handler relies
                            // on the two sharing indexes.
                            AlarmSettingRW aingsetting = new AlarmSettingRW(aingname, this.DesktopTimerNotifyIcon);
                            aingsetting.ReadSettingAll();
                            aingsetting.Reflection();

                            // リストに追加
                            this.AlarmSettingRWList.Add(aingsetting);
                            this.AlarmList.Items.Add(aingsetting.Name);
                        }
                    }

                    // With at least one entry, the first is selected, which fires
                    // AlarmList_SelectedIndexChanged to set the arrow buttons and the ON/OFF
                    // state. Copy and add stay enabled only below AlarmSettingMax; for example,
                    // ten loaded entries disable both.
                    if(0 < this.AlarmList.Items.Count)
                    {
                        this.AlarmList.SelectedIndex = 0;
                        this.AlarmEditButton.Enabled = true;
                        this.AlarmCopyButton.Enabled = (this.AlarmList.Items.Count < MainSetting.AlarmSettingMax);
                        this.AlarmEnabledCheck.Enabled = true;
                        this.AlarmDeleteButton.Enabled = true;
                    }

                    this.AlarmAddButton.Enabled = (this.AlarmList.Items.Count < MainSetting.AlarmSettingMax);
                }
                catch
                {
                    // Any exception thrown while reading the list or an entry ends up here and
                    // aborts start-up through TimerSetting_Load.
                    MessageBox.Show("アラーム設定ファイルが開けません", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// アラーム設定ファイルの書き込み
        /// </summary>
        /// <returns>成功したかどうか</returns>
        private bool WriteAlarmIni()
        {
            try
            {
                // Only the file-name part of each SettingFilePath is written, matching how
                // ReadAlarmIni joins each name with the Alarm folder. The whole file is rewritten
                // every time, so the order on disk follows AlarmSettingRWList.
                string[] lines = new string[this.AlarmSettingRWList.Count];
                for (int i = 0; i < this.AlarmSettingRWList.Count; i++)
                {
                    lines[i] = Path.GetFileName(this.AlarmSettingRWList[i].SettingFilePath);
                }
                File.WriteAllLines(MainSetting.AlarmIni, lines);
            }
            catch
            {
                MessageBox.Show("アラーム設定ファイルの書き込みに失敗しました", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// アプリケーション設定ファイルの読み込み
        /// </summary>
        /// <returns>成功したかどうか</returns>
        private bool ReadAppIni()
        {
            // A missing application ini is not an error. Reflection runs in either case, using
            // whatever values AppIniRW holds.
            if (File.Exists(this.AppIniRW.SettingFilePath))
            {
                if (!this.AppIniRW.ReadSettingAll())
                {
                    return false;
                }
            }
            this.AppIniRW.Reflection();

            // The mode is stored as a word, and any unknown value falls back to clock mode.
            // Setting SelectedIndex fires ModeCombo_SelectedIndexChanged, which loads that mode's
            // display ini. BeforeMode is still -1 at this point, so nothing is saved first.
            switch(this.AppIniRW.Mode)
            {
                case "Clock":
                    this.ModeCombo.SelectedIndex = MainSetting.ClockMode;
                    break;
                case "Timer":
                    this.ModeCombo.SelectedIndex = MainSetting.TimerMode;
                    break;
                case "StopWatch":
                    this.ModeCombo.SelectedIndex = MainSetting.StopWatchMode;
                    break;
                default:
                    this.ModeCombo.SelectedIndex = MainSetting.ClockMode;
                    break;
            }

            // The fixed-position flag goes both to the menu check mark and to Display.
            // FixedPositionToolStripMenuItem_Click keeps the two in step later.
            this.FixedPositionToolStripMenuItem.Checked = this.AppIniRW.Fixed;
            this.BForm.Display.PositionFixed = this.AppIniRW.Fixed;
            // TimerSetting_Load reads StartUpCheck afterwards to decide whether to hide the
            // window.
            this.StartUpCheck.Checked = this.AppIniRW.StartUp;

            // 起動時に設定画面を表示する
            if (!this.AppIniRW.StartUp)
            {
                // 即時に隠すとメニュー表示前にアプリケーションが終了するので
                // 0秒のタイマー使用
                this.WindowHideTimer.Start();
            }
            else
            {
                this.WindowState = FormWindowState.Normal;
            }

            // 値が変わるとタイマーも変更される
            this.HourNum.Value = this.AppIniRW.Hour;
            // Each assignment that changes a value fires HourNum_ValueChanged, which recomputes
            // TimerCount through the timer reset item.
            this.MinuteNum.Value = this.AppIniRW.Minute;
            this.SecondNum.Value = this.AppIniRW.Second;
            // Example: 0 hours, 3 minutes and 0 seconds give 0*3600 + 3*60 + 0 = 180. MinuteNum
            // already starts at 3 in the designer, so storing 3 minutes fires no change event.
            // That is why TimerCount is also set directly here.
            int totalsec = (this.AppIniRW.Hour * 3600) + (this.AppIniRW.Minute * 60) + this.AppIniRW.Second;
            // 初期化時は値が変更されないのでここで設定
            this.BForm.Display.TimerCount = totalsec;

            // サウンド
            this.BForm.Display.SoundFilePath = this.AppIniRW.SoundFilePath;
            // Only the file name is shown, while the full path stays in Display.SoundFilePath. An
            // empty path keeps the test button disabled.
            this.SelectSoundText.Text = Path.GetFileName(this.AppIniRW.SoundFilePath);
            this.SoundStartStopCheck.Enabled = (this.AppIniRW.SoundFilePath.Length != 0);
            // ボリューム
            this.VolumeValue.Value = this.AppIniRW.SoundVolume;
            // Assigning VolumeValue fires VolumeValue_ValueChanged when the value changes. The
            // lines here also set the bar and both players directly, which covers the case where
            // the value did not change.
            this.VolumeBar.Value = this.AppIniRW.SoundVolume;
            this.SoundPlayer.settings.volume = this.VolumeBar.Value;
            // Display has its own player, and both players are kept at the same volume.
            this.BForm.Display.SoundPlayer.settings.volume = this.VolumeBar.Value;

            // 描画頻度
            this.SetDrawUpdate(this.AppIniRW.DrawUpdate);

            return true;
        }

        /// <summary>
        /// アプリケーション設定ファイルの書き込み
        /// </summary>
        /// <returns>成功したかどうか</returns>
        private bool WriteAppIni()
        {
            // A SelectedIndex of -1 matches no case and leaves AppIniRW.Mode at its previous
            // value. DrawUpdate is not set here because SetDrawUpdate already stored it in
            // AppIniRW.
            switch(this.ModeCombo.SelectedIndex)
            {
                case MainSetting.ClockMode:
                    this.AppIniRW.Mode = "Clock";
                    break;
                case MainSetting.TimerMode:
                    this.AppIniRW.Mode = "Timer";
                    break;
                case MainSetting.StopWatchMode:
                    this.AppIniRW.Mode = "StopWatch";
                    break;
            }
            this.AppIniRW.Fixed = this.FixedPositionToolStripMenuItem.Checked;
            this.AppIniRW.StartUp = this.StartUpCheck.Checked;
            this.AppIniRW.Hour = (int)this.HourNum.Value;
            this.AppIniRW.Minute = (int)this.MinuteNum.Value;
            this.AppIniRW.Second = (int)this.SecondNum.Value;
            this.AppIniRW.SoundFilePath = this.BForm.Display.SoundFilePath;
            this.AppIniRW.SoundVolume = (int)this.VolumeValue.Value;

            // Save runs before WriteSettingAll, the same order AlarmEnabledCheck_Click uses for
            // alarm files.
            this.AppIniRW.Save();
            if (!AppIniRW.WriteSettingAll())
            {
                MessageBox.Show("設定ファイルの書き込みに失敗しました", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// コンテクストメニュー表示時のイベント
        /// </summary>
        /// <param name="sender">表示した設定項目</param>
        /// <param name="e">イベントの内容</param>
        private void MainContextMenu_Opened(object sender, EventArgs e)
        {
            // Opening the menu pauses the countdown. StartToolStripMenuItem_Click is how it is
            // resumed.
            this.BForm.Display.DTimer.Stop();

            // Start is offered only while the settings window is hidden.
            this.StartToolStripMenuItem.Enabled = !this.Visible;

            // An empty URL stops whatever Display's player is playing, so opening the menu
            // silences a ringing timer sound.
            this.BForm.Display.SoundPlayer.URL = "";

            // A finished countdown (TimerCount 0) is reloaded from the timer tab, so the next
            // start runs the full time again. For example, 0h 1m 30s reloads 90.
            if(this.BForm.Display.TimerCount == 0)
            {
                int totalsec = (int)(this.HourNum.Value * 3600) + ((int)this.MinuteNum.Value * 60) + (int)this.SecondNum.Value;
                this.BForm.Display.TimerCount = totalsec;
                this.BForm.Display.DrawUpdate();
            }

            // Every alarm receives AlarmStop. The snooze item is enabled only when at least one
            // alarm reports IsSnooze, and the loop stops at the first such alarm.
            this.AllAlarmStop();
            this.SnoozeStopToolStripMenuItem.Enabled = false;
            foreach (AlarmSettingRW arsetting in this.AlarmSettingRWList)
            {
                if (arsetting.IsSnooze)
                {
                    this.SnoozeStopToolStripMenuItem.Enabled = true;
                    break;
                }
            }

            // ストップウォッチリセット項目有効化
            this.StopWatchResetToolStripMenuItem.Enabled = !this.BForm.Display.DStopWatch.IsRunning;
        }

        /// <summary>
        /// 開始（再開）／停止メニュー選択時の処理
        /// </summary>
        /// <param name="sender">選択した設定項目</param>
        /// <param name="e">イベントの内容</param>
        private void StartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This toggles DTimer. Opening the menu has already called Stop, so a click from the
            // menu usually finds the timer stopped and starts it.
            if (this.BForm.Display.DTimer.Enabled)
            {
                this.BForm.Display.DTimer.Stop();
            }
            else
            {
                this.BForm.Display.DTimer.Start();
            }
        }

        /// <summary>
        /// リセットメニュー選択時の処理
        /// </summary>
        /// <param name="sender">選択した設定項目</param>
        /// <param name="e">イベントの内容</param>
        private void TimerResetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Recomputes the countdown from the three fields and redraws without starting the
            // timer. For example, 1h 2m 3s gives 3600 + 120 + 3 = 3723 seconds.
            // HourNum_ValueChanged also reaches this handler through PerformClick.
            int totalsec = (int)(this.HourNum.Value * 3600) + ((int)this.MinuteNum.Value * 60) + (int)this.SecondNum.Value;
            this.BForm.Display.TimerCount = totalsec;
            this.BForm.Display.DrawUpdate();
        }

        /// <summary>
        /// 通知領域の吹き出し ボールーンのクリックイベント
        /// </summary>
        /// <param name="sender">クリックした設定項目</param>
        /// <param name="e">イベント内容</param>
        private void DesktopTimerNotifyIcon_BalloonTipClicked(object sender, EventArgs e)
        {
            // Clicking the tray balloon stops every alarm, the same way opening the menu does.
            this.AllAlarmStop();
        }

        /// <summary>
        /// スヌーズ停止メニュー選択時の処理
        /// </summary>
        /// <param name="sender">選択した設定項目</param>
        /// <param name="e">イベントの内容</param>
        private void SnoozeStopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AllSnoozeStop();
        }

        /// <summary>
        /// 全アラーム停止処理
        /// </summary>
        private void AllAlarmStop()
        {
            // Applies to every entry, whether or not it is enabled.
            foreach (AlarmSettingRW arsetting in this.AlarmSettingRWList)
            {
                arsetting.AlarmStop();
            }
        }
        /// <summary>
        /// 全スヌーズ停止処理
        /// </summary>
        private void AllSnoozeStop()
        {
            foreach (AlarmSettingRW arsetting in this.AlarmSettingRWList)
            {
                arsetting.SnoozeStop();
            }
        }

        /// <summary>
        /// ストップウォッチリセットメニュー選択時の処理
        /// </summary>
        /// <param name="sender">選択した設定項目</param>
        /// <param name="e">イベントの内容</param>
        private void StopWatchResetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Zeroes the stopwatch, redraws it, and clears the lap list so no laps from the
            // previous run remain.
            this.BForm.Display.DStopWatch.Reset();
            this.BForm.Display.StopWatchUpdate();
            this.BForm.Display.LapTime.LapList.Items.Clear();
        }

        /// <summary>
        /// ラップ表示メニュー選択時の処理
        /// </summary>
        /// <param name="sender">選択した設定項目</param>
        /// <param name="e">イベントの内容</param>
        private void LapTimeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Setting TopMost on and then off brings an open lap window to the front without
            // leaving it above other windows.
            if (this.BForm.Display.LapTime.Visible)
            {
                this.BForm.Display.LapTime.TopMost = true;
                this.BForm.Display.LapTime.TopMost = false;
            }
            else
            {
                this.BForm.Display.LapTime.Show();
            }
        }

        /// <summary>
        /// 描画の更新頻度メニュー アイテム展開時処理
        /// </summary>
        /// <param name="sender">選択した設定項目</param>
        /// <param name="e">イベントの内容</param>
        private void DrawUpdateToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            // The items' MergeIndex values 0..3 are the frequency levels. The item equal to the
            // stored DrawUpdate gets the only check mark, which makes the submenu behave like
            // radio buttons.
            foreach (ToolStripMenuItem tsmi in this.DrawUpdateToolStripMenuItem.DropDownItems)
            {
                tsmi.Checked = (tsmi.MergeIndex == this.AppIniRW.DrawUpdate);
            }
        }

        /// <summary>
        /// 描画の更新頻度メニュー アイテム選択時処理
        /// </summary>
        /// <param name="sender">選択した設定項目</param>
        /// <param name="e">イベントの内容</param>
        private void DrawUpdateToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The clicked item's MergeIndex is the level passed to SetDrawUpdate.
            this.SetDrawUpdate(e.ClickedItem.MergeIndex);
        }

        /// <summary>
        /// 描画の更新頻度設定
        /// </summary>
        /// <param name="index">設定内容</param>
        private void SetDrawUpdate(int index)
        {
            // The level is stored even if it lies outside 0..3, but only the four known levels
            // change the interval: 0 gives 10 ms, 1 gives 25, 2 gives 50 and 3 gives 100.
            // ModeCombo_SelectedIndexChanged uses the same table for stopwatch mode.
            this.AppIniRW.DrawUpdate = index;
            switch (index)
            {
                case 0:
                    this.BForm.Display.UpdateTimer.Interval = 10;
                    break;
                case 1:
                    this.BForm.Display.UpdateTimer.Interval = 25;
                    break;
                case 2:
                    this.BForm.Display.UpdateTimer.Interval = 50;
                    break;
                case 3:
                    this.BForm.Display.UpdateTimer.Interval = 100;
                    break;
            }
        }

        /// <summary>
        /// モード切替メニュー アイテム展開時処理
        /// </summary>
        /// <param name="sender">選択した設定項目</param>
        /// <param name="e">イベントの内容</param>
        private void ModeChangeToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            // All three items are cleared first, so only the current mode ends up checked.
            this.ClockToolStripMenuItem.Checked = false;
            this.TimerToolStripMenuItem.Checked = false;
            this.StopWatchToolStripMenuItem.Checked = false;
            switch (this.ModeCombo.SelectedIndex)
            {
                case ClockMode:
                    this.ClockToolStripMenuItem.Checked = true;
                    break;
                case TimerMode:
                    this.TimerToolStripMenuItem.Checked = true;
                    break;
                case StopWatchMode:
                    this.StopWatchToolStripMenuItem.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// 設定メニュー選択時の処理
        /// </summary>
        /// <param name="sender">選択した設定項目</param>
        /// <param name="e">イベントの内容</param>
        private void SettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opening the settings pauses the countdown. The window is forced back to Normal
            // because it may still be minimized from start-up.
            this.BForm.Display.DTimer.Stop();
            this.Visible = true;
            this.TopMost = true;
            this.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// 位置を固定メニュー選択時の処理
        /// </summary>
        /// <param name="sender">選択した設定項目</param>
        /// <param name="e">イベントの内容</param>
        private void FixedPositionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With CheckOnClick, Checked has already toggled before Click is raised, so this
            // passes the new state on to Display.
            this.BForm.Display.PositionFixed = this.FixedPositionToolStripMenuItem.Checked;
        }

        /// <summary>
        /// 時計メニュー選択時の処理
        /// </summary>
        /// <param name="sender">選択した設定項目</param>
        /// <param name="e">イベントの内容</param>
        private void ClockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Changing SelectedIndex goes through ModeCombo_SelectedIndexChanged, which saves and
            // swaps the display settings. Picking the mode that is already active does nothing.
            this.ModeCombo.SelectedIndex = MainSetting.ClockMode;
        }

        /// <summary>
        /// タイマーメニュー選択時の処理
        /// </summary>
        /// <param name="sender">選択した設定項目</param>
        /// <param name="e">イベントの内容</param>
        private void TimerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ModeCombo.SelectedIndex = MainSetting.TimerMode;
        }

        /// <summary>
        /// ストップウォッチメニュー選択時の処理
        /// </summary>
        /// <param name="sender">選択した設定項目</param>
        /// <param name="e">イベントの内容</param>
        private void StopWatchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ModeCombo.SelectedIndex = MainSetting.StopWatchMode;
        }

        /// <summary>
        /// マニュアルメニュー選択時処理
        /// </summary>
        /// <param name="sender">選択した設定項目</param>
        /// <param name="e">イベントの内容</param>
        private void ManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The manual is opened through the shell's file association, trying the PDF first
                // and the Word document second. A message appears only if both fail.
                System.Diagnostics.Process.Start(@"IxrorenClockマニュアル.pdf");
            }
            catch (System.Exception)
            {
                try
                {
                    System.Diagnostics.Process.Start(@"IxrorenClockマニュアル.docx");
                }
                catch (System.Exception)
                {
                    MessageBox.Show("マニュアルが存在しないかプロセスを起動できません", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// メールメニュー選択時の処理
        /// </summary>
        /// <param name="sender">選択した設定項目</param>
        /// <param name="e">イベントの内容</param>
        private void MailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The address is handed to the shell so its default handler opens it. A failure is
                // shown with the exception text.
                System.Diagnostics.Process.Start(@"mailto:contact@author.example");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// コミュニティメニュー選択時の処理
        /// </summary>
        /// <param name="sender">選択した設定項目</param>
        /// <param name="e">イベントの内容</param>
        private void CommunityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as the mail item: the shell opens the link, and errors appear in a
                // message box.
                System.Diagnostics.Process.Start(@"http://com.nicovideo.jp/community/co0000000");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Twitterメニュー選択時の処理
        /// </summary>
        /// <param name="sender">選択した設定項目</param>
        /// <param name="e">イベントの内容</param>
        private void TwitterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Same pattern again: a fixed link opened through the shell.
                System.Diagnostics.Process.Start(@"https://twitter.com/example_user");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// バージョン情報メニュー選択時の処理
        /// </summary>
        /// <param name="sender">選択した設定項目</param>
        /// <param name="e">イベントの内容</param>
        private void VersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The version dialog is modal and blocks this form until it closes.
            VersionDialog ad = new VersionDialog();
            ad.ShowDialog();
        }

        /// <summary>
        /// 終了メニュー選択時の処理
        /// </summary>
        /// <param name="sender">選択した設定項目</param>
        /// <param name="e">イベントの内容</param>
        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // IsExit turns the following Close into a real exit. TimerSetting_FormClosing then
            // saves everything instead of cancelling and hiding.
            this.IsExit = true;
            this.Close();
        }

        #region メイン画面
        //メインタブ

        /// <summary>
        /// モードコンボボックス 選択位置が変更されたときの処理
        /// </summary>
        /// <param name="sender">モードコンボボックス</param>
        /// <param name="e">イベント</param>
        private void ModeCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reselecting the active mode is ignored, so nothing is saved or reloaded. BeforeMode
            // starts at -1, so the very first selection always passes this check.
            if(this.BeforeMode == this.ModeCombo.SelectedIndex)
            {
                return;
            }

            // 変更前の設定を保存
            bool IsFileRW = true;
            FileRW.SettingFileRW DisplayIniRW;
            // A BeforeMode of -1 (no previous mode) takes the default branch. IsFileRW becomes
            // false and nothing is saved; the ClockIniRW assignment there only gives the variable
            // a value.
            switch(this.BeforeMode)
            {
                case MainSetting.ClockMode:
                    DisplayIniRW = this.ClockIniRW;
                    break;
                case MainSetting.TimerMode:
                    DisplayIniRW = this.TimerIniRW;
                    break;
                case MainSetting.StopWatchMode:
                    DisplayIniRW = this.StopWatchIniRW;
                    break;
                default:
                    DisplayIniRW = this.ClockIniRW;
                    IsFileRW = false;
                    break;

            }
            if (IsFileRW) { this.SaveDisplayIni(DisplayIniRW); }

            // 変更内容を反映
            this.BeforeMode = this.ModeCombo.SelectedIndex;
            // Loads the new mode's stored values into the controls and onto the display forms.
            switch (this.BeforeMode)
            {
                case MainSetting.ClockMode:
                    this.ReflectionDisplayIni(this.ClockIniRW);
                    break;
                case MainSetting.TimerMode:
                    this.ReflectionDisplayIni(this.TimerIniRW);
                    break;
                case MainSetting.StopWatchMode:
                    this.ReflectionDisplayIni(this.StopWatchIniRW);
                    break;
            }

            // Display.Mode receives the same 0, 1 or 2 index as the combo box.
            this.BForm.Display.Mode = this.BeforeMode;

            // 描画間隔の変更
            this.BForm.Display.UpdateTimer.Enabled = (this.BeforeMode == MainSetting.ClockMode) ||
                (this.BeforeMode == MainSetting.StopWatchMode && this.BForm.Display.DStopWatch.IsRunning);
            // Clock mode redraws every 100 ms whatever frequency was chosen. Stopwatch mode uses
            // the stored DrawUpdate level, and timer mode keeps the update timer off and leaves
            // its interval unchanged.
            if (this.BeforeMode == MainSetting.ClockMode)
            {
                this.BForm.Display.UpdateTimer.Interval = 100;
            }
            else if (this.BeforeMode == MainSetting.StopWatchMode)
            {
                switch (this.AppIniRW.DrawUpdate)
                {
                    case 0:
                        this.BForm.Display.UpdateTimer.Interval = 10;
                        break;
                    case 1:
                        this.BForm.Display.UpdateTimer.Interval = 25;
                        break;
                    case 2:
                        this.BForm.Display.UpdateTimer.Interval = 50;
                        break;
                    case 3:
                        this.BForm.Display.UpdateTimer.Interval = 100;
                        break;
                }
            }

            // 透過色設定
            this.SetTransColor();

            // 再描画
            if (IsFileRW || this.BeforeMode == MainSetting.StopWatchMode)
            {
                // Redraws on every switch after the first one, and also on the first one when it
                // lands in stopwatch mode.
                this.BForm.Display.DrawUpdate();
            }

            // アプリケーション画面項目反映
            this.StartToolStripMenuItem.Visible = this.BeforeMode == MainSetting.TimerMode;
            // Menu items follow the mode. Start and timer reset appear only in timer mode, while
            // stopwatch reset, laps and update frequency appear only in stopwatch mode. The
            // separator is hidden in clock mode, where none of these items show.
            this.TimerResetToolStripMenuItem.Visible = this.BeforeMode == MainSetting.TimerMode;
            this.StopWatchResetToolStripMenuItem.Visible = this.BeforeMode == MainSetting.StopWatchMode;
            this.LapTimeToolStripMenuItem.Visible = this.BeforeMode == MainSetting.StopWatchMode;
            this.DrawUpdateToolStripMenuItem.Visible = this.BeforeMode == MainSetting.StopWatchMode;

            this.toolStripSeparator3.Visible = this.BeforeMode != MainSetting.ClockMode;
        }

        /// <summary>
        /// メッセージフォントコンボボックス描画時の処理
        /// フォントの見本描画時に使う
        /// </summary>
        /// <param name="sender">フォントコンボボックス</param>
        /// <param name="e">イベント</param>
        private void MessageFont_DrawItem(object sender, DrawItemEventArgs e)
        {
            // An index of -1 means there is no item to paint, so nothing is drawn.
            if (e.Index == -1) { return; }
            ComboBox cb = (ComboBox)sender;
            // Each entry is drawn in its own typeface at 12pt, in black, as a preview. Its Font is
            // disposed after each item is drawn.
            using (Font font = new Font(cb.Items[e.Index].ToString(), 12))
            {
                e.Graphics.DrawString(cb.Items[e.Index].ToString(), font, System.Drawing.Brushes.Black, e.Bounds.X, e.Bounds.Y);
            }
        }

        /// <summary>
        /// フォントコンボボックスの選択位置変更時の処理
        /// </summary>
        /// <param name="sender">フォントコンボボックス</param>
        /// <param name="e">イベント</param>
        private void MessageFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Display keeps the font as a name string.
            this.BForm.Display.TFont = this.MessageFontCombo.SelectedItem.ToString();
            this.BForm.Display.DrawUpdate();
        }

        /// <summary>
        /// 透過色設定
        /// 文字色・縁取り色の組み合わせで自動的に決める
        /// </summary>
        private void SetTransColor()
        {
            // Picks a key color that neither the text nor the border uses, so no text pixels turn
            // transparent. White is used when neither color is white, black when neither is black,
            // and gray otherwise. Examples: red text with a blue border gives white, white text
            // with a red border gives black, and white text with a black border gives gray.
            Color tmpcolor = Color.Gray;
            if (this.BForm.Display.TTextColor != Color.White && this.BForm.Display.TBorderColor != Color.White)
            {
                tmpcolor = Color.White;
            }
            else if (this.BForm.Display.TTextColor != Color.Black && this.BForm.Display.TBorderColor != Color.Black)
            {
                tmpcolor = Color.Black;
            }

            // Display, its TimerImage and its TransparencyKey all share one color, so the area
            // around the text shows what lies behind it.
            this.BForm.Display.BackColor = tmpcolor;
            this.BForm.Display.TimerImage.BackColor = tmpcolor;
            this.BForm.Display.TransparencyKey = tmpcolor;
        }

        /// <summary>
        /// 文字色取得ボタンを押したときの処理
        /// </summary>
        /// <param name="sender">文字色ボタン</param>
        /// <param name="e">イベント</param>
        private void FontColorButton_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();

            // The dialog opens on the current text color.
            cd.Color = this.BForm.Display.TTextColor;
            
            if (cd.ShowDialog() == DialogResult.OK)
            {
                // Display is hidden at Opacity 0 before its colors and key change.
                this.BForm.Display.Opacity = 0d;
                this.BForm.Display.TTextColor = cd.Color;
                Brush preTextBrush = this.BForm.Display.TTextBrush;
                this.BForm.Display.TTextBrush = new SolidBrush(cd.Color);
                preTextBrush.Dispose();

                // SetTransColor must run after the text color changes, because the key color
                // depends on it.
                this.SetTransColor();

                this.BForm.Display.DrawUpdate();

                this.FontColorButton.Text = "文字色" + "\n#" + cd.Color.R.ToString("x2") + cd.Color.G.ToString("x2") + cd.Color.B.ToString("x2");
            }
        }

        /// <summary>
        /// 縁取り色取得ボタンを押したときの処理
        /// </summary>
        /// <param name="sender">縁取り色ボタン</param>
        /// <param name="e">イベント</param>
        private void BorderColorButton_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();

            cd.Color = this.BForm.Display.TBorderColor;

            if (cd.ShowDialog() == DialogResult.OK)
            {
                this.BForm.Display.Opacity = 0d;
                this.BForm.Display.TBorderColor = cd.Color;

                this.SetTransColor();

                this.BForm.Display.BeforeSecond = -1;
                this.BForm.Display.DrawUpdate();

                this.BorderColorButton.Text = "縁取り色" + "\n#" + cd.Color.R.ToString("x2") + cd.Color.G.ToString("x2") + cd.Color.B.ToString("x2");
            }
        }

        /// <summary>
        /// 縁取りの太さの値変更時の処理
        /// </summary>
        /// <param name="sender">縁取りの太さ項目</param>
        /// <param name="e">イベント</param>
        private void BorderThickNum_ValueChanged(object sender, EventArgs e)
        {
            // Display takes the thickness as a float; the control limits it to 0..255.
            this.BForm.Display.TBorderThick = (float)this.BorderThickNum.Value;
            this.BForm.Display.DrawUpdate();
        }

        /// <summary>
        /// 背景透過色変更ボタンを押したときの処理
        /// </summary>
        /// <param name="sender">背景透過色項目</param>
        /// <param name="e">イベント</param>
        private void TransColorButton_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();

            // The dialog opens on BForm's current key color.
            cd.Color = this.BForm.TransparencyKey;

            if (cd.ShowDialog() == DialogResult.OK)
            {
                // BForm's background, the picture box background and the key all get the chosen
                // color, so the parts of the image in that color become see-through.
                this.BForm.BackColor = cd.Color;
                this.BForm.TimerBackgroundImage.BackColor = cd.Color;
                this.BForm.TransparencyKey = cd.Color;

                this.TransColorButton.Text = "背景透過色" + "\n#" + cd.Color.R.ToString("x2") + cd.Color.G.ToString("x2") + cd.Color.B.ToString("x2");
            }
        }

        /// <summary>
        /// 背景画像ボタンを押したときの処理
        /// </summary>
        /// <param name="sender">背景画像項目</param>
        /// <param name="e">イベント</param>
        private void BackgroundImageButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            // The first filter lists common image types, and the second shows all files.
            dialog.Filter = "イメージファイル(*.bmp, *.gif, *.jpg, *.jpeg, *.png, *ico)" +
                            "|*.bmp;*.gif;*.jpg;*.jpeg,;*.png;*.ico|すべてのファイル(*.*)|*.*";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                Image backimage = null;
                try
                {
                    // The new image is loaded before the old one is released, so a file that fails
                    // to load leaves the current background as it was.
                    backimage = Image.FromFile(dialog.FileName);
                    if (this.BForm.TimerBackgroundImage.Image != null)
                    {
                        this.BForm.TimerBackgroundImage.Image.Dispose();
                        this.BForm.TimerBackgroundImage.Image = null;
                    }
                    // Negative coordinates are clamped to 0 before the background form is made
                    // visible.
                    if (this.BForm.Top < 0) { this.BForm.Top = 0; }
                    if (this.BForm.Left < 0) { this.BForm.Left = 0; }
                    this.BForm.TimerBackgroundImage.Image = backimage;
                    this.BForm.TimerBackgroundImage.Visible = false;
                    this.BForm.TimerBackgroundImage.Visible = true;
                    this.BForm.Visible = true;
                    this.BackgroundImagePath = dialog.FileName;
                    // Display is set to TopMost so the text stays above the background form that
                    // has just been shown.
                    this.BForm.Display.TopMost = true;

                    this.DeleteButton.Enabled = true;  //選択した後は解除できる（画像なしでは出来ない）
                }
                catch
                {
                    // Only the newly loaded image, if there is one, is released here; the current
                    // background keeps its own image.
                    if(backimage != null)
                    {
                        backimage.Dispose();
                    }
                    MessageBox.Show("背景画像として設定できません", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 背景画像解除ボタンを押したときの処理
        /// </summary>
        /// <param name="sender">背景画像解除項目</param>
        /// <param name="e">イベント</param>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // Cancel is the default button, so pressing Enter does not remove the image.
            if(MessageBox.Show("設定されている背景画像を削除しますか？", "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                if(this.BForm.TimerBackgroundImage.Image != null)
                {
                    this.BForm.TimerBackgroundImage.Image.Dispose();
                    this.BForm.TimerBackgroundImage.Image = null;
                }
                // An empty path makes SaveDisplayIni store no background for this mode.
                this.BackgroundImagePath = "";
                // BForm is hidden entirely, while Display keeps showing the text.
                this.BForm.Visible = false;

                this.DeleteButton.Enabled = false;  //画像がないので出来ない
            }
        }

        /// <summary>
        /// テキスト1のフォーマット変更時の処理
        /// </summary>
        /// <param name="sender">テキスト1のフォーマット入力欄</param>
        /// <param name="e">イベント</param>
        private void MessageText1_TextChanged(object sender, EventArgs e)
        {
            // Every edit redraws Display at once, so the preview follows the typing.
            this.BForm.Display.TFormat1 = this.MessageText1.Text;
            this.BForm.Display.DrawUpdate();
        }

        /// <summary>
        /// Passes the second format to Display and redraws. In stopwatch mode the lap window uses
        /// the same format, so its LapFormat is updated too. TimerSetting_Load also copies this
        /// text into LapFormat at start-up, whatever the mode.
        /// </summary>
        private void MessageText2_TextChanged(object sender, EventArgs e)
        {
            this.BForm.Display.TFormat2 = this.MessageText2.Text;
            this.BForm.Display.DrawUpdate();
            if(this.ModeCombo.SelectedIndex == StopWatchMode)
            {
                this.BForm.Display.LapTime.LapFormat = this.MessageText2.Text;
            }
        }

        /// <summary>
        /// テキスト1の文字サイズ変更時の処理
        /// </summary>
        /// <param name="sender">テキスト1の文字サイズ入力欄</param>
        /// <param name="e">イベント</param>
        private void TextSizeNum1_ValueChanged(object sender, EventArgs e)
        {
            // The control range 1..1024 keeps the size passed to Display positive, and each change
            // redraws at once.
            this.BForm.Display.TSize1 = (int)this.TextSizeNum1.Value;
            this.BForm.Display.DrawUpdate();
        }

        /// <summary>
        /// テキスト2の文字サイズ変更時の処理
        /// </summary>
        /// <param name="sender">テキスト2の文字サイズ入力欄</param>
        /// <param name="e">イベント</param>
        private void TextSizeNum2_ValueChanged(object sender, EventArgs e)
        {
            this.BForm.Display.TSize2 = (int)this.TextSizeNum2.Value;
            this.BForm.Display.DrawUpdate();
        }

        /// <summary>
        /// テキスト2の左端位置の値変更時の処理
        /// </summary>
        /// <param name="sender">テキスト2の左端位置項目</param>
        /// <param name="e">イベント</param>
        private void LeftWidthNum2_ValueChanged(object sender, EventArgs e)
        {
            // The designer range keeps this offset within -255..0, and each change redraws at
            // once.
            this.BForm.Display.TLeft2 = (int)this.LeftWidthNum2.Value;
            this.BForm.Display.DrawUpdate();
        }

        /// <summary>
        /// テキスト2の上端位置の値変更時の処理
        /// </summary>
        /// <param name="sender">テキスト2の上端位置項目</param>
        /// <param name="e">イベント</param>
        private void TopHeightNum2_ValueChanged(object sender, EventArgs e)
        {
            this.BForm.Display.TTop2 = (int)this.TopHeightNum2.Value;
            this.BForm.Display.DrawUpdate();
        }

        /// <summary>
        /// テキストボックスにカーソルが来たときに置換文字列入力先を指定する
        /// </summary>
        /// <param name="sender">テキストボックス</param>
        /// <param name="e">イベント</param>
        private void MessageText1_Enter(object sender, EventArgs e)
        {
            // Enter, Click and MouseDown all record the box. The format menu and the placeholder
            // items then act on whichever box was last focused or clicked.
            this.FocusTextBox = (RichTextBox)sender;
        }

        /// <summary>
        /// テキストボックスにマウスが来たときに置換文字列入力先を指定する
        /// </summary>
        /// <param name="sender">テキストボックス</param>
        /// <param name="e">イベント</param>
        private void MessageText1_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseDown fires before the context menu opens, so right-clicking either box makes it
            // the target first.
            this.FocusTextBox = (RichTextBox)sender;
        }

        /// <summary>
        /// コンテクストメニュー表示時のイベント
        /// </summary>
        /// <param name="sender">置換文字列挿入メニュー</param>
        /// <param name="e">イベントの内容</param>
        private void FormatContextMenuStrip_Opened(object sender, EventArgs e)
        {
            // This relies on FocusTextBox already pointing at the box that owns the menu. Undo,
            // Redo, Cut and Copy are enabled only when that box can perform them, while Paste,
            // Delete and Select All stay enabled.
            this.UndoToolStripMenuItem.Enabled = this.FocusTextBox.CanUndo;
            this.RedoToolStripMenuItem.Enabled = this.FocusTextBox.CanRedo;
            this.CutToolStripMenuItem.Enabled = this.FocusTextBox.SelectedText.Length > 0;
            this.CopyToolStripMenuItem.Enabled = this.FocusTextBox.SelectedText.Length > 0;
        }

        /// <summary>
        /// 元に戻すメニュー選択時のイベント
        /// </summary>
        /// <param name="sender">置換文字列挿入メニュー</param>
        /// <param name="e">イベントの内容</param>
        private void UndoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Undo, redo, cut and copy all act on the recorded box rather than on the menu's
            // source control.
            this.FocusTextBox.Undo();
        }

        /// <summary>
        /// やり直しメニュー選択時のイベント
        /// </summary>
        /// <param name="sender">置換文字列挿入メニュー</param>
        /// <param name="e">イベントの内容</param>
        private void RedoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.FocusTextBox.Redo();
        }

        /// <summary>
        /// 切り取りメニュー選択時のイベント
        /// </summary>
        /// <param name="sender">置換文字列挿入メニュー</param>
        /// <param name="e">イベントの内容</param>
        private void CutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.FocusTextBox.Cut();
        }

        /// <summary>
        /// コピーメニュー選択時のイベント
        /// </summary>
        /// <param name="sender">置換文字列挿入メニュー</param>
        /// <param name="e">イベントの内容</param>
        private void CopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.FocusTextBox.Copy();
        }

        /// <summary>
        /// 貼り付けメニュー選択時のイベント
        /// </summary>
        /// <param name="sender">置換文字列挿入メニュー</param>
        /// <param name="e">イベントの内容</param>
        private void PasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Pastes as plain Unicode text, so no rich formatting enters the format string.
            this.FocusTextBox.Paste(DataFormats.GetFormat(DataFormats.UnicodeText));
        }

        /// <summary>
        /// 削除メニュー選択時のイベント
        /// </summary>
        /// <param name="sender">置換文字列挿入メニュー</param>
        /// <param name="e">イベントの内容</param>
        private void DeleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Assigning an empty string removes the selection; with nothing selected, nothing
            // changes.
            this.FocusTextBox.SelectedText = "";
        }

        /// <summary>
        /// すべて選択メニュー選択時のイベント
        /// </summary>
        /// <param name="sender">置換文字列挿入メニュー</param>
        /// <param name="e">イベントの内容</param>
        private void AllSelectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.FocusTextBox.SelectAll();
        }

        /// <summary>
        /// 置換文字列アイテム展開時処理
        /// </summary>
        /// <param name="sender">選択した設定項目</param>
        /// <param name="e">イベントの内容</param>
        private void ReplaseStringToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            // All 33 items are hidden first, and those that apply to the current mode are then
            // shown by index. Clock mode shows 0..26, year through seconds (27 items). Timer mode
            // shows 18..26, the hour items without the 24-hour variants plus minutes and seconds,
            // together with 30 and 31, cumulative minutes and seconds (11 items). Stopwatch mode
            // adds 27..29, the millisecond digits, and 32, cumulative milliseconds (15 items).
            foreach (ToolStripMenuItem tsmi in this.ReplaseStringToolStripMenuItem.DropDownItems)
            {
                tsmi.Visible = false;
            }
            if (this.ModeCombo.SelectedIndex == MainSetting.ClockMode)
            {
                for (int i = 0; i < 27; i++)
                {
                    this.ReplaseStringToolStripMenuItem.DropDownItems[i].Visible = true;
                }
            }
            else
            {
                for (int i = 18; i < 27; i++)
                {
                    this.ReplaseStringToolStripMenuItem.DropDownItems[i].Visible = true;
                }
                this.ReplaseStringToolStripMenuItem.DropDownItems[30].Visible = true;
                this.ReplaseStringToolStripMenuItem.DropDownItems[31].Visible = true;
                if (this.ModeCombo.SelectedIndex == MainSetting.StopWatchMode)
                {
                    this.ReplaseStringToolStripMenuItem.DropDownItems[27].Visible = true;
                    this.ReplaseStringToolStripMenuItem.DropDownItems[28].Visible = true;
                    this.ReplaseStringToolStripMenuItem.DropDownItems[29].Visible = true;
                    this.ReplaseStringToolStripMenuItem.DropDownItems[32].Visible = true;
                }
            }


        }

        /// <summary>
        /// 置換文字列アイテム選択時処理
        /// </summary>
        /// <param name="sender">選択した設定項目</param>
        /// <param name="e">イベントの内容</param>
        private void ReplaseStringToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The item's MergeIndex equals its position 0..32 and picks the placeholder from
            // TimeText.ReplaseStringArray. Assigning SelectedText replaces the selection, or
            // inserts at the caret when nothing is selected.
            this.FocusTextBox.SelectedText = TimeText.ReplaseStringArray[e.ClickedItem.MergeIndex];
        }

        #endregion

        #region アラームタブ

        /// <summary>
        /// アラームリスト追加ボタン押下時処理
        /// </summary>
        /// <param name="sender">アラームリスト追加ボタン</param>
        /// <param name="e">イベントの内容</param>
        private void AlarmAddButton_Click(object sender, EventArgs e)
        {
            // A fresh GUID names the new setting file, so new entries get distinct file names.
            Guid settingfilename = Guid.NewGuid();
            AlarmSettingForm aduialog = new AlarmSettingForm(settingfilename.ToString(), this.DesktopTimerNotifyIcon);
            if (aduialog.ShowDialog() == DialogResult.OK)
            {
                // The object and its name go to the same index in both lists. Add stays enabled
                // while Count differs from AlarmSettingMax, so reaching ten entries turns add and
                // copy off.
                this.AlarmSettingRWList.Add(aduialog.SettingRW);
                this.AlarmList.Items.Add(aduialog.SettingRW.Name);
                this.WriteAlarmIni();
                this.AlarmAddButton.Enabled = (this.AlarmSettingRWList.Count != MainSetting.AlarmSettingMax);
                this.AlarmEditButton.Enabled = true;
                this.AlarmCopyButton.Enabled = AlarmAddButton.Enabled;
                this.AlarmEnabledCheck.Enabled = true;
                this.AlarmDeleteButton.Enabled = true;
                // The new last entry is selected, which refreshes the arrow buttons and ON/OFF
                // state, and SetAlarm(true) then schedules it.
                this.AlarmList.SelectedIndex = this.AlarmList.Items.Count - 1;
                this.AlarmSettingRWList[this.AlarmList.SelectedIndex].SetAlarm(true);
            }
        }

        /// <summary>
        /// アラーム編集ボタン押下時処理
        /// </summary>
        /// <param name="sender">アラーム編集ボタン</param>
        /// <param name="e">イベントの内容</param>
        private void AlarmEditButton_Click(object sender, EventArgs e)
        {
            // The index is captured before the dialog and used for both lists afterwards.
            int SettingIndex = this.AlarmList.SelectedIndex;
            AlarmSettingForm aduialog = new AlarmSettingForm(this.AlarmSettingRWList[SettingIndex], this.DesktopTimerNotifyIcon);
            if (aduialog.ShowDialog() == DialogResult.OK)
            {
                // The dialog's SettingRW replaces the entry at the same index in both lists, which
                // keeps them aligned.
                this.AlarmSettingRWList[SettingIndex] = aduialog.SettingRW;
                this.AlarmList.Items[SettingIndex] = aduialog.SettingRW.Name;
                this.WriteAlarmIni();
                // Clearing and restoring the selection fires AlarmList_SelectedIndexChanged, so
                // the ON/OFF button and the arrows reflect the edited entry.
                this.AlarmList.SelectedIndex = -1;
                this.AlarmList.SelectedIndex = SettingIndex;
            }
            // The dialog stops the alarm whatever its result, so it is scheduled again here.
            this.AlarmSettingRWList[SettingIndex].SetAlarm(true);
        }

        /// <summary>
        /// アラーム複製ボタン押下時処理
        /// </summary>
        /// <param name="sender">アラーム複製ボタン</param>
        /// <param name="e">イベントの内容</param>
        private void AlarmCopyButton_Click(object sender, EventArgs e)
        {
            // The copy gets a new GUID file name in the Alarm folder. The copied file is then read
            // into a new object, so the duplicate shows the same Name as the original.
            string oldpath = this.AlarmSettingRWList[this.AlarmList.SelectedIndex].SettingFilePath;
            string newpath = Guid.NewGuid().ToString();
            try
            {
                // A failed file copy returns before either list is touched.
                File.Copy(oldpath, Path.Combine("Alarm", newpath));
            }
            catch
            {
                MessageBox.Show("アラーム設定の複製に失敗しました", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            AlarmSettingRW aingsetting = new AlarmSettingRW(newpath, this.DesktopTimerNotifyIcon);
            aingsetting.ReadSettingAll();
            aingsetting.Reflection();

            this.AlarmSettingRWList.Add(aingsetting);
            this.AlarmList.Items.Add(aingsetting.Name);
            this.WriteAlarmIni();
            // Uses the same limit as AlarmAddButton_Click. The copy becomes the selected last
            // entry and is scheduled.
            this.AlarmAddButton.Enabled = (this.AlarmSettingRWList.Count != MainSetting.AlarmSettingMax);
            this.AlarmCopyButton.Enabled = AlarmAddButton.Enabled;
            this.AlarmList.SelectedIndex = this.AlarmList.Items.Count - 1;
            this.AlarmSettingRWList[this.AlarmList.SelectedIndex].SetAlarm(true);
        }

        /// <summary>
        /// アラーム削除ボタン押下時処理
        /// </summary>
        /// <param name="sender">アラーム削除ボタン</param>
        /// <param name="e">イベントの内容</param>
        private void AlarmDeleteButton_Click(object sender, EventArgs e)
        {
            // The file is deleted first. If that fails, the method returns and the entry stays in
            // both lists.
            AlarmSettingRW asetting = this.AlarmSettingRWList[this.AlarmList.SelectedIndex];
            string message = "設定名:" + asetting.Name + "\n";
            if (MessageBox.Show(message + "削除しますか？", "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                int idx = this.AlarmList.SelectedIndex;
                try
                {
                    File.Delete(asetting.SettingFilePath);
                }
                catch
                {
                    MessageBox.Show("アラーム設定の削除に失敗しました", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Before removal, the entry is marked disabled and SetAlarm(true) is called with
                // that state; only then is the object dropped.
                this.AlarmSettingRWList[idx].Enabled = false;
                this.AlarmSettingRWList[idx].SetAlarm(true);

                // Both lists lose the same index. Add becomes enabled because the count is now
                // below the maximum.
                this.AlarmSettingRWList.RemoveAt(idx);
                this.AlarmList.Items.RemoveAt(idx);
                this.WriteAlarmIni();
                this.AlarmAddButton.Enabled = true;
                this.AlarmEditButton.Enabled = (0 < this.AlarmSettingRWList.Count);
                this.AlarmEnabledCheck.Enabled = this.AlarmEditButton.Enabled;
                this.AlarmCopyButton.Enabled = this.AlarmEditButton.Enabled;
                this.AlarmDeleteButton.Enabled = this.AlarmEditButton.Enabled;
                // The selection moves to the previous entry, or stays at 0 when the first entry
                // was removed. For example, removing index 2 of three entries selects index 1, and
                // removing index 0 selects the new index 0. With no entries left, the item buttons
                // stay disabled.
                if (this.AlarmDeleteButton.Enabled)
                {
                    if (idx != 0)
                    {
                        idx = idx - 1;
                    }
                    this.AlarmList.SelectedIndex = idx;
                }
            }
        }

        /// <summary>
        /// アラーム設定リスト選択時処理
        /// </summary>
        /// <param name="sender">アラーム設定リスト</param>
        /// <param name="e">イベントの内容</param>
        private void AlarmList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 (no selection) leaves the buttons as they are. Up needs an entry
            // above and down needs one below; with three entries, index 0 allows only down and
            // index 2 allows only up.
            int idx = this.AlarmList.SelectedIndex;
            if (idx != -1)
            {
                this.AlarmUpButton.Enabled = (0 < idx);
                this.AlarmDownButton.Enabled = (-1 < idx && idx < this.AlarmList.Items.Count - 1);
                
                // Setting Checked here saves nothing. Saving happens in AlarmEnabledCheck_Click,
                // which handles Click rather than CheckedChanged.
                this.AlarmEnabledCheck.Checked = this.AlarmSettingRWList[idx].Enabled;
            }
        }

        /// <summary>
        /// アラーム設定リスト順序上処理
        /// </summary>
        /// <param name="sender">アラーム順序上ボタン</param>
        /// <param name="e">イベントの内容</param>
        private void AlarmUpButton_Click(object sender, EventArgs e)
        {
            // BeginUpdate and EndUpdate hold repainting while the item moves. The entry is removed
            // and reinserted one place higher in both lists in the same steps, and the new order
            // is written to Alarm.ini. The up button is enabled only when idx > 0, so idx - 1 is a
            // valid position.
            this.AlarmList.BeginUpdate();
            int idx = this.AlarmList.SelectedIndex;
            AlarmSettingRW asetting = this.AlarmSettingRWList[idx];
            string item = this.AlarmList.Items[idx].ToString();
            this.AlarmSettingRWList.RemoveAt(idx);
            this.AlarmList.Items.RemoveAt(idx);
            idx = idx - 1;
            this.AlarmSettingRWList.Insert(idx, asetting);
            this.AlarmList.Items.Insert(idx, item);
            this.WriteAlarmIni();
            this.AlarmList.SelectedIndex = idx;
            this.AlarmList.EndUpdate();
        }

        /// <summary>
        /// アラーム設定リスト順序下処理
        /// </summary>
        /// <param name="sender">アラーム順序下ボタン</param>
        /// <param name="e">イベントの内容</param>
        private void AlarmDownButton_Click(object sender, EventArgs e)
        {
            // The mirror of the up move. The down button is enabled only below the last index, so
            // idx + 1 is a valid position after the removal.
            this.AlarmList.BeginUpdate();
            int idx = this.AlarmList.SelectedIndex;
            AlarmSettingRW asetting = this.AlarmSettingRWList[idx];
            string item = this.AlarmList.Items[idx].ToString();
            this.AlarmSettingRWList.RemoveAt(idx);
            this.AlarmList.Items.RemoveAt(idx);
            idx = idx + 1;
            this.AlarmSettingRWList.Insert(idx, asetting);
            this.AlarmList.Items.Insert(idx, item);
            this.WriteAlarmIni();
            this.AlarmList.SelectedIndex = idx;
            this.AlarmList.EndUpdate();
        }

        /// <summary>
        /// アラームON／OFFチェックボックスクリック処理
        /// </summary>
        /// <param name="sender">アラームON／OFFチェックボックス</param>
        /// <param name="e">イベントの内容</param>
        private void AlarmEnabledCheck_Click(object sender, EventArgs e)
        {
            // For a button-style check box, the state has already flipped when Click is raised, so
            // Checked is the new ON/OFF value. It is stored in the entry, saved to that entry's
            // own file, and then applied with SetAlarm.
            int idx = this.AlarmList.SelectedIndex;
            this.AlarmSettingRWList[idx].Enabled = this.AlarmEnabledCheck.Checked;
            this.AlarmSettingRWList[idx].Save();
            this.AlarmSettingRWList[idx].WriteSettingAll();
            
            // 念のため確認
            this.AlarmSettingRWList[idx].SetAlarm(true);
        }


        /// <summary>
        /// アラーム設定リスト描画時処理
        /// </summary>
        /// <param name="sender">アラーム設定リスト</param>
        /// <param name="e">イベントの内容</param>
        private void AlarmList_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The background is painted first, so the selection highlight appears even for items
            // that return early.
            e.DrawBackground();

            if (e.Index == -1)
            {
                return;
            }

            ListBox lsbox = (ListBox)sender;
            string drawtxt = lsbox.Items[e.Index].ToString();

            // An empty name draws nothing beyond the background.
            if (drawtxt == "") { return; }

            Brush fontbrush = null;

            // Unselected entries are blue when enabled and dark gray when disabled, while the
            // selected entry uses the system selection text color. e.Index is used directly in
            // AlarmSettingRWList, which only works while the two lists stay aligned.
            if ((e.State & DrawItemState.Selected) != DrawItemState.Selected)
            {
                if (this.AlarmSettingRWList[e.Index].Enabled)
                {
                    fontbrush = new SolidBrush(Color.Blue);
                }
                else
                {
                    fontbrush = new SolidBrush(Color.DarkGray);
                }
            }
            else
            {
                fontbrush = new SolidBrush(e.ForeColor);
            }
            e.Graphics.DrawString(drawtxt, e.Font, fontbrush, e.Bounds);
            // A brush is created for each item and disposed as soon as the text is drawn.
            fontbrush.Dispose();

            e.DrawFocusRectangle();
        }
        #endregion

        #region タイマータブ
        /// <summary>
        /// 時間／分／秒入力欄の値変更時に下／上限値になったときの処理
        /// </summary>
        /// <param name="sender">時間／分／秒入力欄</param>
        /// <param name="e">イベントの内容</param>
        private void HourNum_ValueChanged(object sender, EventArgs e)
        {
            // Shared by the hour, minute and second fields to make them wrap. The designer ranges
            // are -1..24 for hours and -1..60 for minutes and seconds, one step beyond each end.
            // Reaching the maximum jumps to Minimum + 1 (0), and reaching the minimum jumps to
            // Maximum - 1. For example, minutes going up from 59 to 60 become 0, 0 going down to
            // -1 becomes 59, and hours going up from 23 become 0. The corrective assignment raises
            // this handler again, which then matches neither case.
            NumericUpDown snum = (NumericUpDown)sender;

            if(snum.Value == snum.Maximum)
            {
                snum.Value = snum.Minimum + 1;
            }
            else if(snum.Value == snum.Minimum )
            {
                snum.Value = snum.Maximum - 1;
            }

            // Reuses the timer reset item's handler, so TimerCount and the display follow every
            // change.
            this.TimerResetToolStripMenuItem.PerformClick();
        }

        /// <summary>
        /// サウンド設定メニュー表示時処理
        /// </summary>
        /// <param name="sender">サウンド設定メニュー</param>
        /// <param name="e">イベントの内容</param>
        private void SoundMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The clear item is available only while a sound path is set.
            this.SoundCancelToolStripMenuItem.Enabled = (this.BForm.Display.SoundFilePath.Length != 0);
        }

        /// <summary>
        /// サウンド設定ボタンクリック処理
        /// </summary>
        /// <param name="sender">サウンド設定ボタン</param>
        /// <param name="e">イベントの内容</param>
        private void SoundSelectButton_Click(object sender, EventArgs e)
        {
            // サウンドのテストを再生中だったら停止
            this.SoundStartStopCheck.Checked = false;

            // The sound menu also opens at the mouse position on a left click, not only through a
            // right-click.
            Point pos = Cursor.Position;
            this.SoundSelectButton.ContextMenuStrip.Show(pos);
        }

        /// <summary>
        /// ローカルファイルサウンド選択メニュー選択時処理
        /// </summary>
        /// <param name="sender">ローカルファイルサウンド選択メニュー</param>
        /// <param name="e">イベントの内容</param>
        private void LocalSoundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Offers wav, mp3 and midi files first, then all files.
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "サウンドファイル(*.wav, *.mp3, *mid)" + "|*.wav;*.mp3;*mid|すべてのファイル(*.*)|*.*";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The full path goes to Display and only the file name to the read-only text box.
                // Enabling the test button lets the sound be tried at once.
                this.BForm.Display.SoundFilePath = @dialog.FileName;
                this.SelectSoundText.Text = Path.GetFileName(dialog.FileName);
                this.SoundStartStopCheck.Enabled = true;
            }
        }

        /// <summary>
        /// サウンド設定解除メニュー選択時処理
        /// </summary>
        /// <param name="sender">サウンド設定解除メニュー</param>
        /// <param name="e">イベントの内容</param>
        private void SoundCancelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty path means no timer sound. SoundMenu_Opening and ReadAppIni both treat
            // length 0 as unset.
            this.BForm.Display.SoundFilePath = "";
            this.SelectSoundText.Text = "";
            this.SoundStartStopCheck.Enabled = false;
        }

        /// <summary>
        /// サウンド再生チェックボックスチェックが切り替わったときの処理
        /// </summary>
        /// <param name="sender">サウンド再生チェックボックス</param>
        /// <param name="e">イベントの内容</param>
        private void SoundStartStopCheck_CheckedChanged(object sender, EventArgs e)
        {
            // The test plays through this form's SoundPlayer, not Display's. Assigning the URL
            // starts looped playback because the constructor set loop mode and autoStart, and the
            // caption switches between play and stop.
            if (this.SoundStartStopCheck.Checked)
            {
                this.SoundPlayer.URL = this.BForm.Display.SoundFilePath;
                this.SoundStartStopCheck.Text = "サウンド停止";
            }
            else
            {
                this.SoundPlayer.URL = "";
                this.SoundStartStopCheck.Text = "サウンド再生";
            }
        }

        /// <summary>
        /// 音量入力欄の値が変わったときの処理
        /// </summary>
        /// <param name="sender">音量入力欄</param>
        /// <param name="e">イベント内容</param>
        private void VolumeValue_ValueChanged(object sender, EventArgs e)
        {
            // The numeric box and the bar both cover 0..100 and are kept equal, and both players
            // get the same volume.
            this.VolumeBar.Value = (int)this.VolumeValue.Value;
            this.SoundPlayer.settings.volume = (int)this.VolumeValue.Value;
            this.BForm.Display.SoundPlayer.settings.volume = this.VolumeBar.Value;
        }

        /// <summary>
        /// 音量バーでスクロールしたときの処理
        /// </summary>
        /// <param name="sender">音量バー</param>
        /// <param name="e">イベント内容</param>
        private void VolumeBar_Scroll(object sender, EventArgs e)
        {
            // Setting VolumeValue here also fires VolumeValue_ValueChanged when the value differs.
            this.VolumeValue.Value = this.VolumeBar.Value;
            this.SoundPlayer.settings.volume = this.VolumeBar.Value;
            this.BForm.Display.SoundPlayer.settings.volume = this.VolumeBar.Value;
        }

        /// <summary>
        /// 既定のサウンドメニューアイテム選択時処理
        /// </summary>
        /// <param name="sender">選択したメニューアイテム</param>
        /// <param name="e">イベントの内容</param>
        private void DefaultSoundToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The item text is a file name taken from the Sound folder in the constructor, so
            // joining it with that folder rebuilds the full path.
            this.BForm.Display.SoundFilePath = Path.Combine(DefaultSoundFolder, e.ClickedItem.Text);
            this.SelectSoundText.Text = Path.GetFileName(e.ClickedItem.Text);
            this.SoundStartStopCheck.Enabled = true;
        }

        /// <summary>
        /// Passes the anti-aliasing choice to Display and redraws. SaveDisplayIni stores the choice
        /// per mode.
        /// </summary>
        private void AntiAliasCheck_CheckedChanged(object sender, EventArgs e)
        {
            this.BForm.Display.TAntiAlias = this.AntiAliasCheck.Checked;
            this.BForm.Display.DrawUpdate();
        }
        #endregion

        /// <summary>
        /// 設定画面閉じるボタンの動作
        /// </summary>
        /// <param name="sender">ボタン</param>
        /// <param name="e">イベント</param>
        private void Cancel_Click(object sender, EventArgs e)
        {
            // Close leads to TimerSetting_FormClosing, which only hides the window unless IsExit
            // is set.
            this.Close();
        }

        /// <summary>
        /// 設定画面を閉じるイベント
        /// </summary>
        /// <param name="sender">選択した設定項目</param>
        /// <param name="e">イベントの内容</param>
        private void TimerSetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Without IsExit, any close, including the title-bar button, is cancelled and the
            // window is hidden, so the tray icon and display keep running. With IsExit, the
            // application settings are written, the current mode's controls are saved into its ini
            // object, and all three display inis are written. The other two objects hold what was
            // saved when their mode was last left.
            if (!this.IsExit)
            {
                e.Cancel = true;
                this.Visible = false;
            }
            else
            {
                this.WriteAppIni();
                switch (this.BeforeMode)
                {
                    case MainSetting.ClockMode:
                        this.SaveDisplayIni(this.ClockIniRW);
                        break;
                    case MainSetting.TimerMode:
                        this.SaveDisplayIni(this.TimerIniRW);
                        break;
                    case MainSetting.StopWatchMode:
                        this.SaveDisplayIni(this.StopWatchIniRW);
                        break;
                }
                this.ClockIniRW.WriteSettingAll();
                this.TimerIniRW.WriteSettingAll();
                this.StopWatchIniRW.WriteSettingAll();
            }
        }

        /// <summary>
        /// A one-shot hide after start-up. It stops its own timer so it runs once, hides the
        /// settings window, and restores full opacity for the next time the window is shown.
        /// </summary>
        private void WindowHideTimer_Tick(object sender, EventArgs e)
        {
            this.WindowHideTimer.Stop();
            this.Visible = false;
            this.Opacity = 1d;
        }

        /// <summary>
        /// Any show or hide unchecks the test-sound button. Its CheckedChanged handler then clears
        /// SoundPlayer's URL, which stops the test playback.
        /// </summary>
        private void MainSetting_VisibleChanged(object sender, EventArgs e)
        {
            // サウンドのテストを再生中だったら停止
            this.SoundStartStopCheck.Checked = false;
        }
    }
}
