/*
 * Tests the Ethernet firmware upload plug-in inside the example host. The constructor copies the
 * eth sample device files to a temporary folder, moves board1 to this machine's IPv4 address,
 * scans the devices, starts the plug-in and takes its form. Each test drives the form's controls
 * by name through the Ui helpers. Dialogs.Answer collects and answers the message boxes that
 * appear, and Ui.WaitFor polls for work that finishes later. BootETHRuleTests calls the static MAC
 * and subnet rules directly.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using TALTEDEX.BootETH;
using TALTEDEX.ExampleHost;
using TALTEDEX.Interface;
using TALTEDEX.PlugIn;
using Xunit;

namespace TALTEDEX.Tests
{
    public class BootETHTests : IDisposable
    {
        /// <summary>
        /// The Guid suffix gives every test instance its own folder; xUnit builds a new instance
        /// for each test, so tests never share device files.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "bootethtest" + Guid.NewGuid().ToString("N"));
        private readonly Host host;
        private readonly IPlugInInterface plugIn;
        private bool closed;
        private ETH_FW_Upload form;

        // an address of this machine that the form accepts as a local adapter (up, IPv4)
        private static readonly UnicastIPAddressInformation Local = NetworkInterface.GetAllNetworkInterfaces()
            .Where(n => n.OperationalStatus == OperationalStatus.Up)
            .SelectMany(n => n.GetIPProperties().UnicastAddresses)
            .First(a => a.Address.AddressFamily == AddressFamily.InterNetwork);

        public BootETHTests()
        {
            Directory.CreateDirectory(folder);
            // Climbs from the build output folder to stubs/devices/eth, where the sample boards
            // live.
            string devices = Path.Combine(Path.GetDirectoryName(typeof(BootETHTests).Assembly.Location), "..", "..", "..", "..", "..", "stubs", "devices", "eth");
            foreach (string file in Directory.GetFiles(devices))
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            // the first board at this machine's address: the flasher stand-in sends nothing
            File.WriteAllText(Path.Combine(folder, "board1.xml"), File.ReadAllText(Path.Combine(folder, "board1.xml")).Replace("127.0.0.1", Local.Address.ToString()));
            // The host is built and scanned only after the address rewrite, so the scanned board1
            // carries the local address.
            host = new Host(folder);
            host.ScanDevices();
            // The plug-in is created from the path of its built assembly.
            plugIn = Host.CreatePlugIn(typeof(ETH_FW_Upload).Assembly.Location);
            plugIn.PlugInClosed += (s, e) => closed = true;
            // The host hands no command handler; Initialize opens and shows the upload form.
            plugIn.Initialize(host.ParaInterface, null, new AvailablePlugins());
            // Last picks the form that Initialize has just shown.
            form = Application.OpenForms.OfType<ETH_FW_Upload>().Last();
        }

        public void Dispose()
        {
            // Closing the form also raises PlugInClosed through the plug-in.
            form.Close();
            Directory.Delete(folder, true);
        }

        private CheckedListBox List => Ui.Get<CheckedListBox>(form, "DevicesListBox");
        private string Log => Ui.Get<TextBox>(form, "Output").Text;
        private Button Upload => Ui.Get<Button>(form, "UploadButton");

        /// <summary>
        /// Writes a zero-filled image of size bytes, 20000 by default; the tests use only its name
        /// and length, and a GardenoETH_ name is accepted for these boards while Other_ is refused.
        /// </summary>
        private string Firmware(string name, int size = 20000)
        {
            string file = Path.Combine(folder, name);
            File.WriteAllBytes(file, new byte[size]);
            return file;
        }

        private Device Board(string address) => host.ParaInterface.Devices.Values.First(d => d.Adress.Contains(address + ":"));

        [Fact]
        public void ListsTheUdpBoardsWithABootloaderAndLogsTheOthers()
        {
            Assert.Equal(new[] { "GardenoETH (UDP: 127.0.0.2:5002)", "GardenoETH (UDP: " + Local.Address + ":5001)" }.OrderBy(s => s, StringComparer.OrdinalIgnoreCase),
                List.Items.Cast<Device>().Select(d => d.ToString()));
            Assert.Contains("GardenoETH (UDP: 127.0.0.3:5003) Bootloader update not allowed.", Log);
            Assert.Contains("GardenoETH (UDP: 127.0.0.4:5004) has no Bootloader.", Log);
            Assert.Contains("GardenoETH (USB: COM8) is not connected via ETH.", Log);

            // a board seen again at the same address replaces its entry
            Device again = new Device(Path.Combine(folder, "board2.xml"));
            // The copy is initialized like a scanned board so that it passes the same checks.
            again.DeviceInitialize(true, null);
            List.SetItemChecked(0, true);
            // CheckAndAddDevice is private, so Ui.Call invokes it by name; re-adding board2 leaves
            // two entries and stores the new object.
            Ui.Call(form, "CheckAndAddDevice", again);
            Assert.Equal(2, List.Items.Count);
            Assert.Same(again, List.Items.Cast<Device>().First(d => d.Adress == again.Adress));

            File.Delete(Path.Combine(folder, "board2.xml"));
            host.ScanDevices();
            // Deleting board2's file and rescanning makes the host drop that device; WaitFor polls
            // until it has gone.
            Assert.True(Ui.WaitFor(() => !host.ParaInterface.Devices.Values.Any(d => d.Adress == again.Adress)));
            form.Close();
            Assert.True(closed);
        }

        [Fact]
        public void AutoUpdateFlashesTheCheckedBoard()
        {
            Ui.Get<TextBox>(form, "FWFile").Text = Firmware("GardenoETH_2.1.bin");
            int index = List.Items.IndexOf(Board(Local.Address.ToString()));
            List.SetItemChecked(index, true);

            // Both the log text and the button caption are awaited, so the assertions below run
            // only after the upload has ended.
            var shown = Dialogs.Answer(() => { Upload.PerformClick(); Assert.True(Ui.WaitFor(() => Log.Contains("Successful") && Upload.Text == "Upload")); });

            Assert.Empty(shown);
            // Parameter 29 reads 1 after this upload; the refused upload later in this file leaves
            // it at 0.
            Assert.Equal(1, Board(Local.Address.ToString()).Parameters[29].ReadFromDevice<int>(0));
            Assert.Contains("TFTP: sending", Log);
            Assert.Equal(100, Ui.Get<ProgressBar>(form, "progressBarUpdate").Value);
            // A successful upload ends at full progress and unchecks the board.
            Assert.False(List.GetItemChecked(index));
        }

        [Fact]
        public void AutoUpdateRefusesAFileOfAnotherFamilyAndAMissingFile()
        {
            Ui.Get<TextBox>(form, "FWFile").Text = Path.Combine(folder, "missing.bin");
            // A missing file is refused with a single dialog before any board is considered.
            Assert.Equal(new[] { "Firmware file not found!" }, Dialogs.Answer(() => Upload.PerformClick()));

            Ui.Get<TextBox>(form, "FWFile").Text = Firmware("Other_1.0.bin");
            List.SetItemChecked(List.Items.IndexOf(Board("127.0.0.2")), true);
            // The wait ends when the caption is Upload again and FWFile is editable, which is the
            // form's state after a refused upload.
            var shown = Dialogs.Answer(() => { Upload.PerformClick(); Assert.True(Ui.WaitFor(() => Upload.Text == "Upload" && Ui.Get<TextBox>(form, "FWFile").Enabled)); });
            Assert.Equal(new[] { "The Firmware Other_1.0.bin File for GardenoETH is not maching!" }, shown);
            Assert.Equal(0, Board("127.0.0.2").Parameters[29].ReadFromDevice<int>(0));
        }

        [Fact]
        public void ManualUpdateChecksItsEntriesThenFlashes()
        {
            Ui.Get<TextBox>(form, "FWFile").Text = Firmware("GardenoETH_2.1.bin");
            // Tab 1 is manual mode. The entries that follow are checked in order: IP syntax, IPv4,
            // adapter, subnet, then MAC.
            Ui.Get<TabControl>(form, "tabUpdateMode").SelectedIndex = 1;
            TextBox ip = Ui.Get<TextBox>(form, "textClientIP"), mac = Ui.Get<TextBox>(form, "textClientMAC");
            ComboBox adapter = Ui.Get<ComboBox>(form, "comboBoxEthAdapter");

            // 300 exceeds 255, so the text is not an address at all.
            ip.Text = "300.1.1.1";
            Assert.StartsWith("The client IP 300.1.1.1 is not a valid IP Adress.", Dialogs.Answer(() => Upload.PerformClick()).Single());
            // After a refusal the file box and the file chooser are enabled again.
            Assert.True(Ui.Get<TextBox>(form, "FWFile").Enabled && Ui.Get<Button>(form, "OpenFWFileButton").Enabled);
            ip.Text = "::1";
            Assert.StartsWith("The client IP ::1 is not a valid IP V4 Adress.", Dialogs.Answer(() => Upload.PerformClick()).Single());
            ip.Text = Local.Address.ToString();
            Assert.Equal("Please select an Ethernet Adapter.", Dialogs.Answer(() => Upload.PerformClick()).Single());

            // The DropDown handler fills the adapter list; it is called directly because no
            // drop-down is opened.
            Ui.Call(form, "comboBoxEthAdapter_DropDown", adapter, EventArgs.Empty);
            adapter.SelectedItem = adapter.Items.Cast<ComboboxItem>().First(i => i.IPInfo.Address.Equals(Local.Address));
            // A public address lies outside the selected adapter's subnet.
            ip.Text = "8.8.8.8";
            Assert.StartsWith("The server IP " + Local.Address + " and client IP 8.8.8.8 are not in the same subnet", Dialogs.Answer(() => Upload.PerformClick()).Single());
            ip.Text = Local.Address.ToString();
            // Only three of the six bytes are given.
            mac.Text = "00:11:22";
            Assert.Equal("The Client MAC 00:11:22 is not a valid.", Dialogs.Answer(() => Upload.PerformClick()).Single());

            mac.Text = "00-11-22-33-44-55";
            // The dashed MAC form is accepted, and the log shows it with colons.
            var shown = Dialogs.Answer(() => { Upload.PerformClick(); Assert.True(Ui.WaitFor(() => Log.Contains("Successful") && Upload.Text == "Upload")); });
            Assert.Empty(shown);
            Assert.Contains("BOOTP request from 00:11:22:33:44:55", Log);
        }

        [Fact]
        public void FindRunsOnItsOwnThreadAndStopAbortsIt()
        {
            // Tab 2 is find mode, which also needs an adapter.
            Ui.Get<TabControl>(form, "tabUpdateMode").SelectedIndex = 2;
            Button find = Ui.Get<Button>(form, "buttonFind");
            Assert.Equal("Please select an Ethernet Adapter.", Dialogs.Answer(() => find.PerformClick()).Single());

            ComboBox adapter = Ui.Get<ComboBox>(form, "comboBoxEthAdapterFind");
            Ui.Call(form, "comboBoxEthAdapterFind_DropDown", adapter, EventArgs.Empty);
            adapter.SelectedIndex = 0;
            find.PerformClick();
            // While listening, the button caption reads Stop.
            Assert.True(Ui.WaitFor(() => find.Text == "Stop" && Log.Contains("Listening for BOOTP requests")));
            // A second click aborts the listening; the log records both the abort and the failed
            // find, and the caption returns to Start.
            find.PerformClick();
            Assert.True(Ui.WaitFor(() => Log.Contains("Abort find") && Log.Contains("Find BootP failed")));
            Assert.Equal("Start", find.Text);
        }

        [Fact]
        public void AbortStopsARunningUpload()
        {
            // Two million bytes keep the upload running long enough for the abort click to arrive.
            Ui.Get<TextBox>(form, "FWFile").Text = Firmware("GardenoETH_2.1.bin", 2000000);
            List.SetItemChecked(List.Items.IndexOf(Board(Local.Address.ToString())), true);
            Upload.PerformClick();
            Assert.True(Ui.WaitFor(() => Upload.Text == "Abort" && Ui.Get<ProgressBar>(form, "progressBarUpdate").Value > 0));
            // Abort first asks "Abort?", and Yes confirms it.
            var shown = Dialogs.Answer(() => { Upload.PerformClick(); Assert.True(Ui.WaitFor(() => Log.Contains("Update aborted"))); }, DialogResult.Yes);
            Assert.Equal(new[] { "Abort?" }, shown);
            Assert.DoesNotContain("Successful", Log);
        }

        [Fact]
        public void UploadIsEnabledOnlyWithAFileNameAndClearEmptiesTheLog()
        {
            TextBox file = Ui.Get<TextBox>(form, "FWFile");
            // Upload is enabled by a non-empty file name alone; x.bin need not exist.
            file.Text = "x.bin";
            Assert.True(Upload.Enabled);
            file.Text = "";
            Assert.False(Upload.Enabled);

            // The Clear menu item empties the Output log.
            Ui.Get<ToolStripMenuItem>(form, "clearToolStripMenuItem").PerformClick();
            Assert.Equal("", Log);
        }
    }

    public class BootETHRuleTests
    {
        /// <summary>
        /// Accepted forms are colon-separated, dash-separated, dotted groups of four, and twelve
        /// bare hex digits, in any case. Too short, non-hex and empty text are refused. Every
        /// accepted form gives the same bytes, and PhysicalAddress prints them as 001122AABBCC.
        /// </summary>
        [Theory]
        [InlineData("00:11:22:aa:BB:cc", true)]
        [InlineData("00-11-22-aa-bb-cc", true)]
        [InlineData("0011.22aa.bbcc", true)]
        [InlineData("001122aabbcc", true)]
        [InlineData("0011", false)]
        [InlineData("00:11:22:aa:bb:zz", false)]
        [InlineData("", false)]
        public void MacAddressForms(string text, bool valid)
        {
            Assert.Equal(valid, ETH_FW_Upload.TryParseMac(text, out PhysicalAddress mac));
            if (valid)
                Assert.Equal("001122AABBCC", mac.ToString());
        }

        [Fact]
        public void SubnetCheck()
        {
            IPAddress mask = IPAddress.Parse("255.255.255.0");
            Assert.True(ETH_FW_Upload.IsInSameSubnet(IPAddress.Parse("192.0.2.1"), IPAddress.Parse("192.0.2.200"), mask));
            Assert.False(ETH_FW_Upload.IsInSameSubnet(IPAddress.Parse("192.0.2.1"), IPAddress.Parse("192.0.3.1"), mask));
            Assert.False(ETH_FW_Upload.IsInSameSubnet(IPAddress.Parse("192.0.2.1"), IPAddress.Parse("::1"), mask));
        }
    }
}
