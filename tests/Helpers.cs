using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Tests
{
    static class Helpers
    {
        public static string NewDir(string prefix)
        {
            string dir = Path.Combine(Path.GetTempPath(), prefix + "_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>Runs action while every modal dialog that opens is answered with result; returns the dialogs' texts.</summary>
        public static List<string> Answering(DialogResult result, Action action)
        {
            List<string> seen = new List<string>();
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in System.Linq.Enumerable.ToList(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                    if (f.Modal)
                    {
                        seen.Add(f.Text + ": " + TextOf(f));
                        f.DialogResult = result;
                    }
            };
            t.Start();
            try { action(); }
            finally { t.Stop(); t.Dispose(); }
            return seen;
        }

        /// <summary>The files of a cpio archive in the "newc" format.</summary>
        public static Dictionary<string, byte[]> ReadCpio(Stream s)
        {
            Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
            BinaryReader r = new BinaryReader(s);
            while (true)
            {
                string h = System.Text.Encoding.ASCII.GetString(r.ReadBytes(110));
                int size = Convert.ToInt32(h.Substring(54, 8), 16), namesize = Convert.ToInt32(h.Substring(94, 8), 16);
                string name = System.Text.Encoding.UTF8.GetString(r.ReadBytes(namesize)).TrimEnd('\0');
                r.ReadBytes((4 - (110 + namesize) % 4) % 4);
                if (name == "TRAILER!!!") return files;
                files[name] = r.ReadBytes(size);
                r.ReadBytes((4 - size % 4) % 4);
            }
        }

        /// <summary>A control of a form by its field name (the forms keep them private).</summary>
        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).GetValue(form);
        }

        /// <summary>The texts a dialog shows: its controls', or the message of Mono's message box form.</summary>
        static string TextOf(Control c)
        {
            System.Reflection.FieldInfo msg = c.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            string s = c is Form ? (msg != null ? msg.GetValue(c) + " " : "") : c.Text + " ";
            foreach (Control x in c.Controls) s += TextOf(x);
            return s;
        }
    }

    /// <summary>A replacement of stubs/, started in this process on a free loopback port with its own store.</summary>
    public abstract class StubFixture : IDisposable
    {
        public readonly string Store = Helpers.NewDir("store");
        public readonly string Url;
        readonly Stubs.SoapServer server;

        protected StubFixture(Func<int, string, string, Stubs.SoapServer> start, string dataFile)
        {
            int port = Helpers.FreePort();
            Url = "http://127.0.0.1:" + port;
            server = start(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dataFile), Store);
        }

        public void Dispose()
        {
            server.Stop();
        }
    }

    public sealed class ArkFixture : StubFixture
    {
        public ArkFixture() : base(Stubs.ArkServer.Start, "ark-data.txt") { }
    }

    public sealed class WebDeskFixture : StubFixture
    {
        public WebDeskFixture() : base(Stubs.WebDeskServer.Start, "webdesk-data.txt") { }
    }
}
