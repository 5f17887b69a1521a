// Stand-in for the TALTEDEX host's device selection dialog.
using System.Linq;
using System.Windows.Forms;

namespace TALTEDEX.Interface.Forms
{
    public static class DeviceSelector
    {
        /// <summary>Lists the interface's devices; returns the chosen one, or null on cancel.</summary>
        public static Device ShowSelector(TALTEDEXParaInterface paraInterface)
        {
            using (Form form = new Form { Text = "Select device", Width = 360, Height = 260 })
            {
                ListBox list = new ListBox { Dock = DockStyle.Fill };
                list.Items.AddRange(paraInterface.Devices.Values.ToArray());
                Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                Button cancel = new Button { Text = "Cancel", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
                form.Controls.AddRange(new Control[] { list, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                if (form.ShowDialog() != DialogResult.OK)
                    return null;
                return list.SelectedItem as Device;
            }
        }
    }
}
