using System;
using System.Globalization;
using System.IO;
using System.ServiceModel;
using System.Threading;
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
        private static ServiceHost standIn;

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
        /// Starts the service stand-in in this process, once, at the address of the program's config,
        /// unless one already answers there.
        /// </summary>
        protected static void StartStandIn()
        {
            if (standIn == null && !GlobalVariable.IS_INTERNET_CONNECTED)
            {
                standIn = UserServiceWS.Program.Start(GlobalVariable.WEB_SERVICE_CLIENT.Endpoint.Address.Uri, null);
            }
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
