/*
 * Sends the documents in a working folder to remote web services in one of two ways. GoSync first
 * restores any pending conservations listed in AS_STORICO.STO. It then uploads each document in
 * chunks, registers it with its metadata, and logs and counts the outcome. GoAsync encrypts and
 * compresses the folder, or takes ready packages, and uploads them as spool files. The
 * parameterized constructor authenticates and stores the ticket that every later service call
 * passes on. GetWebServices rebuilds the service proxies before each remote step, and both run
 * methods delete the working folder when they finish.
 */
using System;
using System.IO;
using System.Collections;
using System.Windows.Forms;
using System.Threading;
using ArkService = RalraRa.ArkService;
using ArkManagement = RalraRa.ArkManagement;
using ArkInternalService = RalraRa.ArkInternalService;
using csUtility = RenvoVex.csUtility;
using csGestioneSpool = RenvoVex.csGestioneSpool;

namespace LanveRa
{

    public abstract class CsInterface
    {
        #region definizione evento di trasferimento eventuali inf avanzam.
        public TransferEventHandler Avanz;
        public OpEventHandler OpMade;
        #endregion

        #region COSTANTI DI PACKAGE

        /// <summary>
        /// Index files are looked for first; TXT files are used only when no IND file exists, so a
        /// folder is never processed as a mix of the two.
        /// </summary>
        private const string C_SUFIND = "IND";
        private const string C_SUFTXT = "TXT";
        /// <summary>
        /// Extensions of ready packages that GoAsync uploads as they are; s2s files are searched
        /// first and fcp only when there are none.
        /// </summary>
        private const string C_S2SPCK = "s2s";
        private const string C_FCPPCK = "fcp";
        /// <summary>
        /// Upload chunk size: 2097152 bytes is 2 MiB, so a 5 MiB file goes up in three AppendChunk
        /// calls of 2, 2 and 1 MiB.
        /// </summary>
        private const int C_BLOCKSIZE = 2097152;

        #endregion

        #region Attributi

        
        // Proprietà utente 
        public String User
        {
            get { return _muser; }
            set { _muser = value; }
        }
        public String Password
        {
            get { return _mpassword; }
            set { _mpassword = value; }
        }
        public String UrlWebService
        {
            get { return _murlWebServices; }
            set { _murlWebServices = value; }
        }
        /// <summary>
        /// Folder in which GoSync recreates ResInvio.txt, the list of documents sent successfully
        /// in the current run.
        /// </summary>
        public String PathOrigineDati
        {
            get { return _mPathoriginedati; }
            set { _mPathoriginedati = value; }
        }
        /// <summary>
        /// Holds the authentication ticket, or text starting with "Errore :" when login failed;
        /// either way it is passed unchanged to every service call.
        /// </summary>
        public String IdTicket
        {
            get { return _mIdticket; }
            set { _mIdticket = value; }
        }
        public String IdStudio
        {
            get { return _mIdstudio; }
            set { _mIdstudio = value; }
        }
        public String IdSede
        {
            get { return _mIdsede; }
            set { _mIdsede = value; }
        }
        /// <summary>
        /// Passed to RegistraDocumento by SendFile; in GoAsync, setting it writes a binexpub marker
        /// file into the folder before compression.
        /// </summary>
        public bool Pubblicare
        {
            get { return _mbPubblicare; }
            set { _mbPubblicare = value; }
        }
        /// <summary>
        /// Used as the archive flag for documents without a conservation code; in GoAsync, setting
        /// it writes a binexsto marker file.
        /// </summary>
        public bool Storicizzare
        {
            get { return _mbStoricizzare; }
            set { _mbStoricizzare = value; }
        }
        public bool ToConvertPDFA
        {
            get { return _mbconvertpdfa; }
            set { _mbconvertpdfa = value; }
        }
        public bool SyncTrasmit
        {
            get { return _mbsynctrasmit; }
            set { _mbsynctrasmit = value; }
        }
        /// <summary>
        /// When true, and GoSync is not asked to keep the log, an existing NameFileLog is deleted
        /// before the run starts writing.
        /// </summary>
        public bool EmptyLog
        {
            get { return _mbEmptyLog; }
            set { _mbEmptyLog = value; }
        }
        public string NameFileLog
        {
            get { return _msFileNameLog; }
            set { _msFileNameLog = value; }
        }
        /// <summary>
        /// When true, SendFile deletes the original input files recorded in elencowork after the
        /// document registers successfully.
        /// </summary>
        public bool DeleteInputFiles
        {
            get { return _mbDeleteFiles; }
            set { _mbDeleteFiles = value; }
        }
        

        private string _mPathoriginedati = String.Empty;
        private string _mIdticket = String.Empty;
        /// <summary>
        /// Cache of elencowork lines; GoSync resets it at the start of each run, and GetNomeOrig
        /// fills it on its first lookup.
        /// </summary>
        private ArrayList arelenco = new ArrayList();



        /// <summary>
        /// Proxies that GetWebServices replaces on every call, so they always point at the latest
        /// UrlWebService.
        /// </summary>
        private ArkService.ArkService ms_ArkService = null;
        private ArkManagement.ArkManagement ms_ArkManagement = null;
        private ArkInternalService.ArkInternalService ms_ArkInternalService = null;
        
        private String _murlWebServices = String.Empty;
        private String _muser = String.Empty;
        private String _mpassword = String.Empty;
        private String _mIdstudio = String.Empty;
        private String _mIdsede = String.Empty;
        private bool _mbPubblicare = false;
        private bool _mbStoricizzare = false;
        private bool _bProgress = true;
	    private bool _mbconvertpdfa = false;
	    
	    private bool _mbsynctrasmit = true;
		private bool _mbEmptyLog = true;
	    private string _msFileNameLog = String.Empty;
	    private bool _mbDeleteFiles = false;
	    /// <summary>
	    /// Progress window shared by both phases of GoSync; GoAsync uses its own local window
	    /// instead.
	    /// </summary>
	    private frmavanz fr = new frmavanz();
	    
	    /// <summary>
	    /// Opened by GoSync for each run and written to by SendFile, so SendFile needs GoSync to
	    /// have set them first.
	    /// </summary>
	    LogWriter LogFile = null;
	    LogWriter LogResultSend = null;
	    
	    /// <summary>
	    /// Reset at the start of each GoSync run and incremented by SendFile; they drive the
	    /// reindex cadence and the results dialog.
	    /// </summary>
	    private int NDocInviati = 0;
	    private int NDocNonInviati = 0;
		#endregion
		
		/// <summary>
		/// Only logs creation: it builds no proxies and obtains no ticket, so the caller must set
		/// the address, credentials and ticket through the properties.
		/// </summary>
		public CsInterface()
		{
			TestLogFile.WriteMessage("CREAZIONE CLASSE CsInterface", "info");
		}
        /// <summary>
        /// Costruttore invocato da applicazioni esterne
        ///     
        /// </summary>
        /// <param name="cUser">Utente</param>
        /// <param name="cPwd">Password</param>
        /// <param name="cStudio">Identificativo Studio web</param>
        /// <param name="cPathOrigine">Path Origine dati</param>
        public CsInterface(String cUser, String cPwd, String cServer, bool cStoric, bool cPubblic,
            bool CPdfA,
			bool CSyncTrasmit,
			String cStudio, String csede, string cPathOrigine, 
			bool _emptylog, string nfilelog, bool DeleteFiles)
        {
            // Any failure, including an unreachable server, is shown in a message box and stored
            // in IdTicket rather than thrown, so callers must check IdTicket.
            try
            {
                _bProgress = false;
				PathOrigineDati = cPathOrigine;
                UrlWebService = cServer;
                if (UrlWebService.ToLower().StartsWith("https://")==false && UrlWebService.ToLower().StartsWith("http://")==false)
                    UrlWebService = "http://" + cServer;
                this.Storicizzare = cStoric;
                this.Pubblicare = cPubblic;
                this.ToConvertPDFA = CPdfA;
                this.User = cUser;
                this.Password = cPwd;
                this.IdStudio = cStudio;
                this.IdSede = csede;
                this.SyncTrasmit = CSyncTrasmit;
				this.EmptyLog = _emptylog;
                this.NameFileLog = nfilelog;
                this.DeleteInputFiles = DeleteFiles;
                //
                GetWebServices();
                ArkService.TicketWS resTicket = ms_ArkService.GetAuthenticationTicket(User, Password, "IT");
                // On KO the server's error text is stored with the "Errore :" prefix, so a failed
                // login never leaves IdTicket empty.
                if (resTicket.Esito == ArkService.TipoEsito.KO)
                {
                    System.Windows.Forms.MessageBox.Show(resTicket.DescrizioneErrore);
                    IdTicket = "Errore :" + resTicket.DescrizioneErrore;
                }
                else
                {
                    this.IdTicket = resTicket.idTicket;
                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
                IdTicket = "Errore :" + e.Message;
            }
		}
		
        /// <summary>
        /// 
        /// Processa i files della cartella passata come parametro
        /// 
        /// </summary>	

        internal int GoSync(string sPathDestTemp, bool selinteractive,csUtility.OrigineEnum apporig)
        {
            // Passes SaveLogFile as false, so an existing log is emptied whenever EmptyLog is set.
            return GoSync(sPathDestTemp, selinteractive, false, apporig );
        }
        /// <summary>
        /// 
        /// Processa i files della cartella passata come parametro
        /// </summary>	
        internal int GoSync(string sPathDestTemp, bool IsInteractive,  bool SaveLogFile,  csUtility.OrigineEnum apporig)
        {
            // ret is 1003 when the folder is missing and 9999 on any exception. Otherwise it is
            // 1006 or 0 from the last PDF/A conversion message. Failed uploads do not change it;
            // they are only counted in NDocNonInviati.
            int ret = 0;
            string sret = string.Empty;
            string sFilename = string.Empty;
            string snamedoc = string.Empty;
            string ext = string.Empty;
            String sOutFilename = String.Empty;
            String PathDestTemp = sPathDestTemp;
            string apo = string.Empty;
            string spdfa = string.Empty;
	        int[] Arele = null;
	        int intidsasos = 0;
	        int iIdsede = 0;
	        // Holds "code|id" pairs built during the resume phase; these map each document's
	        // CodConservazione to a server-side id.
	        System.Collections.ArrayList arreint=new ArrayList();
            // Cleared so that GetNomeOrig reloads elencowork from this run's folder rather than
            // from an earlier one.
            arelenco = new ArrayList();
            try
            {
                    
                if (Directory.Exists(sPathDestTemp) == false)
                {
                    if (IsInteractive)
                    {
                        MessageBox.Show("Cartella dati inesistente", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    ret = 1003;
                    return ret;
                }
				
				// Deleted and recreated, so the file lists only the documents registered in this
				// run.
				if (File.Exists(Path.Combine(PathOrigineDati, "ResInvio.txt")))
                    File.Delete(Path.Combine(PathOrigineDati, "ResInvio.txt"));
                LogResultSend = new LogWriter(Path.Combine(PathOrigineDati, "ResInvio.txt"), false);

                // Without a configured name, the log is written inside the working folder, which
                // the finally block deletes together with the folder.
                if (string.IsNullOrEmpty(NameFileLog))
                    LogFile = new LogWriter(Path.Combine(sPathDestTemp, "Results.log"), false);
                else
                {
                    // The old log is deleted only when EmptyLog is set and the caller does not
                    // keep the log. If the delete throws, logging falls back to Results.log in the
                    // working folder.
                    if (EmptyLog == true && SaveLogFile == false)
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

                    // A failure to open the configured log also falls back to Results.log. A
                    // second failure reaches the outer catch while LogFile is still null, which is
                    // why that catch uses ?.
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
                // ripresa conservazioni effettuate non finite
                #region Conservazione
                #region RiprendereConservazione
                if (File.Exists(Path.Combine(sPathDestTemp, "AS_STORICO.STO")) == true)
	            { 
				    int ircnt=0;	
				    // The first pass only counts the lines to size the progress bar; the second
				    // pass below reopens the file to process them.
				    using (StreamReader sr = new StreamReader(Path.Combine(sPathDestTemp, "AS_STORICO.STO")))
							{
								
				                while (sr.ReadLine() != null)
				                {
				                    ircnt = ircnt + 1;
				                }
				            }
					using (StreamReader sr = new StreamReader(Path.Combine(sPathDestTemp, "AS_STORICO.STO")))
							{
								arreint.Clear();
								GetWebServices();
				                String line;
				                int idasossos = 0;
				                ArkService.DataResultWS reselenco = new ArkService.DataResultWS();
								// Finds the row whose codsede equals IdSede to get the numeric
								// idsede and idstudio. If the call fails or no row matches, both
								// stay 0 and are sent as 0.
								reselenco = ms_ArkService.ElencoSedi(this.IdTicket);
								if (reselenco.Esito == ArkService.TipoEsito.OK)
								{
									System.Data.DataTable aa= reselenco.DataSet.Tables[0];
									for (int i = 0; i < aa.Rows.Count; i++) 
									{
										if (aa.Rows[i]["codsede"].ToString() == this.IdSede)
										{
											iIdsede = System.Convert.ToInt32 (aa.Rows[i]["idsede"]);
											intidsasos = System.Convert.ToInt32(aa.Rows[i]["idstudio"]);
											break;
										}
									}
								}
								this.fr.prgbar.Maximum = ircnt;
		                        this.fr.prgbar.Minimum = 1;
		                        this.fr.prgbar.Step = 1;
		                        this.fr.prgbar.Value = 1;
		                        System.Windows.Forms.Application.DoEvents();
		                        this.fr.Show();
								this.LogFile.WriteMessage("Avvio Fase ripresa conservazioni: ", "INF");
	                            this.LogFile.WriteMessage("Numero conservazioni : " + ircnt.ToString(), "INF");
				                while ((line = sr.ReadLine()) != null)
				                {	
									// Fields used: 0 is the code matched against documents, 3 the
									// generation date, 6 the volume name, 7 and 8 the
									// descriptions, 9 and 10 the counts. A line with fewer than 11
									// fields throws and ends the run through the outer catch.
									string[] l=line.Split('|');
									ArkInternalService.AS_SostitutivoWS asosws = new ArkInternalService.AS_SostitutivoWS();
									// An existing record for volume name l[6] is reused. A new one
									// is created only when the lookup returns 0 or less.
									int idasos=this.ms_ArkInternalService.GetIdAsSostitutivo(this.IdTicket,l[6]);
									idasossos=0;
									this.fr.lblop.Text = "Elaborazione conservazione " + csUtility.ReplaceInvChar(l[8]);
	                                this.fr.prgbar.PerformStep();
	                                System.Windows.Forms.Application.DoEvents();
	                                this.fr.Refresh();
	                              
									if (idasos>0 )
									{
										idasossos = idasos;
									}
									
					                if (idasossos == 0)
					                {
										// Creates a tipologia first and uses its id as
										// IDTipolConf; idasossos is then overwritten with the id
										// of the newly created record.
										ArkInternalService.AS_TipolConfWS tipols=new ArkInternalService.AS_TipolConfWS();
										tipols.Descr = "Conservazioni Storm";
										tipols.NomeArchivio = "Storm";
										tipols.IDStudio = intidsasos;
										tipols.IDSede = iIdsede;
										idasossos=ms_ArkInternalService.CreateAsTipologia(tipols, this.IdTicket); 
										
										asosws.IDStudio = intidsasos;
										asosws.IDSede = iIdsede;
					                    asosws.NomeVolume = l[6];
					                    asosws.Descr = csUtility.ReplaceInvChar(l[8]);
					                    asosws.DescrInterna = csUtility.ReplaceInvChar(l[7]);
										asosws.IDTipolConf = idasossos;
										// Empty count fields keep their defaults, and a zero
										// sub-volume count is forced to 1; for example, an empty
										// field 10 gives NrSubVolumi = 1.
										if (l[9] != String.Empty)
											asosws.NrDoc = Convert.ToInt32(l[9]);
										if (l[10] != String.Empty)
					                        asosws.NrSubVolumi = Convert.ToInt32(l[10]);
										if (asosws.NrSubVolumi == 0)
											asosws.NrSubVolumi=1;
					                	// The parsed date is read through .Value, which throws
					                	// when the parse yields no value; that throw ends the run
					                	// in the outer catch.
					                	if (l[3] != String.Empty)
											asosws.DTGen = csUtility.getDateTimeFromUI(l[3]).Value;
					
										idasossos = ms_ArkInternalService.CreateAsSostitutivo(asosws, this.IdTicket);
					                }
									if (idasossos > 0)
					                {
					                    asosws.IDASSostitutivo = idasossos;
					                }
									// The code is trimmed before storing, so for example "A12 "
									// with id 57 is stored as "A12|57".
									arreint.Add(l[0].Trim() + "|" + idasossos.ToString());
				                }
							}
	            }
                #endregion
                #endregion
				
				
                // Only IND files are used when any exist; TXT files serve as the fallback list.
                string[] filesToSend = System.IO.Directory.GetFiles(sPathDestTemp, "*." + C_SUFIND);
                if (filesToSend.Length == 0)
                {
                    filesToSend = System.IO.Directory.GetFiles(sPathDestTemp, "*." + C_SUFTXT);
                }
                this.fr.prgbar.Maximum = filesToSend.Length;
                this.fr.prgbar.Minimum = 1;
                this.fr.prgbar.Step = 1;
                this.fr.prgbar.Value = 1;
                System.Windows.Forms.Application.DoEvents();
                this.fr.Show();
                LogFile.WriteMessage("Avvio Fase di preparazione ed invio documenti: ", "INF");
                LogFile.WriteMessage("Numero documenti : " + filesToSend.Length.ToString(), "INF");
                // invio files istanziati ind
	            
				int icntcon=0;
                for (int i = 0; i < filesToSend.Length; i++)
                {
                	
                    // Preparazione documento
                    csGestioneSpool csgest = new csGestioneSpool();
                    // Builds the document metadata from the index file and also returns an
                    // extension through ext.
                    ArkService.DocumentInfoWS doc = csgest.PrepareDocFromInd(filesToSend[i], ref ext);
                    doc.IdSede = this.IdSede;
                    doc.IdStudio = this.IdStudio;
					// A client code starting with "(GIOTTO)" loses those 8 characters, so
					// "(GIOTTO)123" becomes "123"; any other code is replaced by seven dashes.
					if (doc.Cliente.Codice.StartsWith("(GIOTTO)"))
						doc.Cliente.Codice = doc.Cliente.Codice.Substring (8);
					else
						doc.Cliente.Codice = "-------"; 
                    string filetosend = string.Empty;
                    string PathDoc;
                    string sFileCrip;
                    filetosend = filesToSend[i];
                    PathDoc = Path.GetDirectoryName(filesToSend[i].ToString());
                    sFileCrip = filesToSend[i];
                    // Finds the data file by stripping the index extension and listing every file
                    // with that base name. With fewer than two matches, the base path without
                    // extension is sent. Otherwise the first of the first two matches that is not
                    // the index file is sent; for example, doc1.IND with doc1.pdf sends doc1.pdf.
                    sFileCrip = sFileCrip.Substring(0, (sFileCrip.LastIndexOf(".")));
                    string[] arrfiles = System.IO.Directory.GetFiles(PathDoc, Path.GetFileName(sFileCrip) + "*");
                    if (arrfiles.Length < 2)
                        filetosend = sFileCrip;
                    else if (arrfiles[0].ToLower() == filesToSend[i].ToLower())
                        filetosend = arrfiles[1];
                    else
                        filetosend = arrfiles[0];
                    // Only documents without a conservation code are converted. The output is
                    // written next to the source with a .pdf extension, and that pdf is sent when
                    // the converter returns an empty message.
                    if (this.ToConvertPDFA == true && string.IsNullOrEmpty(doc.CodConservazione) == true )
                    {
                        RalraRa.PdfA ap = new RalraRa.PdfA();
                        if (File.Exists(filetosend) == true)
                        {
                            this.fr.lblop.Text = "Conversione in formato pdf/a documento ....";
                            System.Windows.Forms.Application.DoEvents();
                            this.fr.Refresh();
                            // The extension is cut at its last occurrence; for example,
                            // "C:\tmp\a.tif" gives the target "C:\tmp\a.pdf".
                            string apres = ap.ConvertToPdfA(filetosend, filetosend.Substring(0, filetosend.LastIndexOf(Path.GetExtension(filetosend))) + ".pdf");
                            if (apres == string.Empty)
                            {
								ext = "pdf";
                                filetosend = filetosend.Substring(0, filetosend.LastIndexOf(Path.GetExtension(filetosend))) + ".pdf";
                            }
                            else
                            {
		                       // A message starting with ERROR sets ret to 1006, and any other
		                       // non-empty message resets it to 0, so ret reflects only the latest
		                       // conversion. In both cases the unconverted file is still sent.
		                       if (apres.ToUpper().StartsWith("ERROR"))
		                        {
		                            LogFile.WriteMessage("Errore conversione documento Pdf: " + filetosend, "ERR");
		                            ret = 1006;
		                        }
		                        else
		                        {
		                            LogFile.WriteMessage(apres + " :" + filetosend, "INF");
		                            ret = 0;
		                        }
                            }
                        }
                    }

                    apo = string.Empty;
				
	                // If a resume phase ran, the code is replaced by the server id stored in
	                // arreint, or cleared when no entry matches. Without a resume phase the code
	                // passes through unchanged. A cleared code makes SendFile use Storicizzare.
	                if (string.IsNullOrEmpty(doc.CodConservazione)==false)
	                {
	                    string rescon=string.Empty;
	                    if (arreint.Count>0)
	                    {
				            foreach (String body in arreint)
				            {
				                // Compares the text before the first "|"; for example, "A12|57"
				                // matches code "A12" and yields "57".
				                if (body.Substring(0, body.IndexOf("|")) == doc.CodConservazione)
				                {
				                	rescon=body.Substring (body.IndexOf("|")+1);
				                	if (rescon!=String.Empty)
				                    	apo = rescon;
				                    break;
				                }
				            }					
						}
						else
							apo=doc.CodConservazione;	
	                }
                    doc.CodConservazione = apo;
                    string tmp;
					// The display name is the surname plus the first name when a surname exists,
					// otherwise the company name. Labels cut it to 30 characters followed by
					// "...".
					if (string.IsNullOrEmpty(doc.Cliente.Cognome)==false)
						tmp = doc.Cliente.Cognome.Trim() + " " + doc.Cliente.Nome;
					else
						tmp = doc.Cliente.Denominazione;
						
					// For intermediaries, the second label shows the other subject as
					// Contribuente; for other clients lblop2 keeps whatever text it already had.
					if (doc.Cliente.Intermediario==true)
					{
						if (string.IsNullOrEmpty(tmp) == false)
                        {
                            if (tmp.Length > 30)
                                tmp = tmp.Substring(0, 30) + "...";
                            this.fr.lblop.Text = "Invio: " + doc.ClasseDocumento.Modello + " - " + doc.ClasseDocumento.SottoModello + " - Intermediario : " + tmp;
                        }
                        else
                            this.fr.lblop.Text = "Invio: " + doc.ClasseDocumento.Modello + " - " + doc.ClasseDocumento.SottoModello + " - Intermediario : " + doc.Cliente.Codice;
                        if (string.IsNullOrEmpty(doc.AltroSoggetto.Denominazione) == false)
                        {
                            this.fr.lblop2.Text = "Contribuente : " + doc.AltroSoggetto.Denominazione;
                        }
                        else
                            this.fr.lblop2.Text = "Contribuente : " + doc.AltroSoggetto.Codice;
                        
					}
					else
					{
						if (string.IsNullOrEmpty(tmp) == false)
	                    {
	                        if (tmp.Length > 30)
	                            tmp = tmp.Substring(0, 30) + "...";
	                        this.fr.lblop.Text = "Invio: " + doc.ClasseDocumento.Modello + " - " + doc.ClasseDocumento.SottoModello + " - Cliente : " + tmp;
	                    }
	                    else
	                        this.fr.lblop.Text = "Invio: " + doc.ClasseDocumento.Modello + " - " + doc.ClasseDocumento.SottoModello + " - Cliente : " + doc.Cliente.Codice;
					}
                    this.fr.prgbar.PerformStep();
                    System.Windows.Forms.Application.DoEvents();
                    this.fr.Refresh();
                    
                    // Appends an origin tag to Matricola. Storm gets the same tag as Bpoint, and
                    // origin values not listed here leave Matricola unchanged.
                    switch (apporig)
                    {
                        case csUtility.OrigineEnum.Giotto:
                            doc.Matricola = doc.Matricola + "|GIOTTO|";
                            break;
                        case csUtility.OrigineEnum.Bpoint:
                            doc.Matricola = doc.Matricola + "|BPOINT|";
                            break;
                        case csUtility.OrigineEnum.Bilancio:
                            doc.Matricola = doc.Matricola + "|TESEO|";
                            break;
                        case csUtility.OrigineEnum.Storm:
                            doc.Matricola = doc.Matricola + "|BPOINT|";
                            break;
                        case csUtility.OrigineEnum.TuttoTel:
                            doc.Matricola = doc.Matricola + "|TUTTOTEL|";
                            break;
                    }

                    // sret keeps only the message of the latest document; an earlier error is
                    // overwritten by a later success, and that last message is what the summary
                    // logs.
                    sret = SendFile(doc, filetosend);
                    // For servers whose URL contains ARKMANAGER, a reindex runs each time the sent
                    // count reaches a new multiple of 30. icntcon prevents repeats while failures
                    // leave the count unchanged; for example, at 30 the reindex runs once even if
                    // the next documents fail. At count 0 icntcon is also 0, so nothing runs
                    // before the first success.
                    if (ms_ArkService.Url.ToUpper().Contains("ARKMANAGER") == true)
                    {
                        if (NDocInviati % 30 == 0)
                        {
                            if (NDocInviati != icntcon)
                            {
                                this.ms_ArkInternalService.EseguiReindexDB(this.IdTicket);
                                icntcon = NDocInviati;
                            }
                        }
                    }
				}

                LogFile.WriteMessage("Numero documenti inviati: " + NDocInviati.ToString() + "  Numero documenti non inviati : " + NDocNonInviati.ToString(), "INF");
                if (ms_ArkService.Url.ToUpper().Contains("ARKMANAGER") == true)
                {
                    if (!string.IsNullOrEmpty(sret))
                        LogFile.WriteMessage(sret, "ERR");
                }
                // Closed here so the log is complete before the results dialog offers it; the
                // finally block closes both again.
                LogFile.Close();
                LogResultSend.Close();
                if (IsInteractive)
                {
                    frmResults fr = new frmResults();
                    fr.lblNoWsArk.Visible = false;
                    fr.lbldocinv.Text = NDocInviati.ToString();
                    fr.lbldocninv.Text = NDocNonInviati.ToString();
                    if (ms_ArkService.Url.ToUpper().Contains("ARKMANAGER") == true)
                    {
                        if (!string.IsNullOrEmpty(sret))
                        {
                            // Shows only the text from "La funzione" up to the marker. For
                            // example, "x La funzione F non esiste in vallarex.Ark.Service.Ark..."
                            // shows "La funzione F non esiste ". If both markers are not found in
                            // that order, the whole message is shown.
                            int inizio = sret.IndexOf("La funzione"), fine = sret.IndexOf("in vallarex.Ark.Service.Ark");
                            fr.lblNoWsArk.Text = inizio >= 0 && fine > inizio ? sret.Substring(inizio, fine - inizio) : sret;
                            fr.lblNoWsArk.Visible = true;
                        }
                    }
                    if (!string.IsNullOrEmpty(NameFileLog))
                        fr.FileName = NameFileLog;
                    else
                        fr.FileName = Path.Combine(sPathDestTemp, "Results.log");
                    fr.ShowDialog();
                }
            }

            catch (Exception E)
            {
                // LogFile may still be null when the failure happened before a log opened; every
                // exception becomes 9999.
                LogFile?.WriteMessage("Errore generico invio documento: " + E.Message, "ERR");
                ret = 9999;
            }
            finally
            {
                LogFile?.Close();
                LogResultSend?.Close();
                // The working folder is deleted recursively on every exit path. ShowDialog is
                // modal, so this happens only after the user closes the results window, and a log
                // kept inside the folder is deleted with it.
                if (System.IO.Directory.Exists(sPathDestTemp) == true)
                    System.IO.Directory.Delete(sPathDestTemp, true);
                try { this.fr.Close(); }
                catch { }
            }
            return ret;
        }

        /// <summary>
        /// 
        /// Processa i files della cartella passata come parametro
        /// </summary>	
        internal int GoAsync(string sPathDestTemp, csUtility.OrigineEnum apporig)
        {
            // Returns 0 on success, 1003 when the folder is missing, and 9999 when encryption or
            // an upload fails or anything throws. This path writes no log and updates no counters.
            int ret = 0;
            bool ispacked = false;
            string spck = String.Empty;
            string sFilename = String.Empty;
            string sOutFilename = String.Empty;
            string key = String.Empty;
            string PathDestTemp = sPathDestTemp;
            string ext = string.Empty;
            string spdfa = string.Empty;
            bool bokpack = false;
            String spackpath = string.Empty;
            frmavanz fr = new frmavanz();

            try
            {
				if (System.IO.Directory.Exists(sPathDestTemp) == false)
                {
                    ret =1003;
                    return ret;
                }
            
                // Ready s2s or fcp packages are uploaded directly. Only when neither exists are
                // index files encrypted, marked and compressed first.
                string[] filesToSend = System.IO.Directory.GetFiles(sPathDestTemp, "*." + C_S2SPCK);
                if (filesToSend.Length == 0)
                    filesToSend = System.IO.Directory.GetFiles(sPathDestTemp, "*." + C_FCPPCK);

                // Starts as the working folder so ready packages are uploaded from it; the
                // preparation branch clears it and sets it to the result of Compress.
                spackpath = sPathDestTemp;
                if (filesToSend.Length == 0)
                {
	                
					filesToSend = System.IO.Directory.GetFiles(sPathDestTemp, "*." + C_SUFIND);
	                if (filesToSend.Length == 0)
	                {
	                    filesToSend = System.IO.Directory.GetFiles(sPathDestTemp, "*." + C_SUFTXT);
	                }
	                if (filesToSend.Length > 0)
	                {
		                fr.prgbar.Maximum = filesToSend.Length;
		                fr.prgbar.Minimum = 1;
		                fr.prgbar.Step = 1;
		                fr.prgbar.Value = 1;
		                System.Windows.Forms.Application.DoEvents();
		                fr.Show();
					}
	                // invio files istanziati ind
	                bokpack = true;
	                for (int i = 0; i < filesToSend.Length; i++)
	                {
	                    // GetKeyNum fills key, ext and sOutFilename by reference. Files for which
	                    // it returns false are skipped without being encrypted or reported.
	                    if (csUtility.GetKeyNum(filesToSend[i], ref key, ref ext, ref sOutFilename) == true)
	                    {
	                       
	                        // Converts only when sOutFilename is empty. The data file is the base
	                        // name plus ext; for example, a.IND with ext "tif" converts a.tif to
	                        // a.pdf, and the pdf is then encrypted.
	                        if (this.ToConvertPDFA == true && string.IsNullOrEmpty(sOutFilename)==true)
	                        {
	                            RalraRa.PdfA ap = new RalraRa.PdfA();
	                            string sa = filesToSend[i];
	                            sa = sa.Substring(0, sa.LastIndexOf("."));
	                            if (File.Exists(sa + "." + ext) == true)
	                            {
									fr.lblop.Text = "Conversione in formato pdf/a documento ....";
									System.Windows.Forms.Application.DoEvents();
					                fr.Refresh();
	                                string apres = ap.ConvertToPdfA(sa + "." + ext, sa + ".pdf");
	                                if (apres == string.Empty)
	                                {
		                                ext = "pdf";
	                                }
	                            }
	                        }

	                        // The first failed encryption stops the loop with 9999, and since
	                        // bokpack stays false, nothing is compressed or sent.
	                        bokpack = csUtility.CriptaFile(filesToSend[i].Substring(0, filesToSend[i].LastIndexOf('.')) + "." + ext, key);
	                        if (bokpack == false)
	                        {
	                            ret = 9999;
	                            break;
	                        }
	                        
							fr.lblop.Text = "Preparazione documenti...";
							fr.prgbar.PerformStep();
							System.Windows.Forms.Application.DoEvents();
			                fr.Refresh();

	                    }

	                }
	                // Marker files written into the folder before compression carry the archive
	                // and publish choices; binexpub holds today's short date.
	                if (Storicizzare == true)
	                {
	                    using (StreamWriter zsw = new StreamWriter(sPathDestTemp + "\\binexsto"))
	                    {
	                        zsw.WriteLine("...");
	                        zsw.Flush();
	                        zsw.Close();
	                    }
	                }
	                if (Pubblicare == true)
	                {
	                    using (StreamWriter zsw = new StreamWriter(sPathDestTemp + "\\binexpub"))
	                    {
	                        zsw.WriteLine(DateTime.Now.ToShortDateString());
	                        zsw.Flush();
	                        zsw.Close();
	                    }
	                }
	                
	                // Preparazione file
	                spackpath = String.Empty;
	                fr.lblop.Text = "Compressione documenti in corso...";
					System.Windows.Forms.Application.DoEvents();
	                fr.Refresh();
	                if (bokpack == true)
	                	spackpath = csUtility.Compress(sPathDestTemp);
				}
	            // Uploads every file found under the path. With ready packages that is every file
	            // in the working folder, not only the packages. The first failure stops the loop,
	            // so later files are not sent.
	            if (spackpath != String.Empty)
	            {
	
	                filesToSend = System.IO.Directory.GetFiles(spackpath);
	                foreach (string filetodel in filesToSend)
	                {
	                    spck = SendPckFile(filetodel);
	                    if (spck != string.Empty)
	                    {
	                        ret = 9999;
	                        break;
	                    }
	                }
	            }
            }
            catch (Exception e)
            {
                // The exception text is discarded; the caller only receives 9999.
                ret = 9999;
            }
            finally
            {
                // The working folder is deleted on every exit, including after a failed upload.
                if (System.IO.Directory.Exists(sPathDestTemp) == true)
                    System.IO.Directory.Delete(sPathDestTemp, true);
                try { fr.Close(); }
                catch { }
            }
            return ret;
        }
		#region toolfunctions
        #region funzioni is.

        private string SendPckFile(string Filename)
        { // invio file

            // Uploads one file to a temporary name on the server, then asks the server to take it
            // as a spool for IdStudio and IdSede. Returns an empty string on success and error
            // text otherwise.
            string sret = string.Empty;
            try
            {
            // No of bytes to send at a time
                int flen = C_BLOCKSIZE;
                // Starting position
                long startPos = 0;
                // "file" is the physical file located at client
                
                byte[] bBuf = new byte[flen];

                // Rebuilds the proxies on each call, so every file follows the server address
                // currently in effect.
                GetWebServices();
                // Get File name temporary on the server
                string finlav = ms_ArkService.GetFileTempName();

                // Read the file data in, and store it in a buffer
                using (FileStream myFile = new FileStream(Filename, FileMode.Open, FileAccess.Read))
                {
                    // startPos is the file offset sent with each chunk. A 5 MiB file sends offsets
                    // 0, 2097152 and 4194304 with lengths 2097152, 2097152 and 1048576.
                    myFile.Position = startPos;
                    int nBytesToRead = myFile.Read(bBuf, 0, flen);
                    // until we reach eof
                    while (nBytesToRead > 0)
                    {
                        this.ms_ArkService.AppendChunk(finlav, bBuf, startPos, nBytesToRead);
                        // Update the number of bytes left to be sent
                        startPos = startPos + nBytesToRead;// bytes
                        nBytesToRead = myFile.Read(bBuf, 0, flen);
                    }
                }
                    // verifico la destinazione
                ArkService.RispostaWS resa = ms_ArkService.AcquisisciFileSpool(this.IdTicket, finlav, this.IdStudio, this.IdSede);
                if (resa.Esito == ArkService.TipoEsito.KO)
                    sret = "Errore in invio file: " + resa.DescrizioneErrore;
            }
            catch (Exception s)
            {
                // Unlike SendFile, an exception here also shows a message box before returning the
                // text.
                System.Windows.Forms.MessageBox.Show("Errore in invio file: " + s.Message);
                sret = "Errore in invio file: " + s.Message;
            }
            return sret;

        }

        private string SendFile(ArkService.DocumentInfoWS doc, string Filename)
        { // invio file

            // Uploads the file the same way as SendPckFile, then registers it. Returns empty on
            // success and the server's description on KO. On an exception it returns the exception
            // text without updating either counter.
            string sret = string.Empty;
            try
            {
                // No of bytes to send at a time
                int flen = C_BLOCKSIZE;
                // Starting position
                long startPos = 0;
                // "file" is the physical file located at client
                // Dimension the buffer
                byte[] bBuf = new byte[flen];

                GetWebServices();
                // Get File name temporary on the server
                string finlav = ms_ArkService.GetFileTempName();

                // Read the file data in, and store it in a buffer
                using (FileStream myFile = new FileStream(Filename, FileMode.Open, FileAccess.Read))
                {
                    myFile.Position = startPos;
                    int nBytesToRead = myFile.Read(bBuf, 0, flen);
                    // until we reach eof
                    while (nBytesToRead > 0)
                    {
                        this.ms_ArkService.AppendChunk(finlav, bBuf, startPos, nBytesToRead);
                        // Update the number of bytes left to be sent
                        startPos = startPos + nBytesToRead;// bytes
                        nBytesToRead = myFile.Read(bBuf, 0, flen);
                    }
                }
                // Compongo il passaggio parametri x la gestione doc
                doc.TempServerFileName = finlav;
                doc.FileName = Path.GetFileName(Filename);

                ArkService.DocumentResultWS resdoc;
                // Documents bound to a conservation are always registered with the archive flag
                // set; all others use Storicizzare.
                if (string.IsNullOrEmpty(doc.CodConservazione) == false)
                    resdoc = ms_ArkService.RegistraDocumento(this.IdTicket, doc, Pubblicare, true);
                else
                    resdoc = ms_ArkService.RegistraDocumento(this.IdTicket, doc, Pubblicare, Storicizzare);

				// Returns [original path, path written to ResInvio]; both are null when no
				// elencowork line matches or the file cannot be read.
				String[] vrilav=GetNomeOrig(Filename);
                if (resdoc.Esito == ArkService.TipoEsito.KO)
                {
                    String nomeOK=string.Empty;
                    // A null original path leaves the file name empty in the error message.
                    if (string.IsNullOrEmpty(vrilav[0])==false)
                		nomeOK=Path.GetFileNameWithoutExtension(vrilav[0]);
                		
                    sret = resdoc.DescrizioneErrore;
                    string s=string.Empty, s2=string.Empty;
                    // Intermediary errors name both the intermediary and the Contribuente. Other
                    // clients log the company name, or the code when the name is empty.
                    if (doc.Cliente.Intermediario == true)
                    {
                        s = "File " + nomeOK + " non  inviato : " + resdoc.DescrizioneErrore + " - Modello: " + doc.ClasseDocumento.Modello + " SottoModello:" + doc.ClasseDocumento.SottoModello + " Intermediario :";
                        if (string.IsNullOrEmpty(doc.Cliente.Denominazione) == false)
                            s2 = doc.Cliente.Denominazione.Trim();
                        else
                            s2 = doc.Cliente.Codice;
                        s = s + " " + s2;
                        if (string.IsNullOrEmpty(doc.AltroSoggetto.Denominazione) == false)
                            s2 = doc.AltroSoggetto.Denominazione.Trim();
                        else
                            s2 = doc.AltroSoggetto.Codice;
                        s = s + " - Contribuente " + s2;
                        LogFile.WriteMessage(s, "ERR");
                    }

                    else
                    {
                        if (string.IsNullOrEmpty(doc.Cliente.Denominazione) == false)
                            s2 = doc.Cliente.Denominazione.Trim();
                        else
                            s2 = doc.Cliente.Codice;
                        LogFile.WriteMessage("File " + nomeOK + " non  inviato : " + resdoc.DescrizioneErrore + " - Modello: " + doc.ClasseDocumento.Modello + " SottoModello:" + doc.ClasseDocumento.SottoModello + " Cliente :" + s2, "ERR");
                    }
                    this.NDocNonInviati++;
                }
                else
                {
                    // Only successful documents go into ResInvio.txt, using the second path from
                    // elencowork.
                    this.LogResultSend.WriteOnlyMessage(vrilav[1]);
                    this.NDocInviati++;
					// When both paths are equal, the entry can be a folder, which is deleted
					// recursively, or a file. Otherwise both files are deleted. Any delete error,
					// including a null path, is ignored.
					if (this.DeleteInputFiles==true)
					{
						try
						{
							if (vrilav[0]==vrilav[1])
							{
								if (System.IO.Directory.Exists(vrilav[0])==true)
									System.IO.Directory.Delete(vrilav[0],true);
								else
								{
									if (System.IO.File.Exists(vrilav[0])==true)
										System.IO.File.Delete(vrilav[0]);
								}
							}
							else
							{
								System.IO.File.Delete(vrilav[0]);
								System.IO.File.Delete(vrilav[1]);
							}
						}
						catch
						{
						}
					}
                }
            }
            catch (Exception Se)
            {
                sret = "Errore in invio file: " + Se.Message;

            }
            finally
            {
            }
            return sret;

        }
		private String[] GetNomeOrig(string sfilename)
		{
			// Reads elencowork from the file's own folder once per run into arelenco. Lines have
			// the form "prefix|path0|path1", and the first line whose prefix starts the file's
			// base name wins. Because this is a prefix test, "doc1" also matches "doc10".
			String []res=new String[2];
			string sp=string.Empty;
			String norig=string.Empty;
			try
			{
				sp = Path.GetDirectoryName(sfilename);
				if (arelenco.Count == 0)
				{
					using (StreamReader sr = new StreamReader(Path.Combine(sp, "elencowork")))
					{
						string spri;
						while ((spri = sr.ReadLine()) != null)
						{
							this.arelenco.Add(spri);
						}

					}
				}
				norig = Path.GetFileNameWithoutExtension(sfilename);
				for (int i = 0; i < this.arelenco.Count; i++)
				{
					String svalele = this.arelenco[i].ToString();
					String[] sina = svalele.Split('|');
					if (norig.StartsWith(sina[0].ToString()) == true)
					{
						res[0] = sina[1];
						res[1]= sina[2];
						break;
					}
				}
			}
			catch
			{
				// A missing elencowork or a matching line with fewer than three fields returns two
				// nulls. An empty cache means the file is read again on the next call.
				return new string[2];
			}
			return res;
		}
        private void GetWebServices()
        {
            try
            {
				// Tries TLS 1.2 alone first. If the probe reports failure or throws, TLS 1.2, 1.1
				// and 1.0 are enabled together; this setting applies to the whole process.
				System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                if (csUtility.TestSecurityProtocol() == false) throw new System.Exception ("");  
            }
            catch
            {            	
            	System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12 | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls;
            }

            
            ms_ArkService = new RalraRa.ArkService.ArkService();
                ms_ArkManagement = new RalraRa.ArkManagement.ArkManagement();
                if (this.UrlWebService.ToLower().StartsWith("https://") == false && UrlWebService.ToLower().StartsWith("http://") == false)
                    this.UrlWebService = "http://" + UrlWebService;
                ms_ArkService.Url = this.UrlWebService + "/webservice/ArkService.asmx";
                ms_ArkManagement.Url = this.UrlWebService + "/webservice/ArkManagement.asmx";
                // 30 * 60 * 1000 ms, so each call may take up to 30 minutes.
                ms_ArkService.Timeout = 30 * 60 * 1000;
                ms_ArkManagement.Timeout = 30 * 60 * 1000;


            ms_ArkInternalService = new RalraRa.ArkInternalService.ArkInternalService();
            ms_ArkInternalService.Timeout = 30 * 60 * 1000;
            this.ms_ArkInternalService.Url = this.UrlWebService + "/webservice/ArkInternalService.asmx";


            // A proxy that uses the default credentials is assigned only when none is set.
            if (ms_ArkService.Proxy == null)
            {
                ms_ArkService.Proxy = new System.Net.WebProxy();
                ms_ArkService.Proxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
            }
            if (this.ms_ArkManagement.Proxy == null)
            {
                ms_ArkManagement.Proxy = new System.Net.WebProxy();
                ms_ArkManagement.Proxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
            }
            if (this.ms_ArkInternalService.Proxy == null)
            {
                this.ms_ArkInternalService.Proxy = new System.Net.WebProxy();
                this.ms_ArkInternalService.Proxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
            }
            string sUrlNew = string.Empty;
            try
            {
                // The server may report a different base address; any failure here is treated as
                // no redirect.
                sUrlNew = ms_ArkService.GetUrlWS();
            }
            catch 
            {
            	sUrlNew = string.Empty;
            }
            if (string.IsNullOrEmpty(sUrlNew) == false)
            {
                ms_ArkManagement.Dispose();
                ms_ArkService.Dispose();
                this.ms_ArkInternalService.Dispose();
                this.UrlWebService = sUrlNew;
                this.ms_ArkService = new RalraRa.ArkService.ArkService();

                
                this.ms_ArkManagement = new RalraRa.ArkManagement.ArkManagement();
                this.ms_ArkInternalService = new RalraRa.ArkInternalService.ArkInternalService();

                this.ms_ArkService.Url = this.UrlWebService + "/webservice/ArkService.asmx";
                this.ms_ArkManagement.Url = this.UrlWebService + "/webservice/ArkManagement.asmx";
                this.ms_ArkInternalService.Url = this.UrlWebService + "/webservice/ArkInternalService.asmx";
				this.ms_ArkInternalService.Timeout = 30 * 60 * 1000;
				this.ms_ArkManagement.Timeout = 30 * 60 * 1000;
                this.ms_ArkService.Timeout = 30 * 60 * 1000;
                if (ms_ArkService.Proxy == null)
                {
                    ms_ArkService.Proxy = new System.Net.WebProxy();
                    ms_ArkService.Proxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
                }
                if (this.ms_ArkManagement.Proxy == null)
                {
                    ms_ArkManagement.Proxy = new System.Net.WebProxy();
                    ms_ArkManagement.Proxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
                }
                if (this.ms_ArkInternalService.Proxy == null)
                {
                    this.ms_ArkInternalService.Proxy = new System.Net.WebProxy();
                    this.ms_ArkInternalService.Proxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
                }

            }
        }

		#endregion


		#endregion
		#region evento di avanzamento identificazione/Invio
        /// <summary>
        /// Progress callback signature: a description plus minimum, maximum and current value.
        /// </summary>
        public delegate void TransferEventHandler(string des, int min, int max, int val);
        public delegate void OpEventHandler(string avanz);
#endregion

    }
}
