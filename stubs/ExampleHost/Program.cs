// Stand-in for the TALTEDEX PC tool (the host program): usage ExampleHost <plug-in assembly> <devices folder>.
// It connects one stand-in device per device file in the folder (a file added later connects it, a
// file removed disconnects it), starts the plug-in and raises ReadParameterListDone about every
// 500 ms from a background thread. It hands the plug-in no licence.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TALTEDEX.Interface;
using TALTEDEX.PlugIn;

namespace TALTEDEX.ExampleHost
{
    public class Host
    {
        private readonly string devicesFolder;
        private readonly Dictionary<string, Device> connected = new Dictionary<string, Device>();

        public Host(string devicesFolder)
        {
            this.devicesFolder = devicesFolder;
        }

        public TALTEDEXParaInterface ParaInterface { get; } = new TALTEDEXParaInterface();

        /// <summary>Connects (with its parameter list read) the device of each new file in the folder and disconnects those whose file is gone.</summary>
        public void ScanDevices()
        {
            string[] files = Directory.GetFiles(devicesFolder, "*.xml");
            foreach (string gone in connected.Keys.Except(files).ToList())
            {
                ParaInterface.Disconnect(connected[gone]);
                connected.Remove(gone);
            }
            foreach (string file in files.Except(connected.Keys).OrderBy(f => f))
            {
                connected[file] = new Device(file);
                connected[file].DeviceInitialize(true, ParaInterface.Licenses);
                ParaInterface.Connect(connected[file]);
            }
        }

        /// <summary>Creates the assembly's plug-in class, as the host's plug-in manager does.</summary>
        public static IPlugInInterface CreatePlugIn(string assemblyFile)
        {
            Type type = Assembly.LoadFrom(assemblyFile).GetTypes().First(t => typeof(IPlugInInterface).IsAssignableFrom(t) && !t.IsAbstract);
            return (IPlugInInterface)Activator.CreateInstance(type);
        }

        /// <summary>One read cycle: the device folder is looked at again, then the read is reported done.</summary>
        public void Cycle()
        {
            ScanDevices();
            ParaInterface.RaiseReadParameterListDone();
        }
    }

    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: ExampleHost <plug-in assembly> <devices folder>");
                return 2;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // an error a plug-in leaves unhandled is shown, and the host goes on
            Application.ThreadException += (s, e) => MessageBox.Show(e.Exception.Message, "Error");

            Host host = new Host(args[1]);
            host.ScanDevices();
            IPlugInInterface plugIn = Host.CreatePlugIn(args[0]);
            bool closed = false;
            plugIn.PlugInClosed += (s, e) => { closed = true; Application.Exit(); };
            Console.WriteLine("Starting plug-in " + plugIn.Name + " " + plugIn.Version);
            plugIn.Initialize(host.ParaInterface, null, new AvailablePlugins());
            if (closed)
                return 0;

            Thread reader = new Thread(() =>
            {
                while (!closed)
                {
                    Thread.Sleep(500);
                    host.Cycle();
                }
            }) { IsBackground = true, Name = "Transfer list" };
            reader.Start();
            Application.Run();
            closed = true;
            plugIn.Dispose();
            return 0;
        }
    }
}
