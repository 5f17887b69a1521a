/*
 * Runs the whole-board flows of SemistackTestForm: the complete test, finalize, the report
 * verdict, commissioning and the endurance loop. xUnit builds a new instance for each test, so
 * each test gets its own Bench, which Dispose frees afterwards. Tests either click a button or
 * call a private method. They then read the PDF reports in SemistackData, the CSV rows, the tab
 * icons and the events. Jobs that end by opening the report go through RunUntilTheReportOpens,
 * which expects the resulting Win32Exception and still returns the dialog texts gathered before
 * it. Tab icons are preset by hand, 1 for passed and 2 for failed, to steer the verdict.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PdfSharp.Pdf.IO;
using TALTEDEX.DeviceTest;
using Xunit;

namespace TALTEDEX.Tests
{
    /// <summary>Issue 5: the complete test, its report and label, finalize, commissioning and the endurance loop.</summary>
    public class SemistackCompleteTests : IDisposable
    {
        private readonly Bench bench = new Bench("semistack");
        private SemistackTestForm form;

        public void Dispose()
        {
            bench.Dispose();
        }

        private void Start()
        {
            bench.Start();
            form = bench.Form<SemistackTestForm>();
        }

        /// <summary>
        /// The PDF names are sorted, so tests see them in a stable order.
        /// </summary>
        private string[] Reports => Directory.GetFiles(Path.Combine(bench.DataDir, "SemistackData"), "*.pdf").Select(Path.GetFileName).OrderBy(f => f).ToArray();

        /// <summary>
        /// Runs a job that ends by opening the report with Process.Start. Mono here hands no
        /// document to the desktop and refuses with a Win32Exception, which shows the report was
        /// being opened.
        /// </summary>
        private List<string> RunUntilTheReportOpens(Action job, DialogResult answer = DialogResult.OK)
        {
            List<string> shown = new List<string>();
            // The list is passed in rather than returned by Dialogs.Answer, so texts collected
            // before the throw are kept.
            Assert.Throws<Win32Exception>(() => Dialogs.Answer(job, shown, answer));
            return shown;
        }

        [Fact]
        public void CompleteTestRunsEveryTestWritesTheReportAndOpensItOnErrors()
        {
            Start();
            // Yes answers the question asked when the test ends with errors, which leads on to
            // opening the report.
            List<string> shown = RunUntilTheReportOpens(() => Bench.Click(form, "button_StartTest"), DialogResult.Yes);

            Assert.Equal("Complete Test finished with errors", shown.Last());
            Assert.Contains("Complete Test started", Bench.Events(form));
            // Each CSV holds its header plus one row. Stackdata has four lines because it gets one
            // row for each phase, U, V and W.
            foreach (string csv in new[] { "Supply", "Digital", "Stackdata", "Encoder", "CAN", "Misc" })
                Assert.Equal(csv == "Stackdata" ? 4 : 2, bench.Csv(csv).Length);
            // The form is left showing the Misc tab.
            Assert.Equal("tabPageMisc", Ui.Get<TabControl>(form, "tabControl1").SelectedTab.Name);
            string report = Assert.Single(Reports);
            // The name is a six-digit serial, two six-digit groups and the verdict.
            Assert.Matches(@"^000000_\d{6}_\d{6}_Fail\.pdf$", report);
            Assert.Equal(2, PdfReader.Open(Path.Combine(bench.DataDir, "SemistackData", report), PdfDocumentOpenMode.Import).PageCount);
        }

        [Fact]
        public void FinalizeOnAFullPassPrintsTheLabel()
        {
            Start();
            // Marking every tab as passed (icon 1) makes Finalize see a full pass.
            foreach (TabPage page in Ui.Get<TabControl>(form, "tabControl1").TabPages)
                page.ImageIndex = 1;
            List<string> shown = RunUntilTheReportOpens(() => Bench.Click(form, "button_Finalize"));

            Assert.Empty(shown);
            Assert.Matches(@"^000000_\d{6}_\d{6}_OK\.pdf$", Assert.Single(Reports));
            // The label text carries the serial, revision, MAC and today's short date, so the
            // expected string is built with DateTime.Now.
            Assert.Contains("Label printed on DYMO LabelWriter 450: TEXT1=Ser: 00000 Rev: 1, TEXT2=MAC: 70:B3:D5:28:00:01, DATUM=" + DateTime.Now.ToShortDateString() + ", BARCODE=0", Bench.Events(form));
        }

        [Fact]
        public void FinalizeWithATestNotPassedSaysSoAndPrintsNoLabel()
        {
            Start();
            // Untouched tabs keep icon 0, so Finalize reports that the test was not successful and
            // names the report Incomplete.
            List<string> shown = RunUntilTheReportOpens(() => Bench.Click(form, "button_Finalize"));

            Assert.Equal(new[] { "Test not Successful" }, shown);
            Assert.Matches(@"_Incomplete\.pdf$", Assert.Single(Reports));
            Assert.DoesNotContain(Bench.Events(form), e => e.StartsWith("Label printed"));
        }

        /// <summary>
        /// The cases show the rule. Any failed tab (2) gives Fail. Otherwise an untested encoder
        /// tab (0) gives Incomplete, while an untested calibration tab alone still gives OK.
        /// </summary>
        [Theory]
        [InlineData("tabPageSupply", 2, "tabPageEncoder", 0, "_Fail")]
        [InlineData("tabPageSupply", 1, "tabPageEncoder", 0, "_Incomplete")]
        [InlineData("tabPageCalibration", 0, "tabPageCalibration", 0, "_OK")]
        [InlineData("tabPageCalibration", 2, "tabPageCalibration", 2, "_Fail")]
        public void TheReportsVerdict(string page, int icon, string otherPage, int otherIcon, string verdict)
        {
            Start();
            foreach (TabPage tab in Ui.Get<TabControl>(form, "tabControl1").TabPages)
                tab.ImageIndex = 1;
            Ui.Get<TabPage>(form, page).ImageIndex = icon;
            Ui.Get<TabPage>(form, otherPage).ImageIndex = otherIcon;
            // generate_report is called directly, and only the file name it chose is checked.
            Ui.Call(form, "generate_report");
            Assert.EndsWith(verdict + ".pdf", Ui.Get<string>(form, "Report_filename"));
        }

        [Fact]
        public void CommissioningProgramsWaitsForTheBoardThenTestsIt()
        {
            // The board is removed before start, so commissioning must first program it and then
            // wait for it.
            string dut = File.ReadAllText(bench.DeviceFile("dut.xml"));
            File.Delete(bench.DeviceFile("dut.xml"));
            Start();
            Bench.Click(form, "button_StartTestCommissioning");
            Assert.Equal("Programming Bootloader", Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabel2").Text);
            // Each host cycle advances one step: bootloader, then test firmware, then waiting for
            // boot-up.
            bench.Host.Cycle();
            Assert.Equal("Programming Testfirmware", Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabel2").Text);
            bench.Host.Cycle();
            Assert.Equal("Waiting for Device bootup", Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabel2").Text);

            // When the board returns on the next scan, the tests start and end with the report
            // opening after Yes.
            File.WriteAllText(bench.DeviceFile("dut.xml"), dut);
            List<string> shown = RunUntilTheReportOpens(() => bench.Host.ScanDevices(), DialogResult.Yes);

            Assert.Equal("Complete Comissioning finished with errors", shown.Last());
            // Commissioning assigned serial number 1 to the board, which also names the report
            // 000001.
            Assert.Equal(1u, bench.Board.Parameters[38].ReadFromDevice<uint>(0));
            Assert.Equal(1, Ui.Get<TabPage>(form, "tabPageBasic").ImageIndex);
            Assert.Equal(1, Ui.Get<TabPage>(form, "tabPageCalibration").ImageIndex);
            Assert.Matches(@"^000001_\d{6}_\d{6}_Fail\.pdf$", Assert.Single(Reports));
        }

        [Fact]
        public void CommissioningStopsAtAProgrammingError()
        {
            // Rig parameter 3500 at 5 is the programming state that ends in an error, as the
            // single programming test also shows.
            bench.SetValue("rig.xml", 3500, "5");
            Start();
            Bench.Click(form, "button_StartTestCommissioning");
            bench.Host.Cycle();
            bench.Host.Cycle();
            Assert.Equal("Programming Error", Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabel2").Text);
            // A failed programming step puts the commissioning state back to 0.
            Assert.Equal(0, Ui.Get<int>(form, "CommissioningStatus"));
        }

        [Fact]
        public void TheEnduranceLoopRunsAtOnceThenEveryInterval()
        {
            Start();
            // longer than one pass: a test waiting between passes gets its turn
            Ui.Get<NumericUpDown>(form, "numericUpDown1").Value = 30;
            List<string> shown = Dialogs.Answer(() =>
            {
                // Checking the box runs one pass at once, so a report already exists on the next
                // line.
                Ui.Get<CheckBox>(form, "checkBox1").Checked = true;
                Assert.Single(Reports);
                // A second report must appear after the interval of thirty; the wait allows up to
                // ninety seconds.
                Assert.True(Ui.WaitFor(() => Reports.Length == 2, 90000));
                Ui.Get<CheckBox>(form, "checkBox1").Checked = false;
            });

            Assert.Empty(shown);
            // Unchecking the box stops the timer.
            Assert.False(Ui.Get<Timer>(form, "dauertest_timer").Enabled);
            Assert.Equal(24f, bench.Rig.Parameters[4000].ReadFromDevice<float>(0));
            Assert.Equal(65535u, bench.Rig.Parameters[4004].ReadFromDevice<uint>(0));
            // The Misc CSV holds its header and one row for each of the two passes.
            Assert.Equal(3, bench.Csv("Misc").Length);
        }
    }
}
