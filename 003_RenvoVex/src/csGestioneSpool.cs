/*
 * Reads the header of an IND index file and fills the web-service objects that describe a document
 * and its customer. Each header line is a numeric code, a tab and a value. ElaboraTestata reads
 * lines up to the end-of-header marker, splitting each with GetToken into the shared _Codice and
 * _Dato fields. CaricaTestata then stores the value in the matching private field.
 * PrepareDocFromInd runs that parse, then maps the stored fields into a new UploadRequest03, a new
 * Customer with one address and its contacts, and the document type. Parsed values live in
 * instance fields and are not cleared between calls.
 */
using System;
using System.IO;
using System.Collections;
using System.Text.RegularExpressions;
using System.Windows.Forms;

#pragma warning disable
namespace RenvoVex
#pragma warning restore
{
    public partial class csGestioneSpool
    {
        #region Campi del file
        /// <summary>
        /// Separator between a line's code and its value in the IND header.
        /// </summary>
        protected const string TAB = "\t";
        private const string COD_Anno = "0002";
        private const string COD_Modello = "0010";
        private const string COD_Sottomodello = "0003";
        private const string COD_GruppoWindows = "0004";
        private const string COD_GruppoSispac = "0005";
        private const string COD_DecryptKey = "0006";
        private const string COD_NumDocumento = "0011";
        private const string COD_DataDocumento = "0012";
        private const string COD_Argomento = "0013";
        public const string COD_DescrDocumento = "0031";
        private const string COD_TipoDocumento = "0020";
        private const string COD_TipoCodice = "1001";
        private const string COD_Descrizione = "1002";
        private const string COD_CodiceFiscale = "1003";
        private const string COD_PartitaIva = "1004";
        private const string COD_EmailCli = "1005";

        private const string COD_TipoCodice2 = "2001";
        private const string COD_Descrizione2 = "2002";
        private const string COD_CodiceFiscale2 = "2003";
        private const string COD_PartitaIva2 = "2004";

        private const string COD_Gruppo = "0050";
        private const string COD_DescrizioneModello = "0051";
        private const string COD_DescrizioneSottomodello = "0052";
        private const string COD_DescrizioneGruppo = "0053";
        private const string COD_Conservazione = "0100";
        private const string COD_DataArchiviazione = "0101";
        public const string COD_DataInizioValidita = "0102";
        public const string COD_DataFineValidita = "0103";
        public const string COD_AgenziaEntrate = "0104";       

        public const string COD_UpdateDoc = "5000";       

        public const string COD_Cognome = "1101";
        public const string COD_Nome = "1102";
        public const string COD_Sesso = "1103";
        public const string COD_Datana = "1104";
        public const string COD_Provna = "1105";
        public const string COD_Locna = "1106";

        public const string COD_Indir = "1120";
        public const string COD_Loc = "1121";
        public const string COD_Numciv = "1122";
        public const string COD_Prov = "1123";
        public const string COD_Cap = "1124";
        public const string COD_Tel = "1125";
        public const string COD_Fax = "1126";

        public const string COD_FeIntestatario = "1008";
        public const string COD_FeCodiceFiscaleIntest = "1009";
        public const string COD_FePartitaIvaIntest = "1010";
        public const string COD_FeEmailIntest = "1011";

        /// <summary>
        /// The start and end markers share code 0000 and differ only in value: 99 starts the
        /// header, 00 ends it. Only the end marker is tested; the start marker falls through
        /// CaricaTestata's default case and is ignored.
        /// </summary>
        public const string COD_Codice_Inizio_Testata = "0000";
        public const string COD_Dato_Inizio_Testata = "99";
        public const string COD_Codice_Fine_Testata = "0000";
        public const string COD_Dato_Fine_Testata = "00";

        /// <summary>
        /// -1 means no year was read; PrepareDocFromInd then uses the current year.
        /// </summary>
        int _Anno = -1;
        string _Modello = string.Empty;
        string _Gruppo = string.Empty;
        string _Sottomodello = string.Empty;
        string _DescrizioneModello = string.Empty;
        string _DescrizioneSottomodello = string.Empty;
        string _DescrizioneGruppo = string.Empty;
        string _CodConservazione = string.Empty;
        /// <summary>
        /// DateTime(1,1,1) is the value kept when a date line is missing or cannot be parsed.
        /// </summary>
        DateTime _DataArchiviazione = new DateTime(1, 1, 1);
        DateTime _DataInizioValidita = new DateTime(1, 1, 1);
        DateTime _DataFineValidita = new DateTime(1, 1, 1);
        string _CodAe = string.Empty;
        string _UpdateDoc = string.Empty;

        string _GruppoWindows = string.Empty;
        string _GruppoSispac = string.Empty;

        string _NumDocumento = string.Empty;
        string _DescrDocumento = string.Empty;
        DateTime _DataDocumento = new DateTime(1, 1, 1);
        string _Argomento = string.Empty;
        string _Tipo = string.Empty;
        /// <summary>
        /// Holds the whole 1001 value; its first character also goes to _Tipo, and the rest is used
        /// to build the customer's mnemonic code.
        /// </summary>
        string _Codice1 = string.Empty;
        string _Descrizione = string.Empty;
        string _CodiceFiscale = string.Empty;
        string _PartitaIva = string.Empty;

        string _Tipo2 = string.Empty;
        string _Codice2 = string.Empty;
        string _Descrizione2 = string.Empty;
        string _CodiceFiscale2 = string.Empty;
        string _PartitaIva2 = string.Empty;

        string _EmailCli = string.Empty;

        string _RagsocCli = string.Empty;
        string _CodiceCli = string.Empty;
        string _CodfisCli = string.Empty;
        string _PivaCli = string.Empty;
        string _ChiaveRicerca1 = string.Empty;
        string _ChiaveRicerca2 = string.Empty;
        string _ChiaveRicerca3 = string.Empty;
        string _ChiaveRicerca4 = string.Empty;
        string _ChiaveRicerca5 = string.Empty;
        string _ChiaveRicerca6 = string.Empty;
        string _ChiaveRicerca7 = string.Empty;
        string _ChiaveRicerca8 = string.Empty;
        string _ChiaveRicerca9 = string.Empty;
        string _ChiaveRicerca10 = string.Empty;
        string _DecryptKey = string.Empty;
        string _TipoDocumento = string.Empty;

        /// <summary>
        /// Code and value of the line last split by GetToken; CaricaTestata reads them, so GetToken
        /// must run first.
        /// </summary>
        string _Codice = string.Empty;
        string _Dato = string.Empty;

        string _Cognome = string.Empty;
        string _Nome = string.Empty;
        string _Sesso = string.Empty;
        DateTime _Datana = new DateTime(1, 1, 1);
        string _Provna = string.Empty;
        string _Locna = string.Empty;
        string _Indir = string.Empty;
        string _Loc = string.Empty;
        string _Numciv = string.Empty;
        string _Prov = string.Empty;
        string _Cap = string.Empty;
        string _Tel = string.Empty;
        string _Fax = string.Empty;

        /// <summary>
        /// Unlike the other text fields these start as null rather than empty.
        /// </summary>
        string _FeIntestatario;
        string _FeCodiceFiscaleIntest;
        string _FePartitaIvaIntest;
        string _FeEmailIntest;

        #endregion Campi del file

        #region Public

        /// <summary>
        /// Viene valorizzato l'oggetto uploadrequest poi viene inviato al metodo file upload 
        /// </summary>
        public string PrepareDocFromInd(string fileSpoolPathname, ref string stypedoc, ref WebDeskServiceOther.Customer customer, ref WebDeskService.UploadRequest03 uploadrequest, csUtility.OrigineEnum prodorigine)
        {
            // Returns an empty string on success or an error message. customer and uploadrequest
            // are replaced with new objects before parsing, so the caller gets fresh objects even
            // when a message is returned.
            string ret = string.Empty;
            string cElabTes = string.Empty;
            try
            {
                customer = new WebDeskServiceOther.Customer();
                uploadrequest = new WebDeskService.UploadRequest03();

                // A non-empty result is the header error text; nothing is mapped in that case.
                cElabTes = ElaboraTestata(fileSpoolPathname);
                if (cElabTes != string.Empty)
                {
                    ret = cElabTes;
                    return ret;
                }
                #region campi del documento
                // A year of 0 or below, or the -1 left when none was read, falls back to the
                // current year.
                if (_Anno > 0)
                    uploadrequest.Anno = (Int16)_Anno;
                else
                    uploadrequest.Anno = (Int16)DateTime.Now.Year;

                uploadrequest.Descrizione = _DescrDocumento;
                uploadrequest.GruppoId = _Gruppo;
                uploadrequest.GruppoDescrizione = _DescrizioneGruppo;
                uploadrequest.ModelloId = _Modello;
                uploadrequest.ModelloDescrizione = _DescrizioneModello;
                uploadrequest.SottoModelloId = _Sottomodello;
                uploadrequest.SottoModelloDescrizione = _DescrizioneSottomodello;

                #endregion campi del documento
                #region campi del cliente
                // A surname marks a physical person; otherwise _Descrizione becomes the company
                // name of a legal person.
                if (!string.IsNullOrEmpty(_Cognome))
                {
                    customer.CustomerType = WebDeskServiceOther.CustomerType.PhysicalPerson;
                    // A name longer than 50 characters is cut to its first 49, and a surname
                    // longer than 80 to its first 79.
                    customer.FirstName = _Nome.Length > 50 ? _Nome.Substring(0, 49) : _Nome;
                    customer.LastName = _Cognome.Length > 80 ? _Cognome.Substring(0, 79) : _Cognome;
                }
                else
                {
                    customer.Company = _Descrizione.Length > 80 ? _Descrizione.Substring(0, 79) : _Descrizione;
                    customer.CustomerType = WebDeskServiceOther.CustomerType.LegalPerson;
                }

                customer.CustomerTypeSpecified = true;
                customer.CodiceFiscale = _CodiceFiscale;
                customer.PartitaIva = _PartitaIva;
                //Questo va mappato sul campo 'ID cliente"
                customer.MnemonicCode = _Codice1.Trim();
                // For Giotto and TuttoTel a code longer than six characters that starts with 1 or
                // 2 keeps only the six characters after the first. For example, 10012345 becomes
                // 001234; other codes stay trimmed.
                if (prodorigine == csUtility.OrigineEnum.Giotto || prodorigine == csUtility.OrigineEnum.TuttoTel)
                {
                    if (_Codice1.Length > 6)
                        if (_Codice1.StartsWith("1") || _Codice1.StartsWith("2"))
                            customer.MnemonicCode = _Codice1.Substring(1, 6);
                }
                else
                {
                    // For other origins the untrimmed code is used, and a leading 1 or 2 is
                    // dropped: 2ABC becomes ABC, while ABC stays ABC.
                    customer.MnemonicCode = _Codice1;  //splitto codice 
                    if (_Codice1.Length > 0)
                    {
                        int nLunghezza;
                        nLunghezza = _Codice1.Length;
                        if (_Codice1.StartsWith("1") || _Codice1.StartsWith("2"))
                            customer.MnemonicCode = _Codice1.Substring(1, nLunghezza - 1);
                        else
                            customer.MnemonicCode = _Codice1.Substring(0, nLunghezza);
                    }
                }
                #endregion campi del cliente
                #region indirizzo da associare al cliente
                // Exactly one address is always sent, filled with placeholders when no locality
                // was read.
                customer.Addresses = new WebDeskServiceOther.Address[1];
                customer.Addresses[0] = new WebDeskServiceOther.Address();
                // Indirizzo
                if (!string.IsNullOrEmpty(_Loc))
                {
                    customer.Addresses[0].City = _Loc;
                    customer.Addresses[0].Province = _Prov;
                }
                else
                {
                    customer.Addresses[0].City = "NON DISPONIBILE";
                    customer.Addresses[0].Province = "ND";
                }

                if (!string.IsNullOrEmpty(_Cognome))
                    customer.Addresses[0].AddressType = WebDeskServiceOther.AddressType.DomicilioFiscale;
                else
                    customer.Addresses[0].AddressType = WebDeskServiceOther.AddressType.SedeLegale;

                // Runs after the type chosen above, so a missing locality always overrides it with
                // Altro and a descriptive label.
                if (string.IsNullOrEmpty(_Loc))
                {
                    customer.Addresses[0].AddressType = WebDeskServiceOther.AddressType.Altro;
                    customer.Addresses[0].CustomAdressTypeDescription = "Indirizzo mancante";
                }

                customer.Addresses[0].Street = _Indir;
                customer.Addresses[0].Number = _Numciv;
                customer.Addresses[0].PostalCode = _Cap;
                customer.Addresses[0].AddressTypeSpecified = true;

                //Contatti
                ArrayList lstCont = new ArrayList();
                WebDeskServiceOther.EContact cont = null;
                if (!string.IsNullOrEmpty(_EmailCli))
                {
                    cont = new WebDeskServiceOther.EContact();
                    cont.ECType = WebDeskServiceOther.EContactType.EMail;
                    cont.ECTypeSpecified = true;
                    cont.Value = _EmailCli;
                    lstCont.Add(cont);
                }

                string cTelefonoClean = string.Empty;

                if (!string.IsNullOrEmpty(_Tel))
                {
                    cont = new WebDeskServiceOther.EContact();
                    // Removes separators such as spaces, slashes and dots, e.g. 051 / 123456
                    // becomes 051123456.
                    cTelefonoClean = Regex.Replace(_Tel, @"[^\d{5,20}$]", "");
                    cont.ECType = WebDeskServiceOther.EContactType.Phone;
                    cont.ECTypeSpecified = true;
                    cont.Value = cTelefonoClean;
                    lstCont.Add(cont);
                }
                if (!string.IsNullOrEmpty(_Fax))
                {
                    cont = new WebDeskServiceOther.EContact();
                    cTelefonoClean = Regex.Replace(_Fax, @"[^\d{5,20}$]", "");
                    cont.ECType = WebDeskServiceOther.EContactType.TeleFax;
                    cont.ECTypeSpecified = true;
                    cont.Value = cTelefonoClean;
                    lstCont.Add(cont);
                }

                // Each contact is copied into a new EContact in an array sized to the list. With
                // no e-mail, phone or fax the array is empty rather than null.
                customer.Addresses[0].EContacts = new WebDeskServiceOther.EContact[lstCont.Count];
                for (int i = 0; i < lstCont.Count; i++)
                {
                    customer.Addresses[0].EContacts[i] = new WebDeskServiceOther.EContact();
                    customer.Addresses[0].EContacts[i].ECType = ((WebDeskServiceOther.EContact)lstCont[i]).ECType;
                    customer.Addresses[0].EContacts[i].ECTypeSpecified = true;
                    customer.Addresses[0].EContacts[i].Value = ((WebDeskServiceOther.EContact)lstCont[i]).Value;
                }

                #endregion
                //stype del documento si setta nell'oggetto uploadrequest. Campo: stype
                stypedoc = _TipoDocumento;
            }
            catch (Exception e)
            {
                ret = e.Message;
            }
            return ret;
        }

        #endregion Public

        #region Private

        /// <summary>
        /// Returns an empty string on success or the exception text prefixed with an error label.
        /// Reading stops at the end marker line or the end of the file, so lines after the header
        /// are not read.
        /// </summary>
        private string ElaboraTestata(string fileSpoolPathname)
        {
            string ret = string.Empty;
            System.IO.StreamReader sr = null;
            try
            {
                sr = new System.IO.StreamReader(fileSpoolPathname);
                while (!sr.EndOfStream)
                {
                    string strElabora = sr.ReadLine();
                    // Lines without a tab, or starting with one, leave _Codice empty and match no
                    // case.
                    GetToken(strElabora);
                    if (_Codice == COD_Codice_Fine_Testata && _Dato == COD_Dato_Fine_Testata)
                    {
                        break;
                    }
                    CaricaTestata();
                }
                // A missing model or submodel code is filled from its description, so the IDs sent
                // are never emptier than the descriptions.
                if (string.IsNullOrEmpty(_Modello))
                    _Modello = _DescrizioneModello;

                if (string.IsNullOrEmpty(_Sottomodello))
                    _Sottomodello = _DescrizioneSottomodello;
            }
            catch (Exception e)
            {
                ret = "Errore in elaborazione Ind: " + e.Message;
            }
            finally
            {
                // The reader is closed whether parsing stopped at the marker, at end of file or on
                // an exception.
                if (sr != null)
                    sr.Close();
            }
            return ret;
        }

        private void GetToken(string riga)
        {
            // Splits at the first tab only, so later tabs stay in the value. For example, 0010,
            // tab, ABC gives code 0010 and value ABC.
            int l = riga.Length;
            //pattern di riga del file ind           
            int pos = riga.IndexOf(TAB);
            if (pos > 0)
            {
                _Codice = riga.Substring(0, pos);
                _Dato = riga.Substring(pos + 1, l - pos - 1);
            }
            else
            {
                _Codice = string.Empty;
                _Dato = string.Empty;
            }
        }

        private void CaricaTestata()
        {
            // Each recognised code overwrites its field, so when a code appears twice the last
            // value wins.
            switch (_Codice)
            {
                case COD_Anno:
                    try
                    {
                        // A value that is not an integer is ignored and _Anno keeps its earlier
                        // value.
                        _Anno = Convert.ToInt32(_Dato);
                    }
                    catch { }
                    break;
                case COD_DecryptKey:
                    _DecryptKey = _Dato;
                    break;
                case COD_Modello:
                    _Modello = _Dato;
                    break;
                case COD_Sottomodello:
                    _Sottomodello = _Dato;
                    break;
                case COD_GruppoWindows:
                    _GruppoWindows = _Dato;
                    break;
                case COD_GruppoSispac:
                    _GruppoSispac = _Dato;
                    break;
                case COD_TipoDocumento:
                    _TipoDocumento = _Dato;
                    // PCL and SPL spool types are recorded as PDF.
                    if (_TipoDocumento == "PCL" || _TipoDocumento == "SPL")
                        _TipoDocumento = "PDF";
                    break;
                case COD_NumDocumento:
                    _NumDocumento = _Dato;
                    break;
                case COD_DataDocumento:
                    try
                    {
                        // A date that cannot be read, including a null result whose Value throws,
                        // leaves the field unchanged.
                        _DataDocumento = csUtility.getDateTimeFromUI(_Dato).Value;
                    }
                    catch { }
                    break;
                case COD_DescrDocumento:
                    _DescrDocumento = _Dato;
                    break;
                case COD_Argomento:
                    _Argomento = _Dato;
                    break;
                case COD_TipoCodice:
                    // An empty value makes Substring throw, which ElaboraTestata returns as its
                    // error text.
                    _Tipo = _Dato.Substring(0, 1);
                    _Codice1 = _Dato;
                    break;
                case COD_Descrizione:
                    _Descrizione = _Dato;
                    break;
                case COD_CodiceFiscale:
                    _CodiceFiscale = _Dato;
                    break;
                case COD_PartitaIva:
                    _PartitaIva = _Dato;
                    break;
                case COD_EmailCli:
                    _EmailCli = _Dato;
                    break;
                case COD_TipoCodice2:
                    // Same rule as code 1001: an empty value throws and stops the header parse.
                    _Tipo2 = _Dato.Substring(0, 1);
                    _Codice2 = _Dato;
                    break;
                case COD_Descrizione2:
                    _Descrizione2 = _Dato;
                    break;
                case COD_CodiceFiscale2:
                    _CodiceFiscale2 = _Dato;
                    break;
                case COD_PartitaIva2:
                    _PartitaIva2 = _Dato;
                    break;

                case COD_FeIntestatario:
                    _FeIntestatario = _Dato;
                    break;
                case COD_FeCodiceFiscaleIntest:
                    _FeCodiceFiscaleIntest = _Dato;
                    break;
                case COD_FePartitaIvaIntest:
                    _FePartitaIvaIntest = _Dato;
                    break;
                case COD_FeEmailIntest:
                    _FeEmailIntest = _Dato;
                    break;
                case COD_Gruppo:
                    _Gruppo = _Dato;
                    break;
                case COD_DescrizioneModello:
                    _DescrizioneModello = _Dato;
                    break;
                case COD_DescrizioneSottomodello:
                    _DescrizioneSottomodello = _Dato;
                    break;
                case COD_DescrizioneGruppo:
                    _DescrizioneGruppo = _Dato;
                    break;
                case COD_Conservazione:
                    _CodConservazione = _Dato;
                    break;
                case COD_DataArchiviazione:
                    try
                    {
                        _DataArchiviazione = csUtility.getDateTimeFromUI(_Dato).Value;
                    }
                    catch { }
                    break;
                case COD_DataInizioValidita:
                    try
                    {
                        _DataInizioValidita = csUtility.getDateTimeFromUI(_Dato).Value;
                    }
                    catch { }
                    break;
                case COD_DataFineValidita:
                    try
                    {
                        _DataFineValidita = csUtility.getDateTimeFromUI(_Dato).Value;
                    }
                    catch { }
                    break;
                case COD_AgenziaEntrate:
                    _CodAe = _Dato;
                    break;
                case COD_UpdateDoc:
                    _UpdateDoc = _Dato;
                    break;
                case COD_Datana:
                    try
                    {
                        _Datana = csUtility.getDateTimeFromUI(_Dato).Value;
                    }
                    catch { }
                    break;
                case COD_Cognome:
                    _Cognome = _Dato;
                    break;
                case COD_Nome:
                    _Nome = _Dato;
                    break;
                case COD_Sesso:
                    _Sesso = _Dato;
                    break;
                case COD_Locna:
                    _Locna = _Dato;
                    break;
                case COD_Provna:
                    _Provna = _Dato;
                    break;
                case COD_Numciv:
                    _Numciv = _Dato;
                    break;
                case COD_Indir:
                    _Indir = _Dato;
                    break;
                case COD_Loc:
                    _Loc = _Dato;
                    break;
                case COD_Prov:
                    _Prov = _Dato;
                    break;
                case COD_Cap:
                    _Cap = _Dato;
                    break;
                case COD_Tel:
                    _Tel = _Dato;
                    break;
                case COD_Fax:
                    _Fax = _Dato;
                    break;
                default:
                    // Unlisted codes starting with 12 are kept in _Intermediario under their own
                    // code; any other unknown code is dropped.
                    if (_Codice.StartsWith("12")) _Intermediario[_Codice] = _Dato;
                    break;
            }
        }

        /// <summary>
        /// Funzione per rimuovere i filler in fondo alla stringa
        /// </summary>
        private string CleanFiller(string field)
        {
            // Removes trailing '#' and '-' characters only, e.g. ABC##- becomes ABC, while filler
            // inside the text stays.
            if (!string.IsNullOrEmpty(field))
            {
                int idx = 0;
                for (int i = field.Length - 1; i >= 0; i--)
                {
                    string cLetter = field.Substring(i, 1);
                    idx = i;
                    if (cLetter != "#" && cLetter != "-")
                    {
                        break;
                    }
                }
                string cWork = field.Substring(0, idx + 1);
                return cWork;
            }
            else
                return string.Empty;
        }

        #endregion Private
    }

}
