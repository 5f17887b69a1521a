/*
 * Runs the encoder and miscellaneous hardware checks of a device under test. A separate test
 * device drives reference voltages, DAC outputs and reads pin states, and some steps ask the
 * operator through dialogs. Each sub-test shows its verdict in a picture box and stores it in
 * encoderData or miscData. The collected record is then appended to a data file, and the tab icon
 * shows pass or fail. PdfSharp helpers turn those picture-box verdicts into OK, FAIL or n.V. text
 * in a PDF report, and print_label fills the label template's text fields and sends it to a label
 * printer.
 */
using TALTEDEX.Interface;
using System;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using PdfSharp.Drawing;

namespace TALTEDEX.DeviceTest
{
    public partial class SemistackTestForm : Form
    {
        #region Encoder Testing

        /// <summary>
        /// Runs encoder channels 0, 1 and 2 in turn and returns true only if all three pass. A
        /// failing channel does not stop the later ones, so the data file always gets a full
        /// record.
        /// </summary>
        private bool encoder_test()
        {
            bool result = true;
            // Status text and Update calls repaint the UI during this long blocking run on the UI
            // thread.
            toolStripStatusLabel2.Text = "Encoder Test running";
            Console.WriteLine("Encoder Test started");

            statusStrip1.Update();

            // Clears the encoder results first, so indicators from an earlier run are not mixed
            // with this one.
            resetEncoder();

            // The bar starts at 1 of 4, and each of the three channels adds one, ending at exactly
            // 4.
            toolStripProgressBar1.Maximum = 4;
            toolStripProgressBar1.Value = 1;
            this.Update();

            // These six check boxes are set before any channel runs, so all three channels see the
            // same settings.
            parameter_CheckBox_Bool79.Checked = true;
            parameter_CheckBox_Bool80.Checked = false;
            parameter_CheckBox_Bool83.Checked = true;
            parameter_CheckBox_Bool84.Checked = false;
            parameter_CheckBox_Bool86.Checked = true;
            parameter_CheckBox_Bool87.Checked = false;

            if (Encoder_Test_Channel(0) == false) result = false;
            toolStripProgressBar1.Value++;
            this.Update();

            if (Encoder_Test_Channel(1) == false) result = false;
            toolStripProgressBar1.Value++;
            this.Update();


            if (Encoder_Test_Channel(2) == false) result = false;
            toolStripProgressBar1.Value++;
            this.Update();

            // The overall verdict is stored before DataOutput, so the appended line includes it
            // alongside the per-channel data.
            encoderData.result = result;

            File.AppendAllText(FilenameEncoderData, encoderData.DataOutput(DUTSerialNumber));

            if (result == true)
            {
                // Tab icon index 1 marks a pass, 2 a fail; resetMISC uses 0 for the unknown state
                // of the misc tab.
                tabPageEncoder.ImageIndex = 1;
                Console.WriteLine("Encoder Test successful");
            }
            else  {
                tabPageEncoder.ImageIndex = 2;
                Console.WriteLine("Encoder Test failed");
            }

            return result;
        }

        private void linkLabel15_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the encoder help page from the help folder.
            TALTEDEX.Interface.OnlineHelp.OpenDocument("help\\Prüfgerät","Encoder.html");

        }
        #endregion

        #region Misc Tests

        private void button_MiscTest_Click(object sender, EventArgs e)
        {
            // Passing false runs the full misc sequence, including the interactive LED and button
            // checks.
            misc_test(false);
        }

        /// <summary>
        /// Asks the operator to hold the boot button, then reads its state from the device under
        /// test. Any nonzero value counts as pressed. ParameterCheck runs first, and if it fails
        /// the method returns without touching the indicator or miscData.Buttons[0].
        /// </summary>
        private bool test_boot_button()
        {
            if (ParameterCheck(ParaIdTestFirmware.BootButton, "Boot Button Test") == false) return false;

            // The dialog is modal, so the read happens only after Ok is clicked, while the
            // operator is still holding the button.
            MessageBox.Show("Hold Boot Button while pressing Ok", "Boot Button Test", MessageBoxButtons.OK);

            if (DeviceUnderTest.Parameters[ParaIdTestFirmware.BootButton].ReadFromDevice<UInt32>() == 0x00)
            {
                WriteMessage("Boot Button no Reaction");
                miscData.Buttons[0] = false;
                SetImageFail(pictureBox68);
                return false;
            }
            SetImageOK(pictureBox68);
            miscData.Buttons[0] = true;

            return true;
        }

        /// <summary>
        /// Unlike the boot button, this state is read from the test device, so no ParameterCheck is
        /// made. The logic is inverted: only a read value of zero counts as a pass.
        /// </summary>
        private bool test_Reset_Button()
        {
            MessageBox.Show("Hold Reset Button while pressing Ok", "Reset Button Test", MessageBoxButtons.OK);

            if (TestDevice.Parameters[ParaIdTestdevice.SerialProgrammerIOState].ReadFromDevice<UInt32>() != 0x00)
            {
                WriteMessage("Reset Button no Reaction");
                miscData.Buttons[1] = false;
                SetImageFail(pictureBox67);
                return false;
            }
            SetImageOK(pictureBox67);
            miscData.Buttons[1] = true;
            return true;
        }

        /// <summary>
        /// Only bit 0 of the status byte is checked; other bits are ignored. For example, 0x02
        /// fails and 0x03 passes.
        /// </summary>
        private bool test_SD_Card()
        {
            if (ParameterCheck(ParaIdTestFirmware.SDCardStatus, "SD-Card Status") == false) return false;

            if ((DeviceUnderTest.Parameters[ParaIdTestFirmware.SDCardStatus].ReadFromDevice<byte>() & 0x01) == 0x00)
            {
                WriteMessage("SD-Card not initialized");
                SetImageFail(pictureBox42);
                miscData.SD = false;
                return false;
            }
            SetImageOK(pictureBox42);
            miscData.SD = true;
            return true;
        }

        /// <summary>
        /// Checks the input, output and status LED groups in that order, each confirmed by the
        /// operator. A "No" marks only that group failed and the later groups still run; out_value
        /// collects the overall result. Each group is switched off again after its question,
        /// whatever the answer.
        /// </summary>
        private bool test_LEDs()
        {
            bool out_value = true;

            if (ParameterCheck(ParaIdTestFirmware.LedTest, "LED Test") == false) return false;

            // Sets the DAC to 24 V and enables outputs with mask 0x01FF. That is nine bits, one
            // per LED named in the following question.
            TestDevice.Parameters[ParaIdTestdevice.DAC_OutputVoltage].WriteToDevice<Single>(24);
            TestDevice.Parameters[ParaIdTestdevice.IOEnableDACOutputs].WriteToDevice<UInt32>(0x01FF);

            // The short pause lets the outputs settle before the operator is asked to look.
            System.Threading.Thread.Sleep(100);
            if (MessageBox.Show("Are all nine LEDs \"In 1-6\", \"STO A+B\" and \"Run\" switched on?", "LED Test", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                out_value = false;
                WriteMessage("Input LEDs not working");
                SetImageFail(pictureBox71);
                miscData.LEDs[0] = false;
            }
            else
            {
                SetImageOK(pictureBox71);
                miscData.LEDs[0] = true;
            }

            // The DAC outputs are disabled before the output LEDs are tested, so only the next
            // group is lit.
            TestDevice.Parameters[ParaIdTestdevice.IOEnableDACOutputs].WriteToDevice<UInt32>(0);


            // Mask 0x000F sets the four outputs Out 1-4.
            DeviceUnderTest.Parameters[ParaIdTestFirmware.DigitalOutputs].WriteToDevice<UInt32>(0x000F);
            System.Threading.Thread.Sleep(100);

            if (MessageBox.Show("Are all four LEDs \"Out 1-4\" switched on?", "LED Test", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                out_value = false;
                WriteMessage("Output LEDs not working");
                SetImageFail(pictureBox72);
                miscData.LEDs[1] = false;
            }
            else
            {
                SetImageOK(pictureBox72);
                miscData.LEDs[1] = true;
            }

            DeviceUnderTest.Parameters[ParaIdTestFirmware.DigitalOutputs].WriteToDevice<UInt32>(0x0000); //All Out 1-4 OFF

            // Writing 1 to the LED test parameter turns on the three status LEDs named in the next
            // question.
            DeviceUnderTest.Parameters[ParaIdTestFirmware.LedTest].WriteToDevice<UInt32>(0x0001);
            System.Threading.Thread.Sleep(100);

            if (MessageBox.Show("Are all three LEDs \"Error\", \"Run\" and \"Card\" switched on?", "LED Test", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                out_value = false;
                WriteMessage("Status LEDs not working");
                SetImageFail(pictureBox83);
                miscData.LEDs[2] = false;
            }
            else
            {
                SetImageOK(pictureBox83);
                miscData.LEDs[2] = true;
            }

            DeviceUnderTest.Parameters[ParaIdTestFirmware.LedTest].WriteToDevice<UInt32>(0x0000); //All Status LEDs OFF

            return out_value;
        }

        /// <summary>
        /// Measures the brake comparator voltage at two reference levels and checks each against
        /// its calibrated reference within ±2 %. Level 1 and level 2 are judged separately in
        /// result and result2, and the method returns true only if both pass.
        /// </summary>
        private bool test_BrakeComp()
        {
            bool result = true;
            bool result2 = true;
            //Brake Comp Level 1
            TestDevice.Parameters[ParaIdTestdevice.StackSwitchRefVoltage].WriteToDevice<UInt32>(1);
            // Selects reference level 2 and reads its calibrated value, then waits one second so
            // the comparator input settles before it is measured.
            TestDevice.Parameters[ParaIdTestdevice.StackSetRefVoltage].WriteToDevice<UInt32>(0x02);
            float reference = TestDevice.Parameters[ParaIdTestdevice.Calibration6V].ReadFromDevice<Single>();
            Thread.Sleep(1000);
            miscData.BrakeComp1 = DeviceUnderTest.Parameters[ParaIdTestFirmware.VoltageBreakComp].ReadFromDevice<Single>();
            // Deviation in percent from the reference. For example, a reference of 6.000 V and a
            // reading of 6.150 V give 0.15 / 6 × 100 = 2.5 %, which fails as too high; a reading
            // of 5.940 V gives −1.0 % and passes.
            miscData.BrakeComp1Percent = (miscData.BrakeComp1 - reference) / reference * 100.0f;
            textBox47.Text = miscData.BrakeComp1.ToString("0.000") + " V";
            textBox49.Text = miscData.BrakeComp1Percent.ToString("0.00") + " %";
            // Both limits are strict, so a deviation of exactly ±2 % still passes.
            if (miscData.BrakeComp1Percent > 2.0f)
            {
                WriteMessage("Brake Comparator 6V Measurement to high.  Measurement: " + miscData.BrakeComp1.ToString("0.000 V") + " " + miscData.BrakeComp1Percent.ToString("0.00") + " %");
                result = false;
            }
            if (miscData.BrakeComp1Percent < -2)
            {
                WriteMessage("Brake Comparator 6V Measurement to low.  Measurement: " + miscData.BrakeComp1.ToString("0.000 V") + " " + miscData.BrakeComp1Percent.ToString("0.00") + " %");
                result = false;
            }
            if (result == true) SetImageOK(pictureBox86);
            else SetImageFail(pictureBox86);

            // Repaints so the first verdict is visible during the second one-second wait.
            this.Update();


            //Brake Comp Level 2
            TestDevice.Parameters[ParaIdTestdevice.StackSetRefVoltage].WriteToDevice<UInt32>(0x03);
            // Same measurement with reference level 3 and the 8 V calibration value. The switch
            // stays set from level 1.
            reference = TestDevice.Parameters[ParaIdTestdevice.Calibration8V].ReadFromDevice<Single>();
            Thread.Sleep(1000);
            miscData.BrakeComp2 = DeviceUnderTest.Parameters[ParaIdTestFirmware.VoltageBreakComp].ReadFromDevice<Single>();
            miscData.BrakeComp2Percent = (miscData.BrakeComp2 - reference) / reference * 100.0f;
            textBox48.Text = miscData.BrakeComp2.ToString("0.000") + " V";
            textBox50.Text = miscData.BrakeComp2Percent.ToString("0.00") + " %";
            if (miscData.BrakeComp2Percent > 2.0f)
            {
                WriteMessage("Brake Comparator 8V Measurement to high.  Measurement: " + miscData.BrakeComp2.ToString("0.000 V") + " " + miscData.BrakeComp2Percent.ToString("0.00") + " %");
                result2 = false;
            }
            if (miscData.BrakeComp2Percent < -2)
            {
                WriteMessage("Brake Comparator 8V Measurement to low.  Measurement: " + miscData.BrakeComp2.ToString("0.000 V") + " " + miscData.BrakeComp2Percent.ToString("0.00") + " %");
                result2 = false;
            }
            if (result2 == true) SetImageOK(pictureBox87);
            else SetImageFail(pictureBox87);
            // Both reference settings are reset to 0 after the second measurement, whatever the
            // result.
            TestDevice.Parameters[ParaIdTestdevice.StackSwitchRefVoltage].WriteToDevice<UInt32>(0);
            TestDevice.Parameters[ParaIdTestdevice.StackSetRefVoltage].WriteToDevice<UInt32>(0);


            return result && result2;
        }

        /// <summary>
        /// Runs the misc sub-tests in order and returns true only if every one that ran passed.
        /// When dauertest is true, only the SD-card and brake-comparator checks run, and the three
        /// operator-dialog tests are skipped.
        /// </summary>
        private bool misc_test(bool dauertest)
        {

            bool result = true;

            toolStripStatusLabel2.Text = "Misc Test running";
            Console.WriteLine("Misc Test started");

            statusStrip1.Update();

            resetMISC();

            this.Update();

            // Full run: six steps, five tests plus the final step. With dauertest set, the bar
            // ends at 3 of 6.
            toolStripProgressBar1.Maximum = 6;
            toolStripProgressBar1.Value = 0;

            if (test_SD_Card() == false) result = false;
            toolStripProgressBar1.Value++;
            this.Update();

            if (test_BrakeComp() == false) result = false;
            toolStripProgressBar1.Value++;
            this.Update();

            if (dauertest == false)
            {
                if (test_LEDs() == false) result = false;
                toolStripProgressBar1.Value++;
                this.Update();


                if (test_boot_button() == false) result = false;
                toolStripProgressBar1.Value++;
                this.Update();

                if (test_Reset_Button() == false) result = false;
                toolStripProgressBar1.Value++;
                this.Update();
            }

            toolStripProgressBar1.Value++;
            // Stored before DataOutput so the appended record carries the overall result.
            miscData.result = result;

            File.AppendAllText(FilenameMiscData, miscData.DataOutput(DUTSerialNumber));

            toolStripStatusLabel2.Text = "Misc Test finished";

            if (result == true)
            {
                tabPageMisc.ImageIndex = 1;
                Console.WriteLine("Misc Test successful");
            }
            else
            {
                tabPageMisc.ImageIndex = 2;
                Console.WriteLine("Misc Test failed");
            }

            return result;
        }

        /// <summary>
        /// Sets every PictureBox placed directly inside a GroupBox on the misc tab back to the
        /// unknown image, and resets the tab icon. Picture boxes outside a GroupBox, or nested
        /// deeper, are left as they are.
        /// </summary>
        private void resetMISC()
        {
            //MISC
            foreach (Control ctrl in tabPageMisc.Controls)
            {
                if (ctrl is GroupBox)
                {

                    foreach (Control ictl in ctrl.Controls)
                    {
                        if (ictl is PictureBox) SetImageUnknown((PictureBox)ictl);
                    }
                }

            }
            tabPageMisc.ImageIndex = 0;
        }


        private void linkLabel6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the brake comparator help page from the help folder.
            TALTEDEX.Interface.OnlineHelp.OpenDocument("help\\Prüfgerät","Brake.html");
        }

        #endregion

        #region PDF_Printing
        /// <summary>
        /// Draws a bold label at x and its value 130 points to the right, on the same line at y.
        /// </summary>
        private void print_data_field(string desc, string data, int x, int y, XGraphics pdf)
        {



            XFont boldfont = new XFont("Arial", 10, XFontStyleEx.Bold);
            XFont font = new XFont("Arial", 10, XFontStyleEx.Regular);

            pdf.DrawString(desc, boldfont, XBrushes.Black, new XRect(x, y, 220, 100), XStringFormats.TopLeft);
            pdf.DrawString(data, font, XBrushes.Black, new XRect(x + 130, y, 200, 100), XStringFormats.TopLeft);
        }
        /// <summary>
        /// Prints the verdict 60 points right of the label. It comes from the PictureBox image's
        /// Tag: null gives "n.V.", 2 gives "OK", and any other integer gives "FAIL".
        /// </summary>
        private void print_digital_input(string desc, PictureBox value, int x, int y, XGraphics pdf)
        {
            XFont font = new XFont("Arial", 10, XFontStyleEx.Regular);
            pdf.DrawString(desc, font, XBrushes.Black, new XRect(x, y, 220, 100), XStringFormats.TopLeft);

            if (value.Image.Tag == null) pdf.DrawString("n.V.", font, XBrushes.Black, new XRect(x + 60, y, 220, 100), XStringFormats.TopLeft);
            else if ((int)value.Image.Tag == 2) pdf.DrawString("OK", font, XBrushes.Black, new XRect(x + 60, y, 220, 100), XStringFormats.TopLeft);
            else pdf.DrawString("FAIL", font, XBrushes.Black, new XRect(x + 60, y, 220, 100), XStringFormats.TopLeft);

        }

        /// <summary>
        /// Prints the label and verdict like print_digital_input, then two voltage readings at
        /// x+100 and x+200. The low reading is shown against a maximum taken from textBox1.Tag and
        /// the high reading against a minimum from textBox2.Tag. Both tags must hold boxed float
        /// values for the casts to work.
        /// </summary>
        private void print_digital_output(string desc, PictureBox result, float measurementLow, float measurementHigh, int x, int y, XGraphics pdf)

        {
            XFont font = new XFont("Arial", 10, XFontStyleEx.Regular);
            pdf.DrawString(desc, font, XBrushes.Black, new XRect(x, y, 220, 100), XStringFormats.TopLeft);


            if (result.Image.Tag == null) pdf.DrawString("n.V.", font, XBrushes.Black, new XRect(x + 60, y, 220, 100), XStringFormats.TopLeft);
            else if ((int)result.Image.Tag == 2) pdf.DrawString("OK", font, XBrushes.Black, new XRect(x + 60, y, 220, 100), XStringFormats.TopLeft);
            else pdf.DrawString("FAIL", font, XBrushes.Black, new XRect(x + 60, y, 220, 100), XStringFormats.TopLeft);

            print_data_field_minmax(null, measurementLow.ToString("0.00 V"), null, ((float)textBox1.Tag).ToString("0.0 V"), x + 100, y, pdf);
            print_data_field_minmax(null, measurementHigh.ToString("0.00 V"), ((float)textBox2.Tag).ToString("0.0 V"), null, x + 200, y, pdf);

        }

        /// <summary>
        /// With a null desc, the value starts at x instead of x+130. A tolerance hint in 6 pt
        /// italic follows offset points further right and 2 points lower. With min null and max
        /// "1.0 V" it reads "(x &lt; 1.0 V)"; with both given, "(min &lt; x &lt; max)". With both
        /// null, no hint is drawn.
        /// </summary>
        private void print_data_field_minmax(string desc, string data, string min, string max, int x, int y, XGraphics pdf, int offset = 50)
        {
            int desc_offset = 130;
            XFont boldfont = new XFont("Arial", 10, XFontStyleEx.Bold);
            XFont font = new XFont("Arial", 10, XFontStyleEx.Regular);
            XFont tolerancefont = new XFont("Arial", 6, XFontStyleEx.Italic);
            if (desc != null) pdf.DrawString(desc, boldfont, XBrushes.Black, new XRect(x, y, 220, 100), XStringFormats.TopLeft);
            else
            {
                desc_offset = 0;

            }
            pdf.DrawString(data, font, XBrushes.Black, new XRect(x + desc_offset, y, 200, 100), XStringFormats.TopLeft);
            if ((min != null) || (max != null))
                if (min == null) pdf.DrawString("(x < " + max + ")", tolerancefont, XBrushes.Black, new XRect(x + desc_offset + offset, y + 2, 200, 100), XStringFormats.TopLeft);
                else if (max == null) pdf.DrawString("(" + min + " < x)", tolerancefont, XBrushes.Black, new XRect(x + desc_offset + offset, y + 2, 200, 100), XStringFormats.TopLeft);
                else pdf.DrawString("(" + min + " < x < " + max + ")", tolerancefont, XBrushes.Black, new XRect(x + desc_offset + offset, y + 2, 200, 100), XStringFormats.TopLeft);

        }

        /// <summary>
        /// Prints one calibration row: label, offset value at x+80 and its verdict at x+140, then
        /// gain value at x+180 and its verdict at x+260. Verdicts use the same Tag rule as the
        /// other print helpers, but in bold.
        /// </summary>
        private void print_calibration(string desc, string offset, PictureBox result, string gain, PictureBox result2, int x, int y, XGraphics pdf)
        {
            XFont boldfont = new XFont("Arial", 10, XFontStyleEx.Bold);
            XFont font = new XFont("Arial", 10, XFontStyleEx.Regular);
            pdf.DrawString(desc, boldfont, XBrushes.Black, new XRect(x, y, 220, 100), XStringFormats.TopLeft);
            pdf.DrawString(offset, font, XBrushes.Black, new XRect(x + 80, y, 220, 100), XStringFormats.TopLeft);
            if (result.Image.Tag == null) pdf.DrawString("n.V.", boldfont, XBrushes.Black, new XRect(x + 140, y, 220, 100), XStringFormats.TopLeft);
            else if ((int)result.Image.Tag == 2) pdf.DrawString("OK", boldfont, XBrushes.Black, new XRect(x + 140, y, 220, 100), XStringFormats.TopLeft);
            else pdf.DrawString("FAIL", boldfont, XBrushes.Black, new XRect(x + 140, y, 220, 100), XStringFormats.TopLeft);
            pdf.DrawString(gain, font, XBrushes.Black, new XRect(x + 180, y, 220, 100), XStringFormats.TopLeft);
            if (result2.Image.Tag == null) pdf.DrawString("n.V.", boldfont, XBrushes.Black, new XRect(x + 260, y, 220, 100), XStringFormats.TopLeft);
            else if ((int)result2.Image.Tag == 2) pdf.DrawString("OK", boldfont, XBrushes.Black, new XRect(x + 260, y, 220, 100), XStringFormats.TopLeft);
            else pdf.DrawString("FAIL", boldfont, XBrushes.Black, new XRect(x + 260, y, 220, 100), XStringFormats.TopLeft);

        }
        /// <summary>
        /// Prints only the verdict at x. The failure text here is "Fail", not the upper-case "FAIL"
        /// used by the other helpers.
        /// </summary>
        private void print_ok_image(PictureBox b, int x, int y, XGraphics pdf)
        {
            XFont font = new XFont("Arial", 10, XFontStyleEx.Regular);
            if (b.Image.Tag == null) pdf.DrawString("n.V.", font, XBrushes.Black, new XRect(x, y, 220, 100), XStringFormats.TopLeft);
            else if ((int)b.Image.Tag == 2) pdf.DrawString("OK", font, XBrushes.Black, new XRect(x, y, 220, 100), XStringFormats.TopLeft);
            else pdf.DrawString("Fail", font, XBrushes.Black, new XRect(x, y, 220, 100), XStringFormats.TopLeft);

        }

        #endregion

        /// <summary>
        /// Builds and prints the device label. Any exception is caught and written to the console,
        /// so a printing problem never stops the caller.
        /// </summary>
        private void print_label()
        {      
                try
                {
                
                    // The label template is loaded from the folder of the running assembly.
                    string labelFile = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\" + "gardeno.label";

                    // open label
                    _label = DYMO.Label.Framework.Framework.Open(labelFile);

                    // set label text
                    UInt32 serial = DUTSerialNumber;
                    // The revision printed on the label is the fixed value 1.
                    UInt32 revision = 1;
                    string printer = "";


                    // The serial is padded to five digits, e.g. 42 becomes "00042". The barcode
                    // field gets it unpadded.
                    _label.SetObjectText("TEXT1", "Ser: " + serial.ToString("00000") + " Rev: " + revision.ToString());
                    // The last two MAC bytes come from two text boxes and are appended after the
                    // fixed prefix as typed.
                    _label.SetObjectText("TEXT2", "MAC: 70:B3:D5:28:" +   textBox66.Text+":"+ textBox65.Text);
                    _label.SetObjectText("DATUM", DateTime.Now.ToShortDateString());
                    _label.SetObjectText("BARCODE", serial.ToString());

                    // After the loop, printer holds the name of the last printer enumerated. That
                    // name is then looked up again to get the printer object.
                    foreach (DYMO.Label.Framework.IPrinter printer2 in DYMO.Label.Framework.Framework.GetPrinters())
                        {
                        printer = printer2.Name;
                                                        
                            }
   
                
   
                    DYMO.Label.Framework.IPrinter labelPrinter = DYMO.Label.Framework.Framework.GetPrinters()[printer];

                    // Only a printer of the label-writer type is used for printing; any other type
                    // just logs "No Printer found".
                    if (labelPrinter is DYMO.Label.Framework.ILabelWriterPrinter)
                    {
                        DYMO.Label.Framework.ILabelWriterPrintParams printParams = null;
                        _label.Print(labelPrinter, printParams);
                    }
                    else
                    {
                        Console.WriteLine("No Printer found");
                    }
                }
                catch (Exception exc)
                {
                    Console.WriteLine("Printer Error: " + exc.Message);
                }
                return;    
        }
    }
    }
