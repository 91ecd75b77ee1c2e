/*
 * Keeps the timer app's settings as typed public fields mirrored into the base class's key-value
 * store under fixed key names. The constructor sets the file name and registers every key with a
 * default, Reflection copies stored values into the fields, and Save writes the fields back as
 * strings.
 */
using System.Windows.Forms;

namespace DesktopTimer
{
    public class AppSettingRW : FileRW.SettingFileRW
    {
        const string AppIni = "Ixroren.ini";
        const string DisplayMode = "Mode";
        public const string ClockMode = "Clock"; 
        public const string TimerMode = "Timer";
        public const string StopWatchMode = "StopWatch";
        const string FixedPosition = "FixedPosition"; 
        const string StartUpVisible = "StartUpVisible";

        const string THour = "TimerHour";
        const string TMinute = "TimerMinute";
        const string TSecond = "TimerSecond";
        const string TSoundFilePath = "TimerSoundFilePath";
        const string TSoundVolume = "TimerSoundVolume";
        const string SDrawUpdate = "DrawUpdate";

        public string Mode = ClockMode;
        public bool Fixed = false;
        public bool StartUp = true;
        public int Hour = 0;
        public int Minute = 3;
        public int Second = 0;
        public string SoundFilePath = "";
        public int SoundVolume = 50;
        public int DrawUpdate = 2;

        /// <summary>
        /// Each key is registered with the field's initial value, so the store starts out holding
        /// the same defaults the fields do.
        /// </summary>
        public AppSettingRW()
        {
            SettingFilePath = AppIni;
            this.Add(DisplayMode, ClockMode);
            this.Add(FixedPosition,Fixed.ToString());
            this.Add(StartUpVisible, StartUp.ToString());
            this.Add(THour, Hour.ToString());
            this.Add(TMinute, Minute.ToString());
            this.Add(TSecond, Second);
            this.Add(TSoundFilePath, SoundFilePath);
            this.Add(TSoundVolume, SoundVolume);
            this.Add(SDrawUpdate, DrawUpdate.ToString());
        }

        /// <summary>
        /// Mode and SoundFilePath are copied without any check, while the numeric and boolean keys
        /// go through the parse helpers with bounds and a fallback value, for example a range of 0
        /// to 3 with fallback 2 for DrawUpdate.
        /// </summary>
        public void Reflection()
        {
            Mode = base[DisplayMode].ToString();
            Fixed = ParseBool(FixedPosition, false);
            StartUp = ParseBool(StartUpVisible, true);
            Hour = ParseInt(THour, 0, 999, 0);
            Minute = ParseInt(TMinute, 0, 999, 3);
            Second = ParseInt(TSecond, 0, 999, 0);
            SoundFilePath = base[TSoundFilePath].ToString();
            SoundVolume = ParseInt(TSoundVolume, 0, 100, 50);
            DrawUpdate = ParseInt(SDrawUpdate, 0, 3, 2);
        }

        /// <summary>
        /// Every field becomes a string, so booleans are stored as "True" or "False" by ToString.
        /// </summary>
        public void Save()
        {
            base[DisplayMode] = Mode.ToString();
            base[FixedPosition] = Fixed.ToString();
            base[StartUpVisible] = StartUp.ToString();
            base[THour] = Hour.ToString();
            base[TMinute] = Minute.ToString();
            base[TSecond] = Second.ToString();
            base[TSoundFilePath] = SoundFilePath;
            base[TSoundVolume] = SoundVolume.ToString();
            base[SDrawUpdate] = DrawUpdate.ToString();
        }
    }
}
