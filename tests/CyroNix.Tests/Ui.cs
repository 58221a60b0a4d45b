using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace CyroNix.Tests
{
    // 画面の操作: show (ShowDialog など)の間、タイマーで steps を1つずつ実行し、MessageBox に answers で答える
    static class Ui
    {
        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        public static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        // ファイルを開くダイアログで選ぶファイル
        public static string FileToOpen;

        private static int s_Depth;

        // CYRONIX_UI_LOG にファイル名があれば、画面操作の経過を書く
        private static readonly string s_LogPath = Environment.GetEnvironmentVariable("CYRONIX_UI_LOG");

        private static void Trace(string text)
        {
            if (!string.IsNullOrEmpty(s_LogPath))
            {
                System.IO.File.AppendAllText(s_LogPath, DateTime.Now.ToString("HH:mm:ss.fff ") + text + Environment.NewLine);
            }
        }

        // 表示された MessageBox の文言("見出し:本文")を返す。入れ子の Run では内側だけが答える
        public static List<string> Run(Action show, DialogResult[] answers, params Func<bool>[] steps)
        {
            var messages = new List<string>();
            var answerQueue = new Queue<DialogResult>(answers);
            int next = 0, idle = 0;
            bool busy = false;
            Exception failure = null;
            var timer = new Timer { Interval = 50 };
            // Hidden control whose handle lets steps be queued onto the UI thread with
            // BeginInvoke.
            var invoker = new Control();
            invoker.CreateControl();
            int depth = ++s_Depth;
            timer.Tick += (s, e) =>
            {
                // Only the innermost Run acts. Outer timers keep ticking but do nothing until the
                // nested show returns.
                if (depth != s_Depth)
                {
                    return;
                }
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible);
                if (dialog != null)
                {
                    // ファイルを開く: ファイル名を入れて開く、印刷: OK
                    if (dialog.Controls.OfType<Button>().Any(b => b.Text == "Open"))
                    {
                        dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = FileToOpen;
                    }
                    dialog.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "OK").PerformClick();
                    return;
                }
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                // A box that is not yet visible is waited for, and no step runs meanwhile.
                if (box != null && !box.Visible)
                {
                    return;
                }
                if (box != null)
                {
                    Trace("box " + box.Text + " " + box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                    messages.Add(box.Text + ":" + box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                    // 次の答えのボタンが無い MessageBox には最初のボタンで答える
                    Button button = box.Controls.OfType<Button>().FirstOrDefault(b => answerQueue.Count > 0 && b.DialogResult == answerQueue.Peek());
                    if (button != null)
                    {
                        answerQueue.Dequeue();
                    }
                    button = button ?? box.Controls.OfType<Button>().First();
                    button.PerformClick();
                    return;
                }
                // Blocks a new step while the previously queued one has not finished.
                if (busy)
                {
                    return;
                }
                if (next >= steps.Length)
                {
                    // 200 idle ticks of 50 ms is about 10 s after the last step.
                    if (++idle == 200)
                    {
                        // 閉じない画面を閉じる(閉じる時の MessageBox に答えられるようタイマーの外で)
                        invoker.BeginInvoke((Action)(() => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close(); }));
                        idle = 0;
                    }
                    return;
                }
                busy = true;
                // The step runs outside Tick, so a modal box it opens is still answered by later
                // ticks.
                invoker.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        Trace(depth + " step " + next + " " + string.Join(",", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name)));
                        if (steps[next]())
                        {
                            next++;
                            idle = 0;
                        }
                        else if (++idle > 600)
                        {
                            throw new TimeoutException("step " + next);
                        }
                    }
                    catch (Exception ex)
                    {
                        Trace("failed " + ex);
                        // Only the first failure is kept.
                        failure = failure ?? ex;
                        // No further steps run after a failure.
                        next = steps.Length;
                        idle = 199;     // 次の Tick で画面を閉じる
                    }
                    finally
                    {
                        busy = false;
                    }
                }));
            };
            timer.Start();
            try
            {
                show();
            }
            finally
            {
                // Restored even on exception, so the outer Run resumes answering.
                s_Depth--;
                timer.Dispose();
                invoker.Dispose();
            }
            if (failure != null)
            {
                throw new Exception("step failed", failure);
            }
            // show returned before all steps succeeded.
            if (next < steps.Length)
            {
                throw new Exception("steps not done: " + next + "/" + steps.Length);
            }
            return messages;
        }

        // 最初に呼ばれてから ms 待つ
        public static Func<bool> Pause(int ms)
        {
            DateTime? start = null;
            // The clock starts on the first call, not when the step is built.
            return () => (DateTime.Now - (start = start ?? DateTime.Now)).Value.TotalMilliseconds >= ms;
        }

        public static Func<bool> Do(Action action)
        {
            return () => { action(); return true; };
        }
    }
}
