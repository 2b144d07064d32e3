using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Backend.Tests
{
    // A MessageBox waits for a click under Xvfb: this closes each one the code shows on the
    // test's thread, answering as told (in turn, the last answer for the rest), and keeps its text.
    public sealed class MessageBoxes : IDisposable
    {
        readonly Timer m_timer = new Timer { Interval = 50 };
        public readonly List<string> Texts = new List<string>();

        public MessageBoxes(params DialogResult[] answers)
        {
            m_timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.GetType().Name != "MessageBoxForm" || !form.Visible) continue;
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Texts.Add((string)text.GetValue(form));
                    form.DialogResult = answers.Length == 0 ? DialogResult.OK : answers[Math.Min(Texts.Count - 1, answers.Length - 1)];
                    break;
                }
            };
            m_timer.Start();
        }

        public void Dispose() { m_timer.Dispose(); }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }

        public static void Click(object target, string handler)
        {
            target.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .Invoke(target, new object[] { target, EventArgs.Empty });
        }
    }
}
