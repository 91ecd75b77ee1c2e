using System.Windows.Forms;

/* 
 * アラームの設定を読み書きするためのクラス
 * AlarmSettingRW.cs
 * アラームの設定に関するクラス AlarmSetting.cs に
 * 設定記録用ファイルに対する読み込み、書き込みのメソッドを追加しました
 */
namespace DesktopTimer
{
    /// <summary>
    /// アラームの詳細設定を読み書きするためのクラス AlarmSetting を拡張したクラスです
    /// </summary>
    public class AlarmSettingRW : AlarmSetting
    {
        /// <summary>
        /// 設定記録用のファイルまでの相対パスです
        /// </summary>
        public string CurrentFilePath = "";

        /// <summary>
        /// アラームを鳴らすときに使用するノーティファイアイコンオブジェクトです
        /// </summary>
        /// <param name="filePath">
        /// 設定情報を記録するファイルまでの相対パス
        /// </param>
        /// <param name="notifyIcon">
        /// アラームを鳴らすのに使用するノーティファイアイコンオブジェクト
        /// </param>
        public AlarmSettingRW(string filePath, NotifyIcon notifyIcon)
        {
            // The path is set first because SettingReader reads from it on the next step, and Save
            // and Update use the same path later.
            CurrentFilePath = filePath;
            // The icon is assigned before AlarmStart runs, whichever branch below is taken.
            this.NotifyIcon = notifyIcon;

            // 設定の読み込み
            // 失敗したら初期値のアラーム処理を実行してsaveメソッドを呼ぶ
            // 成功したらアラームのセットアップを行う
            if (!SettingReader(CurrentFilePath))
            {
                // 初期値のアラーム処理をここでやってしまう
                AlarmStart();

                // On a failed read the alarm still starts with the initial values, and Save then
                // writes those values to CurrentFilePath.
                Save();
            }
            else
            {
                AlarmStart();
            }
        }

        /// <summary>
        /// アラーム設定を記録しているファイルを更新した日付のアラームに設定し直します
        /// </summary>
        /// <returns>
        /// アラーム設定を記録しているファイルに問題がなければ true を返します
        /// アラーム設定を記録しているファイルが見つからなかったり、読み込みに失敗した場合は false を返します
        /// </returns>
        public bool Update()
        {
            // Unlike the constructor, this only re-reads the file; AlarmStart is not called again
            // here.
            return SettingReader(CurrentFilePath);
        }

        /// <summary>
        /// アラーム設定をファイルに保存します
        /// </summary>
        /// <returns>
        /// 保存に成功した時はtrue
        /// 失敗したときはfalse
        /// </returns>
        public bool Save()
        {
            return SettingWriter(CurrentFilePath);
        }

        /// <summary>
        /// AlarmSettingRW オブジェクトの情報をほかの AlarmSettingRW オブジェクトにコピーします
        /// </summary>
        /// <param name="alarm">AlarmSettingRW オブジェクト</param>
        public void Clone(AlarmSettingRW alarm)
        {
            // Values are copied from alarm into this instance. CurrentFilePath and NotifyIcon are
            // not copied, so this instance keeps its own path and icon.
            Name = alarm.Name;
            Mode = alarm.Mode;
            Sunday = alarm.Sunday;
            Monday = alarm.Monday;
            Tuesday = alarm.Tuesday;
            Wednesday = alarm.Wednesday;
            Thursday = alarm.Thursday;
            Friday = alarm.Friday;
            Saturday = alarm.Saturday;
            Date = alarm.Date;
            Hour = alarm.Hour;
            Minute = alarm.Minute;
            Snooze = alarm.Snooze;
            SnoozeInterval = alarm.SnoozeInterval;
            SoundFilePath = alarm.SoundFilePath;
            SoundVolume = alarm.SoundVolume;
            Message = alarm.Message;
        }
    }
}
