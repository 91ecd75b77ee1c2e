/*
 * These tests cover a key/value settings store. SettingFileRW writes its entries to a file, and on
 * reading it fills only keys already registered with Add; its parse helpers fall back to a default
 * on bad input. AppSettingRW carries typed properties through Save, WriteSettingAll,
 * ReadSettingAll and Reflection. The file tests run inside a WorkFolder, so relative file names
 * land in a throwaway temporary directory.
 */
using System.Drawing;
using System.IO;
using FileRW;
using Xunit;

namespace DesktopTimer.Tests
{
    public class SettingFileTests
    {
        [Fact]
        public void WrittenValuesReadBackAndUnknownKeysAreIgnored()
        {
            using (new WorkFolder())
            {
                SettingFileRW writer = new SettingFileRW("a.ini");
                // The value itself contains '=', so the round trip checks that a separator inside
                // a value survives reading.
                writer.Add("Message", "a=b");
                writer.Add("Size", "25");
                Assert.True(writer.WriteSettingAll());
                // This appends a key that was never registered and a line with no '='; reading
                // must skip both and still report success.
                File.AppendAllText("a.ini", "Unknown=1\nno separator\n");

                SettingFileRW reader = new SettingFileRW("a.ini");
                // The reader registers each key with a placeholder default, and values from the
                // file replace these placeholders.
                reader.Add("Message", "");
                reader.Add("Size", "0");
                Assert.True(reader.ReadSettingAll());
                Assert.Equal("a=b", reader["Message"]);
                Assert.Equal("25", reader["Size"]);
                // The count stays at 2, which shows the unknown key from the file was not added.
                Assert.Equal(2, reader.Count);

                // A missing file makes ReadSettingAll return false instead of throwing.
                Assert.False(new SettingFileRW("missing.ini").ReadSettingAll());
            }
        }

        [Fact]
        public void ParseFallsBackToTheDefaultOnBadValues()
        {
            // Without a file name, the parse helpers work only on values added in memory.
            SettingFileRW rw = new SettingFileRW();
            rw.Add("Low", "-1");
            rw.Add("High", "101");
            rw.Add("Inside", "100");
            rw.Add("Color", "not a colour");
            rw.Add("Red", "#ff0000");
            // ParseInt takes a key, a minimum, a maximum and a default: -1 and 101 both give 50,
            // while 100 is kept, so the maximum is inclusive.
            Assert.Equal(50, rw.ParseInt("Low", 0, 100, 50));
            Assert.Equal(50, rw.ParseInt("High", 0, 100, 50));
            Assert.Equal(100, rw.ParseInt("Inside", 0, 100, 50));
            Assert.Equal(Color.Blue, rw.ParseColor("Color", Color.Blue));
            // ARGB values are compared because Color equality also compares whether a color is
            // named.
            Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), rw.ParseColor("Red", Color.Blue).ToArgb());
        }

        [Fact]
        public void AppSettingsRoundTripThroughTheFile()
        {
            using (new WorkFolder())
            {
                AppSettingRW app = new AppSettingRW();
                app.Mode = AppSettingRW.StopWatchMode;
                app.Fixed = true;
                app.Hour = 2;
                app.Second = 30;
                app.SoundFilePath = "Sound/Bell.wav";
                app.SoundVolume = 80;
                // Save runs before WriteSettingAll so the property values reach the entries that
                // get written.
                app.Save();
                Assert.True(app.WriteSettingAll());

                AppSettingRW read = new AppSettingRW();
                Assert.True(read.ReadSettingAll());
                // After reading, Reflection moves the raw entries back into the typed properties.
                read.Reflection();
                Assert.Equal(AppSettingRW.StopWatchMode, read.Mode);
                Assert.True(read.Fixed);
                Assert.Equal(2, read.Hour);
                Assert.Equal(30, read.Second);
                Assert.Equal("Sound/Bell.wav", read.SoundFilePath);
                Assert.Equal(80, read.SoundVolume);

                // A raw volume of 150 gives 50 after Reflection, so an out-of-range value falls
                // back to 50 rather than being clamped.
                read["TimerSoundVolume"] = "150";
                read.Reflection();
                Assert.Equal(50, read.SoundVolume);
            }
        }
    }
}
