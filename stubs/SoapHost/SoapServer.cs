// Part of the replacements in stubs/: a small SOAP 1.1 host on HttpListener for SoapHttpClientProtocol
// clients (document/literal, wrapped). It reads the envelope, calls the public method of a handler
// object that the body element names, and writes the result with XmlSerializer (<Method>Response with
// <Method>Result and the out parameters), errors as a SOAP Fault. Used by ArkServer and WebDeskServer.
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Stubs
{
    /// <summary>A fault whose detail holds the given object (serialized as it is).</summary>
    public class SoapFaultException : Exception
    {
        public readonly object Detail;
        public SoapFaultException(string message, object detail) : base(message) { Detail = detail; }
    }

    public class SoapServer
    {
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        readonly HttpListener listener = new HttpListener();
        readonly object[] handlers;

        public SoapServer(string prefix, params object[] handlers)
        {
            this.handlers = handlers;
            listener.Prefixes.Add(prefix.EndsWith("/") ? prefix : prefix + "/");
        }

        /// <summary>The console program of a replacement: &lt;port&gt; &lt;data file&gt; &lt;store folder&gt;, then serves until stopped.</summary>
        public static void Run(string[] args, string what, Func<int, string, string, SoapServer> start)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("<port> <data file> <store folder>");
                Environment.Exit(2);
            }
            start(int.Parse(args[0]), args[1], args[2]);
            Console.WriteLine(what + " on http://127.0.0.1:" + args[0] + "/ (Ctrl+C to stop)");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            listener.BeginGetContext(OnContext, null);
        }

        public void Stop()
        {
            listener.Close();
        }

        void OnContext(IAsyncResult ar)
        {
            HttpListenerContext ctx;
            try { ctx = listener.EndGetContext(ar); }
            catch { return; }
            listener.BeginGetContext(OnContext, null);
            try { Handle(ctx); }
            catch (Exception e) { Console.Error.WriteLine(e); }
            finally { ctx.Response.Close(); }
        }

        object HandlerFor(string path, string method)
        {
            foreach (object h in handlers)
                if (path.EndsWith("/" + h.GetType().Name + ".asmx", StringComparison.OrdinalIgnoreCase) && h.GetType().GetMethod(method) != null)
                    return h;
            foreach (object h in handlers)
                if (h.GetType().GetMethod(method) != null)
                    return h;
            return null;
        }

        void Handle(HttpListenerContext ctx)
        {
            XmlDocument req = new XmlDocument();
            req.Load(ctx.Request.InputStream);
            XmlNamespaceManager nm = new XmlNamespaceManager(req.NameTable);
            nm.AddNamespace("s", SoapNs);
            XmlElement call = (XmlElement)req.SelectSingleNode("/s:Envelope/s:Body/*", nm);
            string ns = call.NamespaceURI;
            string body;
            int status = 200;
            try
            {
                object h = HandlerFor(ctx.Request.Url.AbsolutePath, call.LocalName);
                if (h == null) throw new InvalidOperationException("Metodo sconosciuto: " + call.LocalName);
                MethodInfo m = h.GetType().GetMethod(call.LocalName);
                ParameterInfo[] ps = m.GetParameters();
                object[] args = new object[ps.Length];
                for (int i = 0; i < ps.Length; i++)
                {
                    if (ps[i].IsOut) continue;
                    XmlNode n = null;
                    foreach (XmlNode c in call.ChildNodes)
                        if (c.LocalName == ps[i].Name) n = c;
                    args[i] = n == null ? null : Read(n, ps[i].ParameterType, ps[i].Name, ns);
                }
                object result;
                try { result = m.Invoke(h, args); }
                catch (TargetInvocationException e) { throw e.InnerException; }
                StringBuilder sb = new StringBuilder();
                sb.Append("<" + call.LocalName + "Response xmlns=\"" + ns + "\">");
                if (m.ReturnType != typeof(void) && result != null)
                    sb.Append(Write(result, m.ReturnType, call.LocalName + "Result", ns));
                for (int i = 0; i < ps.Length; i++)
                    if (ps[i].ParameterType.IsByRef && args[i] != null)
                        sb.Append(Write(args[i], ps[i].ParameterType.GetElementType(), ps[i].Name, ns));
                sb.Append("</" + call.LocalName + "Response>");
                body = sb.ToString();
            }
            catch (Exception e)
            {
                status = 500;
                SoapFaultException f = e as SoapFaultException;
                body = "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + SecurityElement(e.Message) + "</faultstring>"
                    + (f != null && f.Detail != null ? "<detail>" + Write(f.Detail, f.Detail.GetType(), f.Detail.GetType().Name, ns) + "</detail>" : "")
                    + "</soap:Fault>";
            }
            byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + SoapNs
                + "\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><soap:Body>" + body + "</soap:Body></soap:Envelope>");
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        static string SecurityElement(string s)
        {
            return System.Security.SecurityElement.Escape(s ?? "");
        }

        static object Read(XmlNode n, Type t, string name, string ns)
        {
            if (t.IsByRef) t = t.GetElementType();
            XmlSerializer xs = new XmlSerializer(t, new XmlRootAttribute(name) { Namespace = n.NamespaceURI });
            using (XmlNodeReader r = new XmlNodeReader(n))
                return xs.Deserialize(r);
        }

        static string Write(object o, Type t, string name, string ns)
        {
            XmlSerializer xs = new XmlSerializer(t, new XmlRootAttribute(name) { Namespace = ns });
            StringBuilder sb = new StringBuilder();
            using (XmlWriter w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
                xs.Serialize(w, o);
            return sb.ToString();
        }
    }
}
