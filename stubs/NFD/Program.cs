// Stand-in for NFD.exe, the device tool that ships with the RD service: it only shows that it
// was started.
using System;

namespace NFD
{
    static class Program
    {
        static void Main()
        {
            Console.WriteLine("NFD stand-in started");
        }
    }
}
