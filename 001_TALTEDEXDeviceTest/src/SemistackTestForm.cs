/*
 * A Windows Forms test station for a three-phase semistack board. It listens for devices appearing
 * and vanishing on the parameter interface and sorts them by name: "Semistack-Test" is the test
 * rig and "Testfirmware" is the board under test. For the board under test, it binds each
 * test-firmware parameter to its on-screen control. Init must run once after construction: it
 * wires the event handlers, makes sure the data directory and the result files with headers exist,
 * loads limits and creates the endurance timer. Device events can come from other threads, so the
 * handlers re-post themselves to the UI thread before touching controls or the shared device
 * fields. DUT_Connect rebuilds all collected result objects when the processor serial differs from
 * the last connected board.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using TALTEDEX.Interface;
using TALTEDEX.Interface.Parameter;
using TALTEDEX.PlugIn;
using TALTEDEX.Parametereditor;

using DYMO.Label.Framework;

using PdfSharp.Drawing;
using PdfSharp.Pdf;

using TALTEDEX.BootETH;


using System.Xml.Serialization;


namespace TALTEDEX.DeviceTest
{
    using SupplyVoltage = UInt16;
    using SupplyCurrent = UInt16;
    using TempMCU = Int16;
    using TempSensor = Int16;
    using ADCValue = UInt16;           // AD-converted value
    using AbsVoltage = UInt16;         // absolute voltage value
    using AbsCurrent = UInt16;         // absolute current value

    public partial class SemistackTestForm : Form
    {
        /// <summary>
        /// Parameter interface handed in by Init; it raises the device found, lost and read-done
        /// events and owns the transfer list. It is null until Init has run, so no handler below
        /// may run before Init.
        /// </summary>
        private TALTEDEXParaInterface ParaInterface;
        /// <summary>
        /// Writer created in Init over the ListViewEvents list view.
        /// </summary>
        private ListViewTextWriter ConsoleOut;
        private List<string> messages;
        /// <summary>
        /// The test rig, set when a device named "Semistack-Test" is found and cleared to null only
        /// when that same instance is lost.
        /// </summary>
        private Device TestDevice;
        /// <summary>
        /// The board running the test firmware. DUT_Connect sets it before any check, so it stays
        /// set even when binding fails, and ParaInterface_DeviceLost clears it.
        /// </summary>
        private Device DeviceUnderTest;
        /// <summary>
        /// Serial number of the device under test as a plain number.
        /// </summary>
        private UInt32 DUTSerialNumber;
        /// <summary>
        /// Three processor serial words of the last board that connected. They start as zeros, so
        /// the first board whose serial words are not all zero makes DUT_Connect reset every result
        /// object.
        /// </summary>
        private UInt32[] DUTProcessorSerialNumber;
        /// <summary>
        /// DUT_Connect starts RunCommissioning as soon as the binding succeeds if this holds 3.
        /// </summary>
        private int CommissioningStatus;
        private int Programming_timeout;
        private ILabel _label;
        /// <summary>
        /// Endurance test timer created disabled in Init. As a Windows Forms timer, its Tick
        /// handler runs on the UI thread.
        /// </summary>
        private Timer dauertest_timer;

        /// <summary>
        /// Full paths of the result files, built in Init from the data_dir setting. Each CSV file
        /// begins with a "Date; Serial No; " header line when Init first creates it.
        /// </summary>
        private string FilenameSupplyData;
        private string FilenameDigitalData;
        private string FilenameCalibrationData;
        private string FilenameStackData;
        private string FilenameEncoderData;
        private string FilenameMiscData;
        private string FilenameCANData;
        private string FilenameDevices;
        /// <summary>
        /// Folder that holds the per-board data files; Init creates it if it is missing.
        /// </summary>
        private string PathnameDataPath;
        private string Report_filename;

        /// <summary>
        /// Collected results of the current board. They are built empty in the constructor and
        /// built again in DUT_Connect whenever a board with a different processor serial connects.
        /// </summary>
        private cSupplyData supplyData;
        private cDigitalData digitalData;
        /// <summary>
        /// Phase data for U, V and W, built with indices 0, 1 and 2 in that order.
        /// </summary>
        private cSemistackPhaseData SemistackDataU;
        private cSemistackPhaseData SemistackDataV;
        private cSemistackPhaseData SemistackDataW;
        private cCalibrationData calibrationData;
        private cEncoderData encoderData;
        private cMiscData miscData;
        private cCANData CANData;

        /// <summary>
        /// Firmware numbers in the order of firmware_selector.
        /// </summary>
        private enum firmware { Testapp = 1, Bootloader = 2, Application = 3 }

        // CAN bus levels after ISO 11898, in V
        private const float CANMinPassive = 2.0f;
        /// <summary>
        /// Recessive CAN level window: a reading from 2.0 V up to 3.0 V counts as passive.
        /// </summary>
        private const float CANMaxPassive = 3.0f;
        /// <summary>
        /// Dominant CAN-high window: at least 2.75 V and at most 4.5 V.
        /// </summary>
        private const float CANMinActiveH = 2.75f;
        private const float CANMaxActiveH = 4.5f;
        /// <summary>
        /// Dominant CAN-low level may be at most 2.25 V.
        /// </summary>
        private const float CANMaxActiveL = 2.25f;
        // active level of the halt signals, in V
        private const float HaltMinActiveLevel = 3.0f;
        /// <summary>
        /// A halt signal counts as active between 3.0 V and 3.6 V, so 3.3 V passes and 2.9 V fails.
        /// </summary>
        private const float HaltMaxActiveLevel = 3.6f;
        // largest offset of an analog measurement, as part of the full scale
        private const float AnalogMesaurementMaximumOffset = 0.05f;

        /// <summary>
        /// Builds the controls first, then empty result objects, so none of them is null before a
        /// board connects.
        /// </summary>
        public SemistackTestForm()
        {
            InitializeComponent();
            supplyData = new cSupplyData();
            digitalData = new cDigitalData();
            SemistackDataU = new cSemistackPhaseData(0);
            SemistackDataV = new cSemistackPhaseData(1);
            SemistackDataW = new cSemistackPhaseData(2);
            calibrationData = new cCalibrationData();
            encoderData = new cEncoderData();
            miscData = new cMiscData();
            CANData = new cCANData();
            // Three words, all zero until DUT_Connect copies a board's processor serial in.
            DUTProcessorSerialNumber = new UInt32[3];
        }

        /// <summary>
        /// initialisation
        /// </summary>
        /// <param name="PInterface">pointer to Device's ParaInterface</param>
        public void Init(TALTEDEXParaInterface PInterface)
        {
            // Keeps the interface; the device handlers and DUT_Connect reach it through this
            // field.
            ParaInterface = PInterface;
            this.Text = "Device Test";
            ConsoleOut = new ListViewTextWriter(ListViewEvents, true);
            Console.WriteLine("Waiting for connection to HIL-Test device.");
            // With no device connected yet, every test is disabled and reset. Only the button that
            // programs the test firmware is left enabled.
            disable_all_tests();
            reset_all_tests();
            button_start_programTestfirmware.Enabled = true;

            // Created here, before the replay loop below.
            messages = new List<string>();

            // look for already connceted devices
            foreach (Device dev in ParaInterface.Devices.Values)
            {
                // Replays the found event for devices the interface already knows. Without this, a
                // rig or board connected before the form opened would never be seen, because the
                // subscription below only reports later arrivals.
                ParaInterface_DeviceFound(this, new DeviceEventArg(dev));
            }
            // get notification for connecting or disconnecting HIL Test device
            ParaInterface.ReadParameterListDone += new EventHandler(ParaInterface_BackgroundReadDone);
            // Found and lost handlers may fire on a worker thread; both handle that by re-posting
            // to the UI thread.
            ParaInterface.DeviceFound += new EventHandler(ParaInterface_DeviceFound);
            ParaInterface.DeviceLost += new EventHandler(ParaInterface_DeviceLost);

            // If the user cancels the folder dialog, data_dir keeps the missing folder, which is
            // then made, so the header files below can be written.
            if (!Directory.Exists(Properties.Settings.Default.data_dir))
            {
                // Data Direcory is not existing. Give the user a chance to correct this
                MessageBox.Show("Data directory not existing. Choose directory");
                // Preselects the configured but missing path so the user can correct it in place.
                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                folderBrowserDialog.SelectedPath = Properties.Settings.Default.data_dir;
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    // Saves the chosen path in the user settings, so the next start finds an
                    // existing directory.
                    Properties.Settings.Default.data_dir = folderBrowserDialog.SelectedPath;
                    Properties.Settings.Default.Save();
                }
                else
                {
                    Directory.CreateDirectory(Properties.Settings.Default.data_dir);
                }
            }
            // Names are joined with a backslash, so a data_dir of D gives D\SemistackSupply.csv.
            // Changing data_dir later does not move these paths, because they are only built here.
            FilenameSupplyData = Properties.Settings.Default.data_dir + "\\" + "SemistackSupply.csv";
            FilenameDigitalData = Properties.Settings.Default.data_dir + "\\" + "SemistackDigital.csv";
            FilenameCalibrationData = Properties.Settings.Default.data_dir + "\\" + "SemistackCalibration.csv";
            FilenameStackData = Properties.Settings.Default.data_dir + "\\" + "SemistackStackdata.csv";
            FilenameEncoderData = Properties.Settings.Default.data_dir + "\\" + "SemistackEncoder.csv";
            FilenameMiscData = Properties.Settings.Default.data_dir + "\\" + "SemistackMisc.csv";
            FilenameCANData = Properties.Settings.Default.data_dir + "\\" + "SemistackCAN.csv";
            FilenameDevices = Properties.Settings.Default.data_dir + "\\" + "SemistackDevices.xml";
            PathnameDataPath = Properties.Settings.Default.data_dir + "\\" + "SemistackData";

            // check if the Data file exists. if not create it with header
            if (!File.Exists(FilenameSupplyData))
            {
                // Writes the header only when the file is missing, so results already stored in an
                // existing file are never overwritten.
                File.WriteAllText(FilenameSupplyData, "Date; Serial No; " + cSupplyData.header());
            }
            if (!File.Exists(FilenameDigitalData))
            {
                File.WriteAllText(FilenameDigitalData, "Date; Serial No; " + cDigitalData.header());
            }
            if (!File.Exists(FilenameCalibrationData))
            {
                File.WriteAllText(FilenameCalibrationData, "Date; Serial No; " + cCalibrationData.header());
            }
            if (!File.Exists(FilenameStackData))
            {
                File.WriteAllText(FilenameStackData, "Date; Serial No; " + cSemistackPhaseData.header());
            }
            if (!File.Exists(FilenameEncoderData))
            {
                File.WriteAllText(FilenameEncoderData, "Date; Serial No; " + cEncoderData.header());
            }
            if (!File.Exists(FilenameMiscData))
            {
                File.WriteAllText(FilenameMiscData, "Date; Serial No; " + cMiscData.header());
            }
            if (!File.Exists(FilenameCANData))
            {
                File.WriteAllText(FilenameCANData, "Date; Serial No; " + cCANData.header());
            }
            // Creates the folder for the per-board data files on first start.
            if (!Directory.Exists(PathnameDataPath))
            {
                Directory.CreateDirectory(PathnameDataPath);
            }

            // Limits are set after the files exist and before the endurance timer is created.
            SetLimits();

            dauertest_timer = new Timer();
            // Seconds from numericUpDown1 become milliseconds, so a value of 5 gives a 5000 ms
            // tick. The value is read once here, at Init.
            dauertest_timer.Interval = ((int)numericUpDown1.Value) * 1000;
            dauertest_timer.Tick += dauertest_timer_Tick;
            // Created disabled, so the endurance test only runs once it is switched on.
            dauertest_timer.Enabled = false;
        }

        private void Test_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Opens the help page for this form when the user presses F1.
            OnlineHelp.OpenDocument(@"help\Prüfgerät", "Semistack_Prüfgerät.html");
        }

        /// <summary>
        /// Delegate with the handler's own signature, so the handler can be passed to BeginInvoke.
        /// </summary>
        private delegate void DeviceFoundDelegate(object sender, EventArgs e);

        /// <summary>
        /// Called for every newly found device and once per already known device from Init. The
        /// device is initialised if needed and then routed by its name.
        /// </summary>
        private void ParaInterface_DeviceFound(object sender, EventArgs e)
        {
            // On a foreign thread, the call is queued to the UI thread and this call returns at
            // once; the queued copy runs the real work later.
            if (this.InvokeRequired)
            {
                DeviceFoundDelegate d = new DeviceFoundDelegate(ParaInterface_DeviceFound);
                this.BeginInvoke(d, new object[] { sender, e });
                return;
            }

            // Cast to the interface's event argument type; any other EventArgs type would throw
            // InvalidCastException here.
            DeviceEventArg DevArg = (DeviceEventArg)e;

            // A device that has not been initialised yet is initialised here with the interface's
            // licenses. If that fails, the error is logged and the device is ignored.
            if (DevArg.Device.isInitialized == false)
            {
                if (DevArg.Device.DeviceInitialize(true, this.ParaInterface.Licenses) == false)
                {
                    WriteMessage("Error while initialising device");
                    return;
                }
            }

            //check if we got the Test-Device
            if (DevArg.Device.Name == "Semistack-Test")
            {
                // The name decides the role; a device matching neither name is initialised but
                // otherwise left alone.
                Testdevice_Connect(DevArg.Device);
            }

            //check if we got the device under test
            if (DevArg.Device.Name == "Testfirmware")
            {
                // A false result means one of the test-firmware parameters was missing.
                // DeviceUnderTest still points to the board, but the tests stay disabled.
                if (DUT_Connect(DevArg.Device) != true)
                {
                    WriteMessage("Error: Parameter not found on Device");
                }
                else
                {
                    Console.WriteLine("Connected to device under test with Testfirmware");
                }
            }
        }

        private delegate void DeviceLostDelegate(object sender, EventArgs e);

        /// <summary>
        /// Undoes the role of a vanished device and disables the tests that need it.
        /// </summary>
        private void ParaInterface_DeviceLost(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                DeviceLostDelegate d = new DeviceLostDelegate(ParaInterface_DeviceLost);
                this.BeginInvoke(d, new object[] { sender, e });
                return;
            }

            DeviceEventArg DevArg = (DeviceEventArg)e;
            // Compares the instance as well as the name, so losing some other device with the same
            // name does not drop the current board.
            if ((DevArg.Device.Name == "Testfirmware") && (DeviceUnderTest == DevArg.Device))
            {
                // DUT_Lost runs while DeviceUnderTest still refers to the lost board; the field is
                // cleared only afterwards.
                DUT_Lost();
                DeviceUnderTest = null;
                button_StartTest.Enabled = false;
                // Only programming stays possible until a board with test firmware connects again.
                button_start_programTestfirmware.Enabled = true;
                disable_all_tests();
            }
            if ((DevArg.Device.Name == "Semistack-Test") && (TestDevice == DevArg.Device))
            {
                // Called before TestDevice is cleared, the same order as for the board.
                Testdevice_Lost();
                TestDevice = null;
                Console.WriteLine("Disconnected from Semistack-Test device");
                // Commissioning and the test start both need the rig, so both are blocked until it
                // is found again.
                button_StartTestCommissioning.Enabled = false;
                button_StartTest.Enabled = false;
                disable_all_tests();
            }
        }

        /// <summary>
        /// Runs when a background read of the parameter list has finished. It refreshes every
        /// parameter-bound control on every tab page, then the stack percentage display.
        /// </summary>
        private void ParaInterface_BackgroundReadDone(Object sender, EventArgs e)
        {
            foreach (Object oTab in tabControl1.TabPages)
            {
                foreach (Control ctrl in ((TabPage)oTab).Controls)
                {
                    // Each top-level control is walked recursively, so controls nested in group
                    // boxes or panels are refreshed too.
                    Daten_aktualisieren_rekursiv(ctrl);
                }
            }

            StackPercentageRefresh();
        }

        /// <summary>
        /// Depth-first walk: a control is refreshed only if it implements Iparameterinterface and
        /// has a parameter bound, and its children are still visited either way.
        /// </summary>
        protected void Daten_aktualisieren_rekursiv(Control x)
        {
            if (x is Iparameterinterface)
            {
                Iparameterinterface model = (Iparameterinterface)x;
                // Controls not bound yet, for example because DUT_Connect returned early, are
                // skipped instead of refreshed.
                if (model.parameter != null)
                {
                    model.aktualisieren();
                }
            }
            foreach (Control ctrl in x.Controls)
            {
                Daten_aktualisieren_rekursiv(ctrl);
            }
        }

        /// <summary>
        /// Binds the board's test-firmware parameters to the form. It returns false at the first
        /// step that fails, leaving the controls bound up to that point in place, and enables the
        /// tests and runs a pending commissioning only if every step succeeds.
        /// </summary>
        bool DUT_Connect(Device dev)
        {
            // Set first, because updateBasicTab and ParameterCheck read from this field.
            DeviceUnderTest = dev;

            // Update basicinformation and check if something changed
            if (updateBasicTab() == false)
            {
                // Nothing is bound if the basic information cannot be read.
                return false;
            }
            // The Tag values are unboxed as uint, so a null Tag or a Tag of another type throws
            // here. Example: the last board had serial words 1, 2, 3 and the new one has 1, 2, 4;
            // the third word differs, so every result is discarded.
            if ((DUTProcessorSerialNumber[0] != (uint)textBox_ProzessorSerial1.Tag) || (DUTProcessorSerialNumber[1] != (uint)textBox_ProzessorSerial2.Tag) || (DUTProcessorSerialNumber[2] != (uint)textBox_ProzessorSerial3.Tag))
            {
                // The Processor Serial differs from the last connected DUT => Clear all test data
                DUTProcessorSerialNumber[0] = (uint)textBox_ProzessorSerial1.Tag;
                // Stores the new serial first, so reconnecting the same board later keeps its
                // results.
                DUTProcessorSerialNumber[1] = (uint)textBox_ProzessorSerial2.Tag;
                DUTProcessorSerialNumber[2] = (uint)textBox_ProzessorSerial3.Tag;
                supplyData = new cSupplyData();
                digitalData = new cDigitalData();
                SemistackDataU = new cSemistackPhaseData(0);
                SemistackDataV = new cSemistackPhaseData(1);
                SemistackDataW = new cSemistackPhaseData(2);
                calibrationData = new cCalibrationData();
                encoderData = new cEncoderData();
                miscData = new cMiscData();
                CANData = new cCANData();
                // Clears the test states shown on the form, so nothing from the previous board
                // stays visible.
                reset_all_tests();
                // the new miscData takes the board's MAC again
                updateBasicTab();
            }


            // Supply data Tab
            if (ParameterCheck((ushort)ParaIndex.DeviceHardwareVersion, "Device Hardware Version") == false)
            {
                // Returning here leaves every later control unbound and the tests disabled; the
                // caller reports the missing parameter.
                return false;
            }
            // Each parameter goes through the same three steps: check that it exists on the board,
            // add it to the interface's transfer list, then bind it to its control.
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[(ushort)ParaIndex.DeviceHardwareVersion]);
            // The three basic parameters are indexed through ParaIndex cast to ushort; all the
            // others use the ParaIdTestFirmware identifiers.
            parameter_textbox48.parameter = DeviceUnderTest.Parameters[(ushort)ParaIndex.DeviceHardwareVersion];


            if (ParameterCheck((ushort)ParaIndex.DeviceSerialNumber, "Device Serial Number") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[(ushort)ParaIndex.DeviceSerialNumber]);
            parameter_textbox49.parameter = DeviceUnderTest.Parameters[(ushort)ParaIndex.DeviceSerialNumber];

            if (ParameterCheck((ushort)ParaIndex.MACSerialNumber, "Mac Serial Number") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[(ushort)ParaIndex.MACSerialNumber]);
            parameter_textbox50.parameter = DeviceUnderTest.Parameters[(ushort)ParaIndex.MACSerialNumber];

            if (ParameterCheck(ParaIdTestFirmware.Voltage3V3, "3,3V") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.Voltage3V3]);
            // Supply voltage readings of the board, shown on the supply tab.
            parameter_textbox1.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.Voltage3V3];

            if (ParameterCheck(ParaIdTestFirmware.Voltage3Vref, "3,3V ref") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.Voltage3Vref]);
            parameter_textbox2.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.Voltage3Vref];

            if (ParameterCheck(ParaIdTestFirmware.Voltage5V, "5V") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.Voltage5V]);
            parameter_textbox3.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.Voltage5V];

            if (ParameterCheck(ParaIdTestFirmware.Voltage24V, "24V") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.Voltage24V]);
            parameter_textbox4.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.Voltage24V];

            if (ParameterCheck(ParaIdTestFirmware.Voltage24V_B6, "24V B6") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.Voltage24V_B6]);
            parameter_textbox5.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.Voltage24V_B6];

            if (ParameterCheck(ParaIdTestFirmware.TempControlPrint, "Temp. CP") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.TempControlPrint]);
            // Temperature reading shown next to the supply voltages.
            parameter_textbox6.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.TempControlPrint];

            if (ParameterCheck(ParaIdTestFirmware.DigitalInputs, "Digital Input") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.DigitalInputs]);
            // Nine checkboxes share the one DigitalInputs parameter object, so a single entry in
            // the transfer list serves all of them.
            parameter_CheckBox_Bool2.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.DigitalInputs];
            parameter_CheckBox_Bool3.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.DigitalInputs];
            parameter_CheckBox_Bool5.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.DigitalInputs];
            parameter_CheckBox_Bool7.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.DigitalInputs];
            parameter_CheckBox_Bool9.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.DigitalInputs];
            parameter_CheckBox_Bool11.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.DigitalInputs];
            parameter_CheckBox_Bool25.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.DigitalInputs];
            parameter_CheckBox_Bool27.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.DigitalInputs];
            parameter_CheckBox_Bool29.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.DigitalInputs];

            if (ParameterCheck(ParaIdTestFirmware.DigitalOutputs, "Digital Output") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.DigitalOutputs]);
            // Four checkboxes share the DigitalOutputs parameter.
            parameter_CheckBox_Bool13.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.DigitalOutputs];
            parameter_CheckBox_Bool14.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.DigitalOutputs];
            parameter_CheckBox_Bool15.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.DigitalOutputs];
            parameter_CheckBox_Bool16.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.DigitalOutputs];

            if (ParameterCheck(ParaIdTestFirmware.DigitalOutputError, "Digital Output Error") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.DigitalOutputError]);
            // Four checkboxes share the output error parameter.
            parameter_CheckBox_Bool24.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.DigitalOutputError];
            parameter_CheckBox_Bool23.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.DigitalOutputError];
            parameter_CheckBox_Bool22.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.DigitalOutputError];
            parameter_CheckBox_Bool21.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.DigitalOutputError];

            //Semistack tab
            if (ParameterCheck(ParaIdTestFirmware.IOStackCommands, "Stack Commands") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.IOStackCommands]);
            // Bound right after its own check, before the flags are checked. If the flags are
            // missing, this box is bound but the other stack boxes below are not.
            parameter_CheckBox_Bool32.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.IOStackCommands];

            if (ParameterCheck(ParaIdTestFirmware.IOStackFlags, "Stack Flags") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.IOStackFlags]);
            // Three checkboxes share the stack flags parameter.
            parameter_CheckBox_Bool34.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.IOStackFlags];
            parameter_CheckBox_Bool37.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.IOStackFlags];
            parameter_CheckBox_Bool36.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.IOStackFlags];

            // More command boxes bound to the commands parameter already checked above, so no
            // further check is needed.
            parameter_CheckBox_Bool39.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.IOStackCommands];
            parameter_CheckBox_Bool40.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.IOStackCommands];

            //U
            if (ParameterCheck(ParaIdTestFirmware.VoltageDcBusU, "Voltage U") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.VoltageDcBusU]);
            // DC bus voltage of phase U; current and temperature follow, and the same pattern
            // repeats for V and W.
            parameter_textbox14.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.VoltageDcBusU];

            if (ParameterCheck(ParaIdTestFirmware.CurrentU, "Current U") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.CurrentU]);
            parameter_textbox15.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.CurrentU];

            if (ParameterCheck(ParaIdTestFirmware.TemperatureStackU, "Temperature U") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.TemperatureStackU]);
            parameter_textbox16.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.TemperatureStackU];

            // The per-phase boxes reuse the shared commands and flags parameters checked above
            // instead of adding new ones.
            parameter_CheckBox_Bool59.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.IOStackCommands];
            parameter_CheckBox_Bool57.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.IOStackFlags];
            parameter_CheckBox_Bool55.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.IOStackFlags];
            parameter_CheckBox_Bool54.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.IOStackFlags];

            parameter_CheckBox_Bool52.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.IOStackCommands];
            parameter_CheckBox_Bool51.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.IOStackCommands];

            //V
            if (ParameterCheck(ParaIdTestFirmware.VoltageDcBusV, "Voltage V") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.VoltageDcBusV]);
            // DC bus voltage of phase V.
            parameter_textbox33.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.VoltageDcBusV];

            if (ParameterCheck(ParaIdTestFirmware.CurrentV, "Current V") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.CurrentV]);
            parameter_textbox32.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.CurrentV];

            if (ParameterCheck(ParaIdTestFirmware.TemperatureStackV, "Temperature V") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.TemperatureStackV]);
            parameter_textbox31.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.TemperatureStackV];

            // Per-phase boxes for V, bound to the shared parameters like those for U.
            parameter_CheckBox_Bool74.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.IOStackCommands];
            parameter_CheckBox_Bool72.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.IOStackFlags];
            parameter_CheckBox_Bool70.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.IOStackFlags];
            parameter_CheckBox_Bool69.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.IOStackFlags];

            parameter_CheckBox_Bool67.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.IOStackCommands];
            parameter_CheckBox_Bool66.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.IOStackCommands];

            //W
            if (ParameterCheck(ParaIdTestFirmware.VoltageDcBusW, "Voltage W") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.VoltageDcBusW]);
            // DC bus voltage of phase W.
            parameter_textbox38.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.VoltageDcBusW];

            if (ParameterCheck(ParaIdTestFirmware.CurrentW, "Current W") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.CurrentW]);
            parameter_textbox37.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.CurrentW];

            if (ParameterCheck(ParaIdTestFirmware.TemperatureStackW, "Temperature W") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.TemperatureStackW]);
            parameter_textbox36.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.TemperatureStackW];

            //Calibration tab
            if (ParameterCheck(ParaIdTestFirmware.CurrentUOffsetCalibration, "Current U Offset Calibration") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.CurrentUOffsetCalibration]);
            // Calibration values: offsets for U, V and W first, then gains, then the same pair for
            // the DC bus voltages and for the brake comparator.
            parameter_textbox17.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.CurrentUOffsetCalibration];

            if (ParameterCheck(ParaIdTestFirmware.CurrentVOffsetCalibration, "Current V Offset Calibration") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.CurrentVOffsetCalibration]);
            parameter_textbox19.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.CurrentVOffsetCalibration];

            if (ParameterCheck(ParaIdTestFirmware.CurrentWOffsetCalibration, "Current W Offset Calibration") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.CurrentWOffsetCalibration]);
            parameter_textbox21.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.CurrentWOffsetCalibration];

            if (ParameterCheck(ParaIdTestFirmware.CurrentUGainCalibration, "Current U Gain Calibration") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.CurrentUGainCalibration]);
            parameter_textbox18.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.CurrentUGainCalibration];

            if (ParameterCheck(ParaIdTestFirmware.CurrentVGainCalibration, "Current V Gain Calibration") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.CurrentVGainCalibration]);
            parameter_textbox20.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.CurrentVGainCalibration];

            if (ParameterCheck(ParaIdTestFirmware.CurrentWGainCalibration, "Current W Gain Calibration") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.CurrentWGainCalibration]);
            parameter_textbox22.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.CurrentWGainCalibration];

            if (ParameterCheck(ParaIdTestFirmware.VoltageDcBusUOffsetCalibration, "Voltage U Offset Calibration") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.VoltageDcBusUOffsetCalibration]);
            // Voltage offset calibrations of the three phases.
            parameter_textbox23.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.VoltageDcBusUOffsetCalibration];

            if (ParameterCheck(ParaIdTestFirmware.VoltageDcBusVOffsetCalibration, "Voltage V Offset Calibration") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.VoltageDcBusVOffsetCalibration]);
            parameter_textbox26.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.VoltageDcBusVOffsetCalibration];

            if (ParameterCheck(ParaIdTestFirmware.VoltageDcBusWOffsetCalibration, "Voltage W Offset Calibration") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.VoltageDcBusWOffsetCalibration]);
            parameter_textbox28.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.VoltageDcBusWOffsetCalibration];

            if (ParameterCheck(ParaIdTestFirmware.VoltageDcBusUGainCalibration, "Voltage U Gain Calibration") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.VoltageDcBusUGainCalibration]);
            // Voltage gain calibrations of the three phases.
            parameter_textbox24.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.VoltageDcBusUGainCalibration];

            if (ParameterCheck(ParaIdTestFirmware.VoltageDcBusVGainCalibration, "Voltage V Gain Calibration") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.VoltageDcBusVGainCalibration]);
            parameter_textbox25.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.VoltageDcBusVGainCalibration];

            if (ParameterCheck(ParaIdTestFirmware.VoltageDcBusWGainCalibration, "Voltage W Gain Calibration") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.VoltageDcBusWGainCalibration]);
            parameter_textbox27.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.VoltageDcBusWGainCalibration];

            if (ParameterCheck(ParaIdTestFirmware.BrakeCompGainCalibration, "Brake Comparator Gain Calibration") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.BrakeCompGainCalibration]);
            // Brake comparator gain is bound before its offset.
            parameter_textbox29.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.BrakeCompGainCalibration];

            if (ParameterCheck(ParaIdTestFirmware.BrakeCompOffsetCalibration, "Brake Comparator Offset Calibration") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.BrakeCompOffsetCalibration]);
            parameter_textbox30.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.BrakeCompOffsetCalibration];

            //CAN
            if (ParameterCheck(ParaIdTestFirmware.Can, "CAN Test") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.Can]);
            // Three checkboxes share the CAN test parameter.
            parameter_CheckBox_Bool76.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.Can];
            parameter_CheckBox_Bool77.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.Can];
            parameter_CheckBox_Bool78.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.Can];

            //Encoder
            if (ParameterCheck(ParaIdTestFirmware.Encoder, "Encoder Test") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.Encoder]);
            // Four checkboxes share the encoder test parameter.
            parameter_CheckBox_Bool81.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.Encoder];
            parameter_CheckBox_Bool82.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.Encoder];
            parameter_CheckBox_Bool85.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.Encoder];
            parameter_CheckBox_Bool88.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.Encoder];

            //Misc
            if (ParameterCheck(ParaIdTestFirmware.VoltageBreakComp, "Break Comparator Voltage") == false)
            {
                return false;
            }
            ParaInterface.TransferListAddParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.VoltageBreakComp]);
            // Last parameter to bind, shown on the misc tab.
            parameter_textbox47.parameter = DeviceUnderTest.Parameters[ParaIdTestFirmware.VoltageBreakComp];

            // Tests are enabled only after every parameter has been bound, so no test can start
            // against an unbound control.
            enable_all_tests();
            // A status of 3 makes the commissioning run straight away as part of connecting,
            // without the user pressing a button.
            if (CommissioningStatus == 3)
            {
                RunCommissioning();
            }
            // Reached only after every parameter check has passed.
            return true;
        }
    }
}
