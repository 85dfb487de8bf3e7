// Stand-in for the MBS web service (MBSWebService.asmx), whose server can't be had here.
// It answers the tray program's GetLatestBPS SOAP 1.1 call and serves the dashboard page,
// from a data file (MBSData.txt beside it) that it reads again on every call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace MBSWebService
{
    public static class Program
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Tempuri = "http://tempuri.org/";

        //**usage: MBSWebService.exe [loopback address:port] [data file]
        public static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "127.0.0.1:8731";
            string dataFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MBSData.txt");
            Start(address, dataFile);
            Console.WriteLine("MBS web service stand-in on http://" + address + "/MBSWebService.asmx, data from " + dataFile);
            Thread.Sleep(Timeout.Infinite);
        }

        public static HttpListener Start(string address, string dataFile)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://" + address + "/");
            listener.Start();
            Thread worker = new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (HttpListenerException) { return; }
                    catch (ObjectDisposedException) { return; }
                    Answer(context, dataFile);
                }
            });
            worker.IsBackground = true;
            worker.Start();
            return listener;
        }

        static void Answer(HttpListenerContext context, string dataFile)
        {
            string path = context.Request.Url.AbsolutePath;
            string type = "text/xml; charset=utf-8";
            string body;
            try
            {
                Data data = new Data(dataFile);
                if (context.Request.HttpMethod == "POST" && path.Equals("/MBSWebService.asmx", StringComparison.OrdinalIgnoreCase))
                    body = GetLatestBPS(XDocument.Load(context.Request.InputStream), data);
                else if (context.Request.HttpMethod == "GET" && path.Equals("/MBS_Tray_Application/Dashboard.aspx", StringComparison.OrdinalIgnoreCase))
                {
                    type = "text/html; charset=utf-8";
                    body = "<html><head><title>MBS Dashboard</title></head><body><h2>" + WebUtility.HtmlEncode(data.Message) + "</h2>"
                        + "<p>Last updated: " + data.Updated + "</p><p>Alert: " + WebUtility.HtmlEncode(data.Alert ?? "none") + "</p></body></html>";
                }
                else
                {
                    context.Response.StatusCode = 404;
                    body = "";
                }
            }
            catch (Exception e)
            {
                //**ASMX answers every failure of a call with a SOAP fault whose text is the exception's
                context.Response.StatusCode = 500;
                body = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                    new XElement(Soap + "Body", new XElement(Soap + "Fault",
                        new XElement("faultcode", "soap:Server"),
                        new XElement("faultstring", e.Message)))).ToString(SaveOptions.DisableFormatting);
            }
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            context.Response.ContentType = type;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        static string GetLatestBPS(XDocument request, Data data)
        {
            // This takes the first GetLatestBPS element anywhere in the request and ignores the
            // SOAPAction header, which ASMX uses by default to choose the method.
            XElement call = request.Descendants(Tempuri + "GetLatestBPS").First();
            string username = (string)call.Element(Tempuri + "username");
            string password;
            if (username == null || !data.Accounts.TryGetValue(username, out password) || password != (string)call.Element(Tempuri + "password"))
                throw new UnauthorizedAccessException("Login failed for user '" + username + "'.");

            //**members in the order of MBS_Data's contract
            XElement result = new XElement(Tempuri + "GetLatestBPSResult",
                new XElement(Tempuri + "Ticks", data.Updated.Ticks),
                new XElement(Tempuri + "AlertTicks", data.Alert == null ? 0 : data.AlertTime.Ticks),
                data.Alert == null ? null : new XElement(Tempuri + "Alert", data.Alert),
                new XElement(Tempuri + "Message", data.Message),
                new XElement(Tempuri + "LastUpdatedDate", XmlConvert.ToString(data.Updated, XmlDateTimeSerializationMode.RoundtripKind)));
            return new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                new XElement(Soap + "Body", new XElement(Tempuri + "GetLatestBPSResponse", result))).ToString(SaveOptions.DisableFormatting);
        }

        //**the data file: account, bps and alert lines, as MBSData.txt describes
        class Data
        {
            public Dictionary<string, string> Accounts = new Dictionary<string, string>();
            public string Message;
            public DateTime Updated;
            public string Alert;
            public DateTime AlertTime;

            public Data(string file)
            {
                foreach (string line in File.ReadAllLines(file))
                {
                    string[] parts = line.Trim().Split(new[] { ' ' }, 3);
                    if (parts.Length < 3) continue;
                    if (parts[0] == "account") Accounts[parts[1]] = parts[2];
                    else if (parts[0] == "bps")
                    {
                        Message = "MBS FNMA " + parts[1] + " BPS";
                        Updated = DateTime.Parse(parts[2]);
                    }
                    else if (parts[0] == "alert")
                    {
                        AlertTime = DateTime.Parse(parts[1]);
                        Alert = parts[2];
                    }
                }
            }
        }
    }
}
