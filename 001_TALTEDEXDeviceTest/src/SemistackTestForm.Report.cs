/*
 * Builds a PDF test report for one unit from what the form currently shows: text boxes, tab page
 * icons, status picture boxes and the measurement objects supplyData, digitalData,
 * SemistackDataU/V/W, CANData and miscData. The page is laid out top to bottom with hard-coded
 * point coordinates, and each section heading takes its verdict from its tab page's ImageIndex.
 * The helper methods print_data_field, print_data_field_minmax, print_digital_input,
 * print_digital_output, print_calibration and print_ok_image draw the rows; each is given the same
 * XGraphics and an x/y position. Two local flags gather the section verdicts and choose the file
 * name suffix, which is stored in Report_filename. An optional messages page follows, and the
 * document is then saved.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;


using System.Windows.Forms;

using PdfSharp.Pdf;
using PdfSharp.Drawing;

using System.Data.OleDb;
using DYMO.Label.Framework;
using System.IO.Ports;

namespace TALTEDEX.DeviceTest
{
    public partial class SemistackTestForm : Form
    {
        // ******************************* Methodes ********************************

        private void generate_report()
        {
            // Draws the one-page report (plus an optional messages page) and saves it
            // under PathnameDataPath; a page is only added when messages is non-empty.
            int y;

            // Starts true and is cleared by every section heading whose tab page ImageIndex is 2;
            // when false, the report is marked as failed whatever TestEvaluation says.
            bool TestResult = true;
            // Cleared when a section's ImageIndex is neither 1 nor 2, meaning not tested; it is
            // only read when TestResult is still true. The calibration section never clears it, so
            // a skipped calibration does not make the report incomplete.
            bool TestEvaluation = true;

            // PDFsharp needs a font resolver where it can't use the Windows fonts; it is set once.
            if (PdfSharp.Fonts.GlobalFontSettings.FontResolver == null)
                PdfSharp.Fonts.GlobalFontSettings.FontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();
            // The whole document is built in memory; nothing reaches disk until Save at the end of
            // the method, so an exception before that point leaves no file.
            PdfDocument document = new PdfDocument();

            // Sets only the PDF metadata title; the visible title is drawn separately below.
            document.Info.Title = "Gardeno Test Report";
            // The first page holds every test section; a second page is added later only for
            // messages.
            PdfPage page = document.AddPage();
            // gfx draws on this first page until it is reassigned to the messages page, so all
            // drawing for page one must come before that point.
            XGraphics gfx = XGraphics.FromPdfPage(page);

            // These five fonts are created once and reused on both pages; fontTollerance is used
            // only for the small CAN difference note.
            XFont fontTitle = new XFont("Verdana", 20, XFontStyleEx.Bold);
            XFont font = new XFont("Arial", 16, XFontStyleEx.Bold);
            XFont fontSmall = new XFont("Arial", 10, XFontStyleEx.Bold);
            XFont fontRes = new XFont("Arial", 10, XFontStyleEx.Regular);
            XFont fontTollerance = new XFont("Arial", 6, XFontStyleEx.Italic);

            // PDFsharp coordinates are in points from the top-left corner, with y growing
            // downward, and TopLeft anchors the text at the rectangle's top-left corner. Most
            // rectangles here are page.Width wide, which only leaves room for the text to run to
            // the right.
            gfx.DrawString("Gardeno Semistack Test Report", fontTitle, XBrushes.Black,
              new XRect(40, 20, page.Width, 20), XStringFormats.TopLeft);

            // The date and time come from separate DateTime.Now reads in the current culture's
            // short formats; the file name's timestamp is read again later, so the two can differ
            // by a moment.
            gfx.DrawString(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString(), font, XBrushes.Black,
              new XRect(420, 25, 100, 100), XStringFormats.TopLeft);

            // Base row of the identification block; rows are 12 points apart, with the left column
            // at x=40 and the right column at x=300.
            y = 50;

            // Values are taken from the text boxes' Text as they stand; this method does no
            // validation or formatting of them.
            print_data_field("Serial Number", parameter_textbox49.Text, 40, y, gfx);
            print_data_field("Software Version", textBox_SoftwareVersion.Text, 40, y + 12, gfx);
            print_data_field("Bootloader Version", textBox_BootloaderVersion.Text, 40, y + 24, gfx);
            print_data_field("Lib Version", textBox_LibRevision.Text, 40, y + 36, gfx);
            print_data_field("Hardware Version", parameter_textbox48.Text, 40, y + 48, gfx);
            print_data_field("MAC-Address Number", parameter_textbox50.Text, 40, y + 60, gfx);

            // The right column starts on the same row as Serial Number, so both columns share y
            // through y+60.
            print_data_field("Processor Serial Number1", textBox_ProzessorSerial1.Text, 300, y, gfx);
            print_data_field("Processor Serial Number2", textBox_ProzessorSerial2.Text, 300, y + 12, gfx);
            print_data_field("Processor Serial Number3", textBox_ProzessorSerial3.Text, 300, y + 24, gfx);
            print_data_field("Firmware CRC", textBox_FirmwareCRC.Text, 300, y + 36, gfx);
            print_data_field("Bootloader CRC", textBox_BLCRC.Text, 300, y + 48, gfx);

            // The MAC label is drawn directly rather than through print_data_field because its
            // value is assembled from six separate boxes.
            gfx.DrawString("MAC Address:", fontSmall, XBrushes.Black,
              new XRect(300, y + 60, 220, 100), XStringFormats.TopLeft);

            // Joins the six octet boxes with colons in this order, e.g. boxes holding 0A, 1B, 2C,
            // 3D, 4E, 5F print as 0A:1B:2C:3D:4E:5F; nothing is padded, so an empty box just
            // leaves two adjacent colons.
            gfx.DrawString(textBox43.Text + ":" + textBox45.Text + ":" + textBox64.Text + ":"
            + textBox63.Text + ":" + textBox66.Text + ":" + textBox65.Text, fontRes, XBrushes.Black,
              new XRect(430, y + 60, 200, 100), XStringFormats.TopLeft);

            // Section verdict pattern used throughout: ImageIndex 1 gives a black "OK" heading, 2
            // gives a red "Fail" heading and clears TestResult, and any other value, such as no
            // icon set, gives "not tested" and clears TestEvaluation.
            if (tabPageSupply.ImageIndex == 1)
            {
                gfx.DrawString("Supply Voltages (OK)", font, XBrushes.Black,
                   new XRect(40, 130, page.Width, 100), XStringFormats.TopLeft);
            }
            else if (tabPageSupply.ImageIndex == 2)
            {
                gfx.DrawString("Supply Voltages (Fail)", font, XBrushes.Red,
                   new XRect(40, 130, page.Width, 100), XStringFormats.TopLeft);
                TestResult = false;
            }
            else
            {
                gfx.DrawString("Supply Voltages (not tested)", font, XBrushes.Black,
                   new XRect(40, 130, page.Width, 100), XStringFormats.TopLeft);
                TestEvaluation = false;
            }

            // Rows start 20 points below the heading at 130, leaving room for the 16-point heading
            // font.
            y = 150;

            // Arguments are label, formatted measured value, lower limit text, upper limit text,
            // x, y, graphics and a width-like number; here the limits are the Text of the form's
            // limit boxes, passed unparsed. "0.00 V" rounds to two places, e.g. 3.2987 prints as
            // 3.30 V, with the culture's decimal separator.
            print_data_field_minmax("3,3 V", supplyData.data3v3.ToString("0.00 V"), textBox14.Text, textBox15.Text, 40, y, gfx, 50);
            print_data_field_minmax("3 V Ref.", supplyData.data3Vref.ToString("0.00 V"), textBox17.Text, textBox16.Text, 40, y + 12, gfx, 50);
            print_data_field_minmax("5 V", supplyData.data5v.ToString("0.00 V"), textBox20.Text, textBox19.Text, 40, y + 24, gfx, 50);

            print_data_field_minmax("24 V", supplyData.data24v.ToString("0.00 V"), textBox23.Text, textBox22.Text, 300, y, gfx, 50);
            print_data_field_minmax("24V B6", supplyData.data24VB6.ToString("0.00 V"), textBox92.Text, textBox91.Text, 300, y + 12, gfx, 50);
            // The same helper is used for temperature; only the format string changes the unit
            // text to °C.
            print_data_field_minmax("Temp CP", supplyData.dataTCP.ToString("0.00 °C"), textBox95.Text, textBox94.Text, 300, y + 24, gfx, 50);

            // Heading y=194 is the supply block's last row (150+24) plus 20.
            if (tabPageDigitalIO.ImageIndex == 1)
            {
                gfx.DrawString("Digital Input/Outputs (OK)", font, XBrushes.Black,
                   new XRect(40, 194, page.Width, 100), XStringFormats.TopLeft);
            }
            else if (tabPageDigitalIO.ImageIndex == 2)
            {
                gfx.DrawString("Digital Input/Outputs (Fail)", font, XBrushes.Red,
                   new XRect(40, 194, page.Width, 100), XStringFormats.TopLeft);
                TestResult = false;
            }
            else
            {
                gfx.DrawString("Digital Input/Outputs (not tested)", font, XBrushes.Black,
                   new XRect(40, 194, page.Width, 100), XStringFormats.TopLeft);
                TestEvaluation = false;
            }

            // The inputs and the output table start 20 points below the heading.
            y = 214;

            // Inputs are printed only from their picture boxes, in two columns: five rows at x=40
            // and four at x=160.
            print_digital_input("Digital In 1", pictureBox5, 40, y, gfx);
            print_digital_input("Digital In 2", pictureBox6, 40, y + 12, gfx);
            print_digital_input("Digital In 3", pictureBox7, 40, y + 24, gfx);
            print_digital_input("Digital In 4", pictureBox8, 40, y + 36, gfx);
            print_digital_input("Digital In 5", pictureBox9, 40, y + 48, gfx);
            print_digital_input("Digital In 6", pictureBox10, 160, y, gfx);
            print_digital_input("STO A", pictureBox15, 160, y + 12, gfx);
            print_digital_input("STO B", pictureBox16, 160, y + 24, gfx);
            print_digital_input("Run", pictureBox17, 160, y + 36, gfx);

            // Column headers for the output table sit on the first input row; the outputs start
            // one row lower at y+12.
            gfx.DrawString("Result", fontSmall, XBrushes.Black,
              new XRect(340, y, page.Width, 100), XStringFormats.TopLeft);
            gfx.DrawString("Low level", fontSmall, XBrushes.Black,
              new XRect(380, y, page.Width, 100), XStringFormats.TopLeft);
            gfx.DrawString("High level", fontSmall, XBrushes.Black,
              new XRect(480, y, page.Width, 100), XStringFormats.TopLeft);

            // Low/High measurement arrays are indexed 0 to 3 for outputs 1 to 4, so both arrays
            // need at least four elements or this indexing throws.
            print_digital_output("Output 1", pictureBox11, digitalData.DigitalOutputsMeasurementsLow[0],
             digitalData.DigitalOutputsMeasurementsHigh[0], 280, y + 12, gfx);
            print_digital_output("Output 2", pictureBox12, digitalData.DigitalOutputsMeasurementsLow[1],
             digitalData.DigitalOutputsMeasurementsHigh[1], 280, y + 24, gfx);
            print_digital_output("Output 3", pictureBox13, digitalData.DigitalOutputsMeasurementsLow[2],
             digitalData.DigitalOutputsMeasurementsHigh[2], 280, y + 36, gfx);
            print_digital_output("Output 4", pictureBox14, digitalData.DigitalOutputsMeasurementsLow[3],
             digitalData.DigitalOutputsMeasurementsHigh[3], 280, y + 48, gfx);

            // Unlike the other sections, the else branch here does not clear TestEvaluation, so an
            // unset calibration icon prints "not done in this test" and can still lead to an OK
            // report.
            if (tabPageCalibration.ImageIndex == 1)
            {
                gfx.DrawString("Calibration (OK)", font, XBrushes.Black,
                   new XRect(40, 282, page.Width, 100), XStringFormats.TopLeft);
            }
            else if (tabPageCalibration.ImageIndex == 2)
            {
                gfx.DrawString("Calibration (Fail)", font, XBrushes.Red,
                   new XRect(40, 282, page.Width, 100), XStringFormats.TopLeft);
                TestResult = false;
            }
            else
            {
                gfx.DrawString("Calibration (not done in this test)", font, XBrushes.Black,
                   new XRect(40, 282, page.Width, 100), XStringFormats.TopLeft);
            }

            // The offset and gain values are read from the parameter text boxes, each paired with
            // its own status picture box.
            y = 302;

            // The headers at x=140 and x=260 mark where print_calibration is expected to place the
            // offset and gain columns for rows starting at x=40.
            gfx.DrawString("Offset", fontSmall, XBrushes.Black,
              new XRect(140, y, page.Width, 100), XStringFormats.TopLeft);
            gfx.DrawString("Gain", fontSmall, XBrushes.Black,
              new XRect(260, y, page.Width, 100), XStringFormats.TopLeft);

            // Seven rows from y+12 to y+84, all at x=40; each call takes label, offset text,
            // offset picture, gain text, gain picture, position and graphics.
            print_calibration("Current U", parameter_textbox17.Text, pictureBox85, parameter_textbox18.Text, pictureBox73, 40, y + 12, gfx);
            print_calibration("Current V", parameter_textbox19.Text, pictureBox82, parameter_textbox20.Text, pictureBox74, 40, y + 24, gfx);
            print_calibration("Current W", parameter_textbox21.Text, pictureBox81, parameter_textbox22.Text, pictureBox75, 40, y + 36, gfx);
            print_calibration("Voltage DC U", parameter_textbox23.Text, pictureBox80, parameter_textbox24.Text, pictureBox76, 40, y + 48, gfx);
            print_calibration("Voltage DC V", parameter_textbox26.Text, pictureBox79, parameter_textbox25.Text, pictureBox26, 40, y + 60, gfx);
            print_calibration("Voltage DC W", parameter_textbox28.Text, pictureBox57, parameter_textbox27.Text, pictureBox28, 40, y + 72, gfx);
            print_calibration("Comparator", parameter_textbox30.Text, pictureBox56, parameter_textbox29.Text, pictureBox30, 40, y + 84, gfx);

            // A fixed label; the three phase verdicts share its line at x=145, 285 and 425, the
            // same x values as each phase's value column below.
            gfx.DrawString("Power Stack", font, XBrushes.Black,
               new XRect(40, 406, page.Width, 100), XStringFormats.TopLeft);

            // Each phase has its own tab page and follows the same ImageIndex rule, so one failed
            // phase makes the whole report fail.
            if (tabPageSemistackU.ImageIndex == 1)
            {
                gfx.DrawString("U (OK)", font, XBrushes.Black,
                   new XRect(145, 406, page.Width, 100), XStringFormats.TopLeft);
            }
            else if (tabPageSemistackU.ImageIndex == 2)
            {
                gfx.DrawString("U (Fail)", font, XBrushes.Red,
                   new XRect(145, 406, page.Width, 100), XStringFormats.TopLeft);
                TestResult = false;
            }
            else
            {
                gfx.DrawString("U (not tested)", font, XBrushes.Black,
                   new XRect(145, 406, page.Width, 100), XStringFormats.TopLeft);
                TestEvaluation = false;
            }
            if (tabPageSemistackV.ImageIndex == 1)
            {
                gfx.DrawString("V (OK)", font, XBrushes.Black,
                   new XRect(285, 406, page.Width, 100), XStringFormats.TopLeft);
            }
            else if (tabPageSemistackV.ImageIndex == 2)
            {
                gfx.DrawString("V (Fail)", font, XBrushes.Red,
                   new XRect(285, 406, page.Width, 100), XStringFormats.TopLeft);
                TestResult = false;
            }
            else
            {
                gfx.DrawString("V (not tested)", font, XBrushes.Black,
                   new XRect(285, 406, page.Width, 100), XStringFormats.TopLeft);
                TestEvaluation = false;
            }
            if (tabPageSemistackW.ImageIndex == 1)
            {
                gfx.DrawString("W (OK)", font, XBrushes.Black,
                   new XRect(425, 406, page.Width, 100), XStringFormats.TopLeft);
            }
            else if (tabPageSemistackW.ImageIndex == 2)
            {
                gfx.DrawString("W (Fail)", font, XBrushes.Red,
                   new XRect(425, 406, page.Width, 100), XStringFormats.TopLeft);
                TestResult = false;
            }
            else
            {
                gfx.DrawString("W (not tested)", font, XBrushes.Black,
                   new XRect(425, 406, page.Width, 100), XStringFormats.TopLeft);
                TestEvaluation = false;
            }

            // Fourteen label rows, 12 points apart, run from 426 to 582; the Encoder heading at
            // 602 is placed 20 points below the last one.
            y = 426;

            // The row labels are drawn once at x=40 and shared by all three phases, so each
            // phase's value calls below must use the same y offsets in the same order.
            gfx.DrawString("Halt STO low", fontSmall, XBrushes.Black, new XRect(40, y, page.Width, 100), XStringFormats.TopLeft);
            gfx.DrawString("Halt Stop low", fontSmall, XBrushes.Black, new XRect(40, y + 12, page.Width, 100), XStringFormats.TopLeft);
            gfx.DrawString("Halt high", fontSmall, XBrushes.Black, new XRect(40, y + 24, page.Width, 100), XStringFormats.TopLeft);
            gfx.DrawString("Halt function", fontSmall, XBrushes.Black, new XRect(40, y + 36, page.Width, 100), XStringFormats.TopLeft);
            gfx.DrawString("GPIO 1", fontSmall, XBrushes.Black, new XRect(40, y + 48, page.Width, 100), XStringFormats.TopLeft);
            gfx.DrawString("PWM Top", fontSmall, XBrushes.Black, new XRect(40, y + 60, page.Width, 100), XStringFormats.TopLeft);
            gfx.DrawString("PWM Bot", fontSmall, XBrushes.Black, new XRect(40, y + 72, page.Width, 100), XStringFormats.TopLeft);
            gfx.DrawString("Voltage 0V", fontSmall, XBrushes.Black, new XRect(40, y + 84, page.Width, 100), XStringFormats.TopLeft);
            gfx.DrawString("Voltage 8V", fontSmall, XBrushes.Black, new XRect(40, y + 96, page.Width, 100), XStringFormats.TopLeft);
            gfx.DrawString("Current 0V", fontSmall, XBrushes.Black, new XRect(40, y + 108, page.Width, 100), XStringFormats.TopLeft);
            gfx.DrawString("Current 8V", fontSmall, XBrushes.Black, new XRect(40, y + 120, page.Width, 100), XStringFormats.TopLeft);
            gfx.DrawString("Current -8V", fontSmall, XBrushes.Black, new XRect(40, y + 132, page.Width, 100), XStringFormats.TopLeft);
            gfx.DrawString("Temperature 0V", fontSmall, XBrushes.Black, new XRect(40, y + 144, page.Width, 100), XStringFormats.TopLeft);
            gfx.DrawString("Temperature 8V", fontSmall, XBrushes.Black, new XRect(40, y + 156, page.Width, 100), XStringFormats.TopLeft);



            // HaltSignalLevel is printed in the order [0], [2], [1] to match the labels STO low,
            // Stop low and high. The low rows have no lower limit (null) and a fixed upper limit
            // of 1.5, which formats as "1.5 V".
            print_data_field_minmax(null, SemistackDataU.HaltSignalLevel[0].ToString("0.00 V"), null, 1.5f.ToString("0.0 V"),
              145, y, gfx, 50);
            print_data_field_minmax(null, SemistackDataU.HaltSignalLevel[2].ToString("0.00 V"), null, 1.5f.ToString("0.0 V"),
              145, y + 12, gfx, 50);
            // The high level is shown against the configurable range HaltMinActiveLevel to
            // HaltMaxActiveLevel, formatted to one decimal.
            print_data_field_minmax(null, SemistackDataU.HaltSignalLevel[1].ToString("0.00 V"), HaltMinActiveLevel.ToString("0.0 V"), HaltMaxActiveLevel.ToString("0.0 V"),
              145, y + 24, gfx, 50);

            // The Halt function, GPIO 1, PWM Top and PWM Bot rows have no numeric value; only
            // their pass/fail picture is printed.
            print_ok_image(pictureBox18, 145, y + 36, gfx);
            print_ok_image(pictureBox19, 145, y + 48, gfx);
            print_ok_image(pictureBox20, 145, y + 60, gfx);
            print_ok_image(pictureBox21, 145, y + 72, gfx);

            // The 0 V readings are shown to three decimals with only an upper limit,
            // AnalogMesaurementMaximumOffset.
            print_data_field_minmax(null, SemistackDataU.Voltage[0].ToString("0.000 V"), null, AnalogMesaurementMaximumOffset.ToString("0.00 V"),
              145, y + 84, gfx, 45);
            // The 8 V reading has no limits of its own; its percentage deviation goes on the same
            // row at x+45 with limits of ±2, where (-2f).ToString("0") gives "-2", so the limit
            // prints as "-2 %".
            print_data_field_minmax(null, SemistackDataU.Voltage[1].ToString("0.000 V"), null, null, 145, y + 96, gfx, 45);
            print_data_field_minmax(null, SemistackDataU.VoltagePercentage.ToString("0.00") + " %", (-2f).ToString("0") + " %",
              2f.ToString("0") + " %", 190, y + 96, gfx, 40);

            // Three current readings: [0] at 0 V is checked against the offset limit, while [1]
            // and [2], at 8 V and -8 V, are each followed by CurrentPercentage[0] and [1]
            // respectively.
            print_data_field_minmax(null, SemistackDataU.Current[0].ToString("0.000 V"), null, AnalogMesaurementMaximumOffset.ToString("0.00 V"),
              145, y + 108, gfx, 45);
            print_data_field_minmax(null, SemistackDataU.Current[1].ToString("0.000 V"), null, null, 145, y + 120, gfx, 45);
            print_data_field_minmax(null, SemistackDataU.CurrentPercentage[0].ToString("0.00") + " %", (-2f).ToString("0") + " %",
              2f.ToString("0") + " %", 190, y + 120, gfx, 40);

            print_data_field_minmax(null, SemistackDataU.Current[2].ToString("0.000 V"), null, null, 145, y + 132, gfx, 45);
            print_data_field_minmax(null, SemistackDataU.CurrentPercentage[1].ToString("0.00") + " %", (-2f).ToString("0") + " %",
             2f.ToString("0") + " %", 190, y + 132, gfx, 40);

            // Temperature uses the same pattern as voltage but with a wider ±5 % tolerance shown.
            print_data_field_minmax(null, SemistackDataU.Temperature[0].ToString("0.000 V"), null, AnalogMesaurementMaximumOffset.ToString("0.00 V"),
              145, y + 144, gfx, 45);
            print_data_field_minmax(null, SemistackDataU.Temperature[1].ToString("0.000 V"), null, null, 145, y + 156, gfx, 45);
            print_data_field_minmax(null, SemistackDataU.TemperaturePercentage.ToString("0.00") + " %", (-5f).ToString("0") + " %",
              5f.ToString("0") + " %", 190, y + 156, gfx, 40);

            // **********************************************************

            print_data_field_minmax(null, SemistackDataV.HaltSignalLevel[0].ToString("0.00 V"), null, 1.5f.ToString("0.0 V"),
              285, y, gfx, 50);
            // Phase V repeats phase U's layout shifted 140 points right (values at 285,
            // percentages at 330) and uses its own set of picture boxes.
            print_data_field_minmax(null, SemistackDataV.HaltSignalLevel[2].ToString("0.00 V"), null, 1.5f.ToString("0.0 V"),
              285, y + 12, gfx, 50);
            print_data_field_minmax(null, SemistackDataV.HaltSignalLevel[1].ToString("0.00 V"), HaltMinActiveLevel.ToString("0.0 V"), HaltMaxActiveLevel.ToString("0.0 V"),
              285, y + 24, gfx, 50);

            // The picture box numbers do not run in order across phases, so check each box against
            // its row when editing.
            print_ok_image(pictureBox40, 285, y + 36, gfx);
            print_ok_image(pictureBox39, 285, y + 48, gfx);
            print_ok_image(pictureBox35, 285, y + 60, gfx);
            print_ok_image(pictureBox34, 285, y + 72, gfx);

            print_data_field_minmax(null, SemistackDataV.Voltage[0].ToString("0.000 V"), null, AnalogMesaurementMaximumOffset.ToString("0.00 V"),
              285, y + 84, gfx, 45);
            print_data_field_minmax(null, SemistackDataV.Voltage[1].ToString("0.000 V"), null, null, 285, y + 96, gfx, 45);
            print_data_field_minmax(null, SemistackDataV.VoltagePercentage.ToString("0.00") + " %", (-2f).ToString("0") + " %",
              2f.ToString("0") + " %", 330, y + 96, gfx, 40);

            print_data_field_minmax(null, SemistackDataV.Current[0].ToString("0.000 V"), null, AnalogMesaurementMaximumOffset.ToString("0.00 V"),
              285, y + 108, gfx, 45);
            print_data_field_minmax(null, SemistackDataV.Current[1].ToString("0.000 V"), null, null, 285, y + 120, gfx, 45);
            print_data_field_minmax(null, SemistackDataV.CurrentPercentage[0].ToString("0.00") + " %", (-2f).ToString("0") + " %",
              2f.ToString("0") + " %", 330, y + 120, gfx, 40);

            print_data_field_minmax(null, SemistackDataV.Current[2].ToString("0.000 V"), null, null, 285, y + 132, gfx, 45);
            print_data_field_minmax(null, SemistackDataV.CurrentPercentage[1].ToString("0.00") + " %", (-2f).ToString("0") + " %",
             2f.ToString("0") + " %", 330, y + 132, gfx, 40);

            print_data_field_minmax(null, SemistackDataV.Temperature[0].ToString("0.000 V"), null, AnalogMesaurementMaximumOffset.ToString("0.00 V"),
              285, y + 144, gfx, 45);
            print_data_field_minmax(null, SemistackDataV.Temperature[1].ToString("0.000 V"), null, null, 285, y + 156, gfx, 45);
            print_data_field_minmax(null, SemistackDataV.TemperaturePercentage.ToString("0.00") + " %", (-5f).ToString("0") + " %",
              5f.ToString("0") + " %", 330, y + 156, gfx, 40);

            // **********************************************************

            print_data_field_minmax(null, SemistackDataW.HaltSignalLevel[0].ToString("0.00 V"), null, 1.5f.ToString("0.0 V"),
              425, y, gfx, 50);
            // Phase W is shifted a further 140 points, to 425 for values and 470 for percentages.
            print_data_field_minmax(null, SemistackDataW.HaltSignalLevel[2].ToString("0.00 V"), null, 1.5f.ToString("0.0 V"),
              425, y + 12, gfx, 50);
            print_data_field_minmax(null, SemistackDataW.HaltSignalLevel[1].ToString("0.00 V"), HaltMinActiveLevel.ToString("0.0 V"), HaltMaxActiveLevel.ToString("0.0 V"),
              425, y + 24, gfx, 50);

            print_ok_image(pictureBox49, 425, y + 36, gfx);
            print_ok_image(pictureBox48, 425, y + 48, gfx);
            print_ok_image(pictureBox47, 425, y + 60, gfx);
            print_ok_image(pictureBox46, 425, y + 72, gfx);

            print_data_field_minmax(null, SemistackDataW.Voltage[0].ToString("0.000 V"), null, AnalogMesaurementMaximumOffset.ToString("0.00 V"),
              425, y + 84, gfx, 45);
            print_data_field_minmax(null, SemistackDataW.Voltage[1].ToString("0.000 V"), null, null, 425, y + 96, gfx, 45);
            print_data_field_minmax(null, SemistackDataW.VoltagePercentage.ToString("0.00") + " %", (-2f).ToString("0") + " %",
              2f.ToString("0") + " %", 470, y + 96, gfx, 40);

            print_data_field_minmax(null, SemistackDataW.Current[0].ToString("0.000 V"), null, AnalogMesaurementMaximumOffset.ToString("0.00 V"),
              425, y + 108, gfx, 45);
            print_data_field_minmax(null, SemistackDataW.Current[1].ToString("0.000 V"), null, null, 425, y + 120, gfx, 45);
            print_data_field_minmax(null, SemistackDataW.CurrentPercentage[0].ToString("0.00") + " %", (-2f).ToString("0") + " %",
              2f.ToString("0") + " %", 470, y + 120, gfx, 40);

            print_data_field_minmax(null, SemistackDataW.Current[2].ToString("0.000 V"), null, null, 425, y + 132, gfx, 45);
            print_data_field_minmax(null, SemistackDataW.CurrentPercentage[1].ToString("0.00") + " %", (-2f).ToString("0") + " %",
             2f.ToString("0") + " %", 470, y + 132, gfx, 40);

            print_data_field_minmax(null, SemistackDataW.Temperature[0].ToString("0.000 V"), null, AnalogMesaurementMaximumOffset.ToString("0.00 V"),
              425, y + 144, gfx, 45);
            print_data_field_minmax(null, SemistackDataW.Temperature[1].ToString("0.000 V"), null, null, 425, y + 156, gfx, 45);
            print_data_field_minmax(null, SemistackDataW.TemperaturePercentage.ToString("0.00") + " %", (-5f).ToString("0") + " %",
              5f.ToString("0") + " %", 470, y + 156, gfx, 40);

            // **********************************************************

            if (tabPageEncoder.ImageIndex == 1)
            {
                // Heading y=602 is 20 points below the semistack block's last row.
                gfx.DrawString("Encoder (OK)", font, XBrushes.Black,
                   new XRect(40, 602, page.Width, 100), XStringFormats.TopLeft);
            }
            else if (tabPageEncoder.ImageIndex == 2)
            {
                gfx.DrawString("Encoder (Fail)", font, XBrushes.Red,
                   new XRect(40, 602, page.Width, 100), XStringFormats.TopLeft);
                TestResult = false;
            }
            else
            {
                gfx.DrawString("Encoder (not tested)", font, XBrushes.Black,
                   new XRect(40, 602, page.Width, 100), XStringFormats.TopLeft);
                TestEvaluation = false;
            }

            // The header row is at 622, and the A, B and Z rows follow at 634, 646 and 658.
            y = 622;

            // Twelve pictures form a grid: the rows are channels A, B and Z, and the columns are
            // four combinations of the plus and minus line states at x=70, 140, 210 and 280.
            gfx.DrawString("A", fontSmall, XBrushes.Black,
              new XRect(40, y + 12, page.Width, 100), XStringFormats.TopLeft);
            gfx.DrawString("B", fontSmall, XBrushes.Black,
              new XRect(40, y + 24, page.Width, 100), XStringFormats.TopLeft);
            gfx.DrawString("Z", fontSmall, XBrushes.Black,
              new XRect(40, y + 36, page.Width, 100), XStringFormats.TopLeft);
            gfx.DrawString("+on -off", fontSmall, XBrushes.Black,
              new XRect(70, y, page.Width, 100), XStringFormats.TopLeft);
            gfx.DrawString("+on -on", fontSmall, XBrushes.Black,
              new XRect(140, y, page.Width, 100), XStringFormats.TopLeft);
            gfx.DrawString("+off -on", fontSmall, XBrushes.Black,
              new XRect(210, y, page.Width, 100), XStringFormats.TopLeft);
            gfx.DrawString("+off -off", fontSmall, XBrushes.Black,
              new XRect(280, y, page.Width, 100), XStringFormats.TopLeft);

            // The calls go row by row, so each group of four covers one channel across the four
            // column positions.
            print_ok_image(pictureBox36, 70, y + 12, gfx);
            print_ok_image(pictureBox61, 140, y + 12, gfx);
            print_ok_image(pictureBox64, 210, y + 12, gfx);
            print_ok_image(pictureBox69, 280, y + 12, gfx);
            print_ok_image(pictureBox37, 70, y + 24, gfx);
            print_ok_image(pictureBox60, 140, y + 24, gfx);
            print_ok_image(pictureBox63, 210, y + 24, gfx);
            print_ok_image(pictureBox66, 280, y + 24, gfx);
            print_ok_image(pictureBox58, 70, y + 36, gfx);
            print_ok_image(pictureBox59, 140, y + 36, gfx);
            print_ok_image(pictureBox62, 210, y + 36, gfx);
            print_ok_image(pictureBox65, 280, y + 36, gfx);

            // Heading y=678 is 20 points below the last encoder row at 658.
            if (tabPageCAN.ImageIndex == 1)
            {
                gfx.DrawString("CAN (OK)", font, XBrushes.Black,
                   new XRect(40, 678, page.Width, 100), XStringFormats.TopLeft);
            }
            else if (tabPageCAN.ImageIndex == 2)
            {
                gfx.DrawString("CAN (Fail)", font, XBrushes.Red,
                   new XRect(40, 678, page.Width, 100), XStringFormats.TopLeft);
                TestResult = false;
            }
            else
            {
                gfx.DrawString("CAN (not tested)", font, XBrushes.Black,
                   new XRect(40, 678, page.Width, 100), XStringFormats.TopLeft);
                TestEvaluation = false;
            }

            y = 698;

            // Rows are TX=1 (recessive) at y+12 and TX=0 at y+24; the columns are CAN-L values at
            // x=80, CAN-H values at x=240 and RX transition at x=400.
            gfx.DrawString("TX = 1", fontSmall, XBrushes.Black,
              new XRect(40, y + 12, page.Width, 100), XStringFormats.TopLeft);
            gfx.DrawString("TX = 0", fontSmall, XBrushes.Black,
              new XRect(40, y + 24, page.Width, 100), XStringFormats.TopLeft);
            gfx.DrawString("CAN-L Level", fontSmall, XBrushes.Black,
              new XRect(80, y, page.Width, 100), XStringFormats.TopLeft);
            gfx.DrawString("CAN-H Level", fontSmall, XBrushes.Black,
              new XRect(240, y, page.Width, 100), XStringFormats.TopLeft);
            gfx.DrawString("RX Transition", fontSmall, XBrushes.Black,
              new XRect(400, y, page.Width, 100), XStringFormats.TopLeft);

            // PassiveLevel[1] is printed in the CAN-L column and [0] in the CAN-H column, and both
            // are checked against the same passive limits.
            print_data_field_minmax(null, CANData.PassiveLevel[1].ToString("0.00 V"), CANMinPassive.ToString("0.00 V"), CANMaxPassive.ToString("0.00 V"),
              80, y + 12, gfx, 50);
            // Status pictures at x=200 sit after the CAN-L values and those at x=360 after the
            // CAN-H values; the calls are interleaved, but each picture's own y decides its row.
            print_ok_image(pictureBox70, 200, y + 12, gfx);
            print_data_field_minmax(null, CANData.PassiveLevel[0].ToString("0.00 V"), CANMinPassive.ToString("0.00 V"), CANMaxPassive.ToString("0.00 V"),
               240, y + 12, gfx, 50);
            print_ok_image(pictureBox50, 200, y + 24, gfx);

            // In the TX=0 row, CAN-L is shown as MinLevel[1] with a fixed lower limit of 0.5 V,
            // and CAN-H as MaxLevel[0] against the configurable active-high range.
            print_data_field_minmax(null, CANData.MinLevel[1].ToString("0.00 V"), 0.5f.ToString("0.00 V"), CANMaxActiveL.ToString("0.00 V"),
              80, y + 24, gfx, 50);
            print_ok_image(pictureBox25, 360, y + 12, gfx);
            print_data_field_minmax(null, CANData.MaxLevel[0].ToString("0.00 V"), CANMinActiveH.ToString("0.00 V"), CANMaxActiveH.ToString("0.00 V"),
              240, y + 24, gfx, 50);
            print_ok_image(pictureBox29, 360, y + 24, gfx);

            // The RX transition column shows only pass/fail pictures, one per TX row.
            print_ok_image(pictureBox27, 400, y + 12, gfx);
            print_ok_image(pictureBox55, 400, y + 24, gfx);

            // The difference column is drawn directly; the note under it is literal text and is
            // not built from any limit variable here.
            gfx.DrawString("H/L Difference", fontSmall, XBrushes.Black,
              new XRect(490, y, page.Width, 100), XStringFormats.TopLeft);
            gfx.DrawString("(CAN-H - CAN-L > 1,5V)", fontTollerance, XBrushes.Black,
              new XRect(490, y + 12, page.Width, 100), XStringFormats.TopLeft);
            // DiffLevel is printed without a limit range; its verdict comes only from pictureBox88
            // beside it.
            gfx.DrawString(CANData.DiffLevel.ToString("0.00 V"), fontRes, XBrushes.Black,
              new XRect(490, y + 24, page.Width, 100), XStringFormats.TopLeft);
            print_ok_image(pictureBox88, 530, y + 24, gfx);

            // Heading y=742 is 20 points below the TX=0 row at 722.
            if (tabPageMisc.ImageIndex == 1)
            {
                gfx.DrawString("Misc (OK)", font, XBrushes.Black,
                   new XRect(40, 742, page.Width, 100), XStringFormats.TopLeft);
            }
            else if (tabPageMisc.ImageIndex == 2)
            {
                gfx.DrawString("Misc (Fail)", font, XBrushes.Red,
                   new XRect(40, 742, page.Width, 100), XStringFormats.TopLeft);
                TestResult = false;
            }
            else
            {
                gfx.DrawString("Misc (not tested)", font, XBrushes.Black,
                   new XRect(40, 742, page.Width, 100), XStringFormats.TopLeft);
                TestEvaluation = false;
            }

            // The first row holds five label/picture pairs side by side; the brake comparator rows
            // follow at 774 and 786.
            y = 762;

            // Each status picture is offset from its label by about the label's width, so longer
            // label text would overlap the picture.
            gfx.DrawString("SD-Card", fontSmall, XBrushes.Black, new XRect(40, y, page.Width, 100), XStringFormats.TopLeft);
            print_ok_image(pictureBox42, 90, y, gfx);
            gfx.DrawString("Boot-Button", fontSmall, XBrushes.Black, new XRect(140, y, page.Width, 100), XStringFormats.TopLeft);
            print_ok_image(pictureBox68, 210, y, gfx);
            gfx.DrawString("Input LED", fontSmall, XBrushes.Black, new XRect(240, y, page.Width, 100), XStringFormats.TopLeft);
            print_ok_image(pictureBox71, 310, y, gfx);
            gfx.DrawString("Output LED", fontSmall, XBrushes.Black, new XRect(340, y, page.Width, 100), XStringFormats.TopLeft);
            print_ok_image(pictureBox72, 410, y, gfx);
            gfx.DrawString("Status LED", fontSmall, XBrushes.Black, new XRect(440, y, page.Width, 100), XStringFormats.TopLeft);
            print_ok_image(pictureBox83, 510, y, gfx);

            // The raw comparator voltage has no limits; its percentage is printed with three
            // decimals and ±2 limits using "0.0", so the limits read "-2.0 %" and "2.0 %", e.g.
            // 0.1234 prints as 0.123 %.
            gfx.DrawString("Brake Comparator 6V", fontSmall, XBrushes.Black, new XRect(40, y + 12, page.Width, 100), XStringFormats.TopLeft);
            print_data_field_minmax(null, miscData.BrakeComp1.ToString("0.000 V"), null, null, 170, y + 12, gfx, 50);
            print_data_field_minmax(null, miscData.BrakeComp1Percent.ToString("0.000") + " %", (-2f).ToString("0.0") + " %",
                2f.ToString("0.0") + " %", 240, y + 12, gfx, 50);
            print_ok_image(pictureBox86, 390, y + 12, gfx);

            gfx.DrawString("Brake Comparator 8V", fontSmall, XBrushes.Black, new XRect(40, y + 24, page.Width, 100), XStringFormats.TopLeft);
            print_data_field_minmax(null, miscData.BrakeComp2.ToString("0.000 V"), null, null, 170, y + 24, gfx, 50);
            print_data_field_minmax(null, miscData.BrakeComp2Percent.ToString("0.000") + " %", (-2f).ToString("0.0") + " %",
                2f.ToString("0.0") + " %", 240, y + 24, gfx, 50);
            print_ok_image(pictureBox87, 390, y + 24, gfx);

            // The overall verdict at y=806 gives Fail precedence over Incomplete; a fully passed
            // report draws no verdict line and only differs by its file suffix.
            if (TestResult == false)
            {
                gfx.DrawString("Test not successful", font, XBrushes.Red,
                   new XRect(40, 806, page.Width, 100), XStringFormats.TopLeft);
                // The name is PathnameDataPath, a backslash, the serial number padded to at least
                // six digits (1234 becomes 001234), the yyMMdd_HHmmss timestamp and a suffix;
                // because the result is stored in the field Report_filename, it stays set after
                // the method returns.
                Report_filename = PathnameDataPath + "\\" + DUTSerialNumber.ToString("000000") + "_" + DateTime.Now.ToString("yyMMdd_HHmmss") + "_Fail.pdf";
            }
            else
            {
                if (TestEvaluation == false)
                {
                    gfx.DrawString("Not all Tests completed", font, XBrushes.Red,
                       new XRect(40, 806, page.Width, 100), XStringFormats.TopLeft);
                    // Same pattern with the _Incomplete suffix; two reports for the same serial
                    // and outcome within one second get the same name, and the later one replaces
                    // the earlier.
                    Report_filename = PathnameDataPath + "\\" + DUTSerialNumber.ToString("000000") + "_" + DateTime.Now.ToString("yyMMdd_HHmmss") + "_Incomplete.pdf";
                }
                else
                {
                    // The _OK suffix is used only when TestResult and TestEvaluation are both
                    // still true.
                    Report_filename = PathnameDataPath + "\\" + DUTSerialNumber.ToString("000000") + "_" + DateTime.Now.ToString("yyMMdd_HHmmss") + "_OK.pdf";
                }
            }

            // The messages page is added before saving, so it ends up as page two of the same
            // file.
            if (messages.Count > 0)
            {
                // gfx is reassigned here; the first page's graphics object is not used again.
                page = document.AddPage();
                gfx = XGraphics.FromPdfPage(page);

                gfx.DrawString("Gardeno Semistack Test Report", fontTitle, XBrushes.Black,
               new XRect(40, 20, page.Width, 20), XStringFormats.TopLeft);

                gfx.DrawString(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString(), font, XBrushes.Black,
                  new XRect(420, 25, 100, 100), XStringFormats.TopLeft);

                // The title, time and serial number are repeated so that this page still
                // identifies the unit when it is read on its own.
                print_data_field("Serial Number", parameter_textbox49.Text, 40, 50, gfx);

                gfx.DrawString("Messages", font, XBrushes.Black, new XRect(40, 70, page.Width, 20), XStringFormats.TopLeft);

                // Message lines start under the Messages heading at 70.
                y = 90;

                // Line i is drawn at 90 + 12·i, e.g. the tenth message (i = 9) at 198; every
                // message goes on this one page, one line each, with no wrapping or further pages.
                for (int i = 0; i < messages.Count; i++)
                {
                    gfx.DrawString(messages[i], fontRes, XBrushes.Black, new XRect(40, y + i * 12, page.Width, 100), XStringFormats.TopLeft);
                }
            }

            // Only the write is guarded; errors while drawing the pages above are not caught here.
            try
            {
                // FileShare.Read lets a viewer read the file while it is being written.
                // FileMode.Create truncates any existing file of the same name.
                // Only IOException is caught; the stream is closed whether Save succeeds or throws.
                using (FileStream fs = new FileStream(Report_filename, FileMode.Create, FileAccess.Write, FileShare.Read))
                {
                    // Save serializes all pages into the stream in one call; the using block
                    // disposes the stream afterwards.
                    document.Save(fs);
                }
            }
            catch (IOException ex)
            {
                // The user only sees a message box and the method returns normally, with
                // Report_filename still naming the file that was not written. Access denial raises
                // UnauthorizedAccessException, which is not an IOException, so it is not caught
                // here.
                MessageBox.Show("Cannot write to file: " + ex.Message);
            }
        }
    }
}
