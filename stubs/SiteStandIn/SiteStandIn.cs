// Stand-in for the LanvoNia.org site, which can't be reached from here: a small HTTPS server on
// 127.0.0.1 that answers the desktop tool's requests from site-data.xml and the img/ and setup/
// folders beside it, with the certificate in site.pfx that its build makes. Start it with its
// port: SiteStandIn.exe PORT
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace SiteStandIn
{
    public class Site
    {
        private readonly TcpListener Listener;
        private readonly X509Certificate2 Certificate;
        private readonly string DataFolder;
        private readonly XElement Data;
        private readonly int Port;

        public Site(string DataFolder, int Port)
        {
            this.DataFolder = DataFolder;
            this.Port = Port;
            Data = XElement.Load(Path.Combine(DataFolder, "site-data.xml"));
            Certificate = new X509Certificate2(Path.Combine(DataFolder, "site.pfx"), "");
            Listener = new TcpListener(IPAddress.Loopback, Port);
        }

        public static void Main(string[] args)
        {
            new Site(AppDomain.CurrentDomain.BaseDirectory, int.Parse(args[0])).Start();
            Console.WriteLine("LanvoNia.org stand-in listening on https://127.0.0.1:" + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            Listener.Start();
            Thread ServeThread = new Thread(Serve);
            ServeThread.IsBackground = true;
            ServeThread.Start();
        }

        private void Serve()
        {
            while (true)
            {
                TcpClient Client = Listener.AcceptTcpClient();
                ThreadPool.QueueUserWorkItem(State => Respond(Client));
            }
        }

        // Answers one GET request on the connection, then closes it.
        private void Respond(TcpClient Client)
        {
            try
            {
                using (Client)
                using (SslStream Stream = new SslStream(Client.GetStream()))
                {
                    Stream.AuthenticateAsServer(Certificate);
                    StreamReader Reader = new StreamReader(Stream, Encoding.ASCII);
                    string Target = Reader.ReadLine().Split(' ')[1];
                    while (!string.IsNullOrEmpty(Reader.ReadLine()))
                    {
                    }

                    byte[] Body = Answer(new Uri("https://127.0.0.1:" + Port + Target));
                    string Status = "200 OK";
                    if (Body == null)
                    {
                        Status = "404 Not Found";
                        Body = Encoding.UTF8.GetBytes("Not Found");
                    }
                    byte[] Head = Encoding.ASCII.GetBytes("HTTP/1.1 " + Status + "\r\nContent-Length: " + Body.Length + "\r\nConnection: close\r\n\r\n");
                    Stream.Write(Head, 0, Head.Length);
                    Stream.Write(Body, 0, Body.Length);
                }
            }
            catch (Exception)
            {
                // The client went away, e.g. a download that was cancelled.
            }
        }

        private byte[] Answer(Uri Url)
        {
            string[] Parts = Url.AbsolutePath.Trim('/').Split('/').Select(Uri.UnescapeDataString).ToArray();
            if (Parts.Length != 3)
                return null;
            string Route = Parts[0] + "/" + Parts[1];
            if (Route == "app/check-extension")
                return Text(CheckExtension(Parts[2]));
            if (Route == "app/get-extension")
                return Text(Fields(Find("Extension", Parts[2]), Url, "ID", "Name", "FullName", "UrlName", "Description", "LastModified"));
            if (Route == "app/get-program")
                return Text(Fields(Find("Program", Parts[2]), Url, "ID", "Name", "Version", "UrlName", "Description", "CompanyName", "Icon", "SetupURL", "RegValue", "LastModified"));
            if (Route == "static/img" || Route == "static/setup")
            {
                string FilePath = Path.Combine(DataFolder, Parts[1], Path.GetFileName(Parts[2]));
                return File.Exists(FilePath) ? File.ReadAllBytes(FilePath) : null;
            }
            return null;
        }

        private string CheckExtension(string Name)
        {
            XElement[] Extensions = Data.Elements("Extension").Where(Extension => string.Equals((string)Extension.Attribute("Name"), Name, StringComparison.OrdinalIgnoreCase)).ToArray();
            if (Extensions.Length == 0)
                return "<Response><Found>False</Found></Response>";

            StringBuilder Response = new StringBuilder("<Response><Found>True</Found>");
            foreach (XElement Extension in Extensions)
            {
                Response.Append("<FileExtension>" + Tag(Extension, "ID") + Tag(Extension, "LastModified"));
                foreach (string ProgramID in ((string)Extension.Attribute("Programs") ?? "").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    XElement Program = Find("Program", ProgramID);
                    Response.Append("<Program>" + Tag(Program, "ID") + Tag(Program, "LastModified") + "</Program>");
                }
                Response.Append("</FileExtension>");
            }
            return Response.Append("</Response>").ToString();
        }

        private XElement Find(string Kind, string ID)
        {
            return Data.Elements(Kind).FirstOrDefault(Element => (string)Element.Attribute("ID") == ID);
        }

        private static string Fields(XElement Element, Uri Url, params string[] Names)
        {
            if (Element == null)
                return null;
            StringBuilder Response = new StringBuilder("<Response>");
            foreach (string Name in Names)
            {
                if (Name == "SetupURL")
                    Response.Append("<SetupURL>https://" + Url.Authority + "/static/setup/" + (string)Element.Attribute("Setup") + "</SetupURL>");
                else
                    Response.Append(Tag(Element, Name));
            }
            return Response.Append("</Response>").ToString();
        }

        private static string Tag(XElement Element, string Name)
        {
            string Value = Name == "Description" ? Element.Value : (string)Element.Attribute(Name) ?? "";
            return "<" + Name + ">" + Value + "</" + Name + ">";
        }

        private static byte[] Text(string Response)
        {
            return Response == null ? null : Encoding.UTF8.GetBytes(Response);
        }
    }
}
