/*
 * Collects a server address, credentials, a destination studio and branch, and a source folder,
 * then hands them to a document processor chosen by AppOrigine and saves the settings. On load it
 * reads the saved configuration through csXml and picks the TLS protocol. It then detects the host
 * environment from the registry and configuration files to choose the web-service mode, and
 * authenticates at once if all credentials were saved. The Validating handlers of the server, user
 * and password boxes call TestDataIn, which points the ArkService and ArkManagement proxies at the
 * server, obtains a ticket and fills the studio and branch combos through PopolaCombo. btnOk_Click
 * rechecks the inputs through DataInOK, copies the values into the processor with SettaVal, runs
 * it and writes the configuration back with SalvaXml. The cached _server, _user and _password, the
 * ticket tws, the operator list lopws and urlWebServices are filled by TestDataIn and read later
 * by PopolaCombo, SettaVal and SalvaXml.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Net;
using System.Xml;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Win32;
using System.Diagnostics;
using System.IO;
using ArkService = RalraRa.ArkService;
using ArkManagement = RalraRa.ArkManagement;
using csUtility = RenvoVex.csUtility;

namespace LanveRa
{
	/// <summary>
	/// Callers set AppOrigine and the log and delete options before the form loads, because Load
	/// and btnOk_Click read them.
	/// </summary>
	public class FrmTransfer : System.Windows.Forms.Form
	{
		/// <summary>
		/// Converts a path to its 8.3 short form; GetShortPath wraps it with a MAX_PATH-sized
		/// buffer.
		/// </summary>
		[DllImport("kernel32.dll", CharSet=System.Runtime.InteropServices.CharSet.Auto)]
		public static extern int GetShortPathName(
			[MarshalAs(UnmanagedType.LPTStr)]
			string path, 
			[MarshalAs(UnmanagedType.LPTStr)]
			StringBuilder shortPath, 
			int shortPathLength );
		
		/// <summary>
		/// Expands an 8.3 short path to its long form; GetLongPath wraps it, and Load uses the
		/// result for the folder tooltip.
		/// </summary>
		[DllImport("kernel32.dll", CharSet=System.Runtime.InteropServices.CharSet.Auto)]
		public static extern int GetLongPathName(
			[MarshalAs(UnmanagedType.LPTStr)]
			string path, 
			[MarshalAs(UnmanagedType.LPTStr)]
			StringBuilder LongPath, 
			int LongPathLength );

        /// <summary>
        /// Selects which processor btnOk_Click runs, which configuration csXml loads and how Load
        /// adjusts the options; with the default NoDef no processor runs and the form simply closes
        /// on Avvia.
        /// </summary>
        public csUtility.OrigineEnum AppOrigine
        {
            get { return _appOrigine; }
            set { _appOrigine = value; }
        }
        /// <summary>
        /// EmptyLog, NameFileLog and DeleteInputFiles are not read by the form itself; SettaVal
        /// copies them into the processor.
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

        public bool DeleteInputFiles
        {
            get { return _mbDeleteFiles; }
            set { _mbDeleteFiles = value; }
        }

		#region WinApi

		/// <summary>
		/// Used both as the StringBuilder capacity and as the buffer length passed to the two path
		/// APIs.
		/// </summary>
		private const int MAX_PATH = 255;
		//stringa x ambienti B.Point
		public const string WKI_BPOINT="Software\\Wolters Kluwer Italia\\B.Point";
		public const string WKI_IPSOA="Software\\Wolters Kluwer Italia\\Ipsoa";
		/// <summary>
		/// When a product's registry key is absent, SwitchEnv and GetEnv probe these files instead:
		/// the _CFG file gives an install folder, and the _INI file under that folder gives the
		/// setting that picks the web-service mode.
		/// </summary>
		public const string WKI_BPSP_CFG = "wkicosimi\\wkisuite.config.xml";
		public const string WKI_IPSOA_CFG = "WKI\\Sistema\\Root.cfg";
		public const string WKI_BPSP_INI = "WK\\archivia.ini";
		public const string WKI_IPSOA_INI = "Bin\\Suite.ini";
		/// <summary>
		/// Labels returned by SwitchEnv and GetEnv; Load appends them to the version label.
		/// </summary>
		public const string INT_BPSP = "Integrato BPOINT";
		public const string INT_IPSOA = "Integrato IPSOA";
		public const string NOT_INT = "Prodotto non integrato";
		/// <summary>
		/// WKI_ARKMANAGER is also the substring searched in configuration values and the default
		/// service name in the not-authenticated message; WKI_ARKON is compared with the saved
		/// WsArchiviazione value.
		/// </summary>
		public const string WKI_ARKMANAGER = "ARKMANAGER";
		public const string WKI_ARKON = "ARKON";
		public const string ArkOn_Address = "https://ws.arkon.example";
		public const string ArkOn_Address_test = "https://test.arkon.example";

		/// <summary>
		/// Error code of a KO ticket that TestDataIn reports as an unauthenticated user instead of
		/// showing the server's description.
		/// </summary>
		public const int COD_ERRORE_NOAUT = 7000;
		
		/// <summary>
		/// Created on the first TestTlsProtocol call and closed at the end of that call.
		/// </summary>
		private LogWriter LogFileProtocol = null;

		
		
		#endregion

		#region designer

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label lblVersioneDll;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtUser;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtARKServer;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.ComboBox cmbsedi;
		private System.Windows.Forms.ComboBox cmbstudi;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Button btnsearch;
		private System.Windows.Forms.TextBox txtfolderIn;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnEsci;
		private System.Windows.Forms.Label lblop;
		private System.Windows.Forms.ProgressBar prgbar;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.CheckBox chkpubb;
		private System.Windows.Forms.CheckBox chkstor;
		private System.Windows.Forms.CheckBox chkPdfA;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.RadioButton rbArkOn;
		private System.Windows.Forms.RadioButton rbArkManager;
        private Panel panel1;
		private System.ComponentModel.IContainer components;
        private ToolTip toolTip1;

		#endregion

		#region variabili locali 

		private csUtility.OrigineEnum _appOrigine=csUtility.OrigineEnum.NoDef;
		/// <summary>
		/// Both proxies are rebuilt from scratch by every TestDataIn and CheckWS call; PopolaCombo
		/// uses whichever instances are current.
		/// </summary>
		private RalraRa.ArkService.ArkService ms_ArkService = null;
		private RalraRa.ArkManagement.ArkManagement ms_ArkManagement = null;
		/// <summary>
		/// Base URL with scheme, either the typed server or the one returned by GetUrlWS; SettaVal
		/// passes it to the processor.
		/// </summary>
		private string urlWebServices=string.Empty;
		/// <summary>
		/// Last trimmed server, user and password seen by TestDataIn. Comparing the text boxes with
		/// them decides whether a new authentication is needed, and SettaVal and SalvaXml use these
		/// values rather than the boxes.
		/// </summary>
		private string _user=string.Empty;
		private string _password=string.Empty;
		private string _server=string.Empty;
		/// <summary>
		/// Authentication ticket, null until the first attempt; its idTicket is what PopolaCombo
		/// and SettaVal send to the services.
		/// </summary>
		private RalraRa.ArkService.TicketWS tws = null;
		
		private RalraRa.ArkManagement.OperatoreWS opws=null;
		private RalraRa.ArkManagement.OperatoreWS [] lropws=null;
		/// <summary>
		/// Operators with profile 6 or 5 for the user; TestDataIn builds the list and PopolaCombo
		/// reads it.
		/// </summary>
		private System.Collections.Generic.List<RalraRa.ArkManagement.OperatoreWS> lopws=new System.Collections.Generic.List<RalraRa.ArkManagement.OperatoreWS>();

		private bool _mbEmptyLog = true;
        private string _msFileNameLog = string.Empty;
        private bool _mbDeleteFiles=false;

		#endregion

		/// <summary>
		/// Load replaces this with the saved Server value, so selecting rbArkManager restores the
		/// saved server rather than this default.
		/// </summary>
		public string ArkManager_Address="http://www.arkmanager.example";
		public FrmTransfer()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			
		}
				
		private void btnEsci_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// Detects an integrated installation, sets the mode radios and the server address to
		/// match, and returns an INT_ or NOT_INT label, or an empty string on any exception. When a
		/// registry key is missing but its file probe finds a value, the key variable is set to LM
		/// purely as a found marker. The WKI_IPSOA branch is tested first, so it wins when both are
		/// found. If a key exists in the registry, its ini value stays empty and the rbArkManager
		/// mode is chosen.
		/// </summary>
		private string SwitchEnv()
		{
			string retval=NOT_INT;
			
			try
			{
				string folder_cmn = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
				string folder_ini = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles);
				string cfg_file=string.Empty;
				string xml_item=string.Empty;
				string ini_file=string.Empty;
				string ini_line=string.Empty;
				string bp_ini_file=string.Empty;
				string bp_ini_line=string.Empty;
            
				RegistryKey LM = Registry.LocalMachine;
				RegistryKey rkBpoint = LM.OpenSubKey(WKI_BPOINT,true);
				RegistryKey rkIpsoa= LM.OpenSubKey(WKI_IPSOA,true);
				if (rkBpoint   == null)
				{
					if (File.Exists(System.IO.Path.Combine(folder_ini, WKI_BPSP_CFG)))
					{
						cfg_file = System.IO.Path.Combine(folder_ini, WKI_BPSP_CFG);
						xml_item = GetServerPathXMLBpoint(cfg_file,"Integration");
						if (!string.IsNullOrEmpty(xml_item)) 
						{
							bp_ini_file = System.IO.Path.Combine(xml_item,WKI_BPSP_INI);
							bp_ini_line = GetCfgIniData(bp_ini_file,"Sistema");
						}

						if (!string.IsNullOrEmpty(bp_ini_line)) rkBpoint= LM;
					}

				}
				if (rkIpsoa == null)
				{
					if (File.Exists(System.IO.Path.Combine(folder_cmn, WKI_IPSOA_CFG)))
					{
						cfg_file = System.IO.Path.Combine(folder_cmn, WKI_IPSOA_CFG);
						xml_item = GetCfgIniData(cfg_file,"[Programmi]");
						if (!string.IsNullOrEmpty(xml_item)) 
						{
							ini_file = System.IO.Path.Combine(xml_item,WKI_IPSOA_INI);
							ini_line = GetCfgIniData(ini_file,"Archiviazione");
						}
						if (!string.IsNullOrEmpty(ini_line)) rkIpsoa= LM;


					}
				}
				if (rkIpsoa != null)
				{
					// An Archiviazione value of 0, or no value at all, selects rbArkManager; any
					// other value, for example 1, selects rbArkOn.
					if (ini_line.Trim()=="0" || string.IsNullOrEmpty(ini_line))
					{
						// Each change of Checked fires that radio's CheckedChanged handler, which
						// overwrites txtARKServer.Text, so the order of these assignments decides
						// the final address.
						rbArkManager.Checked=true;
						rbArkOn.Checked=false;
						txtARKServer.Text=ArkManager_Address;
					}
					else
					{
						rbArkManager.Checked=false;
						rbArkOn.Checked=true;
						txtARKServer.Text=ArkOn_Address;
					}
					retval=INT_IPSOA;
				}
				else if (rkBpoint != null)
				{
					// The Sistema value is searched case-insensitively for WKI_ARKMANAGER; an
					// empty value also falls to rbArkManager.
					if (bp_ini_line.Trim().ToUpper().Contains(WKI_ARKMANAGER) || string.IsNullOrEmpty(bp_ini_line))
					{
						rbArkManager.Checked=true;
						rbArkOn.Checked=false;
						txtARKServer.Text=ArkManager_Address;
					}
					else
					{
						rbArkManager.Checked=false;
						rbArkOn.Checked=true;
						txtARKServer.Text=ArkOn_Address;
					}
					retval=INT_BPSP;
				}
				else 
				{
					// Not integrated: the saved Server value decides the mode, and a server
					// containing WKI_ARKMANAGER in any case selects rbArkManager.
					csXml xCfg = new csXml();
					xCfg.OrigineApp=AppOrigine;
					xCfg.Load();

					string Server = xCfg.Get("Server");

					if (Server.ToUpper().Contains(WKI_ARKMANAGER))
					{
						rbArkManager.Checked=true;
						rbArkOn.Checked=false;
						txtARKServer.Text=ArkManager_Address;
					}
					else
					{
						// The text is set before the radios here, so the handlers fired by the two
						// following assignments run last and decide the address.
						txtARKServer.Text=ArkOn_Address;
						rbArkManager.Checked=false;
						rbArkOn.Checked=true;
                    }
				}
				
			}
			catch (Exception) 
			{
				retval="";
			}
			return retval;
		}

		private string GetServerPathXMLBpoint(string CfgFile,string ToFind)
		{
			string retval=string.Empty;

			if (File.Exists(CfgFile))
			{
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.Load(CfgFile);
				XmlNodeList Strutture = doc.GetElementsByTagName("Key");
						
				foreach(XmlNode nStruttura in Strutture)
				{
					if (nStruttura.Attributes[0].Value==ToFind)
					{
						retval=nStruttura.FirstChild.Attributes[1].Value.ToString();
						break;
					}
				}
			}
			return retval;
		}

		/// <summary>
		/// Returns the text after the first '=' of the value line, up to any second '='. For
		/// Archiviazione and Sistema (ToFind compared case-insensitively) the key and value share
		/// the line, so Archiviazione=1 yields 1. For any other ToFind, such as the header
		/// [Programmi], the value comes from the next line, so a following Path=C:\Suite yields
		/// C:\Suite. The first line containing ToFind as written wins, and a missing file gives an
		/// empty string.
		/// </summary>
		private string GetCfgIniData(string CfgFile,string ToFind)
		{
			string retval=string.Empty;
			string line;
			string possLine;

			if (File.Exists(CfgFile))
			{
				StreamReader file = new StreamReader(@CfgFile);
				while((line = file.ReadLine()) != null)
				{
					if (line.Contains(ToFind))
					{
						if (ToFind.ToUpper()=="ARCHIVIAZIONE" || ToFind.ToUpper()=="SISTEMA")
							possLine=line;
						else
							possLine = file.ReadLine();

						string [] tmp = possLine.Split('=');
						retval = tmp[1].ToString();
						break;
					}
				}   
				file.Close();

			}
			return retval;
		}

		private void btnsearch_Click(object sender, System.EventArgs e)
		{
			if (folderBrowserDialog1.ShowDialog()==DialogResult.OK)
			{
				txtfolderIn.Text=folderBrowserDialog1.SelectedPath;
			}

		}

		/// <summary>
		/// Runs the transfer. recall decides whether the finally block closes the form: the form
		/// stays open only when validation fails or the user declines the PDF/A prompt. An
		/// exception from a processor still re-enables the controls and closes the form before it
		/// propagates.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			bool recall=true; 
			try
			{
				if (!DataInOK()) {recall = false;return;}
				// Only the first character of the version string is compared: 0.9 sorts before 1
				// and triggers the prompt, while 2.1 does not. A version string containing the
				// text tested below skips the comparison.
				if (chkPdfA.Checked)
				{
					RalraRa.PdfA p = new RalraRa.PdfA();
					string pdfversion = p.PdfCreatorVersion();
					if (!pdfversion.ToUpper().Contains("PDFCREATOR"))
					{
						if (pdfversion.Substring(0,1).CompareTo("1") < 0)
						{
							if (MessageBox.Show("Risulta installata una versione del PdfCreator non compatibile per la conversione in Pdf/A" +
								System.Environment.NewLine + "L'applicazione non convertirà i documenti pdf con questo driver. Continuare (S/N)? ",
								"Attenzione",System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Question)==DialogResult.No)
							{ recall = false ; return;}
						}
					}
				}
				// Locking every group and both buttons keeps the user from editing inputs or
				// clicking again while the processor's Start runs.
				groupBox1.Enabled=false;
				groupBox2.Enabled=false;
				groupBox3.Enabled=false;
				groupBox4.Enabled=false;
				groupBox5.Enabled=false;
                btnEsci.Enabled = false;
                btnOk.Enabled = false;
				// Each origin builds its processor, fills it with SettaVal and saves the settings
				// only after Start returns. Bpoint does nothing here, so the form just closes.
				switch (AppOrigine)
				{
					case csUtility.OrigineEnum.Bilancio:
						CsBil cb = new CsBil();
						SettaVal(cb);
						cb.Start();
	                    SalvaXml();
						break;
					case csUtility.OrigineEnum.Storm:
						CsStorm cs=new CsStorm();
						SettaVal(cs);
						cs.Start();
						SalvaXml();
						break;
					case csUtility.OrigineEnum.TuttoTel:
						CsTuttoTel ctt=new CsTuttoTel();
						SettaVal(ctt);
						ctt.Start();
						SalvaXml();
						break;
					case csUtility.OrigineEnum.Bpoint:
						break;
					case csUtility.OrigineEnum.Giotto:
						CsGiotto cg = new CsGiotto();
						SettaVal(cg);
						cg.Start();
						SalvaXml();
						break;

				}

			
			}
			finally
			{
				groupBox1.Enabled=true;
				groupBox2.Enabled=true;
				groupBox3.Enabled=true;
				groupBox4.Enabled=true;
				groupBox5.Enabled=true;
				btnEsci.Enabled=true;
				btnOk.Enabled=true;
				if (recall) Close();

			}
		}

		

		/// <summary>
		/// When all three fields are empty, the input is accepted silently. An empty server with a
		/// user or password shows a message but does not cancel, so focus may still leave. A server
		/// that differs from the cached one, ignoring case, clears the credentials and combos.
		/// TestDataIn then caches the new server but skips authentication because the password is
		/// empty, so the user must retype the credentials.
		/// </summary>
		private void txtARKServer_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (string.IsNullOrEmpty(txtARKServer.Text) && string.IsNullOrEmpty(txtUser.Text) && string.IsNullOrEmpty(txtPassword.Text))
			{}
			else if (string.IsNullOrEmpty(txtARKServer.Text))
			{
				MessageBox.Show("Il campo Sito è obbligatorio", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Stop );
				
			}
			else
			{
				if (txtARKServer.Text.Trim().ToLower() != _server.Trim().ToLower())
				{
					txtUser.Text=string.Empty;
					txtPassword.Text=string.Empty;
					_user= string.Empty;
					_password = string.Empty;
					cmbsedi.DataSource=null;
					cmbstudi.DataSource=null;

				}
				if (!TestDataIn()) e.Cancel = true;

			}

		}


		/// <summary>
		/// Returns whether the entered data is usable. Authentication runs only when the trimmed
		/// inputs differ from the cache (which is then updated) or no ticket exists, and only when
		/// all three inputs are non-empty. Otherwise the method returns true without contacting the
		/// server.
		/// </summary>
		private bool TestDataIn()
		{
			bool retval=false;
			string nameWS=WKI_ARKMANAGER;
			bool DataOk = false;
			
			try
			{
			
				if (_password != txtPassword.Text.Trim() || _user != txtUser.Text.Trim() || _server != txtARKServer.Text.Trim())
				{
					_password = txtPassword.Text.Trim();
					_user = txtUser.Text.Trim();
					_server = txtARKServer.Text.Trim();
					retval=true;
				}
				else if (tws == null)
				{
					retval=true;
				}
						
			
				if (retval && _password != string.Empty && _server != string.Empty && _user != string.Empty)
				{
				
					ms_ArkService = new RalraRa.ArkService.ArkService();
					ms_ArkManagement = new RalraRa.ArkManagement.ArkManagement();
					urlWebServices= _server;
					if (!urlWebServices.ToLower().StartsWith("https://") && !urlWebServices.ToLower().StartsWith("http://"))
								urlWebServices ="http://" + _server;
					ms_ArkService.Url = urlWebServices + "/webservice/ArkService.asmx";
					ms_ArkManagement.Url = urlWebServices + "/webservice/ArkManagement.asmx";
					// 1800000 ms gives each call a 30-minute timeout.
					ms_ArkService.Timeout = 1800000;
					ms_ArkManagement.Timeout = 1800000;
					

					// Only a proxy slot left null receives a WebProxy carrying the current Windows
					// user's default credentials.
					if(ms_ArkService.Proxy == null) 
					{
						ms_ArkService.Proxy = new System.Net.WebProxy();
						ms_ArkService.Proxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
					}
					if(ms_ArkManagement.Proxy == null) 
					{
						ms_ArkManagement.Proxy = new System.Net.WebProxy();
						ms_ArkManagement.Proxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
					}
					//Check per Ark-manager / Ark-on
					string UrlGetWS = string.Empty;
					try
					{
						// GetUrlWS may return another base URL; the proxies are then re-pointed at
						// it. A failing call leaves the typed server in use.
						UrlGetWS =ms_ArkService.GetUrlWS();
					}
					catch 
					{
						UrlGetWS=string.Empty;
					}
					if (!string.IsNullOrEmpty(UrlGetWS))
					{
						ms_ArkManagement.Dispose();
						ms_ArkService.Dispose();
						urlWebServices= UrlGetWS;
						if (!urlWebServices.ToLower().StartsWith("https://") && !urlWebServices.ToLower().StartsWith("http://"))
							urlWebServices ="http://" + UrlGetWS;
						ms_ArkService.Url = urlWebServices + "/webservice/ArkService.asmx";
						ms_ArkManagement.Url = urlWebServices + "/webservice/ArkManagement.asmx";
						ms_ArkService.Timeout = 1800000;
						ms_ArkManagement.Timeout = 1800000;

						if(ms_ArkService.Proxy == null) 
						{
							ms_ArkService.Proxy = new System.Net.WebProxy();
							ms_ArkService.Proxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
						}
						if(ms_ArkManagement.Proxy == null) 
						{
							ms_ArkManagement.Proxy = new System.Net.WebProxy();
							ms_ArkManagement.Proxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
						}
						
					}
					//fine Check per Ark-manager / Ark-on






					this.Cursor = Cursors.WaitCursor;
					tws = ms_ArkService.GetAuthenticationTicket(_user, _password, "IT");
					this.Cursor = Cursors.Default  ; 
					// A KO ticket with COD_ERRORE_NOAUT names the service: WKI_ARKON when the
					// redirect URL contains the tested marker, otherwise WKI_ARKMANAGER. Other
					// errors show the server's description.
					if (tws.Esito==RalraRa.ArkService.TipoEsito.KO)
					{
						if (tws.CodiceErrore == COD_ERRORE_NOAUT)
						{
							if (UrlGetWS.ToUpper().Contains("ARK-ON")) nameWS=WKI_ARKON;
							MessageBox.Show("L'utente " + _user +" non risulta autenticato su " + nameWS ,"Attenzione", MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
						}
						else 	MessageBox.Show(tws.DescrizioneErrore, "Attenzione", MessageBoxButtons.OK,MessageBoxIcon.Stop);
						DataOk=false;
					}
					else
					{
						lopws=new System.Collections.Generic.List<RalraRa.ArkManagement.OperatoreWS>();

						// The outcome of the first returned entry stands for the whole array.
						// Profile 6 operators come first, and profile 5 entries are added only for
						// studios absent among them. NumRecords limits that check to the profile 6
						// entries, so profile 6 studio A plus profile 5 studios A, B, B ends as A,
						// B, B.
						lropws = ms_ArkManagement.ReadInfoOperatoreByProf(tws.idTicket, _user, 6);
						if  (lropws[0].Esito != RalraRa.ArkManagement.TipoEsito.KO)
							foreach (ArkManagement.OperatoreWS op in lropws)
							{
								lopws.Add(op);
							}

						int NumRecords=lopws.Count;
						bool found=false;
						
						lropws = ms_ArkManagement.ReadInfoOperatoreByProf(tws.idTicket, _user, 5);
						if  (lropws[0].Esito != RalraRa.ArkManagement.TipoEsito.KO)
							foreach (ArkManagement.OperatoreWS op in lropws)
							{
								found=false;
								for (int i=0;i<NumRecords;i++)
								{
									if (lopws[i].Operatore.IDStudio == op.Operatore.IDStudio)
									{
										found = true;
										break;
									}
								}
								if (!found) lopws.Add(op);
							}

						// No operator means no usable studio. In rbArkManager mode, ReadOperatore
						// separates a service error from a user whose role is insufficient; in the
						// other mode the user is reported as not authenticated.
						if (lopws.Count==0)
						{
							if (UrlGetWS.ToUpper().Contains("ARK-ON")) nameWS=WKI_ARKON;
							if (rbArkManager.Checked)
							{
								opws=ms_ArkManagement.ReadOperatore(tws.idTicket,_user);
								if (opws.Esito==RalraRa.ArkManagement.TipoEsito.KO)
									MessageBox.Show(opws.DescrizioneErrore, "Attenzione", MessageBoxButtons.OK,MessageBoxIcon.Asterisk );
								else
									MessageBox.Show("Solo gli operatori Manager e SuperUser possono eseguire la funzione", "Attenzione", MessageBoxButtons.OK,MessageBoxIcon.Asterisk );
							}
							else
							{
		                        MessageBox.Show("L'utente " + _user +" non risulta autenticato su " + nameWS ,"Attenzione", MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
							}
							DataOk=false;
						}
						else
						{
							PopolaCombo();
							DataOk=true;
						}
					}
				}
				else
					DataOk=true;
				

			}
			catch (Exception ex)
			{
				// Any failure, such as an unreachable address, clears the cache, the text boxes
				// and the combos so the next validation starts from nothing.
				MessageBox.Show("Errore di avvio servizio : " +  ex.Message +  " Verificare l'indirizzo del server indicato.", "Attenzione", MessageBoxButtons.OK,MessageBoxIcon.Stop);
				_server=string.Empty;
				_user=string.Empty;
				_password=string.Empty;
					
				txtARKServer.Text = string.Empty;
				txtUser.Text = string.Empty;
				txtPassword.Text = string.Empty;

				cmbsedi.DataSource=null;
				cmbstudi.DataSource=null;
				this.Cursor = Cursors.Default  ;
				DataOk = false;
			}
			return DataOk;
		}

		/// <summary>
		/// An empty user shows a message, clears the password and combos, and moves focus to the
		/// server box without cancelling. A different user clears the password, so TestDataIn
		/// caches the user but does not authenticate until a password is entered. A failed test
		/// cancels the move and resets the dependent fields.
		/// </summary>
		private void txtUser_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (string.IsNullOrEmpty(txtUser.Text))
			{
				MessageBox.Show("Utente obbligatorio", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Stop );
				txtPassword.Text=string.Empty;
				cmbsedi.DataSource=null;
				cmbstudi.DataSource=null;
				txtARKServer.Focus();
			}
			else
			{
				if (txtUser.Text.Trim().ToLower() != _user.Trim().ToLower())
				{
					txtPassword.Text=string.Empty;
					_password = string.Empty;
					cmbsedi.DataSource=null;
					cmbstudi.DataSource=null;
				}
				if (!TestDataIn())
				{
					e.Cancel = true;
					txtPassword.Text=string.Empty;
					cmbsedi.DataSource=null;
					cmbstudi.DataSource=null;
					txtARKServer.Focus();
				}
			}
			
		
		}
		
		/// <summary>
		/// Builds a studio table and a branch table from lopws with the current ticket and binds
		/// them to the combos. Studios whose read is KO, Disattivo or Sospeso are skipped, and each
		/// studio appears once. A profile 6 operator adds every branch of its studio through
		/// ElencoSediStudio, but only when the studio was new. Other profiles add just the
		/// operator's own branch, once per studio and branch pair.
		/// </summary>
		private void PopolaCombo()
		{
			cmbsedi.DataSource= null;
			cmbstudi.DataSource=null;
			DataTable tstud=new DataTable();
			DataTable tsed=new DataTable();
			RalraRa.ArkManagement.StudioWS studiows = new ArkManagement.StudioWS();

			tstud.Columns.Add("denstudio",Type.GetType("System.String"));
			tstud.Columns.Add("codstudio",Type.GetType("System.String"));
			tsed.Columns.Add("densede", Type.GetType("System.String"));
			tsed.Columns.Add("codsede", Type.GetType("System.String"));
			tsed.Columns.Add("codstudio", Type.GetType("System.String"));
			bool found=false;
			bool found2=false;


			foreach (RalraRa.ArkManagement.OperatoreWS op in lopws)
			{
				studiows = ms_ArkManagement.ReadStudio(tws.idTicket, op.Operatore.IDStudio);
				found=false;
				if (studiows.Esito==ArkManagement.TipoEsito.KO) continue;
				if (studiows.Studio.StatoStudio==ArkManagement.Stato.Disattivo || studiows.Studio.StatoStudio==ArkManagement.Stato.Sospeso) continue;

				for (int c1=0;c1<tstud.Rows.Count;c1++)
				{
					if (tstud.Rows[c1]["codstudio"].ToString()==studiows.Studio.IDStudio) 
					{
						found=true;
						break;
					}
				}
				if (!found)
				{
					DataRow Row = tstud.NewRow();
					Row["denstudio"] = studiows.Studio.Denominazione;
					Row["codstudio"] = studiows.Studio.IDStudio;
					tstud.Rows.Add(Row);
				}

				// found is true when an earlier operator already added this studio. For example,
				// if a profile 6 operator added branches 01 and 02 of studio S1, a later profile 5
				// operator of S1 branch 02 adds nothing.
				if (op.Operatore.IDProfiloAccesso==6)
				{
					if (!found)
					{
						RalraRa.ArkService.DataResultWS dws = new ArkService.DataResultWS();
						dws=ms_ArkService.ElencoSediStudio(tws.idTicket,op.Operatore.IDStudio);
						if (dws.Esito==RalraRa.ArkService.TipoEsito.OK)
						{
							if (dws.DataSet.Tables.Count>0)
							{
								for (int c2=0;c2<dws.DataSet.Tables[0].Rows.Count;c2++)
								{
									DataRow Row = tsed.NewRow();
									Row["densede"] = dws.DataSet.Tables[0].Rows[c2]["denominazione"].ToString();
									Row["codsede"] = dws.DataSet.Tables[0].Rows[c2]["codsede"].ToString();
									Row["codstudio"] = studiows.Studio.IDStudio;
									tsed.Rows.Add(Row);
								}
							}
						}
					}
				}
				else
				{
					RalraRa.ArkManagement.SedeWS sedews= ms_ArkManagement.ReadSede(tws.idTicket,op.Operatore.IDStudio,op.Operatore.IDSede);
					if (sedews.Esito==RalraRa.ArkManagement.TipoEsito.OK)
					{
						found2=false;
						for (int c3=0;c3<tsed.Rows.Count;c3++)
						{
							if (tsed.Rows[c3]["codsede"].ToString()==sedews.Sede.IDSede && tsed.Rows[c3]["codstudio"].ToString()==sedews.Sede.IDStudio)
							{
								found2=true;
								break;
							}
						}
						if (!found2)
						{
							DataRow Row = tsed.NewRow();
							Row["densede"] = sedews.Sede.Denominazione;
							Row["codsede"] = sedews.Sede.IDSede;
							Row["codstudio"] = op.Operatore.IDStudio;
							tsed.Rows.Add(Row);
						}
					}
				}
			}
			
			DataView sdv = tsed.DefaultView;
			DataView sstud = tstud.DefaultView;
				
			// Binding cmbstudi can raise SelectedIndexChanged while cmbsedi has no DataSource, so
			// that handler does nothing and the first branch filter is applied here instead.
			sstud.Sort = "denstudio";  // ordino x denominazione
			cmbstudi.DataSource= sstud;
			cmbstudi.DisplayMember = "denstudio";
			cmbstudi.ValueMember =  "codstudio";

			if (cmbstudi.Items.Count > 0)
			{
				cmbstudi.SelectedIndex = 0; 
				sdv.Sort = "densede";  
	 			// The view keeps only the branches whose codstudio equals the selected studio's
	 			// id.
	 			sdv.RowFilter = "codstudio='" + cmbstudi.SelectedValue.ToString() + "'";
				cmbsedi.DataSource=sdv;
				cmbsedi.DisplayMember = "densede";
				cmbsedi.ValueMember =  "codsede";
			}
		}

		/// <summary>
		/// An empty password shows a message and moves focus to the user box without cancelling.
		/// Otherwise TestDataIn authenticates if anything changed, and on failure the password and
		/// combos are cleared and focus returns to the server box.
		/// </summary>
		private void txtPassword_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (string.IsNullOrEmpty(txtPassword.Text))
			{
				MessageBox.Show("Password obbligatoria", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Stop );
				txtUser.Focus();
			}
			else
			{
				//se è cambiato dall'ultima uscita devo forzare l'aggiornamento delle combo stud/sedi
				if (!TestDataIn())
				{
					cmbsedi.DataSource=null;
					cmbstudi.DataSource=null;
					txtPassword.Text=string.Empty;
					txtARKServer.Focus();

				}
			}
		}

		/// <summary>
		/// Re-filters the DataView already bound to cmbsedi for the newly selected studio. It does
		/// nothing until PopolaCombo has bound both combos.
		/// </summary>
		private void cmbstudi_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (cmbstudi.Items.Count > 0 && cmbstudi.DataSource !=null && cmbsedi.DataSource != null)
			{
				DataView sdv = (DataView)cmbsedi.DataSource;
				sdv.Sort = "densede";   
				sdv.RowFilter = "codstudio='" + cmbstudi.SelectedValue.ToString() + "'";
				cmbsedi.DataSource= sdv;
				cmbsedi.DisplayMember = "densede";
				cmbsedi.ValueMember =  "codsede";
			}
		
		}
		/// <summary>
		/// Checks, in order, all three fields, a reachable service through CheckWS, and a selection
		/// in both combos. The first failing check shows its message, CheckWS showing its own, and
		/// returns false.
		/// </summary>
		private bool DataInOK()
		{
			if (string.IsNullOrEmpty(txtARKServer.Text) ||string.IsNullOrEmpty(txtPassword.Text) || string.IsNullOrEmpty(txtUser.Text))
			{
                MessageBox.Show("Operazione non consentita.Verificare le credenziali inserite.", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				txtARKServer.Focus();
				return false;
			}
			else if (!CheckWS()) return false;
			else if (cmbstudi.SelectedIndex >= 0 && cmbsedi.SelectedIndex >= 0)
			{ return true; }
			else
			{
				MessageBox.Show("Operazione non consentita.Selezionare lo studio e la sede di riferimento", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return false;
			}
		}

		/// <summary>
		/// Runs the same probes as SwitchEnv but only returns a label, leaving the radios and
		/// server text alone. retval is set only by the file probes, so a product found through its
		/// registry key yields NOT_INT. When both probes succeed, INT_IPSOA is assigned last and
		/// wins. Exceptions are swallowed and the value reached so far is returned.
		/// </summary>
		private string GetEnv()
		{
			string retval=NOT_INT;
			
			try
			{
				string folder_cmn = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
				string folder_ini = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles);
				string cfg_file=string.Empty;
				string xml_item=string.Empty;
				string ini_file=string.Empty;
				string ini_line=string.Empty;
				string bp_ini_file=string.Empty;
				string bp_ini_line=string.Empty;
            
				RegistryKey LM = Registry.LocalMachine;
				RegistryKey rkBpoint = LM.OpenSubKey(WKI_BPOINT,true);
				RegistryKey rkIpsoa= LM.OpenSubKey(WKI_IPSOA,true);
				if (rkBpoint   == null)
				{
					if (File.Exists(System.IO.Path.Combine(folder_ini, WKI_BPSP_CFG)))
					{
						cfg_file = System.IO.Path.Combine(folder_ini, WKI_BPSP_CFG);
						xml_item = GetServerPathXMLBpoint(cfg_file,"Integration");
						if (!string.IsNullOrEmpty(xml_item)) 
						{
							bp_ini_file = System.IO.Path.Combine(xml_item,WKI_BPSP_INI);
							bp_ini_line = GetCfgIniData(bp_ini_file,"Sistema");
						}
						if (!string.IsNullOrEmpty(bp_ini_line)) retval= INT_BPSP;
					}

				}
				if (rkIpsoa   == null)
				{
					if (File.Exists(System.IO.Path.Combine(folder_cmn, WKI_IPSOA_CFG)))
					{
						cfg_file = System.IO.Path.Combine(folder_cmn, WKI_IPSOA_CFG);
						xml_item = GetCfgIniData(cfg_file,"[Programmi]");
						if (!string.IsNullOrEmpty(xml_item)) 
						{
							ini_file = System.IO.Path.Combine(xml_item,WKI_IPSOA_INI);
							ini_line = GetCfgIniData(ini_file,"Archiviazione");
						}
						if (!string.IsNullOrEmpty(ini_line)) retval= INT_IPSOA;


					}
				}
			}
			catch
			{

			}
			return retval;

		}


		private void FrmTransfer_Load(object sender, System.EventArgs e)
		{
			csXml xCfg = new csXml();
			xCfg.OrigineApp=AppOrigine;
			xCfg.Load();

            // Makes the rbArkManager handler restore the saved server.
            ArkManager_Address = xCfg.Get("Server");

            // Runs before any web-service call because it sets the process-wide TLS version the
            // proxies use.
            TestTlsProtocol();
			
			
			txtARKServer.Text=xCfg.Get("Server");
			txtUser.Text= xCfg.Get("User");
			txtPassword.Text=xCfg.Get("Password");
			// SalvaXml stores the password encoded and sets the EncryptedPWD flag, so it is
			// decoded here for the text box.
			if (xCfg.Get("EncryptedPWD")?.ToUpper()=="TRUE")
			{
				txtPassword.Text=csUtility.Decode(txtPassword.Text);
			}
			
						
			txtfolderIn.Text=xCfg.Get("WorkingPath");

			string AssInfo = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(); 
			lblVersioneDll.Text ="Ver. " + AssInfo;
			// A Switch value of ON hides the mode radios in groupBox5.
			string Switch = xCfg.GetWs("Switch");
			if (!string.IsNullOrEmpty(Switch))
			{
				if (Switch.ToUpper()=="ON")
				{
					groupBox5.Visible=false;
				}
			}
			// With no saved WsArchiviazione, the environment is detected and may overwrite the
			// server address. With a saved value, that mode is applied and only the environment
			// label comes from GetEnv.
			string EnvWsArchiv= xCfg.GetWs("WsArchiviazione");
			string AutoEnv=string.Empty;
			if (string.IsNullOrEmpty(EnvWsArchiv)) 
			{
				AutoEnv = SwitchEnv();
				lblVersioneDll.Text =  lblVersioneDll.Text + " -- " + AutoEnv;
			}
			else
			{
				lblVersioneDll.Text = lblVersioneDll.Text + " -- " + GetEnv();
				// Changing the radios fires their CheckedChanged handlers, which replace the
				// server text with ArkOn_Address or ArkManager_Address.
				if (EnvWsArchiv.ToUpper()==WKI_ARKON) 
				{
					rbArkOn.Checked=true;
					rbArkManager.Checked=false;
				}
				else
				{
					rbArkOn.Checked=false;
					rbArkManager.Checked=true;
				}
			}
			string Implementation="";
			switch  (AppOrigine)
			{
				case csUtility.OrigineEnum.Bilancio :
					Implementation="Bilancio";
					chkpubb.Checked = false;
                    chkpubb.Visible = false;
					if (!string.IsNullOrEmpty(txtfolderIn.Text))
					{
						// A preset working folder is locked. The tooltip shows the long form when
						// it differs from the saved text, so a short C:\PROGRA~1\Data shows
						// C:\Program Files\Data.
						txtfolderIn.ReadOnly=true;
						string LongPath=GetLongPath(txtfolderIn.Text.Trim());
                        if (LongPath.ToUpper() != txtfolderIn.Text.ToUpper()) toolTip1.SetToolTip(txtfolderIn, LongPath);
                        else toolTip1.SetToolTip(txtfolderIn,"");

						btnsearch.Enabled=false;
					}
					break;
				case csUtility.OrigineEnum.Storm :
					Implementation="Stor.M";
					chkpubb.Checked = false;
                    chkpubb.Visible = false;
					// This origin also turns on chkstor, which the designer keeps hidden.
					chkstor.Checked = true;
					if (!string.IsNullOrEmpty(txtfolderIn.Text))
					{
						txtfolderIn.ReadOnly=true;
						string LongPath=GetLongPath(txtfolderIn.Text.Trim());
                        if (LongPath.ToUpper() != txtfolderIn.Text.ToUpper()) toolTip1.SetToolTip(txtfolderIn, LongPath);
                        else toolTip1.SetToolTip(txtfolderIn,"");
						btnsearch.Enabled=false;
					}
					break;
				case csUtility.OrigineEnum.TuttoTel :
					Implementation="TuttoTel";
					chkpubb.Checked = false;
                    chkpubb.Visible = false;
					if (!string.IsNullOrEmpty(txtfolderIn.Text))
					{
						txtfolderIn.ReadOnly=true;
						string LongPath=GetLongPath(txtfolderIn.Text.Trim());
                        if (LongPath.ToUpper() != txtfolderIn.Text.ToUpper()) toolTip1.SetToolTip(txtfolderIn, LongPath);
                        else toolTip1.SetToolTip(txtfolderIn,"");
						btnsearch.Enabled=false;
					}
					break;
				case csUtility.OrigineEnum.Bpoint :
					Implementation="B.Point";
					break;
				case csUtility.OrigineEnum.Giotto :
					Implementation="Giotto";
					chkpubb.Checked = false;
					chkpubb.Visible = false;
					if (!string.IsNullOrEmpty(txtfolderIn.Text))
					{
						txtfolderIn.ReadOnly=true;
						string LongPath=GetLongPath(txtfolderIn.Text.Trim());
						if (LongPath.ToUpper() != txtfolderIn.Text.ToUpper()) toolTip1.SetToolTip(txtfolderIn, LongPath);
						else toolTip1.SetToolTip(txtfolderIn,"");
						btnsearch.Enabled=false;
					}
					break;
			}
			this.Text = this.Text + " " + Implementation;
			// With all three credentials loaded, authentication runs at once so the combos are
			// filled; its result is not checked here.
			if (!string.IsNullOrEmpty(txtARKServer.Text.Trim()) && !string.IsNullOrEmpty(txtUser.Text.Trim()) && !string.IsNullOrEmpty(txtPassword.Text.Trim()))
			{
				TestDataIn();
			}
			

		}

        private string GetShortPath(string path)
        {
            StringBuilder shortPath = new StringBuilder(MAX_PATH);
            GetShortPathName(path, shortPath, MAX_PATH);
            return shortPath.ToString();
        }

	
		/// <summary>
		/// Returns the long form of an 8.3 path using a MAX_PATH buffer; Load compares it with the
		/// saved folder text.
		/// </summary>
		private string GetLongPath(string path)
		{
			StringBuilder LongPath = new StringBuilder(MAX_PATH);
			GetLongPathName(path,LongPath,MAX_PATH);
			return LongPath.ToString();
		}

		/// <summary>
		/// Shows a status message during synchronous work: DoEvents and Refresh repaint the label,
		/// and the 100 ms pause keeps it visible.
		/// </summary>
		private void OperExec(string op)
		{
			lblop.Text = op;
			System.Windows.Forms.Application.DoEvents();
			this.Refresh();
			System.Threading.Thread.Sleep(100);
		}

		/// <summary>
		/// Updates the progress bar and clamps val to max, so 12 with max 10 shows 10. Once val
		/// reaches max, the bar is hidden again.
		/// </summary>
		private void OpAvanz(string s,int start,int max,int val)
		{
			lblop.Text = s;
			prgbar.Visible=true;
			prgbar.Maximum = max;
			prgbar.Minimum = start;
			if (val>max) val=max;
			prgbar.Value = val;
			System.Windows.Forms.Application.DoEvents();
			this.Refresh();
			System.Threading.Thread.Sleep(100);
			if (val >= max)
			{
				prgbar.Visible=false;
				System.Windows.Forms.Application.DoEvents();
				this.Refresh();
				System.Threading.Thread.Sleep(100);
			}

			
		}


		/// <summary>
		/// Needs a ticket from TestDataIn and a selection in both combos, which DataInOK checks
		/// first. Credentials come from the cache, not the text boxes.
		/// </summary>
		private void SettaVal(CsInterface cl)
		{
			cl.PathOrigineDati=txtfolderIn.Text.Trim();
			cl.IdTicket= tws.idTicket;
			cl.UrlWebService=urlWebServices;
			cl.Storicizzare=chkstor.Checked;
			cl.Pubblicare=chkpubb.Checked;
			cl.ToConvertPDFA=chkPdfA.Checked;
			cl.User=_user;
			cl.Password=_password;
			cl.IdStudio=((DataRowView)cmbstudi.SelectedItem)["codstudio"].ToString();
			cl.IdSede=((DataRowView)cmbsedi.SelectedItem)["codsede"].ToString();
            cl.NameFileLog = _msFileNameLog;
            cl.EmptyLog = _mbEmptyLog;
            cl.DeleteInputFiles=_mbDeleteFiles;
		}
		/// <summary>
		/// Reloads the configuration and writes back the cached credentials, the folder and the
		/// mode, clearing CodStudio and CodSede.
		/// </summary>
		private void SalvaXml()
		{
			csXml xCfg=new csXml();
			xCfg.OrigineApp=AppOrigine;
			xCfg.Load();
			
			xCfg.Set("Server",_server);
			xCfg.Set("User",_user);
			xCfg.Set("Password",csUtility.Encode(_password));
			xCfg.SetEncryptedPwd();
			xCfg.Set("WorkingPath",txtfolderIn.Text); 
			xCfg.Set("CodStudio","");
			xCfg.Set("CodSede","");
			string wsEnv=xCfg.GetWs("WsArchiviazione");
			// Only a null result creates the WsArchiviazione element, together with Switch set to
			// Off, under the first data element; an existing element is updated. Load upper-cases
			// the value before comparing it with WKI_ARKON, so the spellings written here read
			// back the same.
			if (wsEnv==null)
			{
				XmlNode wsArchiv =xCfg.CreateElement("WsArchiviazione");
				if (rbArkOn.Checked)
					wsArchiv.InnerXml="ArkOn";
				else
					wsArchiv.InnerXml="Arkmanager";
				XmlNode newNode = xCfg.GetElementsByTagName("data")[0];
				newNode.AppendChild(wsArchiv);
				XmlNode SwitchAction =xCfg.CreateElement("Switch");
                SwitchAction.InnerXml="Off";
				newNode.AppendChild(SwitchAction);
			}
			else
			{
				if (rbArkOn.Checked)
					xCfg.SetWs("WsArchiviazione","ArkOn");
				else
					xCfg.SetWs("WsArchiviazione","ArkManager");
			}

			
			xCfg.Save();
		}

		/// <summary>
		/// Sends focus back to the server box when any credential is empty, so the studio combo
		/// cannot be entered without them.
		/// </summary>
		private void cmbstudi_Enter(object sender, System.EventArgs e)
		{
			
			if (string.IsNullOrEmpty(txtARKServer.Text) ||string.IsNullOrEmpty(txtPassword.Text) || string.IsNullOrEmpty(txtUser.Text))
			{
				MessageBox.Show("Operazione non consentita.Verificare le credenziali inserite.", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				txtARKServer.Focus();
				return;
			}
		}

		/// <summary>
		/// Rebuilds both proxies from the cached server exactly as TestDataIn does, including the
		/// GetUrlWS redirect, then calls GetFileTempName as a reachability probe and discards its
		/// result. Any exception shows a warning and returns false. The existing ticket is kept and
		/// not renewed.
		/// </summary>
		private bool CheckWS()
		{
			bool retval=true;
			try
			{
				ms_ArkService = new RalraRa.ArkService.ArkService();
				ms_ArkManagement = new RalraRa.ArkManagement.ArkManagement();
				urlWebServices= _server;
				if (!urlWebServices.ToLower().StartsWith("https://") && !urlWebServices.ToLower().StartsWith("http://"))
					urlWebServices ="http://" + _server;
				ms_ArkService.Url = urlWebServices + "/webservice/ArkService.asmx";
				ms_ArkManagement.Url = urlWebServices + "/webservice/ArkManagement.asmx";
				ms_ArkService.Timeout = 1800000;
				ms_ArkManagement.Timeout = 1800000;
					

				if(ms_ArkService.Proxy == null) 
				{
					ms_ArkService.Proxy = new System.Net.WebProxy();
					ms_ArkService.Proxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
				}
				if(ms_ArkManagement.Proxy == null) 
				{
					ms_ArkManagement.Proxy = new System.Net.WebProxy();
					ms_ArkManagement.Proxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
				}
				//Check per Ark-manager / Ark-on
				string UrlGetWS = string.Empty;
				try
				{
					UrlGetWS =ms_ArkService.GetUrlWS();
				}
				catch 
				{
					UrlGetWS=string.Empty;
				}
				if (!string.IsNullOrEmpty(UrlGetWS))
				{
					ms_ArkManagement.Dispose();
					ms_ArkService.Dispose();
					urlWebServices= UrlGetWS;
					if (!urlWebServices.ToLower().StartsWith("https://") && !urlWebServices.ToLower().StartsWith("http://"))
						urlWebServices ="http://" + UrlGetWS;
					ms_ArkService.Url = urlWebServices + "/webservice/ArkService.asmx";
					ms_ArkManagement.Url = urlWebServices + "/webservice/ArkManagement.asmx";
					ms_ArkService.Timeout = 1800000;
					ms_ArkManagement.Timeout = 1800000;

					if(ms_ArkService.Proxy == null) 
					{
						ms_ArkService.Proxy = new System.Net.WebProxy();
						ms_ArkService.Proxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
					}
					if(ms_ArkManagement.Proxy == null) 
					{
						ms_ArkManagement.Proxy = new System.Net.WebProxy();
						ms_ArkManagement.Proxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
					}
						
				}
				//fine Check per Ark-manager / Ark-on
				string app=ms_ArkService.GetFileTempName();
			}
			catch (Exception errws)
			{
				MessageBox.Show("Errore di avvio servizio : " +  errws.Message +  " Verificare l'indirizzo del server indicato", "Attenzione", MessageBoxButtons.OK,MessageBoxIcon.Warning);
				retval=false;
			}

			return retval;
		}

		/// <summary>
		/// Fires on both checking and unchecking, so every change of either radio rewrites the
		/// server address.
		/// </summary>
		private void rbArkManager_CheckedChanged(object sender, System.EventArgs e)
		{
			txtARKServer.Text = ArkManager_Address;
		}

		private void rbArkOn_CheckedChanged(object sender, System.EventArgs e)
		{
			txtARKServer.Text= ArkOn_Address ;
		}

		private void lblVersioneDll_Click(object sender, System.EventArgs e)
		{
		
		}

		private void groupBox1_Enter(object sender, System.EventArgs e)
		{
		
		}

        /// <summary>
        /// check ends as false when TLS 1.2 passes csUtility.TestSecurityProtocol, true when only
        /// the TLS 1.0 fallback passes, and null when neither passes. The last two cases show
        /// frmTlsMessage with true or false.
        /// </summary>
        private void TestTlsProtocol()
        {
            bool? check=false;
            try
            {
                if (LogFileProtocol == null)
                {
                    LogFileProtocol = new LogWriter(Path.Combine(csUtility.WorkDir, "LanveRa.log"), true);
                }
                // ServicePointManager.SecurityProtocol is process-wide, so this choice applies to
                // every later web-service call.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                // The empty exception only diverts control to the TLS 1.0 fallback. A failure
                // creating the log writer does the same, which is why the catch and finally use ?.
                if (!csUtility.TestSecurityProtocol()) throw new Exception("");
                
                LogFileProtocol.WriteMessage("SecurityProtocol Tls1.2", "Info");
            }
            catch
            {
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls;
                check = true;
                LogFileProtocol?.WriteMessage("SecurityProtocol Tls1.0", "Info");
                
                if (!csUtility.TestSecurityProtocol()) check = null;
            }
            finally
            {
                LogFileProtocol?.Close();
            }
            if (check == true)
            {
                RalraRa.frmTlsMessage frmt = new RalraRa.frmTlsMessage(true);
                frmt.ShowDialog();
                frmt.Dispose();
            }
            else if (check == null)
            {
                RalraRa.frmTlsMessage frmt = new RalraRa.frmTlsMessage(false);
                frmt.ShowDialog();
                frmt.Dispose();
            }
        }


		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only for an explicit Dispose; components owns toolTip1.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			 }
			base.Dispose( disposing );
		}
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtUser = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtARKServer = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rbArkManager = new System.Windows.Forms.RadioButton();
            this.rbArkOn = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbsedi = new System.Windows.Forms.ComboBox();
            this.cmbstudi = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnsearch = new System.Windows.Forms.Button();
            this.txtfolderIn = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnEsci = new System.Windows.Forms.Button();
            this.lblop = new System.Windows.Forms.Label();
            this.prgbar = new System.Windows.Forms.ProgressBar();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkPdfA = new System.Windows.Forms.CheckBox();
            this.chkstor = new System.Windows.Forms.CheckBox();
            this.chkpubb = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblVersioneDll = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.groupBox1.Controls.Add(this.txtPassword);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtUser);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtARKServer);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.Blue;
            this.groupBox1.Location = new System.Drawing.Point(0, 41);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(740, 84);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Parametri Connessione";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // txtPassword
            // 
            this.txtPassword.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPassword.Location = new System.Drawing.Point(462, 56);
            this.txtPassword.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(188, 21);
            this.txtPassword.TabIndex = 5;
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.Validating += new System.ComponentModel.CancelEventHandler(this.txtPassword_Validating);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(394, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 15);
            this.label3.TabIndex = 4;
            this.label3.Text = "Password";
            // 
            // txtUser
            // 
            this.txtUser.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUser.Location = new System.Drawing.Point(116, 56);
            this.txtUser.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(188, 21);
            this.txtUser.TabIndex = 3;
            this.txtUser.Validating += new System.ComponentModel.CancelEventHandler(this.txtUser_Validating);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(6, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "Utente";
            // 
            // txtARKServer
            // 
            this.txtARKServer.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtARKServer.Location = new System.Drawing.Point(116, 28);
            this.txtARKServer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtARKServer.Name = "txtARKServer";
            this.txtARKServer.Size = new System.Drawing.Size(535, 21);
            this.txtARKServer.TabIndex = 1;
            this.txtARKServer.Validating += new System.ComponentModel.CancelEventHandler(this.txtARKServer_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(6, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Sito Web";
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.groupBox5.Controls.Add(this.rbArkManager);
            this.groupBox5.Controls.Add(this.rbArkOn);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox5.ForeColor = System.Drawing.Color.Blue;
            this.groupBox5.Location = new System.Drawing.Point(0, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(740, 41);
            this.groupBox5.TabIndex = 9;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Applicativo";
            // 
            // rbArkManager
            // 
            this.rbArkManager.AutoSize = true;
            this.rbArkManager.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbArkManager.ForeColor = System.Drawing.Color.Black;
            this.rbArkManager.Location = new System.Drawing.Point(116, 15);
            this.rbArkManager.Name = "rbArkManager";
            this.rbArkManager.Size = new System.Drawing.Size(90, 19);
            this.rbArkManager.TabIndex = 4;
            this.rbArkManager.Text = "ArkManager";
            this.rbArkManager.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.rbArkManager.UseVisualStyleBackColor = true;
            this.rbArkManager.CheckedChanged += new System.EventHandler(this.rbArkManager_CheckedChanged);
            // 
            // rbArkOn
            // 
            this.rbArkOn.AutoSize = true;
            this.rbArkOn.Checked = true;
            this.rbArkOn.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbArkOn.ForeColor = System.Drawing.Color.Black;
            this.rbArkOn.Location = new System.Drawing.Point(32, 15);
            this.rbArkOn.Name = "rbArkOn";
            this.rbArkOn.Size = new System.Drawing.Size(58, 19);
            this.rbArkOn.TabIndex = 3;
            this.rbArkOn.TabStop = true;
            this.rbArkOn.Text = "ArkOn";
            this.rbArkOn.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.rbArkOn.UseVisualStyleBackColor = true;
            this.rbArkOn.CheckedChanged += new System.EventHandler(this.rbArkOn_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.groupBox2.Controls.Add(this.cmbsedi);
            this.groupBox2.Controls.Add(this.cmbstudi);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.Color.Blue;
            this.groupBox2.Location = new System.Drawing.Point(0, 125);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Size = new System.Drawing.Size(740, 93);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Destinazione";
            // 
            // cmbsedi
            // 
            this.cmbsedi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbsedi.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbsedi.FormattingEnabled = true;
            this.cmbsedi.Location = new System.Drawing.Point(114, 57);
            this.cmbsedi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbsedi.Name = "cmbsedi";
            this.cmbsedi.Size = new System.Drawing.Size(536, 26);
            this.cmbsedi.TabIndex = 6;
            // 
            // cmbstudi
            // 
            this.cmbstudi.BackColor = System.Drawing.SystemColors.Window;
            this.cmbstudi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbstudi.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbstudi.FormattingEnabled = true;
            this.cmbstudi.Location = new System.Drawing.Point(114, 23);
            this.cmbstudi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbstudi.Name = "cmbstudi";
            this.cmbstudi.Size = new System.Drawing.Size(536, 26);
            this.cmbstudi.Sorted = false;
            this.cmbstudi.TabIndex = 5;
            this.cmbstudi.SelectedIndexChanged += new System.EventHandler(this.cmbstudi_SelectedIndexChanged);
            this.cmbstudi.Enter += new System.EventHandler(this.cmbstudi_Enter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(6, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 15);
            this.label4.TabIndex = 4;
            this.label4.Text = "Sede";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(6, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 15);
            this.label5.TabIndex = 2;
            this.label5.Text = "Studio";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.groupBox3.Controls.Add(this.btnsearch);
            this.groupBox3.Controls.Add(this.txtfolderIn);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.ForeColor = System.Drawing.Color.Blue;
            this.groupBox3.Location = new System.Drawing.Point(0, 218);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Size = new System.Drawing.Size(740, 50);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Origine Documenti";
            // 
            // btnsearch
            // 
            this.btnsearch.Location = new System.Drawing.Point(671, 20);
            this.btnsearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnsearch.Name = "btnsearch";
            this.btnsearch.Size = new System.Drawing.Size(24, 21);
            this.btnsearch.TabIndex = 4;
            this.btnsearch.Text = "...";
            this.btnsearch.UseVisualStyleBackColor = true;
            this.btnsearch.Click += new System.EventHandler(this.btnsearch_Click);
            // 
            // txtfolderIn
            // 
            this.txtfolderIn.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtfolderIn.Location = new System.Drawing.Point(114, 20);
            this.txtfolderIn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtfolderIn.Name = "txtfolderIn";
            this.txtfolderIn.Size = new System.Drawing.Size(553, 21);
            this.txtfolderIn.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(6, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 15);
            this.label7.TabIndex = 2;
            this.label7.Text = "Cartella ";
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.Description = "Indicazione cartella contenente i documenti";
            this.folderBrowserDialog1.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // btnOk
            // 
            this.btnOk.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Location = new System.Drawing.Point(558, 13);
            this.btnOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 28);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "Avvia";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnEsci
            // 
            this.btnEsci.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEsci.Location = new System.Drawing.Point(641, 13);
            this.btnEsci.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEsci.Name = "btnEsci";
            this.btnEsci.Size = new System.Drawing.Size(75, 28);
            this.btnEsci.TabIndex = 5;
            this.btnEsci.Text = "Esci";
            this.btnEsci.UseVisualStyleBackColor = true;
            this.btnEsci.Click += new System.EventHandler(this.btnEsci_Click);
            // 
            // lblop
            // 
            this.lblop.AutoSize = true;
            this.lblop.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblop.Location = new System.Drawing.Point(3, 4);
            this.lblop.Name = "lblop";
            this.lblop.Size = new System.Drawing.Size(0, 18);
            this.lblop.TabIndex = 6;
            // 
            // prgbar
            // 
            this.prgbar.Location = new System.Drawing.Point(3, 22);
            this.prgbar.Name = "prgbar";
            this.prgbar.Size = new System.Drawing.Size(533, 20);
            this.prgbar.TabIndex = 7;
            this.prgbar.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.groupBox4.Controls.Add(this.chkPdfA);
            this.groupBox4.Controls.Add(this.chkstor);
            this.groupBox4.Controls.Add(this.chkpubb);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.ForeColor = System.Drawing.Color.Blue;
            this.groupBox4.Location = new System.Drawing.Point(0, 268);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(740, 40);
            this.groupBox4.TabIndex = 8;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Automatismi";
            // 
            // chkPdfA
            // 
            this.chkPdfA.AutoSize = true;
            this.chkPdfA.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPdfA.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPdfA.ForeColor = System.Drawing.Color.Black;
            this.chkPdfA.Location = new System.Drawing.Point(6, 16);
            this.chkPdfA.Name = "chkPdfA";
            this.chkPdfA.Size = new System.Drawing.Size(133, 19);
            this.chkPdfA.TabIndex = 2;
            this.chkPdfA.Text = "Conversione PDF/A";
            this.chkPdfA.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkPdfA.UseVisualStyleBackColor = true;
            // 
            // chkstor
            // 
            this.chkstor.AutoSize = true;
            this.chkstor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkstor.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkstor.ForeColor = System.Drawing.Color.Black;
            this.chkstor.Location = new System.Drawing.Point(254, 16);
            this.chkstor.Name = "chkstor";
            this.chkstor.Size = new System.Drawing.Size(170, 19);
            this.chkstor.TabIndex = 1;
            this.chkstor.Text = "Storicizzazione automatica";
            this.chkstor.UseVisualStyleBackColor = true;
            this.chkstor.Visible = false;
            // 
            // chkpubb
            // 
            this.chkpubb.AutoSize = true;
            this.chkpubb.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkpubb.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkpubb.ForeColor = System.Drawing.Color.Black;
            this.chkpubb.Location = new System.Drawing.Point(539, 16);
            this.chkpubb.Name = "chkpubb";
            this.chkpubb.Size = new System.Drawing.Size(167, 19);
            this.chkpubb.TabIndex = 0;
            this.chkpubb.Text = "Pubblicazione automatica";
            this.chkpubb.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.panel1.Controls.Add(this.lblVersioneDll);
            this.panel1.Controls.Add(this.btnEsci);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.prgbar);
            this.panel1.Controls.Add(this.lblop);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 312);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(740, 45);
            this.panel1.TabIndex = 10;
            // 
            // lblVersioneDll
            // 
            this.lblVersioneDll.AutoSize = true;
            this.lblVersioneDll.BackColor = System.Drawing.Color.Transparent;
            this.lblVersioneDll.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersioneDll.ForeColor = System.Drawing.Color.Gray;
            this.lblVersioneDll.Location = new System.Drawing.Point(6, 27);
            this.lblVersioneDll.Name = "lblVersioneDll";
            this.lblVersioneDll.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblVersioneDll.Size = new System.Drawing.Size(62, 14);
            this.lblVersioneDll.TabIndex = 5;
            this.lblVersioneDll.Text = "Ver. 4.9.9.9";
            this.lblVersioneDll.Click += new System.EventHandler(this.lblVersioneDll_Click);
            // 
            // FrmTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(740, 357);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox5);
            this.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmTransfer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Acquisizione documenti da";
            this.Load += new System.EventHandler(this.FrmTransfer_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
