/*
 * Keeps settings as insertion-ordered key/value pairs and reads and writes them as "Key=Value"
 * text lines. Keys must be added before ReadSettingAll, which updates only existing keys and
 * ignores unknown ones; keys missing from the file keep their earlier values. WriteSettingAll
 * writes every entry in insertion order. The Parse helpers turn stored text into typed values and
 * return the caller's default when a key is missing or its text does not convert.
 */
using System.Collections.Specialized;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System;

namespace FileRW
{
    //
    // SettingFileRW
    //
    /// <summary>
    /// 指定した設定ファイルを読み書きする
    ///   ファイル内容をDictionary形式で取得可能
    /// </summary>
    public class SettingFileRW : OrderedDictionary {

        /// <summary>
        /// An empty path makes reading and writing throw, which both methods turn into a false
        /// result.
        /// </summary>
        public string SettingFilePath = "";

        //
        // SettingFileRW [ctor]
        // 
        /// <summary>
        /// インスタンスを初期化
        /// </summary>
        public SettingFileRW() {
        }

        //
        // SettingFileRW [ctor]
        // 
        /// <summary>
        /// 設定ファイルのパスを指定してインスタンスを初期化
        /// </summary>
        /// <param name="filePath">設定ファイルのパス</param>
        public SettingFileRW(string filePath) {
            SettingFilePath = filePath;
        }


        //
        // ReadSettingAll
        // 
        /// <summary>
        /// 設定ファイルを読み込む
        /// </summary>
        /// <returns>
        /// true ... 正常に設定ファイル読み込み完了
        /// false ... 例外発生
        /// </returns>
        public bool ReadSettingAll() {
            try {
                // 全行を配列に取得
                string[] lines = File.ReadAllLines(SettingFilePath);

                foreach(string line in lines) {
                    // 行が項目名=値形式でない場合は読み飛ばす
                    int n = line.IndexOf("=");
                    if (n < 0) { continue; }
                    // Splits at the first "=", so values may contain "="; "Message=a=b" gives key
                    // "Message" and value "a=b". Keys must match exactly, and no whitespace is
                    // trimmed.
                    string itemName = line.Substring(0, n);
                    // For a line ending in "=", such as "Name=", Substring returns "", so the
                    // value becomes empty.
                    string itemValue = "";
                    // =以降に文字列がある場合のみ
                    if (n != line.Length) {
                        // 前方をitemName, 後方をitemValueに代入
                        itemValue = line.Substring(n + 1);
                    }
                    // 設定ファイル中のitemNameが、Dictionaryのkey値に存在するか確認
                    if (Contains(itemName)) {
                        // Dictionaryに当該項目があったら、値を保存する
                        this[itemName] = itemValue;
                    }
                   } // foreach
            }
            catch {
                return false;
            }
            return true;
        }


        //
        // WriteSettingAll
        //
        /// <summary>
        /// 設定ファイルへSettingsFileクラスの内容を一行ずつ書き込む
        /// </summary>
        /// <returns>
        /// true ... 正常に設定ファイル書き込み完了
        /// false ... 例外発生
        /// </returns>
        public bool WriteSettingAll() {
            try {
                // StreamWriter replaces any existing file; on a write error the method returns
                // false, and the file may be left partly written.
                using (var sw = new StreamWriter(SettingFilePath)) {
                    foreach (System.Collections.DictionaryEntry dic in this) {
                        // Values are written as they are, so callers must keep line breaks out of
                        // them or the file will not read back as one line per entry.
                        sw.WriteLine( dic.Key + "=" + dic.Value );
                    }
                }
            }

            catch {
                return false;
            }
            return true;
        }


        //
        // ParseBool
        //
        /// <summary>
        /// 読み込んだ設定ファイルの値をbool型に変換して返す
        /// </summary>
        /// <param name="itemname">項目名</param>
        /// <param name="defvalue">既定値</param>
        /// <returns>項目の内容をbool型で返す</returns>
        public bool ParseBool(string itemname, bool defvalue) {
            bool n;
            // Boolean.TryParse ignores case and surrounding whitespace, so "true" and "True" both
            // read as true.
            if ( Contains(itemname) && Boolean.TryParse(this[itemname].ToString(), out n) ) {
                return n;
            }
            return defvalue;
        }


        //
        // ParseInt
        //
        /// <summary>
        /// 読み込んだ設定ファイルの値をint型に変換して返す
        /// 　範囲を指定することも可能
        /// </summary>
        /// <param name="itemname">項目名</param>
        /// <param name="minvalue">許容最小値</param>
        /// <param name="maxvalue">許容最大値</param>
        /// <param name="defvalue">既定値</param>
        /// <returns>項目の内容をint型で返す</returns>
        public int ParseInt(string itemname, int minvalue, int maxvalue, int defvalue) {
            int num;
            if (Contains(itemname) && Int32.TryParse(this[itemname].ToString(), out num)) {
                // Out-of-range numbers are not clamped but give the default; with range 0 to 100,
                // "150" gives defvalue.
                if (minvalue <= num && num <= maxvalue) return num;
            }
            return defvalue;
        }


        //
        // ParseColor
        //
        /// <summary>
        ///  読み込んだ設定ファイルの値をColor型に変換して返す
        /// </summary>
        /// <param name="itemname">項目名</param>
        /// <param name="defvalue">既定値</param>
        /// <returns>項目の内容をColor型で返す</returns>
        public Color ParseColor(string itemname, Color defvalue) {
            if (Contains(itemname)) {
                try {
                    // FromHtml accepts "#RRGGBB" forms and known color names; text it cannot
                    // convert throws, and the default is returned.
                    Color col = ColorTranslator.FromHtml(this[itemname].ToString());
                    return col;
                } catch {}
            }
            return defvalue;
        }


        //
        // ParseDate
        //
        /// <summary>
        ///  読み込んだ設定ファイルの値をDate型に変換して返す
        /// </summary>
        /// <param name="itemname">項目名</param>
        /// <param name="defvalue">既定値</param>
        /// <returns>項目の内容をDate型で返す</returns>
        public DateTime ParseDate(string itemname, DateTime defvalue) {
            if (Contains(itemname)) {
                try {
                    DateTime dt;
                    // TryParse uses the current culture, so a date text written under another
                    // culture's format may fail and give the default.
                    if (DateTime.TryParse(this[itemname].ToString(), out dt)) {
                        return dt;
                    }
                } catch { }
            }
            return defvalue;
        }

    }
}
