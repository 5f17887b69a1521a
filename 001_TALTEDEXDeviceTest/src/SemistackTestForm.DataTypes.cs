/*
 * Defines the result records that the device test fills in, each as a nested private class of the
 * form, plus an enum of calibration targets and two delegate types. Each record holds public
 * measurement fields and pass flags. Its static header() returns the column titles of a
 * semicolon-separated line, and DataOutput() writes the values in the same column order, with "OK"
 * or "FAIL" for each flag. The DataOutput overload that takes a serial prefixes the current local
 * time and the serial and ends the line with a newline. Constructors allocate the arrays at the
 * exact sizes the output loops index.
 */
using System;
using System.IO.Ports;
using System.IO.Pipes;
using System.IO.MemoryMappedFiles;
using System.Windows.Forms;

using System.Runtime.InteropServices;

namespace TALTEDEX.DeviceTest
{
    public partial class SemistackTestForm : Form
    {
        #region Private members

        #region Result and information types

        /// <summary>
        /// Supply rail readings plus an overall pass flag; it has no constructor because it holds
        /// only value fields, which default to 0 and false.
        /// </summary>
        private class cSupplyData
        {
            public float data3v3;
            public float data3Vref;
            public float data5v;
            public float data24v;
            public float data24VB6;
            public float dataTCP;
            public bool result;

            /// <summary>
            /// header() starts at "Result" and carries no time or serial columns, while
            /// DataOutput(UInt32) prepends both, so a logged data line has two more leading fields
            /// than this header.
            /// </summary>
            public static string header()
            {
                return "" +
                    "Result" + "; " +
                    "3,3 V" + "; " +
                    "3 V Ref" + "; " +
                    "5 V" + "; " +
                    "24 V" + "; " +
                    "24 V B6" + "; " +
                    "Temp CP" + "; " +
                    Environment.NewLine;
            }

            /// <summary>
            /// Each field is followed by "; ", including the last, so the returned text ends with a
            /// trailing separator. The serial overload relies on this when it appends the newline
            /// straight after.
            /// </summary>
            public string DataOutput()
            {
                string Output = "";
                if (result)
                    Output += "OK; ";
                else
                    Output += "FAIL; ";
                // float.ToString() with no format uses the current culture and full precision, so
                // the decimal separator and digit count depend on the machine's settings.
                Output += data3v3.ToString() + "; ";
                Output += data3Vref.ToString() + "; ";
                Output += data5v.ToString() + "; ";
                Output += data24v.ToString() + "; ";
                Output += data24VB6.ToString() + "; ";
                Output += dataTCP.ToString() + "; ";
                return Output;
            }

            /// <summary>
            /// DateTime.Now is read at the moment this is called, not when the values were
            /// measured.
            /// </summary>
            public string DataOutput(UInt32 deviceSerial)
            {
                return "" +
                    DateTime.Now.ToString() + "; " +
                    deviceSerial.ToString() + "; " +
                    DataOutput() +
                    Environment.NewLine;
            }
        }

        /// <summary>
        /// Digital output and input checks. There are four outputs, each with a pass flag and low
        /// and high voltage readings, and nine input flags.
        /// </summary>
        private class cDigitalData
        {
            /// <summary>
            /// The array sizes here must stay in step with the literal loop bounds in DataOutput();
            /// shorter arrays would make it throw IndexOutOfRangeException.
            /// </summary>
            public cDigitalData()
            {
                DigitalOutputs = new bool[4];
                DigitalOutputsMeasurementsLow = new float[4];
                DigitalOutputsMeasurementsHigh = new float[4];
                DigitalInputs = new bool[9];
            }

            public float[] DigitalOutputsMeasurementsHigh;
            public float[] DigitalOutputsMeasurementsLow;
            public bool[] DigitalInputs;
            public bool[] DigitalOutputs;
            public bool result;

            public static string header()
            {
                return "" +
                    "Result" + "; " +
                    "Out 1 result" + "; " +
                    "Out 1 Low" + "; " +
                    "Out 1 High" + "; " +
                    "Out 2 result" + "; " +
                    "Out 2 Low" + "; " +
                    "Out 2 High" + "; " +
                    "Out 3 result" + "; " +
                    "Out 3 Low" + "; " +
                    "Out 3 High" + "; " +
                    "Out 4 result" + "; " +
                    "Out 4 Low" + "; " +
                    "Out 4 High" + "; " +
                    "In 1" + "; " +
                    "In 2" + "; " +
                    "In 3" + "; " +
                    "In 4" + "; " +
                    "In 5" + "; " +
                    "In 6" + "; " +
                    "STO A" + "; " +
                    "STO B" + "; " +
                    "Run" + "; " +
                    Environment.NewLine;
            }

            /// <summary>
            /// The columns are written output by output (flag, low, high), which matches the
            /// header's interleaved "Out n result / Low / High" order rather than the field order
            /// of the class.
            /// </summary>
            public string DataOutput()
            {
                string Output = "";
                if (result) Output += "OK; ";
                else Output += "FAIL; ";

                for (int i = 0; i < 4; i++)
                {
                    if (DigitalOutputs[i])
                        Output += "OK; ";
                    else
                        Output += "FAIL; ";
                    // The "0.00" format rounds to two decimals and adds a " V" unit suffix, e.g.
                    // 23.456 gives "23.46 V". The supply record has no such suffix.
                    Output += DigitalOutputsMeasurementsLow[i].ToString("0.00") + " V; ";
                    Output += DigitalOutputsMeasurementsHigh[i].ToString("0.00") + " V; ";
                }
                // The nine input flags map in index order to the header titles In 1 to In 6, STO
                // A, STO B and Run.
                for (int i = 0; i < 9; i++)
                {
                    if (DigitalInputs[i])
                        Output += "OK; ";
                    else
                        Output += "FAIL; ";
                }
                return Output;
            }

            public string DataOutput(UInt32 deviceSerial)
            {
                return "" +
                    DateTime.Now.ToString() + "; " +
                    deviceSerial.ToString() + "; " +
                    DataOutput() +
                    Environment.NewLine;
            }
        }

        /// <summary>
        /// Per-phase semistack results: halt signal levels, GPIO and PWM flags, and voltage,
        /// current and temperature readings with their percentages. _Phase selects the label U, V
        /// or W.
        /// </summary>
        private class cSemistackPhaseData
        {
            /// <summary>
            /// Only Phase values 0, 1 and 2 produce a full data line; any other value makes
            /// DataOutput() return a single marker field.
            /// </summary>
            public cSemistackPhaseData(UInt32 Phase)
            {
                _Phase = Phase;
                HaltSignalLevel = new float[3];
                Voltage = new float[2];
                Current = new float[3];
                CurrentPercentage = new float[2];
                Temperature = new float[2];
                GPIO1 = false;
                PWM = new bool[2];
            }

            private UInt32 _Phase;
            public float[] HaltSignalLevel;
            public bool GPIO1;
            public bool halt;
            public bool[] PWM;
            public float[] Voltage;
            public float VoltagePercentage;
            public float[] Current;
            public float[] CurrentPercentage;
            public float[] Temperature;
            public float TemperaturePercentage;
            public bool result;

            public static string header()
            {
                return "" +
                    "Phase" + "; " +
                    "Result" + "; " +
                    "Halt STO A" + "; " +
                    "Halt Stop" + "; " +
                    "Halt High" + "; " +
                    "GPIO" + "; " +
                    "PWM Top" + "; " +
                    "PWM Bot" + "; " +
                    "Voltage 0V" + "; " +
                    "Voltage 8V" + "; " +
                    "Voltage 8V %" + "; " +
                    "Current 0V" + "; " +
                    "Current 8V" + "; " +
                    "Current 8V %" + "; " +
                    "Current -8V" + "; " +
                    "Current -8V %" + "; " +
                    "Temperature 0V" + "; " +
                    "Temperature 8V" + "; " +
                    "Temperature 8V %" + "; " +
                    Environment.NewLine;
            }

            public string DataOutput()
            {
                string Output = "";
                // For an unknown phase the method returns early with one field and no result or
                // measurements, so that line has fewer columns than the header.
                if (_Phase == 0)
                {
                    Output += "Phase U; ";
                }
                else if (_Phase == 1)
                {
                    Output += "Phase V; ";
                }
                else if (_Phase == 2)
                {
                    Output += "Phase W; ";
                }
                else
                    return "unknown Phase; ";

                if (result)
                    Output += "OK; ";
                else
                    Output += "FAIL; ";
                // The indices are written as 0, 2, 1 so that they land under "Halt STO A", "Halt
                // Stop" and "Halt High". By this mapping index 2 is the stop level and index 1 the
                // high level.
                Output += HaltSignalLevel[0].ToString() + "; ";
                Output += HaltSignalLevel[2].ToString() + "; ";
                Output += HaltSignalLevel[1].ToString() + "; ";
                if (GPIO1)
                    Output += "OK; ";
                else
                    Output += "FAIL; ";
                if (PWM[0])
                    Output += "OK; ";
                else
                    Output += "FAIL; ";
                if (PWM[1])
                    Output += "OK; ";
                else
                    Output += "FAIL; ";
                // Voltage[0] is the 0 V reading and Voltage[1] the 8 V reading. The single
                // VoltagePercentage belongs to the 8 V column.
                Output += Voltage[0].ToString() + "; ";
                Output += Voltage[1].ToString() + "; ";
                Output += VoltagePercentage.ToString() + "; ";
                // The current columns follow the header rather than the array order: Current[0]
                // gives 0 V, Current[2] and CurrentPercentage[1] give +8 V, and Current[1] and
                // CurrentPercentage[0] give -8 V.
                Output += Current[0].ToString() + "; ";
                Output += Current[2].ToString() + "; ";
                Output += CurrentPercentage[1].ToString() + "; ";
                Output += Current[1].ToString() + "; ";
                Output += CurrentPercentage[0].ToString() + "; ";
                // The temperature layout matches voltage: index 0 is the 0 V reading, index 1 the
                // 8 V reading, and one percentage follows.
                Output += Temperature[0].ToString() + "; ";
                Output += Temperature[1].ToString() + "; ";
                Output += TemperaturePercentage.ToString() + "; ";
                return Output;
            }

            public string DataOutput(UInt32 deviceSerial)
            {
                return "" +
                    DateTime.Now.ToString() + "; " +
                    deviceSerial.ToString() + "; " +
                    DataOutput() +
                    Environment.NewLine;
            }
        }

        /// <summary>
        /// Offset and gain for the current (I) and voltage (U) measurements of each phase u, v and
        /// w, plus one pair for the brake.
        /// </summary>
        private class cCalibrationData
        {
            public cCalibrationData()
            {
            }

            public float offset_I_u;
            public float offset_I_v;
            public float offset_I_w;

            public float offset_U_u;
            public float offset_U_v;
            public float offset_U_w;

            public float offset_brake;

            public float gain_I_u;
            public float gain_I_v;
            public float gain_I_w;

            public float gain_U_u;
            public float gain_U_v;
            public float gain_U_w;

            public float gain_brake;

            public bool result;

            public static string header()
            {
                return "" +
                    "Result" + "; " +
                    "Offset I U" + "; " +
                    "Gain I U" + "; " +
                    "Offset U U" + "; " +
                    "Gain U U" + "; " +
                    "Offset I V" + "; " +
                    "Gain I V" + "; " +
                    "Offset U V" + "; " +
                    "Gain U V" + "; " +
                    "Offset I W" + "; " +
                    "Gain I W" + "; " +
                    "Offset U W" + "; " +
                    "Gain U W" + "; " +
                    "Offset brake" + "; " +
                    "Gain brake" + "; " +
                    Environment.NewLine;
            }

            /// <summary>
            /// The output is grouped by phase, writing offset I, gain I, offset U and gain U for u,
            /// then v, then w, then the brake pair. This follows the header order, not the field
            /// declaration order.
            /// </summary>
            public string DataOutput()
            {
                string Output = "";
                if (result)
                    Output += "OK; ";
                else
                    Output += "FAIL; ";

                Output += offset_I_u.ToString() + "; ";
                Output += gain_I_u.ToString() + "; ";
                Output += offset_U_u.ToString() + "; ";
                Output += gain_U_u.ToString() + "; ";
                Output += offset_I_v.ToString() + "; ";
                Output += gain_I_v.ToString() + "; ";
                Output += offset_U_v.ToString() + "; ";
                Output += gain_U_v.ToString() + "; ";
                Output += offset_I_w.ToString() + "; ";
                Output += gain_I_w.ToString() + "; ";
                Output += offset_U_w.ToString() + "; ";
                Output += gain_U_w.ToString() + "; ";
                Output += offset_brake.ToString() + "; ";
                Output += gain_brake.ToString() + "; ";
                return Output;
            }

            public string DataOutput(UInt32 deviceSerial)
            {
                return "" +
                        DateTime.Now.ToString() + "; " +
                        deviceSerial.ToString() + "; " +
                        DataOutput() +
                        Environment.NewLine;
            }
        }

        /// <summary>
        /// CAN bus levels, with index 0 for CAN H and index 1 for CAN L, as the header pairs them.
        /// </summary>
        private class cCANData
        {
            public cCANData()
            {
                PassiveLevel = new float[2];
                MaxLevel = new float[2];
                MinLevel = new float[2];
            }

            /// <summary>
            /// All three arrays are filled in by the caller. Until then they hold 0, so DiffLevel
            /// reads 0.
            /// </summary>
            public float[] PassiveLevel, MaxLevel, MinLevel;
            /// <summary>
            /// The difference is computed on each read from the CAN H maximum minus the CAN L
            /// minimum, e.g. MaxLevel[0] = 3.5 and MinLevel[1] = 1.5 give 2.0. It is never stored.
            /// </summary>
            public float DiffLevel { get { return MaxLevel[0] - MinLevel[1]; } }

            /// <summary>
            /// The pass flag here is named OK rather than result, unlike the other records.
            /// </summary>
            public bool OK;

            public static string header()
            {
                return "" +
                    "Result" + "; " +
                    "CAN H passive" + "; " +
                    "CAN L passive" + "; " +
                    "CAN H max" + "; " +
                    "CAN L max" + "; " +
                    "CAN H min" + "; " +
                    "CAN L min" + "; " +
                    "CAN Diff" + "; " +
                    Environment.NewLine;
            }

            public string DataOutput()
            {
                string Output = "";
                if (OK) Output += "OK; ";
                else Output += "FAIL; ";

                Output += PassiveLevel[0].ToString() + "; ";
                Output += PassiveLevel[1].ToString() + "; ";
                Output += MaxLevel[0].ToString() + "; ";
                Output += MaxLevel[1].ToString() + "; ";
                Output += MinLevel[0].ToString() + "; ";
                Output += MinLevel[1].ToString() + "; ";
                Output += DiffLevel.ToString() + "; ";
                return Output;
            }

            public string DataOutput(UInt32 deviceSerial)
            {
                return "" +
                    DateTime.Now.ToString() + "; " +
                    deviceSerial.ToString() + "; " +
                    DataOutput() +
                    Environment.NewLine;
            }
        }

        /// <summary>
        /// Encoder line checks stored as twelve flags in groups of four per line.
        /// </summary>
        private class cEncoderData
        {
            public cEncoderData()
            {
                // The bits are ordered A, B, Z, and within each line High, Low, Error 1, Error 2.
                // So bits[0..3] are line A, bits[4..7] line B and bits[8..11] line Z.
                bits = new bool[12];
            }

            public bool[] bits;
            public bool result;

            public static string header()
            {
                return "" +
                    "Result" + "; " +
                    "Line A High" + "; " +
                    "Line A Low" + "; " +
                    "Line A Error 1" + "; " +
                    "Line A Error 2" + "; " +
                    "Line B High" + "; " +
                    "Line B Low" + "; " +
                    "Line B Error 1" + "; " +
                    "Line B Error 2" + "; " +
                    "Line Z High" + "; " +
                    "Line Z Low" + "; " +
                    "Line Z Error 1" + "; " +
                    "Line Z Error 2" + "; " +
                    Environment.NewLine;
            }

            public string DataOutput()
            {
                string Output = "";
                if (result) Output += "OK; ";
                else Output += "FAIL; ";

                for (int i = 0; i < 12; i++)
                {
                    if (bits[i]) Output += "OK; ";
                    else Output += "FAIL; ";
                }
                return Output;
            }

            public string DataOutput(UInt32 deviceSerial)
            {
                return "" +
                    DateTime.Now.ToString() + "; " +
                    deviceSerial.ToString() + "; " +
                    DataOutput() +
                    Environment.NewLine;
            }
        }

        /// <summary>
        /// Miscellaneous board checks: two buttons, the six-byte MAC, three LED groups, the SD card
        /// and two brake comparator voltages.
        /// </summary>
        private class cMiscData
        {
            public cMiscData()
            {
                Buttons = new bool[2];
                Mac = new byte[6];
                LEDs = new bool[3];
            }

            public bool[] Buttons;
            /// <summary>
            /// Mac holds raw bytes, which are written as two-digit uppercase hex with one column
            /// per byte.
            /// </summary>
            public byte[] Mac;
            public bool[] LEDs;
            public bool SD;
            /// <summary>
            /// DataOutput() writes only BrakeComp1 and BrakeComp2, under the header titles "Brake
            /// Comp 6V" and "Brake Comp 8V". The two percentage fields do not appear in the line.
            /// </summary>
            public float BrakeComp1, BrakeComp2, BrakeComp1Percent, BrakeComp2Percent;

            public bool result;

            public static string header()
            {
                return "" +
                    "Result" + "; " +
                    "Boot Button" + "; " +
                    "Reset Button" + "; " +
                    "Mac 0" + "; " +
                    "Mac 1" + "; " +
                    "Mac 2" + "; " +
                    "Mac 3" + "; " +
                    "Mac 4" + "; " +
                    "Mac 5" + "; " +
                    "Input LEDS" + "; " +
                    "Ouput LEDS" + "; " +
                    "Status LEDS" + "; " +
                    "SD-Card" + "; " +
                    "Brake Comp 6V" + "; " +
                    "Brake Comp 8V" + "; " +
                    Environment.NewLine;
            }

            public string DataOutput()
            {
                string Output = "";
                if (result) Output += "OK; ";
                else Output += "FAIL; ";

                // Buttons[0] is the boot button and Buttons[1] the reset button, in header order.
                for (int i = 0; i < 2; i++)
                {
                    if (Buttons[i])
                        Output += "OK; ";
                    else
                        Output += "FAIL; ";
                }
                for (int i = 0; i < 6; i++)
                {
                    // "X2" pads to two hex digits, e.g. 10 gives "0A" and 255 gives "FF".
                    Output += Mac[i].ToString("X2") + "; ";
                }
                // The LEDs are in index order input, output and status, matching the three LED
                // header titles.
                for (int i = 0; i < 3; i++)
                {
                    if (LEDs[i])
                        Output += "OK; ";
                    else
                        Output += "FAIL; ";
                }
                if (SD)
                    Output += "OK; ";
                else
                    Output += "FAIL; ";
                // This uses the same two-decimal " V" formatting as the digital output readings,
                // e.g. 5.999 gives "6.00 V".
                Output += BrakeComp1.ToString("0.00") + " V; ";
                Output += BrakeComp2.ToString("0.00") + " V; ";

                return Output;
            }

            public string DataOutput(UInt32 deviceSerial)
            {
                return "" +
                    DateTime.Now.ToString() + "; " +
                    deviceSerial.ToString() + "; " +
                    DataOutput() +
                    Environment.NewLine;
            }
        }

        // Calibration targets
        private enum CaliTargets
        {
            /// <summary>
            /// The targets are grouped per phase as voltage, temperature and current, so the
            /// implicit values run 0 to 8, with U at 0 to 2, V at 3 to 5 and W at 6 to 8.
            /// Reordering the members changes those numbers.
            /// </summary>
            DC_Voltage_U,
            Temp_U,
            Current_U,

            DC_Voltage_V,
            Temp_V,
            Current_V,

            DC_Voltage_W,
            Temp_W,
            Current_W,
        }

        #endregion

        #region GUI handling & delegates

        /// <summary>
        /// Its parameters match the standard EventHandler shape of sender and EventArgs, so a
        /// method with that signature can be wrapped in it.
        /// </summary>
        private delegate void ProgramFinishedDelegate(object sender, EventArgs e);

        /// <summary>
        /// It takes no arguments and returns nothing, so any refresh method wrapped in it must read
        /// what it shows from fields rather than parameters.
        /// </summary>
        private delegate void StackPercentageRefreshDelegate();
        #endregion
        #endregion
    }
}
