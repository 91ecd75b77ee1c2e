/*
 * Edits one alarm held in an AlarmSettingRW. The constructor either builds a new AlarmSettingRW
 * from a file path and notify icon, or reuses one passed in after stopping its timer and sound. On
 * Load the stored values are copied into the controls, and the files in the Sound folder are
 * listed in a drop-down. The chosen sound path is kept in SoundFilePath, and a private
 * WindowsMediaPlayer previews it. OK checks the inputs, writes each control value into SettingRW
 * as a string by key, then calls WriteSettingAll.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DesktopTimer
{
    /// <summary>
    /// SoundFilePath is the form's working copy of the sound path; it reaches SettingRW only when
    /// OK writes the "SoundFilePath" key.
    /// </summary>
    public class AlarmSettingForm : Form
    {
        // 既定のサウンドフォルダの名前
        private const string DefaultSoundFolder = "Sound";

        // Alarm Setting Read Write オブジェクト
        // アラームの詳細設定事項を含んだオブジェクトです
        public AlarmSettingRW SettingRW;

        // ini ファイルのファルパス
        public string IniFilePath = "";

        // サウンドファイルのフルパス
        public string SoundFilePath = "";

        // 既定のサウンドファイルリスト
        private string[] DefaultSoundList;

        // サウンドプレイヤー
        WMPLib.WindowsMediaPlayer SoundPlayer = new WMPLib.WindowsMediaPlayerClass();

        /// <summary>
        /// アラームの詳細設定ウィンドウを起動します
        /// 
        /// このコンストラクタを使う場合 Alarm Setting Read Write オブジェクトは新規に作成されます
        /// </summary>
        /// <param name="filePath">アラーム設定を保存するファイルのパス</param>
        /// <param name="notifyIcon">アラームを動作させるノーティファイアイコンコントロール</param>
        public AlarmSettingForm(String filePath, NotifyIcon notifyIcon)
        {
            InitializeComponent();
            // With loop mode and autoStart set, assigning a URL starts playback at once and
            // repeats it until the URL is set to empty, which is how SoundStartStopCheck starts
            // and stops the preview.
            SoundPlayer.settings.setMode("loop", true);
            SoundPlayer.settings.autoStart = true;
            // Setting VolumeBar raises VolumeBar_ValueChanged, which copies the value to
            // VolumeValue and back to the player; Load later overwrites both from
            // SettingRW.SoundVolume.
            this.VolumeBar.Value = SoundPlayer.settings.volume;

            // Load reads SettingRW's properties into the controls, so it must be assigned here
            // before the form is shown.
            SettingRW = new AlarmSettingRW(filePath, notifyIcon);
        }

        /// <summary>
        /// アラームの詳細設定ウィンドウを起動します
        /// 
        /// このコンストラクタを使う場合 Alarm Setting Read Write オブジェクトは使いまわされます
        /// </summary>
        /// <param name="alarm">アラームの情報を含む Alarm Setting Read Write オブジェクト</param>
        public AlarmSettingForm(AlarmSettingRW alarm, NotifyIcon notifyIcon)
        {
            InitializeComponent();
            SoundPlayer.settings.setMode("loop", true);
            SoundPlayer.settings.autoStart = true;
            this.VolumeBar.Value = SoundPlayer.settings.volume;

            // アラームの停止
            alarm.AlarmTimer.Stop();

            // 再生の停止
            alarm.SoundPlayer.URL = "";

            // アラームの状態をリセット
            alarm.IsSnooze = false;
            alarm.AlarmNow = false;

            // The passed object is kept as is, not copied, so OK's indexer writes and
            // WriteSettingAll act on the caller's own alarm.
            SettingRW = alarm;
        }

        /// <summary>
        /// フォームの初期化
        /// </summary>
        private void AlarmSetting_Load(object sender, EventArgs e)
        {
            // アラームの情報を反映させます
            SettingRW.Reflection();

            // 名前
            NameText.Text = SettingRW.Name;

            // 曜日か日付か
            switch (SettingRW.Mode)
            {
                // A Mode that matches neither case leaves the radio buttons as the designer set
                // them, with WeekRadio checked.
                case (int)AlarmSetting.ModeSetting.WEEK:
                    WeekRadio.Checked = true;
                    break;
                case (int)AlarmSetting.ModeSetting.DATE:
                    DateRadio.Checked = true;
                    break;
            }

            // 曜日配列
            SunCheck.Checked = SettingRW.Sunday;
            MonCheck.Checked = SettingRW.Monday;
            TueCheck.Checked = SettingRW.Tuesday;
            WedCheck.Checked = SettingRW.Wednesday;
            ThuCheck.Checked = SettingRW.Thursday;
            FriCheck.Checked = SettingRW.Friday;
            SatCheck.Checked = SettingRW.Saturday;

            // 日付
            DateSelect.Value = SettingRW.Date;

            // 時
            HourNum.Value = SettingRW.Hour;

            // 分
            MinuteNum.Value = SettingRW.Minute;

            // スヌーズ
            SnoozeCheck.Checked = SettingRW.Snooze;
            // NumericUpDown throws ArgumentOutOfRangeException if the stored value is outside its
            // range, which is 1 to 60 for SnoozeNum.
            SnoozeNum.Value = SettingRW.SnoozeInterval;

            // アラーム音
            SoundFilePath = SettingRW.SoundFilePath;
            // With an empty path the preview button stays disabled, as set in the designer, so
            // nothing can be played.
            if (SoundFilePath.Length != 0)
            {
                SelectSoundText.Text = Path.GetFileName(SoundFilePath);
                SoundStartStopCheck.Enabled = true;
            }
            
            // アラーム音の音量
            VolumeValue.Value = SettingRW.SoundVolume;

            // メッセージ
            MessageText.Text = SettingRW.Message;

            // 既定のサウンドを追加
            DefaultSoundList = Directory.GetFiles(DefaultSoundFolder, "*");
            // The relative folder name resolves against the current working directory, and
            // Directory.GetFiles throws if it does not exist. Only the file name becomes the item
            // text; the click handler rebuilds the path from it.
            foreach (string filepath in DefaultSoundList)
            {
                DefaultSoundToolStripMenuItem.DropDownItems.Add(Path.GetFileName(filepath));
            }
        }

        private void WeekRadio_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking WeekRadio also raises this event, so this one handler covers both radio
            // buttons when DateRadio is selected.
            WeekPanel.Enabled = WeekRadio.Checked;
            DateSelect.Enabled = !WeekRadio.Checked;
        }

        private void SnoozeCheck_CheckedChanged(object sender, EventArgs e)
        {
            MinuteIntervalLabel.Enabled = SnoozeCheck.Checked;
            SnoozeNum.Enabled = SnoozeCheck.Checked;
        }

        private void SoundSelectButton_Click(object sender, EventArgs e)
        {
            // Unchecking the preview button stops any playing sound through its CheckedChanged
            // handler before a different sound can be chosen.
            SoundStartStopCheck.Checked = false;

            Point selectMenu = Cursor.Position;
            SoundSelectButton.ContextMenuStrip.Show(selectMenu);
        }

        private void LocalSoundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "サウンドファイル(*.wav, *.mp3, *mid)|*.wav;*.mp3;*mid|すべてのファイル(*.*)|*.*";
            // If the dialog is cancelled, the previous SoundFilePath and label are kept.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                SoundFilePath = openFileDialog.FileName;
                SelectSoundText.Text = Path.GetFileName(SoundFilePath);
                SoundStartStopCheck.Enabled = true;
            }
            openFileDialog.Dispose();
        }

        private void SoundCancelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clearing the path makes OK add the missing-sound warning.
            SoundFilePath = "";
            SelectSoundText.Text = "";
            SoundStartStopCheck.Enabled = false;
        }

        private void SoundStartStopCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (SoundStartStopCheck.Checked)
            {
                // Because autoStart and loop are set in the constructor, this starts playback
                // right away; the empty URL below stops it.
                SoundPlayer.URL = SoundFilePath;
                SoundStartStopCheck.Text = "サウンド停止";
            }
            else
            {
                SoundPlayer.URL = "";
                SoundStartStopCheck.Text = "サウンド再生";
            }
        }

        private void AlarmSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            // 再生の停止
            SoundPlayer.URL = "";
        }

        private void VolumeValue_ValueChanged(object sender, EventArgs e)
        {
            // The two volume controls mirror each other. For example, typing 30 sets VolumeBar to
            // 30; its handler sets VolumeValue to 30 again, which raises no further event because
            // the value is unchanged, and sets the player volume to 30.
            VolumeBar.Value = (int)VolumeValue.Value;
        }

        private void VolumeBar_ValueChanged(object sender, EventArgs e)
        {
            VolumeValue.Value = VolumeBar.Value;
            SoundPlayer.settings.volume = VolumeBar.Value;
        }

        private void OK_Click(object sender, EventArgs e)
        {
            // Every failed check adds one line, so all problems are shown together in a single
            // prompt.
            string alertMessage = "";

            // 警告メッセージの取得
            if (NameText.Text.Length == 0)
            {
                alertMessage += "・設定名が空です\n";
            }
            if (WeekRadio.Checked)
            {
                if (!SunCheck.Checked && !MonCheck.Checked && !TueCheck.Checked && !WedCheck.Checked && !ThuCheck.Checked && !FriCheck.Checked && !SatCheck.Checked)
                {
                    alertMessage += "・曜日が設定されていません\n";
                }
            }
            else
            {
                DateTime now = System.DateTime.Now;
                DateTime date = DateSelect.Value;
                // The chosen hour and minute are added to the picker's value. For example, a
                // picker value at midnight plus Hour 7 and Minute 30 gives 07:30 that day, which
                // is then compared with now.
                date = date.AddHours((int)HourNum.Value);
                date = date.AddMinutes((int)MinuteNum.Value);
                if (date.CompareTo(now) < 0)
                {
                    alertMessage += "・設定日時が現在日時を過ぎています\n";
                }
            }
            if (SoundFilePath.Length == 0)
            {
                alertMessage += "・アラーム音が設定されていません\n";
            }
            else
            {
                // The zero-volume warning is checked only when a sound has been chosen.
                if (VolumeValue.Value == 0)
                {
                    alertMessage += "・アラームの音量が0です\n";
                }
            }
            if (MessageText.Text.Length == 0)
            {
                alertMessage += "・メッセージが設定されていません\n";
            }

            // 警告メッセージがあった場合はアラーム設定を中断させるかを確認する
            if (alertMessage.Length != 0)
            {
                // The default button is No. Any answer other than Yes returns without saving and
                // leaves the dialog open.
                if (MessageBox.Show("以下の警告があります\n" + alertMessage + "アラームを設定しますか？",
                                    "警告",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    return;
                }
            }


            // アラーム設定の保存
            SettingRW["Name"] = NameText.Text;
            if (WeekRadio.Checked)
            {
                // Mode is stored as the enum's integer value written as a string.
                SettingRW["Mode"] = ((int)AlarmSetting.ModeSetting.WEEK).ToString();
            }
            else
            {
                SettingRW["Mode"] = ((int)AlarmSetting.ModeSetting.DATE).ToString();
            }
            // bool.ToString writes "True" or "False".
            SettingRW["Sunday"] = SunCheck.Checked.ToString();
            SettingRW["Monday"] = MonCheck.Checked.ToString();
            SettingRW["Tuesday"] = TueCheck.Checked.ToString();
            SettingRW["Wednesday"] = WedCheck.Checked.ToString();
            SettingRW["Thursday"] = ThuCheck.Checked.ToString();
            SettingRW["Friday"] = FriCheck.Checked.ToString();
            SettingRW["Saturday"] = SatCheck.Checked.ToString();
            // The date alone is stored as yyyy/MM/dd, whatever the current culture's format.
            SettingRW["Date"] = DateSelect.Value.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);
            // HourNum_ValueChanged keeps the stored hour in 0 to 23 and the minute in 0 to 59.
            SettingRW["Hour"] = HourNum.Value.ToString();
            SettingRW["Minute"] = MinuteNum.Value.ToString();
            SettingRW["Snooze"] = SnoozeCheck.Checked.ToString();
            SettingRW["SnoozeInterval"] = SnoozeNum.Value.ToString();
            SettingRW["SoundFilePath"] = SoundFilePath;
            SettingRW["SoundVolume"] = VolumeValue.Value.ToString();
            // 改行は Save と同じく \n の2文字にして1行で保存する
            SettingRW["Message"] = MessageText.Text.Replace("\r\n", "\n").Replace("\n", "\\n");

            // DialogResult is set only on success, which closes the modal dialog. On failure the
            // dialog stays open, an error is shown and SettingRW.Save is called.
            if (SettingRW.WriteSettingAll())
            {
                // 保存できた時はダイアログを閉じる
                DialogResult = DialogResult.OK;

                // アラームの情報を反映させます
                SettingRW.Reflection();
            }
            else
            {
                // 保存できなかった場合
                MessageBox.Show("アラーム設定を保存できませんでした",
                                "エラー",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                // 以前の設定を再適用する
                SettingRW.Save();
            }
        }

        private void SoundMenu_Opening(object sender, CancelEventArgs e)
        {
            // Removing the sound setting is offered only when a sound path is set.
            SoundCancelToolStripMenuItem.Enabled = (SoundFilePath.Length == 0) ? false : true;
        }

        /// <summary>
        /// 数値変更の際のループ処理を行います
        /// </summary>
        private void HourNum_ValueChanged(object sender, EventArgs e)
        {
            // This handler serves both HourNum (range -1 to 24) and MinuteNum (range -1 to 60), so
            // the values wrap around. Hour 23 stepped up reaches 24 and becomes 0; hour 0 stepped
            // down reaches -1 and becomes 23. Setting Value here raises the event again, but the
            // new value is at neither limit, so it stops there.
            NumericUpDown tmpNum = (NumericUpDown)sender;

            if (tmpNum.Value == tmpNum.Maximum)
            {
                tmpNum.Value = tmpNum.Minimum + 1;
            }

            else if (tmpNum.Value == tmpNum.Minimum)
            {
                tmpNum.Value = tmpNum.Maximum - 1;
            }
        }

        private void DefaultSoundToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The path stays relative, for example "Sound" combined with the clicked file name, so
            // playback depends on the same working directory as Load.
            SoundFilePath = Path.Combine(DefaultSoundFolder, e.ClickedItem.Text);
            SelectSoundText.Text = Path.GetFileName(e.ClickedItem.Text);
            SoundStartStopCheck.Enabled = true;
        }

        /// <summary>
        /// Holds SoundMenu and AlarmToolTip, which are created with it, so Dispose releases them
        /// together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DateTimePicker DateSelect;
        private System.Windows.Forms.CheckBox SatCheck;
        private System.Windows.Forms.CheckBox FriCheck;
        private System.Windows.Forms.CheckBox SunCheck;
        private System.Windows.Forms.CheckBox ThuCheck;
        private System.Windows.Forms.CheckBox MonCheck;
        private System.Windows.Forms.CheckBox WedCheck;
        private System.Windows.Forms.CheckBox TueCheck;
        private System.Windows.Forms.RadioButton DateRadio;
        private System.Windows.Forms.RadioButton WeekRadio;
        private System.Windows.Forms.NumericUpDown HourNum;
        private System.Windows.Forms.NumericUpDown MinuteNum;
        private System.Windows.Forms.Label AlarmTimeLabel;
        private System.Windows.Forms.Label HourLabel;
        private System.Windows.Forms.Label MinuteLabel;
        private System.Windows.Forms.Button OK;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button SoundSelectButton;
        private System.Windows.Forms.CheckBox SnoozeCheck;
        private System.Windows.Forms.Label MinuteIntervalLabel;
        private System.Windows.Forms.NumericUpDown SnoozeNum;
        private System.Windows.Forms.Panel WeekPanel;
        private System.Windows.Forms.TextBox MessageText;
        private System.Windows.Forms.Label MessageLabel;
        private System.Windows.Forms.TextBox SelectSoundText;
        private System.Windows.Forms.ContextMenuStrip SoundMenu;
        private System.Windows.Forms.ToolStripMenuItem DefaultSoundToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LocalSoundToolStripMenuItem;
        private System.Windows.Forms.NumericUpDown VolumeValue;
        private System.Windows.Forms.Label VolumeLabel;
        private System.Windows.Forms.TrackBar VolumeBar;
        private System.Windows.Forms.CheckBox SoundStartStopCheck;
        private System.Windows.Forms.ToolStripMenuItem SoundCancelToolStripMenuItem;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.TextBox NameText;
        private System.Windows.Forms.ToolTip AlarmToolTip;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the components container only when called from Dispose() rather than from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this sets the control ranges that HourNum_ValueChanged depends on and
        /// wires every event handler in this class, including Load and FormClosed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmSettingForm));
            this.DateSelect = new System.Windows.Forms.DateTimePicker();
            this.SatCheck = new System.Windows.Forms.CheckBox();
            this.FriCheck = new System.Windows.Forms.CheckBox();
            this.SunCheck = new System.Windows.Forms.CheckBox();
            this.ThuCheck = new System.Windows.Forms.CheckBox();
            this.MonCheck = new System.Windows.Forms.CheckBox();
            this.WedCheck = new System.Windows.Forms.CheckBox();
            this.TueCheck = new System.Windows.Forms.CheckBox();
            this.DateRadio = new System.Windows.Forms.RadioButton();
            this.WeekRadio = new System.Windows.Forms.RadioButton();
            this.HourNum = new System.Windows.Forms.NumericUpDown();
            this.MinuteNum = new System.Windows.Forms.NumericUpDown();
            this.AlarmTimeLabel = new System.Windows.Forms.Label();
            this.HourLabel = new System.Windows.Forms.Label();
            this.MinuteLabel = new System.Windows.Forms.Label();
            this.OK = new System.Windows.Forms.Button();
            this.Cancel = new System.Windows.Forms.Button();
            this.SoundSelectButton = new System.Windows.Forms.Button();
            this.SoundMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DefaultSoundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LocalSoundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SoundCancelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SnoozeCheck = new System.Windows.Forms.CheckBox();
            this.MinuteIntervalLabel = new System.Windows.Forms.Label();
            this.SnoozeNum = new System.Windows.Forms.NumericUpDown();
            this.WeekPanel = new System.Windows.Forms.Panel();
            this.MessageText = new System.Windows.Forms.TextBox();
            this.MessageLabel = new System.Windows.Forms.Label();
            this.SelectSoundText = new System.Windows.Forms.TextBox();
            this.VolumeValue = new System.Windows.Forms.NumericUpDown();
            this.VolumeLabel = new System.Windows.Forms.Label();
            this.VolumeBar = new System.Windows.Forms.TrackBar();
            this.SoundStartStopCheck = new System.Windows.Forms.CheckBox();
            this.NameLabel = new System.Windows.Forms.Label();
            this.NameText = new System.Windows.Forms.TextBox();
            this.AlarmToolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.HourNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinuteNum)).BeginInit();
            this.SoundMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SnoozeNum)).BeginInit();
            this.WeekPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VolumeValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VolumeBar)).BeginInit();
            this.SuspendLayout();
            // 
            // DateSelect
            // 
            this.DateSelect.Enabled = false;
            this.DateSelect.Location = new System.Drawing.Point(13, 132);
            this.DateSelect.Name = "DateSelect";
            this.DateSelect.Size = new System.Drawing.Size(157, 19);
            this.DateSelect.TabIndex = 5;
            this.AlarmToolTip.SetToolTip(this.DateSelect, "アラームを鳴らす日付を指定します");
            // 
            // SatCheck
            // 
            this.SatCheck.Appearance = System.Windows.Forms.Appearance.Button;
            this.SatCheck.AutoSize = true;
            this.SatCheck.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SatCheck.Location = new System.Drawing.Point(243, 3);
            this.SatCheck.Name = "SatCheck";
            this.SatCheck.Size = new System.Drawing.Size(35, 26);
            this.SatCheck.TabIndex = 6;
            this.SatCheck.Text = "土";
            this.SatCheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SatCheck.UseVisualStyleBackColor = true;
            // 
            // FriCheck
            // 
            this.FriCheck.Appearance = System.Windows.Forms.Appearance.Button;
            this.FriCheck.AutoSize = true;
            this.FriCheck.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FriCheck.Location = new System.Drawing.Point(203, 3);
            this.FriCheck.Name = "FriCheck";
            this.FriCheck.Size = new System.Drawing.Size(35, 26);
            this.FriCheck.TabIndex = 5;
            this.FriCheck.Text = "金";
            this.FriCheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.FriCheck.UseVisualStyleBackColor = true;
            // 
            // SunCheck
            // 
            this.SunCheck.Appearance = System.Windows.Forms.Appearance.Button;
            this.SunCheck.AutoSize = true;
            this.SunCheck.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SunCheck.Location = new System.Drawing.Point(3, 3);
            this.SunCheck.Name = "SunCheck";
            this.SunCheck.Size = new System.Drawing.Size(35, 26);
            this.SunCheck.TabIndex = 0;
            this.SunCheck.Text = "日";
            this.SunCheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SunCheck.UseVisualStyleBackColor = true;
            // 
            // ThuCheck
            // 
            this.ThuCheck.Appearance = System.Windows.Forms.Appearance.Button;
            this.ThuCheck.AutoSize = true;
            this.ThuCheck.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ThuCheck.Location = new System.Drawing.Point(163, 3);
            this.ThuCheck.Name = "ThuCheck";
            this.ThuCheck.Size = new System.Drawing.Size(35, 26);
            this.ThuCheck.TabIndex = 4;
            this.ThuCheck.Text = "木";
            this.ThuCheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ThuCheck.UseVisualStyleBackColor = true;
            // 
            // MonCheck
            // 
            this.MonCheck.Appearance = System.Windows.Forms.Appearance.Button;
            this.MonCheck.AutoSize = true;
            this.MonCheck.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MonCheck.Location = new System.Drawing.Point(43, 3);
            this.MonCheck.Name = "MonCheck";
            this.MonCheck.Size = new System.Drawing.Size(35, 26);
            this.MonCheck.TabIndex = 1;
            this.MonCheck.Text = "月";
            this.MonCheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.MonCheck.UseVisualStyleBackColor = true;
            // 
            // WedCheck
            // 
            this.WedCheck.Appearance = System.Windows.Forms.Appearance.Button;
            this.WedCheck.AutoSize = true;
            this.WedCheck.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.WedCheck.Location = new System.Drawing.Point(123, 3);
            this.WedCheck.Name = "WedCheck";
            this.WedCheck.Size = new System.Drawing.Size(35, 26);
            this.WedCheck.TabIndex = 3;
            this.WedCheck.Text = "水";
            this.WedCheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.WedCheck.UseVisualStyleBackColor = true;
            // 
            // TueCheck
            // 
            this.TueCheck.Appearance = System.Windows.Forms.Appearance.Button;
            this.TueCheck.AutoSize = true;
            this.TueCheck.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TueCheck.Location = new System.Drawing.Point(83, 3);
            this.TueCheck.Name = "TueCheck";
            this.TueCheck.Size = new System.Drawing.Size(35, 26);
            this.TueCheck.TabIndex = 2;
            this.TueCheck.Text = "火";
            this.TueCheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TueCheck.UseVisualStyleBackColor = true;
            // 
            // DateRadio
            // 
            this.DateRadio.AutoSize = true;
            this.DateRadio.Location = new System.Drawing.Point(12, 109);
            this.DateRadio.Name = "DateRadio";
            this.DateRadio.Size = new System.Drawing.Size(100, 16);
            this.DateRadio.TabIndex = 4;
            this.DateRadio.Text = "日付で指定する";
            this.AlarmToolTip.SetToolTip(this.DateRadio, "アラームを指定の日付に鳴らすように設定します");
            this.DateRadio.UseVisualStyleBackColor = true;
            // 
            // WeekRadio
            // 
            this.WeekRadio.AutoSize = true;
            this.WeekRadio.Checked = true;
            this.WeekRadio.Location = new System.Drawing.Point(12, 49);
            this.WeekRadio.Name = "WeekRadio";
            this.WeekRadio.Size = new System.Drawing.Size(100, 16);
            this.WeekRadio.TabIndex = 2;
            this.WeekRadio.TabStop = true;
            this.WeekRadio.Text = "曜日で指定する";
            this.AlarmToolTip.SetToolTip(this.WeekRadio, "アラームを指定の曜日に鳴らすように設定します");
            this.WeekRadio.UseVisualStyleBackColor = true;
            this.WeekRadio.CheckedChanged += new System.EventHandler(this.WeekRadio_CheckedChanged);
            // 
            // HourNum
            // 
            this.HourNum.Location = new System.Drawing.Point(84, 163);
            this.HourNum.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            this.HourNum.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.HourNum.Name = "HourNum";
            this.HourNum.Size = new System.Drawing.Size(35, 19);
            this.HourNum.TabIndex = 7;
            this.AlarmToolTip.SetToolTip(this.HourNum, "アラームを鳴らす時刻を設定します");
            this.HourNum.Value = new decimal(new int[] { 7, 0, 0, 0 });
            this.HourNum.ValueChanged += new System.EventHandler(this.HourNum_ValueChanged);
            // 
            // MinuteNum
            // 
            this.MinuteNum.Location = new System.Drawing.Point(148, 163);
            this.MinuteNum.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.MinuteNum.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.MinuteNum.Name = "MinuteNum";
            this.MinuteNum.Size = new System.Drawing.Size(35, 19);
            this.MinuteNum.TabIndex = 9;
            this.AlarmToolTip.SetToolTip(this.MinuteNum, "アラームを鳴らす時刻を設定します");
            this.MinuteNum.ValueChanged += new System.EventHandler(this.HourNum_ValueChanged);
            // 
            // AlarmTimeLabel
            // 
            this.AlarmTimeLabel.AutoSize = true;
            this.AlarmTimeLabel.Location = new System.Drawing.Point(11, 165);
            this.AlarmTimeLabel.Name = "AlarmTimeLabel";
            this.AlarmTimeLabel.Size = new System.Drawing.Size(66, 12);
            this.AlarmTimeLabel.TabIndex = 6;
            this.AlarmTimeLabel.Text = "アラーム時刻";
            // 
            // HourLabel
            // 
            this.HourLabel.AutoSize = true;
            this.HourLabel.Location = new System.Drawing.Point(125, 165);
            this.HourLabel.Name = "HourLabel";
            this.HourLabel.Size = new System.Drawing.Size(17, 12);
            this.HourLabel.TabIndex = 8;
            this.HourLabel.Text = "時";
            // 
            // MinuteLabel
            // 
            this.MinuteLabel.AutoSize = true;
            this.MinuteLabel.Location = new System.Drawing.Point(189, 165);
            this.MinuteLabel.Name = "MinuteLabel";
            this.MinuteLabel.Size = new System.Drawing.Size(17, 12);
            this.MinuteLabel.TabIndex = 10;
            this.MinuteLabel.Text = "分";
            // 
            // OK
            // 
            this.OK.Location = new System.Drawing.Point(135, 386);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(75, 23);
            this.OK.TabIndex = 22;
            this.OK.Text = "OK";
            this.AlarmToolTip.SetToolTip(this.OK, "設定を保存します");
            this.OK.UseVisualStyleBackColor = true;
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // Cancel
            // 
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Location = new System.Drawing.Point(216, 386);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(75, 23);
            this.Cancel.TabIndex = 23;
            this.Cancel.Text = "キャンセル";
            this.AlarmToolTip.SetToolTip(this.Cancel, "設定を破棄します");
            this.Cancel.UseVisualStyleBackColor = true;
            // 
            // SoundSelectButton
            // 
            this.SoundSelectButton.ContextMenuStrip = this.SoundMenu;
            this.SoundSelectButton.Location = new System.Drawing.Point(12, 221);
            this.SoundSelectButton.Name = "SoundSelectButton";
            this.SoundSelectButton.Size = new System.Drawing.Size(99, 27);
            this.SoundSelectButton.TabIndex = 14;
            this.SoundSelectButton.Text = "アラーム音設定";
            this.AlarmToolTip.SetToolTip(this.SoundSelectButton, "アラーム音を設定します");
            this.SoundSelectButton.UseVisualStyleBackColor = true;
            this.SoundSelectButton.Click += new System.EventHandler(this.SoundSelectButton_Click);
            // 
            // SoundMenu
            // 
            this.SoundMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DefaultSoundToolStripMenuItem,
            this.LocalSoundToolStripMenuItem,
            this.SoundCancelToolStripMenuItem});
            this.SoundMenu.Name = "SoundMenu";
            this.SoundMenu.Size = new System.Drawing.Size(204, 70);
            this.SoundMenu.Opening += new System.ComponentModel.CancelEventHandler(this.SoundMenu_Opening);
            // 
            // DefaultSoundToolStripMenuItem
            // 
            this.DefaultSoundToolStripMenuItem.Name = "DefaultSoundToolStripMenuItem";
            this.DefaultSoundToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.DefaultSoundToolStripMenuItem.Text = "既定のサウンドから選択(&D)";
            this.DefaultSoundToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.DefaultSoundToolStripMenuItem_DropDownItemClicked);
            // 
            // LocalSoundToolStripMenuItem
            // 
            this.LocalSoundToolStripMenuItem.Name = "LocalSoundToolStripMenuItem";
            this.LocalSoundToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.LocalSoundToolStripMenuItem.Text = "サウンドファイルを選択(&S)";
            this.LocalSoundToolStripMenuItem.Click += new System.EventHandler(this.LocalSoundToolStripMenuItem_Click);
            // 
            // SoundCancelToolStripMenuItem
            // 
            this.SoundCancelToolStripMenuItem.Enabled = false;
            this.SoundCancelToolStripMenuItem.Name = "SoundCancelToolStripMenuItem";
            this.SoundCancelToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.SoundCancelToolStripMenuItem.Text = "アラーム音の設定を解除";
            this.SoundCancelToolStripMenuItem.Click += new System.EventHandler(this.SoundCancelToolStripMenuItem_Click);
            // 
            // SnoozeCheck
            // 
            this.SnoozeCheck.AutoSize = true;
            this.SnoozeCheck.Location = new System.Drawing.Point(13, 192);
            this.SnoozeCheck.Name = "SnoozeCheck";
            this.SnoozeCheck.Size = new System.Drawing.Size(62, 16);
            this.SnoozeCheck.TabIndex = 11;
            this.SnoozeCheck.Text = "スヌーズ";
            this.AlarmToolTip.SetToolTip(this.SnoozeCheck, "チェックを入れるとスヌーズを設定します");
            this.SnoozeCheck.UseVisualStyleBackColor = true;
            this.SnoozeCheck.CheckedChanged += new System.EventHandler(this.SnoozeCheck_CheckedChanged);
            // 
            // MinuteIntervalLabel
            // 
            this.MinuteIntervalLabel.AutoSize = true;
            this.MinuteIntervalLabel.Enabled = false;
            this.MinuteIntervalLabel.Location = new System.Drawing.Point(125, 193);
            this.MinuteIntervalLabel.Name = "MinuteIntervalLabel";
            this.MinuteIntervalLabel.Size = new System.Drawing.Size(41, 12);
            this.MinuteIntervalLabel.TabIndex = 13;
            this.MinuteIntervalLabel.Text = "分間隔";
            // 
            // SnoozeNum
            // 
            this.SnoozeNum.Enabled = false;
            this.SnoozeNum.Location = new System.Drawing.Point(84, 191);
            this.SnoozeNum.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.SnoozeNum.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.SnoozeNum.Name = "SnoozeNum";
            this.SnoozeNum.Size = new System.Drawing.Size(35, 19);
            this.SnoozeNum.TabIndex = 12;
            this.AlarmToolTip.SetToolTip(this.SnoozeNum, "スヌーズの間隔を設定します");
            this.SnoozeNum.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // WeekPanel
            // 
            this.WeekPanel.Controls.Add(this.SunCheck);
            this.WeekPanel.Controls.Add(this.TueCheck);
            this.WeekPanel.Controls.Add(this.WedCheck);
            this.WeekPanel.Controls.Add(this.MonCheck);
            this.WeekPanel.Controls.Add(this.ThuCheck);
            this.WeekPanel.Controls.Add(this.FriCheck);
            this.WeekPanel.Controls.Add(this.SatCheck);
            this.WeekPanel.Location = new System.Drawing.Point(12, 71);
            this.WeekPanel.Name = "WeekPanel";
            this.WeekPanel.Size = new System.Drawing.Size(282, 32);
            this.WeekPanel.TabIndex = 3;
            this.AlarmToolTip.SetToolTip(this.WeekPanel, "アラームを鳴らす曜日を指定します");
            // 
            // MessageText
            // 
            this.MessageText.Location = new System.Drawing.Point(13, 338);
            this.MessageText.MaxLength = 128;
            this.MessageText.Multiline = true;
            this.MessageText.Name = "MessageText";
            this.MessageText.Size = new System.Drawing.Size(277, 42);
            this.MessageText.TabIndex = 21;
            this.AlarmToolTip.SetToolTip(this.MessageText, "アラームを鳴らす際に表示するメッセージを設定します");
            // 
            // MessageLabel
            // 
            this.MessageLabel.AutoSize = true;
            this.MessageLabel.Location = new System.Drawing.Point(14, 321);
            this.MessageLabel.Name = "MessageLabel";
            this.MessageLabel.Size = new System.Drawing.Size(50, 12);
            this.MessageLabel.TabIndex = 20;
            this.MessageLabel.Text = "メッセージ";
            // 
            // SelectSoundText
            // 
            this.SelectSoundText.Location = new System.Drawing.Point(13, 254);
            this.SelectSoundText.Name = "SelectSoundText";
            this.SelectSoundText.ReadOnly = true;
            this.SelectSoundText.Size = new System.Drawing.Size(278, 19);
            this.SelectSoundText.TabIndex = 16;
            this.AlarmToolTip.SetToolTip(this.SelectSoundText, "アラーム音に設定されているサウンドファイルです");
            // 
            // VolumeValue
            // 
            this.VolumeValue.Location = new System.Drawing.Point(49, 288);
            this.VolumeValue.Name = "VolumeValue";
            this.VolumeValue.Size = new System.Drawing.Size(40, 19);
            this.VolumeValue.TabIndex = 18;
            this.VolumeValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.AlarmToolTip.SetToolTip(this.VolumeValue, "アラーム音の再生音量です");
            this.VolumeValue.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.VolumeValue.ValueChanged += new System.EventHandler(this.VolumeValue_ValueChanged);
            // 
            // VolumeLabel
            // 
            this.VolumeLabel.AutoSize = true;
            this.VolumeLabel.Location = new System.Drawing.Point(14, 290);
            this.VolumeLabel.Name = "VolumeLabel";
            this.VolumeLabel.Size = new System.Drawing.Size(29, 12);
            this.VolumeLabel.TabIndex = 17;
            this.VolumeLabel.Text = "音量";
            // 
            // VolumeBar
            // 
            this.VolumeBar.Location = new System.Drawing.Point(95, 279);
            this.VolumeBar.Maximum = 100;
            this.VolumeBar.Name = "VolumeBar";
            this.VolumeBar.Size = new System.Drawing.Size(196, 45);
            this.VolumeBar.TabIndex = 19;
            this.VolumeBar.TickFrequency = 10;
            this.AlarmToolTip.SetToolTip(this.VolumeBar, "アラーム音の再生音量です");
            this.VolumeBar.Value = 50;
            this.VolumeBar.ValueChanged += new System.EventHandler(this.VolumeBar_ValueChanged);
            // 
            // SoundStartStopCheck
            // 
            this.SoundStartStopCheck.Appearance = System.Windows.Forms.Appearance.Button;
            this.SoundStartStopCheck.Enabled = false;
            this.SoundStartStopCheck.Location = new System.Drawing.Point(117, 221);
            this.SoundStartStopCheck.Name = "SoundStartStopCheck";
            this.SoundStartStopCheck.Size = new System.Drawing.Size(98, 27);
            this.SoundStartStopCheck.TabIndex = 15;
            this.SoundStartStopCheck.Text = "アラーム音再生";
            this.SoundStartStopCheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.AlarmToolTip.SetToolTip(this.SoundStartStopCheck, "設定されているアラーム音をテスト再生します");
            this.SoundStartStopCheck.UseVisualStyleBackColor = true;
            this.SoundStartStopCheck.CheckedChanged += new System.EventHandler(this.SoundStartStopCheck_CheckedChanged);
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(10, 9);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(41, 12);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "設定名";
            // 
            // NameText
            // 
            this.NameText.Location = new System.Drawing.Point(13, 24);
            this.NameText.MaxLength = 64;
            this.NameText.Name = "NameText";
            this.NameText.Size = new System.Drawing.Size(278, 19);
            this.NameText.TabIndex = 1;
            this.NameText.Text = "アラーム";
            this.AlarmToolTip.SetToolTip(this.NameText, "アラームのタイトルを設定します");
            // 
            // AlarmSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(301, 421);
            this.Controls.Add(this.NameText);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.SoundStartStopCheck);
            this.Controls.Add(this.VolumeValue);
            this.Controls.Add(this.VolumeLabel);
            this.Controls.Add(this.VolumeBar);
            this.Controls.Add(this.SelectSoundText);
            this.Controls.Add(this.MessageLabel);
            this.Controls.Add(this.MessageText);
            this.Controls.Add(this.WeekPanel);
            this.Controls.Add(this.MinuteIntervalLabel);
            this.Controls.Add(this.SnoozeNum);
            this.Controls.Add(this.SnoozeCheck);
            this.Controls.Add(this.SoundSelectButton);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.OK);
            this.Controls.Add(this.MinuteLabel);
            this.Controls.Add(this.HourLabel);
            this.Controls.Add(this.AlarmTimeLabel);
            this.Controls.Add(this.MinuteNum);
            this.Controls.Add(this.HourNum);
            this.Controls.Add(this.WeekRadio);
            this.Controls.Add(this.DateRadio);
            this.Controls.Add(this.DateSelect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlarmSettingForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "アラーム設定";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AlarmSetting_FormClosed);
            this.Load += new System.EventHandler(this.AlarmSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.HourNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinuteNum)).EndInit();
            this.SoundMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SnoozeNum)).EndInit();
            this.WeekPanel.ResumeLayout(false);
            this.WeekPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VolumeValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VolumeBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
