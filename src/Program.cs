/*
 * Prints SystemInfo.MySystem's result, then SystemInfo.DetectSys's result, one per line.
 */
using System;

namespace PrineNia
{
    class Program
    {
        static void Main()
        {
            Console.WriteLine(SystemInfo.MySystem());
            Console.WriteLine(SystemInfo.DetectSys());
        }
    }
}
