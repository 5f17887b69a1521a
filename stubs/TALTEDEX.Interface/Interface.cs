// Stand-in for the TALTEDEX host's parameter interface and its devices. A device is read from a
// device file (XML, see stubs/devices/): reads return the stored values, writes store them, and a
// write-protected parameter keeps its file value (what the device itself reports).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace TALTEDEX.Interface
{
    public class TALTEDEXParaInterface
    {
        public ConcurrentDictionary<uint, Device> Devices { get; } = new ConcurrentDictionary<uint, Device>();
        public List<LicenseInformation> Licenses { get; } = new List<LicenseInformation>();
        private readonly List<DeviceParameter> transferList = new List<DeviceParameter>();

        public event EventHandler DeviceFound;
        public event EventHandler DeviceLost;
        public event EventHandler ReadParameterListDone;

        public void TransferListAddParameter(DeviceParameter p) { lock (transferList) transferList.Add(p); }
        public void TransferListRemoveParameter(DeviceParameter p) { lock (transferList) transferList.Remove(p); }

        /// <summary>Connects a device and raises DeviceFound.</summary>
        public void Connect(Device dev)
        {
            if (Devices.TryAdd(dev.DeviceId, dev))
                DeviceFound?.Invoke(this, new DeviceEventArg(dev));
        }

        /// <summary>Disconnects a device and raises DeviceLost.</summary>
        public void Disconnect(Device dev)
        {
            if (Devices.TryRemove(dev.DeviceId, out _))
                DeviceLost?.Invoke(this, new DeviceEventArg(dev));
        }

        /// <summary>The end of one read cycle of the transfer list.</summary>
        public void RaiseReadParameterListDone() { ReadParameterListDone?.Invoke(this, EventArgs.Empty); }
    }

    public class DeviceEventArg : EventArgs
    {
        public DeviceEventArg(Device dev) { Device = dev; }
        public Device Device { get; }
    }

    public class InterfaceHandler
    {
        public string Address { get; set; }
    }

    public class Device
    {
        public enum CommInterfaceType { USB, UDP, UDPDirect }

        private readonly string file;

        /// <summary>Reads the device's identity from its device file; DeviceInitialize loads its parameters.</summary>
        public Device(string deviceFile)
        {
            file = deviceFile;
            XElement x = XDocument.Load(deviceFile).Root;
            Name = (string)x.Attribute("Name");
            Description = (string)x.Attribute("Description") ?? Name;
            DeviceId = (uint)x.Attribute("DeviceId");
            ConnectionType = (CommInterfaceType)Enum.Parse(typeof(CommInterfaceType), (string)x.Attribute("ConnectionType"));
            Adress = (string)x.Attribute("Address");
            PInterfaceHandler = new InterfaceHandler { Address = Adress };
            Access_Level = (int?)x.Attribute("AccessLevel") ?? 0;
        }

        public string Name { get; }
        public string Description { get; }
        public string Description_string => Description;
        public uint DeviceId { get; }
        public string Adress { get; }
        public int Access_Level { get; }
        public CommInterfaceType ConnectionType { get; }
        public InterfaceHandler PInterfaceHandler { get; }
        public bool isInitialized { get; private set; }
        public Dictionary<ushort, DeviceParameter> Parameters { get; } = new Dictionary<ushort, DeviceParameter>();

        public bool ParameterExists(ushort id) { return Parameters.ContainsKey(id); }

        /// <summary>Loads the parameter list from the device file; false when it can't be read.</summary>
        public bool DeviceInitialize(bool readAll, List<LicenseInformation> licenses)
        {
            try
            {
                foreach (XElement p in XDocument.Load(file).Root.Elements("Parameter"))
                    Parameters[(ushort)(int)p.Attribute("Id")] = new DeviceParameter(p);
                isInitialized = true;
            }
            catch (Exception ex) when (ex is IOException || ex is System.Xml.XmlException || ex is FormatException)
            {
                return false;
            }
            return true;
        }

        public override string ToString() { return Name + " (" + Adress + ")"; }
    }

    /// <summary>One parameter of a stand-in device.</summary>
    public class DeviceParameter
    {
        private readonly string[] values;
        private readonly Dictionary<string, string> texts = new Dictionary<string, string>();

        internal DeviceParameter(XElement p)
        {
            Name = (string)p.Attribute("Name");
            WriteProtected = (bool?)p.Attribute("WriteProtected") ?? false;
            int count = (int?)p.Attribute("Count") ?? 1;
            string[] given = ((string)p.Attribute("Value") ?? "0").Split(';');
            values = Enumerable.Range(0, count).Select(i => given[Math.Min(i, given.Length - 1)].Trim()).ToArray();
            foreach (string t in ((string)p.Attribute("Texts") ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                texts[t.Substring(0, t.IndexOf('=')).Trim()] = t.Substring(t.IndexOf('=') + 1);
        }

        public string Name { get; }
        public bool WriteProtected { get; }

        public T ReadFromDevice<T>(int index)
        {
            lock (values)
            {
                if (typeof(T) == typeof(string))
                    return (T)(object)values[index];
                return (T)Convert.ChangeType(double.Parse(values[index], CultureInfo.InvariantCulture), typeof(T), CultureInfo.InvariantCulture);
            }
        }

        /// <summary>The whole value: T for a one-element parameter, T[] for an array.</summary>
        public dynamic ReadFromDevice<T>()
        {
            if (values.Length == 1)
                return ReadFromDevice<T>(0);
            return Enumerable.Range(0, values.Length).Select(i => ReadFromDevice<T>(i)).ToArray();
        }

        public void WriteToDevice<T>(T value, int index = 0)
        {
            if (WriteProtected)
                return;
            lock (values)
                values[index] = Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>Display text: the value text the device names for the value, else the number.</summary>
        public string Value(int index, int sub)
        {
            lock (values)
                return texts.TryGetValue(values[index], out string text) ? text : values[index];
        }
    }

    public class UDPErrorException : Exception
    {
        public UDPErrorException(string message) : base(message) { }
    }

    public static class OnlineHelp
    {
        /// <summary>Opens a help document of the host's help folder when it is there.</summary>
        public static void OpenDocument(string folder, string file)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder.Replace('\\', Path.DirectorySeparatorChar), file);
            Console.WriteLine("Online help: " + folder + "\\" + file);
            if (File.Exists(path))
                Process.Start(path);
        }
    }

    public class LicenseInformation
    {
    }

    public class LicenseInformationPluginLicenseGen : LicenseInformation
    {
        private readonly string pluginName;
        private string details;

        public LicenseInformationPluginLicenseGen(string pluginName) { this.pluginName = pluginName; }

        public void deserialize(string licenseDetails) { details = licenseDetails; }
    }

    /// <summary>A licence record handed to a plug-in. The stand-in has no licence server: it is never valid.</summary>
    public class PluginLicenseCode
    {
        public bool Valid => false;
        public string pluginLicenseDetails { get; set; }
        public string Username { get; set; }
    }
}
