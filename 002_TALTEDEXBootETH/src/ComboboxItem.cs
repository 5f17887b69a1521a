using System.Net.NetworkInformation;

namespace TALTEDEX.BootETH
{
    /// <summary>
    /// An IPv4 address of a network adapter, as listed in the adapter selection.
    /// </summary>
    public class ComboboxItem
    {
        public ComboboxItem(UnicastIPAddressInformation ipInfo, NetworkInterface nic)
        {
            IPInfo = ipInfo;
            Nic = nic;
        }

        public UnicastIPAddressInformation IPInfo { get; }
        public NetworkInterface Nic { get; }

        public override string ToString()
        {
            return IPInfo.Address + " / " + IPInfo.IPv4Mask + " (" + Nic.Name + ")";
        }
    }
}
