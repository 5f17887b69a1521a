// Stand-in for the TALTEDEX host's parameter id tables: ParaIndex, the firmware's ParameterId and
// the tool constants. Only the names the plug-ins use; ids the host defines elsewhere take free numbers.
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
        Process_Data_Temperature_Control_Print = 610,
        Supply_Test_U3Vref = 650,
        Supply_Test_U3V3 = 651,
        Supply_Test_U5V = 652,
        Supply_Test_U24V = 653,
        Supply_Test_U24V_B = 654,
        CombinedStatusFrameOut = 715,
        SafeOutputState = 717,
        HealthBitsSelection = 1050,
        BootProgramStatus = 3500,
        BootProgressStatus = 3501,
        InputVoltageLevelDemodulator = 3510,
        PowerSupplyVoltageDemodulatora = 3511,
        OutputVoltageLevelDemodulator = 3520,
        HealthBitsDemodulatoraSelection = 3521,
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

namespace FirmwareParaID
{
    public enum ParameterId : ushort
    {
        PARA_ID_FIRM_ODRIVE_TEST_4XX_400_ID = 400,
        PARA_ID_FIRM_ODRIVE_TEST_4XX_401_ID = 401,
        PARA_ID_FIRM_ODRIVE_TEST_4XX_402_ID = 402,
        PARA_ID_FIRM_ODRIVE_TEST_4XX_410_ID = 410,
        PARA_ID_FIRM_ODRIVE_TEST_4XX_411_ID = 411,
        PARA_ID_FIRM_ODRIVE_TEST_4XX_412_ID = 412,
        PARA_ID_FIRM_ODRIVE_TEST_4XX_420_ID = 420,
        PARA_ID_FIRM_ODRIVE_TEST_4XX_421_ID = 421,
        PARA_ID_FIRM_ODRIVE_TEST_4XX_422_ID = 422,
        PARA_ID_FIRM_ODRIVE_TEST_4XX_430_ID = 430,
        PARA_ID_FIRM_ODRIVE_TEST_4XX_431_ID = 431,
        PARA_ID_FIRM_ODRIVE_TEST_4XX_432_ID = 432,
        PARA_ID_FIRM_ODRIVE_TEST_490_ID = 490,
        PARA_ID_FIRM_ODRIVE_TEST_491_ID = 491,
        PARA_ID_FIRM_ODRIVE_TEST_540_ID = 540,
        PARA_ID_FIRM_ODRIVE_TEST_541_ID = 541,
        PARA_ID_FIRM_ODRIVE_TEST_542_ID = 542,
        PARA_ID_FIRM_ODRIVE_TEST_555_ID = 555,
        PARA_ID_FIRM_ODRIVE_TEST_556_ID = 556,
        PARA_ID_FIRM_ODRIVE_TEST_557_ID = 557,
        PARA_ID_FIRM_ODRIVE_TEST_600_ID = 600,
        PARA_ID_FIRM_ODRIVE_TEST_601_ID = 601,
        PARA_ID_FIRM_ODRIVE_TEST_602_ID = 602,
        PARA_ID_FIRM_ODRIVE_TEST_1050_ID = 1050,
        PARA_ID_FIRM_ODRIVE_TEST_3500_ID = 3500,
        PARA_ID_FIRM_ODRIVE_TEST_3501_ID = 3501,
        PARA_ID_FIRM_ODRIVE_TEST_3502_ID = 3502,
        PARA_ID_FIRM_ODRIVE_TEST_3503_ID = 3503,
        PARA_ID_FIRM_ODRIVE_TEST_3510_ID = 3510,
        PARA_ID_FIRM_ODRIVE_TEST_3511_ID = 3511,
        PARA_ID_FIRM_ODRIVE_TEST_3520_ID = 3520,
        PARA_ID_FIRM_ODRIVE_TEST_3521_ID = 3521,
        PARA_ID_FIRM_ODRIVE_TEST_3530_ID = 3530,
        PARA_ID_FIRM_ODRIVE_TEST_3531_ID = 3531,
        PARA_ID_FIRM_ODRIVE_TEST_3535_ID = 3535,
        PARA_ID_FIRM_ODRIVE_TEST_3536_ID = 3536,
        PARA_ID_FIRM_ODRIVE_TEST_3540_ID = 3540,
        PARA_ID_FIRM_ODRIVE_TEST_3550_ID = 3550,
        PARA_ID_FIRM_ODRIVE_TEST_3551_ID = 3551,
        PARA_ID_FIRM_ODRIVE_TEST_3552_ID = 3552,
    }
}
