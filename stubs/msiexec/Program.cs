// Stand-in for Windows Installer (msiexec.exe), a host program these machines lack. It does the
// uninstall's work on a stand-in record of installed products: a text file, one product code a
// line (a tab and the product's name may follow), named by MSIEXEC_PRODUCTS or else
// installed-products.txt beside this program. "/x {code}" removes that product from the record;
// a code the record lacks gets Windows Installer's answer 1605. Messages are shown unless /qn.
using System;
using System.Collections.Generic;
using System.IO;

namespace MsiExec
{
    static class Program
    {
        const int ErrorInvalidCommandLine = 1639;
        const int ErrorUnknownProduct = 1605;

        static int Main(string[] args)
        {
            string productCode = null;
            bool showMessages = true;
            for (int i = 0; i < args.Length; i++)
            {
                string arg = args[i].ToLowerInvariant();
                if ((arg == "/x" || arg == "/uninstall") && i + 1 < args.Length)
                {
                    productCode = args[++i];
                }
                else if (arg == "/qn" || arg == "/q")
                {
                    showMessages = false;
                }
            }
            if (productCode == null)
            {
                return Answer(showMessages, ErrorInvalidCommandLine, "Invalid command line. Usage: msiexec /x {ProductCode} [/qf|/qn]");
            }

            string record = Environment.GetEnvironmentVariable("MSIEXEC_PRODUCTS")
                ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "installed-products.txt");
            List<string> products = new List<string>(File.Exists(record) ? File.ReadAllLines(record) : new string[0]);
            int index = products.FindIndex(line => line.Split('\t')[0].Trim().Equals(productCode, StringComparison.OrdinalIgnoreCase));
            if (index < 0)
            {
                return Answer(showMessages, ErrorUnknownProduct, "Error 1605: This action is only valid for products that are currently installed. (" + productCode + ")");
            }

            string[] fields = products[index].Split('\t');
            string name = fields.Length > 1 ? fields[1].Trim() : productCode;
            products.RemoveAt(index);
            File.WriteAllLines(record, products);
            return Answer(showMessages, 0, "Windows Installer: " + name + " " + productCode + " has been removed.");
        }

        static int Answer(bool showMessages, int exitCode, string message)
        {
            if (showMessages)
            {
                Console.WriteLine(message);
            }
            return exitCode;
        }
    }
}
