using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace TALTEDEX.Tests
{
    /// <summary>Answers the message boxes that a call shows, as the operator would, and returns their texts.</summary>
    static class Dialogs
    {
        public static List<string> Answer(Action call, DialogResult answer = DialogResult.OK)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // A box another thread shows is answered too: it is listed with the open forms.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.BeginInvoke(new Action(() => box.DialogResult = answer));
                }
            };
            timer.Start();
            try { call(); }
            finally { timer.Dispose(); }
            return texts;
        }
    }
}
