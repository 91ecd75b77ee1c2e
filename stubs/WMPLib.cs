// Windows Media Player (WMPLib) の代用品です。
// 本物は Mono で読み込めない COM コンポーネントなので、ここでは何も再生しません。
// 渡された値を保持し、サウンドが再生される（autoStart 有効で URL を設定）ときと
// URL が解除されるときに、ファイル・音量・ループ指定を標準出力へ1行書き出します。
using System;

namespace WMPLib
{
    /// <summary>
    /// プレイヤーの代用インターフェースです（呼ばれるメンバーのみ）
    /// </summary>
    public interface WindowsMediaPlayer
    {
        string URL { get; set; }
        IWMPSettings settings { get; }
    }

    /// <summary>
    /// プレイヤー設定の代用インターフェースです（呼ばれるメンバーのみ）
    /// </summary>
    public interface IWMPSettings
    {
        int volume { get; set; }
        bool autoStart { get; set; }
        void setMode(string bstrMode, bool varfMode);
    }

    /// <summary>
    /// 再生せずに再生の様子を1行ずつ書き出すプレイヤーです
    /// </summary>
    public class WindowsMediaPlayerClass : WindowsMediaPlayer, IWMPSettings
    {
        private string url = "";
        private bool loop = false;

        public int volume { get; set; } = 50;
        public bool autoStart { get; set; } = true;

        public IWMPSettings settings
        {
            get { return this; }
        }

        /// <summary>
        /// Only the loop mode is recorded and any other mode name is ignored, whereas the real
        /// player also acts on modes such as shuffle.
        /// </summary>
        public void setMode(string bstrMode, bool varfMode)
        {
            if (bstrMode == "loop")
            {
                loop = varfMode;
            }
        }

        public string URL
        {
            get { return url; }
            set
            {
                // 空の URL は再生中のサウンドの停止
                if (value.Length == 0 && url.Length != 0)
                {
                    Console.WriteLine("WMPLib: stop \"{0}\" volume {1} loop {2}", url, volume, loop);
                }
                else if (value.Length != 0 && autoStart)
                {
                    Console.WriteLine("WMPLib: play \"{0}\" volume {1} loop {2}", value, volume, loop);
                }
                url = value;
            }
        }
    }
}
