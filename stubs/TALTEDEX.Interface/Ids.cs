// Stand-in for the TALTEDEX host's parameter id tables: ParaIndex and the tool constants. Only the
// names the plug-ins use; ids the host defines elsewhere take free numbers.
namespace TALTEDEX.Interface.Parameter
{
    public enum ParaIndex : ushort
    {
        Identstring = 1,
        SVNRevision = 2,
        LibRevision = 3,
        BootloaderVersion = 4,
        ProcessorSerialNumber = 10,
        CRC_Bootloader = 20,
        BootCRC = 21,
        Programmodus = 30,
        DeviceHardwareVersion = 36,
        DeviceSerialNumber = 38,
        MACSerialNumber = 95,
        MACSerialNumberRaw = 151,
    }
}

namespace TALTEDEX.PlugIn.Tools
{
    public class Parameter
    {
        public enum Constants : ushort
        {
            PwmVal_A = 4000,
            Trq_ConstRef_In_Overwrt = 4001,
            cfg_bit_field0 = 4002,
            Abn_controlBF = 4003,
            Abn_resolution = 4004,
        }
    }
}
