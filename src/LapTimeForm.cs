/*
 * Shows cumulative stopwatch times, held as long items in LapList, as rows with row number, lap
 * time and total time, and copies them to the clipboard as tab-separated text. All three check
 * boxes route clicks to LineCheck_Click, which repaints the owner-drawn list. LapList_DrawItem and
 * CopyButton_Click each read the check boxes to choose columns, and they work out each lap as the
 * difference from the previous item. A user close only hides the form, so its items remain for the
 * next showing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace DesktopTimer
{
    /// <summary>
    /// ストップウォッチのラップを表示するフォーム
    /// </summary>
    public partial class LapTimeForm : Form
    {
        /// <summary>
        /// ラップ時間の表示のフォーマット
        /// </summary>
        public string LapFormat = "$hh%:$mm%:$ss%.$uuu%";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LapTimeForm()
        {
            InitializeComponent();
        }

        private void LapList_DrawItem(object sender, DrawItemEventArgs e)
        {
            // 背景描画
            e.DrawBackground();

            // nullガード
            if (e.Index == -1) return;

            // 最低限の準備
            ListBox lb = (ListBox)sender;
            // Every item must be a boxed long holding a cumulative time; an item of any other type
            // makes this unbox cast throw.
            long passageElapsed = (long)lb.Items[e.Index];
            long lapElapsed = passageElapsed;
            if (e.Index != 0)
            {
                // The first row's lap equals its total; later rows subtract the previous total,
                // e.g. items 1500 and 4000 give a second lap of 2500.
                lapElapsed = passageElapsed - (long)lb.Items[e.Index - 1];
            }

            // 描画文字列作成
            string message = "";
            if (LineCheck.Checked)
            {
                // Row numbers are zero-padded to the digit count of the item count, e.g. 12 items
                // give the format "00", so row 3 prints "03".
                string format = ((lb.Items.Count).ToString());
                string line = "";
                for (int i = 0; i < format.Length; i++)
                {
                    line += "0";
                }
                message = (e.Index + 1).ToString(line) + "  |  ";
            }
            if (LapCheck.Checked)
            {
                message += TimeText.StopWatchMessageConvert(lapElapsed, LapFormat) + "  |  ";
            }
            if (PassageCheck.Checked)
            {
                message += TimeText.StopWatchMessageConvert(passageElapsed, LapFormat) + " | ";
            }
            if (message.Length != 0)
            {
                // Cuts the last three characters of whatever separator was appended last.
                message = message.Remove(message.Length - 3);
            }

            // 色判定&変更
            Brush brush = null;
            // Only the selected row is drawn in the event's foreground colour; all other rows are
            // black.
            if (lb.SelectedIndex == e.Index)
            {
                brush = new SolidBrush(e.ForeColor);
            }
            else
            {
                brush = new SolidBrush(Color.Black);
            }
            e.Graphics.DrawString(message, e.Font, brush, e.Bounds);
            brush.Dispose();

            // フォーカスフレームを描画
            e.DrawFocusRectangle();
        }

        private void LineCheck_Click(object sender, EventArgs e)
        {
            LapList.Refresh();
        }

        private void LapList_Resize(object sender, EventArgs e)
        {
            LapList.Refresh();
        }

        private void CopyButton_Click(object sender, EventArgs e)
        {
            // nullガード
            if (LapList.Items.Count == 0)
            {
                // An empty list clears the clipboard rather than leaving its earlier contents.
                Clipboard.Clear();
                return;
            }

            string message = "";
            long lastPassage = 0;
            for (int i = 0; i < LapList.Items.Count; i++)
            {
                long passageElapsed = (long)LapList.Items[i];
                string line = "";
                if (LineCheck.Checked)
                {
                    line += (i + 1).ToString() + "\t";
                }
                if (LapCheck.Checked)
                {
                    // lastPassage starts at 0, so the first lap equals its total time.
                    line += TimeText.StopWatchMessageConvert(passageElapsed - lastPassage, LapFormat) + "\t";
                }
                if (PassageCheck.Checked)
                {
                    line += TimeText.StopWatchMessageConvert(passageElapsed, LapFormat) + "\t";
                }
                if (line.Length != 0)
                {
                    // Drops the trailing tab so each line ends at its last chosen column.
                    line = line.Remove(line.Length - 1);
                }
                message += line + System.Environment.NewLine;

                lastPassage = passageElapsed;
            }

            Clipboard.SetText(message);
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private void LapTimeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 終了やシャットダウンの時は閉じる
            if (e.CloseReason != CloseReason.UserClosing) return;
            // 閉じない
            e.Cancel = true;
            this.Visible = false;
        }
    }
}
