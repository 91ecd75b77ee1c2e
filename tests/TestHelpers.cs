/*
 * These are shared helpers for tests that drive the WinForms settings window. WorkFolder gives
 * each test a temporary working directory holding Sound/Bell.wav, and tears down the windows
 * created through Ui. Private reaches fields and methods by name through reflection. Ui creates
 * and shows the window, invokes handlers, and pumps messages while waiting or while answering
 * modal dialogs. Parallel test runs are turned off for the assembly because WorkFolder changes the
 * process-wide current directory and Ui.Created is shared static state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DesktopTimer.Tests
{
    /// <summary>
    /// Sound/ を置いた一時フォルダを作業フォルダにし、終わったら開いているプログラムの画面を
    /// 破棄して作業フォルダを元に戻して消す
    /// </summary>
    sealed class WorkFolder : IDisposable
    {
        /// <summary>
        /// The field is captured at initialization, before the constructor changes the directory,
        /// so Dispose can restore it.
        /// </summary>
        readonly string before = Environment.CurrentDirectory;
        /// <summary>
        /// A GUID name keeps every WorkFolder in its own directory.
        /// </summary>
        readonly string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public WorkFolder()
        {
            Directory.CreateDirectory(Path.Combine(path, "Sound"));
            File.WriteAllBytes(Path.Combine(path, "Sound", "Bell.wav"), new byte[44]);
            // The working directory is switched only after the folder and sound file exist.
            Environment.CurrentDirectory = path;
        }

        public void Dispose()
        {
            // Mono の NotifyIcon はコンテナに入らず画面と一緒に破棄されないので、ここで破棄する
            foreach (MainSetting main in Ui.Created)
            {
                // The field is looked up by name, so renaming it makes GetField return null and
                // teardown fail.
                Private.Get<NotifyIcon>(main, "DesktopTimerNotifyIcon").Dispose();
            }
            // The list is cleared so a later WorkFolder does not dispose the same icons again.
            Ui.Created.Clear();
            // プログラムの画面だけを破棄する（バルーンなどは持ち主が片付ける）
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Assembly == typeof(MainSetting).Assembly).ToArray())
            {
                // The OpenForms list is copied with ToArray first, because disposing a form
                // removes it from that collection.
                form.Dispose();
            }
            Environment.CurrentDirectory = before;
            // The old directory is restored first, so the folder being deleted is no longer the
            // current one.
            Directory.Delete(path, true);
        }
    }

    /// <summary>
    /// 画面の非公開メンバーを名前で扱う
    /// </summary>
    static class Private
    {
        /// <summary>
        /// Only instance members are found, public or not; static members are not.
        /// </summary>
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Flags).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            // GetMethod looks up by name alone, so an overloaded handler name throws
            // AmbiguousMatchException.
            return target.GetType().GetMethod(name, Flags).Invoke(target, args);
        }
    }

    static class Ui
    {
        /// <summary>
        /// Each window from Create is recorded so WorkFolder.Dispose can release its notify icon.
        /// </summary>
        public static readonly List<MainSetting> Created = new List<MainSetting>();

        /// <summary>
        /// プログラムと同じく設定画面を作る
        /// </summary>
        public static MainSetting Create()
        {
            MainSetting main = new MainSetting();
            Created.Add(main);
            return main;
        }

        /// <summary>
        /// 設定画面を作って表示する（Load が走る）
        /// </summary>
        public static MainSetting Start()
        {
            MainSetting main = Create();
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>
        /// ボタンやメニューのイベント処理を呼ぶ
        /// </summary>
        public static void Click(object target, string handler)
        {
            // The call passes a null sender and EventArgs.Empty to match an (object, EventArgs)
            // handler, so a handler that reads its sender will fail.
            Private.Call(target, handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// メッセージを処理しながら待つ
        /// </summary>
        public static void Wait(int milliseconds)
        {
            // The wait advances in 20 ms steps, so it rounds up: Wait(30) sleeps 40 ms and Wait(0)
            // returns at once.
            for (int waited = 0; waited < milliseconds; waited += 20)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>
        /// 破棄するまで、開いたモーダルなダイアログ（メッセージボックスを含む）ごとに act を実行する
        ///   act はダイアログを閉じること
        /// </summary>
        public static IDisposable OnDialog(Action<Form> act)
        {
            // A WinForms Timer ticks on the UI thread, and a modal dialog pumps its own messages,
            // so the tick can act while ShowDialog blocks the test.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                // LastOrDefault picks the most recently opened visible modal form.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (dialog != null)
                {
                    act(dialog);
                }
            };
            timer.Start();
            // The timer is returned as an IDisposable, so ending a using block stops the checks.
            return timer;
        }
    }
}
