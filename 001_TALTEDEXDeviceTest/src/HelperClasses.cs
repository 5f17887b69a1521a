using System;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Windows.Forms;

using System.Xml.Serialization;
using TALTEDEX.PlugIn;

using PdfSharp.Pdf;
using PdfSharp.Drawing;
using DYMO.Label.Framework;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using TALTEDEX.BootETH;

namespace TALTEDEX.DeviceTest
{

    #region Helper Classes and Constants

    public class deviceinfo
    {
        public UInt32 SerialNumber;
        public UInt32 ProcessorSerial1;
        public UInt32 ProcessorSerial2;
        public UInt32 ProcessorSerial3;
        public UInt32 Hardware_Version;
        public UInt32 MAC_Address;
        public UInt32 HardwareVersion;
    }

    /// <summary>
    /// Parameter ids on the device under test, used as keys into DeviceUnderTest.Parameters. The
    /// same number can mean something else on the tester (ParaIdTestdevice), so ids from the two
    /// classes must not be mixed. For example, 400 is CurrentUOffsetCalibration here and
    /// Calibration8V there.
    /// </summary>
    public class ParaIdTestFirmware
    {
        public const UInt16 ETHStatProfinetRx = 289;
        public const UInt16 ETHStatProfinetTx = 290;

        //Calibration Firmware
        public const UInt16 CurrentUOffsetCalibration = 400;
        public const UInt16 CurrentVOffsetCalibration = 401;
        public const UInt16 CurrentWOffsetCalibration = 402;
        public const UInt16 CurrentUGainCalibration = 410;
        public const UInt16 CurrentVGainCalibration = 411;
        public const UInt16 CurrentWGainCalibration = 412;
        public const UInt16 VoltageDcBusUOffsetCalibration = 420;
        public const UInt16 VoltageDcBusVOffsetCalibration = 421;
        public const UInt16 VoltageDcBusWOffsetCalibration = 422;
        public const UInt16 VoltageDcBusUGainCalibration = 430;
        public const UInt16 VoltageDcBusVGainCalibration = 431;
        public const UInt16 VoltageDcBusWGainCalibration = 432;
        public const UInt16 EnableCalibrationWrite = 440;
        /// <summary>
        /// Command register. The tester writes a code and polls until it reads 0 (done) or 16
        /// (failed). Codes 1 to 12 calibrate the six channels in offset/gain pairs, 13 and 14 the
        /// comparator, and 15 writes the calibration to flash.
        /// </summary>
        public const UInt16 CalibrationTarget = 441;
        /// <summary>
        /// Reference value for the next command. It must be written before the code goes to
        /// CalibrationTarget; the offset steps write 0 here.
        /// </summary>
        public const UInt16 CalibrationRef = 442;

        //Measured Parameters
        //Calibrated Values without gains
        public const UInt16 CurrentUOffset = 450;
        public const UInt16 CurrentVOffset = 451;
        public const UInt16 CurrentWOffset = 452;
        public const UInt16 CurrentUGain = 460;
        public const UInt16 CurrentVGain = 461;
        public const UInt16 CurrentWGain = 462;
        //Voltage
        public const UInt16 VoltageDcBusUOffset = 470;
        public const UInt16 VoltageDcBusVOffset = 471;
        public const UInt16 VoltageDcBusWOffset = 472;
        public const UInt16 VoltageDcBusUGain = 480;
        public const UInt16 VoltageDcBusVGain = 481;
        public const UInt16 VoltageDcBusWGain = 482;

        //offsets and gain for breaker
        //Calibrated Values with gains
        public const UInt16 BrakeCompOffsetCalibration = 490;
        public const UInt16 BrakeCompGainCalibration = 491;

        public const UInt16 State = 500;
        public const UInt16 PWMDutyCycle = 530;

        public const UInt16 CurrentU = 540;
        public const UInt16 CurrentV = 541;
        public const UInt16 CurrentW = 542;
        public const UInt16 ActCurrentSum = 545;

        public const UInt16 VoltageDcBus = 550;
        public const UInt16 DcBusVoltageConFiltered = 551;
        public const UInt16 DcBusVoltagePlcFiltered = 552;
        public const UInt16 VoltageDcBusU = 555;
        public const UInt16 VoltageDcBusV = 556;
        public const UInt16 VoltageDcBusW = 557;

        public const UInt16 VoltageBreakComp = 560;

        public const UInt16 TemperatureStackU = 600;
        public const UInt16 TemperatureStackV = 601;
        public const UInt16 TemperatureStackW = 602;

        public const UInt16 TempControlPrint = 610;
        public const UInt16 MotorTemp = 620;

        public const UInt16 TemperatureSHT2x = 630; //no assignment
        public const UInt16 HumiditySHT2x = 631; //no assignment

        //braking IGBT
        public const UInt16 ActBrakeDutyCycle = 660;
        public const UInt16 BrakeEnergy = 661;
        public const UInt16 BrakeEnergyPu = 662;

        public const UInt16 Voltage3Vref = 650;
        public const UInt16 Voltage3V3 = 651;
        public const UInt16 Voltage5V = 652;
        public const UInt16 Voltage24V = 653;
        public const UInt16 Voltage24V_B6 = 654;

        public const UInt16 CPUUsage = 660;

        public const UInt16 STOA_State = 700;
        public const UInt16 STOB_State = 701;

        public const UInt16 DigiInRun_State = 710;
        public const UInt16 DigitalInputs = 715;
        public const UInt16 DigitalOutputError = 717;

        public const UInt16 SemiStackGPIO = 720;

        public const UInt16 ProcessorLoad = 750;

        public const UInt16 ControlMode = 1037;
        public const UInt16 Run = 1038;
        public const UInt16 ControlByPLC = 1039;

        public const UInt16 DigitalOutputs = 1050;

        public const UInt16 MaxBusVoltage = 1100;
        public const UInt16 MaxBusVoltageDiffernce = 1102;
        public const UInt16 MaxPeakCurrent = 1113;
        public const UInt16 MaxTempControlPrint = 1120;
        public const UInt16 MaxTempStack = 1130;
        public const UInt16 TempStackPCB = 1131;
        public const UInt16 TempStackDCB = 1132;

        public const UInt16 MinPeakACVoltage = 1140;
        public const UInt16 MaxPeakACVoltage = 1141;
        public const UInt16 MaxACVoltageSum = 1142;
        public const UInt16 ACVoltageSumFilterTime = 1143;

        public const UInt16 DcBusVoltageFilterTime = 1160;
        public const UInt16 CurrentSumFilterTime = 1170;

        public const UInt16 CANCommunicationTimeout = 1190;
        public const UInt16 CANCommunicationCycle = 1191;
        public const UInt16 CANPowerstacksCount = 1192;

        //--- Brake Para Device ---
        public const UInt16 StartBrakingVoltage = 1400;
        public const UInt16 StopBrakingVoltage = 1401;
        public const UInt16 BrakeMinPwmPulseWith = 1411;
        public const UInt16 BrakeMaxContPower = 1420;
        public const UInt16 BrakeEnergyLimit = 1421;
        public const UInt16 BrakeEnergyMax = 1422;
        public const UInt16 BrakeResistance20 = 1430;
        public const UInt16 BrakeResistance = 1431;
        public const UInt16 BrakeResistanceDeviation = 1432;
        public const UInt16 BrakeInductance = 1435;
        public const UInt16 BrakeIgbtDeadTime = 1436;
        //for act. values
        public const UInt16 DutyCycle_Brake = 1440;
        public const UInt16 BrakePower = 1441;

        public const UInt16 ParaSwitchingFrequency = 2300;
        public const UInt16 SwitchingFrequency = 2301;
        public const UInt16 PwmDeadtime = 2310;
        public const UInt16 MinPwmPulseWith = 2320;
        public const UInt16 ADCtriggerDelay = 2330;

        public const UInt16 ModbusTimeout = 3001;
        public const UInt16 ModbusControlword = 3002;
        public const UInt16 ModbusYear = 3003;
        public const UInt16 ModbusMonth = 3004;
        public const UInt16 ModbusDay = 3005;
        public const UInt16 ModbusWeekday = 3006;
        public const UInt16 ModbusHour = 3007;
        public const UInt16 ModbusMinute = 3008;
        public const UInt16 ModbusSecond = 3009;
        public const UInt16 ModbusParameterSet = 3019;
        public const UInt16 GPIO_Output = 3020;

        public const UInt16 ModbusStatusword = 3030;
        public const UInt16 ModbusEnegryPu = 3031;
        public const UInt16 ModbusDutyCycleAct = 3032;
        public const UInt16 ModbusDCVoltageAct = 3036;
        public const UInt16 ModbusStackTempAct = 3034;
        public const UInt16 ModbusFaultMessages = 3035;

        public const UInt16 DcBusVoltagePlcFilterTime = 3055;

        //sd Card
        public const UInt16 SDCardStatus = 3100;
        public const UInt16 SDCardNextSnapshotNumber = 3110;
        public const UInt16 SDCardLogfileNumber = 3111;
        public const UInt16 SDCardMaxSnapshotCount = 3120;

        // RT Clock
        public const UInt16 RTCYear = 3150;
        public const UInt16 RTCMonth = 3151;
        public const UInt16 RTCDay = 3152;
        public const UInt16 RTCHour = 3153;
        public const UInt16 RTCMinute = 3154;
        public const UInt16 RTCSecond = 3155;

        // CAN Bus
        public const UInt16 CANErrorCount = 3200;
        public const UInt16 CANStatus = 3201;
        public const UInt16 CANActualNodeID = 3210;
        public const UInt16 CANNewNodeID = 3211;
        public const UInt16 CANProgrammNodeID = 3212;

        public const UInt16 IOStackFlags = 3500;
        public const UInt16 IOStackCommands = 3501;

        /// <summary>
        /// Bits 0, 1 and 2 are the states of encoder channels A, B and Z. Bit 3 is the error flag,
        /// set for an invalid differential pair.
        /// </summary>
        public const UInt16 Encoder = 3502;

        /// <summary>
        /// On read, bit 0 is the CAN RX state and bit 2 latches a high-to-low transition. Writing 2
        /// sets TX to 1 (recessive), and writing 0 drives TX dominant.
        /// </summary>
        public const UInt16 Can = 3503;

        public const UInt16 LedTest = 3504;
        public const UInt16 BootButton = 3505;
    }

    /// <summary>
    /// Parameter ids on the tester, used as keys into TestDevice.Parameters.
    /// </summary>
    public class ParaIdTestdevice
    {
        //Calibration
        public const UInt16 Calibration8V = 400;
        public const UInt16 Calibration6V = 401;
        public const UInt16 CalibrationM8V = 402;
        public const UInt16 EnableCalibrationWrite = 440;
               
        public const UInt16 State = 500;

        public const UInt16 TempControlPrint = 565;

        //Measured parameters
        public const UInt16 Voltage3Vref = 650;
        public const UInt16 Voltage3V3 = 651;
        public const UInt16 Voltage5V = 652;
        public const UInt16 Voltage24V = 653;

        public const UInt16 CPUUsage = 660;
        public const UInt16 ProcessorLoad = 750;

        public const UInt16 Run = 1038;

        public const UInt16 TemmperaturCpuMax = 1120;

        public const UInt16 ParaSamplingFrequency = 1200;
        public const UInt16 SamplingFrequency = 1201;

        //sd Card
        public const UInt16 SDCardStatus = 3100;
        public const UInt16 SDCardNextSnapshotNumber = 3110;
        public const UInt16 SDCardLogfileNumber = 3111;
        public const UInt16 SDCardMaxSnapshotCount = 3120;

        // RT Clock
        public const UInt16 RTCYear = 3150;
        public const UInt16 RTCMonth = 3151;
        public const UInt16 RTCDay = 3152;
        public const UInt16 RTCHour = 3153;
        public const UInt16 RTCMinute = 3154;
        public const UInt16 RTCSecond = 3155;

        // CAN Bus
        public const UInt16 CANErrorCount = 3200;
        public const UInt16 CANStatus = 3201;
        public const UInt16 CANActualNodeID = 3210;
        public const UInt16 CANNewNodeID = 3211;
        public const UInt16 CANProgrammNodeID = 3212;

        public const UInt16 SerialProgrammerCommand = 3500;
        public const UInt16 SerialProgrammerProgress = 3501;
        public const UInt16 SerialProgrammerIOState = 3502;
        public const UInt16 SerialProgrammerIOCommand = 3503;
        public const UInt16 DAC_OutputVoltage = 3510;
        public const UInt16 IOEnableDACOutputs = 3511;

        public const UInt16 ADC_DigOutputVoltage = 3520;
        public const UInt16 DigitalOutputOverloadRelais = 3521;
        public const UInt16 ADC_StackHalt = 3530;
        public const UInt16 IOStackCommands = 3531;

        /// <summary>
        /// Selects the tester's reference channel. The calibration code writes 1, 2 or 3 here.
        /// </summary>
        public const UInt16 StackSetRefVoltage = 3535;
        /// <summary>
        /// ADC selection mask with one bit per input, e.g. 0x04 for current U or 0x40 for DC
        /// voltage W. Writing 0 deselects all.
        /// </summary>
        public const UInt16 StackSwitchRefVoltage = 3536;

        public const UInt16 Encoder = 3540;
        /// <summary>
        /// Values are indexed 0 for CAN-H and 1 for CAN-L. ADC_CAN_Max and ADC_CAN_Min track the
        /// extremes since their last write; writing 0 to Max and 5 to Min reseeds them.
        /// </summary>
        public const UInt16 ADC_CAN = 3550;
        public const UInt16 ADC_CAN_Max = 3551;
        public const UInt16 ADC_CAN_Min = 3552;
    }

    #endregion


    /// <summary>
    /// Build identification as fixed string literals. Nothing here is computed at run time.
    /// </summary>
    class version
    {
        public static string VersionNumber()
        {
            return "2.0.43";
        }

        public static string CompileDate()
        {
            return "01.06.2026 17:57:51";
        }

        public static string GitHash()
        {
            return "940035c5ff6533ca263af94bfb125c7c59c2bf0b";
        }
    }
}
