/*
 * Answers modal windows during UI tests. A 50 ms WinForms timer ticks on the UI thread, including
 * inside modal loops; on each tick it records every open message box as "caption: text" and closes
 * it with Answer, and it passes other modal forms to OnForm. Start resets this state for each test
 * but creates the timer only once. Pump lets a test wait for a condition while the timer and
 * posted actions keep running.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace SyriLio.Tests
{
    /// <summary>
    /// 测试中应答模态窗口：记录每个消息框的文字并按 Answer 关闭；
    /// OnForm 可处理其他模态窗体（返回 true 表示已处理）。
    /// </summary>
    public static class Dialogs
    {
        public static readonly List<string> Messages = new List<string>();
        public static DialogResult Answer = DialogResult.Yes;
        public static Func<Form, bool> OnForm;
        private static Timer timer;

        public static void Start()
        {
            Messages.Clear();
            Answer = DialogResult.Yes;
            OnForm = null;
            if (timer != null) return;
            timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // A copy of the list is walked, because answering a box or running OnForm can open
                // or close forms.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        // A box that already has a result is closing, so skipping it keeps its
                        // text from being recorded twice.
                        if (f.DialogResult != DialogResult.None) continue;
                        var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        Messages.Add(f.Text + ": " + text.GetValue(f));
                        f.DialogResult = Answer;
                    }
                    else if (f.Modal && OnForm != null)
                    {
                        OnForm(f);
                    }
                }
            };
            timer.Start();
        }

        /// <summary>处理消息直到条件成立或超时</summary>
        public static bool Pump(Func<bool> until, int milliseconds = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return until();
        }
    }
}
