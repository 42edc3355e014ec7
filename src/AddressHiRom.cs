/*
 * Converts between file offsets below 0x400000 and SNES addresses in banks C0-FF by setting or
 * clearing the top two address bits; out-of-range input returns 0 with the flag false.
 */
namespace LunarAddr
{
    public sealed class AddressHiRom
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
                result = PcAddress | 12582912;
            }
            return result;
        }

        public static int SnesToPc(int SnesAddress, out bool IsValidSnesAddress)
        {
            int result = 0;
            if (SnesAddress >= 12582912 && SnesAddress <= 16777215)
            {
                IsValidSnesAddress = true;
                // Dropping the top two bits turns 0xC12345 back into 0x012345.
                result = SnesAddress & 4194303;
            }
            else
            {
                IsValidSnesAddress = false;
            }
            return result;
        }
    }
}
