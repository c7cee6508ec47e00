// Stand-in for the vendor's web service, which can't be had here. It hosts Common's
// UserServiceWSSoap contract on the address in its config and keeps its data in memory.
// Start: mono UserServiceWS.exe [store.xml]
using System;
using System.Configuration;
using System.ServiceModel;
using System.Threading;
using Common.com.BrateNix.Lic.V1;

namespace UserServiceWS
{
    public class Program
    {
        public static void Main(string[] args)
        {
            Uri address = new Uri(ConfigurationManager.AppSettings["address"]);
            Start(address, args.Length > 0 ? args[0] : null);
            Console.WriteLine("Service stand-in listening on " + address);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Opens the service on the address, with the stores loaded from storeFile when one is named.
        /// </summary>
        public static ServiceHost Start(Uri address, string storeFile)
        {
            ServiceHost host = new ServiceHost(new UserService(storeFile));
            BasicHttpBinding binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue };
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            host.AddServiceEndpoint(typeof(UserServiceWSSoap), binding, address);
            host.Open();
            return host;
        }
    }
}
