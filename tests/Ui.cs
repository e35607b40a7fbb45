using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Raldeza.Renvovio.RbFreqStandMeasure.Tests
{
    /// <summary>
    /// Answers the modal forms (message boxes and dialogs) that the code under test opens on this
    /// thread: each handler runs on the next modal form that appears, from a timer that ticks in
    /// that form's message loop.
    /// </summary>
    static class Ui
    {
        private static readonly Queue<Action<Form>> handlers = new Queue<Action<Form>>();
        private static readonly HashSet<Form> answered = new HashSet<Form>();
        private static Timer timer;

        public static void OnModal(params Action<Form>[] next)
        {
            foreach (Action<Form> handler in next)
                handlers.Enqueue(handler);
            if (timer == null)
            {
                timer = new Timer { Interval = 50 };
                timer.Tick += delegate
                {
                    Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
                    if (form != null && handlers.Count > 0)
                    {
                        answered.Add(form);
                        handlers.Dequeue()(form);
                    }
                };
            }
            timer.Start();
        }

        /// <summary>
        /// Whether every handler has run.
        /// </summary>
        public static bool Done
        {
            get { return handlers.Count == 0; }
        }

        public static Action<Form> Click(string buttonText)
        {
            return form => Buttons(form).First(b => b.Text == buttonText).PerformClick();
        }

        public static void Check(Control root, params string[] checkBoxNames)
        {
            foreach (string name in checkBoxNames)
                Find<CheckBox>(root, name).Checked = true;
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        private static IEnumerable<Button> Buttons(Control root)
        {
            foreach (Control c in root.Controls)
            {
                if (c is Button) yield return (Button)c;
                foreach (Button b in Buttons(c)) yield return b;
            }
        }
    }
}
