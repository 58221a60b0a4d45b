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

        // 表示された MessageBox の文言("見出し:本文")を返す
        public static List<string> Run(Action show, DialogResult[] answers, params Func<bool>[] steps)
        {
            var messages = new List<string>();
            var answerQueue = new Queue<DialogResult>(answers);
            int next = 0, idle = 0;
            bool busy = false;
            Exception failure = null;
            var timer = new Timer { Interval = 50 };
            var invoker = new Control();
            invoker.CreateControl();
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box != null && !box.Visible)
                {
                    return;
                }
                if (box != null)
                {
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
                if (busy)
                {
                    return;
                }
                if (next >= steps.Length)
                {
                    if (++idle > 200)
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
                    }
                    return;
                }
                busy = true;
                invoker.BeginInvoke((Action)(() =>
                {
                    try
                    {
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
                        failure = failure ?? ex;
                        next = steps.Length;
                        idle = 200;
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
                timer.Dispose();
                invoker.Dispose();
            }
            if (failure != null)
            {
                throw new Exception("step failed", failure);
            }
            if (next < steps.Length)
            {
                throw new Exception("steps not done: " + next + "/" + steps.Length);
            }
            return messages;
        }

        public static Func<bool> Do(Action action)
        {
            return () => { action(); return true; };
        }
    }
}
