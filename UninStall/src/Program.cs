/*
 * Launches Windows Installer to remove one fixed product, showing its full interface.
 */
using System;

namespace UninStall
{
    class Program
    {
        static void Main(string[] args)
        {
            var svr = Environment.SystemDirectory;
            // Main does not wait for msiexec to finish before returning.
            var proc = System.Diagnostics.Process.Start(svr + "/msiexec.exe", "/x {CC7476AC-2542-4599-BFBC-EFB03037F914} /qf");
        }
    }
}
