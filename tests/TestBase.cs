using System;
using System.Globalization;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using Common;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Each test runs in a working directory of its own (LocalDA's data files live there), with
    /// the globals as the program starts them and a fixed culture for the dates it formats.
    /// </summary>
    public abstract class TestBase
    {
        private static Process standIn;

        protected TestBase()
        {
            string directory = Path.Combine(Path.GetTempPath(), "tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            Environment.CurrentDirectory = directory;
            foreach (var field in typeof(GlobalVariable).GetFields())
            {
                field.SetValue(null, Activator.CreateInstance(field.FieldType));
            }
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        /// <summary>
        /// Starts the service stand-in, once, unless one already answers at the address of the
        /// program's config; it ends with the test run.
        /// </summary>
        protected static void StartStandIn()
        {
            if (standIn == null && !GlobalVariable.IS_INTERNET_CONNECTED)
            {
                standIn = Process.Start(new ProcessStartInfo("mono", "UserServiceWS.exe") { WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory, UseShellExecute = false, RedirectStandardOutput = true });
                AppDomain.CurrentDomain.DomainUnload += delegate { standIn.Kill(); };
                // It says it is listening once its service is open.
                standIn.StandardOutput.ReadLine();
            }
        }

        /// <summary>
        /// Calls the web service on a worker thread, as the program does: under Mono the client's
        /// calls can stall on a thread with a WinForms synchronization context.
        /// </summary>
        protected static T Online<T>(Func<T> call)
        {
            return Task.Run(call).Result;
        }

        /// <summary>
        /// Points the program's client at a port where nothing listens.
        /// </summary>
        protected static void GoOffline()
        {
            GlobalVariable.WEB_SERVICE_CLIENT = new Common.com.BrateNix.Lic.V1.UserServiceWSSoapClient("UserServiceWSSoap", "http://localhost:1/UserServiceWS.asmx");
        }
    }
}
