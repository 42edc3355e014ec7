/*
 * Reads each command-line argument as hexadecimal and feeds the number to both directions of five
 * address mappings, printing one line per call. Each call reports success through its out flag,
 * and Print shows the result only when that flag is true.
 */
using System;
using LunarAddr;

// Prints, for each hexadecimal address given, what every mapping's PcToSnes and SnesToPc make of it.
foreach (string Arg in args)
{
    // Throws FormatException for text that is not base-16, and eight digits with the top bit set
    // become a negative int.
    int address = Convert.ToInt32(Arg, 16);
    bool isValid;
    Print("AddressLoROM1 PcToSnes", address, AddressLoROM1.PcToSnes(address, out isValid), isValid);
    Print("AddressLoROM1 SnesToPc", address, AddressLoROM1.SnesToPc(address, out isValid), isValid);
    Print("AddressLoROM2 PcToSnes", address, AddressLoROM2.PcToSnes(address, out isValid), isValid);
    Print("AddressLoROM2 SnesToPc", address, AddressLoROM2.SnesToPc(address, out isValid), isValid);
    Print("AddressHiRom PcToSnes", address, AddressHiRom.PcToSnes(address, out isValid), isValid);
    Print("AddressHiRom SnesToPc", address, AddressHiRom.SnesToPc(address, out isValid), isValid);
    Print("AddressExLoROM PcToSnes", address, AddressExLoROM.PcToSnes(address, out isValid), isValid);
    Print("AddressExLoROM SnesToPc", address, AddressExLoROM.SnesToPc(address, out isValid), isValid);
    Print("AddressExHiROM PcToSnes", address, AddressExHiROM.PcToSnes(address, out isValid), isValid);
    Print("AddressExHiROM SnesToPc", address, AddressExHiROM.SnesToPc(address, out isValid), isValid);
}

static void Print(string Conversion, int Address, int Result, bool IsValid)
{
    Console.WriteLine($"{Conversion} {Address:X6} {(IsValid ? Result.ToString("X6") : "invalid")}");
}
