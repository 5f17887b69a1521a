using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace TALTEDEX.Tests
{
    /// <summary>Answers the dialogs that a call shows, as the operator would, and returns their texts.</summary>
    static class Dialogs
    {
        /// <summary>A message box gives its text, another dialog its title; answer may look at the dialog first.</summary>
        public static List<string> Answer(Action call, DialogResult answer = DialogResult.OK, Action<Form> look = null)
        {
            List<string> texts = new List<string>();
            Answer(call, texts, answer, look);
            return texts;
        }

        /// <summary>As above, into texts, which keeps them when the call throws.</summary>
        public static void Answer(Action call, List<string> texts, DialogResult answer, Action<Form> look = null)
        {
            HashSet<Form> answered = new HashSet<Form>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // A dialog another thread shows is answered too: it is listed with the open forms.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !answered.Contains(f)).ToList())
                {
                    answered.Add(box);
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    texts.Add(text != null ? (string)text.GetValue(box) : box.Text);
                    box.BeginInvoke(new Action(() => { look?.Invoke(box); box.DialogResult = answer; }));
                }
            };
            timer.Start();
            try { call(); }
            finally { timer.Dispose(); }
        }
    }
}
