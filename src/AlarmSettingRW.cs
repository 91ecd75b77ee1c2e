/*
 * Holds one alarm's settings as text entries in the base key/value store, mirrors them in typed
 * fields, and uses three timers to ring the alarm. The constructor adds every key with its default
 * text, so a later ReadSettingAll keeps values only for these keys. Reflection then copies the
 * entries into the fields, and Save copies the fields back before WriteSettingAll writes them. A
 * one-second timer calls SetAlarm once per new day, which arms the one-shot AlarmTimer for today's
 * alarm time if the weekday or date matches. Alarm plays the sound and shows a balloon, and
 * AlarmStop then either re-arms AlarmTimer for a snooze or pauses the daily check for a minute;
 * the AlarmNow and IsSnooze flags connect these steps.
 */
using System;
using System.Timers;
using System.Windows.Forms;
using System.IO;
using WMPLib;

namespace DesktopTimer
{
    public partial class AlarmSettingRW : FileRW.SettingFileRW {

        #region フィールド・プロパティ

        /// <summary>
        /// Path.Combine makes a relative path, so the folder is resolved against the process's
        /// current directory.
        /// </summary>
        public const string AlarmFolder = "Alarm"; //アラーム設定ファイルを保存するフォルダ名

        /// <summary>
        /// Each key is the item name before "=" in the setting file and matches the field of the
        /// same name below.
        /// </summary>
        public const string AEnabled = "Enabled";
        public const string AName = "Name";
        public const string AMode = "Mode";
        public const string ASunday = "Sunday";
        public const string AMonday = "Monday";
        public const string ATuesday = "Tuesday";
        public const string AWednesday = "Wednesday";
        public const string AThursday = "Thursday";
        public const string AFriday = "Friday";
        public const string ASaturday = "Saturday";
        public const string ADate = "Date";
        public const string AHour = "Hour";
        public const string AMinute = "Minute";
        public const string ASnooze = "Snooze";
        public const string ASnoozeInterval = "SnoozeInterval";
        public const string ASoundFilePath = "SoundFilePath";
        public const string ASoundVolume = "SoundVolume";
        public const string AMessage = "Message";

        //各アラーム設定に対するフィールド
        public bool Enabled = true;     //有効／無効
        public string Name = "アラーム"; //アラーム名
        /// <summary>
        /// Reflection limits this to 0 or 1; SetAlarm and WarningCheck treat any value other than 0
        /// as one-shot.
        /// </summary>
        public int Mode = 0;            //ModeType 0:毎週 1:単発
        public bool Sunday = false;     //日曜日
        public bool Monday = false;     //月曜日
        public bool Tuesday = false;    //火曜日
        public bool Wednesday = false;  //水曜日
        public bool Thursday = false;   //木曜日
        public bool Friday = false;     //金曜日
        public bool Saturday = false;   //土曜日
        /// <summary>
        /// Evaluated when the instance is created, so the default is the date at construction, with
        /// a midnight time part.
        /// </summary>
        public DateTime Date = DateTime.Today; //Modeが単発の場合の年月日
        public int Hour = 7;            //アラーム時
        public int Minute = 0;          //アラーム分
        public bool Snooze = false;     //スヌーズ有効／無効
        /// <summary>
        /// Minutes between rings; AlarmStop multiplies it by 60000, and Reflection accepts only 1
        /// to 60.
        /// </summary>
        public int SnoozeInterval = 5;  //スヌーズ間隔
        public string SoundFilePath = ""; //アラーム音のファイルパス
        /// <summary>
        /// Passed as is to the player's volume setting; Reflection accepts only 0 to 100.
        /// </summary>
        public int SoundVolume = 50;    //アラーム音の大きさ
        public string Message = "";     //アラーム表示内容

        #endregion


        #region フィールド


        /// <summary> アラーム処理用Timer </summary>
        public System.Timers.Timer AlarmSetTimer = new System.Timers.Timer();
        /// <summary> 60秒経過後に通知設定呼び出し用Timer </summary>
        public System.Timers.Timer AlarmWaitTimer = new System.Timers.Timer();
        /// <summary> アラーム処理用Timer </summary>
        public System.Timers.Timer AlarmTimer = new System.Timers.Timer();
        /// <summary> アラーム音再生用プレイヤー </summary>
        public WindowsMediaPlayer SoundPlayer = new WindowsMediaPlayerClass();

        /// <summary> 最後に通知設定した日付 </summary>
        private int BeforeDate = -1;

        /// <summary> アラーム通知用アイコン </summary>
        private NotifyIcon AlarmNotifyIcon;

        /// <summary> アラーム通知が現在行われているか </summary>
        public bool AlarmNow = false;
        /// <summary> アラーム通知後スヌーズ中か </summary>
        public bool IsSnooze = false;

        #endregion


        #region メソッド


        /// <summary>
        /// The timers start here, before any file is read, so the first one-second tick may check
        /// the defaults; that tick also records the current day, and SetAlarmEvent will not call
        /// SetAlarm again until the day changes.
        /// </summary>
        public AlarmSettingRW(string filename, NotifyIcon notifyIcon) {

            // アラーム設定ファイルの保存場所を設定
            SettingFilePath = Path.Combine(AlarmFolder, filename);

            // アラーム設定の初期値をセット
            //    設定ファイルが読み込めなかった場合や、項目が存在しなかった場合に使用
            Add(AEnabled, Enabled.ToString());
            Add(AName, Name);
            Add(AMode, Mode.ToString());
            Add(ASunday, Sunday.ToString());
            Add(AMonday, Monday.ToString());
            Add(ATuesday, Tuesday.ToString());
            Add(AWednesday, Wednesday.ToString());
            Add(AThursday, Thursday.ToString());
            Add(AFriday, Friday.ToString());
            Add(ASaturday, Saturday.ToString());
            // The default date is the full DateTime text, including the time. Save later stores
            // the date alone.
            Add(ADate, DateTime.Today.ToString());
            Add(AHour, Hour.ToString());
            Add(AMinute, Minute.ToString());
            Add(ASnooze, Snooze.ToString());
            Add(ASnoozeInterval, SnoozeInterval.ToString());
            Add(ASoundFilePath, SoundFilePath);
            Add(ASoundVolume, SoundVolume.ToString());
            Add(AMessage, Message);

            // 通知設定
            AlarmNotifyIcon = notifyIcon;
            // AutoReset is false, so each Start rings at most once, after the Interval that
            // SetAlarm or AlarmStop sets just before.
            AlarmTimer.Elapsed += new System.Timers.ElapsedEventHandler(Alarm);
            AlarmTimer.AutoReset = false;

            // アラーム通知再設定用Timer
            AlarmWaitTimer.Elapsed += new ElapsedEventHandler(WaitAlarmEvent);
            AlarmWaitTimer.AutoReset = false;
            // One-shot wait of 60000 ms; when it ends, WaitAlarmEvent restarts the stopped daily
            // check.
            AlarmWaitTimer.Interval = 60000; //60秒 = 1分後

            // アラーム通知設定用Timer
            AlarmSetTimer.Elapsed += new ElapsedEventHandler(SetAlarmEvent);
            AlarmSetTimer.AutoReset = true;
            // Ticks every 1000 ms, but SetAlarmEvent does work only on the first tick of each new
            // day.
            AlarmSetTimer.Interval = 1000; //1秒ごとに監視
            AlarmSetTimer.Start();
        }


        //
        // Reflection()
        //
        /// <summary>
        /// Dictionaryの値の内容をそのまま各フィールドに反映させる
        /// </summary>
        public void Reflection() {
            // Each typed value falls back to its default if the text does not parse or is out of
            // range; for example, Hour "25" gives 7, not 23.
            Enabled = ParseBool(AEnabled, true);
            Name = this[AName].ToString();
            Mode = ParseInt(AMode, 0, 1, 0);
            Sunday = ParseBool(ASunday, false);
            Monday = ParseBool(AMonday, false);
            Tuesday = ParseBool(ATuesday, false);
            Wednesday = ParseBool(AWednesday, false);
            Thursday = ParseBool(AThursday, false);
            Friday = ParseBool(AFriday, false);
            Saturday = ParseBool(ASaturday, false);
            // Accepts both the constructor's full date-and-time text and the yyyy/MM/dd text from
            // Save, parsed with the current culture.
            Date = ParseDate(ADate, DateTime.Today);
            Hour = ParseInt(AHour, 0, 23, 7);
            Minute = ParseInt(AMinute, 0, 59, 0);
            Snooze = ParseBool(ASnooze, false);
            SnoozeInterval = ParseInt(ASnoozeInterval, 1, 60, 5);
            SoundFilePath = this[ASoundFilePath].ToString();
            SoundVolume = ParseInt(ASoundVolume, 0, 100, 50);
            string str = this[AMessage].ToString();
            // Turns the two characters backslash and n back into real line breaks, undoing the
            // escaping in Save.
            Message = str.Replace("\\n","\n");
        }

        //
        // Save()
        //
        /// <summary>
        /// 各フィールドの内容をDictionaryの値に反映させる
        /// </summary>
        public void Save() {
            // Writes only to the in-memory store; WriteSettingAll must run afterwards to reach the
            // file. Booleans become "True"/"False", which ParseBool reads back.
            this[AEnabled] = Enabled.ToString();
            this[AName] = Name;
            this[AMode] = Mode.ToString();
            this[ASunday] = Sunday.ToString();
            this[AMonday] = Monday.ToString();
            this[ATuesday] = Tuesday.ToString();
            this[AWednesday] = Wednesday.ToString();
            this[AThursday] = Thursday.ToString();
            this[AFriday] = Friday.ToString();
            this[ASaturday] = Saturday.ToString();
            // The date alone is stored as yyyy/MM/dd, whatever the current culture's format.
            this[ADate] = Date.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);
            this[AHour] = Hour.ToString();
            this[AMinute] = Minute.ToString();
            this[ASnooze] = Snooze.ToString();
            this[ASnoozeInterval] = SnoozeInterval.ToString();
            this[ASoundFilePath] = SoundFilePath;
            this[ASoundVolume] = SoundVolume.ToString();
            // Newlines are escaped because ReadSettingAll reads the file line by line, so a raw
            // line break would cut the message.
            this[AMessage] = Message.Replace("\n","\\n");
        }

        //
        // WarningCheck()
        //
        /// <summary>
        /// 正しくアラーム設定されているかを確認する
        /// </summary>
        /// <returns>設定エラーメッセージ、問題なければ空文字列</returns>
        public string WarningCheck() {
            // Adds one bullet line per problem found; an empty result means no problem.
            string str = "";

            // アラーム名
            if (Name.Length == 0) {
                str += "・設定名が空です\n";
            }

            // 曜日・日時指定されているか
            if (Mode == 0) {
                if (!(Sunday || Monday || Tuesday || Wednesday || Thursday || Friday || Saturday)) {
                    str += "・曜日が設定されていません\n";
                }
            } else {
                DateTime now = DateTime.Now;
                DateTime d = Date;
                // Date has a midnight time part, so adding Hour and Minute gives the full alarm
                // time; for example, Hour 7 and Minute 30 give 07:30 on Date, and a warning is
                // added if that is earlier than now.
                d = d.AddHours(Hour);
                d = d.AddMinutes(Minute);
                int n = d.CompareTo(now);
                if (n < 0) {
                    str += "・設定日時が現在日時を過ぎています\n";
                }
            }

            // アラーム音関係
            if (SoundFilePath.Length == 0) {
                str += "・アラーム音が設定されていません\n";
            } 
            
            else if (SoundVolume == 0) {
                str += "・アラームの音量が0です\n";
            }

            // アラーム内容
            if (Message.Length == 0) {
                str += "・メッセージが設定されていません\n";
            }

            return str;
        }

        //
        // SetAlarm()
        //
        /// <summary>
        /// アラーム設定を確認し、現在の時間から何ミリ秒後に通知処理を行うかを設定する
        /// </summary>
        public void SetAlarm(bool reset) {

            if (reset) {
                // AlarmStop runs before AlarmTimer.Stop, so a snooze re-arm started inside
                // AlarmStop is cancelled straight away.
                AlarmStop();
                AlarmTimer.Stop();
                SoundPlayer.URL = "";
                IsSnooze = false;
                AlarmNow = false;
            }

            // When disabled nothing is armed, but a reset above has still silenced and cleared any
            // current alarm.
            if (!Enabled) return;

            DateTime now = DateTime.Now;
            // Starts at today's midnight; the time is added only after a match.
            DateTime alarmdate = DateTime.Today;

            // 指定した曜日であるか、日時となっているかを確認
            bool matched = false;
            if (Mode == 0) {
                switch (now.DayOfWeek) {
                    case DayOfWeek.Sunday: matched = Sunday; break;
                    case DayOfWeek.Monday: matched = Monday; break;
                    case DayOfWeek.Tuesday: matched = Tuesday; break;
                    case DayOfWeek.Wednesday: matched = Wednesday; break;
                    case DayOfWeek.Thursday: matched = Thursday; break;
                    case DayOfWeek.Friday: matched = Friday; break;
                    case DayOfWeek.Saturday: matched = Saturday; break;
                }
            } else {
                // Only year, month and day are compared, so any time part in Date is ignored.
                matched = (Date.Year == alarmdate.Year) && (Date.Month == alarmdate.Month) && (Date.Day == alarmdate.Day);
            }

            if (matched) {

                // For example, Hour 7 and Minute 30 give today 07:30; checked at 06:00, span is
                // 5,400,000 ms.
                alarmdate = alarmdate.AddHours(Hour);
                alarmdate = alarmdate.AddMinutes(Minute);
                TimeSpan span = alarmdate - now;

                if (now.CompareTo(alarmdate) < 0) {
                    AlarmTimer.Interval = span.TotalMilliseconds;
                    AlarmTimer.Start();
                // 通知処理がアプリケーション開始直後から1分の間に呼び出された場合はアラーム処理を行う
                //（PC起動直後の自動起動の場合、通知時刻が当日の直前でAlarmWaitTimerの値に差分が開くが、通知時刻のちょっと前から起動するため）
                } else {
                    // A time already past rings only if the current hour and minute equal the
                    // alarm's; at 07:30:20 a 07:30 alarm rings at once, but at 07:31 nothing is
                    // armed for today.
                    if (now.Hour == alarmdate.Hour && now.Minute == alarmdate.Minute) {
                        Alarm();
                    } 
                }
            }
        }

        //
        // SetAlarmEvent()
        //
        /// <summary>
        /// 一秒ごとに呼び出され日付が変わった場合に
        /// アラーム通知を設定する
        /// </summary>
        private void SetAlarmEvent(object source, System.Timers.ElapsedEventArgs e) {
            // While disabled, BeforeDate is not updated, so enabling again lets the next tick
            // treat the day as new.
            if (!Enabled) return;
            DateTime now = DateTime.Now;
            // BeforeDate starts at -1, so the first tick always counts as a new day; only the day
            // of the month is compared.
            if (now.Day != BeforeDate) {
                BeforeDate = now.Day;
                // BeforeDate is already updated, so a day change during ringing or snoozing uses
                // up that day's check.
                if (!AlarmNow && !IsSnooze) {
                    SetAlarm(false);
                }
            }
        }

        //
        // WaitAlarmEvent()
        //
        /// <summary>
        /// 1分後に呼び出され再通知設定を行う
        /// 「AlarmStop()」「SnoozeStop()」から呼び出されて動作する
        /// </summary>
        private void WaitAlarmEvent(object source, System.Timers.ElapsedEventArgs e) {
            // Restarts the daily check that AlarmStop or SnoozeStop stopped; BeforeDate is kept,
            // so SetAlarm runs only if the day has changed since.
            AlarmSetTimer.Start();
        }

        //
        // Alarm()
        //
        /// <summary>
        /// Intervalで設定された値が経過後に実行される通知イベント
        /// （引数が必要だから別メソッド呼び出し）
        /// </summary>
        private void Alarm(object source, System.Timers.ElapsedEventArgs e) {
            // Adapts the timer's Elapsed signature to the parameterless method, which SetAlarm
            // also calls directly.
            Alarm();
        }
        private void Alarm() {

            // Any exception from the player or the icon is swallowed, and the flags set first stay
            // set.
            try {
                AlarmNow = true;
                // Copying Snooze into IsSnooze lets AlarmStop choose between ringing again and
                // pausing the daily check.
                IsSnooze = Snooze;
                // 音量の設定、自動再生指定、ループ再生指定
                SoundPlayer.settings.volume = SoundVolume;
                SoundPlayer.settings.autoStart = true;
                // Loop mode keeps the sound playing until the URL is cleared by AlarmStop,
                // SnoozeStop or SetAlarm(true).
                SoundPlayer.settings.setMode("loop",true);
                SoundPlayer.URL = SoundFilePath;

                // タスクトレイのアイコンをバルーンで通知
                AlarmNotifyIcon.BalloonTipTitle = Name;
                AlarmNotifyIcon.BalloonTipText = Message;
                // 10000 ms is the requested balloon display time.
                AlarmNotifyIcon.ShowBalloonTip(10000);

            } catch { }

        }


        //
        // AlarmStop()
        //
        /// <summary>
        /// アラーム処理を停止する
        /// 通知を停止または通知が表示されている状態でバルーンがクリックされた際に呼ばれる
        /// </summary>
        public void AlarmStop() {

            // Does nothing unless an alarm is ringing, so a second call or a call between snooze
            // rings has no effect.
            if (AlarmNow) {
                SoundPlayer.URL = "";
                AlarmNow = false;

                // With snooze, AlarmTimer rings again after SnoozeInterval minutes (5 gives
                // 300,000 ms). Without it, the daily check is stopped and AlarmWaitTimer restarts
                // it after one minute.
                if ( IsSnooze ) {
                    // アラーム通知の再設定
                    AlarmTimer.Interval = SnoozeInterval * 60000;
                    AlarmTimer.Start();
                } else {

                    // アラーム設定を一旦停止
                    AlarmSetTimer.Stop();

                    // 1分後の通知設定処理を開始（1分後にAlarmSetTimerが再度動き始める）
                    AlarmWaitTimer.Start();
                }
            }
        }

        //
        // SnoozeStop()
        //
        /// <summary>
        /// スヌーズ停止処理
        /// </summary>
        public void SnoozeStop() {
            // スヌーズが実践されている場合
            if ( IsSnooze ) {
                // Ends the snooze cycle: it cancels the pending ring, silences the sound, clears
                // both flags and pauses the daily check for one minute, as AlarmStop does without
                // snooze.
                AlarmTimer.Stop();
                SoundPlayer.URL = "";
                IsSnooze = false;
                AlarmNow = false;
                AlarmSetTimer.Stop();
                AlarmWaitTimer.Start();
            }           
        }


        #endregion


        #region デストラクタ
        /// <summary>
        /// The finalizer closes all three timers, but it runs only when the garbage collector
        /// finalizes the instance.
        /// </summary>
        ~AlarmSettingRW() {
            AlarmWaitTimer.Close();
            AlarmSetTimer.Close();
            AlarmTimer.Close();
        }
        #endregion



    }
}
