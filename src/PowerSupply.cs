/*
 * Groups the protocol settings and command codes for the power supply as nested classes of static
 * members, so no PowerSupply instance is needed. Buffer reads the start and end markers and the
 * buffer sizes from ProtocolType to split incoming bytes into frames. The other nested classes
 * only hold values.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace XRV
{
    class PowerSupply
    {

        public class ProtocolType
        {
            /// <summary>
            /// These markers are static fields rather than constants, so other code can change
            /// them. Buffer compares each byte against them at the moment it scans.
            /// </summary>
            public static byte StartChar = 0x02;
            public static byte EndChar = 0x03;

            public static Int16 OutBufferSize = 200;
            /// <summary>
            /// Buffer.remove drops any frame longer than this, and returns every frame in an array
            /// of exactly this length.
            /// </summary>
            public static Int16 InBufferSize = 200;
            /// <summary>
            /// This is a const because Buffer sizes its const BUFFER_SIZE from it, and a const can
            /// only be set from a constant expression. At 300 it leaves room beyond one full
            /// 200-byte frame.
            /// </summary>
            public const Int16 InBufferEthernetSize = 300;

            public const string Seperator = ",";
        }

        public class Characteristics
        {
            /// <summary>
            /// Plain integer constants. Being const, their values are copied into any code compiled
            /// against them.
            /// </summary>
            public const int MinKV = 100;
            public const int Wattage = 3000;
        }

        public class HardwareComType
        {
            /// <summary>
            /// Not initialized, so each holds null until assigned.
            /// </summary>
            public static string RS232;
            public static string ETHERNET;
            public static string USB;
        }

        /// <summary>
        /// Command codes are two-digit decimal strings, and each is distinct. They are not listed
        /// in numeric order (74 to 77 follow the 90s), so check the whole list before adding a
        /// code.
        /// </summary>
        public class Commands
        {
            public const string PROG_BAUD_RATE = "07";
            public const string PROG_SCALING = "08";
            public const string PROG_USER_CONFIGS = "09";
            public const string PROG_KV_SETPOINT = "10";
            public const string PROG_MA_SETPOINT = "11";
            public const string PROG_FIL_LIM_SETPOINT = "12";
            public const string PROG_FIL_PREHEAT_SETPOINT = "13";
            public const string REQUEST_KV_SETPOINT = "14";
            public const string REQUEST_MA_SETPOINT = "15";
            public const string REQUEST_FIL_LIM_SETPOINT = "16";
            public const string REQUEST_FIL_PREHEAT_SETPOINT = "17";
            public const string REQUEST_ADC_MONITORS = "19";
            public const string REQUEST_MISC_ADC_MON = "20";
            public const string REQUEST_TOTAL_HOURS_ON = "21";
            public const string REQUEST_STATUS = "22";
            public const string REQUEST_PART_REV = "23";
            public const string REQUEST_HARDWARE_VERSION = "24";
            public const string REQUEST_WEB_PART_REV = "25";
            public const string REQUEST_MODEL_NUMBER = "26";
            public const string REQUEST_USER_CONFIGS = "27";
            public const string REQUEST_SCALING = "28";
            public const string DISABLE_FAULT_PROTECTION = "29";
            public const string RESET_TOTAL_HOURS_ON = "30";
            public const string RESET_FAULTS = "31";
            public const string SET_LRG_SML_FILAMENT = "32";
            public const string ECRMODE = "33";
            public const string SIMULATE_ARC = "34";
            public const string INDIVIDUAL_FAULTS = "35";
            public const string PASSWORD_PROTECTION = "36";
            public const string ERASE_FRAM = "37";
            public const string REQUEST_POWER_LIM = "38";
            public const string PROG_MAXPOWER = "39";
            public const string REQUEST_FPGA_PART_NUM = "43";
            public const string PROG_CONF_ID = "52";
            public const string READ_INTERLOCK = "55";
            public const string REQUEST_KV_MONITOR = "60";
            public const string REQUEST_MA_MONITOR = "61";
            public const string REQUEST_FIL_FEEDBACK = "62";
            public const string REQUEST_NEG_15_LVPS = "65";
            public const string REQUEST_DIGI_REV = "67";
            public const string REQUEST_FAULTS = "68";
            public const string REQUEST_SYSTEM_VOLTAGES = "69";
            public const string FILAMENT_ENABLE = "70";
            public const string XRV_CONTROLLER = "71";
            public const string PROG_COMM_WATCHDOG = "72";
            public const string REQ_COMM_WATCHDOG_SETTING = "73";
            public const string SELECT_DEVICE_FOR_UPGRADE = "90";
            public const string ENTER_FIRMWARE_UPDATE_MODE = "91";
            public const string SEND_FIRMWARE_DATA_PACKET = "92";
            public const string PROG_MODEL_NUM = "74";
            public const string PROG_EXPOSURE_TIME = "75";
            public const string REQUEST_EXPOSURE_DATA = "76";
            public const string PROG_SEASONING_MODE = "77";
            public const string PROG_HARDWARE_REVISION = "94";
            public const string PROG_FIL_RAMP_LIM = "95";         
            public const string PROG_POWER_LIM = "97";
            public const string PROG_HV_ON = "98";
            public const string PROG_HV_OFF = "99";
        }

    }
}
