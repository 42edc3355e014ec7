/*
 * Converts between file offsets below 0x400000 and SNES addresses that put each 0x8000-byte chunk
 * in the upper half of a bank, banks 00-6F first and then F0-FF; out-of-range input returns 0 with
 * the flag false.
 */
namespace LunarAddr
{
    public sealed class AddressLoROM1
    {
        public static int PcToSnes(int PcAddress, out bool IsValidPcAddress)
        {
            int result = 0;
            if (PcAddress >= 4194304)
            {
                IsValidPcAddress = false;
            }
            else
            {
                IsValidPcAddress = true;
                // Offsets from 0x380000 on move up by 0x800000, to banks F0-FF.
                result = ((PcAddress << 1) & 8323072) | ((PcAddress | 32768) & 65535);
                if (PcAddress >= 3670016)
                    result += 8388608;
            }

            return result;
        }

        public static int SnesToPc(int SnesAddress, out bool IsValidSnesAddress)
        {
            int result = 0;
            // Only banks 00-6F are turned back, so addresses in F0-FF report false.
            if (SnesAddress >= 32768 && SnesAddress <= 7340031)
            {
                IsValidSnesAddress = true;
                result = (SnesAddress & 32767) | ((SnesAddress & 8323072) >> 1);
            }
            else
            {
                IsValidSnesAddress = false;
            }
            return result;
        }
    }
}
