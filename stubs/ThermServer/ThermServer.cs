// Stand-in for the real Therm web service, which can't be had here: it answers the SOAP calls of the
// client's ProjectManager at html/service.php and serves html/titel.php, keeping its state in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace ThermStub
{
    public class ThermServer
    {
        #region Fields
        private static readonly XNamespace Ns = "urn:ThermService";
        private static readonly XNamespace SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        // Each group: its key, english and deutsch name, then key, english and deutsch name of each article.
        private static readonly string[][] Catalogue =
        {
            new[] { "WM", "Wall-mounted enclosures", "Wandgehäuse", "WM-3030", "Wall-mounted enclosure 300x300x155", "Wandgehäuse 300x300x155", "WM-6060", "Wall-mounted enclosure 600x600x210", "Wandgehäuse 600x600x210" },
            new[] { "FS", "Floor-standing enclosures", "Standschränke", "FS-0820", "Floor-standing enclosure 800x2000x600", "Standschrank 800x2000x600", "FS-1220", "Floor-standing enclosure 1200x2000x600", "Standschrank 1200x2000x600" },
            new[] { "TB", "Terminal boxes", "Klemmenkästen", "TB-1515", "Terminal box 150x150x80", "Klemmenkasten 150x150x80", "TB-3015", "Terminal box 300x150x120", "Klemmenkasten 300x150x120" }
        };
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _user;
        private readonly string _password;
        private readonly List<XElement> _projects = new List<XElement>();
        private string _language = "english";
        #endregion
        #region Constructor
        public ThermServer(string prefix, string user = null, string password = null)
        {
            _listener.Prefixes.Add(prefix);
            _user = user;
            _password = password;
        }
        #endregion
        #region Methods
        public static void Main(string[] args)
        {
            var prefix = args.Length > 0 ? args[0] : "http://localhost:8081/therm60/";
            new ThermServer(prefix, args.Length > 2 ? args[1] : null, args.Length > 2 ? args[2] : null).Start();
            Console.WriteLine("Therm stand-in server listening at " + prefix);
            Thread.Sleep(Timeout.Infinite);
        }
        public void Start()
        {
            _listener.Start();
            new Thread(() =>
            {
                while (_listener.IsListening)
                {
                    try
                    {
                        Handle(_listener.GetContext());
                    }
                    catch (Exception ex)
                    {
                        Console.Error.WriteLine(ex.Message);
                    }
                }
            }) { IsBackground = true }.Start();
        }
        public void Stop()
        {
            _listener.Close();
        }
        private void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            var path = request.Url.AbsolutePath;
            if (path.EndsWith("/html/service.php") && request.HttpMethod == "POST")
            {
                var expected = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_user + ":" + _password));
                if (_user != null && request.Headers["Authorization"] != expected)
                {
                    context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"Therm\"");
                    Answer(context, 401, "text/plain", "Unauthorized");
                    return;
                }
                XElement answer;
                try
                {
                    var call = XDocument.Load(request.InputStream).Root.Element(SoapNs + "Body").Elements().First();
                    answer = new XElement(Ns + (call.Name.LocalName + "Response"), Call(call));
                }
                catch (Exception ex)
                {
                    var fault = new XElement(SoapNs + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", ex.Message), new XElement("detail"));
                    Answer(context, 500, "text/xml; charset=utf-8", Envelope(fault));
                    return;
                }
                Answer(context, 200, "text/xml; charset=utf-8", Envelope(answer));
            }
            else if (path.EndsWith("/html/titel.php"))
            {
                var query = request.QueryString;
                int.TryParse(query["Index_Projekt"], out var id);
                var project = _projects.ElementAtOrDefault(id - 1);
                if (_user != null && (query["userLogin"] != _user || query["userPassword"] != _password))
                    Answer(context, 403, "text/plain", "Forbidden");
                else if (project == null)
                    Answer(context, 404, "text/plain", "Unknown project");
                else
                {
                    var items = project.Descendants(Ns + "Enclosure").Select(e => "<li>" + WebUtility.HtmlEncode(string.Format("Group {0}, article {1}, position {2}, devices: {3}",
                        (string)e.Element(Ns + "Group"), (string)e.Element(Ns + "ArtNr"), (string)e.Element(Ns + "Position"),
                        string.Join(", ", e.Descendants(Ns + "Device").Select(d => (string)d.Element(Ns + "Name"))))) + "</li>");
                    Answer(context, 200, "text/html; charset=utf-8", string.Format("<html><body><h1>Project {0}: {1}</h1><ul>{2}</ul></body></html>",
                        id, WebUtility.HtmlEncode((string)project.Element(Ns + "Name")), string.Concat(items)));
                }
            }
            else
                Answer(context, 404, "text/plain", "Not found");
        }
        private object Call(XElement call)
        {
            Func<string, string> arg = name => (string)call.Element(Ns + name);
            var result = new XElement(Ns + (call.Name.LocalName + "Result"));
            switch (call.Name.LocalName)
            {
                case "Test":
                    result.Value = "Hello " + arg("name");
                    return result;
                case "SetLanguage":
                    _language = arg("language");
                    return null;
                case "GetEnclosureGroups":
                    result.Add(Catalogue.Select(g => Element(g, 0)));
                    return result;
                case "GetEnclosureArticles":
                    var group = Catalogue.FirstOrDefault(g => g[0] == arg("group")) ?? new string[3];
                    result.Add(Enumerable.Range(1, group.Length / 3 - 1).Select(i => Element(group, 3 * i)));
                    return result;
                case "CreateProject":
                    _projects.Add(new XElement(Ns + "Configuration", new XElement(Ns + "Name", arg("name")), new XElement(Ns + "Enclosures")));
                    result.Value = _projects.Count.ToString();
                    return result;
                case "AddEnclosure":
                    Project(arg("projectId")).Element(Ns + "Enclosures").Add(new XElement(Ns + "Enclosure", call.Element(Ns + "enclosure").Elements()));
                    return null;
                case "GetConfiguration":
                    result.Add(Project(arg("projectId")).Elements());
                    return result;
                default:
                    throw new InvalidOperationException("Unknown operation " + call.Name.LocalName);
            }
        }
        private XElement Project(string id)
        {
            return _projects.ElementAtOrDefault(int.Parse(id) - 1) ?? throw new ArgumentException("Unknown project " + id);
        }
        private XElement Element(string[] entry, int index)
        {
            var name = _language == "deutsch" ? entry[index + 2] : entry[index + 1];
            return new XElement(Ns + "KeyValueElement", new XElement(Ns + "Key", entry[index]), new XElement(Ns + "Value", name));
        }
        private static string Envelope(XElement content)
        {
            return new XElement(SoapNs + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", SoapNs), new XElement(SoapNs + "Body", content)).ToString();
        }
        private static void Answer(HttpListenerContext context, int status, string contentType, string text)
        {
            var bytes = Encoding.UTF8.GetBytes(text);
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
        #endregion
    }
}
