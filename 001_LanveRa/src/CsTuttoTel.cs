/*
 * Turns a folder tree of semicolon-separated .TXT exports into tagged index (.IND) files. Each
 * index is paired with a sibling document, and the pairs are staged in a new folder under the temp
 * path, which is handed to the base class for transmission. Start checks the source folder, opens
 * the log and loads the classification table from classTuttoTel.xml. It then calls GeneraFileInd
 * for each .TXT file, which turns qualifying lines into "code<TAB>value" entries using that table.
 * Start then copies each .IND next to a file named "pdf" or an XML file, and lists every pair in
 * "elencowork". GeneraFileInd writes to the LogFile field that Start opens, so it must only run
 * inside Start.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using csUtility = RenvoVex.csUtility;




namespace LanveRa
{
    /// <summary>
    /// Extends CsInterface. Start reads PathOrigineDati, NameFileLog, EmptyLog and SyncTrasmit from
    /// it and ends by calling its GoSync or GoAsync.
    /// </summary>
    public class CsTuttoTel : CsInterface
    {

        /// <summary>
        /// When true, errors are shown in message boxes, and a failure to read the classification
        /// file is rethrown. When false, Start only returns its numeric codes. Each constructor
        /// sets this flag: true without arguments, false with them.
        /// </summary>
        private bool _selInteractive = true;

        /// <summary>
        /// Index 0 is "Annuale" and indexes 1 to 12 are the months in order, so a month number read
        /// from a field picks its name directly: "3" gives "Marzo". An index above 12 throws, and
        /// the catch around each lookup swallows it.
        /// </summary>
        string[] armesi = { "Annuale", "Gennaio", "Febbraio", "Marzo", "Aprile", "Maggio", "Giugno",
                                "Luglio", "Agosto", "Settembre", "Ottobre", "Novembre", "Dicembre"};




        /// <summary>
        /// Interactive use: errors are reported with message boxes.
        /// </summary>
        public CsTuttoTel()
            : base()
        {
            _selInteractive = true;
        }

        /// <summary>
        /// Passes every setting to the base class and marks the run as non-interactive, so no
        /// message box is shown and failures come back only as return codes.
        /// </summary>
        public CsTuttoTel(string cUser, string cPwd, string cServer, bool cStoric, bool cPubblic, bool cPdfA,
                            bool SyncTrasmit, string cStudio, string csede, string cPathOrigine, bool _emptylog, string nomefil, bool DeleteInuptFiles)
            : base(cUser, cPwd, cServer, cStoric, cPubblic, cPdfA, SyncTrasmit, cStudio, csede, cPathOrigine, _emptylog, nomefil, DeleteInuptFiles)
        {

            _selInteractive = false;

        }

        /// <summary>
        /// Created in Start before the file loop and closed after it. GeneraFileInd's catch writes
        /// to it, so it must be open whenever that method runs.
        /// </summary>
        private LogWriter LogFile = null;



        /// <summary>
        /// Returns 1003 if the source folder is missing, 1004 if it holds no files at all, 9999 on
        /// any exception, and otherwise the result of GoSync or GoAsync.
        /// </summary>
        public int Start()
        {
            int retval = 0;

            try
            {
                if (!Directory.Exists(PathOrigineDati))
                {
                    if (this._selInteractive) MessageBox.Show("Cartella dati inesistente", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return 1003;
                }


                // Counts files of every extension in all subfolders. A tree that has files but no
                // .TXT still passes here and simply produces an empty list.
                if (Directory.GetFiles(PathOrigineDati, "*",SearchOption.AllDirectories).Length == 0)
                {
                    if (this._selInteractive) MessageBox.Show("Cartella dati vuota o non conforme", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return 1004;
                }


                // The folder name comes from the current date and time down to the second, so each
                // run started in a different second stages into its own folder.
                string _pathOut = Path.Combine(Path.GetTempPath(), csUtility.toSpecifyDateFormat("yyyy_MMM_dd_HHmmss"));
                if (Directory.Exists(_pathOut))
                {
                    // A leftover folder is removed with the files it still holds.
                    Directory.Delete(_pathOut, true);
                }

                Directory.CreateDirectory(_pathOut);
                


                // Only .TXT exports are collected. On Windows the pattern match ignores case, and
                // the extension is cut off with a case-insensitive search further down.
                string[] fileConvert = new string[] { "*.TXT" };

                // List of staged pairs, one "name|folder|folder" line each, written into the
                // staging folder itself.
                System.IO.StreamWriter wrYNnotBL = new StreamWriter(Path.Combine(_pathOut, "elencowork"));
                // Numbers the pairs that have a "pdf" companion. Each value is formatted to eight
                // digits, so the first pair becomes 00000001.IND and 00000001.pdf.
                int contO = 0;

                string sIndIn = string.Empty;
                string sIndOut = string.Empty;
                string sNameFile = string.Empty;
                
                // Holds the full paths of every .TXT file found in all subfolders.
                ArrayList filePDF = new ArrayList();
                foreach (string s in fileConvert)
                {
                    filePDF.AddRange(Directory.GetFiles(PathOrigineDati, s, SearchOption.AllDirectories));
                }

                // The form is always created but only shown when there are files. The bar runs
                // from 1 to the file count and steps once per file.
                frmavanz frmwait = new frmavanz();
                if (filePDF.Count > 0)
                {
                    frmwait.prgbar.Maximum = filePDF.Count;
                    frmwait.prgbar.Minimum = 1;
                    frmwait.prgbar.Step = 1;
                    frmwait.prgbar.Value = 1;
                    frmwait.lblop.Text = "Preparazione documenti da elaborare in corso...";
                    // Lets queued UI messages run so the form can paint, because the loop below
                    // runs on the same thread.
                    Application.DoEvents();
                    frmwait.Show();
                }





                string sPathWork = string.Empty;
                string records = string.Empty;

                // Log path: with no name set, Results.log goes in the staging folder. With a name
                // set and EmptyLog on, the old file is deleted first. If that delete or the open
                // fails, the log falls back to Results.log in the staging folder.
                if (string.IsNullOrEmpty(NameFileLog))
                    LogFile = new LogWriter(Path.Combine(_pathOut, "Results.log"), false);
                else
                {

                    if(this.EmptyLog)
                    {
                        try
                        {
                            if(File.Exists(NameFileLog))
                                File.Delete(NameFileLog);
                        }
                        catch
                        {
                            NameFileLog = Path.Combine(_pathOut, "Results.log");
                        }
                            
                    }

                    
                    try
                    {
                        LogFile = new LogWriter(NameFileLog, false);
                    }
                    catch
                    {
                        NameFileLog = Path.Combine(_pathOut, "Results.log");
                        LogFile = new LogWriter(NameFileLog, false);
                    }
                        
                }



                // Each row maps a job code to its sottomodello, modello, gruppo, description,
                // idae, ricevuta and rilevanzatributaria values. In interactive mode a read
                // failure closes the progress form and throws. Otherwise the table stays empty and
                // the empty-table check below throws instead; either way the outer catch returns
                // 9999.
                DataTable dtaclass = new DataTable();
                try
                {
                    dtaclass.ReadXml(Path.Combine(csUtility.WorkDir, "classTuttoTel.xml"));
                }
                catch (Exception)
                {
                    if (this._selInteractive)
                    {
                        frmwait.Close();
                        throw new Exception("Errata creazione del file di classificazione dei sottomodelli " + Path.Combine(csUtility.WorkDir, "classTuttoTel.xml") + "\r\nSi prega contattare l'assistenza.");
                    }

                }
                DataView dv = dtaclass.DefaultView;
                if (dv.Count == 0)
                    throw new Exception("Tabella classificazioni vuota");


                for (int i = 0; i < filePDF.Count; i++)
                {
                    sNameFile = filePDF[i].ToString();

                    sIndIn = Path.GetFileName(sNameFile);
                    // The name is cut at the last ".TXT", ignoring case, and ".IND" is added in
                    // the staging folder: "a.b.txt" becomes "a.b.IND". A name that doesn't contain
                    // ".TXT" throws here and ends the whole run with 9999.
                    sIndOut = _pathOut + @"\" + sIndIn.Substring(0, sIndIn.ToUpper().LastIndexOf(".TXT")) + ".IND";

                    // A parsing error is logged and the loop goes on. GeneraFileInd writes nothing
                    // in that case, so the check below skips this file.
                    var errP = GeneraFileInd(sNameFile, sIndOut, dv);
                    if (!string.IsNullOrEmpty(errP))
                    {
                        LogFile.WriteMessage("Errore in parsing file : " + sIndOut + " : " + errP, "ERR");
                    }

                    // The .IND exists only when GeneraFileInd read the whole file and at least one
                    // line qualified.
                    if (File.Exists(sIndOut))
                    {

                        sPathWork = Path.GetDirectoryName(filePDF[i].ToString());

                        // A file named exactly "pdf", with no extension, in the export's folder
                        // makes this a numbered pair.
                        if (File.Exists(Path.Combine(sPathWork, "pdf")))
                        {
                            contO += 1;

                            string sNameInPDF = Path.Combine(sPathWork, "pdf");

                            File.Copy(sIndOut, _pathOut + @"\" + contO.ToString("00000000") + Path.GetExtension(sIndOut));
                            File.Copy(sNameInPDF, _pathOut + @"\" + contO.ToString("00000000") + ".pdf");


                            // Stores the numbered name and the source folder twice, separated by
                            // '|'.
                            records = contO.ToString("00000000") + "|" + sPathWork + "|" + sPathWork;
                            wrYNnotBL.WriteLine(records);

                            // The unnumbered .IND is removed so only the renamed copies stay in
                            // the staging folder.
                            File.Delete(sIndOut);
                        }
                        else
                        {
                            if (!File.Exists(Path.Combine(sPathWork, "pdf")))
                            {
                                // With no "pdf" file, the companion is taken from the folder
                                // listing in the order GetFiles returns it. The second entry is
                                // used if its name contains "xml"; otherwise the first entry is
                                // used.
                                DirectoryInfo d = new DirectoryInfo(sPathWork);
                                FileInfo[] Files = d.GetFiles("*.*");
                                int _b = 0;
                                if (Files.Length > 1 && Files[1].ToString().ToLower().Contains("xml"))
                                {
                                    _b = 1;
                                }

                                // Only an entry whose name contains "xml" is paired; otherwise the
                                // index is dropped without a log entry.
                                if (Files[_b].ToString().ToLower().Contains("xml"))
                                {

                                    string _edit = string.Empty;
                                    string _filename = Path.GetFileNameWithoutExtension(sPathWork + "\\" + Files[_b].Name);
                                    string _ext = Path.GetExtension(sPathWork + "\\" + Files[_b].Name);

                                    // "f.xml" has the extension ".xml" and gets the "_ED" suffix,
                                    // so it is staged as f_ED.IND and f_ED.xml. "f.xml.p7m" has
                                    // the extension ".p7m", gets no suffix, and is staged as
                                    // f.xml.IND and f.xml.p7m.
                                    if (_ext.Contains("xml") && (!_filename.Contains(".p7m") || !_ext.Contains("p7m")))
                                    {
                                        _edit = "_ED";
                                    }

                                    File.Copy(sIndOut, _pathOut + @"\" + _filename + _edit + Path.GetExtension(sIndOut));
                                    File.Copy(Path.Combine(sPathWork, Files[_b].Name), _pathOut + @"\" + _filename + _edit + _ext);

                                    // The list line uses the staged base name, with any suffix, in
                                    // place of a counter.
                                    records = _filename + _edit + "|" + sPathWork + "|" + sPathWork;
                                    wrYNnotBL.WriteLine(records);

                                    File.Delete(sIndOut);
                                }
                                else
                                    File.Delete(sIndOut);
                            }
                        }
                    }


                    // Steps for every file, whether or not it was paired.
                    frmwait.prgbar.PerformStep();
                    Application.DoEvents();
                    frmwait.Refresh();
                }


                // The list is completed and closed before the folder is handed on for
                // transmission.
                wrYNnotBL.Flush();
                wrYNnotBL.Close();

                if (filePDF.Count > 0)
                {
                    frmwait.Close();
                }

                LogFile.Close();

                // The synchronous path also gets the interactive flag; either call's result
                // becomes the return code.
                if (SyncTrasmit)
                    retval = this.GoSync(_pathOut, _selInteractive, true, csUtility.OrigineEnum.TuttoTel);
                else
                    retval = this.GoAsync(_pathOut, csUtility.OrigineEnum.TuttoTel);

            }
            catch (System.Exception ex)
            {
                // Any exception above ends here, including the classification errors, and the run
                // returns 9999.
                if (this._selInteractive) MessageBox.Show("Avvio Operazione : \r\n" + ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                retval = 9999;
            }

            return retval;

        }

        /// <summary>
        /// The members take the values 0 to 56 in declaration order, which match the field
        /// positions GeneraFileInd reads by number. For example Mese is 18, the month field used by
        /// "delun" and "intento", and PIvaInterm is 56, the last intermediary field.
        /// </summary>
        private enum DefCampista
        {
            NomeStampa,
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
            Filler0,
            AnnoDoc,
            Ragsoc,
            CodFis,
            PIva,
            TipoIrap,
            Trimestre,
            Mese,
            IdUnivocoTT,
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
            ProvSede,
            TipoAnaInterm,
            CognoInterm,
            NomeInterm,
            SessoInterm,
            DataNaInterm,
            ProvNaInterm,
            LocNaInterm,
            IndirSedeInterm,
            LocSedeInterm,
            NumCivicoSedeInterm,
            CapSedeInterm,
            TelefonoInterm,
            FaxInterm,
            IndirEmailInterm,
            ProvSedeInterm,
            NumeroAlboInterm,
            DataImpegnoInterm,
            TipoImpegnoInterm,
            CodiceCatastaleInterm,
            RagsocInterm,
            CodFisInterm,
            PIvaInterm,
        }

        /// <summary>
        /// Each line with more than 34 fields adds one block of "code&lt;TAB&gt;value\n" entries,
        /// opened by "0000 99" and closed by "0000 00". All blocks are written to sOutputSta only
        /// after the whole file is read. Returns an empty string on success, "classificazione
        /// assente" when a job has no table row (then nothing is written), or an exception's
        /// message after logging it. It changes dv.RowFilter and leaves it set to the last job
        /// looked up.
        /// </summary>
        private string GeneraFileInd(string sInputsta,string sOutputSta, DataView dv)
        {
            string result = string.Empty;
            try
            {
                string[] field = null;
                // "G" by default, "F" for a person with a surname, which switches which name
                // fields are written.
                string TipoAna = "G";

                // Collects the blocks of every line in the file, so one .IND holds all of them.
                ArrayList arCampi = new ArrayList();

                using (StreamReader wrO = new StreamReader(sInputsta))
                {
                    string record;

                    String nomeJob = string.Empty;
                    // Declared outside the line loop, so a line that doesn't set the period name
                    // keeps the value from an earlier line.
                    string sCampo1 = string.Empty;

                    while ((record = wrO.ReadLine()) != null)
                    {


                        // Fields are read by fixed position, up to index 34 and up to 56 for
                        // tax-relevant jobs; a blank or shorter line is skipped.
                        field = record.Split(';');

                        if (field.Length > 34)
                        {
                            arCampi.Add("0000\t99\n");   // prima riga

                            arCampi.Add("0001\ta\n");   // seconda riga

                            // Field 12 is written as entry 0002 when present.
                            if(!string.IsNullOrEmpty(field[12]))
                            {
                                arCampi.Add("0002\t" + field[12] + "\n");
                            }

                            // The lower-cased job code. The same variable is later reused for the
                            // date and the description.
                            nomeJob = field[0].Trim().ToLower();
                                                 
                            bool _stampatipo = false;
                            
                            // Only "pagloc" jobs get the surname/name split from field 13 further
                            // down.
                            if (nomeJob.StartsWith("pagloc"))
                                _stampatipo = true;

                            string _ricevuta = string.Empty;
                            
                            bool _isricevuta = false;
                            bool _ispdf = false;
                            
                            // A trailing "r" or "p" marks a variant when the code without it is in
                            // the table. For example "irapr" looks up "irap", and a match adds "
                            // (Ricevuta)" to the description; "p" adds " (PDF)". The full code
                            // itself must still match a row further down.
                            if (nomeJob.EndsWith("r"))
                            {
                                dv.RowFilter = "job='" + nomeJob.ToLower().Substring(0, nomeJob.Length - 1) + "'";
                                if (dv.Count > 0)
                                {
                                    _isricevuta=true;
                                }
                                
                            }
                            if (nomeJob.EndsWith("p"))
                            {
                                dv.RowFilter = "job='" + nomeJob.ToLower().Substring(0, nomeJob.Length - 1) + "'";
                                if (dv.Count > 0)
                                {
                                    _ispdf = true;
                                }
                                
                            }

                            dv.RowFilter = string.Empty;


                            // A true "ricevuta" column on the job's own row adds entry 0013.
                            dv.RowFilter = "job='" + nomeJob.ToLower() + "'";
                            if (dv.Count>0)
                                if (Convert.ToBoolean(dv[0]["ricevuta"]))
                                    _ricevuta = "Modulistica con ricevuta";


                            // These jobs get a two-digit period suffix so the final lookup hits a
                            // per-period row. For example, "delun" with field 18 = "3" becomes
                            // "delun03", with "Marzo" as the period name.
                            switch (nomeJob.ToLower())
                            {
                                case "delun":
                                case "delunr":

                                    // Field 18 is padded but not trimmed, so a value with spaces
                                    // gives a code that no row matches.
                                    nomeJob += field[18].PadLeft(2, '0');
                                    try
                                    {
                                        int i = Convert.ToInt32(field[18].PadLeft(2, '0'));
                                        sCampo1 = armesi[i];
                                    }
                                    catch { }


                                    break;
                                case "ivatrim":
                                case "ivatrimr":

                                    // An empty quarter (field 17) gives "99"; otherwise the field
                                    // is padded, so "2" gives "ivatrim02".
                                    if (string.IsNullOrEmpty(field[17]))
                                        nomeJob += "99";
                                    else
                                        nomeJob += field[17].PadLeft(2, '0');
                                    break;

                                case "irap":
                                case "irapr":
                                    // Field 16 is appended as it is, with no padding.
                                    nomeJob += field[16];
                                    break;

                                case "intento":
                                case "intentor":
                                    if (string.IsNullOrEmpty(field[18]))
                                    {
                                        nomeJob += "99";
                                        // An empty month gives code suffix "99" and the annual
                                        // label "Annuale".
                                        sCampo1 = armesi[0];
                                        
                                    }
                                    else
                                    {
                                        // The trimmed field, with its spaces removed, is padded to
                                        // two digits. For example "3" is appended as "03".
                                        string ipad = ComposeString(field[18]).PadLeft(2, '0');
                                        nomeJob += ipad;
                                        try
                                        {
                                            int i = Convert.ToInt32(field[18].PadLeft(2, '0'));
                                            sCampo1 = armesi[i];
                                        }
                                        catch { }
                                    }
                                    break;

                                case "uni":
                                case "unir":

                                    // Same rule as "intento", but reads the month from field 9.
                                    if (string.IsNullOrEmpty(field[9]))
                                    {
                                        nomeJob += "99";
                                        sCampo1 = armesi[0];
                                    }
                                    else
                                    {
                                        string ipad = ComposeString(field[9]).PadLeft(2, '0');
                                        nomeJob += ipad;
                                        try
                                        {
                                            int i = Convert.ToInt32(field[9].PadLeft(2, '0'));
                                            sCampo1 = armesi[i];
                                        }
                                        catch { }
                                    }
                                    break;
                               
                            }
                            
                            string sCampo3 = string.Empty;
                            // The code with any suffix must have a row. If it doesn't, the method
                            // returns at once, and the blocks built from earlier lines are
                            // discarded because nothing has been written yet.
                            dv.RowFilter = "job='" + nomeJob.ToLower() + "'";

                            if (dv.Count == 0) return "classificazione assente";
                            
                            // Entries 0003 (sottomodello) and 0011 (field 19, trimmed) are always
                            // written. The table columns that follow are written only when not
                            // empty.
                            sCampo3 = dv[0]["sottomodello"].ToString();
                            arCampi.Add("0003\t" + sCampo3 + "\n");

                            arCampi.Add("0011\t" + field[19].Trim() + "\n");


                            sCampo3 = dv[0]["modello"].ToString();
                            if (!string.IsNullOrEmpty(sCampo3)) arCampi.Add("0010\t" + sCampo3 + "\n");
                            sCampo3 = dv[0]["gruppo"].ToString();
                            if (!string.IsNullOrEmpty(sCampo3)) arCampi.Add("0050\t" + sCampo3 + "\n");

                            sCampo3 = dv[0]["desmod"].ToString();
                            if (!string.IsNullOrEmpty(sCampo3)) arCampi.Add("0051\t" + sCampo3 + "\n");
                            sCampo3 = dv[0]["dessmod"].ToString();
                            if (!string.IsNullOrEmpty(sCampo3)) arCampi.Add("0052\t" + sCampo3 + "\n");
                            sCampo3 = dv[0]["desgruppo"].ToString();
                            if (!string.IsNullOrEmpty(sCampo3)) arCampi.Add("0053\t" + sCampo3 + "\n");
                            sCampo3 = dv[0]["idae"].ToString();
                            if (!string.IsNullOrEmpty(sCampo3)) arCampi.Add("0104\t" + sCampo3 + "\n");


                            // Builds dd/mm/yy from fields 8, 9 and 10, each with spaces removed
                            // and padded to two digits: "5", "3", "24" gives "05/03/24". Padding
                            // never shortens a value, so "2024" stays whole. If all three fields
                            // are empty the result is "00/00/00", and no entry is written.
                            nomeJob = ComposeString(field[8]).PadLeft(2, '0');
                            nomeJob += "/";
                            nomeJob += ComposeString(field[9]).PadLeft(2, '0');
                            nomeJob += "/";
                            nomeJob += ComposeString(field[10]).PadLeft(2, '0');

                            if (nomeJob != "00/00/00")
                                arCampi.Add("0012\t" + nomeJob + "\n");
                            
                            if(!string.IsNullOrEmpty(_ricevuta))
                                arCampi.Add("0013\t" + _ricevuta + "\n");

                            // For example, description "Delega" with period "Marzo" on an "r"
                            // variant gives "Delega Marzo (Ricevuta)".
                            nomeJob = field[1] + " " + sCampo1;
                            if (_ispdf)
                            {
                                nomeJob += " (PDF)";
                            }
                            if (_isricevuta)
                            {
                                nomeJob += " (Ricevuta)";
                            }

                            if (!string.IsNullOrEmpty(nomeJob))
                                arCampi.Add("0031\t" + nomeJob + "\n");

                            // The document type is taken from the export's folder, and the last
                            // matching file in listing order wins. FileInfo.Extension is only the
                            // last extension, so "f.xml.p7m" counts as ".p7m" and gives "XML.P7M".
                            // With no match the type stays "PDF".
                            string sST = "PDF";
                            
                            string sPathAll;
                            sPathAll = Path.GetDirectoryName(sInputsta);

                            DirectoryInfo d = new DirectoryInfo(sPathAll);

                            FileInfo[] Files = d.GetFiles("*.*");
                            foreach (FileInfo file in Files)
                            {
                                if (file.Extension.ToLower().Contains("p7m"))
                                {
                                    sST = "XML.P7M";
                                }
                                else
                                    if (file.Extension.ToLower().Contains("xml"))
                                {
                                    sST = "XML";
                                }
                            }

                            //XML.P7M oppure XML 



                            arCampi.Add("0020\t" + sST + "\n");

                            if (!string.IsNullOrEmpty(field[2]))
                            {
                                arCampi.Add("1001\t" + field[2] + "\n");
                            }

                            TipoAna = "G";

                            if (_stampatipo)
                            {
                                // A person (field 20 = "F") with an empty surname has field 13
                                // split at its last space. "A B C" gives surname "A B" and name
                                // "C". With no space, or a space only at the start, the whole
                                // value becomes the surname. The split writes back into the field
                                // array so the check below sees it.
                                if (!string.IsNullOrEmpty(field[20]))
                                {
                                    if (field[20].ToUpper() == "F" && string.IsNullOrEmpty(field[21]))
                                    {
                                        if(!string.IsNullOrEmpty(field[13]))
                                        {
                                            var _temp = field[13];
                                            var _n=_temp.LastIndexOf(" ");
                                            if (_n > 0)
                                            {
                                                field[21] = _temp.Substring(0, _n);
                                                field[22] = _temp.Substring(_n + 1);
                                            }
                                            else
                                                field[21] = _temp;
                                        }
                                            
                                    }    
                                }
                                    
                            }
                           


                            // The person block 1101–1106 from fields 21 to 26 is used only when
                            // the surname is present. Otherwise field 13 is written as entry 1002.
                            if (!string.IsNullOrEmpty(field[20]))
                            {
                                if (field[20].ToUpper() == "F" && !string.IsNullOrEmpty(field[21]))
                                    TipoAna = "F";
                            }


                            if (TipoAna == "F")
                            {
                                if (!string.IsNullOrEmpty(field[21]))
                                {
                                    arCampi.Add("1101\t" + field[21] + "\n");
                                }

                                if (!string.IsNullOrEmpty(field[22]))
                                {
                                    arCampi.Add("1102\t" + field[22] + "\n");
                                }

                                if (!string.IsNullOrEmpty(field[23]))
                                {
                                    // Field 23 is written upper-case.
                                    arCampi.Add("1103\t" + field[23].ToUpper() + "\n");
                                }

                                if (!string.IsNullOrEmpty(field[24]))
                                {
                                    arCampi.Add("1104\t" + field[24] + "\n");
                                }

                                if (!string.IsNullOrEmpty(field[25]))
                                {
                                    arCampi.Add("1105\t" + field[25] + "\n");
                                }

                                if (!string.IsNullOrEmpty(field[26]))
                                {
                                    arCampi.Add("1106\t" + field[26] + "\n");
                                }

                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(field[13]))
                                {
                                    arCampi.Add("1002\t" + field[13] + "\n");
                                }
                            }
                            // Entry 1003 falls back to field 15 when field 14 is empty, so it is
                            // present whenever either field holds a value. Field 15 is always
                            // written as 1004.
                            if (!string.IsNullOrEmpty(field[14]))
                            {
                                arCampi.Add("1003\t" + field[14] + "\n");
                            }

                            if (!string.IsNullOrEmpty(field[15]))
                            {
                                if (string.IsNullOrEmpty(field[14]))
                                    arCampi.Add("1003\t" + field[15] + "\n");
                                arCampi.Add("1004\t" + field[15] + "\n");
                            }

                            // Fields 27 to 34 go to the address and contact entries out of field
                            // order: 1123 takes field 34 and 1005 takes field 33.
                            if (!string.IsNullOrEmpty(field[33]))
                            {
                                arCampi.Add("1005\t" + field[33] + "\n");
                            }

                            if (!string.IsNullOrEmpty(field[27]))
                            {
                                arCampi.Add("1120\t" + field[27] + "\n");
                            }

                            if (!string.IsNullOrEmpty(field[28]))
                            {
                                arCampi.Add("1121\t" + field[28] + "\n");
                            }

                            if (!string.IsNullOrEmpty(field[29]))
                            {
                                arCampi.Add("1122\t" + field[29] + "\n");
                            }

                            if (!string.IsNullOrEmpty(field[34]))
                            {
                                arCampi.Add("1123\t" + field[34] + "\n");
                            }

                            if (!string.IsNullOrEmpty(field[30]))
                            {
                                arCampi.Add("1124\t" + field[30] + "\n");
                            }

                            if (!string.IsNullOrEmpty(field[31]))
                            {
                                arCampi.Add("1125\t" + field[31] + "\n");
                            }

                            if (!string.IsNullOrEmpty(field[32]))
                            {
                                arCampi.Add("1126\t" + field[32] + "\n");
                            }

                            // The intermediary block is added only for tax-relevant jobs whose
                            // line holds all 57 fields, and then only when field 55 or 56
                            // holds a value.
                            if (Convert.ToBoolean(dv[0]["rilevanzatributaria"]) && field.Length>56)
                            {
                                if (!string.IsNullOrEmpty(field[55]) || !string.IsNullOrEmpty(field[56]))
                                {
                                    // Same person-or-company rule as for the main party, here on
                                    // fields 35 and 36. A person is written as 1204–1209 from
                                    // fields 36 to 41; otherwise field 54 is written as 1203.
                                    TipoAna = "G";

                                    if (!string.IsNullOrEmpty(field[35]))
                                    {
                                        if (field[35].ToUpper() == "F" && !string.IsNullOrEmpty(field[36]))
                                            TipoAna = "F";
                                    }

                                    if (TipoAna == "F")
                                    {
                                        if (!string.IsNullOrEmpty(field[36]))
                                        {
                                            arCampi.Add("1204\t" + field[36] + "\n");
                                        }

                                        if (!string.IsNullOrEmpty(field[37]))
                                        {
                                            arCampi.Add("1205\t" + field[37] + "\n");
                                        }

                                        if (!string.IsNullOrEmpty(field[38]))
                                        {
                                            // Field 38 is written upper-case.
                                            arCampi.Add("1206\t" + field[38].ToUpper() + "\n");
                                        }

                                        if (!string.IsNullOrEmpty(field[39]))
                                        {
                                            arCampi.Add("1207\t" + field[39] + "\n");
                                        }

                                        if (!string.IsNullOrEmpty(field[40]))
                                        {
                                            arCampi.Add("1208\t" + field[40] + "\n");
                                        }

                                        if (!string.IsNullOrEmpty(field[41]))
                                        {
                                            arCampi.Add("1209\t" + field[41] + "\n");
                                        }
                                    }
                                    else
                                    {
                                        if (!string.IsNullOrEmpty(field[54]))
                                        {
                                            arCampi.Add("1203\t" + field[54] + "\n");
                                        }
                                    }

                                    // Same fallback as 1003/1004: 1201 takes field 56 when field
                                    // 55 is empty.
                                    if (!string.IsNullOrEmpty(field[55]))
                                    {
                                        arCampi.Add("1201\t" + field[55] + "\n");
                                    }
                                    if (!string.IsNullOrEmpty(field[56]))
                                    {
                                        if (string.IsNullOrEmpty(field[55]))
                                            arCampi.Add("1201\t" + field[56] + "\n");
                                        arCampi.Add("1202\t" + field[56] + "\n");
                                    }

                                    #region campi 1210-1225
                                    // Codes don't follow field order: 1210 takes field 48, 1212
                                    // takes field 44 and 1213 takes field 43.
                                    if (!string.IsNullOrEmpty(field[48]))
                                    {
                                        arCampi.Add("1210\t" + field[48] + "\n");
                                    }

                                    if (!string.IsNullOrEmpty(field[42]))
                                    {
                                        arCampi.Add("1211\t" + field[42] + "\n");
                                    }

                                    if (!string.IsNullOrEmpty(field[43]))
                                    {
                                        arCampi.Add("1213\t" + field[43] + "\n");
                                    }

                                    if (!string.IsNullOrEmpty(field[44]))
                                    {
                                        arCampi.Add("1212\t" + field[44] + "\n");
                                    }

                                    if (!string.IsNullOrEmpty(field[49]))
                                    {
                                        arCampi.Add("1214\t" + field[49] + "\n");
                                    }

                                    if (!string.IsNullOrEmpty(field[45]))
                                    {
                                        arCampi.Add("1215\t" + field[45] + "\n");
                                    }

                                    if (!string.IsNullOrEmpty(field[46]))
                                    {
                                        arCampi.Add("1216\t" + field[46] + "\n");
                                    }

                                    if (!string.IsNullOrEmpty(field[47]))
                                    {
                                        arCampi.Add("1217\t" + field[47] + "\n");
                                    }

                                    if (!string.IsNullOrEmpty(field[50]))
                                    {
                                        // "00000" counts as no value, so 1219 is left out.
                                        if(field[50]!="00000") arCampi.Add("1219\t" + field[50] + "\n");
                                    }

                                    if (!string.IsNullOrEmpty(field[51]))
                                    {
                                        arCampi.Add("1220\t" + field[51] + "\n");
                                    }

                                    if (!string.IsNullOrEmpty(field[52]))
                                    {
                                        arCampi.Add("1221\t" + field[52] + "\n");
                                    }
                                    #endregion


                                }//fine if sono stati florati conmpetenza o componente
                            }//fine if RILEVANZAFISCALE


                            // Closing marker of this line's block.
                            arCampi.Add("0000\t00\n");
                        }

                    }
                    // With no qualifying line, no file is created, and Start's File.Exists check
                    // then skips this input.
                    if (arCampi.Count > 0)
                    {
                        // Replaces any earlier file of the same name. The entries already end in
                        // "\n", so they are written one after another unchanged.
                        using (System.IO.StreamWriter osw = new System.IO.StreamWriter(sOutputSta))
                        {
                            for (int i = 0; i < arCampi.Count; i++)
                            {
                                osw.Write(arCampi[i].ToString());
                            }

                            osw.Flush();
                            osw.Close();
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                // Records the input path with the message. The same message is returned so Start
                // logs it again against the .IND path.
                LogFile.WriteMessage("Errore in parsing file : " + sInputsta + " " + ex.Message, "ERR");
                result = ex.Message;
            }

            return result;

        }

        /// <summary>
        /// Trims the value, then removes every remaining space: " 0 3 " gives "03". Tabs and other
        /// whitespace inside the value are kept.
        /// </summary>
        private string ComposeString(string s)
        {
            string result = s.Trim();

            if (result.IndexOf(" ") > -1)
            {
                result = result.Replace(" ", "");

            }
            return result;

        }



    }//CLASSE TUTTOTEL
}
