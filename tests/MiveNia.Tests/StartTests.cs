using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

// The app keeps its settings and database in one data folder per process: test classes that use
// them in this process would race, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MiveNia.Tests
{
    /// <summary>
    /// The start as the README gives it: the device stand-in (stubs/Device, built with the solution)
    /// runs the app in its own process on a clean data folder and is driven through its commands.
    /// </summary>
    public class StartTests
    {
        /// <summary>The screens the commands give; a test that passes its own data folder prepares and cleans it.</summary>
        /// <summary>
        /// The phone's output cut into screens: the start, then one after each command.
        /// </summary>
        internal static string[] Screens(string commands, string dataFolder = null)
        {
            return Regex.Split(RunDevice(commands, dataFolder), "^(?=== )", RegexOptions.Multiline);
        }

        internal static string RunDevice(string commands, string dataFolder = null)
        {
            var root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "MiveNia.slnx")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            var data = dataFolder ?? Path.Combine(Path.GetTempPath(), "device-" + Guid.NewGuid().ToString("N"));
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(root, "stubs", "Device", "bin", "Debug", "Device.exe") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            // The app's data folder; HOME too, as Mono's Personal folder, where the app keeps its databases.
            start.EnvironmentVariables["ANDROID_DATA_DIR"] = data;
            start.EnvironmentVariables["HOME"] = data;
            try
            {
                using (var device = Process.Start(start))
                {
                    device.StandardInput.Write(commands);
                    device.StandardInput.Close();
                    var output = device.StandardOutput.ReadToEndAsync();
                    if (!device.WaitForExit(120000))
                        device.Kill();
                    return output.Result;
                }
            }
            finally
            {
                if (dataFolder == null && Directory.Exists(data))
                    Directory.Delete(data, true);
            }
        }

        [Fact]
        public void DemoLoginShowsTheModulesAndBackLogsOut()
        {
            var screens = Screens("tap Sign in\nback\ntap Yes\nquit\n");

            // The start, then one screen after each command.
            Assert.Equal(5, screens.Length);
            Assert.StartsWith("== LoginActivity", screens[1]);
            Assert.Contains("Button \"Demo\"", screens[1]);
            Assert.StartsWith("== MenuActivity", screens[2]);
            // Modules the demo licence opens, one row each.
            Assert.Matches(@"#\d+ Customers\n", screens[2]);
            Assert.Matches(@"#\d+ Inventory\n", screens[2]);
            Assert.Contains("-- dialog", screens[3]);
            Assert.StartsWith("== LoginActivity", screens[4]);
        }

        [Fact]
        public void TwoSavedConnectionsComeBackAfterARestart()
        {
            // Two connections made on the login screen; the phone started again lists both.
            var data = Path.Combine(Path.GetTempPath(), "device-" + Guid.NewGuid().ToString("N"));
            try
            {
                RunDevice("tap @login_settings\ntap Create new\ntype Server Address 127.0.0.1\nmenu Accept\n" +
                    "tap @login_settings\ntap Create new\ntype Name Second\ntype Server Address 127.0.0.2\nmenu Accept\nquit\n", data);
                var screens = Screens("tap ▾\nquit\n", data);

                Assert.Contains("#0 Second\n  #1 New1\n  #2 Demo", screens[2]);
            }
            finally
            {
                Directory.Delete(data, true);
            }
        }
    }
}
