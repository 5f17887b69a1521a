// Stand-in for the TALTEDEX host's plug-in contract: the members the plug-ins implement and the
// host calls.
using System;
using System.Collections.Generic;
using TALTEDEX.Interface;

namespace TALTEDEX.PlugIn
{
    public interface IPlugInInterface
    {
        string Name { get; }
        string Description { get; }
        string Author { get; }
        string Version { get; }
        string CompileDate { get; }
        string GitHash { get; }
        bool MultipleInstancesAllowed { get; }
        LicenseInformation LicenseInformation { get; }
        List<PluginLicenseCode> Licenses { get; }
        List<DockFenster_info> DockWindows { get; }

        event EventHandler PlugInClosed;

        object GetIcon();
        void Initialize(TALTEDEXParaInterface Interface, EventHandler CmdHandler, AvailablePlugins plugincollection);
        void Dispose();
        void CloseRequest();
        void BringToFront();
    }

    /// <summary>The host's list of loaded plug-ins.</summary>
    public class AvailablePlugins : List<IPlugInInterface>
    {
    }

    /// <summary>A dock window a plug-in offers to the host.</summary>
    public class DockFenster_info
    {
    }
}
