// Replacement for the Ark archive web services (ArkService.asmx, ArkManagement.asmx and
// ArkInternalService.asmx under <server>/webservice/), which can't be had: a console program that
// serves them on a loopback address for any base path, with the proxies' own classes of RalraRa.dll
// as wire types. Its studios, sedi and operators come from a plain data file (ark-data.txt); the
// documents, spool packs and conservation records it receives are stored in a folder.
//   ArkServer.exe <port> <data file> <store folder>
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml.Serialization;
using AS = RalraRa.ArkService;
using AM = RalraRa.ArkManagement;
using AI = RalraRa.ArkInternalService;

namespace Stubs
{
    public class ArkStore
    {
        public readonly List<string[]> Studi = new List<string[]>(), Sedi = new List<string[]>(), Operatori = new List<string[]>();
        public string Url = string.Empty;
        public readonly string Folder;
        readonly Dictionary<string, string> tickets = new Dictionary<string, string>();

        public ArkStore(string dataFile, string folder)
        {
            Folder = folder;
            foreach (string line in File.ReadAllLines(dataFile))
            {
                if (line.Trim() == "" || line.StartsWith("#")) continue;
                string[] f = line.Split('|');
                switch (f[0])
                {
                    case "studio": Studi.Add(f); break;
                    case "sede": Sedi.Add(f); break;
                    case "operatore": Operatori.Add(f); break;
                    case "url": Url = f[1]; break;
                }
            }
            Directory.CreateDirectory(Path.Combine(folder, "temp"));
        }

        public string NewTicket(string user)
        {
            lock (tickets)
            {
                string t = Guid.NewGuid().ToString("N");
                tickets[t] = user;
                return t;
            }
        }

        /// <summary>The user of a known ticket, or null.</summary>
        public string User(string ticket)
        {
            lock (tickets)
                return ticket != null && tickets.ContainsKey(ticket) ? tickets[ticket] : null;
        }

        public string[] Studio(string code) { return Studi.Find(s => s[1] == code); }
        public string[] Sede(string studio, string code) { return Sedi.Find(s => s[3] == studio && s[1] == code); }
        public string TempFile(string name) { return Path.Combine(Folder, "temp", Path.GetFileName(name)); }

        public static T Ko<T>(T r, int code, string msg) where T : class
        {
            System.Reflection.PropertyInfo esito = r.GetType().GetProperty("Esito");
            esito.SetValue(r, Enum.Parse(esito.PropertyType, "KO"));
            r.GetType().GetProperty("CodiceErrore").SetValue(r, code);
            r.GetType().GetProperty("DescrizioneErrore").SetValue(r, msg);
            return r;
        }

        public static void Save(object o, string file)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            using (StreamWriter w = new StreamWriter(file))
                new XmlSerializer(o.GetType()).Serialize(w, o);
        }

        public static T Load<T>(string file)
        {
            using (StreamReader r = new StreamReader(file))
                return (T)new XmlSerializer(typeof(T)).Deserialize(r);
        }
    }

    public class ArkService
    {
        const int COD_ERRORE_NOAUT = 7000;
        const int COD_ERRORE_TICKET = 7001;
        readonly ArkStore st;
        public ArkService(ArkStore store) { st = store; }

        public string GetUrlWS() { return st.Url; }

        public AS.TicketWS GetAuthenticationTicket(string userId, string password, string language)
        {
            AS.TicketWS t = new AS.TicketWS();
            if (!st.Operatori.Exists(o => o[1] == userId && o[2] == password))
                return ArkStore.Ko(t, COD_ERRORE_NOAUT, "Utente o password non validi");
            t.idTicket = st.NewTicket(userId);
            t.Language = language;
            return t;
        }

        AS.DataResultWS Sedi(string ticket, Predicate<string[]> which)
        {
            AS.DataResultWS r = new AS.DataResultWS();
            if (st.User(ticket) == null) return ArkStore.Ko(r, COD_ERRORE_TICKET, "Ticket non valido");
            DataTable t = new DataTable("sedi");
            foreach (string c in new[] { "codsede", "idsede", "idstudio", "denominazione" })
                t.Columns.Add(c, c.StartsWith("id") ? typeof(int) : typeof(string));
            foreach (string[] s in st.Sedi.FindAll(which))
                t.Rows.Add(s[1], int.Parse(s[2]), int.Parse(st.Studio(s[3])[2]), s[4]);
            r.DataSet = new DataSet("elenco");
            r.DataSet.Tables.Add(t);
            return r;
        }

        public AS.DataResultWS ElencoSedi(string ticket)
        {
            string user = st.User(ticket);
            return Sedi(ticket, s => st.Operatori.Exists(o => o[1] == user && o[4] == s[3]));
        }

        public AS.DataResultWS ElencoSediStudio(string ticket, string IdStudio)
        {
            return Sedi(ticket, s => s[3] == IdStudio);
        }

        public string GetFileTempName()
        {
            string name = Guid.NewGuid().ToString("N") + ".tmp";
            File.WriteAllBytes(st.TempFile(name), new byte[0]);
            return name;
        }

        public AS.RispostaWS AppendChunk(string tempFileServer, byte[] buffer, long Offset, int bufferSize)
        {
            AS.RispostaWS r = new AS.RispostaWS();
            if (!File.Exists(st.TempFile(tempFileServer))) return ArkStore.Ko(r, 8001, "File temporaneo inesistente");
            using (FileStream fs = new FileStream(st.TempFile(tempFileServer), FileMode.Open, FileAccess.Write))
            {
                fs.Position = Offset;
                fs.Write(buffer, 0, bufferSize);
            }
            return r;
        }

        public AS.DocumentResultWS RegistraDocumento(string ticket, AS.DocumentInfoWS documentoWS, bool pubblica, bool storicizza)
        {
            AS.DocumentResultWS r = new AS.DocumentResultWS();
            if (st.User(ticket) == null) return ArkStore.Ko(r, COD_ERRORE_TICKET, "Ticket non valido");
            if (st.Studio(documentoWS.IdStudio) == null) return ArkStore.Ko(r, 8002, "Studio " + documentoWS.IdStudio + " inesistente");
            if (st.Sede(documentoWS.IdStudio, documentoWS.IdSede) == null) return ArkStore.Ko(r, 8003, "Sede " + documentoWS.IdSede + " inesistente");
            string temp = st.TempFile(documentoWS.TempServerFileName ?? "");
            if (!File.Exists(temp)) return ArkStore.Ko(r, 8001, "File temporaneo inesistente");
            lock (st)
            {
                string sdir = Path.Combine(st.Folder, "documenti", documentoWS.IdStudio, documentoWS.IdSede);
                Directory.CreateDirectory(sdir);
                int id = documentoWS.IdAnagraficaDocumento;
                if (id <= 0 || !Directory.Exists(Path.Combine(sdir, id.ToString())))
                    id = new List<string[]>(Documenti()).Count + 1;
                string ddir = Path.Combine(sdir, id.ToString());
                int ver = Directory.Exists(ddir) ? Directory.GetFiles(ddir, "*.xml").Length + 1 : 1;
                string vdir = Path.Combine(ddir, ver.ToString());
                Directory.CreateDirectory(vdir);
                File.Move(temp, Path.Combine(vdir, Path.GetFileName(documentoWS.FileName)));
                documentoWS.IdAnagraficaDocumento = id;
                documentoWS.Versione = ver;
                documentoWS.Pubblicato = pubblica;
                documentoWS.Storicizzato = storicizza;
                documentoWS.DataCreazione = DateTime.Now;
                documentoWS.TempServerFileName = null;
                ArkStore.Save(documentoWS, Path.Combine(ddir, ver + ".xml"));
                r.IDStudio = documentoWS.IdStudio;
                r.IDSede = documentoWS.IdSede;
                r.IDAnagraficaDocumento = id;
                r.VersioneDocunento = ver;
            }
            return r;
        }

        public AS.RispostaWS AcquisisciFileSpool(string ticket, string FileServer, string IdStudio, string IdSede)
        {
            AS.RispostaWS r = new AS.RispostaWS();
            if (st.User(ticket) == null) return ArkStore.Ko(r, COD_ERRORE_TICKET, "Ticket non valido");
            if (st.Sede(IdStudio, IdSede) == null) return ArkStore.Ko(r, 8003, "Studio " + IdStudio + " o sede " + IdSede + " inesistente");
            if (!File.Exists(st.TempFile(FileServer))) return ArkStore.Ko(r, 8001, "File temporaneo inesistente");
            string dir = Path.Combine(st.Folder, "spool", IdStudio, IdSede);
            Directory.CreateDirectory(dir);
            File.Move(st.TempFile(FileServer), Path.Combine(dir, Path.GetFileName(FileServer)));
            return r;
        }

        /// <summary>The newest version of each stored document, as (studio, sede, id, version) with its metadata file.</summary>
        IEnumerable<string[]> Documenti()
        {
            string root = Path.Combine(st.Folder, "documenti");
            if (!Directory.Exists(root)) yield break;
            foreach (string ddir in Directory.GetDirectories(root, "*", SearchOption.AllDirectories))
            {
                int ver = Directory.GetFiles(ddir, "*.xml").Length;
                if (ver == 0) continue;
                string sede = Path.GetDirectoryName(ddir);
                yield return new[] { Path.GetFileName(Path.GetDirectoryName(sede)), Path.GetFileName(sede), Path.GetFileName(ddir), ver.ToString() };
            }
        }

        public AS.DataResultWS RicercaDocumenti(string ticket, AS.RicercaDocumentoWS ricercaDocumentoWS, int MaxRighe)
        {
            AS.DataResultWS r = new AS.DataResultWS();
            if (st.User(ticket) == null) return ArkStore.Ko(r, COD_ERRORE_TICKET, "Ticket non valido");
            DataTable t = new DataTable("documenti");
            foreach (string c in new[] { "idstudio", "idsede", "idanagraficadocumento", "versione" })
                t.Columns.Add(c, c.StartsWith("idstudio") || c.StartsWith("idsede") ? typeof(string) : typeof(int));
            foreach (string[] d in Documenti())
            {
                if (MaxRighe > 0 && t.Rows.Count >= MaxRighe) break;
                if (ricercaDocumentoWS.IDAnagraficaDocumento > 0 && d[2] != ricercaDocumentoWS.IDAnagraficaDocumento.ToString()) continue;
                if (!string.IsNullOrEmpty(ricercaDocumentoWS.CodiceStudio) && d[0] != ricercaDocumentoWS.CodiceStudio) continue;
                if (!string.IsNullOrEmpty(ricercaDocumentoWS.CodiceSede) && d[1] != ricercaDocumentoWS.CodiceSede) continue;
                t.Rows.Add(d[0], d[1], int.Parse(d[2]), int.Parse(d[3]));
            }
            r.DataSet = new DataSet("ricerca");
            r.DataSet.Tables.Add(t);
            return r;
        }

        public AS.DocumentInfoWS LeggeDocumento(string ticket, string IdStudio, string IdSede, int IdAnagraficaDocumento, int Versione)
        {
            if (st.User(ticket) == null) return ArkStore.Ko(new AS.DocumentInfoWS(), COD_ERRORE_TICKET, "Ticket non valido");
            string ddir = Path.Combine(st.Folder, "documenti", IdStudio ?? "", IdSede ?? "", IdAnagraficaDocumento.ToString());
            if (!File.Exists(Path.Combine(ddir, Versione + ".xml")))
                return ArkStore.Ko(new AS.DocumentInfoWS(), 8004, "Documento " + IdAnagraficaDocumento + " inesistente");
            AS.DocumentInfoWS doc = ArkStore.Load<AS.DocumentInfoWS>(Path.Combine(ddir, Versione + ".xml"));
            doc.File = File.ReadAllBytes(Path.Combine(ddir, Versione.ToString(), Path.GetFileName(doc.FileName)));
            return doc;
        }
    }

    public class ArkManagement
    {
        readonly ArkStore st;
        public ArkManagement(ArkStore store) { st = store; }

        AM.OperatoreWS Operatore(string[] o)
        {
            AM.OperatoreWS r = new AM.OperatoreWS();
            r.Operatore = new AM.Operatore();
            r.Operatore.UserID = o[1];
            r.Operatore.IDProfiloAccesso = int.Parse(o[3]);
            r.Operatore.IDStudio = o[4];
            r.Operatore.IDSede = o[5];
            return r;
        }

        public AM.OperatoreWS[] ReadInfoOperatoreByProf(string ticket, string userID, int profiloAccesso)
        {
            List<AM.OperatoreWS> l = new List<AM.OperatoreWS>();
            if (st.User(ticket) != null)
                foreach (string[] o in st.Operatori.FindAll(o => o[1] == userID && o[3] == profiloAccesso.ToString()))
                    l.Add(Operatore(o));
            if (l.Count == 0)
                l.Add(ArkStore.Ko(new AM.OperatoreWS(), 7002, "Nessun operatore " + userID + " con profilo " + profiloAccesso));
            return l.ToArray();
        }

        public AM.OperatoreWS ReadOperatore(string ticket, string userID)
        {
            string[] o = st.User(ticket) == null ? null : st.Operatori.Find(x => x[1] == userID);
            return o == null ? ArkStore.Ko(new AM.OperatoreWS(), 7002, "Operatore " + userID + " inesistente") : Operatore(o);
        }

        public AM.StudioWS ReadStudio(string ticket, string IDStudio)
        {
            string[] s = st.User(ticket) == null ? null : st.Studio(IDStudio);
            if (s == null) return ArkStore.Ko(new AM.StudioWS(), 8002, "Studio " + IDStudio + " inesistente");
            AM.StudioWS r = new AM.StudioWS();
            r.Studio = new AM.Studio();
            r.Studio.IDStudio = s[1];
            r.Studio.Denominazione = s[3];
            r.Studio.StatoStudio = (AM.Stato)Enum.Parse(typeof(AM.Stato), s[4]);
            return r;
        }

        public AM.SedeWS ReadSede(string ticket, string IDStudio, string IDSede)
        {
            string[] s = st.User(ticket) == null ? null : st.Sede(IDStudio, IDSede);
            if (s == null) return ArkStore.Ko(new AM.SedeWS(), 8003, "Sede " + IDSede + " inesistente");
            AM.SedeWS r = new AM.SedeWS();
            r.Sede = new AM.Sede();
            r.Sede.IDStudio = s[3];
            r.Sede.IDSede = s[1];
            r.Sede.Denominazione = s[4];
            return r;
        }
    }

    public class ArkInternalService
    {
        readonly ArkStore st;
        public ArkInternalService(ArkStore store) { st = store; }

        string Dir { get { return Path.Combine(st.Folder, "conservazioni"); } }

        void Check(string ticket)
        {
            if (st.User(ticket) == null) throw new UnauthorizedAccessException("Ticket non valido");
        }

        int Add(object record, string prefix, Action<int> setId)
        {
            lock (st)
            {
                Directory.CreateDirectory(Dir);
                int id = Directory.GetFiles(Dir, prefix + "_*.xml").Length + 1;
                setId(id);
                ArkStore.Save(record, Path.Combine(Dir, prefix + "_" + id + ".xml"));
                return id;
            }
        }

        public int GetIdAsSostitutivo(string ticket, string nomeVolume)
        {
            Check(ticket);
            if (Directory.Exists(Dir))
                foreach (string f in Directory.GetFiles(Dir, "sostitutivo_*.xml"))
                {
                    AI.AS_SostitutivoWS s = ArkStore.Load<AI.AS_SostitutivoWS>(f);
                    if (s.NomeVolume == nomeVolume) return s.IDASSostitutivo;
                }
            return 0;
        }

        public int CreateAsTipologia(AI.AS_TipolConfWS tipologia, string ticket)
        {
            Check(ticket);
            return Add(tipologia, "tipologia", id => tipologia.IDTipolConf = id);
        }

        public int CreateAsSostitutivo(AI.AS_SostitutivoWS sostitutivo, string ticket)
        {
            Check(ticket);
            return Add(sostitutivo, "sostitutivo", id => sostitutivo.IDASSostitutivo = id);
        }

        public void EseguiReindexDB(string ticket)
        {
            Check(ticket);
            File.AppendAllText(Path.Combine(st.Folder, "reindex.log"), DateTime.Now.ToString("s") + Environment.NewLine);
        }
    }

    public static class ArkServer
    {
        /// <summary>Starts the three services on http://127.0.0.1:port/ for any base path.</summary>
        public static SoapServer Start(int port, string dataFile, string folder)
        {
            ArkStore store = new ArkStore(dataFile, folder);
            SoapServer s = new SoapServer("http://127.0.0.1:" + port + "/", new ArkService(store), new ArkManagement(store), new ArkInternalService(store));
            s.Start();
            return s;
        }

        static void Main(string[] args)
        {
            SoapServer.Run(args, "Ark web services", Start);
        }
    }
}
