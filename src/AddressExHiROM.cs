/*
 * Converts between file offsets and SNES addresses for a layout where the first 0x400000 bytes sit
 * in banks C0-FF and the next 0x3E0000 in banks 40-7D; out-of-range input returns 0 with the flag
 * false.
 */
namespace LunarAddr
{
    public sealed class AddressExHiROM
    {
        public static int PcToSnes(int PcAddress, out bool IsValidPcAddress)
        {
            int result = 0;
            if (PcAddress >= 8257536)
            {
                IsValidPcAddress = false;
            }
            else
            {
                IsValidPcAddress = true;
                result = PcAddress;
                // Offsets below 0x400000 gain 0xC00000, so 0x012345 maps to 0xC12345, while
                // 0x412345 stays as it is.
                if (PcAddress < 4194304)
                    result |= 12582912;
            }
            return result;
        }

        public static int SnesToPc(int SnesAddress, out bool IsValidSnesAddress)
        {
            int result = 0;
            if ((SnesAddress >= 4194304 && SnesAddress <= 8257535) || (SnesAddress >= 12582912 && SnesAddress <= 16777215))
            {
                IsValidSnesAddress = true;
                result = SnesAddress & 4194303;
                if (SnesAddress < 12582912)
                    result += 4194304;
            }
            else
                IsValidSnesAddress = false;
            return result;
        }
    }
}
