using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using TALTEDEX.Interface;
using System.Windows.Forms;
using TALTEDEX.DeviceTest;
using TALTEDEX.ExampleHost;
using TALTEDEX.PlugIn;

namespace TALTEDEX.Tests
{
    /// <summary>
    /// The device test plug-in started in the example host on a copy of sample device folders, with
    /// the data folder in a temporary folder.
    /// </summary>
    class Bench : IDisposable
    {
        public static readonly string Devices = Path.Combine(Path.GetDirectoryName(typeof(Bench).Assembly.Location), "..", "..", "..", "..", "..", "stubs", "devices");
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "bench" + Guid.NewGuid().ToString("N"));
        public readonly string DataDir;
        public readonly Host Host;
        public readonly IPlugInInterface PlugIn;
        public bool Closed;

        public Bench(params string[] deviceFolders)
        {
            DataDir = Path.Combine(Folder, "data");
            Directory.CreateDirectory(DataDir);
            string devices = Path.Combine(Folder, "devices");
            Directory.CreateDirectory(devices);
            foreach (string file in deviceFolders.SelectMany(f => Directory.GetFiles(Path.Combine(Devices, f))))
                File.Copy(file, Path.Combine(devices, Path.GetFileName(file)));
            DataDirSetting = DataDir;
            Host = new Host(devices);
            PlugIn = Host.CreatePlugIn(typeof(SemistackTestForm).Assembly.Location);
            PlugIn.PlugInClosed += (s, e) => Closed = true;
        }

        /// <summary>The plug-in's data_dir setting.</summary>
        public static string DataDirSetting
        {
            get { return (string)Settings.GetType().GetProperty("data_dir").GetValue(Settings); }
            set { Settings.GetType().GetProperty("data_dir").SetValue(Settings, value); }
        }

        private static object Settings => typeof(SemistackTestForm).Assembly.GetType("TALTEDEX.DeviceTest.Properties.Settings").GetProperty("Default").GetValue(null);

        public string DeviceFile(string name) => Path.Combine(Folder, "devices", name);

        /// <summary>Gives a parameter of a device file another value before the device connects.</summary>
        public void SetValue(string file, int id, string value)
        {
            string path = DeviceFile(file);
            File.WriteAllLines(path, File.ReadAllLines(path).Select(l => l.Contains("Id=\"" + id + "\"") ? Regex.Replace(l, "Value=\"[^\"]*\"", "Value=\"" + value + "\"") : l));
        }

        public Device Rig => Host.ParaInterface.Devices.Values.Single(d => d.Name == "Semistack-Test");
        public Device Board => Host.ParaInterface.Devices.Values.Single(d => d.Name == "Testfirmware");

        /// <summary>Clicks a button of the form as the operator does: its tab is selected first.</summary>
        public static void Click(Form form, string button)
        {
            Button b = Ui.Get<Button>(form, button);
            for (Control c = b.Parent; c != null; c = c.Parent)
                if (c is TabPage page)
                    ((TabControl)page.Parent).SelectedTab = page;
            b.PerformClick();
        }

        /// <summary>The lines of one of the data folder's CSV files.</summary>
        public string[] Csv(string name) => File.ReadAllLines(Path.Combine(DataDir, "Semistack" + name + ".csv"));

        /// <summary>Connects the devices and starts the plug-in as the host does; returns the dialogs it showed.</summary>
        public System.Collections.Generic.List<string> Start(DialogResult answer = DialogResult.OK, Action<Form> look = null)
        {
            Host.ScanDevices();
            return Dialogs.Answer(() => PlugIn.Initialize(Host.ParaInterface, null, new AvailablePlugins()), answer, look);
        }

        public T Form<T>() where T : Form => Application.OpenForms.OfType<T>().LastOrDefault();

        public static string[] Events(Form form) => Ui.Get<ListView>(form, "ListViewEvents").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.OfType<Form>().Where(f => f is SemistackTestForm || f is DeviceTestForm).ToList())
                form.Close();
            Directory.Delete(Folder, true);
        }
    }
}
