using System;

namespace BraroVo
{
    // The program's entry point: C# takes only a method named Main, and the module Main's
    // own start can't be named like its class.
    internal static class Program
    {
        [STAThread]
        public static void Main()
        {
            BraroVo.Main.main();
        }
    }
}
