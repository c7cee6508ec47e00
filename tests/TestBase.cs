using System;
using System.Globalization;
using System.IO;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using Common;
using Common.com.BrateNix.Lic.V1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Each test runs in a working directory of its own (LocalDA's data files live there), with
    /// the globals as the program starts them and a fixed culture for the dates it formats.
    /// </summary>
    public abstract class TestBase : IDisposable
    {
        private const string StandInAddress = "http://localhost:8735/UserServiceWS.asmx";
        private ServiceHost standIn;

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
        /// Hosts the service stand-in in the test process, on the tests' own address, with the
        /// stores of storeFile when one is named, and points the program's client at it; it
        /// closes with the test.
        /// </summary>
        protected void StartStandIn(string storeFile = null)
        {
            standIn = UserServiceWS.Program.Start(new Uri(StandInAddress), storeFile);
            GlobalVariable.WEB_SERVICE_CLIENT = new UserServiceWSSoapClient("UserServiceWSSoap", StandInAddress);
        }

        /// <summary>
        /// Closes the stand-in, which frees the pool threads its host holds while it waits.
        /// </summary>
        public virtual void Dispose()
        {
            if (standIn != null)
            {
                standIn.Close();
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
