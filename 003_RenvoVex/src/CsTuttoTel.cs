/*
 * Turns every .TXT export under PathOrigineDati into a tab-tagged index (.IND) file. It gathers
 * each index with its matching PDF or XML document into a fresh timestamped folder under the
 * system temp path, then hands that folder to the inherited GoSync or GoAsync. Start drives the
 * run: it checks the source folder, opens the log, loads the classification table from
 * classTuttoTel.xml, and calls GeneraFileInd once per file with that table's DefaultView.
 * GeneraFileInd writes to LogFile, so it depends on Start having created it first. Each accepted
 * pair is recorded as one "name|dir|dir" line in the folder's "elencowork" list.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections;
using System.Data;

namespace RenvoVex 
{
    public class CsTuttoTel : CsInterface 
    {
        public static readonly string BaseUrlCorrispettivi = "https://app.portal.example/Apps/UploadTelematici/";
        /// <summary>
        /// Created in Start before any file is parsed and closed before transmission; GeneraFileInd
        /// writes to it from its catch block, so it must already be open when that method runs.
        /// </summary>
        private LogWriter LogFile = null;
        /// <summary>
        /// Indexed by a parsed month number: "03" gives 3 and "Marzo", while 0 gives "Annuale". A
        /// number outside 0–12 throws, and the callers' empty catches leave the month text empty.
        /// </summary>
        private string[] armesi = { "Annuale", "Gennaio", "Febbraio", "Marzo",
                                 "Aprile", "Maggio", "Giugno" , "Luglio",
                                 "Agosto", "Settembre", "Ottobre", "Novembre", "Dicembre" };
        /// <summary>
        /// Zero-based positions of the fields in one semicolon-separated input line. ProvSede is
        /// the last member with value 34, so GeneraFileInd only processes lines of at least 35
        /// fields. Inserting a member here shifts every later index.
        /// </summary>
        private enum DefCampista { NomeStampa = 0,
                                   Descrizione,
                                   CodAzienda, 
                                   TipoId, 
                                   CfDip,
                                   DataPub,
                                   NomeStruttura,
                                   NomeGruppo,
                                   GGDoc,
                                   MMDoc,
                                   AADoc,
                                   Filler0, // se sono sabato-domenica non compilato
                                   AnnoDoc,
                                   Ragsoc,
                                   CodFis,
                                   PIva,
                                   TipoIrap,
                                   Trimestre,
                                   Mese,
                                   Filler1, // non compilato
                                   TipoAnagrafica,
                                   Cognome,
                                   Nome,
                                   Sesso,
                                   DataNa,
                                   ProvNa,
                                   LocNa,
                                   IndirSede,
                                   LocSede,
                                   NumCivicoSede,
                                   CapSede,
                                   Telefono,
                                   Fax,
                                   IndirEmail,
                                   ProvSede
                                 };

        /// <summary>
        /// Set by the constructors. When false, errors are not shown in message boxes and reach the
        /// caller only through Start's return code; the progress form is shown either way.
        /// </summary>
        private bool __selInteractive = true;

        public CsTuttoTel() 
        {
            __selInteractive = true;
        }

        /// <summary>
        /// Unattended use: every setting goes to CsInterface and dialogs are turned off.
        /// </summary>
        public CsTuttoTel(string cUser, string cPwd, string cServer, bool SyncTrasmit,
                          string cStudio, string cPathOrigine, bool _emptylog, string nomefil,
                          bool DeleteInputFiles, bool ToConvertPdfa) 
                          :base(cUser, cPwd, cServer, SyncTrasmit, cStudio, cPathOrigine, _emptylog, nomefil,
                                  DeleteInputFiles, ToConvertPdfa) 
        {
            __selInteractive = false;
        }

        /// <summary>
        /// Returns an EsitoOp code as int when the source folder is missing (1003), holds no files
        /// at all (1004) or any step throws (9999). Otherwise it returns whatever GoSync or GoAsync
        /// returns for the prepared temp folder.
        /// </summary>
        public int Start() 
        {
            int RetValue = 0;
            try 
            {
                if (!System.IO.Directory.Exists(PathOrigineDati)) 
                {
                    if (__selInteractive) 
                    {
                        MessageBox.Show("Cartella dati inesistente", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    RetValue = (int)csUtility.EsitoOp.CartellaDatiInesistente;
                    return RetValue;
                }
                // Any file in any subfolder passes this check, not only .TXT files, so a folder
                // without exports still goes on with an empty file list.
                if (System.IO.Directory.GetFiles(PathOrigineDati, "*", SearchOption.AllDirectories).Length == 0) 
                {
                    if (__selInteractive) 
                    {
                        MessageBox.Show("Cartella dati vuota o non conforme", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    RetValue = (int)csUtility.EsitoOp.CartellaDatiNonConforme;
                    return RetValue;
                }
                // The name is built from the current local time to the second, with MMM giving the
                // culture's abbreviated month name. An existing folder with the same name is
                // deleted with its contents, so the run always starts from an empty folder.
                string sPathAppoggio = System.IO.Path.Combine(System.IO.Path.GetTempPath(), 
                                             csUtility.toSpecifyDateFormat("yyyy_MMM_dd_HHmmss"));

                // creazione della cartella di appoggio, se esiste la cancella
                if (System.IO.Directory.Exists(sPathAppoggio)) System.IO.Directory.Delete(sPathAppoggio, true);
                System.IO.Directory.CreateDirectory(sPathAppoggio);

                // Receives one line per accepted document, "name|sourcedir|sourcedir", in
                // processing order.
                System.IO.StreamWriter wrie = new System.IO.StreamWriter(System.IO.Path.Combine(sPathAppoggio,"elencowork"));
                int cont = 0;
                string codice = string.Empty;
                string scatdoc = string.Empty;
                string smese = string.Empty;
                string seriedoc = string.Empty;
                string inp = string.Empty;
                string outp = string.Empty;
                // lettura dei files di imput e parsing del file che crea il file di output
                string[] fileExtensions = new string[] { "*.TXT" };
                // Found in all subfolders; the pairing below looks only at the directory that
                // holds each .TXT file.
                ArrayList fileList = new ArrayList();
                foreach (string ext in fileExtensions)
                {
                    fileList.AddRange(System.IO.Directory.GetFiles(PathOrigineDati, ext, SearchOption.AllDirectories));
                }
                frmavanz frm = new frmavanz();
                // The bar runs from 1 to the file count and steps once per file; the form only
                // appears when there is something to process.
                if (fileList.Count > 0) 
                {
                    frm.prgbar.Maximum = fileList.Count;
                    frm.prgbar.Minimum = 1;
                    frm.prgbar.Step = 1;
                    frm.prgbar.Value = 1;
                    frm.lblop.Text = "Preparazione documenti da elaborare in corso...";
                    System.Windows.Forms.Application.DoEvents();
                    frm.Show();
                }
                string pathsta = string.Empty;
                string appo = string.Empty;
                // With no configured name, the log is Results.log in the temp folder. With
                // EmptyLog, the configured file is deleted first. If deleting or opening the
                // configured file fails, the log falls back to Results.log in the temp folder.
                if (string.IsNullOrEmpty(NameFileLog))
                    LogFile = new LogWriter(System.IO.Path.Combine(sPathAppoggio,"Results.log"), false);
                else
                {
                    if (EmptyLog) 
                    {
                        try 
                        {
                            if (System.IO.File.Exists(NameFileLog))
                                System.IO.File.Delete(NameFileLog);
                        }
                        catch
                        {
                            NameFileLog = System.IO.Path.Combine(sPathAppoggio,"Results.log");
                        }
                    }
                    try 
                    {
                        LogFile = new LogWriter(NameFileLog, false);
                    }
                    catch
                    {
                        NameFileLog = System.IO.Path.Combine(sPathAppoggio,"Results.log");
                        LogFile = new LogWriter(NameFileLog, false);
                    }
                }

                // The table must provide the job, ricevuta, sottomodello, modello and gruppo
                // columns read by GeneraFileInd. In interactive mode a read failure closes the
                // form and throws. Otherwise the failure is swallowed, and the empty view makes
                // the next check throw, so both paths end in the outer catch with code 9999.
                DataTable dt = new DataTable();
                try 
                {
                    dt.ReadXml(System.IO.Path.Combine(csUtility.WorkDir,"classTuttoTel.xml"));
                }
                catch (Exception) 
                {
                    if (__selInteractive) 
                    {
                        frm.Close();
                        throw new Exception("Errata creazione del file di classificazione dei sottomodelli " + System.IO.Path.Combine(csUtility.WorkDir, "classTuttoTel.xml") + "\r\nSi prega contattare l'assistenza.");
                    }
                }
                DataView dw = dt.DefaultView;
                if (dw.Count == 0) throw new Exception("Tabella classificazioni vuota");
                for(int k = 0; k< fileList.Count; ++k) 
                {
                    inp = fileList[k].ToString();
                    appo = System.IO.Path.GetFileName(inp);
                    // Cuts at the last ".TXT", ignoring case, and appends ".IND": "a.b.txt"
                    // becomes "a.b.IND" in the temp folder.
                    appo = appo.Substring(0, appo.ToUpper().LastIndexOf(".TXT")) + ".IND";
                    outp = System.IO.Path.Combine(sPathAppoggio,appo);
                    // generazione del file di indici
                    string sret = GeneraFileInd(inp, outp, dw);
                    if (!string.IsNullOrEmpty(sret)) {
                        LogFile.WriteMessage("Errore in parsing file : " + outp + " : " + sret, "ERR");
                    }
                    if (System.IO.File.Exists(outp)) 
                    { // se è stato processato correttamente aggiunge il file all'elenco
                        codice = "PDF";
                        scatdoc = string.Empty;
                        smese = string.Empty;
                        seriedoc = string.Empty;
                        pathsta = System.IO.Path.GetDirectoryName(fileList[k].ToString());
                        // "pdf" is a file literally named pdf, with no extension, in the .TXT's
                        // directory. The pair is renamed with a running eight-digit counter: the
                        // first gives "00000001.IND" and "00000001.pdf" and is listed as
                        // "00000001|dir|dir".
                        if (System.IO.File.Exists(System.IO.Path.Combine(pathsta,"pdf")))
                        {
                            cont++;
                            string inpdf = System.IO.Path.Combine(pathsta, "pdf");
                            System.IO.File.Copy(outp, sPathAppoggio + "\\" + cont.ToString("00000000") + System.IO.Path.GetExtension(outp));
                            System.IO.File.Copy(inpdf, sPathAppoggio + "\\" + cont.ToString("00000000") + ".pdf");
                            inp = cont.ToString("00000000") + "|" + pathsta + "|" + pathsta;                        
                            wrie.WriteLine(inp);
                            // Only the numbered copy stays in the temp folder.
                            System.IO.File.Delete(outp);
                        }

                        else if (!System.IO.File.Exists(System.IO.Path.Combine(pathsta,"pdf")))
                        {
                            // Without a "pdf" file, the directory listing decides. The second
                            // entry is taken when its name contains "xml" (ignoring case),
                            // otherwise the first, e.g. [a.TXT, a.xml] picks a.xml. If the chosen
                            // entry has no "xml" in its name, the .IND is deleted and the document
                            // is not listed.
                            System.IO.FileInfo[] fileTmpAr = new System.IO.DirectoryInfo(pathsta).GetFiles("*.*");
                            int indiceTmp=0;
                            if (fileTmpAr.Length > 1 && fileTmpAr[1].ToString().ToLower().Contains("xml"))
                            {
                                indiceTmp = 1;
                            }
                            if (fileTmpAr[indiceTmp].ToString().ToLower().Contains("xml"))
                            {
                                string appoggio = string.Empty;
                                string nomeFile = System.IO.Path.GetFileNameWithoutExtension(pathsta + "\\" + fileTmpAr[indiceTmp].Name);
                                string estenzioneFile = System.IO.Path.GetExtension(pathsta + "\\" + fileTmpAr[indiceTmp].Name);
                                // This test is case-sensitive, unlike the one above. "f.xml" gives
                                // name "f", extension ".xml" and the suffix "_ED". "f.xml.p7m" has
                                // extension ".p7m" and gets no suffix.
                                if (estenzioneFile.Contains("xml") && (!nomeFile.Contains(".p7m") || !estenzioneFile.Contains("p7m")))
                                {
                                    appoggio = "_ED";
                                }

                                // Both copies share the base name, e.g. "f_ED.IND" and "f_ED.xml",
                                // and the list line is "f_ED|dir|dir".
                                System.IO.File.Copy(outp, sPathAppoggio + "\\" + nomeFile + appoggio + System.IO.Path.GetExtension(outp));
                                System.IO.File.Copy(System.IO.Path.Combine(pathsta, fileTmpAr[indiceTmp].Name), sPathAppoggio + "\\" + nomeFile + appoggio + estenzioneFile);
                                inp = nomeFile + appoggio + "|" + pathsta + "|" + pathsta;
                                wrie.WriteLine(inp);
                                System.IO.File.Delete(outp);
                            }
                            else System.IO.File.Delete(outp);
                        }
                    }
                    // Steps once per file, whether it was accepted or not; DoEvents and Refresh
                    // keep the form repainting during the loop.
                    frm.prgbar.PerformStep();
                    Application.DoEvents();
                    frm.Refresh();
                }
                // The list and the log are both closed before transmission reads the folder.
                wrie.Flush();
                wrie.Close();
                if (fileList.Count > 0) 
                {
                    frm.Close();
                }
                LogFile.Close();
                // controllo sulla modalità, sincrona o meno
                if (SyncTrasmit) RetValue = GoSync(sPathAppoggio, __selInteractive, true, csUtility.OrigineEnum.TuttoTel);
                else RetValue = GoAsync(sPathAppoggio, csUtility.OrigineEnum.TuttoTel);
            }
            catch (Exception e) 
            {
                // Every exception raised above ends here with the generic code, including the
                // classification-table errors.
                if (__selInteractive) 
                {
                    MessageBox.Show("Avvio Operazione : \r\n" + e.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                RetValue = (int)csUtility.EsitoOp.ErroreGenericoInvio;
            }
            finally 
            {
            }
            return RetValue;
        }

        /// <summary>
        /// Builds the .IND text for one input file. Each line with enough fields becomes a block
        /// opened by "0000\t99" and closed by "0000\t00", holding "tag\tvalue\n" lines. All blocks
        /// go to one output, written only when at least one block was built. Returns an empty
        /// string on success, "Classificazione inesistente" when a job key has no table row, or the
        /// exception message after logging it. In both failure cases nothing is written, even for
        /// lines already handled.
        /// </summary>
        private string GeneraFileInd(string sInputsta, string sOutputSta, DataView dv) 
        {
            string smese = string.Empty;
            // Reset to "G" for every record; "F" selects the person tags 1101–1106 instead of
            // 1002.
            string smodGiotto = "G";
            string retvalue = string.Empty;
            try 
            {
                using(StreamReader reacli = new StreamReader(sInputsta)) 
                {
                    string linea;
                    string[] aSplit = null;
                    ArrayList retur = new ArrayList();
                    while((linea = reacli.ReadLine()) != null) 
                    {
                        aSplit = linea.Split(new char[] {';'});
                        // Shorter lines are skipped silently and add nothing to the output.
                        if (aSplit.Length > (int)DefCampista.ProvSede) 
                        {
                            retur.Add("0000\t99\n");
                            retur.Add("0001\ta" + "\n");
                            if (!string.IsNullOrEmpty(aSplit[(int)DefCampista.AnnoDoc])) 
                            {
                                retur.Add("0002\t" + aSplit[(int)DefCampista.AnnoDoc]+ "\n");
                            }
                            // The trimmed, lower-case print name is the job key; names starting
                            // with "pagloc" turn on the surname/name split further down.
                            string appo = aSplit[(int)DefCampista.NomeStampa].Trim().ToLower();
                            bool _ispaglc = false;
                            if (appo.StartsWith("pagloc")) _ispaglc = true;
                            string sricevuta = string.Empty;
                            // This first lookup uses the bare job name and only reads its boolean
                            // "ricevuta" column; a missing row just means no 0013 tag.
                            dv.RowFilter = "job='" + appo.ToLower() + "'";
                            if (dv.Count > 0)
                                if (Convert.ToBoolean(dv[0]["ricevuta"])) sricevuta = "Modulistica con ricevuta";
                            // Appends a period suffix so the second lookup finds a period-specific
                            // row. For example, "delun" with Mese "3" becomes "delun03" with month
                            // text "Marzo". Jobs not listed here keep the bare name.
                            switch (appo.ToLower()) 
                            {
                                case "delun":
                                case "delunr":
                                    // Mese is padded but its spaces are kept. An empty Mese gives
                                    // "delun00" and, since "00" parses to 0, the month text
                                    // "Annuale".
                                    appo = appo + aSplit[(int)DefCampista.Mese].PadLeft(2, '0');
                                    try 
                                    {
                                        int iapp = Convert.ToInt32(aSplit[(int)DefCampista.Mese].PadLeft(2, '0'));
                                        smese = armesi[iapp];
                                    }
                                    catch   {}  // lascia smese vuoto
                                    break;
                                case "ivatrim":
                                case "ivatrimr":
                                    // An empty Trimestre gives the suffix "99"; otherwise "2"
                                    // gives "ivatrim02". No month text is set.
                                    if (string.IsNullOrEmpty(aSplit[(int)DefCampista.Trimestre])) appo = appo + "99";
                                    else appo = appo + aSplit[(int)DefCampista.Trimestre].PadLeft(2, '0');
                                    break;
                                case "irap":
                                case "irapr":
                                    // TipoIrap is appended as is, without padding or trimming.
                                    appo = appo + aSplit[(int)DefCampista.TipoIrap];
                                    break;
                                case "intento": // può essere vuoto
                                case "intentor": // può essere vuoto
                                    // An empty Mese gives "99" and "Annuale". Otherwise the suffix
                                    // comes from ComposeString but the month text from the raw
                                    // value: " 1 0" gives the suffix "10" yet fails to parse,
                                    // leaving the text empty.
                                    if (string.IsNullOrEmpty(aSplit[(int)DefCampista.Mese])) 
                                    {
                                        appo = appo + "99";
                                        smese = armesi[0];
                                    }
                                    else 
                                    {
                                        string apptmp = ComposeString(aSplit[(int)DefCampista.Mese]).PadLeft(2, '0');
                                        appo = appo + apptmp;
                                        try 
                                        {
                                            int iapp = Convert.ToInt32(aSplit[(int)DefCampista.Mese].PadLeft(2, '0'));
                                            smese = armesi[iapp];
                                        }
                                        catch   {}  // lascia smese vuoto
                                    }
                                    break;
                                case "unir": // può essere vuoto
                                case "uni": // può essere vuoto
                                    // Same rules as the intento jobs, but driven by the document
                                    // month MMDoc.
                                    if (string.IsNullOrEmpty(aSplit[(int)DefCampista.MMDoc])) 
                                    {
                                        appo = appo + "99";
                                        smese = armesi[0];
                                    }
                                    else 
                                    {
                                        string apptmp = ComposeString(aSplit[(int)DefCampista.MMDoc]).PadLeft(2, '0');
                                        appo = appo + apptmp;
                                        try 
                                        {
                                            int iapp = Convert.ToInt32(aSplit[(int)DefCampista.MMDoc].PadLeft(2, '0'));
                                            smese = armesi[iapp];
                                        }
                                        catch   {}  // lascia smese vuoto
                                    }
                                    break;
                            }
                            string ssct = string.Empty;
                            // A missing row for the composed key stops the whole file at once;
                            // nothing is written for it.
                            dv.RowFilter = "job='" + appo.ToLower() + "'";
                            if (dv.Count == 0) return "Classificazione inesistente";       
                            ssct = dv[0]["sottomodello"].ToString();                     
                            // If several rows match, only the first is used.
                            retur.Add("0003\t" + dv[0]["sottomodello"].ToString() + "\n");
                            retur.Add("0010\t" + dv[0]["modello"].ToString() + "\n");
                            retur.Add("0050\t" + dv[0]["gruppo"].ToString() + "\n");
                            // Description plus month text; with no month text the value ends in a
                            // space.
                            appo = aSplit[(int)DefCampista.Descrizione] + " " + smese;
                            retur.Add("0031\t" + appo + "\n");
                            // Each part has its spaces removed, becomes "00" when empty and is
                            // left-padded to two digits, so a day of "5" becomes "05". Tag 0012 is
                            // written only when none of the three parts reads "00". A four-digit
                            // year stays whole, because Substring(6) takes the rest.
                            appo = string.IsNullOrEmpty(ComposeString(aSplit[(int)DefCampista.GGDoc])) ? "00" : ComposeString(aSplit[(int)DefCampista.GGDoc]).PadLeft(2, '0');
                            appo += "/";
                            appo += string.IsNullOrEmpty(ComposeString(aSplit[(int)DefCampista.MMDoc])) ? "00" : ComposeString(aSplit[(int)DefCampista.MMDoc]).PadLeft(2, '0');
                            appo += "/";
                            appo += string.IsNullOrEmpty(ComposeString(aSplit[(int)DefCampista.AADoc])) ? "00" : ComposeString(aSplit[(int)DefCampista.AADoc]).PadLeft(2, '0');
                            if (appo.Substring(0, 2) != "00" && appo.Substring(3, 2) != "00" && appo.Substring(6) != "00"  ) 
                            {
                               retur.Add("0012\t" + appo + "\n"); 
                            }
                            // Set only when the first lookup's row had ricevuta true.
                            if (!string.IsNullOrEmpty(sricevuta)) retur.Add("0013\t" + sricevuta + "\n");
                            ///////
                            // Verificare se ci sono dei file xml
                            ///////
                            string codice = "PDF";
                            // The type code comes from every file in the .TXT's directory and is
                            // the same for all records of the file. The last file in the listing
                            // with a p7m or xml extension decides: [a.xml, a.xml.p7m] gives
                            // "XML.P7M", and the reverse order gives "XML". With neither, it stays
                            // "PDF".
                            string pathfile = System.IO.Path.GetDirectoryName(sInputsta);
                            System.IO.FileInfo[] fileTmpAr = new System.IO.DirectoryInfo(pathfile).GetFiles("*.*");
                            foreach (System.IO.FileInfo fileTmp in fileTmpAr)
                            {
                                if(fileTmp.Extension.ToLower().Contains("p7m")) codice = "XML.P7M";
                                else if(fileTmp.Extension.ToLower().Contains("xml")) codice = "XML";
                            }
                            retur.Add("0020\t" + codice + "\n");
                            if (!string.IsNullOrEmpty(aSplit[(int)DefCampista.CodAzienda])) 
                            {
                                retur.Add("1001\t"+aSplit[(int)DefCampista.CodAzienda]+"\n");
                            }
                            smodGiotto = "G";
                            // For pagloc records of type F with no surname, Ragsoc is split at its
                            // last space: "AAA BBB CCC" gives surname "AAA BBB" and name "CCC".
                            // With no space, or only a leading one, all of Ragsoc becomes the
                            // surname. The values are written back into aSplit, so the checks
                            // below see them.
                            if (_ispaglc) 
                            {
                                // nel caso di persona fisica
                                // dividere nome e cognome se non ci sono il cognome e nome
                                if (!string.IsNullOrEmpty(aSplit[(int)DefCampista.TipoAnagrafica])) 
                                {
                                    if (aSplit[(int)DefCampista.TipoAnagrafica].ToUpper() == "F" && string.IsNullOrEmpty(aSplit[(int)DefCampista.Cognome])) 
                                    {
                                        if (!string.IsNullOrEmpty(aSplit[(int)DefCampista.Ragsoc])) 
                                        {
                                            string sappo = aSplit[(int)DefCampista.Ragsoc];
                                            int isalto = sappo.LastIndexOf(" ");
                                            if (isalto > 0) 
                                            {
                                                aSplit[(int)DefCampista.Cognome] = sappo.Substring(0, isalto);
                                                aSplit[(int)DefCampista.Nome] = sappo.Substring(isalto + 1);
                                            }
                                            else aSplit[(int)DefCampista.Cognome] = sappo;
                                        }
                                    }
                                }                                
                            }
                            if (!string.IsNullOrEmpty(aSplit[(int)DefCampista.TipoAnagrafica]))
                            {
                                // Person mode needs type "F" in any case plus a non-empty surname,
                                // given or produced by the split above; otherwise only the company
                                // name goes out as 1002.
                                if (aSplit[(int)DefCampista.TipoAnagrafica].ToUpper() == "F" && !string.IsNullOrEmpty(aSplit[(int)DefCampista.Cognome])) smodGiotto = "F";
                            }
                            if (smodGiotto == "F") 
                            {
                                if (!string.IsNullOrEmpty(aSplit[(int)DefCampista.Cognome])) 
                                {
                                    retur.Add("1101\t" + aSplit[(int)DefCampista.Cognome]+"\n");
                                }
                                if (!string.IsNullOrEmpty(aSplit[(int)DefCampista.Nome])) 
                                {
                                    retur.Add("1102\t" + aSplit[(int)DefCampista.Nome]+"\n");
                                }
                                if (!string.IsNullOrEmpty(aSplit[(int)DefCampista.Sesso])) 
                                {
                                    retur.Add("1103\t" + aSplit[(int)DefCampista.Sesso].ToUpper()+"\n");
                                }
                                if (!string.IsNullOrEmpty(aSplit[(int)DefCampista.DataNa])) 
                                {
                                    retur.Add("1104\t" + aSplit[(int)DefCampista.DataNa]+"\n");
                                }
                                if (!string.IsNullOrEmpty(aSplit[(int)DefCampista.ProvNa])) 
                                {
                                    retur.Add("1105\t" + aSplit[(int)DefCampista.ProvNa]+"\n");
                                }
                                if (!string.IsNullOrEmpty(aSplit[(int)DefCampista.LocNa])) 
                                {
                                    retur.Add("1106\t" + aSplit[(int)DefCampista.LocNa]+"\n");
                                }
                            }
                            else 
                            {
                                if (!string.IsNullOrEmpty(aSplit[(int)DefCampista.Ragsoc])) 
                                {
                                    retur.Add("1002\t" + aSplit[(int)DefCampista.Ragsoc]+"\n");
                                }
                            }
                            // These tags go out whenever their field is non-empty, in this fixed
                            // order, for both persons and companies.
                            if (!string.IsNullOrEmpty(aSplit[(int)DefCampista.CodFis])) 
                            {
                                retur.Add("1003\t" + aSplit[(int)DefCampista.CodFis]+"\n");
                            }
                            if (!string.IsNullOrEmpty(aSplit[(int)DefCampista.PIva])) 
                            {
                                retur.Add("1004\t" + aSplit[(int)DefCampista.PIva]+"\n");
                            }
                            if (!string.IsNullOrEmpty(aSplit[(int)DefCampista.IndirEmail])) 
                            {
                                retur.Add("1005\t" + aSplit[(int)DefCampista.IndirEmail]+"\n");
                            }
                            if (!string.IsNullOrEmpty(aSplit[(int)DefCampista.IndirSede])) 
                            {
                                retur.Add("1120\t" + aSplit[(int)DefCampista.IndirSede]+"\n");
                            }
                            if (!string.IsNullOrEmpty(aSplit[(int)DefCampista.LocSede])) 
                            {
                                retur.Add("1121\t" + aSplit[(int)DefCampista.LocSede]+"\n");
                            }
                            if (!string.IsNullOrEmpty(aSplit[(int)DefCampista.NumCivicoSede])) 
                            {
                                retur.Add("1122\t" + aSplit[(int)DefCampista.NumCivicoSede]+"\n");
                            }
                            if (!string.IsNullOrEmpty(aSplit[(int)DefCampista.ProvSede])) 
                            {
                                retur.Add("1123\t" + aSplit[(int)DefCampista.ProvSede]+"\n");
                            }
                            if (!string.IsNullOrEmpty(aSplit[(int)DefCampista.CapSede])) 
                            {
                                retur.Add("1124\t" + aSplit[(int)DefCampista.CapSede]+"\n");
                            }
                            if (!string.IsNullOrEmpty(aSplit[(int)DefCampista.Telefono])) 
                            {
                                retur.Add("1125\t" + aSplit[(int)DefCampista.Telefono]+"\n");
                            }
                            if (!string.IsNullOrEmpty(aSplit[(int)DefCampista.Fax])) 
                            {
                                retur.Add("1126\t" + aSplit[(int)DefCampista.Fax]+"\n");
                            }
                            retur.Add("0000\t00\n");
                        }
                    }
                    // An existing file at sOutputSta is overwritten.
                    if (retur.Count > 0) {
                        using(StreamWriter endfile = new StreamWriter(sOutputSta)) 
                        {
                            for (int y=0; y < retur.Count; ++y) 
                            {
                                endfile.Write(retur[y].ToString());
                            }
                            endfile.Flush();
                            endfile.Close();
                            
                        }
                    }
                }
            }
            catch (Exception ex) 
            {
                LogFile.WriteMessage("Errore in parsing file : " + sInputsta + " " + ex.Message, "ERR");
                return ex.Message;

            }
            return retvalue;
        }

        /// <summary>
        /// Trims the ends and removes every space character, so "  0 3 " gives "03"; inner tabs
        /// stay. One Replace already removes all spaces, so the loop ends on its second check. A
        /// null argument throws.
        /// </summary>
        private string ComposeString(string s) 
        {
            string sret = s.Trim();
            while(true) 
            {
                if (sret.IndexOf(" ") < 0) 
                {
                    break;
                }
                else 
                {
                    sret = sret.Replace(" ", "");
                }
            }
            return sret;
        }
    }
}
