using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using TALTEDEX.DeviceTest;
using TALTEDEX.Interface;
using Xunit;

namespace TALTEDEX.Tests
{
    /// <summary>Issue 4: each single test of SemistackTestForm, started from its button on the stand-in bench.</summary>
    public class SemistackSingleTests : IDisposable
    {
        private readonly Bench bench = new Bench("semistack");
        private SemistackTestForm form;

        public void Dispose() { bench.Dispose(); }

        private List<string> Start()
        {
            List<string> shown = bench.Start();
            form = bench.Form<SemistackTestForm>();
            return shown;
        }

        private List<string> Click(string button, DialogResult answer = DialogResult.OK) => Dialogs.Answer(() => Bench.Click(form, button), answer);
        private string Status => Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabel2").Text;
        private int Tab(string page) => Ui.Get<TabPage>(form, page).ImageIndex;
        private object Result(int picture) => Ui.Get<PictureBox>(form, "pictureBox" + picture).Image.Tag;
        private const int OK = 2, Fail = 1;

        [Theory]
        [InlineData("4", 1, "Programming finished", 100, 0u)]
        [InlineData("5", 2, "Programming Error", 0, 2u)]
        [InlineData("2", 2, "Programming timeout", 42, 2u)]
        public void FirmwareProgrammingEndsInSuccessErrorOrTimeout(string state, int tabIcon, string status, int progress, uint rigCommands)
        {
            bench.SetValue("rig.xml", 3500, state);
            bench.SetValue("rig.xml", 3501, "42");
            Start();
            Ui.Get<ComboBox>(form, "firmware_selector").SelectedIndex = 1;
            Click("button_start_programTestfirmware");
            Assert.Equal("Programming Bootloader", Status);

            for (int i = 0; i < 120 && Status.StartsWith("Programming B"); i++)
                bench.Host.Cycle();

            Assert.Equal(status, Status);
            Assert.Equal(tabIcon, Tab("tabPageProgram"));
            Assert.Equal(progress, Ui.Get<ToolStripProgressBar>(form, "toolStripProgressBar1").Value);
            // after Success the reset is pulsed with the boot command released
            Assert.Equal(rigCommands, bench.Rig.Parameters[3503].ReadFromDevice<uint>(0));
        }

        [Fact]
        public void FindSerialNumberUsesTheDeviceRegistry()
        {
            Start();
            string registry = Path.Combine(bench.DataDir, "SemistackDevices.xml");
            Click("button1");
            Assert.Equal(1u, bench.Board.Parameters[38].ReadFromDevice<uint>(0));
            Assert.Equal(1u, bench.Board.Parameters[95].ReadFromDevice<uint>(0));
            Assert.Single(XDocument.Load(registry).Root.Elements());

            // a board already listed gets its stored numbers back
            XDocument doc = XDocument.Load(registry);
            doc.Root.Elements().Single().Element("SerialNumber").Value = "41";
            doc.Root.Elements().Single().Element("MAC_Address").Value = "77";
            doc.Root.Elements().Single().Element("HardwareVersion").Value = "3";
            doc.Save(registry);
            Click("button1");
            Assert.Equal(41u, bench.Board.Parameters[38].ReadFromDevice<uint>(0));
            Assert.Equal(77u, bench.Board.Parameters[95].ReadFromDevice<uint>(0));
            Assert.Equal(3u, bench.Board.Parameters[36].ReadFromDevice<uint>(0));

            // a new board gets the next numbers after the highest stored
            doc.Root.Elements().Single().Element("ProcessorSerial1").Value = "1";
            doc.Save(registry);
            Click("button1");
            Assert.Equal(42u, bench.Board.Parameters[38].ReadFromDevice<uint>(0));
            Assert.Equal(78u, bench.Board.Parameters[95].ReadFromDevice<uint>(0));
            Assert.Equal(2, XDocument.Load(registry).Root.Elements().Count());
        }

        [Theory]
        [InlineData("0", 1, "Programming Data OK")]
        [InlineData("7", 2, "Programming Data failed")]
        public void ProgramBasicData(string reply, int tabIcon, string status)
        {
            bench.SetValue("dut.xml", 30, reply);
            Start();
            Click("button_ProgramBasicData");
            Assert.Equal(status, Status);
            Assert.Equal(tabIcon, Tab("tabPageBasic"));
        }

        [Fact]
        public void SupplyTestPassesWithinTheLimits()
        {
            Start();
            Click("button_SupplyTest");
            Assert.Equal(1, Tab("tabPageSupply"));
            foreach (int picture in new[] { 1, 2, 3, 4, 43, 51, 52, 53, 54, 77, 78, 84 })
                Assert.Equal(OK, Result(picture));
            Assert.EndsWith("; 0; OK; 3.3; 3; 5; 24; 24; 30; ", bench.Csv("Supply").Last());
        }

        [Theory]
        [InlineData(651, "2.9699998", 1, "3,3V Supply Voltage too low")]
        [InlineData(652, "5.5", 52, "5V Supply Voltage too high")]
        [InlineData(652, "4.5", 3, "5V Supply Voltage too low")]
        [InlineData(610, "50", 78, "Temperature Control Print too high")]
        public void SupplyTestFailsAtALimit(int id, string value, int picture, string message)
        {
            bench.SetValue("dut.xml", id, value);
            Start();
            Click("button_SupplyTest");
            Assert.Equal(2, Tab("tabPageSupply"));
            Assert.Equal(Fail, Result(picture));
            Assert.Contains(message, Bench.Events(form));
            Assert.StartsWith("FAIL", bench.Csv("Supply").Last().Split(new[] { "; " }, StringSplitOptions.None)[2]);
        }
    }
}
