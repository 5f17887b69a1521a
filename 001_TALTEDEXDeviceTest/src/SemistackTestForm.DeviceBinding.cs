/*
 * Binds the form's controls to live device parameters and clears those bindings again when a
 * device goes away. Testdevice_Connect stores the test device, sets the test buttons according to
 * whether a device under test is also present, and resets every test section, which writes zeros
 * to both devices. It then adds each test-device parameter once to ParaInterface's transfer list
 * and points one or more controls at it. Testdevice_Lost and DUT_Lost undo this per device,
 * removing parameters from the transfer list and setting each bound control's parameter to null.
 * The remaining helpers fill the limit boxes, set pass/fail/unknown images whose Tag records the
 * result, check that a parameter exists on the device under test, and log messages.
 */
using TALTEDEX.DeviceTest.Properties;
using TALTEDEX.Interface;
using TALTEDEX.PlugIn;
using System;
using System.Windows.Forms;

namespace TALTEDEX.DeviceTest
{
    public partial class SemistackTestForm : Form
    {
        /// <summary>
        /// Detaches the device-under-test parameters from the transfer list and from the controls
        /// showing them. Every removal indexes DeviceUnderTest.Parameters, so DeviceUnderTest must
        /// still reference the lost device when this runs; clearing the field first would make each
        /// of these lines throw. Removal is done once per parameter, not once per control.
        /// </summary>
        private void DUT_Lost()
        {
            //9. Basic Data
            ParaInterface.TransferListRemoveParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.Voltage3V3]);
            // Setting a control's parameter to null unbinds it, so it stops reflecting a device
            // that is no longer there.
            parameter_textbox1.parameter = null;
            ParaInterface.TransferListRemoveParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.Voltage3Vref]);
            parameter_textbox2.parameter = null;
            ParaInterface.TransferListRemoveParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.Voltage5V]);
            parameter_textbox3.parameter = null;
            ParaInterface.TransferListRemoveParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.Voltage24V]);
            parameter_textbox4.parameter = null;
            ParaInterface.TransferListRemoveParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.Voltage24V_B6]);
            parameter_textbox5.parameter = null;
            ParaInterface.TransferListRemoveParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.TempControlPrint]);
            parameter_textbox6.parameter = null;
            ParaInterface.TransferListRemoveParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.DigitalInputs]);
            // DigitalInputs is shown by a checkbox rather than a textbox, but it is unbound the
            // same way as the voltages above.
            parameter_CheckBox_Bool2.parameter = null;

            //10 Supplytest
            parameter_CheckBox_Bool3.parameter = null;
            parameter_CheckBox_Bool5.parameter = null;
            parameter_CheckBox_Bool7.parameter = null;
            parameter_CheckBox_Bool9.parameter = null;
            parameter_CheckBox_Bool11.parameter = null;
            parameter_CheckBox_Bool25.parameter = null;
            parameter_CheckBox_Bool27.parameter = null;
            parameter_CheckBox_Bool29.parameter = null;

            //11 Digital
            ParaInterface.TransferListRemoveParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.DigitalOutputs]);
            // One removal of DigitalOutputs is followed by four checkbox unbindings. A parameter
            // leaves the transfer list once, however many controls display it.
            parameter_CheckBox_Bool13.parameter = null;
            parameter_CheckBox_Bool14.parameter = null;
            parameter_CheckBox_Bool15.parameter = null;
            parameter_CheckBox_Bool16.parameter = null;

            //12 SDCard
            ParaInterface.TransferListRemoveParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.DigitalOutputError]);
            // Same pattern as the digital group: one parameter removal, then four checkboxes are
            // cleared.
            parameter_CheckBox_Bool24.parameter = null;
            parameter_CheckBox_Bool23.parameter = null;
            parameter_CheckBox_Bool22.parameter = null;
            parameter_CheckBox_Bool21.parameter = null;

            //17 Misc
            ParaInterface.TransferListRemoveParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.IOStackCommands]);
            // IOStackCommands and IOStackFlags are each removed once. The checkboxes after
            // IOStackFlags are only unbound.
            parameter_CheckBox_Bool32.parameter = null;
            ParaInterface.TransferListRemoveParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.IOStackFlags]);
            parameter_CheckBox_Bool34.parameter = null;
            parameter_CheckBox_Bool37.parameter = null;
            parameter_CheckBox_Bool36.parameter = null;
            parameter_CheckBox_Bool39.parameter = null;
            parameter_CheckBox_Bool40.parameter = null;

            //18 Semistack
            ParaInterface.TransferListRemoveParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.VoltageDcBusU]);
            parameter_textbox14.parameter = null;
            ParaInterface.TransferListRemoveParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.CurrentU]);
            parameter_textbox15.parameter = null;
            ParaInterface.TransferListRemoveParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.TemperatureStackU]);
            parameter_textbox16.parameter = null;
            // These six phase U checkboxes are only unbound and have no transfer-list removal of
            // their own.
            parameter_CheckBox_Bool59.parameter = null;
            parameter_CheckBox_Bool57.parameter = null;
            parameter_CheckBox_Bool55.parameter = null;
            parameter_CheckBox_Bool54.parameter = null;
            parameter_CheckBox_Bool52.parameter = null;
            parameter_CheckBox_Bool51.parameter = null;
            ParaInterface.TransferListRemoveParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.VoltageDcBusV]);
            parameter_textbox33.parameter = null;
            ParaInterface.TransferListRemoveParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.CurrentV]);
            parameter_textbox32.parameter = null;
            ParaInterface.TransferListRemoveParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.TemperatureStackV]);
            parameter_textbox31.parameter = null;
            // Phase V has its own six checkboxes, unbound in the same way as phase U's.
            parameter_CheckBox_Bool74.parameter = null;
            parameter_CheckBox_Bool72.parameter = null;
            parameter_CheckBox_Bool70.parameter = null;
            parameter_CheckBox_Bool69.parameter = null;
            parameter_CheckBox_Bool67.parameter = null;
            parameter_CheckBox_Bool66.parameter = null;
            ParaInterface.TransferListRemoveParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.VoltageDcBusW]);
            parameter_textbox38.parameter = null;
            ParaInterface.TransferListRemoveParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.CurrentW]);
            parameter_textbox37.parameter = null;
            ParaInterface.TransferListRemoveParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.TemperatureStackW]);
            parameter_textbox36.parameter = null;
            // The offset and gain calibration values for current and DC bus voltage, one per
            // phase, plus the two brake values below. Each is a separate parameter with its own
            // textbox, so every line removes exactly one parameter and clears exactly one control.
            ParaInterface.TransferListRemoveParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.CurrentUOffsetCalibration]);
            parameter_textbox17.parameter = null;
            ParaInterface.TransferListRemoveParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.CurrentVOffsetCalibration]);
            parameter_textbox19.parameter = null;
            ParaInterface.TransferListRemoveParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.CurrentWOffsetCalibration]);
            parameter_textbox21.parameter = null;
            ParaInterface.TransferListRemoveParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.CurrentUGainCalibration]);
            parameter_textbox18.parameter = null;
            ParaInterface.TransferListRemoveParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.CurrentVGainCalibration]);
            parameter_textbox20.parameter = null;
            ParaInterface.TransferListRemoveParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.CurrentWGainCalibration]);
            parameter_textbox22.parameter = null;
            ParaInterface.TransferListRemoveParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.VoltageDcBusUOffsetCalibration]);
            parameter_textbox23.parameter = null;
            ParaInterface.TransferListRemoveParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.VoltageDcBusVOffsetCalibration]);
            parameter_textbox26.parameter = null;
            ParaInterface.TransferListRemoveParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.VoltageDcBusWOffsetCalibration]);
            parameter_textbox28.parameter = null;
            ParaInterface.TransferListRemoveParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.VoltageDcBusUGainCalibration]);
            parameter_textbox24.parameter = null;
            ParaInterface.TransferListRemoveParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.VoltageDcBusVGainCalibration]);
            parameter_textbox25.parameter = null;
            ParaInterface.TransferListRemoveParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.VoltageDcBusWGainCalibration]);
            parameter_textbox27.parameter = null;
            ParaInterface.TransferListRemoveParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.BrakeCompGainCalibration]);
            parameter_textbox29.parameter = null;
            ParaInterface.TransferListRemoveParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.BrakeCompOffsetCalibration]);
            parameter_textbox30.parameter = null;
            // The Can parameter is removed once, and the three checkboxes after it are cleared.
            ParaInterface.TransferListRemoveParameter(DeviceUnderTest.Parameters[ParaIdTestFirmware.Can]);
            parameter_CheckBox_Bool76.parameter = null;
            parameter_CheckBox_Bool77.parameter = null;
            parameter_CheckBox_Bool78.parameter = null;
        }

        /// <summary>
        /// Takes a newly connected test device and binds its parameters to the form. TestDevice is
        /// assigned first because both reset_all_tests and every binding below read that field.
        /// Calling this again while already bound adds the same parameters to the transfer list
        /// again.
        /// </summary>
        private void Testdevice_Connect(Device Dev)
        {
            TestDevice = Dev;
            Console.WriteLine("Connected to Semistack-Test device");

            // With no device under test, only commissioning can be started. In that case
            // disable_all_tests also turns off StartTest and blanks the identification boxes.
            // Otherwise both start buttons and all section buttons are enabled.
            if (DeviceUnderTest == null)
            {
                button_StartTestCommissioning.Enabled = true;
                button_StartTest.Enabled = false;
                disable_all_tests();
            }
            else
            {
                button_StartTest.Enabled = true;
                button_StartTestCommissioning.Enabled = true;
                enable_all_tests();
            }
            // Runs after TestDevice is set, so reset_all_tests takes its TestDevice branch and
            // zeroes the test device's outputs before any control is bound. It also zeroes the
            // device under test's outputs if one is present.
            reset_all_tests();

            //17. Services
            //Firmwareprogramming
            ParaInterface.TransferListAddParameter(TestDevice.Parameters[ParaIdTestdevice.SerialProgrammerCommand]);
            label_Programmer_State.parameter = TestDevice.Parameters[ParaIdTestdevice.SerialProgrammerCommand];
            ParaInterface.TransferListAddParameter(TestDevice.Parameters[ParaIdTestdevice.SerialProgrammerProgress]);
            label_Programmer_Progress.parameter = TestDevice.Parameters[ParaIdTestdevice.SerialProgrammerProgress];
            ParaInterface.TransferListAddParameter(TestDevice.Parameters[ParaIdTestdevice.SerialProgrammerIOState]);
            // Both command checkboxes share SerialProgrammerIOCommand, which is bound here but not
            // added to the transfer list. Both state checkboxes share SerialProgrammerIOState,
            // which was added on the line above.
            ResetCommand_CheckBox.parameter = TestDevice.Parameters[ParaIdTestdevice.SerialProgrammerIOCommand];
            BootCommand_CheckBox.parameter = TestDevice.Parameters[ParaIdTestdevice.SerialProgrammerIOCommand];
            ResetState_CheckBox.parameter = TestDevice.Parameters[ParaIdTestdevice.SerialProgrammerIOState];
            BootState_CheckBox.parameter = TestDevice.Parameters[ParaIdTestdevice.SerialProgrammerIOState];
            // Selects the first firmware entry. The programming button sends SelectedIndex + 1, so
            // this default starts as firmware number 1.
            firmware_selector.SelectedIndex = 0;

            //14. Supplytest
            ParaInterface.TransferListAddParameter(TestDevice.Parameters[ParaIdTestdevice.DAC_OutputVoltage]);
            parameter_textbox7.parameter = TestDevice.Parameters[ParaIdTestdevice.DAC_OutputVoltage];
            ParaInterface.TransferListAddParameter(TestDevice.Parameters[ParaIdTestdevice.IOEnableDACOutputs]);
            parameter_CheckBox_Bool1.parameter = TestDevice.Parameters[ParaIdTestdevice.IOEnableDACOutputs];
            parameter_CheckBox_Bool4.parameter = TestDevice.Parameters[ParaIdTestdevice.IOEnableDACOutputs];
            parameter_CheckBox_Bool6.parameter = TestDevice.Parameters[ParaIdTestdevice.IOEnableDACOutputs];
            parameter_CheckBox_Bool8.parameter = TestDevice.Parameters[ParaIdTestdevice.IOEnableDACOutputs];
            parameter_CheckBox_Bool10.parameter = TestDevice.Parameters[ParaIdTestdevice.IOEnableDACOutputs];
            parameter_CheckBox_Bool12.parameter = TestDevice.Parameters[ParaIdTestdevice.IOEnableDACOutputs];
            parameter_CheckBox_Bool26.parameter = TestDevice.Parameters[ParaIdTestdevice.IOEnableDACOutputs];
            parameter_CheckBox_Bool28.parameter = TestDevice.Parameters[ParaIdTestdevice.IOEnableDACOutputs];
            parameter_CheckBox_Bool30.parameter = TestDevice.Parameters[ParaIdTestdevice.IOEnableDACOutputs];


            //15. Calibration
            ParaInterface.TransferListAddParameter(TestDevice.Parameters[ParaIdTestdevice.ADC_DigOutputVoltage]);//textbox8, 9,10
            parameter_textbox8.parameter = TestDevice.Parameters[ParaIdTestdevice.ADC_DigOutputVoltage];
            parameter_textbox9.parameter = TestDevice.Parameters[ParaIdTestdevice.ADC_DigOutputVoltage];
            parameter_textbox10.parameter = TestDevice.Parameters[ParaIdTestdevice.ADC_DigOutputVoltage];
            parameter_textbox11.parameter = TestDevice.Parameters[ParaIdTestdevice.ADC_DigOutputVoltage];
            ParaInterface.TransferListAddParameter(TestDevice.Parameters[ParaIdTestdevice.DigitalOutputOverloadRelais]);
            parameter_CheckBox_Bool20.parameter = TestDevice.Parameters[ParaIdTestdevice.DigitalOutputOverloadRelais];
            parameter_CheckBox_Bool19.parameter = TestDevice.Parameters[ParaIdTestdevice.DigitalOutputOverloadRelais];
            parameter_CheckBox_Bool18.parameter = TestDevice.Parameters[ParaIdTestdevice.DigitalOutputOverloadRelais];
            parameter_CheckBox_Bool17.parameter = TestDevice.Parameters[ParaIdTestdevice.DigitalOutputOverloadRelais];
            // Reuses the DAC voltage and DAC enable parameters that the supply test section
            // already added, so only bindings follow.
            parameter_textbox12.parameter = TestDevice.Parameters[ParaIdTestdevice.DAC_OutputVoltage];
            parameter_CheckBox_Bool31.parameter = TestDevice.Parameters[ParaIdTestdevice.IOEnableDACOutputs];
            parameter_CheckBox_Bool35.parameter = TestDevice.Parameters[ParaIdTestdevice.IOEnableDACOutputs];
            parameter_CheckBox_Bool38.parameter = TestDevice.Parameters[ParaIdTestdevice.IOEnableDACOutputs];
            parameter_CheckBox_Bool33.parameter = TestDevice.Parameters[ParaIdTestdevice.IOEnableDACOutputs];

            //19. Digitaltest
            ParaInterface.TransferListAddParameter(TestDevice.Parameters[ParaIdTestdevice.ADC_StackHalt]);//textbox13
            parameter_textbox13.parameter = TestDevice.Parameters[ParaIdTestdevice.ADC_StackHalt];
            ParaInterface.TransferListAddParameter(TestDevice.Parameters[ParaIdTestdevice.IOStackCommands]);
            parameter_CheckBox_Bool42.parameter = TestDevice.Parameters[ParaIdTestdevice.IOStackCommands];
            parameter_CheckBox_Bool41.parameter = TestDevice.Parameters[ParaIdTestdevice.IOStackCommands];
            ParaInterface.TransferListAddParameter(TestDevice.Parameters[ParaIdTestdevice.StackSetRefVoltage]);
            parameter_ComboBox1.parameter = TestDevice.Parameters[ParaIdTestdevice.StackSetRefVoltage];
            ParaInterface.TransferListAddParameter(TestDevice.Parameters[ParaIdTestdevice.StackSwitchRefVoltage]);
            parameter_CheckBox_Bool43.parameter = TestDevice.Parameters[ParaIdTestdevice.StackSwitchRefVoltage];
            parameter_CheckBox_Bool44.parameter = TestDevice.Parameters[ParaIdTestdevice.StackSwitchRefVoltage];
            parameter_CheckBox_Bool45.parameter = TestDevice.Parameters[ParaIdTestdevice.StackSwitchRefVoltage];
            // Repeats the same parameter set for a second group of controls: the DAC voltage, four
            // enable checkboxes, stack halt, two commands, a reference voltage combobox and three
            // switch checkboxes. All of these parameters are already in the transfer list.
            parameter_textbox34.parameter = TestDevice.Parameters[ParaIdTestdevice.DAC_OutputVoltage];
            parameter_CheckBox_Bool60.parameter = TestDevice.Parameters[ParaIdTestdevice.IOEnableDACOutputs];
            parameter_CheckBox_Bool58.parameter = TestDevice.Parameters[ParaIdTestdevice.IOEnableDACOutputs];
            parameter_CheckBox_Bool56.parameter = TestDevice.Parameters[ParaIdTestdevice.IOEnableDACOutputs];
            parameter_CheckBox_Bool53.parameter = TestDevice.Parameters[ParaIdTestdevice.IOEnableDACOutputs];
            parameter_textbox35.parameter = TestDevice.Parameters[ParaIdTestdevice.ADC_StackHalt];
            parameter_CheckBox_Bool50.parameter = TestDevice.Parameters[ParaIdTestdevice.IOStackCommands];
            parameter_CheckBox_Bool49.parameter = TestDevice.Parameters[ParaIdTestdevice.IOStackCommands];
            parameter_ComboBox2.parameter = TestDevice.Parameters[ParaIdTestdevice.StackSetRefVoltage];
            parameter_CheckBox_Bool48.parameter = TestDevice.Parameters[ParaIdTestdevice.StackSwitchRefVoltage];
            parameter_CheckBox_Bool47.parameter = TestDevice.Parameters[ParaIdTestdevice.StackSwitchRefVoltage];
            parameter_CheckBox_Bool46.parameter = TestDevice.Parameters[ParaIdTestdevice.StackSwitchRefVoltage];
            // A third repetition of the same parameter set for another control group. Again no
            // parameter is added here.
            parameter_textbox39.parameter = TestDevice.Parameters[ParaIdTestdevice.DAC_OutputVoltage];
            parameter_CheckBox_Bool75.parameter = TestDevice.Parameters[ParaIdTestdevice.IOEnableDACOutputs];
            parameter_CheckBox_Bool73.parameter = TestDevice.Parameters[ParaIdTestdevice.IOEnableDACOutputs];
            parameter_CheckBox_Bool71.parameter = TestDevice.Parameters[ParaIdTestdevice.IOEnableDACOutputs];
            parameter_CheckBox_Bool68.parameter = TestDevice.Parameters[ParaIdTestdevice.IOEnableDACOutputs];
            parameter_textbox40.parameter = TestDevice.Parameters[ParaIdTestdevice.ADC_StackHalt];
            parameter_CheckBox_Bool65.parameter = TestDevice.Parameters[ParaIdTestdevice.IOStackCommands];
            parameter_CheckBox_Bool64.parameter = TestDevice.Parameters[ParaIdTestdevice.IOStackCommands];
            parameter_ComboBox3.parameter = TestDevice.Parameters[ParaIdTestdevice.StackSetRefVoltage];
            parameter_CheckBox_Bool63.parameter = TestDevice.Parameters[ParaIdTestdevice.StackSwitchRefVoltage];
            parameter_CheckBox_Bool62.parameter = TestDevice.Parameters[ParaIdTestdevice.StackSwitchRefVoltage];
            parameter_CheckBox_Bool61.parameter = TestDevice.Parameters[ParaIdTestdevice.StackSwitchRefVoltage];

            //16. EncoderTest
            ParaInterface.TransferListAddParameter(TestDevice.Parameters[ParaIdTestdevice.ADC_CAN]);
            parameter_textbox41.parameter = TestDevice.Parameters[ParaIdTestdevice.ADC_CAN];
            parameter_textbox42.parameter = TestDevice.Parameters[ParaIdTestdevice.ADC_CAN];
            ParaInterface.TransferListAddParameter(TestDevice.Parameters[ParaIdTestdevice.ADC_CAN_Max]);
            parameter_textbox44.parameter = TestDevice.Parameters[ParaIdTestdevice.ADC_CAN_Max];
            parameter_textbox43.parameter = TestDevice.Parameters[ParaIdTestdevice.ADC_CAN_Max];
            ParaInterface.TransferListAddParameter(TestDevice.Parameters[ParaIdTestdevice.ADC_CAN_Min]);
            parameter_textbox46.parameter = TestDevice.Parameters[ParaIdTestdevice.ADC_CAN_Min];
            parameter_textbox45.parameter = TestDevice.Parameters[ParaIdTestdevice.ADC_CAN_Min];

            // The Encoder parameter drives six checkboxes. The combobox and checkbox after them
            // reuse the reference voltage parameters added in the digital test section.
            ParaInterface.TransferListAddParameter(TestDevice.Parameters[ParaIdTestdevice.Encoder]);//Checkboxes
            parameter_CheckBox_Bool79.parameter = TestDevice.Parameters[ParaIdTestdevice.Encoder];
            parameter_CheckBox_Bool80.parameter = TestDevice.Parameters[ParaIdTestdevice.Encoder];
            parameter_CheckBox_Bool83.parameter = TestDevice.Parameters[ParaIdTestdevice.Encoder];
            parameter_CheckBox_Bool84.parameter = TestDevice.Parameters[ParaIdTestdevice.Encoder];
            parameter_CheckBox_Bool86.parameter = TestDevice.Parameters[ParaIdTestdevice.Encoder];
            parameter_CheckBox_Bool87.parameter = TestDevice.Parameters[ParaIdTestdevice.Encoder];
            parameter_ComboBox4.parameter = TestDevice.Parameters[ParaIdTestdevice.StackSetRefVoltage];
            parameter_CheckBox_Bool89.parameter = TestDevice.Parameters[ParaIdTestdevice.StackSwitchRefVoltage];
        }

        /// <summary>
        /// Reverses Testdevice_Connect: each parameter added there is removed from the transfer
        /// list, and every control bound there is set to null. TestDevice must still be assigned,
        /// since each removal reads its Parameters. The TestDevice field and the button states are
        /// not changed here.
        /// </summary>
        private void Testdevice_Lost()
        {
            //17. Services
            //Firmwareprogramming
            ParaInterface.TransferListRemoveParameter(TestDevice.Parameters[ParaIdTestdevice.SerialProgrammerCommand]);
            label_Programmer_State.parameter = null;
            ParaInterface.TransferListRemoveParameter(TestDevice.Parameters[ParaIdTestdevice.SerialProgrammerProgress]);
            label_Programmer_Progress.parameter = null;
            ParaInterface.TransferListRemoveParameter(TestDevice.Parameters[ParaIdTestdevice.SerialProgrammerIOState]);
            // All four programmer checkboxes are unbound, although only SerialProgrammerIOState
            // was removed above. This matches Connect, which never added
            // SerialProgrammerIOCommand.
            ResetCommand_CheckBox.parameter = null;
            BootCommand_CheckBox.parameter = null;
            ResetState_CheckBox.parameter = null;
            BootState_CheckBox.parameter = null;

            //14. Supplytest
            ParaInterface.TransferListRemoveParameter(TestDevice.Parameters[ParaIdTestdevice.DAC_OutputVoltage]);
            parameter_textbox7.parameter = null;
            ParaInterface.TransferListRemoveParameter(TestDevice.Parameters[ParaIdTestdevice.IOEnableDACOutputs]);
            parameter_CheckBox_Bool1.parameter = null;
            parameter_CheckBox_Bool4.parameter = null;
            parameter_CheckBox_Bool6.parameter = null;
            parameter_CheckBox_Bool8.parameter = null;
            parameter_CheckBox_Bool10.parameter = null;
            parameter_CheckBox_Bool12.parameter = null;
            parameter_CheckBox_Bool26.parameter = null;
            parameter_CheckBox_Bool28.parameter = null;
            parameter_CheckBox_Bool30.parameter = null;


            //15. Calibration
            ParaInterface.TransferListRemoveParameter(TestDevice.Parameters[ParaIdTestdevice.ADC_DigOutputVoltage]);//textbox8, 9,10
            parameter_textbox8.parameter = null;
            parameter_textbox9.parameter = null;
            parameter_textbox10.parameter = null;
            parameter_textbox11.parameter = null;
            ParaInterface.TransferListRemoveParameter(TestDevice.Parameters[ParaIdTestdevice.DigitalOutputOverloadRelais]);
            parameter_CheckBox_Bool20.parameter = null;
            parameter_CheckBox_Bool19.parameter = null;
            parameter_CheckBox_Bool18.parameter = null;
            parameter_CheckBox_Bool17.parameter = null;
            // These controls belong to parameters that an earlier section already removed, so they
            // are only set to null.
            parameter_textbox12.parameter = null;
            parameter_CheckBox_Bool31.parameter = null;
            parameter_CheckBox_Bool35.parameter = null;
            parameter_CheckBox_Bool38.parameter = null;
            parameter_CheckBox_Bool33.parameter = null;

            //19. Digitaltest
            ParaInterface.TransferListRemoveParameter(TestDevice.Parameters[ParaIdTestdevice.ADC_StackHalt]);//textbox13
            parameter_textbox13.parameter = null;
            ParaInterface.TransferListRemoveParameter(TestDevice.Parameters[ParaIdTestdevice.IOStackCommands]);
            parameter_CheckBox_Bool42.parameter = null;
            parameter_CheckBox_Bool41.parameter = null;
            ParaInterface.TransferListRemoveParameter(TestDevice.Parameters[ParaIdTestdevice.StackSetRefVoltage]);
            parameter_ComboBox1.parameter = null;
            ParaInterface.TransferListRemoveParameter(TestDevice.Parameters[ParaIdTestdevice.StackSwitchRefVoltage]);
            parameter_CheckBox_Bool43.parameter = null;
            parameter_CheckBox_Bool44.parameter = null;
            parameter_CheckBox_Bool45.parameter = null;
            // The second and third control groups of the digital test share parameters removed
            // above, so each line here only unbinds.
            parameter_textbox34.parameter = null;
            parameter_CheckBox_Bool60.parameter = null;
            parameter_CheckBox_Bool58.parameter = null;
            parameter_CheckBox_Bool56.parameter = null;
            parameter_CheckBox_Bool53.parameter = null;
            parameter_textbox35.parameter = null;
            parameter_CheckBox_Bool50.parameter = null;
            parameter_CheckBox_Bool49.parameter = null;
            parameter_ComboBox2.parameter = null;
            parameter_CheckBox_Bool48.parameter = null;
            parameter_CheckBox_Bool47.parameter = null;
            parameter_CheckBox_Bool46.parameter = null;
            parameter_textbox39.parameter = null;
            parameter_CheckBox_Bool75.parameter = null;
            parameter_CheckBox_Bool73.parameter = null;
            parameter_CheckBox_Bool71.parameter = null;
            parameter_CheckBox_Bool68.parameter = null;
            parameter_textbox40.parameter = null;
            parameter_CheckBox_Bool65.parameter = null;
            parameter_CheckBox_Bool64.parameter = null;
            parameter_ComboBox3.parameter = null;
            parameter_CheckBox_Bool63.parameter = null;
            parameter_CheckBox_Bool62.parameter = null;
            parameter_CheckBox_Bool61.parameter = null;

            //controller encoder
            ParaInterface.TransferListRemoveParameter(TestDevice.Parameters[ParaIdTestdevice.ADC_CAN]);
            parameter_textbox41.parameter = null;
            parameter_textbox42.parameter = null;

            //Controller analog
            ParaInterface.TransferListRemoveParameter(TestDevice.Parameters[ParaIdTestdevice.ADC_CAN_Max]);
            parameter_textbox44.parameter = null;
            parameter_textbox43.parameter = null;

            //controller potentiometer
            ParaInterface.TransferListRemoveParameter(TestDevice.Parameters[ParaIdTestdevice.ADC_CAN_Min]);
            parameter_textbox46.parameter = null;
            parameter_textbox45.parameter = null;

            // other tests
            // Commission Status
            ParaInterface.TransferListRemoveParameter(TestDevice.Parameters[ParaIdTestdevice.Encoder]);
            parameter_CheckBox_Bool79.parameter = null;
            parameter_CheckBox_Bool80.parameter = null;
            parameter_CheckBox_Bool83.parameter = null;
            parameter_CheckBox_Bool84.parameter = null;
            parameter_CheckBox_Bool86.parameter = null;
            parameter_CheckBox_Bool87.parameter = null;
            parameter_ComboBox4.parameter = null;
            parameter_CheckBox_Bool89.parameter = null;
        }
        /// <summary>
        /// disables all tests
        /// </summary>
        private void disable_all_tests()
        {
            // Blanks the identification and processor serial boxes so no values from an earlier
            // device remain visible.
            textBox_IdentString.Text = "";
            textBox_ProzessorSerial1.Text = "";
            textBox_ProzessorSerial3.Text = "";
            textBox_ProzessorSerial2.Text = "";
            // Disables every test button, including StartTest. StartTestCommissioning is left as
            // the caller set it, which is how Connect keeps commissioning available with no device
            // under test.
            button_ProgramBasicData.Enabled = false;
            button_SupplyTest.Enabled = false;
            button_DigitalTest.Enabled = false;
            button_Calibration.Enabled = false;
            buttonSemistackTestU.Enabled = false;
            buttonSemistackTestV.Enabled = false;
            buttonSemistackTestW.Enabled = false;
            button_SDCard.Enabled = false;
            button_EncoderTest.Enabled = false;
            button_CANTest.Enabled = false;
            button_StartTest.Enabled = false;
            CAN_ResetValues_button.Enabled = false;
            button1.Enabled = false;
        }

        /// <summary>
        /// Enables every test button and both start buttons. It repeats the two start-button
        /// settings already made in Testdevice_Connect, so callers elsewhere get the full enabled
        /// state from this call alone.
        /// </summary>
        private void enable_all_tests()
        {
            button_ProgramBasicData.Enabled = true;
            buttonSemistackTestU.Enabled = true;
            buttonSemistackTestV.Enabled = true;
            buttonSemistackTestW.Enabled = true;
            button_Calibration.Enabled = true;
            button_DigitalTest.Enabled = true;
            button_EncoderTest.Enabled = true;
            button_SDCard.Enabled = true;
            button_SupplyTest.Enabled = true;
            button_StartTest.Enabled = true;
            button_StartTestCommissioning.Enabled = true;
            button_CANTest.Enabled = true;
            CAN_ResetValues_button.Enabled = true;
            button1.Enabled = true;
            // Control.Update repaints invalidated areas right away instead of waiting for the
            // message loop, so the enabled buttons appear before any following work.
            Update();
        }

        /// <summary>
        /// reset components to its initial value
        /// </summary>
        private void reset_all_tests()
        {
            // Image index 0 puts the program and basic data tabs back to their initial icon.
            tabPageProgram.ImageIndex = 0;
            tabPageBasic.ImageIndex = 0;
            // Each section has its own reset helper. The semistack reset runs three times, with
            // indices 0, 1 and 2, one per semistack test button U, V and W.
            resetSupplyTest();
            resetDigital();
            resetCalibration();
            resetSemistack(0);
            resetSemistack(1);
            resetSemistack(2);
            resetEncoder();
            resetCAN();
            resetMISC();

            // The message list is cleared only if it exists. WriteMessage calls Add without this
            // check, so it needs messages to be non-null.
            if(messages != null)
                messages.Clear();

            // Skipped when no test device is bound. From Testdevice_Connect this branch always
            // runs, because TestDevice has just been assigned.
            if (TestDevice != null)
            {
                // Both arguments are 0 in each write. The generic type follows the parameter: uint
                // for the enable, switch and reference-select values, and float for the DAC
                // voltage.
                TestDevice.Parameters[ParaIdTestdevice.IOEnableDACOutputs].WriteToDevice<uint>(0, 0);//initial reset itestboolean
                TestDevice.Parameters[ParaIdTestdevice.DAC_OutputVoltage].WriteToDevice<float>(0, 0);//reset ianalog_test_voltage

                TestDevice.Parameters[ParaIdTestdevice.StackSetRefVoltage].WriteToDevice<uint>(0, 0); //reset digitalinput um offen zu sein
                TestDevice.Parameters[ParaIdTestdevice.StackSwitchRefVoltage].WriteToDevice<uint>(0, 0);//reset digital inputs open und ausgang inaktiv
            }
            // Only writes to the device under test when one is bound, so resetting with just a
            // test device touches that device alone.
            if (DeviceUnderTest != null)
            {
                DeviceUnderTest.Parameters[ParaIdTestFirmware.DigitalOutputs].WriteToDevice<uint>(0, 0);//commissionierungsstatus
                DeviceUnderTest.Parameters[ParaIdTestFirmware.IOStackCommands].WriteToDevice<uint>(0, 0);//no active error
            }
        }

        /// <summary>
        /// Stores each limit as a boxed float in a textbox's Tag and shows it with its unit. Code
        /// reading a limit back must unbox the Tag as the type stored here. Limits come in pairs,
        /// and the first box of each shown pair gets the smaller value, for example textBox95 at 10
        /// °C and textBox94 at 50 °C.
        /// </summary>
        private void SetLimits()
        {
            textBox14.Tag = 2.9699998f;
            // ToString uses the current culture, so 3.63f can display as "3.63 V" or "3,63 V"
            // depending on the machine's settings.
            textBox14.Text = textBox14.Tag.ToString() + " V";
            textBox15.Tag = 3.63f;
            textBox15.Text = textBox15.Tag.ToString() + " V";

            textBox17.Tag = 2.85f;
            textBox17.Text = textBox17.Tag.ToString() + " V";
            textBox16.Tag = 3.1499999f;
            textBox16.Text = textBox16.Tag.ToString() + " V";

            // CANMaxActiveH is a member held outside this method. Its type becomes the Tag's type,
            // which may differ from the float literals used for the other limits.
            textBox20.Tag = CANMaxActiveH;
            textBox20.Text = textBox20.Tag.ToString() + " V";
            textBox19.Tag = 5.5f;
            textBox19.Text = textBox19.Tag.ToString() + " V";
            textBox23.Tag = 21.599998f;
            textBox23.Text = textBox23.Tag.ToString() + " V";
            textBox22.Tag = 26.400002f;
            textBox22.Text = textBox22.Tag.ToString() + " V";

            textBox92.Tag = 21.599998f;
            textBox92.Text = textBox92.Tag.ToString() + " V";
            textBox91.Tag = 26.400002f;
            textBox91.Text = textBox91.Tag.ToString() + " V";

            // This pair is a temperature range, so the unit appended is °C instead of V.
            textBox95.Tag = 10f;
            textBox95.Text = textBox95.Tag.ToString() + " °C";
            textBox94.Tag = 50f;
            textBox94.Text = textBox94.Tag.ToString() + " °C";

            textBox1.Tag = 1.0f;
            textBox1.Text = textBox1.Tag.ToString() + " V";
            textBox2.Tag = 23.0f;
            textBox2.Text = textBox2.Tag.ToString() + " V";
        }


        /// <summary>
        /// Returns true when the device under test has a parameter with this id. Otherwise it logs
        /// the caller's message with a fixed suffix and returns false. For example, message
        /// "Calibration" logs "Calibration Parameter not existing". DeviceUnderTest must be
        /// non-null.
        /// </summary>
        private bool ParameterCheck(ushort id, string message)
        {
            if (!DeviceUnderTest.ParameterExists(id))
            {
                WriteMessage(message + " Parameter not existing");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Marks a result as failed. The Tag on the image encodes the state as 1 for fail, 2 for OK
        /// and null for unknown, so other code can read a result from the picture box without
        /// comparing bitmaps.
        /// </summary>
        private void SetImageFail(PictureBox x)
        {
            x.Image = Resources._1445962765_Delete;
            // The Tag is set on the image just assigned to this box, so it describes this box's
            // result.
            x.Image.Tag = 1;
        }

        private void SetImageOK(PictureBox x)
        {
            // Tag value 2 marks a passed check.
            x.Image = Resources._1445962768_Check;
            x.Image.Tag = 2;
        }

        private void SetImageUnknown(PictureBox x)
        {
            x.Image = Resources._1445962757_Help;
            // A null Tag marks the result as not yet determined, which is the state reset helpers
            // can restore with this method.
            x.Image.Tag = null;
        }

        /// <summary>
        /// Adds the text to the message list and echoes it to the console. messages must already
        /// exist, because this method does not check for null.
        /// </summary>
        private void WriteMessage(string text)
        {
            messages.Add(text);
            System.Console.WriteLine(text);
        }

        private void button_start_programTestfirmware_Click(object sender, EventArgs e)
        {
            // Firmware numbers start at 1, so index 0 sends 1 and index 2 sends 3. With no
            // selection, SelectedIndex is -1 and the value sent is 0.
            StartProgramFirmware((uint)(firmware_selector.SelectedIndex + 1));
        }

    }
}
