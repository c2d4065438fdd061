/*
 * Runs UninStall.exe under mono as a child process, with a copied msiexec.exe and a product record
 * file named by MSIEXEC_PRODUCTS. The first run must remove the product's line and report it, and
 * the second must report that it is not installed.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class UninstallTests
{
    const string ProductCode = "{CC7476AC-2542-4599-BFBC-EFB03037F914}";

    // Under Mono Environment.SystemDirectory is empty, so UninStall starts /msiexec.exe.
    [Fact]
    public void UninstallRemovesTheProductThenAnswersNotInstalled()
    {
        // Overwrite is allowed so that reruns succeed.
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "msiexec.exe"), "/msiexec.exe", true);
        string record = Path.GetTempFileName();
        // Tab-separated lines; the other product must survive removal.
        File.WriteAllLines(record, new[] { "{00000000-1111-2222-3333-444444444444}\tOther", ProductCode + "\tVelroLia" });

        Assert.Contains("VelroLia " + ProductCode + " has been removed", RunUninstaller(record));
        Assert.Equal(new[] { "{00000000-1111-2222-3333-444444444444}\tOther" }, File.ReadAllLines(record));

        // Its line is gone, so a second run yields error 1605.
        Assert.Contains("Error 1605", RunUninstaller(record));
    }

    static string RunUninstaller(string record)
    {
        // Redirecting output needs UseShellExecute off.
        ProcessStartInfo start = new ProcessStartInfo("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UninStall.exe"))
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
        };
        start.EnvironmentVariables["MSIEXEC_PRODUCTS"] = record;
        using (Process process = Process.Start(start))
        {
            // Output is read before waiting, so a full pipe cannot block the child.
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return output;
        }
    }
}
