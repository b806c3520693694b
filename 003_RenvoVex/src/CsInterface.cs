/*
 * Publishes a batch of prepared documents to a remote publisher web service. GoSync scans a work
 * folder for index files and hands each one to csGestioneSpool, which fills the shared customer
 * and uploadrequest fields. It can convert the companion document to PDF/A, then calls SendFile,
 * which uploads the bytes in one call or in chunks, publishes the request to the customer and
 * updates the customer record. GetWebServices must run before any SendFile because it builds the
 * service client, and GetNomeOrig maps work-folder names back to original paths through a list
 * file cached for each run. Counters, two logs and a progress form are shared across the loop, and
 * the work folder is removed when the run ends.
 */
using System;
using System.IO;
using System.Collections;
using System.Windows.Forms;
using System.Net;

namespace RenvoVex
{
    /// <summary>
    /// Holds connection settings and per-run state; the parameterless constructor leaves every
    /// setting at its empty or default value, so callers set the properties before calling GoSync.
    /// </summary>
    public abstract class CsInterface
    {
        /// <summary>
        /// delegate evento di avanzamento richiamata da getData
        /// </summary>
        /// <param name="des">descrizione avanzamento</param>
        /// <param name="min">valore minimo barra (0)</param>
        /// <param name="max">valore massimo barra</param>
        /// <param name="val">valore corrente barra</param>
        public delegate void TransferEventHandler(string des, int min, int max, int val);
        /// <summary>
        /// delegate evento operazioni eseguite richiamata da getData
        /// </summary>
        /// <param name="avanz">descrizione operazioni</param>
        public delegate void OpEventHandler(string avanz);
        /// <summary>
        /// evento di avanzamento lancia TransferEventHandler
        /// </summary>
        public TransferEventHandler Avanz;
        /// <summary>
        /// evento di avanzamento lancia OpEventHandler
        /// </summary>
        public OpEventHandler OpMade;

        private const string C_SUFIND = "ind";
        private const string C_SUFTXT = "txt";
        private const string C_S2SPCK = "s2s";
        private const string C_FCPPCK = "fcp";
        private const int C_BLOCKSIZE = 1024 * 200;

        private string _mPathoriginedati = string.Empty;

        /// <summary>
        /// Lines of the elencowork file, cleared at the start of each GoSync and loaded by
        /// GetNomeOrig on its first lookup; while the list stays empty, every lookup reads the file
        /// again.
        /// </summary>
        private ArrayList arelenco = new ArrayList();

        /// <summary>
        /// Service client created by GetWebServices and used by SendFile, so it stays null until
        /// GoSync has called GetWebServices.
        /// </summary>
        private WebDeskService.BasicHttpBinding_IWSPublisherService04 ms_WSPublisherService = null;

        #region Properties
        private string _murlWebServices = string.Empty;
        public string User
        {
            set { _muser = value; }
            get { return _muser; }
        }
        private string _muser = string.Empty;
        public string Password
        {
            set { _mpassword = value; }
            get { return _mpassword; }
        }
        private string _mpassword = string.Empty;
        public string UrlWebService
        {
            set { _murlWebServices = value; }
            get { return _murlWebServices; }
        }
        public string PathOrigineDati
        {
            set { _mPathoriginedati = value; }
            get { return _mPathoriginedati; }
        }
        public string IdStudio
        {
            set { _mIdstudio = value; }
            get { return _mIdstudio; }
        }
        private string _mIdstudio = string.Empty;
        private bool _bProgress = true;

        public bool SyncTrasmit
        {
            set { _mbsynctrasmit = value; }
            get { return _mbsynctrasmit; }
        }
        private bool _mbsynctrasmit = true;

        public bool EmptyLog
        {
            set { _mbEmptyLog = value; }
            get { return _mbEmptyLog; }
        }
        private bool _mbEmptyLog = true;

        public string NameFileLog
        {
            set { _msFileNameLog = value; }
            get { return _msFileNameLog; }
        }
        private string _msFileNameLog = string.Empty;

        public bool DeleteInputFiles
        {
            set { _mbDeleteFiles = value; }
            get { return _mbDeleteFiles; }
        }
        private bool _mbDeleteFiles = false;

        public bool ToConvertPDFA
        {
            set { _mbconvertpdfa = value; }
            get { return _mbconvertpdfa; }
        }
        private bool _mbconvertpdfa = false;
        #endregion

        public CsInterface()
        {
        }

        public CsInterface(string cUser, string cPwd, string cServer, bool CSyncTrasmit, string cStudio, string cPathOrigine, bool _emptylog, string nfilelog, bool DeleteFiles, bool CPdfa)
        {
            try
            {
                this._bProgress = false;

                PathOrigineDati = cPathOrigine;
                UrlWebService = cServer;
                if (!UrlWebService.ToLower().StartsWith("https://") && !UrlWebService.ToLower().StartsWith("http://"))
                    UrlWebService = "https://" + cServer;
                User = cUser;
                Password = cPwd;
                IdStudio = cStudio;
                SyncTrasmit = CSyncTrasmit;
                EmptyLog = _emptylog;
                NameFileLog = nfilelog;
                DeleteInputFiles = DeleteFiles;
                ToConvertPDFA = CPdfa;
            }
            catch (Exception z)
            {
                MessageBox.Show(z.Message);
            }
        }

        /// <summary>
        /// Runs GoSync with SaveLogFile false, so a configured log is emptied first when EmptyLog
        /// is set.
        /// </summary>
        internal int GoSync(string sPathDestTemp, bool selinteractive, csUtility.OrigineEnum prodorigine)
        {
            return GoSync(sPathDestTemp, selinteractive, false, prodorigine);
        }

        /// <summary>
        /// customer and uploadrequest are filled by PrepareDocFromInd for each index file and then
        /// read and changed by SendFile, so they describe the document currently in the loop.
        /// </summary>
        private WebDeskServiceOther.Customer customer = null;
        private WebDeskService.UploadRequest03 uploadrequest = null;
        private WebDeskService.UploadData uploaddata = null;
        /// <summary>
        /// Progress window shown during the loop; its bar and label are updated per document and it
        /// is closed in the finally block.
        /// </summary>
        private frmavanz fr = new frmavanz();
        private LogWriter LogFile = null;
        private LogWriter LogResultSend = null;
        /// <summary>
        /// Counters reset at the start of each GoSync; SendFile increments NDocInviati on success
        /// and NDocNonInviati on failure, and GoSync increments NDocNonInviati for documents it
        /// rejects itself.
        /// </summary>
        private int NDocInviati = 0;
        private int NDocNonInviati = 0;

        /// <summary>
        /// Returns 0, 1003 when the work folder is missing, 1006 when a PDF/A conversion reported
        /// an error and no later conversion reset the code to 0, or 9999 for an exception outside
        /// the per-document handling. Failed sends do not change the code; they are only counted
        /// and logged.
        /// </summary>
        internal int GoSync(string sPathDestTemp, bool IsInteractive, bool SaveLogFile, csUtility.OrigineEnum prodorigine)
        {
            int nErr = 0;
            string ErrS = String.Empty;
            string nameFile = string.Empty;
            string sfiletopublish = string.Empty;
            string filemeta = string.Empty;
            string filedest = string.Empty;
            string cEsito = string.Empty;
            string filename = string.Empty;
            string[] czipfiles = null;
            Array array;

            ArrayList arrayFiles = new ArrayList();

            // Clears the name cache so GetNomeOrig reads the elencowork file of this folder
            // instead of reusing lines from an earlier run.
            arelenco = new ArrayList();
            try
            {
                //Controllo che esista la cartella dati e in caso no indico errore
                if (!Directory.Exists(sPathDestTemp))
                {
                    if (IsInteractive)
                    {
                        MessageBox.Show("Cartella dati inesistente", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    nErr = 1003;
                    return nErr;
                }

                // ResInvio.txt in the source-data folder is recreated each run; SendFile appends
                // the original name of every published document to it.
                if (File.Exists(Path.Combine(PathOrigineDati, "ResInvio.txt")))
                    File.Delete(Path.Combine(PathOrigineDati, "ResInvio.txt"));

                LogResultSend = new LogWriter(Path.Combine(PathOrigineDati, "ResInvio.txt"), false);

                // Without a configured log name the log is Results.log inside the work folder,
                // which the finally block deletes together with the folder.
                if (string.IsNullOrEmpty(NameFileLog))
                    LogFile = new LogWriter(Path.Combine(sPathDestTemp, "Results.log"), false);
                else
                {
                    // If the old log cannot be deleted, logging falls back to Results.log in the
                    // work folder rather than appending to the old file. A log that the caller
                    // saves (SaveLogFile) already holds this run's lines and is not emptied.
                    if (EmptyLog && !SaveLogFile)
                    {
                        try
                        {
                            if (File.Exists(NameFileLog))
                                File.Delete(NameFileLog);
                        }
                        catch
                        {
                            NameFileLog = Path.Combine(sPathDestTemp, "Results.log");
                        }
                    }

                    try
                    {
                        LogFile = new LogWriter(NameFileLog, false);
                    }
                    catch
                    {
                        NameFileLog = Path.Combine(sPathDestTemp, "Results.log");
                        LogFile = new LogWriter(NameFileLog, false);
                    }
                }

                NDocInviati = 0;
                NDocNonInviati = 0;

                // ".IND" index files take precedence; ".TXT" files are used only when the folder
                // holds no ".IND" file at all.
                array = Directory.GetFiles(sPathDestTemp, "*.IND");
                if (array.Length == 0)
                {
                    array = Directory.GetFiles(sPathDestTemp, "*.TXT");
                }

                // The bar runs from 1 to the number of index files, and each document, sent or
                // not, advances it by one step.
                fr.prgbar.Maximum = array.Length;
                fr.prgbar.Minimum = 1;
                fr.prgbar.Step = 1;
                fr.prgbar.Value = 1;
                Application.DoEvents();
                fr.Show();

                LogFile.WriteMessage("Avvio Fase di preparazione e pubblicazione documenti: ", "INF");

                LogFile.WriteMessage("Numero documenti : " + array.Length.ToString(), "INF");

                // Builds the service client once before the loop; if it throws, the outer catch
                // ends the run with 9999 and no document is processed.
                GetWebServices();

                for (int i = 0; i < array.Length; i++)
                {
                    string sfileOrig = string.Empty;

                    sfileOrig = (string)array.GetValue(i);

                    string sdir = Path.GetDirectoryName(array.GetValue(i).ToString());
                    string sfilename = (string)array.GetValue(i);

                    // Drops the extension, e.g. "A01.IND" becomes "A01", whose file name is then
                    // used as a prefix pattern to find the companion.
                    sfilename = sfilename.Substring(0, sfilename.LastIndexOf("."));

                    string[] filesCO = Directory.GetFiles(sdir, Path.GetFileName(sfilename) + "*");

                    // Directory.GetFiles matches both the index file itself and its companion
                    // (same base name plus any suffix); the entry that is not the index becomes
                    // the document to publish. An index without a companion names the missing
                    // document by its base name, so SendFile counts it as not sent.
                    if (filesCO.Length < 2)
                        sfileOrig = sfilename;
                    else if (filesCO[0].ToLower() == ((string)array.GetValue(i)).ToLower())
                        sfileOrig = filesCO[1];
                    else
                        sfileOrig = filesCO[0];

                    csGestioneSpool zc = new csGestioneSpool();

                    // PrepareDocFromInd reads the index file and fills customer, uploadrequest and
                    // cEsito through ref; a non-empty return is an error message and the document
                    // is not sent.
                    string err = zc.PrepareDocFromInd((string)array.GetValue(i), ref cEsito, ref customer, ref uploadrequest, prodorigine);

                    // Conversion runs before the prepare result is checked, so it also happens for
                    // documents that are then skipped. When it succeeds, the output has the same
                    // path with a .pdf extension, e.g. "A01.docx" gives "A01.pdf", and replaces
                    // the document to send.
                    if (ToConvertPDFA)
                    {
                        RalraRa.PdfA pdfa = new RalraRa.PdfA();

                        if (File.Exists(sfileOrig))
                        {
                            fr.lblop.Text = "Conversione in formato pdf/a documento ....";
                            System.Windows.Forms.Application.DoEvents();
                            fr.Refresh();

                            string sError = pdfa.ConvertToPdfA(sfileOrig, sfileOrig.Substring(0, sfileOrig.LastIndexOf(Path.GetExtension(sfileOrig))) + ".pdf");

                            if (sError == string.Empty)
                            {
                                cEsito = "pdf";
                                sfileOrig = sfileOrig.Substring(0, sfileOrig.LastIndexOf(Path.GetExtension(sfileOrig))) + ".pdf";
                            }
                            else
                            {
                                // A reply starting with "ERROR" is logged as an error and sets
                                // 1006, while any other non-empty reply is logged as information
                                // and sets 0; in both cases the unconverted document is sent.
                                if (sError.ToUpper().StartsWith("ERROR"))
                                {
                                    LogFile.WriteMessage("Errore conversione documento Pdf: " + sfileOrig, "ERR");
                                    nErr = 1006;
                                }
                                else
                                {
                                    LogFile.WriteMessage(sError + " :" + sfileOrig, "INF");
                                    nErr = 0;
                                }
                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(err))
                    {
                        LogFile.WriteMessage("File " + sfileOrig + " non  inviato : " + err, "ERR");

                        NDocNonInviati++;

                        fr.prgbar.PerformStep();
                        System.Windows.Forms.Application.DoEvents();
                        fr.Refresh();
                    }
                    else
                    {
                        try
                        {
                            string sdescr = string.Empty;

                            // The label uses the company name, or first and last name when no
                            // company is given, cut to 30 characters plus "..."; e.g. a
                            // 35-character company shows its first 30 characters followed by
                            // "...".
                            if (!string.IsNullOrEmpty(customer.Company))
                            {
                                sdescr = customer.Company;
                            }
                            else
                            {
                                sdescr = customer.FirstName.Trim() + " " + customer.LastName;
                            }

                            if (sdescr.Length > 30)
                                sdescr = sdescr.Substring(0, 30) + "...";

                            fr.lblop.Text = "Pubblicazione : " + uploadrequest.ModelloId + " - " + uploadrequest.SottoModelloId + " - Cliente : " + sdescr;

                            LogFile.WriteMessage("#####   CHAIMATA SEND   #######" + fr.lblop.Text, "MESSAGE");
                            fr.prgbar.PerformStep();
                            System.Windows.Forms.Application.DoEvents();
                            fr.Refresh();

                            // SendFile logs its own failures and updates the counters itself, so
                            // its return value is not used here.
                            SendFile(sfileOrig);
                        }
                        catch
                        {
                            LogFile.WriteMessage("File " + Path.GetFileName(sfileOrig) + " non  inviato : Ragione sociale / Cognome e nome assenti", "ERR");
                            NDocNonInviati++;
                            fr.prgbar.PerformStep();
                            System.Windows.Forms.Application.DoEvents();
                            fr.Refresh();
                        }
                    }
                }

                LogFile.WriteMessage("Numero documenti pubblicati: " + NDocInviati.ToString() + "  Numero documenti non pubblicati : " + NDocNonInviati.ToString(), "INF");

                // Logs are closed here so the results dialog can open the log file; the second
                // Close in finally does nothing because LogWriter clears its writer.
                LogFile.Close();
                LogResultSend.Close();

                // The results dialog shows both counters and the log path, which is Results.log in
                // the work folder when no name was set.
                if (IsInteractive)
                {
                    frmResults r = new frmResults();
                    r.lbldocinv.Text = NDocInviati.ToString();
                    r.lbldocninv.Text = NDocNonInviati.ToString();

                    if (!string.IsNullOrEmpty(NameFileLog))
                        r.FileName = NameFileLog;
                    else
                        r.FileName = Path.Combine(sPathDestTemp, "Results.log");

                    r.ShowDialog();
                }
            }
            catch (Exception x)
            {
                // LogFile may still be null if the failure came before it was opened, hence the
                // null-conditional call.
                LogFile?.WriteMessage("Errore generico pubblicazione documento: " + x.Message, "ERR");
                nErr = 9999;
            }
            finally
            {
                // The temporary work folder is always deleted, even after an error, together with
                // every file still in it; the logs are closed first.
                LogFile?.Close();
                LogResultSend?.Close();
                if (Directory.Exists(sPathDestTemp))
                    Directory.Delete(sPathDestTemp, true);

                try
                {
                    fr.Close();
                }
                catch
                { }
            }

            return nErr;
        }

        /// <summary>
        /// Runs the same publishing loop without dialogs and with SaveLogFile false; the call
        /// returns only when the whole batch is done.
        /// </summary>
        internal int GoAsync(string sPathDestTemp, csUtility.OrigineEnum cs)
        {
            return GoSync(sPathDestTemp, false, cs);
        }

        /// <summary>
        /// Uploads one document and publishes it to the customer held in the customer field, using
        /// the matching uploadrequest. The service calls follow a fixed order: GetRequestId
        /// registers the metadata (name, size, MD5, content type) and returns the request id,
        /// UploadFile sends the bytes under that id, PublishAtCustomer publishes it, and the
        /// customer record is then updated. Returns the request id on success and an empty string
        /// on failure; failures are logged and counted here.
        /// </summary>
        private string SendFile(string Filename)
        {
            string sret = string.Empty;
            string filenameorig = string.Empty;

            try
            {
                LogFile.WriteMessage("##### NOME FILE INDICE DA INVIARE" + Filename + "      #######", "MESSAGE");
                //invocazione ws
                byte[] FileContent = null;
                WebDeskService.Credential _credential = new WebDeskService.Credential();

                LogFile.WriteMessage("##### STA CHIAMANDO IL SERVICE " + UrlWebService.ToString() + "         #######", "MESSAGE");

                _credential.Studio = IdStudio;
                _credential.Login = User;
                _credential.Password = Password;

                LogFile.WriteMessage("#####  CREDENTIALS PARAMETRO 1 DELLA PublishAtCustomer: Studio +"
                    + _credential.Studio
                    + "User : " + _credential.Login
                    + "PSWD : ********"
                    + "#######",
                    "MESSAGE");

                // Reads the whole file into memory; its length feeds Size and the MD5 hash, and
                // the array is the source for the chunks below. A missing document file throws
                // here and is counted as not sent.
                using (FileStream fs = new FileStream(Filename, FileMode.Open, FileAccess.Read))
                {
                    FileContent = new byte[fs.Length];
                    fs.Read(FileContent, 0, Convert.ToInt32(fs.Length));
                }

                // cnomei holds the two original paths from elencowork, the second being the
                // original document, or two nulls when no entry matches.
                string[] cnomei = GetNomeOrig(Filename);
                filenameorig = cnomei[1];

                // The destination name keeps the original document name but takes the extension of
                // the file actually sent, e.g. original "Report.docx" sent as "x.pdf" after
                // conversion gives "Report.pdf"; without a mapping the sent file's own name is
                // used.
                if (cnomei[1] != null)
                {
                    if (Path.GetExtension(cnomei[1]).ToLower() != Path.GetExtension(Filename).ToLower())
                        uploadrequest.DestinationFileName = Path.GetFileNameWithoutExtension(cnomei[1]) + Path.GetExtension(Filename);
                    else
                        uploadrequest.DestinationFileName = Path.GetFileName(cnomei[1]);

                }
                else
                    uploadrequest.DestinationFileName = Path.GetFileName(Filename);

                LogFile.WriteMessage("#####uploadrequest.DestinationFileName : " + uploadrequest.DestinationFileName + "     #######", "MESSAGE");

                uploadrequest.Size = FileContent.Length;
                uploadrequest.Md5Hash = csUtility.getMd5HashFile(FileContent);
                uploadrequest.ContentType = GetContentType(Filename);
                
                // The Specified flags make the XML serializer include Anno and Size in the
                // request; without them those values are omitted.
                uploadrequest.AnnoSpecified = true;
                LogFile.WriteMessage("##### uploadrequest.AnnoSpecified : " + uploadrequest.AnnoSpecified.ToString() + "      ######", "MESSAGE");
                uploadrequest.SizeSpecified = true;
                LogFile.WriteMessage("#####  uploadrequest.SizeSpecified : " + uploadrequest.SizeSpecified.ToString() + "     #######", "MESSAGE");

                // An empty description falls back to the sub-model id.
                if (string.IsNullOrEmpty(uploadrequest.Descrizione))
                    uploadrequest.Descrizione = uploadrequest.SottoModelloId;

                LogFile.WriteMessage("#####   uploadrequest.Descrizione : " + uploadrequest.Descrizione.ToString() + "      #######", "MESSAGE");
                LogFile.WriteMessage("#####   uploadrequest.SottoModelloId : " + uploadrequest.SottoModelloId.ToString() + "    #######", "MESSAGE");

                string _idRequest = ms_WSPublisherService.GetRequestId(_credential, uploadrequest);

                LogFile.WriteMessage("#####  ms_WSPublisherService.GetRequestId PARAMETRO 2 DELLA PublishAtCustomer: " + _idRequest + "     #######", "MESSAGE");

                int bufferSize;
                bool isChunked;

                // The service reports its buffer size and whether it accepts chunks; this decides
                // between a single call and the loop below.
                ms_WSPublisherService.GetBufferSize(out bufferSize, out isChunked);

                uploaddata = new WebDeskService.UploadData();

                // A single call carries the whole file only when the service is chunked and the
                // file fits in one buffer; otherwise, including whenever isChunked is false, the
                // loop is used.
                if (isChunked && FileContent.Length <= bufferSize)
                {
                    uploaddata.RequestId = _idRequest;
                    uploaddata.Content = FileContent;
                    uploaddata.Offset = 0;
                    uploaddata.Size = FileContent.Length;
                    uploaddata.OffsetSpecified = true;
                    uploaddata.SizeSpecified = true;

                    ms_WSPublisherService.UploadFile(_credential, uploaddata);
                }
                else
                {
                    // Each chunk is sent with its offset and the total file size. With bufferSize
                    // 100 and a 250-byte file: 100 bytes at offset 0, 100 at offset 100, then 50
                    // at offset 200, after which the loop ends. For a 200-byte file the third read
                    // returns 0, so an empty chunk is sent at offset 200 before the loop ends.
                    int offset = 0;
                    byte[] FileContentChunk = new byte[bufferSize];

                    using (MemoryStream stream = new MemoryStream(FileContent))
                    {
                        stream.Position = offset;

                        int bytesRead;

                        do
                        {
                            bytesRead = stream.Read(FileContentChunk, 0, bufferSize);

                            // A short read marks the last chunk: the array is cut to the bytes
                            // read so no bytes left from the previous chunk are sent, and
                            // bytesRead is zeroed to stop the loop after this upload.
                            if (bytesRead < bufferSize)
                            {
                                byte[] FileContentChunkLast = new byte[bytesRead];
                                Buffer.BlockCopy(FileContentChunk, 0, FileContentChunkLast, 0, bytesRead);

                                FileContentChunk = new byte[bytesRead];
                                Buffer.BlockCopy(FileContentChunkLast, 0, FileContentChunk, 0, bytesRead);
                                bytesRead = 0;
                            }

                            uploaddata.RequestId = _idRequest;
                            uploaddata.Content = FileContentChunk;
                            uploaddata.Offset = offset;
                            uploaddata.Size = FileContent.Length;
                            uploaddata.OffsetSpecified = true;
                            uploaddata.SizeSpecified = true;

                            ms_WSPublisherService.UploadFile(_credential, uploaddata);

                            offset += FileContentChunk.Length;
                        }
                        while (bytesRead > 0);
                    }
                }

                // The customer is selected by tax code and VAT number; the customer type is mapped
                // between the two service namespaces, staying None for any other value, and is
                // marked present only when the prepared customer marks it so.
                WebDeskService.CustomersFilter cc = new WebDeskService.CustomersFilter();

                LogFile.WriteMessage("#####  RenvoVex.WebDeskService.CustomersFilter() PARAMETRO 3 DELLA PublishAtCustomer: " + _idRequest + "   #######", "MESSAGE");

                cc.SelezionaPerDatiFiscali = new global::RenvoVex.WebDeskService.FiltroClienteFiscale ();

                LogFile.WriteMessage("##### RenvoVex.WebDeskService.CustomersFilter cc.SelezionaPerDatiFiscali : " + cc.SelezionaPerDatiFiscali.ToString() + "     #######", "MESSAGE");

                cc.SelezionaPerDatiFiscali.CodiceFiscale = customer.CodiceFiscale;

                LogFile.WriteMessage("##### RenvoVex.WebDeskService.CustomersFilter cc.SelezionaPerDatiFiscali.CodiceFiscale : " + cc.SelezionaPerDatiFiscali.CodiceFiscale + "     #######", "MESSAGE");

                cc.SelezionaPerDatiFiscali.PartitaIva = customer.PartitaIva;

                LogFile.WriteMessage("##### RenvoVex.WebDeskService.CustomersFilter cc.SelezionaPerDatiFiscali.PartitaIva : " + cc.SelezionaPerDatiFiscali.PartitaIva + "  #######", "MESSAGE");

                cc.SelezionaPerDatiFiscali.TipoSoggetto = RenvoVex.WebDeskService.CustomerType.None;

                if (customer.CustomerType == RenvoVex.WebDeskServiceOther.CustomerType.LegalPerson)
                    cc.SelezionaPerDatiFiscali.TipoSoggetto = RenvoVex.WebDeskService.CustomerType.LegalPerson;
                else if (customer.CustomerType == RenvoVex.WebDeskServiceOther.CustomerType.PhysicalPerson)
                    cc.SelezionaPerDatiFiscali.TipoSoggetto = RenvoVex.WebDeskService.CustomerType.PhysicalPerson;

                LogFile.WriteMessage("##### RenvoVex.WebDeskService.CustomersFilter cc.SelezionaPerDatiFiscali.TipoSoggetto : " + cc.SelezionaPerDatiFiscali.TipoSoggetto.ToString() + "  #######", "MESSAGE");

                cc.SelezionaPerDatiFiscali.TipoSoggettoSpecified = customer.CustomerTypeSpecified;

                LogFile.WriteMessage("##### RenvoVex.WebDeskService.CustomersFilter cc.SelezionaPerDatiFiscali.TipoSoggettoSpecified : " + cc.SelezionaPerDatiFiscali.TipoSoggettoSpecified.ToString() + "   #######", "MESSAGE");

                LogFile.WriteMessage("##### CHIAMATA ALLA ms_WSPublisherService.PublishAtCustomer #######", "MESSAGE");

                // The returned document id is only logged; the request id is what this method
                // returns.
                string _idDoc = ms_WSPublisherService.PublishAtCustomer(_credential, _idRequest, cc, true, true);

                LogFile.WriteMessage("##### RITORNO ALLA ms_WSPublisherService.PublishAtCustomer " + _idDoc.ToString() + "      #######", "MESSAGE");

                sret = _idRequest;

                // A second service wrapper with the same credentials fetches a mnemonic code when
                // the customer has none and then updates the customer record; a failure here is
                // counted as not sent even though PublishAtCustomer has already returned.
                csServiceWdOther wcs = new csServiceWdOther();

                wcs.IdStudio = IdStudio;
                wcs.Password = Password;
                wcs.User = User;
                wcs.UrlWebService = UrlWebService;

                if (string.IsNullOrEmpty(customer.MnemonicCode))
                {
                    customer.MnemonicCode = wcs.GetMnemonicCodeCustomer(customer);

                    LogFile.WriteMessage("##### dopo la ms_WSPublisherService.PublishAtCustomer codice mnemonico" + customer.MnemonicCode.ToString() + "        #######", "MESSAGE");
                }

                wcs.UpdateCustomerWD(customer);

                // Counted and written to ResInvio.txt only after every service call above has
                // returned.
                NDocInviati++;
                LogResultSend.WriteOnlyMessage(filenameorig);

                // Equal entries name one path, deleted as a folder if one exists and otherwise as
                // a file; different entries are deleted as two files. With no mapping both entries
                // are null and nothing is deleted; any deletion error is ignored and the document
                // stays counted as sent.
                if (DeleteInputFiles)
                {
                    try
                    {
                        if (cnomei[0] == cnomei[1])
                        {
                            if (Directory.Exists(cnomei[0]))
                                Directory.Delete(cnomei[0], true);
                            else if (File.Exists(cnomei[0]))
                                File.Delete(cnomei[0]);
                        }
                        else
                        {
                            File.Delete(cnomei[0]);
                            File.Delete(cnomei[1]);
                        }

                    }
                    catch
                    {
                    }
                }
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                string err = string.Empty;

                // Reads the code and message from the service's WebSuiteWSFault detail element; a
                // fault without that element gives its own message.
                if (ex.Detail?["WebSuiteWSFault"] == null) err = ex.Message;
                else err = ex.Detail["WebSuiteWSFault"]["CodeError"].InnerText.Trim() + " - " + ex.Detail["WebSuiteWSFault"]["Message"].InnerText;
                // Line breaks are flattened so the message stays on one log line.
                err = err.Replace("\r\n", " - ");
                LogFile.WriteMessage("#####   ms_WSPublisherService.PublishAtCustomer va in errore  Soap  #######" + err, "MESSAGE");
                string sc = string.Empty;


                // The client text shows tax code, VAT number and company for legal persons, and
                // tax code with first and last name otherwise.
                if (customer.CustomerType == WebDeskServiceOther.CustomerType.LegalPerson)
                {
                    sc = " - Cliente : (" + customer.CodiceFiscale + ") (" + customer.PartitaIva + ") " + customer.Company;
                }
                else
                {
                    sc = " - Cliente : (" + customer.CodiceFiscale + ") " + customer.FirstName.Trim() + " " + customer.LastName;
                }

                LogFile.WriteMessage("######File " + Path.GetFileName(Filename) + " non  inviato : " + err + sc + "#######", "ERR");
                NDocNonInviati++;
            }
            catch (Exception ex1)
            {
                // Any other failure, such as a missing document file or an error while updating
                // the customer after publishing, is logged with the exception message and counted
                // as not sent.
                LogFile.WriteMessage("#####   ms_WSPublisherService.PublishAtCustomer va in errore  Generico #######" + ex1.Message, "MESSAGE");

                string sc = string.Empty;
                if (customer.CustomerType == WebDeskServiceOther.CustomerType.LegalPerson)
                {
                    sc = " - Cliente : (" + customer.CodiceFiscale + ") (" + customer.PartitaIva + ") " + customer.Company;
                }
                else
                {
                    sc = " - Cliente : (" + customer.CodiceFiscale + ") " + customer.FirstName.Trim() + " " + customer.LastName;
                }

                LogFile.WriteMessage("File " + Path.GetFileName(Filename) + " non  inviato : " + ex1.Message + sc, "ERR");
                NDocNonInviati++;
            }

            return sret;
        }

        /// <summary>
        /// recupera nomi originali file se è stato zippato
        /// </summary>
        /// <param name="sfilename">cammino file metadato</param>
        /// <returns>cammino originale file dati e indice</returns>
        private string[] GetNomeOrig(string sfilename)
        {
            string[] ags = new string[2];

            string sdir = string.Empty;
            string _name = string.Empty;

            try
            {
                sdir = Path.GetDirectoryName(sfilename);

                // The list file "elencowork" is read from the document's own folder; each line
                // holds three fields separated by "|", a name prefix followed by the two original
                // paths.
                if (arelenco.Count == 0)
                {
                    using (StreamReader sr = new StreamReader(Path.Combine(sdir, "elencowork")))
                    {
                        string sline;
                        while ((sline = sr.ReadLine()) != null)
                        {
                            arelenco.Add(sline);
                        }
                    }
                }

                _name = Path.GetFileNameWithoutExtension(sfilename);

                // The first line whose first field is a prefix of the file's base name wins, e.g.
                // base "A01_3" matches a line "A01|p|q" and returns p and q; later lines are not
                // checked.
                for (int z = 0; z < arelenco.Count; z++)
                {
                    string azare = arelenco[z].ToString();
                    string[] vaget = azare.Split(new char[] { '|' });

                    if (_name.StartsWith(vaget[0]))
                    {
                        ags[0] = vaget[1];
                        ags[1] = vaget[2];
                        break;
                    }
                }
            }
            catch
            {
                // A missing list file, or a matching line with fewer than three fields, ends here
                // with two nulls.
                return new string[2];
            }

            // When no line matches, both entries are still null.
            return ags;
        }

        /// <summary>
        /// Sets the process-wide TLS protocol and builds the publisher client, which SendFile
        /// needs. Returns true once the client is built and passes any failure on to the caller.
        /// </summary>
        private bool GetWebServices()
        {
            bool result = false;
            try
            {
                // TLS 1.2 alone is tried first; if csUtility.TestSecurityProtocol reports failure
                // or anything throws, TLS 1.2, 1.1 and 1.0 are enabled together, and only if that
                // assignment throws is TLS 1.0 used alone. ServicePointManager is global, so this
                // affects every later connection in the process.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                if (!csUtility.TestSecurityProtocol())
                    throw new System.Exception("");
            }
            catch
            {
                try
                {
                    System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12
                        | System.Net.SecurityProtocolType.Tls11
                        | System.Net.SecurityProtocolType.Tls;
                }
                catch
                {
                    System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls;
                }
            }

            try
            {
                ms_WSPublisherService = new WebDeskService.BasicHttpBinding_IWSPublisherService04();

                // Adds a scheme again in case the property was set directly rather than through
                // the constructor.
                if (!UrlWebService.ToLower().StartsWith("https://") && !UrlWebService.ToLower().StartsWith("http://"))
                    UrlWebService = "https://" + UrlWebService;

                // For that host suffix only the base address is given, so the service path is
                // appended; any other URL is taken as the full endpoint.
                if (UrlWebService.ToLower().EndsWith("publisher.example"))
                    ms_WSPublisherService.Url = UrlWebService + "/Services/WSPublisherService04.svc";
                else
                    ms_WSPublisherService.Url = UrlWebService;

                // When the client has no proxy, a WebProxy using the current user's default
                // network credentials is attached.
                if (ms_WSPublisherService.Proxy == null)
                {
                    ms_WSPublisherService.Proxy = new WebProxy();
                    // Set the credentials for the proxy
                    ms_WSPublisherService.Proxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
                }

                result = true;
            }
            catch (System.Web.Services.Protocols.SoapException ee)
            {
                throw ee;
            }
            catch (Exception exx)
            {
                throw exx;
            }
            return result;
        }

        /// <summary>
        /// Maps the extension, compared in lower case, to a MIME type; unlisted extensions, and
        /// files without one, are sent as application/pdf.
        /// </summary>
        private string GetContentType(string filename)
        {
            string sext = Path.GetExtension(filename).ToLower();

            string contenttype = "application/pdf";

            switch (sext)
            {
                case ".pdf": contenttype = "application/pdf"; break;
                case ".doc": contenttype = "application/msword"; break;
                case ".docx": contenttype = "application/vnd.openxmlformats-officedocument.wordprocessingml.document"; break;
                case ".xls": contenttype = "application/ms-excel"; break;
                case ".xlsx": contenttype = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet"; break;
                case ".xml": contenttype = "application/xml"; break;
                case ".ts":
                case ".p7m":
                case ".p7x": contenttype = "application/octet-stream"; break;
            }

            return contenttype;
        }
    }
}
