/*
 * Runs the form's end-to-end test flows: a full pass over the test tabs, a timer-driven repeat of
 * that pass, a staged commissioning sequence, and a finalize step that reports and prints a label.
 * Each flow writes a report with generate_report, prints a label with print_label only on success,
 * and otherwise shows a message and opens the report. Commissioning is a small state machine held
 * in CommissioningStatus. The start button sets it to 1 and starts bootloader programming, and
 * each later call to RunCommissioning performs one stage and advances it.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using TALTEDEX.Interface;
using System.Diagnostics;
using TALTEDEX.PlugIn.Tools;

namespace TALTEDEX.DeviceTest
{
    public partial class SemistackTestForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Starts the report file through the shell so its associated program opens it; any
        /// returned Process handle is disposed at once because nothing tracks it.
        /// </summary>
        private void open_report()
        {
            System.Diagnostics.Process.Start(Report_filename)?.Dispose();
        }

        private void button_Finalize_Click(object sender, System.EventArgs e)
        {            
            // Finalize reruns nothing; it only reads each test tab's ImageIndex, where 1 counts as
            // passed, so a tab left at any other index blocks the label.
            bool complete_test_success = true;
            
            if (tabPageSupply.ImageIndex != 1)
            {
                complete_test_success = false;
            }
            if (tabPageDigitalIO.ImageIndex != 1)
            {
                complete_test_success = false;
            }

            if (tabPageSemistackU.ImageIndex != 1 )
            {
                complete_test_success = false;
            }
            if (tabPageSemistackV.ImageIndex != 1)
            {
                complete_test_success = false;
            }
            if (tabPageSemistackW.ImageIndex != 1)
            {
                complete_test_success = false;
            }
            if (tabPageEncoder.ImageIndex != 1)
            {
                complete_test_success = false;
            }

            if (tabPageCAN.ImageIndex != 1)
            {
                complete_test_success = false;
            }
            if (tabPageMisc.ImageIndex != 1)
            {
                complete_test_success = false;
            }                      

            // The report is written whatever the outcome, so a failed run still leaves a report,
            // which is opened at the end.
            generate_report();

            if (complete_test_success)
            {
                print_label();
            }
            else
            {
                MessageBox.Show("Test not Successful");
            }

            open_report();
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            dauertest_timer.Enabled = checkBox1.Checked;

            if (checkBox1.Checked)
            {
                // Runs one cycle immediately instead of waiting a full interval; the null
                // arguments are not used by the handler.
                dauertest_timer_Tick(null, null);
            }

        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            // The spinner is in seconds and Interval in milliseconds, so a value of 5 gives 5000.
            dauertest_timer.Interval = (int)numericUpDown1.Value*1000;
        }

        private void dauertest_timer_Tick(object sender, EventArgs e)
        {
            // Each tick resets the results, runs the full sequence with dauertest set to true, and
            // writes a report. It then leaves both devices configured as below until the next
            // tick.
            reset_all_tests();
            complete_test(true);
            generate_report();
            // Set Testapplication to 24A
            TestDevice.Parameters[(ushort)Parameter.Constants.PwmVal_A].WriteToDevice(24.0f, 0);

            TestDevice.Parameters[(ushort)Parameter.Constants.Trq_ConstRef_In_Overwrt].WriteToDevice(32767u, 0);

            // FOC On DUT
            DeviceUnderTest.Parameters[(ushort)Parameter.Constants.cfg_bit_field0].WriteToDevice(0b_00_00_00_000_00_00_1_11u, 0);

            // Simulate open breaks

            parameter_CheckBox_Bool40.Checked = true;
            parameter_CheckBox_Bool52.Checked = true;

            parameter_CheckBox_Bool39.Checked = true;
            parameter_CheckBox_Bool51.Checked = true;

            parameter_CheckBox_Bool67.Checked = true;
            parameter_CheckBox_Bool66.Checked = true;

            // ABN
            TestDevice.Parameters[(ushort)Parameter.Constants.Abn_controlBF].WriteToDevice(0b_000_00_00_00_00_00_01_1u, 0);
            TestDevice.Parameters[(ushort)Parameter.Constants.Abn_resolution].WriteToDevice(65535u, 0);

            // Within each of these three pairs, one box is checked and its partner is cleared.
            parameter_CheckBox_Bool79.Checked = true;
            parameter_CheckBox_Bool80.Checked = false;

            parameter_CheckBox_Bool83.Checked = true;
            parameter_CheckBox_Bool84.Checked = false;

            parameter_CheckBox_Bool86.Checked = true;
            parameter_CheckBox_Bool87.Checked = false;

            
        }
        /// <summary>
        /// Runs the eight test pages in a fixed order. Each page's tab is selected and the form
        /// repainted before its blocking test starts. A failed test does not stop later ones; it
        /// only clears the overall result. dauertest is passed on only to misc_test.
        /// </summary>
        private bool complete_test(bool dauertest = false)
        {
            bool complete_test_success = true;

            tabControl1.SelectTab(tabPageSupply);
            // The tests run on the UI thread, so Update forces a repaint that would otherwise wait
            // until the whole sequence returns.
            Update();
            if (!supply_test())
            {
                complete_test_success = false;
            }

            Update();
            tabControl1.SelectTab(tabPageDigitalIO);
            Update();
            if (!digital_IO_test())
            {
                complete_test_success = false;
            }
            Update();
            tabControl1.SelectTab(tabPageSemistackU);
            Update();
            // The argument picks the phase to match the selected tab: 0 for U, 1 for V and 2 for
            // W.
            if (!Semistack_Test(0))
            {
                complete_test_success = false;
            }

            Update();
            tabControl1.SelectTab(tabPageSemistackV);
            Update();
            if (!Semistack_Test(1))
            {
                complete_test_success = false;
            }

            Update();
            tabControl1.SelectTab(tabPageSemistackW);
            Update();
            if (!Semistack_Test(2))
            {
                complete_test_success = false;
            }
            
            Update();
            tabControl1.SelectTab(tabPageEncoder);
            Update();
            if (!encoder_test())
            {
                complete_test_success = false;
            }

            Update();
            tabControl1.SelectTab(tabPageCAN);
            Update();
            if (!CAN_test())
            {
                complete_test_success = false;
            }

            Update();
            tabControl1.SelectTab(tabPageMisc);
            Update();
            if (!misc_test(dauertest))
            {
                complete_test_success = false;
            }
            Update();

            return complete_test_success;
        }

        /// <summary>
        /// Each call performs one stage and moves the status on. At 1, test-app programming starts.
        /// At 2, the status bar only reports the boot wait. At 3, serial programming, calibration,
        /// the full test and the report run, and the status returns to 0. Any other value does
        /// nothing.
        /// </summary>
        private void RunCommissioning()
        {
            bool commissioning_Complete_Success = true;

            if (CommissioningStatus == 1) //Device At Bootloader
            {
                // The status advances before programming starts, so the next call moves on to the
                // boot-wait stage.
                CommissioningStatus = 2;

                tabControl1.SelectTab(tabPageProgram);
                StartProgramFirmware((uint)firmware.Testapp);
            }
            else if (CommissioningStatus == 2) //Is Programming
            {
                CommissioningStatus = 3;

                Console.WriteLine("Waiting for Device bootup");
                toolStripStatusLabel2.Text = "Waiting for Device bootup";
                toolStripProgressBar1.Value = 0;

                statusStrip1.Update();
            }
            else if (CommissioningStatus == 3) //Is Running but no Serial Number
            {
                // Resetting to 0 first means this final stage runs only once, even when its steps
                // fail.
                CommissioningStatus = 0;
                
                tabControl1.SelectTab(tabPageBasic);
                setSerialNumber();

                if (!ProgramSerialNumber())
                {
                    commissioning_Complete_Success = false;
                }

                tabControl1.SelectTab(tabPageCalibration);
                Update();
                // A failed serial number or calibration clears the result but does not skip the
                // following steps.
                if (!calibration())
                {
                    commissioning_Complete_Success = false;
                }

                Update();
                if (!complete_test())
                {
                    commissioning_Complete_Success = false;
                }

                generate_report();

                if (commissioning_Complete_Success)
                {
                    Console.WriteLine("Complete Comissioning successfull finished");
                    print_label();
                    
                    tabControl1.SelectTab(tabPageProgram);
                    Update();
                    // Application firmware is programmed only after full success; on failure the
                    // device keeps the test application and the report is opened.
                    StartProgramFirmware((uint)firmware.Application);
                }
                else
                {
                    MessageBox.Show("Complete Comissioning finished with errors");
                    open_report();
                }
            }
        }

        private void button_StartTestCommissioning_Click(object sender, EventArgs e)
        {
            Console.WriteLine("Complete Comissioning started");

            // Status 1 makes the next RunCommissioning call start test-app programming after the
            // bootloader.
            CommissioningStatus = 1;

            // Results are cleared before programming so earlier tab marks cannot count toward this
            // run.
            reset_all_tests();

            tabControl1.SelectTab(tabPageProgram);
            StartProgramFirmware((uint)firmware.Bootloader);
        }
        private void button_StartTest_Click(object sender, EventArgs e)
        {
            Console.WriteLine("Complete Test started");

            bool complete_test_success = false;

            reset_all_tests();

            complete_test_success = complete_test();
            
            // The report is written before the label decision, so both outcomes leave one behind.
            generate_report();
            if (complete_test_success)
            {
                Console.WriteLine("Complete Test successfull finished");
                print_label();
            }
            else
            {
                MessageBox.Show("Complete Test finished with errors");
                open_report();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose call, with disposing set to true, releases the designer's
            // component container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
