/*
 * Integration test that writes a temporary data file, starts the MBSWebService program on a free
 * loopback port and calls it through the generated SOAP client. It checks a good login's data, a
 * wrong password's fault, and that the configured endpoint accepts only HTTPS.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using WPF_Tray.ServiceReference1;
using Xunit;

namespace WPF_Tray.Tests
{
    public class ServiceTests
    {
        [Fact]
        public void LatestBPSNeedsTheRightLogin()
        {
            string dataFile = Path.GetTempFileName();
            File.WriteAllLines(dataFile, new[] {
                "account alice secret",
                "bps -7.25 2026-12-13T15:30:00",
                "alert 2026-12-13T14:00:00 Rates are moving" });
            // Binding port 0 makes the OS pick a free port, which is then released so the service
            // can listen on it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string address = "127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            HttpListener server = MBSWebService.Program.Start(address, dataFile);
            try
            {
                //**the stand-in speaks plain HTTP on loopback
                MBSWebServiceSoapClient client = new MBSWebServiceSoapClient(new BasicHttpBinding(), new EndpointAddress("http://" + address + "/MBSWebService.asmx"));
                MBS_Data data = client.GetLatestBPS("alice", "secret");
                DateTime updated = new DateTime(2026, 12, 13, 15, 30, 0);
                Assert.Equal("MBS FNMA -7.25 BPS", data.Message);
                // Ticks come back as text, holding the same count the service parsed from the bps
                // line.
                Assert.Equal(updated.Ticks.ToString(), data.Ticks);
                Assert.Equal(updated, data.LastUpdatedDate);
                Assert.Equal("Rates are moving", data.Alert);
                // AlertTicks is nonzero only because the data file has an alert line.
                Assert.Equal(new DateTime(2026, 12, 13, 14, 0, 0).Ticks.ToString(), data.AlertTicks);

                FaultException fault = Assert.ThrowsAny<FaultException>(() => client.GetLatestBPS("alice", "wrong"));
                // Upper-casing makes the check independent of the casing of the "Login failed"
                // text, which reaches the client as the fault string.
                Assert.Contains("LOGIN FAILED", fault.Message.ToUpper());

                //**the program's own endpoint sends the login over HTTPS only
                Assert.Equal("https", new MBSWebServiceSoapClient().Endpoint.Address.Uri.Scheme);
                // Under the configured HTTPS binding, WCF rejects an http address with an
                // ArgumentException, so the login is never sent in clear.
                Assert.ThrowsAny<ArgumentException>(() => new MBSWebServiceSoapClient("MBSWebServiceSoap", "http://" + address + "/MBSWebService.asmx").GetLatestBPS("alice", "secret"));
            }
            finally
            {
                // Closing the listener makes the worker's GetContext throw, which ends its loop;
                // the finally block also deletes the data file when an assertion fails.
                server.Close();
                File.Delete(dataFile);
            }
        }
    }
}
