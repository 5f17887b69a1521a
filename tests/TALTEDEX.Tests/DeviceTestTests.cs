/*
 * Drives the device test plug-in through a Bench built from one or more device folders, and checks
 * which form opens, what its event list says and whether the plug-in closes. Most tests start the
 * bench and take the form it opened. They then edit, delete or rewrite device files and call
 * bench.Host.ScanDevices, so the form must follow devices that appear or vanish while it runs. The
 * standalone test instead invokes the plug-in assembly's entry point on a thread of its own. Each
 * bench sits in a using block, so it is disposed even when an assertion fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TALTEDEX.DeviceTest;
using TALTEDEX.Interface;
using Xunit;

namespace TALTEDEX.Tests
{
    /// <summary>Issue 3: the device test plug-in started, its windows opened and its devices connected.</summary>
    public class DeviceTestTests
    {
        [Fact]
        public void TheSemistackBenchOpensSemistackTestFormAndClosingItEndsThePlugIn()
        {
            using (Bench bench = new Bench("semistack"))
            {
                // Start's result lists the dialog texts shown while starting, as the Cancel case
                // below shows with "Select device". Empty means the single test device was taken
                // without asking.
                Assert.Empty(bench.Start());
                SemistackTestForm form = bench.Form<SemistackTestForm>();
                // The connection to the device under test is logged some time after start-up, so
                // the test waits for the event instead of checking it at once.
                Assert.True(Ui.WaitFor(() => Bench.Events(form).Contains("Connected to device under test with Testfirmware")));
                // The wait for the HIL-Test device must be the very first event, logged before any
                // connection.
                Assert.Equal("Waiting for connection to HIL-Test device.", Bench.Events(form)[0]);
                Assert.Contains("Connected to Semistack-Test device", Bench.Events(form));
                form.Close();
                Assert.True(bench.Closed);
            }
        }

        [Fact]
        public void AGardenoHilOpensDeviceTestFormThatFollowsTheDevice()
        {
            using (Bench bench = new Bench("gardeno"))
            {
                Assert.Empty(bench.Start());
                DeviceTestForm form = bench.Form<DeviceTestForm>();
                Assert.True(Ui.WaitFor(() => Bench.Events(form).Contains("Connected to Gardeno HIL device Gardeno HIL (USB: COM7)")));
                // Removing the device's file and rescanning takes the Gardeno HIL away, and the
                // form must notice this and log the disconnection on its own.
                File.Delete(bench.DeviceFile("hil.xml"));
                bench.Host.ScanDevices();
                Assert.True(Ui.WaitFor(() => Bench.Events(form).Contains("Disconnected from Gardeno HIL device")));
                form.Close();
                Assert.True(bench.Closed);
            }
        }

        /// <summary>
        /// One case has no test device at all and the other has two. Both end in the device
        /// selection dialog, and Cancel there must close the plug-in without opening either form.
        /// </summary>
        [Theory]
        [InlineData("usb")]
        [InlineData("semistack", "gardeno")]
        public void NoneOrSeveralTestDevicesAskAndCancelEndsThePlugIn(params string[] folders)
        {
            using (Bench bench = new Bench(folders))
            {
                Assert.Equal(new[] { "Select device" }, bench.Start(DialogResult.Cancel));
                Assert.True(bench.Closed);
                Assert.Null(bench.Form<SemistackTestForm>());
                Assert.Null(bench.Form<DeviceTestForm>());
            }
        }

        [Fact]
        public void TheStandaloneStartOpensDeviceTestFormAlone()
        {
            // The entry point is invoked with no arguments, so it must take no parameters. It runs
            // on its own thread because it only returns once its form is closed, as the Join below
            // checks.
            Thread program = new Thread(() => typeof(SemistackTestForm).Assembly.EntryPoint.Invoke(null, null));
            // Windows Forms needs a single-threaded apartment, and the state can only be set
            // before the thread starts.
            program.SetApartmentState(ApartmentState.STA);
            program.Start();
            Assert.True(Ui.WaitFor(() => Application.OpenForms.OfType<DeviceTestForm>().Any()));
            // Only one form is open, so the standalone start shows the device test form and
            // nothing else.
            Assert.Single(Application.OpenForms.Cast<Form>());
            DeviceTestForm form = Application.OpenForms.OfType<DeviceTestForm>().Single();
            // The form belongs to the program thread, so closing it is marshalled there with
            // BeginInvoke.
            form.BeginInvoke(new Action(form.Close));
            // Closing the only form must end the program within ten seconds.
            Assert.True(program.Join(10000));
        }

        [Fact]
        public void InitAsksForAMissingDataFolderAndWritesTheCsvHeaders()
        {
            using (Bench bench = new Bench("semistack"))
            {
                Bench.DataDirSetting = Path.Combine(bench.Folder, "missing");
                // Only the dialog whose type is named DialogForm is touched. Its folder browser is
                // given the bench's data folder before OK is set, so Init stores that path.
                var shown = bench.Start(DialogResult.OK, dialog => { if (dialog.GetType().Name == "DialogForm") Ui.Get<FolderBrowserDialog>(dialog, "owner").SelectedPath = bench.DataDir; });

                // The message box comes first, then the folder browser, whose title is collected
                // because it has no message text.
                Assert.Equal(new[] { "Data directory not existing. Choose directory", "Browse For Folder" }, shown);
                Assert.Equal(bench.DataDir, Bench.DataDirSetting);
                // Each of the seven CSV files is created with a header line that begins with the
                // date and serial number columns.
                foreach (string csv in new[] { "Supply", "Digital", "Calibration", "Stackdata", "Encoder", "Misc", "CAN" })
                    Assert.StartsWith("Date; Serial No; ", File.ReadAllText(Path.Combine(bench.DataDir, "Semistack" + csv + ".csv")));
                Assert.True(Directory.Exists(Path.Combine(bench.DataDir, "SemistackData")));
            }
        }

        [Fact]
        public void InitMakesTheMissingDataFolderWhenTheFolderChoiceIsCancelled()
        {
            using (Bench bench = new Bench("semistack"))
            {
                string missing = Path.Combine(bench.Folder, "missing");
                Bench.DataDirSetting = missing;
                // Cancelling the folder choice keeps the missing path, and Init then creates that
                // folder itself.
                Assert.Equal(new[] { "Data directory not existing. Choose directory", "Browse For Folder" }, bench.Start(DialogResult.Cancel));

                Assert.Equal(missing, Bench.DataDirSetting);
                Assert.StartsWith("Date; Serial No; ", File.ReadAllText(Path.Combine(missing, "SemistackMisc.csv")));
                // The endurance timer exists, which shows that start-up went on past the folder
                // question.
                Assert.NotNull(Ui.Get<System.Windows.Forms.Timer>(bench.Form<SemistackTestForm>(), "dauertest_timer"));
            }
        }

        [Fact]
        public void TheRigAndTheBoardBindTheirControlsAndEnableTheTests()
        {
            using (Bench bench = new Bench("semistack"))
            {
                // The board's description is kept aside and its file removed, so the form starts
                // with only the rig connected.
                string dut = File.ReadAllText(bench.DeviceFile("dut.xml"));
                File.Delete(bench.DeviceFile("dut.xml"));
                bench.Start();
                SemistackTestForm form = bench.Form<SemistackTestForm>();
                // With only the rig connected, commissioning can start but the board's supply test
                // cannot.
                Assert.True(Ui.Get<Button>(form, "button_StartTestCommissioning").Enabled);
                Assert.False(Ui.Get<Button>(form, "button_SupplyTest").Enabled);
                Assert.NotNull(Ui.Get<parameter_label>(form, "label_Programmer_State").parameter);

                // Writing the file back and rescanning connects the board. Its ident string and
                // processor serial then fill the text boxes, and its tests become enabled.
                File.WriteAllText(bench.DeviceFile("dut.xml"), dut);
                bench.Host.ScanDevices();
                Assert.Equal("Semistack Testfirmware V1.0", Ui.Get<TextBox>(form, "textBox_IdentString").Text);
                Assert.Equal("3473453", Ui.Get<TextBox>(form, "textBox_ProzessorSerial1").Text);
                Assert.True(Ui.Get<Button>(form, "button_SupplyTest").Enabled);
                Assert.True(Ui.Get<Button>(form, "button1").Enabled);

                // Losing the board unbinds its controls and disables its tests. Firmware
                // programming stays enabled because it needs only the rig.
                File.Delete(bench.DeviceFile("dut.xml"));
                bench.Host.ScanDevices();
                Assert.Null(Ui.Get<parameter_textbox>(form, "parameter_textbox1").parameter);
                Assert.False(Ui.Get<Button>(form, "button_SupplyTest").Enabled);
                Assert.True(Ui.Get<Button>(form, "button_start_programTestfirmware").Enabled);

                // Losing the rig as well unbinds the rig's controls, disables commissioning and
                // logs the disconnection.
                File.Delete(bench.DeviceFile("rig.xml"));
                bench.Host.ScanDevices();
                Assert.Null(Ui.Get<parameter_label>(form, "label_Programmer_State").parameter);
                Assert.False(Ui.Get<Button>(form, "button_StartTestCommissioning").Enabled);
                Assert.Contains("Disconnected from Semistack-Test device", Bench.Events(form));
            }
        }

        [Fact]
        public void ABoardMissingABoundParameterStaysDisabled()
        {
            using (Bench bench = new Bench("semistack"))
            {
                string dut = bench.DeviceFile("dut.xml");
                // Every line that mentions parameter 651 is dropped, so binding the 3,3V control
                // fails and the form logs the missing parameter.
                File.WriteAllLines(dut, File.ReadAllLines(dut).Where(l => !l.Contains("Id=\"651\"")));
                bench.Start();
                SemistackTestForm form = bench.Form<SemistackTestForm>();
                Assert.Contains("3,3V Parameter not existing", Bench.Events(form));
                Assert.Contains("Error: Parameter not found on Device", Bench.Events(form));
                Assert.False(Ui.Get<Button>(form, "button_SupplyTest").Enabled);
            }
        }

        [Fact]
        public void EachReadCycleRefreshesTheControlsAndTheStackPercentages()
        {
            using (Bench bench = new Bench("semistack"))
            {
                bench.Start();
                SemistackTestForm form = bench.Form<SemistackTestForm>();
                // The rig is picked from the connected devices by its name.
                Device rig = bench.Host.ParaInterface.Devices.Values.Single(d => d.Name == "Semistack-Test");
                // Written straight to the rig, this value must come back as the combo box's
                // selected index after one cycle.
                rig.Parameters[3535].WriteToDevice<uint>(3);
                Ui.Get<parameter_CheckBox_Bool>(form, "parameter_CheckBox_Bool43").Checked = true;

                // A single read cycle must refresh the bound controls and the derived percentage
                // boxes.
                bench.Host.Cycle();

                Assert.Equal("3.3", Ui.Get<parameter_textbox>(form, "parameter_textbox1").Text);
                Assert.Equal(3, Ui.Get<parameter_ComboBox>(form, "parameter_ComboBox1").SelectedIndex);
                Assert.Equal("-100.00 %", Ui.Get<TextBox>(form, "textBox30").Text);
                Assert.Equal("", Ui.Get<TextBox>(form, "textBox36").Text);
            }
        }
    }
}
