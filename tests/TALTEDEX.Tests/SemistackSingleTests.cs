/*
 * Starts each single test of SemistackTestForm from its button, each on a fresh Bench that Dispose
 * frees after the test. Board values (dut.xml) and rig values (rig.xml) are preset with
 * bench.SetValue or by editing the device files before Start, so the form reads them when it
 * connects. Clicks go through Dialogs.Answer, which answers any dialogs and returns their texts.
 * Results are then read from the status strip, the tab icons, the picture-box image tags, the last
 * CSV row and the form's events. Tab icons use 1 for passed and 2 for failed, the reverse of the
 * OK and Fail picture tags.
 */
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

        /// <summary>
        /// Every click is wrapped so that a dialog cannot block the test; answer is what each
        /// dialog gets.
        /// </summary>
        private List<string> Click(string button, DialogResult answer = DialogResult.OK) => Dialogs.Answer(() => Bench.Click(form, button), answer);
        private string Status => Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabel2").Text;
        private int Tab(string page) => Ui.Get<TabPage>(form, page).ImageIndex;
        /// <summary>
        /// A single check's result is the Tag on a picture box's image, compared with OK and Fail
        /// below.
        /// </summary>
        private object Result(int picture) => Ui.Get<PictureBox>(form, "pictureBox" + picture).Image.Tag;
        /// <summary>
        /// Picture tags use 2 for OK and 1 for Fail, while tab icons use 1 for passed and 2 for
        /// failed.
        /// </summary>
        private const int OK = 2, Fail = 1;

        /// <summary>
        /// The rig's programming state decides the end. State 4 finishes at 100 % with a pass, 5 is
        /// an error at 0 %, and 2 ends in a timeout that keeps the progress of 42 from parameter
        /// 3501. rigCommands is the rig's command word expected afterwards.
        /// </summary>
        [Theory]
        [InlineData("4", 1, "Programming finished", 100, 0u)]
        [InlineData("5", 2, "Programming Error", 0, 2u)]
        [InlineData("2", 2, "Programming timeout", 42, 2u)]
        public void FirmwareProgrammingEndsInSuccessErrorOrTimeout(string state, int tabIcon, string status, int progress, uint rigCommands)
        {
            bench.SetValue("rig.xml", 3500, state);
            bench.SetValue("rig.xml", 3501, "42");
            Start();
            // A firmware entry must be selected before programming starts.
            Ui.Get<ComboBox>(form, "firmware_selector").SelectedIndex = 1;
            Click("button_start_programTestfirmware");
            Assert.Equal("Programming Bootloader", Status);

            // Cycles until the status leaves the bootloader step. The bound of 120 keeps the loop
            // finite, so the timeout must come within it.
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
            // The device registry lives in the data folder next to the CSV files.
            string registry = Path.Combine(bench.DataDir, "SemistackDevices.xml");
            // With an empty registry, the first board gets serial number 1 and MAC number 1, and
            // one entry is stored.
            Click("button1");
            Assert.Equal(1u, bench.Board.Parameters[38].ReadFromDevice<uint>(0));
            Assert.Equal(1u, bench.Board.Parameters[95].ReadFromDevice<uint>(0));
            Assert.Single(XDocument.Load(registry).Root.Elements());

            // a board already listed gets its stored numbers back
            XDocument doc = XDocument.Load(registry);
            // The stored numbers are changed, so reading them back on the next click proves they
            // came from the registry rather than being counted anew.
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
            // Changing the stored processor serial makes the board unknown, so it gets 41 + 1 = 42
            // and 77 + 1 = 78 and a second entry.
            Click("button1");
            Assert.Equal(42u, bench.Board.Parameters[38].ReadFromDevice<uint>(0));
            Assert.Equal(78u, bench.Board.Parameters[95].ReadFromDevice<uint>(0));
            Assert.Equal(2, XDocument.Load(registry).Root.Elements().Count());
        }

        /// <summary>
        /// Board reply 0 on parameter 30 means the data was programmed (tab 1); reply 7 means it
        /// failed (tab 2).
        /// </summary>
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
            // The row ends with the verdict and the measured supply values, in the order the test
            // writes them.
            Assert.EndsWith("; 0; OK; 3.3; 3; 5; 24; 24; 30; ", bench.Csv("Supply").Last());
        }

        /// <summary>
        /// Each case moves one board value past a limit and names the picture and message that must
        /// report it.
        /// </summary>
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
            // Field 2, after the date and serial number, starts with FAIL when any limit was
            // broken.
            Assert.StartsWith("FAIL", bench.Csv("Supply").Last().Split(new[] { "; " }, StringSplitOptions.None)[2]);
        }

        /// <summary>
        /// Gives the fields of the last CSV row, split on the "; " separator the files use.
        /// </summary>
        private string[] CsvFields(string name) => bench.Csv(name).Last().Split(new[] { "; " }, StringSplitOptions.None);

        [Fact]
        public void DigitalIOTestStepsInputsAndOutputs()
        {
            Start();
            Click("button_DigitalTest");
            // With the board's default values the digital test fails with exactly these failures,
            // while no crosstalk, stuck-low or switched-off faults appear.
            string[] events = Bench.Events(form);
            Assert.Contains("Digital Input 1 is low on 21V Input Signal", events);
            Assert.Contains("Run went to low on falling Signal from 21V to 16V", events);
            Assert.Contains("Digital Output 4 is too low in switched on state. Measurement: 0.00 V", events);
            Assert.Contains("Digital Output 4 is not in Fault state with activated overload Relais.", events);
            Assert.DoesNotContain(events, e => e.Contains("crosstalk") || e.Contains("not low at beginning") || e.Contains("switched off state"));
            Assert.Equal(2, Tab("tabPageDigitalIO"));
            Assert.Equal("FAIL", CsvFields("Digital")[2]);
        }

        [Fact]
        public void DigitalIOTestReportsAStuckInputAndAFaultyOutput()
        {
            // With board parameters 715 at 1 and 717 at 4, input 1 reads high throughout and
            // output 3 reports a fault while switched off.
            bench.SetValue("dut.xml", 715, "1");
            bench.SetValue("dut.xml", 717, "4");
            Start();
            Click("button_DigitalTest");
            string[] events = Bench.Events(form);
            // input 1 is high throughout: it passes the high steps and fails the low ones
            Assert.Contains("One Input is not low at beginning of Test Digital Input 1", events);
            Assert.DoesNotContain("Digital Input 1 is low on 21V Input Signal", events);
            Assert.Contains("Digital Input 1 is not switching to low on 10V Level", events);
            Assert.Contains("Digital Input 1 went to high on rising Signal from 10V to 16V", events);
            Assert.Contains("Digital Input 2 has a crosstalk to other input channel. Read Value: 1", events);
            Assert.Contains("Digital Output 3 is in Fault during switched off state.", events);
            Assert.DoesNotContain("Digital Output 2 is in Fault during switched off state.", events);
        }

        [Fact]
        public void CalibrationPassesAndWritesTheFlash()
        {
            Start();
            Click("button_Calibration");
            Assert.Equal(1, Tab("tabPageCalibration"));
            foreach (int picture in new[] { 26, 28, 30, 38, 56, 57, 73, 74, 75, 76, 79, 80, 81, 82, 85 })
                Assert.Equal(OK, Result(picture));
            // The row holds the verdict and the four calibration values written by the test.
            Assert.Equal(new[] { "OK", "0.012", "1.003", "0.02", "1.002" }, CsvFields("Calibration").Skip(2).Take(5));
        }

        [Fact]
        public void CalibrationReportsFailedRepliesAndWritesNoFlash()
        {
            // Board parameter 441 at 16 makes the calibration replies fail, so no flash write is
            // logged and the row records zeros.
            bench.SetValue("dut.xml", 441, "16");
            Start();
            Click("button_Calibration");
            Assert.Contains("Calibration Current U Offset failed", Bench.Events(form));
            Assert.Contains("Calibration DC Voltage W Gain failed", Bench.Events(form));
            Assert.DoesNotContain(Bench.Events(form), e => e.Contains("Flash"));
            Assert.Equal(Fail, Result(38));
            Assert.Equal(2, Tab("tabPageCalibration"));
            Assert.Equal(new[] { "FAIL", "0", "0" }, CsvFields("Calibration").Skip(2).Take(3));
        }

        [Fact]
        public void CalibrationStopsAtAMissingParameter()
        {
            string dut = bench.DeviceFile("dut.xml");
            // With parameter 442 gone the test stops before measuring: the tab stays untested (0)
            // and the CSV keeps only its header.
            File.WriteAllLines(dut, File.ReadAllLines(dut).Where(l => !l.Contains("Id=\"442\"")));
            Start();
            Click("button_Calibration");
            Assert.Contains("Cali Ref Parameter not existing", Bench.Events(form));
            Assert.Equal(0, Tab("tabPageCalibration"));
            Assert.Single(bench.Csv("Calibration"));
        }

        [Theory]
        [InlineData("buttonSemistackTestU", "tabPageSemistackU", "U")]
        [InlineData("buttonSemistackTestV", "tabPageSemistackV", "V")]
        [InlineData("buttonSemistackTestW", "tabPageSemistackW", "W")]
        public void SemistackTestOfAPhase(string button, string page, string phase)
        {
            Start();
            Click(button);
            string[] events = Bench.Events(form);
            Assert.Contains("Semistack Phase " + phase + " Halt Signal Level is too low with STO A high. Measurement: 0.00 V", events);
            Assert.Contains("Semistack Phase " + phase + " DUT GPIO 1 Signal is low, but should be high with 24V", events);
            Assert.Contains("Semistack Phase " + phase + " PWM TOP remains off with Control Signal", events);
            // Percentages are relative to the 8 V reference: (0 − 8) / 8 gives −100.00 %.
            Assert.Contains("DC Voltage 8V Measurement too low on Stack " + phase + ".  Measurement: 0.000 V -100.00 %", events);
            Assert.Contains("Temperature 8V Measurement lo low on Stack " + phase + ".  Measurement: 0.00 V -100.00 %", events);
            Assert.Equal(2, Tab(page));
            // Stackdata rows name the phase before the verdict, so all three phases share one
            // file.
            Assert.Equal(new[] { "Phase " + phase, "FAIL" }, CsvFields("Stackdata").Skip(2).Take(2));
        }

        [Fact]
        public void CanTestPassesThePassiveLevelsAndFailsWithoutTransmitter()
        {
            Start();
            Click("button_CANTest");
            // With the default values the passive level checks pass, and the checks that need a
            // transmitter fail.
            foreach (int picture in new[] { 25, 70, 27 })
                Assert.Equal(OK, Result(picture));
            foreach (int picture in new[] { 29, 50, 88, 55 })
                Assert.Equal(Fail, Result(picture));
            Assert.Contains("CAN-H Maximum is too low with TX = 0. Measurement=2.55 V", Bench.Events(form));
            Assert.Equal(2, Tab("tabPageCAN"));
            // The verdict and the two 2.5 values follow the date and serial number.
            Assert.Equal(new[] { "FAIL", "2.5", "2.5" }, CsvFields("CAN").Skip(2).Take(3));
        }

        [Fact]
        public void CanResetValuesSeedTheRigsMinimumAndMaximum()
        {
            // Write protection is lifted from parameters 3551, 3552 and 3503 in both files, so the
            // reset button can write them.
            foreach (string file in new[] { "rig.xml", "dut.xml" })
                File.WriteAllLines(bench.DeviceFile(file), File.ReadAllLines(bench.DeviceFile(file))
                    .Select(l => new[] { "3551", "3552", "3503" }.Any(id => l.Contains("Id=\"" + id + "\"")) ? l.Replace("WriteProtected=\"true\"", "") : l));
            Start();
            Click("CAN_ResetValues_button");
            // The reset seeds both entries of the rig's minimum with 0 and of its maximum with 5,
            // and sets the board's 3503 to 2.
            Assert.Equal(new[] { 0f, 0f }, (float[])bench.Rig.Parameters[3551].ReadFromDevice<float>());
            Assert.Equal(new[] { 5f, 5f }, (float[])bench.Rig.Parameters[3552].ReadFromDevice<float>());
            Assert.Equal(2u, bench.Board.Parameters[3503].ReadFromDevice<uint>(0));
        }

        [Fact]
        public void EncoderTestDrivesEachChannel()
        {
            Start();
            Click("button_EncoderTest");
            Assert.Contains("Encoder Channel A is not on with +=off and -=on", Bench.Events(form));
            Assert.Contains("Error is not set with Encoder Channel Z +=off and -=off", Bench.Events(form));
            Assert.Equal(2, Tab("tabPageEncoder"));
            Assert.Equal(new[] { "FAIL", "OK", "FAIL" }, CsvFields("Encoder").Skip(2).Take(3));
        }

        [Fact]
        public void MiscTestAsksTheOperatorAndPassesWithMatchingReferences()
        {
            // Rig parameter 400 at 6.0 makes both reference readings 6.00 V, which the row
            // records.
            bench.SetValue("rig.xml", 400, "6.0");
            Start();
            // Yes answers every operator question. The three LED questions come first, then the
            // two button prompts.
            List<string> shown = Click("button_SDCard", DialogResult.Yes);
            Assert.Equal(new[] { "Are all nine LEDs \"In 1-6\", \"STO A+B\" and \"Run\" switched on?", "Are all four LEDs \"Out 1-4\" switched on?",
                "Are all three LEDs \"Error\", \"Run\" and \"Card\" switched on?", "Hold Boot Button while pressing Ok", "Hold Reset Button while pressing Ok" }, shown);
            Assert.Equal(1, Tab("tabPageMisc"));
            foreach (int picture in new[] { 42, 67, 68, 71, 72, 83, 86, 87 })
                Assert.Equal(OK, Result(picture));
            // The MAC bytes 70:B3:D5:28:00:01 are written as separate fields between the verdicts.
            Assert.Equal("OK; OK; OK; 70; B3; D5; 28; 00; 01; OK; OK; OK; OK; 6.00 V; 6.00 V", string.Join("; ", CsvFields("Misc").Skip(2).Take(15)));
        }

        [Fact]
        public void MiscTestFailsOnTheOperatorsNoAndTheBoardsReplies()
        {
            // These board and rig values, together with No to every question, make the SD card,
            // brake comparator, LED and button checks all fail.
            bench.SetValue("dut.xml", 3100, "2");
            bench.SetValue("dut.xml", 3505, "0");
            bench.SetValue("rig.xml", 3502, "1");
            Start();
            Click("button_SDCard", DialogResult.No);
            string[] events = Bench.Events(form);
            // The brake reading is measured against 8 V: (6 − 8) / 8 gives −25.00 %.
            foreach (string message in new[] { "SD-Card not initialized", "Brake Comparator 8V Measurement to low.  Measurement: 6.000 V -25.00 %", "Input LEDs not working",
                "Output LEDs not working", "Status LEDs not working", "Boot Button no Reaction", "Reset Button no Reaction" })
                Assert.Contains(message, events);
            Assert.Equal(2, Tab("tabPageMisc"));
            Assert.Equal("FAIL; FAIL; FAIL", string.Join("; ", CsvFields("Misc").Skip(2).Take(3)));
        }

        [Fact]
        public void CheckboxInterlocks()
        {
            Start();
            // The four relay boxes exclude each other: checking one leaves it the only one
            // checked.
            string[] relays = { "parameter_CheckBox_Bool17", "parameter_CheckBox_Bool18", "parameter_CheckBox_Bool19", "parameter_CheckBox_Bool20" };
            foreach (string relay in relays)
            {
                Ui.Get<CheckBox>(form, relay).Checked = true;
                Assert.Equal(new[] { relay }, relays.Where(r => Ui.Get<CheckBox>(form, r).Checked));
            }
            // Each STO box switches box 26 on and off with it.
            foreach (string sto in new[] { "parameter_CheckBox_Bool33", "parameter_CheckBox_Bool58", "parameter_CheckBox_Bool73" })
            {
                Ui.Get<CheckBox>(form, sto).Checked = true;
                Assert.True(Ui.Get<CheckBox>(form, "parameter_CheckBox_Bool26").Checked);
                Ui.Get<CheckBox>(form, sto).Checked = false;
                Assert.False(Ui.Get<CheckBox>(form, "parameter_CheckBox_Bool26").Checked);
            }
            foreach (string pwm in new[] { "parameter_CheckBox_Bool38", "parameter_CheckBox_Bool53", "parameter_CheckBox_Bool68" })
            {
                // Parameter 3510 is reset to 0 first, so reading 24 afterwards shows that the PWM
                // box wrote it.
                bench.Rig.Parameters[3510].WriteToDevice(0f);
                Ui.Get<CheckBox>(form, pwm).Checked = true;
                Assert.True(Ui.Get<CheckBox>(form, "parameter_CheckBox_Bool28").Checked);
                Assert.Equal(24f, bench.Rig.Parameters[3510].ReadFromDevice<float>(0));
                Ui.Get<CheckBox>(form, pwm).Checked = false;
                Assert.False(Ui.Get<CheckBox>(form, "parameter_CheckBox_Bool28").Checked);
            }
        }

        [Fact]
        public void HelpLinksAndF1OpenTheirDocuments()
        {
            Start();
            // Maps each link label number to the help page it must open.
            var links = new Dictionary<int, string> { { 18, "Programming" }, { 7, "Basic" }, { 8, "Supply" }, { 4, "DigitalInputs" }, { 5, "DigitalOutputs" }, { 1, "StackDigitalSignals" },
                { 2, "PWM" }, { 3, "Analog" }, { 17, "Calibration" }, { 16, "CAN" }, { 15, "Encoder" }, { 6, "Brake" } };
            foreach (var link in links)
                Ui.Call(form, "linkLabel" + link.Key + "_LinkClicked", Ui.Get<LinkLabel>(form, "linkLabel" + link.Key), new LinkLabelLinkClickedEventArgs(null));
            // F1 on the form opens the overview page, which is checked as the last document below.
            Ui.Call(form, "OnHelpRequested", new HelpEventArgs(System.Drawing.Point.Empty));
            string[] events = Bench.Events(form);
            // Each page is logged as an HTML file under the help folder.
            foreach (string document in links.Values.Concat(new[] { "Semistack_Prüfgerät" }))
                Assert.Contains("Online help: help\\Prüfgerät\\" + document + ".html", events);
        }
    }
}
