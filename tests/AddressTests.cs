/*
 * Runs one xUnit theory per address mapping, five in all, with each row giving a PC offset and the
 * SNES address it should become. Convert folds each conversion's out flag into its result as the
 * Invalid sentinel, and Check runs a direction only when the row supplies its input. Only the
 * LoROM1 theory carries a separate expected return value, and the rest expect SnesToPc to give
 * back Pc.
 */
using LunarAddr;
using Xunit;

namespace LunarAddr.Tests
{
    public sealed class AddressTests
    {
        // Stands for a false out flag in the rows, and for a side that the row does not convert.
        private const int Invalid = -1;

        private delegate int Conversion(int Address, out bool IsValid);

        /// <summary>
        /// Merges value and flag so that one Assert.Equal checks both, and a rejected call compares
        /// equal to Invalid whatever number it returned.
        /// </summary>
        private static int Convert(Conversion Conversion, int Address)
        {
            int result = Conversion(Address, out bool isValid);
            return isValid ? result : Invalid;
        }

        // PcToSnes turns Pc into Snes, and SnesToPc turns Snes into Back.
        private static void Check(Conversion PcToSnes, Conversion SnesToPc, int Pc, int Snes, int Back)
        {
            // A row with Pc as Invalid tests only SnesToPc, and an expected Snes of Invalid
            // demands that PcToSnes reject Pc.
            if (Pc != Invalid)
                Assert.Equal(Snes, Convert(PcToSnes, Pc));
            if (Snes != Invalid)
                Assert.Equal(Back, Convert(SnesToPc, Snes));
        }

        // SnesToPc takes 0x8000-0x6FFFFF alone, so the offsets from 0x380000 on do not come back.
        [Theory]
        [InlineData(0x37FFFF, 0x6FFFFF, 0x37FFFF)]
        [InlineData(0x380000, 0xF08000, Invalid)]
        [InlineData(0x400000, Invalid, Invalid)]
        [InlineData(Invalid, 0x007FFF, Invalid)]
        [InlineData(Invalid, 0x708000, Invalid)]
        public void AddressLoROM1ConvertsBothWays(int Pc, int Snes, int Back)
        {
            Check(AddressLoROM1.PcToSnes, AddressLoROM1.SnesToPc, Pc, Snes, Back);
        }

        [Theory]
        [InlineData(0x012345, 0x82A345)]
        [InlineData(0x400000, Invalid)]
        [InlineData(Invalid, 0x7FFFFF)]
        [InlineData(Invalid, 0x1000000)]
        public void AddressLoROM2ConvertsBothWays(int Pc, int Snes)
        {
            // Back is Pc here, so the row (Invalid, 0x7FFFFF) expects SnesToPc to reject 0x7FFFFF.
            Check(AddressLoROM2.PcToSnes, AddressLoROM2.SnesToPc, Pc, Snes, Pc);
        }

        [Theory]
        [InlineData(0x012345, 0xC12345)]
        [InlineData(0x400000, Invalid)]
        [InlineData(Invalid, 0xBFFFFF)]
        [InlineData(Invalid, 0x1000000)]
        public void AddressHiRomConvertsBothWays(int Pc, int Snes)
        {
            Check(AddressHiRom.PcToSnes, AddressHiRom.SnesToPc, Pc, Snes, Pc);
        }

        [Theory]
        [InlineData(0x012345, 0x82A345)]
        [InlineData(0x412345, 0x02A345)]
        [InlineData(0x7F0000, Invalid)]
        [InlineData(Invalid, 0x007FFF)]
        [InlineData(Invalid, 0x7E0000)]
        [InlineData(Invalid, 0x807FFF)]
        [InlineData(Invalid, 0x1000000)]
        public void AddressExLoROMConvertsBothWays(int Pc, int Snes)
        {
            Check(AddressExLoROM.PcToSnes, AddressExLoROM.SnesToPc, Pc, Snes, Pc);
        }

        [Theory]
        [InlineData(0x012345, 0xC12345)]
        [InlineData(0x412345, 0x412345)]
        [InlineData(0x7E0000, Invalid)]
        [InlineData(Invalid, 0x3FFFFF)]
        [InlineData(Invalid, 0x7E0000)]
        [InlineData(Invalid, 0xBFFFFF)]
        [InlineData(Invalid, 0x1000000)]
        public void AddressExHiROMConvertsBothWays(int Pc, int Snes)
        {
            Check(AddressExHiROM.PcToSnes, AddressExHiROM.SnesToPc, Pc, Snes, Pc);
        }
    }
}
