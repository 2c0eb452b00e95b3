/*
 * Shared static settings: data EEPROM address and size, buffer length, code string.
 */
namespace NEXUS_NEW
{
    public static class Define
    {
        public static uint DATA_EEPROM_START_ADDR = 0x08080000U;
        public static uint DATA_EEPROM_SIZE_BYTES = 512U;

        public static int N_BUFF = 5;
        public static string SENEDA_CODE = "A6B7C8D9";
    }
}
