/*
 * Runs the PrineVik helpers on the first command-line argument. It prints the MD5 hash, the
 * integer check and the system bit width, stores the text under the LastText appSetting, and ends
 * processes named by an optional second argument.
 */
using System;
using PrineVik.Diagnostics;
using PrineVik.IO;
using PrineVik.System_Zenrenex;
using PrineVik.Validate;
using PrineVik.Xml;

namespace PrineVik.Examples
{
    /// <summary>
    /// Example of the PrineVik helpers. Usage: PrineVikExample.exe text [processName]
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            // With no arguments this throws IndexOutOfRangeException before anything is printed.
            string text = args[0];
            Console.WriteLine("MD5: " + Zenrenex_Md5.GetMd5Hash(text));
            Console.WriteLine("Is a number: " + ValidateForInt.isNumber(text));
            Console.WriteLine("System bits: " + SystemInfo.Distinguish64or32System());
            AppConfig.SetConfigValue("LastText", text);
            Console.WriteLine("Stored as LastText in " + AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            if (args.Length > 1)
            {
                Zenrenex_ProcessManager.KillProcess(args[1]);
                Console.WriteLine("Ended the processes named " + args[1]);
            }
        }
    }
}
