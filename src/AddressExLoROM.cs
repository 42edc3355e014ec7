/*
 * Converts between file offsets and SNES addresses for a layout that puts each 0x8000-byte chunk
 * in the upper half of a bank, with offsets below 0x400000 in banks 80-FF and the rest in banks
 * 00-7D.
 */
namespace LunarAddr
{
    public sealed class AddressExLoROM
    {
        public static int PcToSnes(int PcAddress, out bool IsValidPcAddress)
        {
            int result = 0;
            if (PcAddress >= 8323072)
            {
                IsValidPcAddress = false;
            }
            else
            {
                IsValidPcAddress = true;
                // For 0x012345 the shift and mask give bank 0x020000, the OR gives 0xA345, and the
                // add gives 0x82A345.
                result = PcAddress << 1;
                result &= 8323072;
                result |= (PcAddress | 32768) & 65535;
                if (PcAddress < 4194304)
                    result += 8388608;
            }

            return result;
        }

        public static int SnesToPc(int SnesAddress, out bool IsValidSnesAddress)
        {
            int result = 0;
            if ((SnesAddress >= 32768 && SnesAddress <= 8257535) || (SnesAddress >= 8421376 && SnesAddress <= 16777215))
            {
                IsValidSnesAddress = true;
                result = (SnesAddress & 32767) | ((SnesAddress & 8323072) >> 1);
                if (SnesAddress < 8388608)
                    result += 4194304;
            }
            else
                IsValidSnesAddress = false;
            return result;
        }
    }
}
