/*
 * Checks the PrineVik helpers against known answers: a fixed MD5 digest, integer parsing, the
 * operating system's bit width, ending a process by name, and the example program writing its own
 * config file when run under mono.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Xml;
using PrineVik.Diagnostics;
using PrineVik.IO;
using PrineVik.System_Zenrenex;
using PrineVik.Validate;
using Xunit;

namespace PrineVik.Tests
{
    public class HelperTests
    {
        [Fact]
        public void Md5IsUpperCaseHexWithoutDashes()
        {
            Assert.Equal("827CCB0EEA8A706C4C34A16891F84E7B", Zenrenex_Md5.GetMd5Hash("12345"));
        }

        [Fact]
        public void OnlyIntegersAreNumbers()
        {
            Assert.True(ValidateForInt.isNumber("12345"));
            Assert.True(ValidateForInt.isNumber("-12"));
            Assert.False(ValidateForInt.isNumber("abc"));
            Assert.False(ValidateForInt.isNumber(""));
        }

        [Fact]
        public void SystemBitsMatchTheOperatingSystem()
        {
            Assert.Equal(Environment.Is64BitOperatingSystem ? "64" : "32", SystemInfo.Distinguish64or32System());
        }

        [Fact]
        public void KillProcessEndsTheNamedProcess()
        {
            // A random name keeps KillProcess from ending any other process; the copy of
            // /bin/sleep takes this name, so the started process is listed under it.
            string name = "pv" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string path = Path.Combine(Path.GetTempPath(), name);
            File.Copy("/bin/sleep", path);
            Process process = Process.Start(path, "60");
            try
            {
                Zenrenex_ProcessManager.KillProcess(name);
                // Sleep was asked for 60 seconds, so an exit within 10 shows the kill took effect.
                Assert.True(process.WaitForExit(10000));
            }
            finally
            {
                // Runs even when an assertion fails, so no sleeping copy or temp file is left
                // behind.
                if (!process.HasExited)
                    process.Kill();
                File.Delete(path);
            }
        }

        [Fact]
        public void ExampleStoresTheTextInItsConfig()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrineVikExample.exe");
            // Starts from an empty appSettings, so the first run must add LastText and the second
            // must change the entry already there.
            File.WriteAllText(exe + ".config", "<configuration><appSettings /></configuration>");
            XmlDocument config = new XmlDocument();
            foreach (string text in new string[] { "added", "changed" })
            {
                ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + exe + "\" " + text);
                start.UseShellExecute = false;
                start.RedirectStandardOutput = true;
                Process example = Process.Start(start);
                // Output is drained before waiting, so the child cannot block on a full pipe.
                example.StandardOutput.ReadToEnd();
                example.WaitForExit();
                config.Load(exe + ".config");
                Assert.Equal(text, config.SelectSingleNode("//add[@key='LastText']/@value").Value);
            }
        }
    }
}
