// Stand-in for the TALTEDEX host's parameter-bound WinForms controls: each shows one parameter of a
// device and refreshes it on aktualisieren(), on the UI thread.
using System;
using System.Windows.Forms;
using TALTEDEX.Parametereditor;

namespace TALTEDEX.Parametereditor
{
    public interface Iparameterinterface
    {
        TALTEDEX.Interface.DeviceParameter parameter { get; set; }
        void aktualisieren();
    }
}

namespace TALTEDEX.Interface
{
    internal static class UiThread
    {
        /// <summary>Runs the refresh on the control's thread; a control without a window has nothing to show.</summary>
        public static void Run(Control c, Action refresh)
        {
            if (!c.InvokeRequired)
                refresh();
            else if (c.IsHandleCreated)
                c.BeginInvoke(refresh);
        }
    }

    /// <summary>Shows element Index of the parameter.</summary>
    public class parameter_textbox : TextBox, Iparameterinterface
    {
        public DeviceParameter parameter { get; set; }
        public int Index { get; set; }

        public void aktualisieren()
        {
            UiThread.Run(this, () => { DeviceParameter p = parameter; if (p != null) Text = p.Value(Index, 0); });
        }
    }

    public class parameter_label : Label, Iparameterinterface
    {
        public DeviceParameter parameter { get; set; }

        public void aktualisieren()
        {
            UiThread.Run(this, () => { DeviceParameter p = parameter; if (p != null) Text = p.Value(0, 0); });
        }
    }

    /// <summary>Shows bit BitNumber of the parameter; a change of Checked writes that bit.</summary>
    public class parameter_CheckBox_Bool : CheckBox, Iparameterinterface
    {
        private bool refreshing;
        public DeviceParameter parameter { get; set; }
        public int BitNumber { get; set; }

        public void aktualisieren()
        {
            UiThread.Run(this, () =>
            {
                DeviceParameter p = parameter;
                if (p == null)
                    return;
                refreshing = true;
                Checked = ((p.ReadFromDevice<uint>(0) >> BitNumber) & 1) != 0;
                refreshing = false;
            });
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (!refreshing && parameter != null)
            {
                uint value = parameter.ReadFromDevice<uint>(0);
                parameter.WriteToDevice<uint>(Checked ? value | (1u << BitNumber) : value & ~(1u << BitNumber), 0);
            }
            base.OnCheckedChanged(e);
        }
    }

    /// <summary>The selected index is the parameter's value.</summary>
    public class parameter_ComboBox : ComboBox, Iparameterinterface
    {
        private bool refreshing;
        public DeviceParameter parameter { get; set; }

        public void aktualisieren()
        {
            UiThread.Run(this, () =>
            {
                DeviceParameter p = parameter;
                if (p == null)
                    return;
                int value = p.ReadFromDevice<int>(0);
                refreshing = true;
                SelectedIndex = value < Items.Count ? value : -1;
                refreshing = false;
            });
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (!refreshing && parameter != null && SelectedIndex >= 0)
                parameter.WriteToDevice<uint>((uint)SelectedIndex, 0);
            base.OnSelectedIndexChanged(e);
        }
    }
}
