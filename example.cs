/*
 * Prints the library version, then whether each argument names a CH341 port.
 */
#:project src
using MelvaLor;

Console.WriteLine("Version: " + USBrd.CH341PtGetVersion());
foreach (String port in args)
{
    Console.WriteLine(port + (USBrd.CH341PtNameIsCH341(port) ? ": CH341" : ": not CH341"));
}
