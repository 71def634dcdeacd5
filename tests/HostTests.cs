/*
 * Hosts StoreServices in a WebServiceHost on a free loopback port and drives three operations over
 * HTTP with WebClient. A JSON POST saves a profile, a GET with a query string looks the store up
 * by URL, and a PUT to a path template registers it. The store has no hours, so it is reported
 * closed.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel.Web;
using System.Xml.Linq;
using ThirdPartyUseServices;
using Xunit;

namespace Tests
{
    public class HostTests
    {
        /// <summary>
        /// StoreServices hosted as the start program hosts it, called over HTTP with the methods,
        /// formats and URI templates that IStoreServices declares.
        /// </summary>
        [Fact]
        public void JobsAnswerOverHttp()
        {
            // Port 0 lets the system pick a free port, and the listener is stopped at once so the
            // host can bind that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string baseAddress = "http://localhost:" + port + "/StoreServices/";
            // A random id keeps runs apart, because this test does not empty the tables.
            string storeID = "H" + Guid.NewGuid().ToString("N").Substring(0, 12);
            using (WebServiceHost host = new WebServiceHost(typeof(StoreServices), new Uri(baseAddress)))
            using (WebClient client = new WebClient())
            {
                host.Open();
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                string saved = client.UploadString(baseAddress + "SaveStoreProfile", "POST",
                    "{\"StoreID\":\"" + storeID + "\",\"Data\":\"<StoreProfile><Name>Http</Name><StoreURL>" + storeID + ".example</StoreURL></StoreProfile>\"}");
                // This answer is JSON, but the next two are XML whose elements are qualified by
                // the contract namespace.
                Assert.Contains("\"Success\":true", saved);

                XNamespace data = "http://schemas.datacontract.org/2004/07/WinPizzaData";
                XElement open = XElement.Parse(client.DownloadString(baseAddress + "IsOpenByStoreUrl?value=" + storeID + ".example"));
                Assert.Equal(storeID, (string)open.Element(data + "StoreID"));
                Assert.Equal("false", (string)open.Element(data + "Data"));

                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                XElement registered = XElement.Parse(client.UploadString(baseAddress + "Register/" + storeID + "/" + storeID, "PUT", "{}"));
                Assert.Equal("true", (string)registered.Element(data + "Success"));
            }
        }
    }
}
