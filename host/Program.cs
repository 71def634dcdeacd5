using System;
using System.Configuration;
using System.ServiceModel.Web;
using System.Threading;

namespace ThirdPartyUseServices
{
    /// <summary>
    /// Hosts StoreServices over HTTP at the BaseAddress of the configuration, until it is stopped.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            Uri baseAddress = new Uri(ConfigurationManager.AppSettings["BaseAddress"]);
            using (WebServiceHost host = new WebServiceHost(typeof(StoreServices), baseAddress))
            {
                host.Open();
                Console.WriteLine("StoreServices listening at " + baseAddress);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
