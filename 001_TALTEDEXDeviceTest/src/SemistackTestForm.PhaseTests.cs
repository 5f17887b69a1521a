/*
 * Runs the end-of-line test of the semistack interface for phases U, V and W (Phase 0, 1, 2),
 * driving inputs through TestDevice parameters and the form's parameter checkboxes and reading the
 * reaction back from DeviceUnderTest or TestDevice. Semistack_Test is the entry point: it resets
 * the phase tab's status pictures, then calls the halt, GPIO1, PWM, analog voltage, analog current
 * and analog temperature tests in that order, ANDs their results and appends the filled
 * measurement record to the stack data file. Each sub-test picks its phase's controls with the
 * same if/else chain, returns false for any Phase above 2, fills its part of the measurement
 * record passed by ref and marks its PictureBox as OK or failed. All waiting is done with
 * Thread.Sleep on the UI thread, so the form only repaints where Update is called. The
 * CheckedChanged handlers near the end couple some checkboxes to others and to the DAC output.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Threading;
using System.Windows.Forms;
using TALTEDEX.Interface;
using TALTEDEX.PlugIn;
using System.IO;

namespace TALTEDEX.DeviceTest
{
    public partial class SemistackTestForm : Form
    {
        /// <summary>
        /// Each phase button runs the whole phase test and discards the bool result, so the outcome
        /// is shown only through the tab image, the pictures and the status bar.
        /// </summary>
        private void buttonSemistackUTest_Click(object sender, EventArgs e)
        {
            Semistack_Test(0);
        }

        private void buttonSemistackVTest_Click(object sender, EventArgs e)
        {
            Semistack_Test(1);
        }

        private void buttonSemistackWTest_Click(object sender, EventArgs e)
        {
            Semistack_Test(2);
        }

        /// <summary>
        /// Puts the status pictures of one phase tab back to the unknown image and sets the tab
        /// icon to ImageIndex 0, which Semistack_Test later replaces with 1 on pass or 2 on fail.
        /// Any Phase above 2 returns without touching the form.
        /// </summary>
        private void resetSemistack(uint Phase)
        {
            TabPage page;

            if (Phase == 0)
                page = tabPageSemistackU;
            else if (Phase == 1)
                page = tabPageSemistackV;
            else if (Phase == 2)
                page = tabPageSemistackW;
            else
                return;

            // Only PictureBoxes sitting directly inside a GroupBox on the page are reset; pictures
            // placed on the page itself or nested one container deeper keep their previous image.
            foreach (Control ctrl in page.Controls)
            {
                if (ctrl is GroupBox)
                {
                    foreach (Control child in ctrl.Controls)
                    {
                        if (child is PictureBox)
                        {
                            SetImageUnknown((PictureBox)child);
                        }
                    }
                }
            }
            page.ImageIndex = 0;
        }

        /// <summary>
        /// Runs the six sub-tests of one phase in a fixed order and returns true only if all of
        /// them passed. A failing sub-test does not stop the run, so the later stages still execute
        /// and the record written to the file holds values from every stage.
        /// </summary>
        private bool Semistack_Test(uint Phase)
        {
            bool success = true;
            TabPage page;
            cSemistackPhaseData measurement;
            string text;
            PictureBox halt_pic, gpio1_pic, pwm_bot_pic, pwm_top_pic;

            // Picks the status text, tab page, measurement record and picture boxes for the phase;
            // the pictures are chosen by name per phase, so swapping them would show a result on
            // the wrong row.
            if (Phase == 0)
            {
                text = "Semistack Phase U";
                page = tabPageSemistackU;
                measurement = SemistackDataU;
                halt_pic = pictureBox18;
                gpio1_pic = pictureBox19;
                pwm_bot_pic = pictureBox20;
                pwm_top_pic = pictureBox21;
                // Clears the checkbox that TestSemistackGPIO1 uses as its B6 signal for this phase
                // (Bool35, Bool56, Bool71 for U, V, W), so that signal starts off before the halt
                // test runs.
                parameter_CheckBox_Bool35.Checked = false;
            }
            else if (Phase == 1)
            {
                text = "Semistack Phase V";
                page = tabPageSemistackV;
                measurement = SemistackDataV;
                halt_pic = pictureBox40;
                gpio1_pic = pictureBox39;
                pwm_bot_pic = pictureBox35;
                pwm_top_pic = pictureBox34;
                parameter_CheckBox_Bool56.Checked = false;
            }
            else if (Phase == 2)
            {
                text = "Semistack Phase W";
                page = tabPageSemistackW;
                measurement = SemistackDataW;
                halt_pic = pictureBox49;
                gpio1_pic = pictureBox48;
                pwm_bot_pic = pictureBox47;
                pwm_top_pic = pictureBox46;
                parameter_CheckBox_Bool71.Checked = false;
            }
            else return false;

            // The test blocks the UI thread, so the status strip is repainted explicitly; without
            // Update the text would only appear after the whole test returns.
            toolStripStatusLabel2.Text = text+ " Test running";
            Console.WriteLine(text + " Test started");
            statusStrip1.Update();

            
            resetSemistack(Phase);
            Update();

            // A start value of 1 plus six increments, one after each sub-test, ends exactly at
            // Maximum 7 after the temperature test; adding a sub-test needs a larger Maximum,
            // because setting Value above Maximum throws.
            toolStripProgressBar1.Maximum = 7;
            toolStripProgressBar1.Value = 1;

            // Starts the halt test from 0 V on the DAC output; the halt test raises it to 24 V
            // itself.
            TestDevice.Parameters[ParaIdTestdevice.DAC_OutputVoltage].WriteToDevice(0.0f, 0); // PPM B6 Voltage change

            if (!TestSemistackHalt(Phase, text, ref measurement, ref halt_pic))
                success = false;

            toolStripProgressBar1.Value++;
            Update();

            if (!TestSemistackGPIO1(Phase, text, ref measurement, ref gpio1_pic))
                success = false;

            toolStripProgressBar1.Value++;
            Update();

            if (!TestSemistackPWM(Phase, text, ref measurement, ref pwm_top_pic, ref pwm_bot_pic))
                success = false;

            toolStripProgressBar1.Value++;
            Update();

            if (!TestSemistackAnalogVoltage(Phase, ref measurement))
                success = false;

            toolStripProgressBar1.Value++;
            Update();

            if (!TestSemistackAnalogCurrent(Phase, ref measurement))
                success = false;

            toolStripProgressBar1.Value++;
            Update();

            if (!TestSemistackAnalogTemperature(Phase, ref measurement))
                success = false;

            toolStripProgressBar1.Value++;
            Update();

            // The overall result is stored in the record before DataOutput formats it, so the
            // appended text carries this run's pass or fail together with DUTSerialNumber.
            measurement.result = success;
            File.AppendAllText(FilenameStackData, measurement.DataOutput(DUTSerialNumber));

            toolStripStatusLabel2.Text = text + " Test finished";
            // ImageIndex 1 marks the tab as passed and 2 as failed, next to the 0 set by
            // resetSemistack at the start.
            if (success == true)
            {
                page.ImageIndex = 1;
                Console.WriteLine(text + " Test successful");
            }
            else
            {
                page.ImageIndex = 2;
                Console.WriteLine(text + " Test failed");
            }

            return success;
        }

        /// <summary>
        /// Checks the halt path of one phase: with 24 V applied it steps the halt and IR_interrupt
        /// checkboxes through three states, then sweeps the DAC voltage through 13 V, 10 V and 11.5
        /// V. At each stage it reads the phase bit and the sum bit 0x08 of the DUT's IOStackFlags,
        /// and in the first three stages also the analog halt level from the test device. Any
        /// mismatch logs a message, clears measurement.halt and makes the method return false,
        /// while the remaining stages still run.
        /// </summary>
        private bool TestSemistackHalt(uint Phase, string messagetext, ref cSemistackPhaseData measurement, ref PictureBox pic)
        {
            bool success = true;

            float[] measurementValue;

            parameter_CheckBox_Bool Message_Halt_B6_Off, Message_Halt_B6_On, IR_interrupt;
            // Selects the three checkboxes driving this phase's halt inputs; for V and W the
            // numbering runs downward (60, 59, 58 and 75, 74, 73), unlike U.
            if (Phase == 0)
            {
                Message_Halt_B6_Off = parameter_CheckBox_Bool31;
                Message_Halt_B6_On = parameter_CheckBox_Bool32;
                IR_interrupt = parameter_CheckBox_Bool33;
            }
            else if (Phase == 1)
            {
                Message_Halt_B6_Off = parameter_CheckBox_Bool60;
                Message_Halt_B6_On = parameter_CheckBox_Bool59;
                IR_interrupt = parameter_CheckBox_Bool58;
            }
            else if (Phase == 2)
            {
                Message_Halt_B6_Off = parameter_CheckBox_Bool75;
                Message_Halt_B6_On = parameter_CheckBox_Bool74;
                IR_interrupt = parameter_CheckBox_Bool73;
            }
            else return false;

            // Starts as passed and is only cleared below, so a single failed check anywhere leaves
            // it false in the stored record.
            measurement.halt = true;

            Message_Halt_B6_Off.aktualisieren();
            Message_Halt_B6_On.aktualisieren();
            IR_interrupt.aktualisieren();

            // Sets the first halt checkbox of all three phases, not only the current one, and
            // waits 100 ms before the 24 V stage begins.
            parameter_CheckBox_Bool31.Checked = true;
            parameter_CheckBox_Bool60.Checked = true;
            parameter_CheckBox_Bool75.Checked = true;
            Thread.Sleep(100);

            // 24V from outside
            Message_Halt_B6_Off.Checked = true;
            TestDevice.Parameters[ParaIdTestdevice.DAC_OutputVoltage].WriteToDevice(24.0f, 0);
            Message_Halt_B6_On.Checked = false;
            IR_interrupt.Checked = false;
            // 200 ms settle time here and after IR_interrupt is set, against 100 ms for the later
            // stages.
            Thread.Sleep(200);
            // ADC_StackHalt returns one float per phase and is indexed by Phase, so the array must
            // hold at least three entries for phase W.
            measurementValue = TestDevice.Parameters[ParaIdTestdevice.ADC_StackHalt].ReadFromDevice<float>();
            // IOStackFlags bit layout as used in this file: bit Phase is the phase's halt signal
            // (U 0x01, V 0x02, W 0x04), bit 3 (0x08) is the halt sum, and bits 4 + Phase are the
            // GPIO1 signals read by TestSemistackGPIO1.
            uint haltInput24_0 = DeviceUnderTest.Parameters[ParaIdTestFirmware.IOStackFlags].ReadFromDevice<uint>(0);

            // HaltSignalLevel keeps one level per stage: index 0 for this stage, 1 with
            // IR_interrupt set and 2 with the Stop B6 checkbox set; the voltage sweep afterwards
            // records flags only.
            measurement.HaltSignalLevel[0] = measurementValue[Phase];

            // Stage 1 expects an analog level of at most 1.5 V and both the phase bit and the sum
            // bit clear. Example for Phase 1: flags 0x02 fail on the phase bit, 0x08 fail on the
            // sum bit, 0x0A fail on both and 0x00 pass.
            if (measurementValue[Phase] > 1.5f)
            {
                WriteMessage(messagetext + " Halt Signal Level is too high with STO A low. Measurement: " + measurementValue[Phase].ToString("0.00 V"));
                success = false;
                measurement.halt = false;
            }
            if ((haltInput24_0 & (1u << (int)Phase)) > 0)
            {
                WriteMessage(messagetext + " DUT Halt Signal has high-level mith STO A low.");
                success = false;
                measurement.halt = false;
            }
            if ((haltInput24_0 & 0x08) > 0)
            {
                WriteMessage(messagetext + " DUT Halt Sum has high-level mith STO A low.");
                success = false;
                measurement.halt = false;
            }

            // Stage 2: setting IR_interrupt must make the halt signal active, so the level has to
            // lie between HaltMinActiveLevel and HaltMaxActiveLevel inclusive and both bits must
            // be set. Here the flags are read before the ADC, the reverse of stage 1.
            IR_interrupt.Checked = true;
            Thread.Sleep(200);
            uint haltInput24_1 = DeviceUnderTest.Parameters[ParaIdTestFirmware.IOStackFlags].ReadFromDevice<uint>(0);
            measurementValue = TestDevice.Parameters[ParaIdTestdevice.ADC_StackHalt].ReadFromDevice<float>();
            measurement.HaltSignalLevel[1] = measurementValue[Phase];
            if (measurementValue[Phase] < HaltMinActiveLevel)
            {
                WriteMessage(messagetext + " Halt Signal Level is too low with STO A high. Measurement: " + measurementValue[Phase].ToString("0.00 V"));
                success = false;
                measurement.halt = false;
            }
            if (measurementValue[Phase] > HaltMaxActiveLevel)
            {
                WriteMessage(messagetext + " Halt Signal Level is too high with STO A high. Measurement: " + measurementValue[Phase].ToString("0.00 V"));
                success = false;
                measurement.halt = false;
            }
            if ((haltInput24_1 & (1u << (int)Phase)) == 0)
            {
                WriteMessage(messagetext + " DUT Halt Signal has low-level with STO A high.");
                success = false;
                measurement.halt = false;
            }
            if ((haltInput24_1 & 0x08) == 0)
            {
                WriteMessage(messagetext + " DUT Halt Sum has low-level with STO A high.");
                success = false;
                measurement.halt = false;
            }

            // Stage 3: with IR_interrupt still set, checking the Stop B6 checkbox must pull the
            // signal back down, judged with the same 1.5 V limit and cleared bits as stage 1.
            Message_Halt_B6_On.Checked = true;
            Thread.Sleep(100);
            measurementValue = TestDevice.Parameters[ParaIdTestdevice.ADC_StackHalt].ReadFromDevice<float>();
            uint haltInput24_2 = DeviceUnderTest.Parameters[ParaIdTestFirmware.IOStackFlags].ReadFromDevice<uint>(0);
            measurement.HaltSignalLevel[2] = measurementValue[Phase];
            if (measurementValue[Phase] > 1.5f)
            {
                WriteMessage(messagetext + " Halt Signal Level is too high with enabled Stop B6 Signal. Measurement: " + measurementValue[Phase].ToString("0.00 V"));
                success = false;
                measurement.halt = false;
            }
            if ((haltInput24_2 & (1u << (int)Phase)) > 0)
            {
                WriteMessage(messagetext + " DUT Halt Signal has high-level with enabled Stop B6 Signal.");
                success = false;
                measurement.halt = false;
            }
            if ((haltInput24_2 & 0x08) > 0)
            {
                WriteMessage(messagetext + " DUT Halt Sum has high-level with enabled Stop B6 Signal.");
                success = false;
                measurement.halt = false;
            }
            // Unchecked before the sweep so that only the DAC voltage decides the following
            // stages; IR_interrupt stays set through them.
            Message_Halt_B6_On.Checked = false;


            // 13V from outside
            TestDevice.Parameters[ParaIdTestdevice.DAC_OutputVoltage].WriteToDevice(13.0f, 0);
            Thread.Sleep(100);
            // At 13 V both the phase bit and the sum bit must be set.
            uint haltInput13 = DeviceUnderTest.Parameters[ParaIdTestFirmware.IOStackFlags].ReadFromDevice<uint>(0);
            if ((haltInput13 & (1u << (int)Phase)) == 0)
            {
                WriteMessage(messagetext + " DUT Halt Signal has low-level with 13 V.");
                success = false;
                measurement.halt = false;
            }
            if ((haltInput13 & 0x08) == 0)
            {
                WriteMessage(messagetext + " DUT Halt Sum has low-level with 13 V.");
                success = false;
                measurement.halt = false;
            }

            // At 10 V both bits must be clear, which places the input's switching point between 10
            // V and 13 V.
            TestDevice.Parameters[ParaIdTestdevice.DAC_OutputVoltage].WriteToDevice(10.0f, 0);
            Thread.Sleep(100);
            uint haltInput10 = DeviceUnderTest.Parameters[ParaIdTestFirmware.IOStackFlags].ReadFromDevice<uint>(0);
            if ((haltInput10 & (1u << (int)Phase)) > 0)
            {
                WriteMessage(messagetext + " DUT Halt Signal has high-level with 10 V.");
                success = false;
                measurement.halt = false;
            }
            if ((haltInput10 & 0x08) > 0)
            {
                WriteMessage(messagetext + " DUT Halt Sum has high-level with 10 V.");
                success = false;
                measurement.halt = false;
            }

            // Hysteresis

            TestDevice.Parameters[ParaIdTestdevice.DAC_OutputVoltage].WriteToDevice(11.5f, 0);
            Thread.Sleep(100);
            // Read right after the 10 V stage, so this checks that rising to 11.5 V does not yet
            // switch the phase bit high; the sum bit is not checked here. The check depends on
            // this stage following the 10 V one.
            uint haltInput11_5 = DeviceUnderTest.Parameters[ParaIdTestFirmware.IOStackFlags].ReadFromDevice<uint>(0);
            if ((haltInput11_5 & (1u << (int)Phase)) > 0)
            {
                WriteMessage(messagetext + " DUT Halt Signal goes to high at 11.5V in Hysteresis");
                success = false;
                measurement.halt = false;
            }


            // Clears all three halt checkboxes so the next sub-test starts with neither halt nor
            // interrupt requested.
            Message_Halt_B6_Off.Checked = false;
            Message_Halt_B6_On.Checked = false;
            IR_interrupt.Checked = false;

            // Disable 24V Input afterwards
            TestDevice.Parameters[ParaIdTestdevice.DAC_OutputVoltage].WriteToDevice(0.0f, 0);
            // Writes the fixed value 0x2A00 to IOEnableDACOutputs once the DAC is back at 0 V;
            // TestSemistackGPIO1 drives DAC_OutputVoltage again right after.
            TestDevice.Parameters[ParaIdTestdevice.IOEnableDACOutputs].WriteToDevice(0x2A00u, 0);

            if(success)
                SetImageOK(pic);
            else
                SetImageFail(pic);

            return success;
        }

        /// <summary>
        /// Checks the GPIO1 input of one phase: with the phase's B6 checkbox set it sweeps the DAC
        /// through 24 V, 13 V, 10 V and 11.5 V and reads bit 4 + Phase of IOStackFlags, expecting
        /// it set at 24 V and 13 V and clear at 10 V and 11.5 V.
        /// </summary>
        private bool TestSemistackGPIO1(uint Phase, string messagetext, ref cSemistackPhaseData measurement, ref PictureBox pic)
        {
            bool success = true;

            // Stays true unless a stage fails; every stage runs regardless of earlier failures.
            measurement.GPIO1 = true;

            parameter_CheckBox_Bool Message_B6;
            if (Phase == 0)
            {
                Message_B6 = parameter_CheckBox_Bool35;
            }
            else if (Phase == 1)
            {
                Message_B6 = parameter_CheckBox_Bool56;
            }
            else if (Phase == 2)
            {
                Message_B6 = parameter_CheckBox_Bool71;
            }
            else return false;

            Message_B6.aktualisieren();

            Message_B6.Checked = true;

            // 24V from outside
            TestDevice.Parameters[ParaIdTestdevice.DAC_OutputVoltage].WriteToDevice(24.0f, 0);
            Thread.Sleep(100);
            uint GPIO24 = DeviceUnderTest.Parameters[ParaIdTestFirmware.IOStackFlags].ReadFromDevice<uint>(0);
            // + binds tighter than <<, so this is 1u << (4 + Phase): 0x10, 0x20 and 0x40 for U, V
            // and W.
            if ((GPIO24 & (1u << 4+(int)Phase)) == 0)
            {
                WriteMessage(messagetext + " DUT GPIO 1 Signal is low, but should be high with 24V");
                success = false;
                measurement.GPIO1 = false;
            }

            // 13V from outside
            TestDevice.Parameters[ParaIdTestdevice.DAC_OutputVoltage].WriteToDevice(13.0f, 0);
            Thread.Sleep(100);
            uint GPIO13 = DeviceUnderTest.Parameters[ParaIdTestFirmware.IOStackFlags].ReadFromDevice<uint>(0);
            if ((GPIO13 & (1u << 4+(int)Phase)) == 0)
            {
                WriteMessage(messagetext + " DUT GPIO 1 Signal is low, but should be high with 13V");
                success = false;
                measurement.GPIO1 = false;
            }

            // 10V from outside
            TestDevice.Parameters[ParaIdTestdevice.DAC_OutputVoltage].WriteToDevice(10.0f, 0);
            Thread.Sleep(100);
            uint GPIO10 = DeviceUnderTest.Parameters[ParaIdTestFirmware.IOStackFlags].ReadFromDevice<uint>(0);
            // At 10 V the bit must be clear; together with the 13 V stage this brackets the
            // switching point between 10 V and 13 V.
            if ((GPIO10 & (1u << 4+(int)Phase)) > 0)
            {
                WriteMessage(messagetext + " DUT GPIO 1 Signal is high, but should be low with 10V");
                success = false;
                measurement.GPIO1 = false;
            }

            // Hysteresis
            TestDevice.Parameters[ParaIdTestdevice.DAC_OutputVoltage].WriteToDevice(11.5f, 0);
            Thread.Sleep(100);
            // Read right after the 10 V stage, so this checks that rising to 11.5 V does not yet
            // switch the input high.
            uint GPIO11_5 = DeviceUnderTest.Parameters[ParaIdTestFirmware.IOStackFlags].ReadFromDevice<uint>(0);
            if ((GPIO11_5 & (1u << 4 + (int)Phase)) > 0)
            {
                WriteMessage(messagetext + " DUT GPIO 1 Signal is high, but should be low with 11.5V Hysteresis");
                success = false;
                measurement.GPIO1 = false;
            }

            // Leaves Message_B6 unchecked and the DAC at 0 V, the same state Semistack_Test sets
            // up before the halt test.
            Message_B6.Checked = false;

            // Disable 24V Input afterwards
            TestDevice.Parameters[ParaIdTestdevice.DAC_OutputVoltage].WriteToDevice(0.0f, 0);

            if (success)
                SetImageOK(pic);
            else
                SetImageFail(pic);

            return success;
        }

        /// <summary>
        /// Checks the top and bottom PWM outputs of one phase as seen in the test device's
        /// IOStackCommands, in four stages: no request, top only, bottom only, and both requested
        /// with parameter_CheckBox_Bool38 cleared. Top and bottom are judged separately, each with
        /// its own picture and PWM entry, and the method returns true only if both pass.
        /// </summary>
        private bool TestSemistackPWM(uint Phase, string messagetext, ref cSemistackPhaseData measurement, ref PictureBox pic_top, ref PictureBox pic_bot)
        {
            bool pwm_top_success = true;
            bool pwm_bot_success = true;

            parameter_CheckBox_Bool PWM_top, PWM_bot;
            // Phase U uses Bool39 for top and Bool40 for bottom, while V and W give top the higher
            // number (52/51, 67/66).
            if (Phase == 0)
            {
                PWM_top = parameter_CheckBox_Bool39;
                PWM_bot = parameter_CheckBox_Bool40;
            }
            else if (Phase == 1)
            {
                PWM_top = parameter_CheckBox_Bool52;
                PWM_bot = parameter_CheckBox_Bool51;
            }
            else if (Phase == 2)
            {
                PWM_top = parameter_CheckBox_Bool67;
                PWM_bot = parameter_CheckBox_Bool66;
            }
            else return false;

            // Bool38 serves all three phases here; its CheckedChanged handler below sets Bool28
            // and drives the DAC to 24 V when checked and clears Bool28 when unchecked, so
            // toggling it in this test switches those as a side effect.
            parameter_CheckBox_Bool38.Checked = false;

            PWM_top.aktualisieren();
            PWM_bot.aktualisieren();

            PWM_top.Checked = false;
            PWM_bot.Checked = false;
            Thread.Sleep(100);

            // Test all off

            uint test1 = TestDevice.Parameters[ParaIdTestdevice.IOStackCommands].ReadFromDevice<uint>(0);

            // IOStackCommands holds two bits per phase: bit Phase*2 for top and bit Phase*2+1 for
            // bottom. Since * and + bind tighter than <<, Phase 1 tests 0x04 for top and 0x08 for
            // bottom, Phase 2 tests 0x10 and 0x20.
            if ((test1 & (1u << (int)Phase * 2)) != 0)
            {
                WriteMessage(messagetext + " PWM TOP is on without Control Signal");
                pwm_top_success = false;
            }
            if ((test1 & (1u << (int)Phase * 2 + 1)) != 0)
            {
                WriteMessage(messagetext + " PWM BOT is on without Control Signal");
                pwm_bot_success = false;
            }

            // Test Top Enable

            parameter_CheckBox_Bool38.Checked = true;
            PWM_top.Checked = true;
            Thread.Sleep(100);

            // Stage 2: with Bool38 and top requested, the top bit must be set and the bottom bit
            // clear; a set bottom bit is reported as crosstalk and charged to the bottom result.
            uint test2 = TestDevice.Parameters[ParaIdTestdevice.IOStackCommands].ReadFromDevice<uint>(0);

            if ((test2 & (1u << (int)Phase * 2)) == 0)
            {
                WriteMessage(messagetext + " PWM TOP remains off with Control Signal");
                pwm_top_success = false;
            }
            if ((test2 & (1u << (int)Phase * 2 + 1)) != 0)
            {
                WriteMessage(messagetext + " PWM BOT has crosstalk to PWM TOP");
                pwm_bot_success = false;
            }

            // Test Bot Enable

            PWM_top.Checked = false;
            PWM_bot.Checked = true;
            Thread.Sleep(100);

            // Stage 3 mirrors stage 2: only the bottom bit may be set, and a set top bit fails the
            // top result.
            uint test3 = TestDevice.Parameters[ParaIdTestdevice.IOStackCommands].ReadFromDevice<uint>(0);

            if ((test3 & (1u << (int)Phase * 2)) != 0)
            {
                WriteMessage(messagetext + " PWM TOP has crosstalk to PWM BOT");
                pwm_top_success = false;
            }
            if ((test3 & (1u << (int)Phase * 2 + 1)) == 0)
            {
                WriteMessage(messagetext + " PWM BOT remains off with Control Signal");
                pwm_bot_success = false;
            }

            // Test Stop B6
            parameter_CheckBox_Bool38.Checked = false;
            PWM_top.Checked = true;
            PWM_bot.Checked = true;
            Thread.Sleep(100);

            // Stage 4: with Bool38 cleared, both outputs must stay off although both are
            // requested; this is the only stage where both request checkboxes are set together.
            uint test4 = TestDevice.Parameters[ParaIdTestdevice.IOStackCommands].ReadFromDevice<uint>(0);
            if ((test4 & (1u << (int)Phase * 2)) != 0)
            {
                WriteMessage(messagetext + " PWM TOP does not react to STO B");
                pwm_top_success = false;
            }
            if ((test4 & (1u << (int)Phase * 2 + 1)) != 0)
            {
                WriteMessage(messagetext + " PWM BOT does not react to STO B");
                pwm_bot_success = false;
            }

            // Both requests are cleared again; Bool38 stays unchecked from stage 4.
            PWM_top.Checked = false;
            PWM_bot.Checked = false;

            if (pwm_top_success)
                SetImageOK(pic_top);
            else
                SetImageFail(pic_top);

            if (pwm_bot_success)
                SetImageOK(pic_bot);
            else
                SetImageFail(pic_bot);

            // PWM[0] holds the top result and PWM[1] the bottom result.
            measurement.PWM[0] = pwm_top_success;
            measurement.PWM[1] = pwm_bot_success;

            return pwm_top_success && pwm_bot_success;
        }

        /// <summary>
        /// Checks the DC bus voltage reading of one phase in two stages: after StackSetRefVoltage 1
        /// and selecting the phase's channel the DUT reading must be near zero, then after
        /// StackSetRefVoltage 3 it must lie within ±2 % of the test device's Calibration8V value.
        /// </summary>
        private bool TestSemistackAnalogVoltage(uint Phase, ref cSemistackPhaseData measurement)
        {
            bool success = true;
            float reference;

            System.Windows.Forms.TextBox tb_meas_0V, tb_meas_8V;
            uint analogChannelSelection=0x00;
            string text;
            System.Windows.Forms.PictureBox pic;
            ushort AnalogParameter;

            // The channel masks of the three analog tests give each phase three bits: U uses 0x01,
            // 0x02, 0x04, V 0x08, 0x10, 0x20 and W 0x40, 0x80, 0x100, with the lowest bit of each
            // group for voltage, the next for temperature and the highest for current.
            if (Phase == 0)
            {
                tb_meas_0V = textBox3;
                tb_meas_8V = textBox5;
                analogChannelSelection = 0x01;
                text = "Stack U";
                pic = pictureBox22;
                AnalogParameter = ParaIdTestFirmware.VoltageDcBusU;
            }
            else if (Phase == 1)
            {
                tb_meas_0V = textBox28;
                tb_meas_8V = textBox26;
                analogChannelSelection = 0x08;
                text = "Stack V";
                pic = pictureBox33;
                AnalogParameter = ParaIdTestFirmware.VoltageDcBusV;
            }
            else if (Phase == 2)
            {
                tb_meas_0V = textBox37;
                tb_meas_8V = textBox35;
                analogChannelSelection = 0x40;
                text = "Stack W";
                pic = pictureBox45;
                AnalogParameter = ParaIdTestFirmware.VoltageDcBusW;
            }
            else return false;

            // The reference selection is written first, then the channel, then 100 ms pass before
            // the first DUT reading.
            TestDevice.Parameters[ParaIdTestdevice.StackSetRefVoltage].WriteToDevice(1u, 0);
            TestDevice.Parameters[ParaIdTestdevice.StackSwitchRefVoltage].WriteToDevice(analogChannelSelection, 0);
            Thread.Sleep(100);

            // 0V Test
            measurement.Voltage[0] = DeviceUnderTest.Parameters[AnalogParameter].ReadFromDevice<float>(0);

            tb_meas_0V.Text = measurement.Voltage[0].ToString("0.0000 V");

            // The zero stage passes when -0.02 <= reading <= AnalogMesaurementMaximumOffset; both
            // limits are checked independently, and each adds its own message.
            if (measurement.Voltage[0] > AnalogMesaurementMaximumOffset)
            {
                WriteMessage("DC Voltage 0V Measurement too high on " + text + ".  Measurement: " + measurement.Voltage[0].ToString("0.00 V"));
                success = false;
            }
            if (measurement.Voltage[0] < -0.02f)
            {
                WriteMessage("DC Voltage 0V Measurement too low on " + text + ".  Measurement: " + measurement.Voltage[0].ToString("0.00 V"));
                success = false;
            }

            // 8V Test

            TestDevice.Parameters[ParaIdTestdevice.StackSetRefVoltage].WriteToDevice(3u, 0);
            // The reference is the test device's calibrated value, not the nominal 8 V; it is read
            // before the settle delay, and only the DUT reading waits for it.
            reference = TestDevice.Parameters[ParaIdTestdevice.Calibration8V].ReadFromDevice<float>(0);
            Thread.Sleep(100);

            measurement.Voltage[1] = DeviceUnderTest.Parameters[AnalogParameter].ReadFromDevice<float>(0);
            // Deviation in percent relative to the reference. Example: reference 8.00 and reading
            // 8.10 give (0.10 / 8.00) * 100 = 1.25 % and pass; reading 8.20 gives 2.5 % and fails.
            // Exactly ±2 % still passes because the limits use strict comparisons.
            measurement.VoltagePercentage = (measurement.Voltage[1] - reference)/reference*100f;

            tb_meas_8V.Text = measurement.VoltagePercentage.ToString("0.00") + " %";

            if (measurement.VoltagePercentage > 2)
            {
                WriteMessage("DC Voltage 8V Measurement too high on " + text + ".  Measurement: " + measurement.Voltage[1].ToString("0.000 V") + " " + measurement.VoltagePercentage.ToString("0.00") + " %");
                success = false;
            }
            if (measurement.VoltagePercentage < -2)
            {
                WriteMessage("DC Voltage 8V Measurement too low on " + text + ".  Measurement: " + measurement.Voltage[1].ToString("0.000 V") + " " + measurement.VoltagePercentage.ToString("0.00") + " %");
                success = false;
            }

            // Deselects the channel again; StackSetRefVoltage keeps the last value written until
            // the next analog test sets 1 again.
            TestDevice.Parameters[ParaIdTestdevice.StackSwitchRefVoltage].WriteToDevice(0u, 0);

            if (success)
                SetImageOK(pic);
            else
                SetImageFail(pic);

            return success;
        }

        /// <summary>
        /// Checks the phase current reading in three stages: near zero with StackSetRefVoltage 1,
        /// within ±2 % of CalibrationM8V with selection 4, and within ±2 % of Calibration8V with
        /// selection 3.
        /// </summary>
        private bool TestSemistackAnalogCurrent(uint Phase, ref cSemistackPhaseData measurement)
        {
            bool success = true;
            float reference;

            System.Windows.Forms.TextBox tb_meas_0V, tb_meas_ref, tb_meas_target;
            uint analogChannelSelection = 0x00;
            string text;
            System.Windows.Forms.PictureBox pic;
            ushort AnalogParameter;

            if (Phase == 0)
            {
                tb_meas_0V = textBox8;
                tb_meas_ref = textBox6;
                tb_meas_target = textBox7;
                analogChannelSelection = 0x04;
                text = "Stack U";
                pic = pictureBox23;
                AnalogParameter = ParaIdTestFirmware.CurrentU;
            }
            else if (Phase == 1)
            {
                tb_meas_0V = textBox25;
                tb_meas_ref = textBox21;
                tb_meas_target = textBox24;
                analogChannelSelection = 0x20;
                text = "Stack V";
                pic = pictureBox32;
                AnalogParameter = ParaIdTestFirmware.CurrentV;
            }
            else if (Phase == 2)
            {
                tb_meas_0V = textBox34;
                tb_meas_ref = textBox32;
                tb_meas_target = textBox33;
                analogChannelSelection = 0x100;
                text = "Stack W";
                pic = pictureBox44;
                AnalogParameter = ParaIdTestFirmware.CurrentW;
            }
            else return false;

            TestDevice.Parameters[ParaIdTestdevice.StackSetRefVoltage].WriteToDevice(1u, 0);
            TestDevice.Parameters[ParaIdTestdevice.StackSwitchRefVoltage].WriteToDevice(analogChannelSelection, 0);
            Thread.Sleep(100);

            // 0V Test
            measurement.Current[0] = DeviceUnderTest.Parameters[AnalogParameter].ReadFromDevice<float>(0);
            tb_meas_0V.Text = measurement.Current[0].ToString("0.0000 V");

            // Same zero window as the voltage test: AnalogMesaurementMaximumOffset above and -0.02
            // below.
            if (measurement.Current[0] > AnalogMesaurementMaximumOffset)
            {
                WriteMessage("Current 0V Measurement too high on " + text + ".  Measurement: " + measurement.Current[0].ToString("0.00 A"));
                success = false;
            }
            if (measurement.Current[0] < -0.02f)
            {
                WriteMessage("Current 0V Measurement too low on " + text + ".  Measurement: " + measurement.Current[0].ToString("0.00 A"));
                success = false;
            }

            // -8V Test

            TestDevice.Parameters[ParaIdTestdevice.StackSetRefVoltage].WriteToDevice(4u, 0);
            reference = TestDevice.Parameters[ParaIdTestdevice.CalibrationM8V].ReadFromDevice<float>(0);
            Thread.Sleep(100);

            measurement.Current[1] = DeviceUnderTest.Parameters[AnalogParameter].ReadFromDevice<float>(0);
            // With a negative reference the formula still gives a signed relative error: reference
            // -8.00 and reading -8.10 give (-0.10 / -8.00) * 100 = +1.25 %, so a reading larger in
            // magnitude yields a positive percentage.
            measurement.CurrentPercentage[0] = (measurement.Current[1] - reference)/reference*100f;

            // The -8 V result goes to tb_meas_target and the +8 V result below goes to
            // tb_meas_ref.
            tb_meas_target.Text = measurement.CurrentPercentage[0].ToString("0.00") + " %";

            if (measurement.CurrentPercentage[0] > 2)
            {
                WriteMessage("Current -8V Measurement lo high on " + text + ".  Measurement: " + measurement.Current[1].ToString("0.00 A") + " " + measurement.CurrentPercentage[0].ToString("0.00") + " %");
                success = false;
            }
            if (measurement.CurrentPercentage[0] < -2)
            {
                WriteMessage("Current -8V Measurement lo low on " + text + ".  Measurement: " + measurement.Current[1].ToString("0.00 A") + " " + measurement.CurrentPercentage[0].ToString("0.00") + " %");
                success = false;
            }

            // 8V Test

            TestDevice.Parameters[ParaIdTestdevice.StackSetRefVoltage].WriteToDevice(3u, 0);
            reference = TestDevice.Parameters[ParaIdTestdevice.Calibration8V].ReadFromDevice<float>(0);

            Thread.Sleep(100);

            measurement.Current[2] = DeviceUnderTest.Parameters[AnalogParameter].ReadFromDevice<float>(0);
            // CurrentPercentage[0] belongs to the -8 V stage and [1] to the +8 V stage; Current[1]
            // and Current[2] hold the matching raw readings, Current[0] the zero reading.
            measurement.CurrentPercentage[1] = (measurement.Current[2] - reference)/reference*100f;

            tb_meas_ref.Text = measurement.CurrentPercentage[1].ToString("0.00") + " %";

            if (measurement.CurrentPercentage[1] > 2)
            {
                WriteMessage("Current 8V Measurement lo high on " + text + ".  Measurement: " + measurement.Current[2].ToString("0.00 A") + " " + measurement.CurrentPercentage[1].ToString("0.00") + " %");
                success = false;
            }
            if (measurement.CurrentPercentage[1] < -2)
            {
                WriteMessage("Current 8V Measurement lo low on " + text + ".  Measurement: " + measurement.Current[2].ToString("0.00 A") + " " + measurement.CurrentPercentage[1].ToString("0.00") + " %");
                success = false;
            }

            // Deselects the current channel so the next analog test starts with only its own
            // channel selected.
            TestDevice.Parameters[ParaIdTestdevice.StackSwitchRefVoltage].WriteToDevice(0u, 0);

            if (success)
                SetImageOK(pic);
            else
                SetImageFail(pic);

            return success;
        }

        /// <summary>
        /// Checks the stack temperature channel in the same two stages as the voltage test, but
        /// with a fixed ±0.5 window at zero instead of AnalogMesaurementMaximumOffset and a ±5 %
        /// tolerance against Calibration8V.
        /// </summary>
        private bool TestSemistackAnalogTemperature(uint Phase, ref cSemistackPhaseData measurement)
        {
            bool success = true;
            float reference;

            System.Windows.Forms.TextBox tb_meas_0V, tb_meas_target;
            uint analogChannelSelection = 0x00;
            string text;
            System.Windows.Forms.PictureBox pic;
            ushort AnalogParameter;

            if (Phase == 0)
            {
                tb_meas_0V = textBox11;
                tb_meas_target = textBox9;
                analogChannelSelection = 0x02;
                text = "Stack U";
                pic = pictureBox24;
                AnalogParameter = ParaIdTestFirmware.TemperatureStackU;
            }
            else if (Phase == 1)
            {
                tb_meas_0V = textBox18;
                tb_meas_target = textBox12;
                analogChannelSelection = 0x10;
                text = "Stack V";
                pic = pictureBox31;
                AnalogParameter = ParaIdTestFirmware.TemperatureStackV;
            }
            else if (Phase == 2)
            {
                tb_meas_0V = textBox31;
                tb_meas_target = textBox29;
                analogChannelSelection = 0x80;
                text = "Stack W";
                pic = pictureBox41;
                AnalogParameter = ParaIdTestFirmware.TemperatureStackW;
            }
            else return false;

            TestDevice.Parameters[ParaIdTestdevice.StackSetRefVoltage].WriteToDevice(1u, 0);
            TestDevice.Parameters[ParaIdTestdevice.StackSwitchRefVoltage].WriteToDevice(analogChannelSelection, 0);
            Thread.Sleep(100);

            // 0V Test
            measurement.Temperature[0] = DeviceUnderTest.Parameters[AnalogParameter].ReadFromDevice<float>(0);
            tb_meas_0V.Text = measurement.Temperature[0].ToString("0.0000 V");

            if (measurement.Temperature[0] > 0.5f)
            {
                WriteMessage("Temperature 0V Measurement too high on " + text + ".  Measurement: " + measurement.Temperature[0].ToString("0.00 °C"));
                success = false;
            }
            if (measurement.Temperature[0] < -0.5f)
            {
                WriteMessage("Temperature 0V Measurement too low on " + text + ".  Measurement: " + measurement.Temperature[0].ToString("0.00 °C"));
                success = false;
            }

            // 8V Test

            TestDevice.Parameters[ParaIdTestdevice.StackSetRefVoltage].WriteToDevice(3u, 0);
            reference = TestDevice.Parameters[ParaIdTestdevice.Calibration8V].ReadFromDevice<float>(0);
            Thread.Sleep(100);

            measurement.Temperature[1] = DeviceUnderTest.Parameters[AnalogParameter].ReadFromDevice<float>(0);
            // Example: reference 8.00 and reading 8.30 give 3.75 %, which passes the ±5 % window
            // here but would fail the ±2 % used for voltage and current.
            measurement.TemperaturePercentage = (measurement.Temperature[1] - reference)/reference*100f;

            tb_meas_target.Text = measurement.TemperaturePercentage.ToString("0.00") + " %";

            if (measurement.TemperaturePercentage > 5)
            {
                WriteMessage("Temperature 8V Measurement lo high on " + text + ".  Measurement: " + measurement.Temperature[1].ToString("0.00 V") + " " + measurement.TemperaturePercentage.ToString("0.00") + " %");
                success = false;
            }
            if (measurement.TemperaturePercentage < -5)
            {
                WriteMessage("Temperature 8V Measurement lo low on " + text + ".  Measurement: " + measurement.Temperature[1].ToString("0.00 V") + " " + measurement.TemperaturePercentage.ToString("0.00") + " %");
                success = false;
            }

            // Deselects the temperature channel, leaving no stack channel selected once the phase
            // test ends.
            TestDevice.Parameters[ParaIdTestdevice.StackSwitchRefVoltage].WriteToDevice(0u, 0);

            if (success)
                SetImageOK(pic);
            else
                SetImageFail(pic);

            return success;
        }

        /// <summary>
        /// These three handlers copy the Checked state of the halt test's IR_interrupt checkboxes
        /// (Bool33, Bool58, Bool73 for U, V, W) into the shared Bool26, so whichever of them
        /// changed last decides its state.
        /// </summary>
        private void parameter_CheckBox_Bool33_CheckedChanged(object sender, EventArgs e)
        {
            parameter_CheckBox_Bool26.Checked = parameter_CheckBox_Bool33.Checked;
        }

        private void parameter_CheckBox_Bool58_CheckedChanged(object sender, EventArgs e)
        {
            parameter_CheckBox_Bool26.Checked = parameter_CheckBox_Bool58.Checked;
        }

        private void parameter_CheckBox_Bool73_CheckedChanged(object sender, EventArgs e)
        {
            parameter_CheckBox_Bool26.Checked = parameter_CheckBox_Bool73.Checked;
        }

        /// <summary>
        /// Bool38, Bool53 and Bool68 share this logic: checking any of them sets Bool28 and drives
        /// DAC_OutputVoltage to 24 V, while unchecking clears Bool28 but leaves the DAC voltage as
        /// it was. TestSemistackPWM toggles only Bool38.
        /// </summary>
        private void parameter_CheckBox_Bool38_CheckedChanged(object sender, EventArgs e)
        {
            if (parameter_CheckBox_Bool38.Checked)
            {
                // Input 24V from semistack
                parameter_CheckBox_Bool28.Checked = true;
                TestDevice.Parameters[ParaIdTestdevice.DAC_OutputVoltage].WriteToDevice(24.0f, 0);
            }
            else parameter_CheckBox_Bool28.Checked = false;
        }

        private void parameter_CheckBox_Bool53_CheckedChanged(object sender, EventArgs e)
        {
            if (parameter_CheckBox_Bool53.Checked)
            {
                // Input 24V from semistack
                parameter_CheckBox_Bool28.Checked = true;
                TestDevice.Parameters[ParaIdTestdevice.DAC_OutputVoltage].WriteToDevice(24.0f, 0);
            }
            else parameter_CheckBox_Bool28.Checked = false;
        }

        private void parameter_CheckBox_Bool68_CheckedChanged(object sender, EventArgs e)
        {
            if (parameter_CheckBox_Bool68.Checked)
            {
                // Input 24V from semistack
                parameter_CheckBox_Bool28.Checked = true;
                TestDevice.Parameters[ParaIdTestdevice.DAC_OutputVoltage].WriteToDevice(24.0f, 0);
            }
            else parameter_CheckBox_Bool28.Checked = false;
        }

        /// <summary>
        /// The three link labels open help pages from the same help folder through
        /// OnlineHelp.OpenDocument.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnlineHelp.OpenDocument("help\\Prüfgerät", "StackDigitalSignals.html");
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnlineHelp.OpenDocument("help\\Prüfgerät", "PWM.html");
        }

        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnlineHelp.OpenDocument("help\\Prüfgerät", "Analog.html");
        }
    }
}
