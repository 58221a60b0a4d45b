/*
 * Shared constants: selection codes for unit, sampling and range choices, the control characters
 * that frame serial messages, and bit flags for option settings.
 */
namespace CyroNix.Common
{
    class Const
    {
        public enum TERM : ushort
        {
            KDM32,
            KS3200,
            KSM3200

         }

        public const string C_INI_FILE = ".\\TORVOVAN-Monitor.ini";

        public const int SELECT_AUTO = 0;
        public const int SELECT_MANUAL = 1;
        public const int SELECT_INPUT = 2;

        public const int SELECT_RANGE_DEVICE = 0;
        public const int SELECT_RANGE_AUTORANGE = 1;
        public const int SELECT_RANGE_MANUAL = 2;

        public const char CODE_STX = (char)0x02;
        public const char CODE_ETX = (char)0x03;
        public const char CODE_ACK = (char)0x06;
        public const char CODE_NAK = (char)0x15;
        
        /// <summary>
        /// Each flag is a distinct bit, so flags can be combined; for example, SELECT_AVERAGE |
        /// SELECT_LO_LIMIT is 0x05.
        /// </summary>
        public const int SELECT_AVERAGE = 0x01;
        public const int SELECT_HI_LIMIT = 0x02;
        public const int SELECT_LO_LIMIT = 0x04;
        public const int SELECT_AUTO_SHRINK = 0x08;
    }
}
