// Replacement for the WebDesk portal's web services (WSPublisherService04 and WSService02), which
// can't be had: a console program that serves both on one loopback address, told apart by the method
// that the SOAP body names, with the proxies' own classes of RenvoVex.dll as wire types. Its studios,
// logins, passwords and customers come from a plain data file (webdesk-data.txt); what it receives
// (uploads, published documents with their metadata, the customers as updated) lands in a folder.
// Errors are SOAP faults whose detail holds WebSuiteWSFault (CodeError, Message).
//   WebDeskServer.exe <port> <data file> <store folder>
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Xml.Serialization;
using Pub = RenvoVex.WebDeskService;
using Oth = RenvoVex.WebDeskServiceOther;

namespace Stubs
{
    public class WebSuiteWSFault
    {
        public string CodeError;
        public string Message;
    }

    public class WebDeskStore
    {
        public readonly List<string[]> Studi = new List<string[]>();
        public readonly Dictionary<string, List<Oth.Customer>> Clienti = new Dictionary<string, List<Oth.Customer>>();
        public readonly Dictionary<string, Pub.UploadRequest03> Richieste = new Dictionary<string, Pub.UploadRequest03>();
        public int BufferSize = 1024;
        public readonly string Folder;

        public WebDeskStore(string dataFile, string folder)
        {
            Folder = folder;
            Directory.CreateDirectory(Path.Combine(folder, "upload"));
            foreach (string line in File.ReadAllLines(dataFile))
            {
                if (line.Trim() == "" || line.StartsWith("#")) continue;
                string[] f = line.Split('|');
                if (f[0] == "studio") { Studi.Add(f); Clienti[f[1]] = new List<Oth.Customer>(); }
                if (f[0] == "buffer") BufferSize = int.Parse(f[1]);
                if (f[0] != "cliente") continue;
                Oth.Customer c = new Oth.Customer();
                c.MnemonicCode = f[2];
                c.CustomerType = (Oth.CustomerType)Enum.Parse(typeof(Oth.CustomerType), f[3]);
                c.CustomerTypeSpecified = true;
                c.CodiceFiscale = f[4];
                c.PartitaIva = f[5];
                if (c.CustomerType == Oth.CustomerType.PhysicalPerson)
                {
                    c.LastName = f[6].Split(';')[0];
                    c.FirstName = f[6].Split(';')[1];
                }
                else
                    c.Company = f[6];
                Clienti[f[1]].Add(c);
            }
        }

        public static Exception Fault(string code, string message)
        {
            return new SoapFaultException(message, new WebSuiteWSFault { CodeError = code, Message = message });
        }

        /// <summary>The studio of a valid credential; a fault otherwise.</summary>
        public string Check(string studio, string login, string password)
        {
            if (!Studi.Exists(s => s[1] == studio && s[2] == login && s[3] == password))
                throw Fault("AUTH01", "Credenziali non valide per lo studio " + studio);
            return studio;
        }

        public string UploadFile(string requestId) { return Path.Combine(Folder, "upload", Path.GetFileName(requestId)); }

        /// <summary>The studio's customers with that tax code and VAT number, of that type when one is given.</summary>
        public List<Oth.Customer> Find(string studio, string cf, string piva, Oth.CustomerType? type)
        {
            return Clienti[studio].FindAll(c => (c.CodiceFiscale ?? "") == (cf ?? "") && (string.IsNullOrEmpty(piva) || (c.PartitaIva ?? "") == piva)
                && (type == null || c.CustomerType == type));
        }

        public void Save(string studio)
        {
            using (StreamWriter w = new StreamWriter(Path.Combine(Folder, studio + "_clienti.xml")))
                new XmlSerializer(typeof(List<Oth.Customer>)).Serialize(w, Clienti[studio]);
        }
    }

    public class WSPublisherService04
    {
        readonly WebDeskStore st;
        public WSPublisherService04(WebDeskStore store) { st = store; }

        public string GetRequestId(Pub.Credential credential, Pub.UploadRequest03 request)
        {
            st.Check(credential.Studio, credential.Login, credential.Password);
            if (!request.SizeSpecified || request.Size <= 0) throw WebDeskStore.Fault("REQ01", "Dimensione del file non valida");
            if (string.IsNullOrEmpty(request.Md5Hash) || request.Md5Hash.Length != 32) throw WebDeskStore.Fault("REQ02", "Hash MD5 non valido");
            if (string.IsNullOrEmpty(request.DestinationFileName)) throw WebDeskStore.Fault("REQ03", "Nome del file mancante");
            if (string.IsNullOrEmpty(request.ModelloId) || string.IsNullOrEmpty(request.SottoModelloId)) throw WebDeskStore.Fault("REQ04", "Modello o sottomodello mancante");
            string id = Guid.NewGuid().ToString("N");
            lock (st.Richieste) st.Richieste[id] = request;
            File.WriteAllBytes(st.UploadFile(id), new byte[0]);
            return id;
        }

        public void GetBufferSize(out int bufferSize, out bool isChunked)
        {
            bufferSize = st.BufferSize;
            isChunked = true;
        }

        Pub.UploadRequest03 Request(string requestId)
        {
            lock (st.Richieste)
                if (requestId != null && st.Richieste.ContainsKey(requestId)) return st.Richieste[requestId];
            throw WebDeskStore.Fault("UPL01", "Richiesta " + requestId + " inesistente");
        }

        public void UploadFile(Pub.Credential credential, Pub.UploadData data)
        {
            st.Check(credential.Studio, credential.Login, credential.Password);
            Request(data.RequestId);
            byte[] content = data.Content ?? new byte[0];
            if (data.Offset < 0 || data.Offset + content.Length > data.Size) throw WebDeskStore.Fault("UPL02", "Blocco fuori dai limiti del file");
            using (FileStream fs = new FileStream(st.UploadFile(data.RequestId), FileMode.Open, FileAccess.Write))
            {
                fs.Position = data.Offset;
                fs.Write(content, 0, content.Length);
            }
        }

        public string PublishAtCustomer(Pub.Credential credential, string requestId, Pub.CustomersFilter filter, bool createCustomer, bool notifyCustomer)
        {
            string studio = st.Check(credential.Studio, credential.Login, credential.Password);
            Pub.UploadRequest03 req = Request(requestId);
            byte[] content = File.ReadAllBytes(st.UploadFile(requestId));
            if (content.Length != req.Size) throw WebDeskStore.Fault("PUB01", "Caricamento del file incompleto");
            if (!string.Equals(BitConverter.ToString(MD5.Create().ComputeHash(content)).Replace("-", ""), req.Md5Hash, StringComparison.OrdinalIgnoreCase))
                throw WebDeskStore.Fault("PUB02", "Hash MD5 del file non corrispondente");
            Pub.FiltroClienteFiscale f = filter.SelezionaPerDatiFiscali;
            Oth.CustomerType? type = null;
            if (f.TipoSoggettoSpecified && f.TipoSoggetto != Pub.CustomerType.None)
                type = (Oth.CustomerType)Enum.Parse(typeof(Oth.CustomerType), f.TipoSoggetto.ToString());
            Oth.Customer cust;
            lock (st.Clienti)
            {
                List<Oth.Customer> found = st.Find(studio, f.CodiceFiscale, f.PartitaIva, type);
                if (found.Count == 0)
                {
                    if (!createCustomer) throw WebDeskStore.Fault("PUB03", "Cliente inesistente");
                    cust = new Oth.Customer();
                    cust.CodiceFiscale = f.CodiceFiscale;
                    cust.PartitaIva = f.PartitaIva;
                    cust.CustomerType = type ?? Oth.CustomerType.LegalPerson;
                    cust.CustomerTypeSpecified = true;
                    st.Clienti[studio].Add(cust);
                    st.Save(studio);
                }
                else
                    cust = found[0];
            }
            string idDoc = Guid.NewGuid().ToString("N").Substring(0, 12);
            string dir = Path.Combine(st.Folder, studio, string.IsNullOrEmpty(cust.CodiceFiscale) ? cust.PartitaIva : cust.CodiceFiscale);
            Directory.CreateDirectory(dir);
            File.Move(st.UploadFile(requestId), Path.Combine(dir, idDoc + "_" + Path.GetFileName(req.DestinationFileName)));
            using (StreamWriter w = new StreamWriter(Path.Combine(dir, idDoc + ".xml")))
                new XmlSerializer(typeof(Pub.UploadRequest03)).Serialize(w, req);
            lock (st.Richieste) st.Richieste.Remove(requestId);
            return idDoc;
        }
    }

    public class WSService02
    {
        readonly WebDeskStore st;
        public WSService02(WebDeskStore store) { st = store; }

        public Oth.StudioCustomerListResult StudioCustomerList(Oth.Credential credential, Oth.Filters filters, Oth.SortingSearch sorting, bool sortingSpecified, int pageNumber, bool pageNumberSpecified, int pageSize, bool pageSizeSpecified)
        {
            string studio = st.Check(credential.Studio, credential.Login, credential.Password);
            List<Oth.Customer> found;
            lock (st.Clienti)
                found = st.Find(studio, filters.CodiceFiscale, filters.PartitaIva, filters.CustomerTypeSpecified ? filters.CustomerType : (Oth.CustomerType?)null);
            found.Sort((a, b) => string.Compare((a.CodiceFiscale ?? "") + (a.PartitaIva ?? ""), (b.CodiceFiscale ?? "") + (b.PartitaIva ?? ""), StringComparison.Ordinal));
            if (pageSize > 0)
            {
                int start = Math.Min(found.Count, (Math.Max(pageNumber, 1) - 1) * pageSize);
                found = found.GetRange(start, Math.Min(pageSize, found.Count - start));
            }
            Oth.StudioCustomerListResult r = new Oth.StudioCustomerListResult();
            r.Customers = found.ConvertAll(c => new Oth.StudioCustomer { Customer = c }).ToArray();
            return r;
        }

        public Oth.UnmanagedCustomer UpdateCustomer(Oth.Credential credential, Oth.Customer customer)
        {
            string studio = st.Check(credential.Studio, credential.Login, credential.Password);
            lock (st.Clienti)
            {
                List<Oth.Customer> found = st.Find(studio, customer.CodiceFiscale, customer.PartitaIva, customer.CustomerTypeSpecified ? customer.CustomerType : (Oth.CustomerType?)null);
                if (found.Count == 0) throw WebDeskStore.Fault("CLI01", "Cliente inesistente");
                List<Oth.Customer> all = st.Clienti[studio];
                if (string.IsNullOrEmpty(customer.MnemonicCode)) customer.MnemonicCode = found[0].MnemonicCode;
                all[all.IndexOf(found[0])] = customer;
                st.Save(studio);
            }
            return new Oth.UnmanagedCustomer();
        }
    }

    public static class WebDeskServer
    {
        /// <summary>Starts both services on http://127.0.0.1:port/.</summary>
        public static SoapServer Start(int port, string dataFile, string folder)
        {
            WebDeskStore store = new WebDeskStore(dataFile, folder);
            SoapServer s = new SoapServer("http://127.0.0.1:" + port + "/", new WSPublisherService04(store), new WSService02(store));
            s.Start();
            return s;
        }

        static void Main(string[] args)
        {
            SoapServer.Run(args, "WebDesk services", Start);
        }
    }
}
