namespace DesktopTimer
{
    /// <summary>
    /// アラームの設定に関する定義
    /// </summary>
    public class AlarmSetting
    {
        /// <summary>
        /// アラームのモード（AlarmSettingRW.Mode の値）
        /// </summary>
        public enum ModeSetting
        {
            WEEK = 0,   //毎週
            DATE = 1    //単発
        }
    }
}
