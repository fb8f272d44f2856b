using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace VELRANEX.Tests
{
    /// <summary>
    /// Drives the forms: pumps their message loop, clicks their controls, and answers each modal
    /// form (message box or dialog) that opens, in turn, with the next queued answer.
    /// </summary>
    static class Ui
    {
        public static readonly List<string> Messages = new List<string>();
        static readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        static readonly HashSet<Form> handled = new HashSet<Form>();
        static System.Windows.Forms.Timer timer;

        public static void Reset()
        {
            Messages.Clear();
            answers.Clear();
            timer?.Dispose();
            timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // A dialog shown again (a reused file dialog) is answered again.
                handled.RemoveWhere(f => !f.Visible);
                Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !handled.Contains(f));
                if (modal == null) return;
                handled.Add(modal);
                string text = MessageText(modal);
                if (text != null) Messages.Add(text);
                Action<Form> answer = answers.Count > 0 ? answers.Dequeue() : f => Press(f, text != null ? DialogResult.OK : DialogResult.Cancel);
                // Posted, so that the boxes the answer itself opens are answered too. An answer that
                // fails is told in Messages and its form closed, so no test waits on it.
                modal.BeginInvoke((Action)(() =>
                {
                    try { answer(modal); }
                    catch (Exception ex) { Messages.Add("answer failed: " + ex.Message); if (modal.Visible) Press(modal, DialogResult.Cancel); }
                }));
            };
            timer.Start();
        }

        /// <summary>Queues the answer for the next modal form.</summary>
        public static void Then(Action<Form> answer) => answers.Enqueue(answer);

        public static void ThenPress(DialogResult result) => Then(f => Press(f, result));

        /// <summary>Answers the next file dialog with the given path.</summary>
        public static void ThenFile(string path) => Then(f =>
        {
            All(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            All(f).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save" || b.Text.Replace("&", "") == "Open").PerformClick();
        });

        public static string MessageText(Form f) =>
            f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) as string;

        public static void Press(Form f, DialogResult result)
        {
            Button b = All(f).OfType<Button>().FirstOrDefault(x => x.DialogResult == result);
            if (b != null) b.PerformClick();
            else { f.DialogResult = result; f.Close(); }
        }

        public static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        public static T Find<T>(Control c, string name) where T : Control => (T)c.Controls.Find(name, true).First();

        public static void Click(Control c, string name) => Find<Button>(c, name).PerformClick();

        /// <summary>Raises an event of a control as its On... method does, e.g. "OnDoubleClick".</summary>
        public static void Raise(Control c, string method) =>
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(EventArgs) }, null).Invoke(c, new object[] { EventArgs.Empty });

        public static void Pump(Func<bool> until, int timeoutMs = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!until())
            {
                if (DateTime.Now > end) throw new TimeoutException("the form did not reach the expected state");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Pumps the loop for a while, so that queued work runs.</summary>
        public static void Settle(int ms = 300)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(10); }
        }

        public static T Open<T>(T form) where T : Form
        {
            Reset();
            form.Show();
            return form;
        }
    }
}
