using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.ComponentModel;

using TALTEDEX.Interface;

namespace TALTEDEX.BootETH
{
    public partial class ETH_FW_Upload : Form
    {
        // DLL IMPORTS

        // uint32 StartBOOTPUpdate(uint8 *pucMACAddr, uint32 ulLocalAddr, uint32 ulRemoteAddr, uint8 *pcFilename, tbool Verbose,tbool SendFirmwareUpdateMagicPacket, tfnCallbackPercent pfnCallbackPercent, tfnCallbackMessage pfnCallbackMessage);
        [DllImport("bootp_server.dll", CallingConvention = CallingConvention.Cdecl)]
        static unsafe extern UInt32 StartBOOTPUpdate(byte* pucMACAddr, UInt32 ulLocalAddr, UInt32 ulRemoteAddr, byte* pcFilename, bool Verbose, bool SendFirmwareUpdateMagicPacket, tfnCallbackPercent pfnCallbackPercent, tfnCallbackMessage pfnCallbackMessage);
        // uint32 LookForBOOTPDevice(uint32 ulLocalAddr, tbool Verbose, tfnCallbackMessage pfnCallbackMessage);
        [DllImport("bootp_server.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern UInt32 LookForBOOTPDevice(UInt32 ulLocalAddr, bool Verbose, tfnCallbackMessage pfnCallbackMessage);
        // void AbortBOOTPUpdate(void);
        [DllImport("bootp_server.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern void AbortBOOTPUpdate();

        // typedef void (__cdecl*tfnCallbackPercent)(uint32 ulPercent);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public delegate void tfnCallbackPercent(uint ulPercent);

        // typedef void (__cdecl*tfnCallbackMessage)(char *sb);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void tfnCallbackMessage(char* sb);


        // Getting the client MAC via ARP
        [DllImport("Iphlpapi.dll", EntryPoint = "SendARP")]
        internal static extern Int32 SendArp(Int32 destIpAddress, Int32 srcIpAddress, Byte[] macAddress, ref Int32 macAddressLength);

        // Define Parameteradresses
        const UInt16 ParaID_MAC = 151;
        const UInt16 ParaID_Start_BL = 29;

        enum States : int
        {
            Ready = 0,
            Running,
            Abort
        }
        private States GUI_State;

        class TriggerBootloader
        { // Requested bootloader mode
            private Device _dev;

            public TriggerBootloader(Device dev)
            {
                _dev = dev;
            }

            // write the start command to the bootloader parameter once
            public void StartBootL()
            {
                if (_dev != null)
                {
                    try
                    {
                        // Writing 1 to ParaID_Start_BL asks the device to enter bootloader mode;
                        // the device may shut down before it acknowledges, so a UDP error is
                        // expected here.
                        _dev.Parameters[ParaID_Start_BL].WriteToDevice<byte>((byte)1,0);
                    }
                    catch (UDPErrorException)
                    {
                        // nothing to do - no ACK as shutdown in progress
                    }
                    // Clearing the device makes StartBootL a one-shot, so a repeated trigger from
                    // the native library writes the parameter only once.
                    _dev = null;
                }
            }
        }
        
        // holds a reference to the currently active PI
        private TALTEDEXParaInterface ParaInterface;

        // holds the bootloader trigger of the device currently updated
        private TriggerBootloader StartBoot;

         // Delegate for updating status log via pointer
        private delegate void StringParameterDelegate(string value);
        private delegate void UInt32ParameterDelegate(UInt32 value);

        // Delegate and Events to start bootloader
        private delegate void SenderHandler();
        private event SenderHandler StartBootEvent;

        // Delegate to call LockGUI
        private delegate void LockGUIDelegate(bool state);
        private delegate void SetButtonTextDelegate(Button bu, string text);

        // Delegates for event handlers to get Device from other Thread
        private delegate void ParaInterface_DeviceFound_Delegate(object sender, EventArgs arg);
        private delegate void ParaInterface_DeviceLost_Delegate(object sender, EventArgs arg);

        // Delegate ot get Checked state from other Thread
        private delegate void DevicesListBoxSetCheckedDelegate(int index, bool state);

        public ETH_FW_Upload()
        {
            InitializeComponent();
            GUI_State = States.Ready;
        }

        // Connect to the parameter interface and list its devices
        public void Init(TALTEDEXParaInterface PInterface)
        {
            ParaInterface = PInterface;
            FormClosed += new FormClosedEventHandler(form_FormClosed);
            ParaInterface.DeviceFound += new System.EventHandler(ParaInterface_DeviceFound);
            ParaInterface.DeviceLost += new System.EventHandler(ParaInterface_DeviceLost);

            foreach (Device dev in ParaInterface.Devices.Values)
            {
                CheckAndAddDevice(dev);
            }
        }

        // Perform Auto Update for a list of devices
        private void AutoUpdate()
        {
            try
            {
                for (int i=0; i<DevicesListBox.Items.Count;i++)
                {
                    if (!DevicesListBox.GetItemChecked(i))
                        continue;

                    Device dev = (Device)DevicesListBox.Items[i];

                    if (dev.ConnectionType == Device.CommInterfaceType.USB)
                        continue;

                    if ((dev.ConnectionType != Device.CommInterfaceType.UDP) && (dev.ConnectionType != Device.CommInterfaceType.UDPDirect))
                    {
                        MessageBox.Show("The device " + dev.Description_string + " is not connected via Ethernet.", "Not a ETH device", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        continue;
                    }

                    string FW_file_Header = Path.GetFileName(FWFile.Text);
                    // The device family is taken from the file name up to the first '_', '-' or '
                    // '; for example "ABC_1.2.bin" gives "ABC", which must appear in the device
                    // name.
                    FW_file_Header = FW_file_Header.Split('_')[0];
                    FW_file_Header = FW_file_Header.Split('-')[0];
                    FW_file_Header = FW_file_Header.Split(' ')[0];

                    if (!dev.Name.Contains(FW_file_Header))
                    {
                        // Only access level 4 may override a name mismatch; other users are told
                        // and the device is skipped.
                        if( dev.Access_Level == 4)
                        {
                            if (MessageBox.Show("The Firmware " + Path.GetFileName(FWFile.Text) + " File for " + dev.Name + " is not maching!\nIgnore?", "Wrong Firmware File", MessageBoxButtons.YesNo, MessageBoxIcon.Error) != DialogResult.Yes)
                                continue;
                        }
                        else
                        {
                            MessageBox.Show("The Firmware " + Path.GetFileName(FWFile.Text) + " File for " + dev.Name + " is not maching!", "Wrong Firmware File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            continue;
                        }                                             
                    }

                    // An abort from the button stops the loop before the next device is started.
                    if (GUI_State == States.Abort)
                        break;

                    string AddressString = dev.PInterfaceHandler.Address;
                    // The address text is cut after the first ':' plus one more character and
                    // before the last ':', so the IP must sit between those two colons; a string
                    // without a second colon leaves a partial address and TryParse fails, making
                    // ClientIP null.
                    AddressString = AddressString.Substring(AddressString.IndexOf(':') + 2);
                    AddressString = AddressString.Remove(AddressString.LastIndexOf(':'));

                    IPAddress.TryParse(AddressString, out IPAddress ClientIP);

                    IPAddress ServerIP = GetLocalIP(ClientIP);
                    if (ServerIP == null)
                    {
                        MessageBox.Show("Can't retrieve local IP in same subnet.", "Can't retrieve local IP", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        continue;
                    }
                    
                    // Get client MAC via ARP

                    byte[] macSource = new byte[6];
                    // SendARP takes IPv4 addresses as 32-bit values in network byte order, which
                    // reading the raw address bytes with BitConverter gives on little-endian
                    // Windows.
                    byte[] ipDestination = ClientIP.GetAddressBytes();
                    byte[] ipSource = ServerIP.GetAddressBytes();

                    Int32 i32ipDestination = BitConverter.ToInt32(ipDestination, 0);
                    Int32 i32MacSourceIP = BitConverter.ToInt32(ipSource, 0);

                    int length = macSource.Length;
                    int ErrorCode = SendArp(i32ipDestination, i32MacSourceIP, macSource, ref length);

                    // SendARP returns 0 on success and fills macSource; any other value is a Win32
                    // error code.
                    if (ErrorCode != 0)
                    {
                        MessageBox.Show("Can't retrieve MAC of "+dev.Name+ "\nError Code: "+ErrorCode.ToString() , "Can't retrieve MAC", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        continue;
                    }

                    PhysicalAddress ClientMac = new PhysicalAddress(macSource);

                    UpdateStatus("Start bootloader update of " + dev.Description);

                    StartBoot = new TriggerBootloader(dev);
                    // The trigger is armed just before the update so the native library can
                    // request bootloader entry through the 123 progress value.
                    StartBootEvent = new SenderHandler(StartBoot.StartBootL);
                    SetButtonText(UploadButton, "Abort");
                    GUI_State = States.Running;

                    DevicesListBoxSetChecked(i, false);
                    // Setting the index to -1 rescans the list from index 0 after each update;
                    // the just-updated item was unchecked first, so it is skipped on the next
                    // pass. The uncheck is posted with BeginInvoke, so it may not have landed yet
                    // when the loop resumes.
                    i = -1;
                    
                    CallBackPercent(0);
                    LaunchBootP(ClientIP, ServerIP, ClientMac, FWFile.Text);
                }
            }
            catch (Exception ex)
            {
                if (!this.IsDisposed)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }

            // Reached after the loop ends, on abort or on an exception, so the GUI is always
            // unlocked and the trigger disarmed.
            GUI_State = States.Ready;
            SetButtonText(UploadButton, "Upload");
            LockGUI(false);
            StartBootEvent = null;
        }

        private void ManualUpdate()
        {
            if(!IPAddress.TryParse(textClientIP.Text, out IPAddress ClientIP)) 
            {
                MessageBox.Show("The client IP " + textClientIP.Text + " is not a valid IP Adress.", "Wrong client IP Adress", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LockGUI(false);
                return;
            }

            if (ClientIP.AddressFamily != AddressFamily.InterNetwork)
            {
                MessageBox.Show("The client IP " + textClientIP.Text + " is not a valid IP V4 Adress.", "Wrong client IP Adress", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LockGUI(false);
                return;
            }
            
            if (comboBoxEthAdapter.SelectedItem == null)
            {
                MessageBox.Show("Please select an Ethernet Adapter.", "No Ethernet Adapter selected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LockGUI(false);
                return;
            }

            IPAddress ServerIP = ((ComboboxItem)comboBoxEthAdapter.SelectedItem).IPInfo.Address;
            if (!IsInSameSubnet(ServerIP, ClientIP, ((ComboboxItem)comboBoxEthAdapter.SelectedItem).IPInfo.IPv4Mask))
            {
                MessageBox.Show("The server IP " + ServerIP.ToString() + " and client IP " + ClientIP.ToString() + " are not in the same subnet\n Subnet Mask" + ((ComboboxItem)comboBoxEthAdapter.SelectedItem).IPInfo.IPv4Mask.ToString(), "Wrong IP Adress", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LockGUI(false);
                return;            
            }
        
            if (!TryParseMac(textClientMAC.Text, out PhysicalAddress ClientMac))
            {                        
                MessageBox.Show("The Client MAC " + textClientMAC.Text + " is not a valid.", "Client MAC Adress invalied", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LockGUI(false);
                return;
            }
            
            GUI_State = States.Running;
            SetButtonText(UploadButton, "Abort");
            progressBarUpdate.Value = 0;

            // The native call blocks, so it runs on its own thread to keep the form responsive and
            // the Abort button usable.
            Thread DLLThread = new Thread(() =>
            {
                LaunchBootP(ClientIP, ServerIP, ClientMac, FWFile.Text);

                // This runs after LaunchBootP returns, whether it finished, failed or was aborted.
                GUI_State = States.Ready;
                SetButtonText(UploadButton, "Upload");
                LockGUI(false);
            });
            DLLThread.Name = "Bootloader";
            DLLThread.Start();
        }
        
        static public bool ByteArrayCompare(byte[] a1, byte[] a2)
        {
            if (a1.Length != a2.Length)
                return false;

            for (int i = 0; i < a1.Length; i++)
                if (a1[i] != a2[i])
                    return false;

            return true;
        }
        
        private string ReturnCodeToString(UInt32 ReturnCode)
        {
            switch (ReturnCode)
            {
                case 0:
                    return "ERROR_NONE";
                case 1:
                    return "ERROR_FILE";
                case 2:
                    return "ERROR_BOOTPD";
                case 3:
                    return "ERROR_TFTPD";
                case 4:
                    return "ERROR_MPACKET";
                default:
                    return "unknown";
            }
        }

        public unsafe void LaunchBootP(IPAddress ClientIP, IPAddress ServerIP, PhysicalAddress ClientMac, string fileName)
        {
            byte* pClientMac;

            // To pointer to bytes
            if (ByteArrayCompare(ClientMac.GetAddressBytes(), new byte[] { 0, 0, 0, 0, 0, 0 }))
            {
                pClientMac = null;
            }
            else
            {
                // Six bytes of unmanaged memory hold the MAC for the native call; a
                // PhysicalAddress longer than six bytes would overrun this buffer.
                IntPtr ptrClientMac = Marshal.AllocHGlobal(6);
                byte[] byteClientMac=ClientMac.GetAddressBytes();
                Marshal.Copy(byteClientMac, 0, ptrClientMac, byteClientMac.Length);
                pClientMac = (byte*)ptrClientMac.ToPointer();
            }

            // Convert Ip to UInt32
            UInt32 ServerIPInt = BitConverter.ToUInt32(ServerIP.GetAddressBytes(), 0);
            UInt32 ClientIPInt = BitConverter.ToUInt32(ClientIP.GetAddressBytes(), 0);

            // Define Callbackdelegates
            tfnCallbackPercent pfnCallbackPercent = CallBackPercent;
            tfnCallbackMessage pfnCallbackMessage = CallBackMessage;

            // to pointer to string
            IntPtr pFilename = Marshal.StringToCoTaskMemAnsi(fileName);
            
            // This call blocks until the update ends or AbortBOOTPUpdate is called, and progress
            // and messages arrive through the callbacks on this worker thread.
            UInt32 ReturnCode = StartBOOTPUpdate(pClientMac, ServerIPInt, ClientIPInt, (byte*)pFilename.ToPointer(),checkBoxVerbose.Checked, checkBoxSendMagic.Checked, pfnCallbackPercent, pfnCallbackMessage);
            Marshal.FreeCoTaskMem(pFilename);
            if (pClientMac != null)
                Marshal.FreeHGlobal((IntPtr)pClientMac);

            if (ReturnCode != 0)
            {
                UpdateStatus("Bootloader update failed with " + ReturnCodeToString(ReturnCode) + " (" + ReturnCode.ToString() + ")");
                MessageBox.Show("Bootloader update failed with exit code " + ReturnCodeToString(ReturnCode) + " (" + ReturnCode.ToString() + ").\nSee Status log for more info.",
                                "Bootloader update failed", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else if(GUI_State==States.Running)
                    UpdateStatus("Successful");
        }

        private unsafe void FindBootP(IPAddress ServerIP)
        {
            UInt32 ServerIPInt = BitConverter.ToUInt32(ServerIP.GetAddressBytes(), 0);
            tfnCallbackMessage pfnCallbackMessage = CallBackMessage;
 
            UInt32 ReturnCode = LookForBOOTPDevice(ServerIPInt, checkBoxVerbose.Checked,  pfnCallbackMessage);

            if (ReturnCode != 0)
                UpdateStatus("Find BootP failed with exit code " + ReturnCodeToString(ReturnCode) + " (" + ReturnCode.ToString() + ").");
            else
                UpdateStatus("Successful");
        }
       
        private void CallBackPercent(UInt32 ulPercent)
        {
            // The value 123 is not a percentage; it is the signal to run StartBootEvent, which
            // writes the start-bootloader parameter. It is posted to the UI thread and never
            // reaches the progress bar.
            if (ulPercent == 123)
            {
                if (StartBootEvent != null)
                {
                    // BeginInvoke posts to the UI thread, so the device parameter write happens
                    // there and not on the native callback thread.
                    this.BeginInvoke(StartBootEvent);
                }
            }
            else
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new UInt32ParameterDelegate(CallBackPercent), new object[] { ulPercent });
                }
                else 
                    progressBarUpdate.Value = Convert.ToInt32(ulPercent);
            }
            
        }

        private unsafe void CallBackMessage(char* sb)
        {
            // The native message is read as an ANSI C string.
            UpdateStatus(Marshal.PtrToStringAnsi((IntPtr)sb));
        }


        // Update Output in different thread
        private void UpdateStatus(string value)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new StringParameterDelegate(UpdateStatus), new object[] { value });
            }
            else
            {
                // Messages can still arrive after the form closes, so a disposed form is skipped.
                if (!this.IsDisposed)
                    Output.AppendText(Environment.NewLine + value);
            }
        }

        private void SetButtonText(Button bu, string text)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new SetButtonTextDelegate(SetButtonText), new object[] { bu, text });
            }
            else
                bu.Text = text;
        }

        private void LockGUI(bool state)
        {            
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new LockGUIDelegate(LockGUI), new object[] { state });
            }
            else
            {
                if (state)
                    DevicesListBox.SelectionMode = SelectionMode.None;
                else
                     DevicesListBox.SelectionMode = SelectionMode.One;

                FWFile.Enabled = !state;
                OpenFWFileButton.Enabled = !state;
                checkBoxVerbose.Enabled = !state;
            }
        }

        // Update check state in extra thread
        private void DevicesListBoxSetChecked(int index, bool state)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new DevicesListBoxSetCheckedDelegate(DevicesListBoxSetChecked), new object[] { index, state });
            }
            else
            {
                DevicesListBox.SetItemChecked(index, state);
            }
        }

        // Open explorer to get firmware file name
        private void OpenFWFileButton_Click(object sender, EventArgs e)
        {
            // Update UI
            if (Directory.Exists(Properties.Settings.Default.initialDir))
                openFWFileDialog.InitialDirectory = Properties.Settings.Default.initialDir;

            if (openFWFileDialog.ShowDialog() != DialogResult.OK)
                return;

            Properties.Settings.Default.initialDir = Path.GetDirectoryName(openFWFileDialog.FileName);
            Properties.Settings.Default.Save();

            FWFile.Text = openFWFileDialog.FileName;
        }

        private void FWFile_TextChanged(object sender, EventArgs e)
        {
            if (FWFile.Text == "")
                UploadButton.Enabled = false;
            else
                UploadButton.Enabled = true;
        }
               
        private void comboBoxEthAdapter_DropDown(object sender, EventArgs e)
        {
            comboBoxEthAdapter.Items.Clear();

            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                //check to see if the nic is up
                if (nic.OperationalStatus == OperationalStatus.Up)
                {
                    foreach (UnicastIPAddressInformation unicastIpAddressInformation in nic.GetIPProperties().UnicastAddresses)
                    {
                        // Only IP V4 devices
                        if (unicastIpAddressInformation.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                            ComboboxItem Item = new ComboboxItem(unicastIpAddressInformation, nic);
                            comboBoxEthAdapter.Items.Add(Item);
                        }
                    }
                }
            }

        }

        // Seek to see if two adresses are in the same subnet
        public static bool IsInSameSubnet(IPAddress address, IPAddress address2, IPAddress subnetMask)
        {
            bool flag = false;
            
            IPAddress network1 = GetNetworkAddress(address, subnetMask);

            IPAddress network2 = GetNetworkAddress(address2, subnetMask);

            if ((network1 != null) && (network2 != null))
            {
                flag = network1.Equals(network2);
            }
            
            return flag;
        }

        // Get network adress according to subnet mask
        public static IPAddress GetNetworkAddress(IPAddress address, IPAddress subnetMask)
        {
            byte[] addressBytes = address.GetAddressBytes();
            byte[] subnetMaskBytes = subnetMask.GetAddressBytes();

            // Error
            if (addressBytes.Length != subnetMaskBytes.Length)
                return null;

            // Create empty address
            byte[] broadcastAddress = new byte[addressBytes.Length];

            for (int i = 0; i < broadcastAddress.Length; i++)
            {
                broadcastAddress[i] = (byte)(addressBytes[i] & (subnetMaskBytes[i]));
            }

            return new IPAddress(broadcastAddress);
        }
    
        // Search for IP with same subnet as the client
        public static IPAddress GetLocalIP(IPAddress ClientIP)
        {
            // The first up IPv4 address on the client's subnet is used as the server address; null
            // means none was found.
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                //check to see if the nic is up
                if (nic.OperationalStatus == OperationalStatus.Up)
                {
                    foreach (UnicastIPAddressInformation unicastIpAddressInformation in nic.GetIPProperties().UnicastAddresses)
                    {
                        // Only accept IP V4 (for now)
                        if (unicastIpAddressInformation.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                            if (IsInSameSubnet(ClientIP, unicastIpAddressInformation.Address, unicastIpAddressInformation.IPv4Mask))
                            {
                                return unicastIpAddressInformation.Address;
                            }
                        }
                    }
                }
            }
            return null;
        }
        
        // Parse Mac from string
        public static bool TryParseMac(string mac, out PhysicalAddress MacAddress)
        {
            byte[] macbytes = new byte[6];

            // empty
            if (string.IsNullOrEmpty(mac))
            {
                MacAddress = new PhysicalAddress(macbytes);
                return false;
            }

            // Try parsing mac
            try
            {
                // Accepted forms: six groups split by ':' or '-', three dotted groups of four hex
                // digits (aabb.ccdd.eeff), or twelve hex digits with no separators.
                string[] sequences = mac.Split(new char[] { ':', '-' });
                // Test bytewise
                if (sequences.Length != 6)
                {
                    // Test tripplewise
                    sequences = mac.Split('.');
                    if(sequences.Length==3)
                    {
                        for (int i = 0; i < 3; i++)
                        {
                            macbytes[i * 2]=byte.Parse(sequences[i].Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                            macbytes[i * 2+1] = byte.Parse(sequences[i].Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                        }
                    }
                    else
                    {
                        // Input shorter than twelve characters throws here and is reported as
                        // invalid by the catch.
                        for (int i = 0; i < 12; i+=2)
                            macbytes[i/2] = byte.Parse(mac.Substring(i, 2), System.Globalization.NumberStyles.HexNumber);
                    }
                }
                else
                {
                    for (int i = 0; i < 6; i++)
                        macbytes[i] = byte.Parse(sequences[i], System.Globalization.NumberStyles.HexNumber);
                }
            }
            catch
            {
                MacAddress = new PhysicalAddress(macbytes);
                return false;
            }

            MacAddress = new PhysicalAddress(macbytes);
            return true;
        }
        
        private void UploadButton_Click(object sender, EventArgs e)
        {
            switch (GUI_State)
            {
                case States.Running:
                    // abort
                    // An update that ended while the question was open has set Ready already.
                    if ((MessageBox.Show("Abort?", "Bootloader running", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) || (GUI_State != States.Running))
                        return;

                        // Setting Abort lets AutoUpdate stop before the next device and stops
                        // "Successful" from being logged. It is set before the abort, so the
                        // worker's Ready after the native call returns is not overwritten.
                        GUI_State = States.Abort;
                        // AbortBOOTPUpdate makes the blocking native call return; the worker
                        // thread then restores the button and unlocks the GUI.
                        AbortBOOTPUpdate();
                        UploadButton.Text = "Upload";
                        UpdateStatus("Abort upload");
                    break;


                case States.Ready:
                    // Start Update                   
                    if (!System.IO.File.Exists(FWFile.Text))
                    {
                        MessageBox.Show("Firmware file not found!");
                        return;
                    }

                    LockGUI(true);
                
                    // Tab index 1 is the manual tab; any other index runs the automatic update
                    // over the checked devices.
                    if (tabUpdateMode.SelectedIndex == 1)
                    {                        
                           ManualUpdate();
                    }
                    else
                    {

                        Thread DLLThread = new Thread(() =>
                        {
                            AutoUpdate();
                        });
                        DLLThread.Name = "Bootloader";
                        DLLThread.Start();
                    }
                    
                    break;
            }           
        }

        // Start scanning for bootloader
        private void buttonFind_Click(object sender, EventArgs e)
        {
            // Are we already scanning?
            if (buttonFind.Text == "Stop")
            {
                // Abort finding
                AbortBOOTPUpdate();
                buttonFind.Text = "Start";
                UpdateStatus("Abort find");
                return;
            }

            if (comboBoxEthAdapterFind.SelectedItem == null)
            {
                MessageBox.Show("Please select an Ethernet Adapter.", "No Ethernet Adapter selected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            IPAddress ServerIP = ((ComboboxItem)comboBoxEthAdapterFind.SelectedItem).IPInfo.Address;

            SetButtonText(buttonFind, "Stop");

            // Find BootP in own Thread
            Thread Finder = new Thread(() =>
            {
                FindBootP(ServerIP);

                SetButtonText(buttonFind, "Start");
            });
            Finder.Name = "Bootloader";
            Finder.Start();
        }

        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Output.Clear();
        }

        private void comboBoxEthAdapterFind_DropDown(object sender, EventArgs e)
        {
            comboBoxEthAdapterFind.Items.Clear();

            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                //check to see if the nic is up
                if (nic.OperationalStatus == OperationalStatus.Up)
                {
                    foreach (UnicastIPAddressInformation unicastIpAddressInformation in nic.GetIPProperties().UnicastAddresses)
                    {
                        // Only IP V4 devices
                        if (unicastIpAddressInformation.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                            ComboboxItem Item = new ComboboxItem(unicastIpAddressInformation, nic);
                            comboBoxEthAdapterFind.Items.Add(Item);
                        }
                    }
                }
            }
        }

        // if the form is closed, cancel any bootloader updates
        private void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // remove event handlers
            ParaInterface.DeviceFound -= new System.EventHandler(ParaInterface_DeviceFound);
            ParaInterface.DeviceLost -= new System.EventHandler(ParaInterface_DeviceLost);
            // Closing the form aborts any running native update or search so its callbacks stop
            // reaching the form.
            AbortBOOTPUpdate();
        }


        /// <summary>
        /// maps the "DeviceFound" event to the ""Invalidate" event of the device listbox
        /// The invalidate event can not be called directly because when called from a different
        /// thread than the GUI thread it would cause a Windows exception
        /// Instead we map the event on this handler that does a thread internal Invokation for the Invalidate call
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">Device free argument</param>
        void ParaInterface_DeviceFound(object sender, EventArgs e)
        {
            // check if we are in a different thread
            if (this.InvokeRequired)
            {
                // in case we are called from a different thread, put the redirect
                // of the event handler ther into the "inter thread" invoker
                ParaInterface_DeviceFound_Delegate d = new ParaInterface_DeviceFound_Delegate(ParaInterface_DeviceFound);
                // Invoke blocks the calling thread until the device has been initialised and
                // listed on the UI thread.
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                Device d = ((DeviceEventArg)e).Device;
                // silently ignore any USB device
                if (d.ConnectionType == Device.CommInterfaceType.USB)
                    return;

                if (!d.isInitialized)
                {
                    // Uninitialised devices are initialised before listing, because
                    // CheckAndAddDevice reads their parameters.
                    bool success = d.DeviceInitialize(true, ParaInterface.Licenses);
                    if (!success)
                    {
                        MessageBox.Show("Error while initialising device");
                        return;
                    }
                }
                // update the device list
                CheckAndAddDevice(d);
            }
        }
        
        /// <summary>
        /// maps the "DeviceLost" event to the ""Invalidate" event of the device listbox
        /// The invalidate event can not be called directly because when called from a different
        /// thread than the GUI thread it would cause a Windows exception
        /// Instead we map the event on this handler that does a thread internal Invokation for the Invalidate call
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">Device free argument</param>
        void ParaInterface_DeviceLost(object sender, EventArgs e)
        {
            // check if we are in a different thread
            if (this.InvokeRequired)
            {
                // in case we are called from a different thread, put the redirect
                // of the event handler ther into the "inter thread" invoker
                ParaInterface_DeviceLost_Delegate d = new ParaInterface_DeviceLost_Delegate(ParaInterface_DeviceLost);
                this.Invoke(d, new object[] { sender, e });
            }
            else
            {
                // always reinvalidate the list box
                DevicesListBox.Invalidate();
            }
        }

        // Don't change tab if updating
        private void tabUpdateMode_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // The tab is locked while an update runs so the mode cannot change mid-update.
            if (GUI_State!=States.Ready)
                e.Cancel=true;
        }

        // Every device found gets send to this function
        private void CheckAndAddDevice(Device NewDev)
        {
            // Accept only devices connected via UDP
            if (NewDev.ConnectionType == Device.CommInterfaceType.UDP || NewDev.ConnectionType == Device.CommInterfaceType.UDPDirect)
            {
                //  no bootloader ...
                if (!NewDev.ParameterExists(ParaID_Start_BL))
                {
                    UpdateStatus(NewDev.ToString() + " has no Bootloader.");
                  return;
                }

                //  ... or no update table ...
                if (NewDev.Parameters[ParaID_Start_BL].Name != "Firmware Update")
                {
                    UpdateStatus(NewDev.ToString() + " has no Bootloader.");
                    return;
                }
                
                // ... or no write access - abort
                if (NewDev.Parameters[ParaID_Start_BL].WriteProtected)
                {
                UpdateStatus(NewDev.ToString() + " Bootloader update not allowed. Do you have sufficient access level?");
                return;
                }

                // Replace existing device with the same address
                for (int i = 0; i < DevicesListBox.Items.Count; i++)
                {
                    Device ListItem = (Device)DevicesListBox.Items[i];
                    // A device seen again at the same address replaces the old entry, keeping its
                    // checked and selected state.
                    if (ListItem.Adress == NewDev.Adress)
                    {                    
                        bool Checked=DevicesListBox.GetItemChecked(i);
                        bool Selected = DevicesListBox.GetSelected(i);

                        DevicesListBox.Items.RemoveAt(i);
                        DevicesListBox.Items.Insert(i, NewDev);

                        DevicesListBox.SetItemChecked(i,Checked);
                        DevicesListBox.SetSelected(i, Selected);
                        return;
                    }
                }

                // Seek for pos to insert newdev
                int InsertAt=0;
                // The list is kept sorted case-insensitively by display text; the insert index is
                // the number of entries that sort before the new device.
                foreach (Device ListItem in DevicesListBox.Items)
                {
                    if ((String.Compare(ListItem.ToString(), NewDev.ToString(), true) < 0))
                        InsertAt++;
                }

                DevicesListBox.Items.Insert(InsertAt, NewDev);
            }
            else
            {
                UpdateStatus(NewDev.ToString() + " is not connected via ETH.");
            }
        }

        /// <summary>
        /// Disabling of items not supported, so USB devices are kept unchecked here
        /// </summary>
        /// <param name="sender">Object that send this message</param>
        /// <param name="e">Event data</param>
        private void DevicesListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // USB devices cannot be disabled in a CheckedListBox, so any attempt to check one is
            // reverted here.
            if(((Device) ((CheckedListBox)sender).Items[e.Index]).ConnectionType == Device.CommInterfaceType.USB)
                e.NewValue=CheckState.Unchecked; // deny
        }
    
    }
}
