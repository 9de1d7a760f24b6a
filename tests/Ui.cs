using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace tests
{
    /// <summary>Drives the program's windows as a user would: fields, clicks and dialogs.</summary>
    static class Ui
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        static MemberInfo Find(Type type, string name)
        {
            for (; type != null; type = type.BaseType)
            {
                var member = type.GetMember(name, Members).FirstOrDefault();
                if (member != null) return member;
            }
            throw new MissingMemberException(name);
        }

        public static T Get<T>(object owner, string name)
        {
            var member = Find(owner.GetType(), name);
            return (T)(member is FieldInfo f ? f.GetValue(owner) : ((PropertyInfo)member).GetValue(owner));
        }

        public static void Click(object owner, string handler)
        {
            ((MethodInfo)Find(owner.GetType(), handler)).Invoke(owner, new object[] { owner, EventArgs.Empty });
        }

        /// <summary>
        /// Runs the action; each message box it shows is answered and its text kept, and each other
        /// window it opens modally is handed to <paramref name="onWindow"/>.
        /// </summary>
        public static List<string> Answering(DialogResult answer, Action action, Action<Form> onWindow = null)
        {
            var texts = new List<string>();
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!form.Visible || !seen.Add(form)) continue;
                        if (form.GetType().Name == "MessageBoxForm")
                        {
                            texts.Add((string)form.GetType().GetField("msgbox_text", Members).GetValue(form));
                            form.DialogResult = answer;
                        }
                        else onWindow?.Invoke(form);
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        /// <summary>The values of one column of a grid, as text.</summary>
        public static List<string> Column(DataGridView grid, int index)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[index].Value)).ToList();
        }

        /// <summary>Each row of a grid as its cells' text, joined by spaces.</summary>
        public static string[] Rows(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)))).ToArray();
        }

        /// <summary>Lets the window's queued work finish until the condition holds.</summary>
        public static void WaitFor(Func<bool> condition)
        {
            var until = DateTime.Now.AddSeconds(20);
            while (!condition())
            {
                if (DateTime.Now > until) throw new TimeoutException();
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }
    }
}
