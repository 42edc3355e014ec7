namespace LunarAddr
{
    public sealed class AddressLoROM2
    {
        public static int PcToSnes(int PcAddress, out bool IsValidPcAddress)
        {
            int result = 0;
            // Only offsets below 0x400000 are accepted.
            if (PcAddress >= 4194304)
            {
                IsValidPcAddress = false;
            }
            else
            {
                IsValidPcAddress = true;
                // The shift and mask give the bank, so 0x000000 becomes bank 0, and the add gives
                // 0x808000.
                result = ((PcAddress << 1 & 8323072) | ((PcAddress | 32768) & 65535)) + 8388608;
            }
            return result;
        }

        public static int SnesToPc(int SnesAddress, out bool IsValidSnesAddress)
        {
            int result = 0;
            // Only 0x808000-0xFFFFFF is accepted. The mask drops bit 23.
            if (SnesAddress >= 8421376 && SnesAddress <= 16777215)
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
