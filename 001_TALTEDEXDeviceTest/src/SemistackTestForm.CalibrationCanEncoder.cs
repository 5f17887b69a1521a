/*
 * Runs the calibration, CAN and encoder checks of a device under test (DUT). A separate test
 * device supplies reference voltages and measures bus levels, and each check shows its result as a
 * picture box image and a tab icon. Calibration uses a handshake: a step code is written to the
 * DUT's CalibrationTarget parameter, which is then polled every 100 ms until it reads 0 for done
 * or 16 for failure. The steps run on the calling thread, so Update() calls force repaints between
 * them. All sequences share toolStripProgressBar1, and calibration and CAN append a record keyed
 * by DUTSerialNumber to their data file.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using TALTEDEX.Interface;
using TALTEDEX.PlugIn;
using DYMO.Label.Framework;
using System.IO;
using PdfSharp.Pdf;
using PdfSharp.Drawing;

namespace TALTEDEX.DeviceTest
{
    public partial class SemistackTestForm : Form
    {
        /// <summary>
        /// Shows, for each checked channel, how far a DUT reading lies from the test device's
        /// current reference voltage, as a percentage. Numbers appear only while StackSetRefVoltage
        /// reads 2, 3 or 4.
        /// </summary>
        void StackPercentageRefresh()
        {
            // When called from a non-UI thread, the method queues itself on the UI thread with
            // BeginInvoke and returns at once. The queued call then takes the else branch.
            if (InvokeRequired)
            {
                BeginInvoke(new StackPercentageRefreshDelegate(StackPercentageRefresh));
            }
            else
            {
                // Any exception from a device read is swallowed. Boxes updated before the failing
                // read keep their new text, and the rest keep their old text.
                try
                {
                    // A missing test device is reported in the status bar and the message log. A
                    // missing DUT just skips the refresh silently.
                    if (TestDevice == null)
                    {
                        toolStripStatusLabel2.Text = "Testdevice Lost";
                        WriteMessage("Testdevice Lost");
                        return;
                    }
                    if (DeviceUnderTest == null)
                        return;

                    float refValue;
                    // The reference channel decides the reference value: 2 reads Calibration6V, 3
                    // reads Calibration8V and 4 reads CalibrationM8V. Any other value, including
                    // the 1 that Calibrate writes for its offset step, leaves refValue at 0 and
                    // blanks every box below.
                    uint channel = TestDevice.Parameters[ParaIdTestdevice.StackSetRefVoltage].ReadFromDevice<uint>();
                    if (channel == 2)
                        refValue = TestDevice.Parameters[ParaIdTestdevice.Calibration6V].ReadFromDevice<float>();
                    else if (channel == 3)
                        refValue = TestDevice.Parameters[ParaIdTestdevice.Calibration8V].ReadFromDevice<float>();
                    else if (channel == 4)
                        refValue = TestDevice.Parameters[ParaIdTestdevice.CalibrationM8V].ReadFromDevice<float>();
                    else
                        refValue = 0;
                    // Each box shows (reading − reference) / reference × 100 with two decimals.
                    // For example, a reading of 8.2 against a reference of 8.0 gives 0.2 / 8.0 ×
                    // 100 = "2.50 %". An unchecked channel or a zero reference clears the box,
                    // which also keeps the division away from zero.
                    if (parameter_CheckBox_Bool43.Checked && refValue != 0)
                        textBox30.Text = ((DeviceUnderTest.Parameters[ParaIdTestFirmware.VoltageDcBusU].ReadFromDevice<float>() - refValue) / refValue * 100).ToString("0.00") + " %";
                    else
                        textBox30.Text = "";
                    if (parameter_CheckBox_Bool44.Checked && refValue != 0)
                        textBox36.Text = ((DeviceUnderTest.Parameters[ParaIdTestFirmware.CurrentU].ReadFromDevice<float>() - refValue) / refValue * 100).ToString("0.00") + " %";
                    else
                        textBox36.Text = "";
                    if (parameter_CheckBox_Bool45.Checked && refValue != 0)
                        textBox38.Text = ((DeviceUnderTest.Parameters[ParaIdTestFirmware.TemperatureStackU].ReadFromDevice<float>() - refValue) / refValue * 100).ToString("0.00") + " %";
                    else
                        textBox38.Text = "";
                    // The checkbox numbers are not in channel order. Each text box pairs with the
                    // checkbox and parameter on its own line.
                    if (parameter_CheckBox_Bool48.Checked && refValue != 0)
                        textBox41.Text = ((DeviceUnderTest.Parameters[ParaIdTestFirmware.VoltageDcBusV].ReadFromDevice<float>() - refValue) / refValue * 100).ToString("0.00") + " %";
                    else
                        textBox41.Text = "";
                    if (parameter_CheckBox_Bool47.Checked && refValue != 0)
                        textBox40.Text = ((DeviceUnderTest.Parameters[ParaIdTestFirmware.CurrentV].ReadFromDevice<float>() - refValue) / refValue * 100).ToString("0.00") + " %";
                    else
                        textBox40.Text = "";
                    if (parameter_CheckBox_Bool46.Checked && refValue != 0)
                        textBox39.Text = ((DeviceUnderTest.Parameters[ParaIdTestFirmware.TemperatureStackV].ReadFromDevice<float>() - refValue) / refValue * 100).ToString("0.00") + " %";
                    else
                        textBox39.Text = "";
                    if (parameter_CheckBox_Bool63.Checked && refValue != 0)
                        textBox46.Text = ((DeviceUnderTest.Parameters[ParaIdTestFirmware.VoltageDcBusW].ReadFromDevice<float>() - refValue) / refValue * 100).ToString("0.00") + " %";
                    else
                        textBox46.Text = "";
                    if (parameter_CheckBox_Bool62.Checked && refValue != 0)
                        textBox44.Text = ((DeviceUnderTest.Parameters[ParaIdTestFirmware.CurrentW].ReadFromDevice<float>() - refValue) / refValue * 100).ToString("0.00") + " %";
                    else
                        textBox44.Text = "";
                    if (parameter_CheckBox_Bool61.Checked && refValue != 0)
                        textBox42.Text = ((DeviceUnderTest.Parameters[ParaIdTestFirmware.TemperatureStackW].ReadFromDevice<float>() - refValue) / refValue * 100).ToString("0.00") + " %";
                    else
                        textBox42.Text = "";
                }
                catch
                {

                }
            }
        }

        #region Calibration

        /// <summary>
        /// Puts every PictureBox that sits directly inside a GroupBox on the calibration tab back
        /// to the unknown image, and sets the tab icon back to index 0. Picture boxes placed
        /// directly on the tab, or nested deeper, are not touched.
        /// </summary>
        void resetCalibration()
        {
            foreach (Control C in tabPageCalibration.Controls)
            {
                if (C is GroupBox)
                {
                    foreach (Control CC in C.Controls)
                    {
                        if (CC is PictureBox)
                            SetImageUnknown((PictureBox)CC);
                    }
                }
            }
            tabPageCalibration.ImageIndex = 0;
        }

        /// <summary>
        /// Calibrates one measurement channel in two steps, offset then gain, and writes the
        /// results back through the ref arguments so the caller's calibrationData fields are
        /// updated in place. Each step ends with a picture box image and one progress bar
        /// increment, so a known target always adds 2 to the bar. An unknown target returns false
        /// before touching the devices, images or bar.
        /// </summary>
        bool Calibrate(ref float offset, ref float gain, PictureBox img, PictureBox img2, CaliTargets target)
        {
            byte target1, target2;
            uint adc;
            string name;
            bool success = true,
                 success2 = true;
            parameter_textbox par_offset, par_gain;
            // Each target maps to a switch mask for StackSwitchRefVoltage, a pair of step codes
            // for CalibrationTarget (odd for offset, the next even number for gain), a display
            // name, and the two textboxes that show the resulting parameters. Codes 1 to 12 are
            // used here; the comparator uses 13 and 14, and the flash store uses 15.
            switch (target)
            {
                case CaliTargets.Current_U:
                    adc = 0x00000004;
                    target1 = 1;
                    target2 = 2;
                    name = "Current U";
                    par_offset = parameter_textbox17;
                    par_gain = parameter_textbox18;
                    break;
                case CaliTargets.Current_V:
                    adc = 0x00000020;
                    target1 = 3;
                    target2 = 4;
                    name = "Current V";
                    par_offset = parameter_textbox19;
                    par_gain = parameter_textbox20;
                    break;
                case CaliTargets.Current_W:
                    adc = 0x00000100;
                    target1 = 5;
                    target2 = 6;
                    name = "Current W";
                    par_offset = parameter_textbox21;
                    par_gain = parameter_textbox22;
                    break;
                case CaliTargets.DC_Voltage_U:
                    adc = 0x00000001;
                    target1 = 7;
                    target2 = 8;
                    name = "DC Voltage U";
                    par_offset = parameter_textbox23;
                    par_gain = parameter_textbox24;
                    break;
                case CaliTargets.DC_Voltage_V:
                    adc = 0x00000008;
                    target1 = 9;
                    target2 = 10;
                    name = "DC Voltage V";
                    par_offset = parameter_textbox26;
                    par_gain = parameter_textbox25;
                    break;
                case CaliTargets.DC_Voltage_W:
                    adc = 0x00000040;
                    target1 = 11;
                    target2 = 12;
                    name = "DC Voltage W";
                    par_offset = parameter_textbox28;
                    par_gain = parameter_textbox27;
                    break;
                default:
                    return false;
            }

            // Offset step: the DUT is given a reference of 0, and the test device is set to
            // reference channel 1 and switched by the mask. The reference and switch are set
            // before the step code is written, so they are in place by the time the DUT changes
            // the code to its result.
            DeviceUnderTest.Parameters[ParaIdTestFirmware.CalibrationRef].WriteToDevice(0f);
            TestDevice.Parameters[ParaIdTestdevice.StackSetRefVoltage].WriteToDevice(1u);
            TestDevice.Parameters[ParaIdTestdevice.StackSwitchRefVoltage].WriteToDevice(adc);
            DeviceUnderTest.Parameters[ParaIdTestFirmware.CalibrationTarget].WriteToDevice(target1);
            // ret starts as the step code, which is neither 0 nor 16, so the loop always polls at
            // least once.
            byte ret = target1;
            // The loop allows up to 50 polls of 100 ms each, so a step times out after about 5 s.
            // A step whose last poll still has no reply of 0 or 16 is reported as a timeout.
            int i = 50;
            while ((ret != 0) && (ret != 16) && (i > 0))
            {
                Thread.Sleep(100);
                i--;
                ret = DeviceUnderTest.Parameters[ParaIdTestFirmware.CalibrationTarget].ReadFromDevice<byte>();
            }
            // A reply of 16 is a failure reported by the DUT. Any other non-zero value left after
            // the last poll is a timeout, and 0 is success. On failure or timeout the ref value is
            // set to 0, so the logged record shows 0 for that coefficient.
            if (ret == 16)
            {
                success = false;
                offset = 0;
                WriteMessage("Calibration " + name + " Offset failed");
            }
            else if (ret != 0)
            {
                success = false;
                offset = 0;
                WriteMessage("Calibration " + name + " Offset Timeout");
            }
            else
            {
                // Only on success is the offset read back from the DUT through the textbox's
                // parameter. The textbox is then refreshed with aktualisieren so the display
                // matches.
                offset = par_offset.parameter.ReadFromDevice<float>();
                par_offset.aktualisieren();
            }

            if (success)
                SetImageOK(img);
            else
                SetImageFail(img);
            // Update() repaints the form at once. The sequence runs inside a button handler with
            // Thread.Sleep, so without it the image and bar changes would only appear after the
            // whole sequence.
            toolStripProgressBar1.Value++;
            Update();

            // Gain step: the test device switches to reference channel 3, and its Calibration8V
            // value is passed to the DUT as the reference. The gain step runs even if the offset
            // step failed, and its outcome is tracked separately in success2.
            TestDevice.Parameters[ParaIdTestdevice.StackSetRefVoltage].WriteToDevice(3u);
            float reference = TestDevice.Parameters[ParaIdTestdevice.Calibration8V].ReadFromDevice<float>();
            DeviceUnderTest.Parameters[ParaIdTestFirmware.CalibrationRef].WriteToDevice(reference);
            DeviceUnderTest.Parameters[ParaIdTestFirmware.CalibrationTarget].WriteToDevice(target2);
            // Any starting value other than 0 and 16 makes the loop poll at least once.
            ret = target1;
            i = 50;
            while ((ret != 0) && (ret != 16) && (i > 0))
            {
                Thread.Sleep(100);
                i--;
                ret = DeviceUnderTest.Parameters[ParaIdTestFirmware.CalibrationTarget].ReadFromDevice<byte>();
            }
            if (ret == 16)
            {
                success2 = false;
                gain = 0;
                WriteMessage("Calibration " + name + " Gain failed");
            }
            else if (ret != 0)
            {
                success2 = false;
                gain = 0;
                WriteMessage("Calibration " + name + " Gain Timeout");
            }
            else
            {
                gain = par_gain.parameter.ReadFromDevice<float>();
                par_gain.aktualisieren();
            }

            // The switch mask is cleared after the gain step whatever its result, so the next
            // target starts from a released switch.
            TestDevice.Parameters[ParaIdTestdevice.StackSwitchRefVoltage].WriteToDevice(0u);
            if (success2)
                SetImageOK(img2);
            else
                SetImageFail(img2);
            toolStripProgressBar1.Value++;
            Update();

            // Returns true only when both steps succeeded. For example, offset OK and gain timeout
            // gives false, with one OK image and one fail image.
            return success && success2;
        }

        /// <summary>
        /// Calibrates the brake comparator in two steps with codes 13 and 14: first against the 6 V
        /// reference (channel 2), then against the 8 V reference (channel 3). Both steps always
        /// advance the progress bar, so the comparator always adds 2.
        /// </summary>
        bool CalibrateComparator()
        {
            byte ret;
            int i;
            bool success = true;
            // Here the switch is set to 1 before reference channel 2 is selected, the reverse
            // order from Calibrate.
            TestDevice.Parameters[ParaIdTestdevice.StackSwitchRefVoltage].WriteToDevice(1u);
            TestDevice.Parameters[ParaIdTestdevice.StackSetRefVoltage].WriteToDevice(2u);
            float reference = TestDevice.Parameters[ParaIdTestdevice.Calibration6V].ReadFromDevice<float>();
            DeviceUnderTest.Parameters[ParaIdTestFirmware.CalibrationRef].WriteToDevice(reference);
            DeviceUnderTest.Parameters[ParaIdTestFirmware.CalibrationTarget].WriteToDevice((byte)13);
            ret = 13;
            i = 50;
            while ((ret != 0) && (ret != 16) && (i > 0))
            {
                Thread.Sleep(100);
                i--;
                ret = DeviceUnderTest.Parameters[ParaIdTestFirmware.CalibrationTarget].ReadFromDevice<byte>();
            }
            // Step 1 produces no coefficients on success. On failure, both brake values are zeroed
            // so the record holds 0 for them.
            if (ret == 16)
            {
                success = false;
                calibrationData.gain_brake = 0;
                calibrationData.offset_brake = 0;
                WriteMessage("Calibration Comparator Step 1 failed");
            }
            else if (ret != 0)
            {
                success = false;
                calibrationData.gain_brake = 0;
                calibrationData.offset_brake = 0;
                WriteMessage("Calibration Comparator Step 1 timeout");
            }
            if (success)
                SetImageOK(pictureBox56);
            else
                SetImageFail(pictureBox56);
            toolStripProgressBar1.Value++;
            Update();

            // Step 2 runs only if step 1 succeeded. Otherwise its image is set to fail below
            // without contacting the DUT.
            if (success)
            {
                TestDevice.Parameters[ParaIdTestdevice.StackSetRefVoltage].WriteToDevice(3u);
                reference = TestDevice.Parameters[ParaIdTestdevice.Calibration8V].ReadFromDevice<float>();
                DeviceUnderTest.Parameters[ParaIdTestFirmware.CalibrationRef].WriteToDevice(reference);
                DeviceUnderTest.Parameters[ParaIdTestFirmware.CalibrationTarget].WriteToDevice((byte)14);
                // Any starting value other than 0 and 16 forces at least one poll.
                ret = 13;
                i = 50;
                while ((ret != 0) && (ret != 16) && (i > 0))
                {
                    Thread.Sleep(100);
                    i--;
                    ret = DeviceUnderTest.Parameters[ParaIdTestFirmware.CalibrationTarget].ReadFromDevice<byte>();
                }
                if (ret == 16)
                {
                    success = false;
                    calibrationData.gain_brake = 0;
                    calibrationData.offset_brake = 0;
                    WriteMessage("Calibration Comparator Step 2 failed");
                }
                else if (ret != 0)
                {
                    success = false;
                    calibrationData.gain_brake = 0;
                    calibrationData.offset_brake = 0;
                    WriteMessage("Calibration Comparator Step 2 timeout");
                }
                else
                {
                    // Both brake coefficients are read only after step 2 succeeds: the gain from
                    // parameter_textbox29 and the offset from parameter_textbox30. Each textbox is
                    // then refreshed.
                    calibrationData.gain_brake = parameter_textbox29.parameter.ReadFromDevice<float>();
                    calibrationData.offset_brake = parameter_textbox30.parameter.ReadFromDevice<float>();
                    parameter_textbox30.aktualisieren();
                    parameter_textbox29.aktualisieren();
                }
            }
            // success still carries a step 1 failure, so a skipped step 2 is shown as failed.
            if (success)
                SetImageOK(pictureBox30);
            else
                SetImageFail(pictureBox30);
            toolStripProgressBar1.Value++;
            Update();

            return success;
        }

        /// <summary>
        /// The bool result is discarded here. The outcome is shown through the status label, tab
        /// icon, images and messages.
        /// </summary>
        private void button_Calibration_Click(object sender, EventArgs e)
        {
            calibration();
        }
   
        /// <summary>
        /// Runs the whole calibration: checks the needed DUT parameters, then calibrates the three
        /// currents, the three DC voltages and the brake comparator. Only if all of them passed
        /// does it ask the DUT to store the results with code 15. The bar maximum of 15 matches the
        /// steps: 6 channels × 2 + 2 comparator steps + 1 store.
        /// </summary>
        bool calibration()
        {
            bool success = true;
            Console.WriteLine("Calibration started");
            toolStripStatusLabel2.Text = "Calibration running";
            statusStrip1.Update();
            resetCalibration();
            Update();
            toolStripProgressBar1.Maximum = 15;
            toolStripProgressBar1.Value = 0;
            Update();

            // The first ParameterCheck that returns false ends the method at once, before any
            // device write. No record is appended, and the tab icon stays at 0 from
            // resetCalibration.
            if (!ParameterCheck(ParaIdTestFirmware.VoltageDcBusUOffsetCalibration, "Offset Udc U"))
                return false;
            if (!ParameterCheck(ParaIdTestFirmware.VoltageDcBusVOffsetCalibration, "Offset Udc V"))
                return false;
            if (!ParameterCheck(ParaIdTestFirmware.VoltageDcBusWOffsetCalibration, "Offset Udc W"))
                return false;
            if (!ParameterCheck(ParaIdTestFirmware.VoltageDcBusUGainCalibration, "Gain Udc U"))
                return false;
            if (!ParameterCheck(ParaIdTestFirmware.VoltageDcBusVGainCalibration, "Gain Udc V"))
                return false;
            if (!ParameterCheck(ParaIdTestFirmware.VoltageDcBusWGainCalibration, "Gain Udc W"))
                return false;
            if (!ParameterCheck(ParaIdTestFirmware.CurrentUOffsetCalibration, "Offset I U"))
                return false;
            if (!ParameterCheck(ParaIdTestFirmware.CurrentVOffsetCalibration, "Offset I V"))
                return false;
            if (!ParameterCheck(ParaIdTestFirmware.CurrentWOffsetCalibration, "Offset I W"))
                return false;
            if (!ParameterCheck(ParaIdTestFirmware.CurrentUGainCalibration, "Gain I U"))
                return false;
            if (!ParameterCheck(ParaIdTestFirmware.CurrentVGainCalibration, "Gain I V"))
                return false;
            if (!ParameterCheck(ParaIdTestFirmware.CurrentWGainCalibration, "Gain I W"))
                return false;
            if (!ParameterCheck(ParaIdTestFirmware.CalibrationTarget, "Cali Target"))
                return false;
            if (!ParameterCheck(ParaIdTestFirmware.CalibrationRef, "Cali Ref"))
                return false;
            if (!ParameterCheck(ParaIdTestFirmware.BrakeCompOffsetCalibration, "Brake Offset"))
                return false;
            if (!ParameterCheck(ParaIdTestFirmware.BrakeCompGainCalibration, "Brake Gain"))
                return false;

            // Each channel is attempted even if an earlier one failed, because a failure only
            // clears success. Every image therefore gets a result, and every coefficient in
            // calibrationData is either measured or 0.
            if (!Calibrate(ref calibrationData.offset_I_u, ref calibrationData.gain_I_u, pictureBox85, pictureBox73, CaliTargets.Current_U))
                success = false;

            if (!Calibrate(ref calibrationData.offset_I_v, ref calibrationData.gain_I_v, pictureBox82, pictureBox74, CaliTargets.Current_V))
                success = false;

            if (!Calibrate(ref calibrationData.offset_I_w, ref calibrationData.gain_I_w, pictureBox81, pictureBox75, CaliTargets.Current_W))
                success = false;

            if (!Calibrate(ref calibrationData.offset_U_u, ref calibrationData.gain_U_u, pictureBox80, pictureBox76, CaliTargets.DC_Voltage_U))
                success = false;

            if (!Calibrate(ref calibrationData.offset_U_v, ref calibrationData.gain_U_v, pictureBox79, pictureBox26, CaliTargets.DC_Voltage_V))
                success = false;

            if (!Calibrate(ref calibrationData.offset_U_w, ref calibrationData.gain_U_w, pictureBox57, pictureBox28, CaliTargets.DC_Voltage_W))
                success = false;

            // The comparator always runs, whatever the channel results were.
            if (!CalibrateComparator())
                success = false;

            // Code 15 is sent only when every earlier step passed. Otherwise the store image is
            // set to fail without asking the DUT, and the bar still advances once so it ends at
            // 15.
            if (success)
            {
                DeviceUnderTest.Parameters[ParaIdTestFirmware.CalibrationTarget].WriteToDevice((byte)15);
                byte result = 15;
                // Same 0/16 reply protocol, with up to 50 polls of 100 ms.
                uint i = 50;
                while ((result != 0) && (result != 16) && (i > 0))
                {
                    Thread.Sleep(100);
                    i--;
                    result = DeviceUnderTest.Parameters[ParaIdTestFirmware.CalibrationTarget].ReadFromDevice<byte>();
                }
                if (result == 16)
                {
                    success = false;
                    SetImageFail(pictureBox38);
                    WriteMessage("Calibration write to Flash failed");
                }
                else if (result != 0)
                {
                    success = false;
                    SetImageFail(pictureBox38);
                    WriteMessage("Calibration write to Flash Timeout");
                }
                else
                {
                    SetImageOK(pictureBox38);
                }
            }
            else
                SetImageFail(pictureBox38);
            toolStripProgressBar1.Value++;
            Update();
            // The record is appended whether or not calibration passed, with result holding the
            // overall outcome. File.AppendAllText creates the file if it does not exist yet.
            calibrationData.result = success;
            File.AppendAllText(FilenameCalibrationData, calibrationData.DataOutput(DUTSerialNumber));
            toolStripStatusLabel2.Text = "Calibration finished";
            // Tab icon 1 marks a pass and 2 a failure; 0 is the neutral state set by
            // resetCalibration.
            if (success)
            {
                tabPageCalibration.ImageIndex = 1;
                Console.WriteLine("Calibration successful");
            }
            else
            {
                tabPageCalibration.ImageIndex = 2;
                WriteMessage("Calibration failed");
            }
            return success;
        }

        /// <summary>
        /// Opens the calibration help page through OnlineHelp.
        /// </summary>
        private void linkLabel17_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnlineHelp.OpenDocument("help\\Prüfgerät", "Calibration.html");
        }

        #endregion Calibration
         
        #region CAN
        /// <summary>
        /// As with calibration, the returned result is not used here.
        /// </summary>
        private void button_CANTest_Click(object sender, EventArgs e)
        {
            CAN_test();
        }
        /// <summary>
        /// Checks the DUT's CAN lines by reading bus levels from the test device, first in the
        /// state the messages call TX = 1 and then with TX = 0. Index 0 of each level array is
        /// CAN-H and index 1 is CAN-L, as the messages show. Every check runs even after a failure,
        /// and the six progress bar increments match the maximum of 6.
        /// </summary>
        bool CAN_test()
        {
            bool success = true,
                 successCAN;
            toolStripStatusLabel2.Text = "CAN Test running";
            Console.WriteLine("CAN Test started");
            statusStrip1.Update();
            resetCAN();
            Update();
            toolStripProgressBar1.Maximum = 6;
            toolStripProgressBar1.Value = 0;

            /// ------------ Passiv Test TX = 1 ------- 
            toolStripProgressBar1.Value++;
            Update();
            // The checks that follow are the TX = 1 ones, made after CAN_ResetValues and a 100 ms
            // pause.
            CAN_ResetValues();
            Thread.Sleep(100);

            successCAN = true;
            // PassiveLevel, MaxLevel and MinLevel are each read once here and checked against the
            // CANMinPassive to CANMaxPassive window. For example, a CAN-H reading above
            // CANMaxPassive logs "too high" and fails this picture box.
            CANData.PassiveLevel = TestDevice.Parameters[ParaIdTestdevice.ADC_CAN].ReadFromDevice<float>();
            textBox4.Text = CANData.PassiveLevel[0].ToString("0.00 V");
            if (CANData.PassiveLevel[0] > CANMaxPassive)
            {
                successCAN = false;
                WriteMessage("CAN-H is too high with TX = 1. Measurement=" + CANData.PassiveLevel[0].ToString("0.00 V"));
            }
            if (CANData.PassiveLevel[0] < CANMinPassive)
            {
                successCAN = false;
                WriteMessage("CAN-H is too low with TX = 1. Measurement=" + CANData.PassiveLevel[0].ToString("0.00 V"));
            }
            CANData.MaxLevel = TestDevice.Parameters[ParaIdTestdevice.ADC_CAN_Max].ReadFromDevice<float>();
            if (CANData.MaxLevel[0] > CANMaxPassive)
            {
                successCAN = false;
                WriteMessage("CAN-H Maximum is too high with TX = 1. Measurement=" + CANData.MaxLevel[0].ToString("0.00 V"));
            }
            if (CANData.MaxLevel[0] < CANMinPassive)
            {
                successCAN = false;
                WriteMessage("CAN-H Maximum is too low with TX = 1. Measurement=" + CANData.MaxLevel[0].ToString("0.00 V"));
            }
            CANData.MinLevel = TestDevice.Parameters[ParaIdTestdevice.ADC_CAN_Min].ReadFromDevice<float>();
            if (CANData.MinLevel[0] > CANMaxPassive)
            {
                successCAN = false;
                WriteMessage("CAN-H Minimum is too high with TX = 1. Measurement=" + CANData.MinLevel[0].ToString("0.00 V"));
            }
            if (CANData.MinLevel[0] < CANMinPassive)
            {
                successCAN = false;
                WriteMessage("CAN-H Minimum is too low with TX = 1. Measurement=" + CANData.MinLevel[0].ToString("0.00 V"));
            }
            if (!successCAN)
            {
                success = false;
                SetImageFail(pictureBox25);
            }
            else
                SetImageOK(pictureBox25);

            // The CAN-L checks reuse index 1 of the arrays read above, without reading the device
            // again, against the same passive window.
            textBox10.Text = CANData.PassiveLevel[1].ToString("0.00 V");
            successCAN = true;
            if (CANData.PassiveLevel[1] > CANMaxPassive)
            {
                successCAN = false;
                WriteMessage("CAN-L is too high with TX = 1. Measurement=" + CANData.PassiveLevel[1].ToString("0.00 V"));
            }
            if (CANData.PassiveLevel[1] < CANMinPassive)
            {
                successCAN = false;
                WriteMessage("CAN-L is too low with TX = 1. Measurement=" + CANData.PassiveLevel[1].ToString("0.00 V"));
            }
            if (CANData.MinLevel[1] > CANMaxPassive)
            {
                successCAN = false;
                WriteMessage("CAN-L Minimum is too high with TX = 1. Measurement=" + CANData.MinLevel[1].ToString("0.00 V"));
            }
            if (CANData.MinLevel[1] < CANMinPassive)
            {
                successCAN = false;
                WriteMessage("CAN-L Minimum is too low with TX = 1. Measurement=" + CANData.MinLevel[1].ToString("0.00 V"));
            }
            if (CANData.MaxLevel[1] > CANMaxPassive)
            {
                successCAN = false;
                WriteMessage("CAN-L Maximum is too high with TX = 1. Measurement=" + CANData.MaxLevel[1].ToString("0.00 V"));
            }
            if (CANData.MaxLevel[1] < CANMinPassive)
            {
                successCAN = false;
                WriteMessage("CAN-L Maximum is too low with TX = 1. Measurement=" + CANData.MaxLevel[1].ToString("0.00 V"));
            }
            if (!successCAN)
            {
                success = false;
                SetImageFail(pictureBox70);
            }
            else
                SetImageOK(pictureBox70);

            toolStripProgressBar1.Value++;
            Update();
            successCAN = true;
            // Status bit 0x1 must be set, and bit 0x4, the high-low transition flag named in the
            // messages, must be clear while TX = 1.
            uint status = DeviceUnderTest.Parameters[ParaIdTestFirmware.Can].ReadFromDevice<uint>();
            if ((status & 0x00000001) == 0)
            {
                successCAN = false;
                WriteMessage("CAN RX is not Set while TX = 1.");
            }
            if ((status & 0x00000004) != 0)
            {
                successCAN = false;
                WriteMessage("CAN High-Low-Transition is detected while TX = 1.");
            }
            if (!successCAN)
            {
                success = false;
                SetImageFail(pictureBox27);
            }
            else
                SetImageOK(pictureBox27);
            /// ------------ Passiv Test TX = 0 -------
            toolStripProgressBar1.Value++;
            Update();
            // Writing 0 to Can gives the TX = 0 state named in the messages. CAN_ResetValues is
            // not called again before the max and min reads below.
            DeviceUnderTest.Parameters[ParaIdTestFirmware.Can].WriteToDevice(0u);
            Thread.Sleep(100);                                                          

            successCAN = true;
            // The CAN-H maximum is checked against the active window CANMinActiveH to
            // CANMaxActiveH, while the CAN-H minimum is still checked against the passive window.
            // textBox13 shows the CAN-H maximum.
            CANData.MaxLevel = TestDevice.Parameters[ParaIdTestdevice.ADC_CAN_Max].ReadFromDevice<float>();
            if (CANData.MaxLevel[0] > CANMaxActiveH)
            {
                successCAN = false;
                WriteMessage("CAN-H Maximum is too high with TX = 0. Measurement=" + CANData.MaxLevel[0].ToString("0.00 V"));
            }
            if (CANData.MaxLevel[0] < CANMinActiveH)
            {
                successCAN = false;
                WriteMessage("CAN-H Maximum is too low with TX = 0. Measurement=" + CANData.MaxLevel[0].ToString("0.00 V"));
            }
            CANData.MinLevel = TestDevice.Parameters[ParaIdTestdevice.ADC_CAN_Min].ReadFromDevice<float>();
            textBox13.Text = CANData.MaxLevel[0].ToString("0.00 V");
            if (CANData.MinLevel[0] > CANMaxPassive)
            {
                successCAN = false;
                WriteMessage("CAN-H Minimum is too high with TX = 0. Measurement=" + CANData.MinLevel[0].ToString("0.00 V"));
            }
            if (CANData.MinLevel[0] < CANMinPassive)
            {
                successCAN = false;
                WriteMessage("CAN-H Minimum is too low with TX = 0. Measurement=" + CANData.MinLevel[0].ToString("0.00 V"));
            }
            if (!successCAN)
            {
                success = false;
                SetImageFail(pictureBox29);
            }
            else
                SetImageOK(pictureBox29);

            // The checks mirror CAN-H for CAN-L: its maximum must stay in the passive window, and
            // its minimum must lie between the fixed 0.5 V and CANMaxActiveL. textBox27 shows the
            // CAN-L minimum.
            successCAN = true;
            textBox27.Text = CANData.MinLevel[1].ToString("0.00 V");
            if (CANData.MaxLevel[1] > CANMaxPassive)
            {
                successCAN = false;
                WriteMessage("CAN-L Maximum is too high with TX = 0. Measurement=" + CANData.MaxLevel[1].ToString("0.00 V"));
            }
            if (CANData.MaxLevel[1] < CANMinPassive)
            {
                successCAN = false;
                WriteMessage("CAN-L Maximum is too low with TX = 0. Measurement=" + CANData.MaxLevel[1].ToString("0.00 V"));
            }
            if (CANData.MinLevel[1] > CANMaxActiveL)
            {
                successCAN = false;
                WriteMessage("CAN-L Minimum is too high with TX = 0. Measurement=" + CANData.MinLevel[1].ToString("0.00 V"));
            }
            if (CANData.MinLevel[1] < 0.5f)
            {
                successCAN = false;
                WriteMessage("CAN-L Minimum is too low with TX = 0. Measurement=" + CANData.MinLevel[1].ToString("0.00 V"));
            }
            if (!successCAN)
            {
                success = false;
                SetImageFail(pictureBox50);
            }
            else
                SetImageOK(pictureBox50);
            toolStripProgressBar1.Value++;
            Update();

            // DiffLevel comes from CANData; per its message, it is the gap between the CAN-H
            // minimum and the CAN-L maximum. Anything under 1.5 V fails: for example, 1.4 V fails
            // and 2.0 V passes.
            textBox51.Text = CANData.DiffLevel.ToString("0.00 V");
            if (CANData.DiffLevel < 1.5)
            {
                WriteMessage("Difference CAN-H Minimum to CAN-L Maximum is too low. Measurement=" + CANData.DiffLevel.ToString("0.00 V"));
                success = false;
                SetImageFail(pictureBox88);
            }
            else
                SetImageOK(pictureBox88);
            toolStripProgressBar1.Value++;
            Update();
            successCAN = true;
            // After TX = 0, status bit 0x4 must now be set. The TX = 1 check required it to be
            // clear, so together the two checks require the flag to appear only after TX changed
            // to 0.
            status = DeviceUnderTest.Parameters[ParaIdTestFirmware.Can].ReadFromDevice<uint>();
            if ((status & 0x00000004) == 0)
            {
                successCAN = false;
                WriteMessage("No CAN High-Low-Transition is detected.");
            }
            if (!successCAN)
            {
                success = false;
                SetImageFail(pictureBox55);
            }
            else
                SetImageOK(pictureBox55);
            toolStripProgressBar1.Value++;
            Update();
            // The CAN record is appended with OK holding the overall result, pass or fail. Unlike
            // calibration, an overall failure is written only to the console here.
            CANData.OK = success;
            File.AppendAllText(FilenameCANData, CANData.DataOutput(DUTSerialNumber));
            toolStripStatusLabel2.Text = "CAN Test finished";
            if (success)
            {
                tabPageCAN.ImageIndex = 1;
                Console.WriteLine("CAN successful");
            }
            else
            {
                tabPageCAN.ImageIndex = 2;
                Console.WriteLine("CAN failed");
            }
            return success;
        }

        /// <summary>
        /// Does the same reset as resetCalibration for the CAN tab: PictureBoxes directly inside a
        /// GroupBox go back to unknown, and the tab icon goes back to 0.
        /// </summary>
        void resetCAN()
        {
            foreach (Control C in tabPageCAN.Controls)
            {
                if (C is GroupBox)
                {
                    foreach (Control CC in C.Controls)
                    {
                        if (CC is PictureBox)
                            SetImageUnknown((PictureBox)CC);
                    }
                }
            }
            tabPageCAN.ImageIndex = 0;
        }

        private void CAN_ResetValues_button_Click(object sender, EventArgs e)
        {
            CAN_ResetValues();
        }

        /// <summary>
        /// Writes 2 to the DUT's Can parameter, the state whose checks are labelled TX = 1. It then
        /// sets the test device's max values to 0 and min values to 5 for both lines. The second
        /// WriteToDevice argument is the index: 0 for CAN-H and 1 for CAN-L, as CAN_test reads
        /// them.
        /// </summary>
        void CAN_ResetValues()
        {
            DeviceUnderTest.Parameters[ParaIdTestFirmware.Can].WriteToDevice(2u);
            TestDevice.Parameters[ParaIdTestdevice.ADC_CAN_Max].WriteToDevice(0f, 0);
            TestDevice.Parameters[ParaIdTestdevice.ADC_CAN_Max].WriteToDevice(0f, 1);
            TestDevice.Parameters[ParaIdTestdevice.ADC_CAN_Min].WriteToDevice(5f, 0);
            TestDevice.Parameters[ParaIdTestdevice.ADC_CAN_Min].WriteToDevice(5f, 1);
        }

        /// <summary>
        /// Opens the CAN help page through OnlineHelp.
        /// </summary>
        private void linkLabel16_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnlineHelp.OpenDocument("help\\Prüfgerät", "CAN.html");
        }

        #endregion can

        #region Encoder

        /// <summary>
        /// Tests one encoder input pair by setting its + and − checkboxes to each of the four
        /// on/off combinations and reading the DUT's Encoder status after each. Channel 0 is A, 1
        /// is B and 2 is Z; any other value returns false without changing anything. Results go to
        /// encoderData.bits at channel × 4 + step, so channel 2 (Z) uses bits 8 to 11.
        /// </summary>
        bool Encoder_Test_Channel(uint channel)
        {
            parameter_CheckBox_Bool plusLine, minusLine;
            string name;
            bool success = true,
                subSuccess = true;
            PictureBox bit1, bit2, bit3, bit4;
            if (channel == 0)
            {
                plusLine = parameter_CheckBox_Bool79;
                minusLine = parameter_CheckBox_Bool80;
                name = "Encoder Channel A";
                bit1 = pictureBox36;
                bit2 = pictureBox61;
                bit3 = pictureBox64;
                bit4 = pictureBox69;
            }
            else if (channel == 1)
            {
                plusLine = parameter_CheckBox_Bool83;
                minusLine = parameter_CheckBox_Bool84;
                name = "Encoder Channel B";
                bit1 = pictureBox37;
                bit2 = pictureBox60;
                bit3 = pictureBox63;
                bit4 = pictureBox66;
            }
            else if (channel == 2)
            {
                plusLine = parameter_CheckBox_Bool86;
                minusLine = parameter_CheckBox_Bool87;
                name = "Encoder Channel Z";
                bit1 = pictureBox58;
                bit2 = pictureBox59;
                bit3 = pictureBox62;
                bit4 = pictureBox65;
            }
            else
                return false;
            plusLine.Checked = true;
            minusLine.Checked = false;
            subSuccess = true;
            // The 100 ms pause comes between setting the lines and reading the status.
            Thread.Sleep(100);
            uint status = DeviceUnderTest.Parameters[ParaIdTestFirmware.Encoder].ReadFromDevice<uint>();
            // The channel's own status bit is 1 << channel (1 for A, 2 for B, 4 for Z), and 0x8 is
            // the error flag named in the messages. With + on and − off, the channel bit must be
            // clear and no error may be set.
            if ((status & (1 << ((int)channel))) != 0)
            {
                WriteMessage(name + " is not off with +=on and -=off");
                subSuccess = false;
            }
            if ((status & 0x00000008) != 0)
            {
                WriteMessage("Error is set with " + name + " +=on and -=off");
                subSuccess = false;
            }
            if (subSuccess)
            {
                SetImageOK(bit1);
                encoderData.bits[channel * 4] = true;
            }
            else
            {
                SetImageFail(bit1);
                encoderData.bits[channel * 4] = false;
                success = false;
            }

            // With both lines on, only the error flag is checked, and it must be set; the channel
            // bit is not examined.
            plusLine.Checked = true;
            minusLine.Checked = true;
            subSuccess = true;
            Thread.Sleep(100);
            status = DeviceUnderTest.Parameters[ParaIdTestFirmware.Encoder].ReadFromDevice<uint>();
            if ((status & 0x00000008) == 0)
            {
                WriteMessage("Error is not set with " + name + " +=on and -=on");
                subSuccess = false;
            }
            if (subSuccess)
            {
                SetImageOK(bit2);
                encoderData.bits[channel * 4 + 1] = true;
            }
            else
            {
                SetImageFail(bit2);
                success = false;
                encoderData.bits[channel * 4 + 1] = false;
            }

            // With + off and − on, the channel bit must be set and the error flag clear, the
            // inverse of the first combination.
            plusLine.Checked = false;
            minusLine.Checked = true;
            subSuccess = true;
            Thread.Sleep(100);
            status = DeviceUnderTest.Parameters[ParaIdTestFirmware.Encoder].ReadFromDevice<uint>();
            if ((status & (1 << ((int)channel))) == 0)
            {
                WriteMessage(name + " is not on with +=off and -=on");
                subSuccess = false;
            }
            if ((status & 0x00000008) != 0)
            {
                WriteMessage("Error is set with " + name + " +=off and -=on");
                subSuccess = false;
            }
            if (subSuccess)
            {
                SetImageOK(bit3);
                encoderData.bits[channel * 4 + 2] = true;
            }
            else
            {
                SetImageFail(bit3);
                success = false;
                encoderData.bits[channel * 4 + 2] = false;
            }

            // With both lines off, the error flag must also be set.
            plusLine.Checked = false;
            minusLine.Checked = false;
            subSuccess = true;
            Thread.Sleep(100);
            status = DeviceUnderTest.Parameters[ParaIdTestFirmware.Encoder].ReadFromDevice<uint>();
            if ((status & 0x00000008) == 0)
            {
                WriteMessage("Error is not set with " + name + " +=off and -=off");
                subSuccess = false;
            }
            if (subSuccess)
            {
                SetImageOK(bit4);
                encoderData.bits[channel * 4 + 3] = true;
            }
            else
            {
                SetImageFail(bit4);
                success = false;
                encoderData.bits[channel * 4 + 3] = false;
            }

            // The lines are left at + on and − off, the same state as the first combination, after
            // the last reading.
            plusLine.Checked = true;
            minusLine.Checked = false;
            return success;
        }


        /// <summary>
        /// Does the same reset as resetCalibration for the encoder tab: PictureBoxes directly
        /// inside a GroupBox go back to unknown, and the tab icon goes back to 0.
        /// </summary>
        void resetEncoder()
        {
            foreach (Control C in tabPageEncoder.Controls)
            {
                if (C is GroupBox)
                {
                    foreach (Control CC in C.Controls)
                    {
                        if (CC is PictureBox)
                            SetImageUnknown((PictureBox)CC);
                    }
                }
            }
            tabPageEncoder.ImageIndex = 0;
        }

        /// <summary>
        /// Starts encoder_test; any result it returns is not used here.
        /// </summary>
        private void button_EncoderTest_Click(object sender, EventArgs e)
        {
            encoder_test();
        }

        #endregion
    }
}
