/*
 * Runs the programming and test steps of a commissioning tab form against two parameter sets:
 * TestDevice, the fixture, and DeviceUnderTest. Firmware programming is asynchronous:
 * StartProgramFirmware sends the programmer command and subscribes waitProgrammingFinished to
 * ParaInterface.ReadParameterListDone, which checks the status on each event and unsubscribes once
 * an end state is reached. On success it goes on to RunCommissioning if CommissioningStatus is
 * still nonzero. Identity reading, serial number assignment, and the supply and digital I/O tests
 * run synchronously, with Thread.Sleep settling delays, and append their records to result files
 * keyed by DUTSerialNumber. Tab image index 1 marks a pass, 2 a failure and 0 a reset.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using TALTEDEX.Interface;
using TALTEDEX.Interface.Parameter;
using TALTEDEX.BootETH;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System.Xml.Serialization;
using System.Linq;
using DYMO.Label.Framework;

namespace TALTEDEX.DeviceTest
{
	public partial class SemistackTestForm : Form
	{

		/// <summary>
		/// Starts programming and returns at once; the outcome arrives later through
		/// waitProgrammingFinished. type is compared with firmware enum values, and the selector
		/// index is type-1, so type 1 selects entry 0.
		/// </summary>
		private void StartProgramFirmware(uint type) 
		{
			firmware_selector.SelectedIndex = (int)type-1;
			if (type == (uint)firmware.Testapp)
			{
				toolStripStatusLabel2.Text = "Programming Testfirmware";
			}
			else if (type ==  (uint)firmware.Bootloader)
			{
				toolStripStatusLabel2.Text = "Programming Bootloader";
			}
			else if (type ==  (uint)firmware.Application)
			{
				toolStripStatusLabel2.Text = "Programming Application";
			}
			// The bar is scaled to 100 because waitProgrammingFinished writes the programmer's
			// progress value straight into it.
			toolStripProgressBar1.Maximum = 100;
			toolStripProgressBar1.Value = 0;
			statusStrip1.Update();

			ResetCommand_CheckBox.aktualisieren();
			BootCommand_CheckBox.aktualisieren();
			// Both commands are set together, and reset is released after 100 ms while the boot
			// command stays set. The boot command is cleared again only in the Success branch of
			// waitProgrammingFinished, and 250 ms pass before the programmer command goes out.
			ResetCommand_CheckBox.Checked = true;	
			BootCommand_CheckBox.Checked  = true;	
			Thread.Sleep(100);
			ResetCommand_CheckBox.Checked = false;	
			Thread.Sleep(250);
			// The firmware kind itself is the command value, written to index 0 of the fixture's
			// programmer command parameter.
			TestDevice.Parameters[ParaIdTestdevice.SerialProgrammerCommand].WriteToDevice<uint>(type,0); // programm Command
			// The timeout counts ReadParameterListDone events, not seconds;
			// waitProgrammingFinished decrements it once per event.
			Programming_timeout = 120;
			// A handler left from a run that is still waiting is removed first, so each event runs
			// it once.
			ParaInterface.ReadParameterListDone -= new EventHandler(waitProgrammingFinished);
			ParaInterface.ReadParameterListDone += new EventHandler(waitProgrammingFinished);	
		}
		
		/// <summary>
		/// Runs once per ReadParameterListDone while subscribed. Every branch that ends the wait
		/// unsubscribes, so later events no longer reach it. The checks run in this order: fixture
		/// lost, timeout, Error, Success, and otherwise only a progress update.
		/// </summary>
		private void waitProgrammingFinished(object sender, EventArgs e)
		{
			// The event can be raised off the UI thread, so the call is reposted to the form
			// thread with the same arguments before any control is touched.
			if (this.InvokeRequired)
			{this.BeginInvoke(new ProgramFinishedDelegate(waitProgrammingFinished), new object[] { sender, e });return;}
			// Without a fixture no status can be read, so the wait ends and CommissioningStatus is
			// zeroed so no commissioning continues.
			if (TestDevice == null)
			{
				ParaInterface.ReadParameterListDone -= new EventHandler(waitProgrammingFinished);	
				toolStripStatusLabel2.Text = "Device Lost";
				tabPageProgram.ImageIndex = 2;
				WriteMessage("Device Lost");
				CommissioningStatus = 0;
				return;
			}
			// The counter is decremented before the status is checked. With 120 the timeout fires
			// on the 120th event, unless that read reports Success.
			Programming_timeout --;
			// Because the timeout check comes first, an Error status on the final event is
			// reported as a timeout rather than as an error.
			if ((Programming_timeout == 0) && (TestDevice.Parameters[ParaIdTestdevice.SerialProgrammerCommand].Value(0,0) != "Success"))
			{
				ParaInterface.ReadParameterListDone -= new EventHandler(waitProgrammingFinished);	
				toolStripStatusLabel2.Text = "Programming timeout";
				tabPageProgram.ImageIndex = 2;
				WriteMessage("Programming timeout");
				// Each failure branch zeroes CommissioningStatus, which is what stops the
				// RunCommissioning call further down on later runs.
				CommissioningStatus = 0;
				return;
			}
			if (TestDevice.Parameters[ParaIdTestdevice.SerialProgrammerCommand].Value(0,0) == "Error")
			{
				ParaInterface.ReadParameterListDone -= new EventHandler(waitProgrammingFinished);	
				toolStripStatusLabel2.Text = "Programming Error";
				tabPageProgram.ImageIndex = 2;
				WriteMessage("Programming Error");
				CommissioningStatus = 0;
				return;
			}
			if (TestDevice.Parameters[ParaIdTestdevice.SerialProgrammerCommand].Value(0,0) == "Success")
			{
				ParaInterface.ReadParameterListDone -= new EventHandler(waitProgrammingFinished);	
				// After success, reset is pulsed with the boot command cleared, 100 ms on and 100
				// ms settle.
				ResetCommand_CheckBox.Checked = true;	
				BootCommand_CheckBox.Checked  = false;	
				Thread.Sleep(100);
				ResetCommand_CheckBox.Checked = false;	
				Thread.Sleep(100);
				tabPageProgram.ImageIndex = 1;
				toolStripProgressBar1.Value = 100;
				toolStripStatusLabel2.Text = "Programming finished";
				statusStrip1.Update();
				// Commissioning continues only when this programming run was started with a
				// nonzero CommissioningStatus and nothing zeroed it since.
				if (CommissioningStatus != 0)
				{
					RunCommissioning();
				}
			}
			else
			{
				// The progress text is split at commas and only the first field is parsed, e.g.
				// "42,..." sets the bar to 42. The field must be numeric or Convert.ToInt32
				// throws, and it must fall within 0 to 100 or the ProgressBar throws.
				toolStripProgressBar1.Value = Convert.ToInt32(TestDevice.Parameters[ParaIdTestdevice.SerialProgrammerProgress].Value(0,0).Split(new char[] { ',' })[0]);
				statusStrip1.Update();
			}
		}

		
		private void linkLabel18_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OnlineHelp.OpenDocument(@"help\Prüfgerät","Programming.html");
		}

		/// <summary>
		/// Returns false at the first parameter ParameterCheck rejects, before any text box is
		/// changed. Only after all ten checks pass are the fields filled, each Tag with the raw
		/// uint read from the device and each Text with its formatted value.
		/// </summary>
		private bool updateBasicTab()
		{
			if (!ParameterCheck((ushort)ParaIndex.Identstring, "Identification")) { return false;}
			if (!ParameterCheck((ushort)ParaIndex.ProcessorSerialNumber, "ProcessorSerialNumber")) { return false;}
			if (!ParameterCheck((ushort)ParaIndex.DeviceHardwareVersion, "DeviceHardwareVersion")) { return false;}
			if (!ParameterCheck((ushort)ParaIndex.DeviceSerialNumber, "DeviceSerialNumber")) { return false;}
			if (!ParameterCheck((ushort)ParaIndex.MACSerialNumber, "MACSerialNumber")) { return false;}
			if (!ParameterCheck((ushort)ParaIndex.SVNRevision, "SVNRevision")) { return false;}
			if (!ParameterCheck((ushort)ParaIndex.LibRevision, "LibRevision")) { return false;}
			if (!ParameterCheck((ushort)ParaIndex.BootloaderVersion, "Bootloader Version")) { return false;}
			if (!ParameterCheck((ushort)ParaIndex.CRC_Bootloader, "Bootloader Version")) { return false;}
			if (!ParameterCheck((ushort)ParaIndex.BootCRC, "Bootloader Version")) { return false;}
			textBox_IdentString.Text = DeviceUnderTest.Parameters[(ushort)ParaIndex.Identstring].Value(0,0);
			// setSerialNumber unboxes these three Tags as uint, so this method must have run
			// first; an unset Tag makes that cast throw.
			textBox_ProzessorSerial1.Tag = DeviceUnderTest.Parameters[(ushort)ParaIndex.ProcessorSerialNumber].ReadFromDevice<uint>(0);
			textBox_ProzessorSerial1.Text = DeviceUnderTest.Parameters[(ushort)ParaIndex.ProcessorSerialNumber].Value(0,0);
			textBox_ProzessorSerial2.Tag = DeviceUnderTest.Parameters[(ushort)ParaIndex.ProcessorSerialNumber].ReadFromDevice<uint>(1);
			textBox_ProzessorSerial2.Text = DeviceUnderTest.Parameters[(ushort)ParaIndex.ProcessorSerialNumber].Value(1,0);
			textBox_ProzessorSerial3.Tag = DeviceUnderTest.Parameters[(ushort)ParaIndex.ProcessorSerialNumber].ReadFromDevice<uint>(2);
			textBox_ProzessorSerial3.Text = DeviceUnderTest.Parameters[(ushort)ParaIndex.ProcessorSerialNumber].Value(2,0);
			// DUTSerialNumber keys every record the supply and digital tests append to their
			// result files.
			DUTSerialNumber = DeviceUnderTest.Parameters[(ushort)ParaIndex.DeviceSerialNumber].ReadFromDevice<uint>(0);
			textBox_SoftwareVersion.Tag = DeviceUnderTest.Parameters[(ushort)ParaIndex.SVNRevision].ReadFromDevice<uint>(0);
			textBox_SoftwareVersion.Text = DeviceUnderTest.Parameters[(ushort)ParaIndex.SVNRevision].Value(0,0);
			textBox_LibRevision.Tag = DeviceUnderTest.Parameters[(ushort)ParaIndex.LibRevision].ReadFromDevice<uint>(0);
			textBox_LibRevision.Text = DeviceUnderTest.Parameters[(ushort)ParaIndex.LibRevision].Value(0,0);
			textBox_BootloaderVersion.Tag = DeviceUnderTest.Parameters[(ushort)ParaIndex.BootloaderVersion].ReadFromDevice<uint>(0);
			textBox_BootloaderVersion.Text = DeviceUnderTest.Parameters[(ushort)ParaIndex.BootloaderVersion].Value(0,0);
			textBox_FirmwareCRC.Tag = DeviceUnderTest.Parameters[(ushort)ParaIndex.CRC_Bootloader].ReadFromDevice<uint>(0);
			textBox_FirmwareCRC.Text = DeviceUnderTest.Parameters[(ushort)ParaIndex.CRC_Bootloader].Value(0,0);
			textBox_BLCRC.Tag = DeviceUnderTest.Parameters[(ushort)ParaIndex.BootCRC].ReadFromDevice<uint>(0);
			textBox_BLCRC.Text = DeviceUnderTest.Parameters[(ushort)ParaIndex.BootCRC].Value(0,0);
			// The six MAC bytes are kept in miscData.Mac and shown as two-digit upper-case hex,
			// e.g. byte 10 shows as "0A".
			miscData.Mac[0] = DeviceUnderTest.Parameters[(ushort)ParaIndex.MACSerialNumberRaw].ReadFromDevice<byte>(0);
			textBox43.Text = miscData.Mac[0].ToString("X2");
			miscData.Mac[1] = DeviceUnderTest.Parameters[(ushort)ParaIndex.MACSerialNumberRaw].ReadFromDevice<byte>(1);
			textBox45.Text = miscData.Mac[1].ToString("X2");
			miscData.Mac[2] = DeviceUnderTest.Parameters[(ushort)ParaIndex.MACSerialNumberRaw].ReadFromDevice<byte>(2);
			textBox64.Text = miscData.Mac[2].ToString("X2");
			miscData.Mac[3] = DeviceUnderTest.Parameters[(ushort)ParaIndex.MACSerialNumberRaw].ReadFromDevice<byte>(3);
			textBox63.Text = miscData.Mac[3].ToString("X2");
			miscData.Mac[4] = DeviceUnderTest.Parameters[(ushort)ParaIndex.MACSerialNumberRaw].ReadFromDevice<byte>(4);
			textBox66.Text = miscData.Mac[4].ToString("X2");
			miscData.Mac[5] = DeviceUnderTest.Parameters[(ushort)ParaIndex.MACSerialNumberRaw].ReadFromDevice<byte>(5);
			textBox65.Text = miscData.Mac[5].ToString("X2");
			return true;
		}
	
		/// <summary>
		/// Uses an XML list of deviceinfo records in FilenameDevices as a registry, starting from
		/// an empty list when the file is missing. A device whose three processor serial parts all
		/// match a record gets that record's serial number, MAC and hardware version written back,
		/// and the file is left unchanged. Otherwise the device gets the highest stored serial and
		/// MAC plus one and hardware version 1, and the list, with the new record added, is written
		/// back.
		/// </summary>
		private void setSerialNumber()
		{
			List<deviceinfo> list = new List<deviceinfo>();
			UInt32 oldSerialNumber = 0, oldMacAddress = 0, newHardware=1;

			if (File.Exists(FilenameDevices))
			{
				using (TextReader reader = new StreamReader(FilenameDevices))
				{
					XmlSerializer serializer = new XmlSerializer(typeof(List<deviceinfo>));
					list = (List<deviceinfo>)serializer.Deserialize(reader);
					reader.Close();
				}
			}
			foreach (deviceinfo device in list)
			{
				if (device.SerialNumber > oldSerialNumber)
					oldSerialNumber = device.SerialNumber;
				if (device.MAC_Address > oldMacAddress)
					oldMacAddress = device.MAC_Address;
				// All three processor serial parts must match; a partial match counts as a new
				// device.
				if (device.ProcessorSerial1 == (uint)textBox_ProzessorSerial1.Tag &&
				    device.ProcessorSerial2 == (uint)textBox_ProzessorSerial2.Tag &&
				    device.ProcessorSerial3 == (uint)textBox_ProzessorSerial3.Tag)
				{
					oldSerialNumber = device.SerialNumber;
					DeviceUnderTest.Parameters[(ushort)ParaIndex.DeviceSerialNumber].WriteToDevice<UInt32>(oldSerialNumber, 0);
					DUTSerialNumber = oldSerialNumber;
					oldMacAddress = device.MAC_Address;
					DeviceUnderTest.Parameters[(ushort)ParaIndex.MACSerialNumber].WriteToDevice<UInt32>(oldMacAddress, 0);
					newHardware = device.HardwareVersion;
					DeviceUnderTest.Parameters[(ushort)ParaIndex.DeviceHardwareVersion].WriteToDevice<UInt32>(newHardware, 0);
					// Returning here skips both the increment and the file write, so a known
					// device keeps its numbers and adds no duplicate record.
					return;
				}
			}
			// Serial and MAC are each the maximum over all records plus one, tracked
			// independently. Example: serials 5 and 7 with MACs 100 and 103 give 8 and 104, and an
			// empty registry gives 1 and 1.
			oldSerialNumber++;
			oldMacAddress++;
			DUTSerialNumber = oldSerialNumber;
			DeviceUnderTest.Parameters[(ushort)ParaIndex.DeviceSerialNumber].WriteToDevice<UInt32>(oldSerialNumber, 0);
			DeviceUnderTest.Parameters[(ushort)ParaIndex.DeviceHardwareVersion].WriteToDevice<UInt32>(newHardware, 0);
			DeviceUnderTest.Parameters[(ushort)ParaIndex.MACSerialNumber].WriteToDevice<UInt32>(oldMacAddress, 0);
			deviceinfo newDevice = new deviceinfo();
			newDevice.SerialNumber = oldSerialNumber; 
			newDevice.ProcessorSerial1 = (uint)textBox_ProzessorSerial1.Tag; 
			newDevice.ProcessorSerial2 = (uint)textBox_ProzessorSerial2.Tag; 
			newDevice.ProcessorSerial3 = (uint)textBox_ProzessorSerial3.Tag; 
			// Both hardware fields get the same value; the match branch above reads back only
			// HardwareVersion.
			newDevice.Hardware_Version = newHardware; 
			newDevice.MAC_Address = oldMacAddress; 
			newDevice.HardwareVersion = newHardware; 
			list.Add(newDevice);
			// StreamWriter replaces the file, so the full list, old records plus the new one, is
			// serialized again.
			using (TextWriter writer = new StreamWriter(FilenameDevices))
			{
				XmlSerializer  serializer = new XmlSerializer(typeof(List<deviceinfo>));
				serializer.Serialize(writer, list);
			}
		}
		/// <summary>
		/// Writes a command value to Programmodus, then reads the same parameter every 100 ms while
		/// it still reads 2, at most 50 times, about 5 seconds. Starting programmResult at 2 forces
		/// at least one read. Only a final value of 0 counts as success; a value still at 2 after
		/// the last poll, or any other value, is a failure.
		/// </summary>
		private bool ProgramSerialNumber()
		{
			toolStripStatusLabel2.Text = "Programming in progress";
			statusStrip1.Update();
			DeviceUnderTest.Parameters[(ushort)ParaIndex.Programmodus].WriteToDevice<uint>(12345, 0);
			int i = 50;
			UInt32 programmResult = 2;
			while(i>0 && programmResult == 2)
			{
				Thread.Sleep(100);
				programmResult = DeviceUnderTest.Parameters[(ushort)ParaIndex.Programmodus].ReadFromDevice<UInt32>(0);
				i--;
			}
			if (programmResult == 0)
			{
				toolStripStatusLabel2.Text = "Programming Data OK";
				tabPageBasic.ImageIndex = 1;
				return true;
			}
			toolStripStatusLabel2.Text = "Programming Data failed";
			tabPageBasic.ImageIndex = 2;
			return false;
		}
		private void button_ProgramBasicData_Click(object sender, EventArgs e)
		{
			ProgramSerialNumber();
		}
		/// <summary>
		/// Writes to the device and to the registry file, and relies on updateBasicTab having
		/// filled the processor serial Tags.
		/// </summary>
		private void FindSerialNumber_Click(object sender, EventArgs e)
		{
			setSerialNumber();
		}
		private void linkLabel7_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OnlineHelp.OpenDocument(@"help\Prüfgerät","Basic.html");
		}
		private void button_SupplyTest_Click(object sender, EventArgs e)
		{
			supply_test();
		}
		/// <summary>
		/// Only PictureBoxes that sit directly in a GroupBox on the tab are reset; deeper nesting
		/// or pictures placed on the tab itself are not visited.
		/// </summary>
		private void resetSupplyTest()
		{
			foreach (Control c in tabPageSupply.Controls)
			{
				if (c is GroupBox)
				{
					foreach (Control c2 in c.Controls)
					{
						if (c2 is PictureBox)
						{
							SetImageUnknown((PictureBox)c2);	
						}	
					}	
				}	
			}
			tabPageSupply.ImageIndex = 0;
			this.Update();
		}
		
		/// <summary>
		/// All six values are read first, then each is checked against a lower and an upper limit
		/// held as boxed floats in text box Tags. Every check runs even after a failure, so every
		/// indicator is updated and each failing limit writes its own message. The bar goes from 1
		/// to 7, one step per measured value.
		/// </summary>
		private bool supply_test()
		{
			bool erg = true;
			Console.WriteLine("Supply Test started");
			toolStripStatusLabel2.Text = "Supply Test running";
			statusStrip1.Update();
			resetSupplyTest();
			toolStripProgressBar1.Maximum = 7;
			toolStripProgressBar1.Value = 1;
			supplyData.data3v3 = DeviceUnderTest.Parameters[ParaIdTestFirmware.Voltage3V3].ReadFromDevice<float>(0);	
			supplyData.data3Vref = DeviceUnderTest.Parameters[ParaIdTestFirmware.Voltage3Vref].ReadFromDevice<float>(0);	
			supplyData.data5v = DeviceUnderTest.Parameters[ParaIdTestFirmware.Voltage5V].ReadFromDevice<float>(0);	
			supplyData.data24v = DeviceUnderTest.Parameters[ParaIdTestFirmware.Voltage24V].ReadFromDevice<float>(0);	
			supplyData.data24VB6 = DeviceUnderTest.Parameters[ParaIdTestFirmware.Voltage24V_B6].ReadFromDevice<float>(0);	
			supplyData.dataTCP = DeviceUnderTest.Parameters[ParaIdTestFirmware.TempControlPrint].ReadFromDevice<float>(0);
			
			// Both bounds are strict: a reading exactly equal to a limit fails. For example, 3.25
			// with limits 3.2 and 3.4 passes both checks.
			TestVoltage( supplyData.data3v3 > (float)textBox14.Tag, ref erg, "3,3V Supply Voltage too low", pictureBox1);
			TestVoltage( supplyData.data3v3 < (float)textBox15.Tag, ref erg, "3,3V Supply Voltage too high", pictureBox54);
			toolStripProgressBar1.Value = 2;
			TestVoltage( supplyData.data3Vref > (float)textBox17.Tag, ref erg, "3V Reference Supply Voltage too low", pictureBox2);
			TestVoltage( supplyData.data3Vref < (float)textBox16.Tag, ref erg, "3V Reference Supply Voltage too high", pictureBox53);
			toolStripProgressBar1.Value = 3;
			TestVoltage( supplyData.data5v > (float)textBox20.Tag, ref erg, "5V Supply Voltage too low", pictureBox3);
			TestVoltage( supplyData.data5v < (float)textBox19.Tag, ref erg, "5V Supply Voltage too high", pictureBox52);
			toolStripProgressBar1.Value = 4;
			TestVoltage( supplyData.data24v > (float)textBox23.Tag, ref erg, "24V Supply Voltage too low", pictureBox4);
			TestVoltage( supplyData.data24v < (float)textBox22.Tag, ref erg, "24V Supply Voltage too high", pictureBox51);
			toolStripProgressBar1.Value = 5;
			TestVoltage( supplyData.data24VB6 > (float)textBox92.Tag, ref erg, "24V B6 Supply Voltage too low", pictureBox77);
			TestVoltage( supplyData.data24VB6 < (float)textBox91.Tag, ref erg, "24V B6 Supply Voltage too high", pictureBox43);
			toolStripProgressBar1.Value = 6;
			TestVoltage( supplyData.dataTCP > (float)textBox95.Tag, ref erg, "Temperature Control Print too low", pictureBox84);
			TestVoltage( supplyData.dataTCP < (float)textBox94.Tag, ref erg, "Temperature Control Print too high", pictureBox78);
			toolStripProgressBar1.Value = 7;
			if (erg)
			{
				tabPageSupply.ImageIndex = 1;
				Console.WriteLine("Supply Test Successful");
			}
			else
			{
				tabPageSupply.ImageIndex = 2;
				Console.WriteLine("Supply Test failed");
			}		
			// The result is stored before DataOutput is called for the appended record.
			supplyData.result = erg;
			File.AppendAllText(FilenameSupplyData,supplyData.DataOutput(DUTSerialNumber));
			toolStripStatusLabel2.Text = "Supply Test finished";
			return erg;
		}
		/// <summary>
		/// The condition is evaluated by the caller. This method only ever lowers globalErg and
		/// never raises it back, so one failure stays for the whole test.
		/// </summary>
		private bool TestVoltage(bool test, ref bool globalErg, string messagetext, PictureBox x)
		{
			if (!test)
			{
				globalErg = false;
				WriteMessage(messagetext);
				SetImageFail(x);	
				return false;
			} 
			else
				SetImageOK(x);
			return true;
		}
		private void linkLabel8_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OnlineHelp.OpenDocument(@"help\Prüfgerät","Supply.html");
		}
		private void button_DigitalTest_Click(object sender, EventArgs e)
		{
			digital_IO_test();
		}

		/// <summary>
		/// The bar maximum of 15 is one step before the inputs, nine TestInput calls, one step
		/// before the outputs and four TestOutput calls, since each test call adds its own step.
		/// Every input and output is tested even after a failure, and the overall result is the AND
		/// of all of them.
		/// </summary>
		private bool digital_IO_test()
		{
			bool erg = true;
			toolStripStatusLabel2.Text = "digital IO Test running";
			Console.WriteLine("Digital IO Test started");
			statusStrip1.Update();
			resetDigital();
			toolStripProgressBar1.Maximum = 15;
			toolStripProgressBar1.Value = 0;
			
			// These fifteen checkboxes are cleared and the form repainted before any stimulus is
			// applied.
			parameter_CheckBox_Bool39.Checked = false;
			parameter_CheckBox_Bool40.Checked = false;
			parameter_CheckBox_Bool52.Checked = false;
			parameter_CheckBox_Bool51.Checked = false;
			parameter_CheckBox_Bool67.Checked = false;
			parameter_CheckBox_Bool66.Checked = false;
			parameter_CheckBox_Bool1.Checked  = false;
			parameter_CheckBox_Bool4.Checked  = false;
			parameter_CheckBox_Bool6.Checked  = false;
			parameter_CheckBox_Bool8.Checked  = false;
			parameter_CheckBox_Bool10.Checked = false;
			parameter_CheckBox_Bool12.Checked = false;
			parameter_CheckBox_Bool26.Checked = false;
			parameter_CheckBox_Bool28.Checked = false;
			parameter_CheckBox_Bool30.Checked = false;
			this.Update();
			
			toolStripProgressBar1.Value ++;
			this.Update();
			// With the DAC enable mask at 0 every input should read low, which is the starting
			// state each TestInput checks.
			TestDevice.Parameters[ParaIdTestdevice.IOEnableDACOutputs].WriteToDevice<UInt32>(0,0);
			Thread.Sleep(100);
			// Each TestInput restores the mask and DAC voltage to 0 on exit, so the next input
			// again starts with all inputs off.
			if (!TestInput(0, ref digitalData.DigitalInputs[0], "Digital Input 1", pictureBox5))
				erg = false;
			if (!TestInput(1, ref digitalData.DigitalInputs[1], "Digital Input 2", pictureBox6))
				erg = false;
			if (!TestInput(2, ref digitalData.DigitalInputs[2], "Digital Input 3", pictureBox7))
				erg = false;
			if (!TestInput(3, ref digitalData.DigitalInputs[3], "Digital Input 4", pictureBox8))
				erg = false;
			if (!TestInput(4, ref digitalData.DigitalInputs[4], "Digital Input 5", pictureBox9))
				erg = false;
			if (!TestInput(5, ref digitalData.DigitalInputs[5], "Digital Input 6", pictureBox10))
				erg = false;
			if (!TestInput(6, ref digitalData.DigitalInputs[6], "STO A", pictureBox15))
				erg = false;
			if (!TestInput(7, ref digitalData.DigitalInputs[7], "STO B", pictureBox16))
				erg = false;
			if (!TestInput(8, ref digitalData.DigitalInputs[8], "Run", pictureBox17))
				erg = false;

			toolStripProgressBar1.Value ++;
			this.Update();
			// Both the device's outputs and the overload relay are switched off, because
			// TestOutput's off-state checks assume all four outputs are off.
			DeviceUnderTest.Parameters[ParaIdTestFirmware.DigitalOutputs].WriteToDevice<UInt32>(0,0);
			TestDevice.Parameters[ParaIdTestdevice.DigitalOutputOverloadRelais].WriteToDevice<UInt32>(0,0);
			Thread.Sleep(100);
			
			if (!TestOutput(0, ref digitalData.DigitalOutputs[0], "Digital Output 1", pictureBox11))
				erg = false;
			if (!TestOutput(1, ref digitalData.DigitalOutputs[1], "Digital Output 2", pictureBox12))
				erg = false;
			if (!TestOutput(2, ref digitalData.DigitalOutputs[2], "Digital Output 3", pictureBox13))
				erg = false;
			if (!TestOutput(3, ref digitalData.DigitalOutputs[3], "Digital Output 4", pictureBox14))
				erg = false;
			
			digitalData.result = erg;
			File.AppendAllText(FilenameDigitalData,digitalData.DataOutput(DUTSerialNumber));
			toolStripStatusLabel2.Text = "digital IO Test finished";
			if (erg)
			{
				tabPageDigitalIO.ImageIndex = 1;
				Console.WriteLine("Digital IO successful");
			}
			else
			{
				tabPageDigitalIO.ImageIndex = 2;
				Console.WriteLine("Digital IO failed");
			}
			return erg;
		}
		/// <summary>
		/// Same reset as resetSupplyTest, applied to the digital I/O tab, but without repainting
		/// the form.
		/// </summary>
		private void resetDigital()
		{
			foreach (Control c in tabPageDigitalIO.Controls)
			{
				if (c is GroupBox)
				{
					foreach (Control c2 in c.Controls)
					{
						if (c2 is PictureBox)
						{
							SetImageUnknown((PictureBox)c2);	
						}	
					}	
				}	
			}
			tabPageDigitalIO.ImageIndex = 0;
		}
		/// <summary>
		/// Drives one input through the DAC enable bit for bitPosition and steps the voltage 21,
		/// 16, 10, 16 V. The register must read exactly that bit at 21 V and again when falling to
		/// 16 V, and zero at 10 V and when rising back to 16 V. So 16 V must keep the previous
		/// state, coming from either side. Every step runs even after a failure, and the final
		/// state is 0 V with the mask cleared.
		/// </summary>
		private bool TestInput(ushort bitPosition, ref bool erg, string messagetext, PictureBox img)
		{
			toolStripProgressBar1.Value ++;
			this.Update();
			erg = true;
			UInt16 regRead;
			regRead = DeviceUnderTest.Parameters[ParaIdTestFirmware.DigitalInputs].ReadFromDevice<UInt16>(0);
			// The whole input register is checked, so a stuck other input also fails this input's
			// test.
			if (regRead != 0)
			{
				WriteMessage("One Input is not low at beginning of Test " + messagetext);
				erg = false;
			}
			TestDevice.Parameters[ParaIdTestdevice.DAC_OutputVoltage].WriteToDevice<float>(21.0f,0);
			// The mask is 2 to the power bitPosition, e.g. 8 for bit 3. Pow returns a double, but
			// for bits 0 to 8 the value is exact.
			TestDevice.Parameters[ParaIdTestdevice.IOEnableDACOutputs].WriteToDevice<UInt32>(        Convert.ToUInt32(Math.Pow(2, bitPosition)) ,0);
			Thread.Sleep(100);
			regRead = DeviceUnderTest.Parameters[ParaIdTestFirmware.DigitalInputs].ReadFromDevice<UInt16>(0);
			if (Convert.ToInt32(regRead) != Math.Pow(2, bitPosition))
			{
				
				if (regRead == 0)
				{
				 	WriteMessage( messagetext + " is low on 21V Input Signal");
				}
				else
				{
					// A nonzero value other than the expected bit means some other input bit is
					// set, reported as crosstalk with the raw value.
					WriteMessage(messagetext + " has a crosstalk to other input channel. Read Value: " + regRead.ToString());
				}
				erg = false;
			}

			TestDevice.Parameters[ParaIdTestdevice.DAC_OutputVoltage].WriteToDevice<float>(16.0f,0);
			Thread.Sleep(100);
			regRead = DeviceUnderTest.Parameters[ParaIdTestFirmware.DigitalInputs].ReadFromDevice<UInt16>(0);
			if (Convert.ToInt32(regRead) != Math.Pow(2, bitPosition))
			{
				
				if (regRead == 0)
				{
					WriteMessage(messagetext + " went to low on falling Signal from 21V to 16V");
				}
				else
				{
					WriteMessage(messagetext + " hass a crosstalk to other input channel. Read Value: " + regRead.ToString());
				}
				erg = false;
			}

			TestDevice.Parameters[ParaIdTestdevice.DAC_OutputVoltage].WriteToDevice<float>(10.0f,0);
			Thread.Sleep(100);
			regRead = DeviceUnderTest.Parameters[ParaIdTestFirmware.DigitalInputs].ReadFromDevice<UInt16>(0);
			if (regRead != 0)
			{
				WriteMessage(messagetext + " is not switching to low on 10V Level");
				erg = false;
			}

			TestDevice.Parameters[ParaIdTestdevice.DAC_OutputVoltage].WriteToDevice<float>(16.0f,0);
			Thread.Sleep(100);
			regRead = DeviceUnderTest.Parameters[ParaIdTestFirmware.DigitalInputs].ReadFromDevice<UInt16>(0);
			if (regRead != 0)
			{
				// Reading exactly this bit here means the input stayed high instead of falling;
				// any other nonzero value is crosstalk.
				if (Convert.ToInt32(regRead) == Math.Pow(2, bitPosition))
				{
				 	WriteMessage(messagetext + " went to high on rising Signal from 10V to 16V");
				}
				else
				{
					WriteMessage(messagetext + " hass a crosstalk to other input channel. Read Value: " + regRead.ToString());
				}
				erg = false;
			}
			
			TestDevice.Parameters[ParaIdTestdevice.DAC_OutputVoltage].WriteToDevice<float>(0.0f,0);
			TestDevice.Parameters[ParaIdTestdevice.IOEnableDACOutputs].WriteToDevice<UInt32>(0,0);
			Thread.Sleep(100);	
			
			if (erg)
			{
				SetImageOK(img);
			}
			else
			{
				SetImageFail(img);
			}
			return erg;
		}
		/// <summary>
		/// Checks one of four outputs in three phases: switched off, switched on, and switched on
		/// with its overload relay active. The off and crosstalk limit is textBox1.Tag and the on
		/// limit textBox2.Tag, and the overload phase requires the driven output to drop to at most
		/// HaltMinActiveLevel with its fault bit set. The output and relay are cleared at the end,
		/// so the next call again starts from all off.
		/// </summary>
		private bool TestOutput(ushort bitPosition, ref bool erg, string messagetext, PictureBox img)
		{
			toolStripProgressBar1.Value ++;
			this.Update();
			erg = true;
			// Only the channel at index bitPosition is read here, stored as this output's
			// off-state measurement.
			digitalData.DigitalOutputsMeasurementsLow[bitPosition] = TestDevice.Parameters[ParaIdTestdevice.ADC_DigOutputVoltage].ReadFromDevice<float>(bitPosition);
			if (digitalData.DigitalOutputsMeasurementsLow[bitPosition] > (float)textBox1.Tag)
			{
				WriteMessage(messagetext + " is too high in switched off state. Measurement: " + digitalData.DigitalOutputsMeasurementsLow[bitPosition].ToString("0.00 V"));
				erg = false;
			 }
			// DigitalOutputError is a per-output fault bit mask. Bit n belongs to output n+1.
			UInt16 fault = DeviceUnderTest.Parameters[ParaIdTestFirmware.DigitalOutputError].ReadFromDevice<byte>(0);
			if ((fault & (1<<bitPosition)) != 0)
			{
				WriteMessage(messagetext + " is in Fault during switched off state.");
				erg = false;
			}
			// Only this output is switched on, e.g. bit 2 (Digital Output 3) gives mask 4.
			DeviceUnderTest.Parameters[ParaIdTestFirmware.DigitalOutputs].WriteToDevice<UInt32>(Convert.ToUInt32(1<<bitPosition), 0);
			Thread.Sleep(100);
			// The whole ADC array is read, and the loops below index entries 0 to 3, so it must
			// hold at least four channels.
			float[] digital_out = TestDevice.Parameters[ParaIdTestdevice.ADC_DigOutputVoltage].ReadFromDevice<float>();
			fault = DeviceUnderTest.Parameters[ParaIdTestFirmware.DigitalOutputError].ReadFromDevice<byte>(0);
			for (int i = 0; i < 4; i ++)
			{
				if (i == bitPosition)
				{
					// Only the driven channel's on-state voltage is recorded; the other channels
					// are only checked for crosstalk.
					digitalData.DigitalOutputsMeasurementsHigh[bitPosition] =  digital_out[i];
					if (digital_out[i] < (float)textBox2.Tag)
					{
						WriteMessage(messagetext + " is too low in switched on state. Measurement: " + digital_out[bitPosition].ToString("0.00 V"));
						erg = false;					
					}
				} 
				else
				{
					if (digital_out[i] > (float)textBox1.Tag)
					{
						WriteMessage(messagetext + " has crosstalk to Output " + (i + 1) + ". Measurement: " + digital_out[i].ToString("0.00 V"));
						erg = false;	
					}	
				}
				// A fault bit on any of the four outputs fails this step; this message is written
				// only to the console.
				if ((fault & (1<<i)) != 0)
				{
					Console.WriteLine("Digital Out " + (i + 1) + " is in Fault after switch on of " + messagetext);
					erg = false;
				}
			}
			// The overload relay is engaged for the driven output only, with the output still
			// switched on.
			TestDevice.Parameters[ParaIdTestdevice.DigitalOutputOverloadRelais].WriteToDevice<UInt32>(Convert.ToUInt32(1<<bitPosition), 0);
			Thread.Sleep(100);
			digital_out = TestDevice.Parameters[ParaIdTestdevice.ADC_DigOutputVoltage].ReadFromDevice<float>();
			fault = DeviceUnderTest.Parameters[ParaIdTestFirmware.DigitalOutputError].ReadFromDevice<byte>(0);
			for (int i = 0; i < 4; i ++)
			{
				if (i == bitPosition)
				{
					if (digital_out[i] > HaltMinActiveLevel)
					{
						WriteMessage(messagetext + " remains high with activated overload Relais. Measurement: " + digital_out[bitPosition].ToString("0.00 V"));
						erg = false;					
					}
					// Here the fault bit must be set, the reverse of the off and on phases, where
					// a set bit fails the test.
					if ((fault & (1<<i)) == 0)
					{
						WriteMessage(messagetext + " is not in Fault state with activated overload Relais.");
						erg = false;
					}
				} 
				else
				{
					if (digital_out[i] > (float)textBox1.Tag)
					{
						WriteMessage(messagetext + " has crosstalk to Output " + (i + 1) + " with activated Overload Relais. Measurement: " + digital_out[i].ToString("0.00 V"));
						erg = false;	
					}	
				}
			}
			// Output and relay are cleared before the pause so the next output test starts with
			// everything off.
			DeviceUnderTest.Parameters[ParaIdTestFirmware.DigitalOutputs].WriteToDevice<UInt32>(0, 0);
			TestDevice.Parameters[ParaIdTestdevice.DigitalOutputOverloadRelais].WriteToDevice<UInt32>(0, 0);
			Thread.Sleep(100);
			if (erg)
			{
				SetImageOK(img);
			}
			else
			{
				SetImageFail(img);
			}
			return erg;
		}   
		/// <summary>
		/// Checkboxes 17 to 20 act as a group where at most one is checked: checking one clears the
		/// other three. The handlers they trigger do nothing when their box is unchecked, so the
		/// cascade stops after one level.
		/// </summary>
		private void parameter_CheckBox_Bool20_CheckedChanged(object sender, EventArgs e)
		{
			if (parameter_CheckBox_Bool20.Checked)
			{
				parameter_CheckBox_Bool19.Checked = false;
				parameter_CheckBox_Bool18.Checked = false;
				parameter_CheckBox_Bool17.Checked = false;
			}
		}

		private void parameter_CheckBox_Bool19_CheckedChanged(object sender, EventArgs e)
		{
			if (parameter_CheckBox_Bool19.Checked)
			{
				parameter_CheckBox_Bool20.Checked = false;
				parameter_CheckBox_Bool18.Checked = false;
				parameter_CheckBox_Bool17.Checked = false;
			}
		}

		private void parameter_CheckBox_Bool18_CheckedChanged(object sender, EventArgs e)
		{
			if (parameter_CheckBox_Bool18.Checked)
			{
				parameter_CheckBox_Bool19.Checked = false;
				parameter_CheckBox_Bool20.Checked = false;
				parameter_CheckBox_Bool17.Checked = false;
			}
		}

		private void parameter_CheckBox_Bool17_CheckedChanged(object sender, EventArgs e)
		{
			if (parameter_CheckBox_Bool17.Checked)
			{
				parameter_CheckBox_Bool19.Checked = false;
				parameter_CheckBox_Bool18.Checked = false;
				parameter_CheckBox_Bool20.Checked = false;
			}
		}

		private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OnlineHelp.OpenDocument(@"help\Prüfgerät","DigitalInputs.html");
		}

		private void linkLabel5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OnlineHelp.OpenDocument(@"help\Prüfgerät","DigitalOutputs.html");
		}
	}
}
