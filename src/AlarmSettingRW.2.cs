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
    public partial class AlarmSettingRW
    {
        /// <summary>
        /// アラーム設定を記録しているファイルを更新した日付のアラームに設定し直します
        /// </summary>
        /// <returns>
        /// アラーム設定を記録しているファイルに問題がなければ true を返します
        /// アラーム設定を記録しているファイルが見つからなかったり、読み込みに失敗した場合は false を返します
        /// </returns>
        public bool Update()
        {
            // Unlike the constructor, this only re-reads the file into the fields; SetAlarm is not
            // called again here.
            if (!ReadSettingAll()) return false;
            Reflection();
            return true;
        }

        /// <summary>
        /// AlarmSettingRW オブジェクトの情報をほかの AlarmSettingRW オブジェクトにコピーします
        /// </summary>
        /// <param name="alarm">AlarmSettingRW オブジェクト</param>
        public void Clone(AlarmSettingRW alarm)
        {
            // Values are copied from alarm into this instance. SettingFilePath and the notify icon
            // are not copied, so this instance keeps its own path and icon.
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
