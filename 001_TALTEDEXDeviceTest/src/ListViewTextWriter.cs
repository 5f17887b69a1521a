using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace TALTEDEX.DeviceTest
{
    /// <summary>
    /// Text writer that adds each written line to a list view, on the list view's thread.
    /// </summary>
    public class ListViewTextWriter : TextWriter
    {
        private readonly ListView listView;
        private readonly StringBuilder line = new StringBuilder();

        /// <param name="redirectConsole">true: the writer becomes Console.Out</param>
        public ListViewTextWriter(ListView listView, bool redirectConsole)
        {
            this.listView = listView;
            // Console.SetOut is process-wide. From then on, all Console output from any thread
            // comes through this writer.
            if (redirectConsole)
                Console.SetOut(this);
        }

        public override Encoding Encoding => Encoding.UTF8;

        /// <summary>
        /// Only Write(char) is overridden, and the base TextWriter sends string and char-array
        /// writes through it. A line becomes a list item only at '\n'; text after the last newline
        /// stays in the buffer.
        /// </summary>
        public override void Write(char value)
        {
            if (value != '\n')
            {
                line.Append(value);
                return;
            }
            // WriteLine ends lines with "\r\n" on Windows, so the trailing CR is dropped before
            // the item is added.
            string text = line.ToString().TrimEnd('\r');
            line.Clear();
            if (listView.IsDisposed)
                return;
            if (listView.InvokeRequired && listView.IsHandleCreated)
                listView.BeginInvoke(new Action(() => AddLine(text)));
            else
                AddLine(text);
        }

        private void AddLine(string text)
        {
            // Checked again because a posted call can run after the list view has been disposed.
            if (!listView.IsDisposed)
                listView.Items.Add(text).EnsureVisible();
        }
    }
}
