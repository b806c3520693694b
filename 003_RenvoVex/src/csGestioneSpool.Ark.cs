/*
 * Builds an archive document record from a spool index file. PrepareDocFromInd first runs
 * ElaboraTestata on the file and throws if that returns any message. It then copies the header
 * fields held in this class's members into a new DocumentInfoWS and its document class. Finally it
 * picks the two subjects: the intermediary branch is taken when _Intermediario has any entry. The
 * document type goes back through the ref argument.
 */
using System;
using System.Collections.Generic;
using ArkService = RalraRa.ArkService;

namespace RenvoVex
{
    /// <summary>
    /// The same index file read for the Ark archive: the header mapped onto a DocumentInfoWS.
    /// Codes 1201-1221 describe an intermediary: when present the intermediary is the document's
    /// Cliente and the taxpayer (1001-1126) its AltroSoggetto; otherwise the taxpayer is the Cliente
    /// and the second subject (2001-2004) the AltroSoggetto.
    /// </summary>
    public partial class csGestioneSpool
    {
        /// <summary>
        /// Intermediary values keyed by their code as a string (for example "1203"). Any entry at
        /// all switches PrepareDocFromInd to the intermediary layout. Only Interm reads it, so a
        /// missing code gives an empty string, not an exception.
        /// </summary>
        Dictionary<string, string> _Intermediario = new Dictionary<string, string>();

        public ArkService.DocumentInfoWS PrepareDocFromInd(string fileSpoolPathname, ref string stypedoc)
        {
            string err = ElaboraTestata(fileSpoolPathname);
            // Nothing after this runs on a header error, so stypedoc keeps the caller's value when
            // this throws.
            if (err != string.Empty) throw new Exception(err);

            ArkService.DocumentInfoWS doc = new ArkService.DocumentInfoWS();
            // A year of zero or less falls back to the current year, so an index without a year
            // still gets one.
            doc.Anno = _Anno > 0 ? _Anno : DateTime.Now.Year;
            doc.NumeroDocumento = _NumDocumento;
            doc.DataDocumento = _DataDocumento;
            doc.Argomento = _Argomento;
            doc.Descrizione = _DescrDocumento;
            doc.CodConservazione = _CodConservazione;
            doc.CodiceAE = _CodAe;
            // Year 1 is DateTime.MinValue, the default of an unset DateTime. These three dates are
            // copied only when set, and otherwise the document's own defaults stay.
            if (_DataInizioValidita.Year > 1) doc.DataInizioValiditaAE = _DataInizioValidita;
            if (_DataFineValidita.Year > 1) doc.DataFineValiditaAE = _DataFineValidita;
            if (_DataArchiviazione.Year > 1) doc.DataCreazione = _DataArchiviazione;
            doc.UpdateDoc = _UpdateDoc;

            doc.ClasseDocumento = new ArkService.ClasseDocumento();
            doc.ClasseDocumento.Gruppo = _Gruppo;
            doc.ClasseDocumento.DescrizioneGruppo = _DescrizioneGruppo;
            doc.ClasseDocumento.Modello = _Modello;
            doc.ClasseDocumento.DescrizioneModello = _DescrizioneModello;
            doc.ClasseDocumento.SottoModello = _Sottomodello;
            doc.ClasseDocumento.DescrizioneSottoModello = _DescrizioneSottomodello;
            doc.ClasseDocumento.CodiceAgenziaEntrate = _CodAe;

            ArkService.Anagrafica contribuente = new ArkService.Anagrafica();
            contribuente.Codice = _Codice1;
            contribuente.Denominazione = _Descrizione;
            contribuente.CodiceFiscale = _CodiceFiscale;
            contribuente.PartitaIVA = _PartitaIva;
            contribuente.EMail = _EmailCli;
            contribuente.Cognome = _Cognome;
            contribuente.Nome = _Nome;
            contribuente.Sesso = _Sesso;
            contribuente.DataNa = _Datana;
            contribuente.PvNascita = _Provna;
            contribuente.LocNascita = _Locna;
            contribuente.Indir = _Indir;
            contribuente.Loc = _Loc;
            contribuente.NumCivico = _Numciv;
            contribuente.Prov = _Prov;
            contribuente.CAP = _Cap;
            contribuente.Tel = _Tel;
            contribuente.Fax = _Fax;

            if (_Intermediario.Count > 0)
            {
                ArkService.Anagrafica interm = new ArkService.Anagrafica();
                interm.Intermediario = true;
                // Code and tax code both come from 1201, so the intermediary's code is its tax
                // code.
                interm.Codice = Interm("1201");
                interm.CodiceFiscale = Interm("1201");
                interm.PartitaIVA = Interm("1202");
                interm.Denominazione = Interm("1203");
                interm.Cognome = Interm("1204");
                interm.Nome = Interm("1205");
                interm.Sesso = Interm("1206");
                // An empty 1207 gives no date. Any other text goes to csUtility.getDateTimeFromUI,
                // and DataNa is set only when a value comes back.
                DateTime? dt = Interm("1207") == string.Empty ? null : csUtility.getDateTimeFromUI(Interm("1207"));
                if (dt.HasValue) interm.DataNa = dt.Value;
                interm.PvNascita = Interm("1208");
                interm.LocNascita = Interm("1209");
                interm.EMail = Interm("1210");
                interm.Indir = Interm("1211");
                interm.NumCivico = Interm("1212");
                interm.Loc = Interm("1213");
                interm.Prov = Interm("1214");
                interm.CAP = Interm("1215");
                interm.Tel = Interm("1216");
                interm.Fax = Interm("1217");
                interm.NumeroAlboCaaf = Interm("1219");
                dt = Interm("1220") == string.Empty ? null : csUtility.getDateTimeFromUI(Interm("1220"));
                if (dt.HasValue) interm.DataImpegno = dt.Value;
                int tipo;
                // An empty or non-numeric 1221 leaves TipoImpegno at its default. For example "2"
                // sets 2, and "" sets nothing.
                if (int.TryParse(Interm("1221"), out tipo)) interm.TipoImpegno = tipo;
                doc.Cliente = interm;
                doc.AltroSoggetto = contribuente;
            }
            else
            {
                doc.Cliente = contribuente;
                // In this layout only code, name, tax code and VAT number of the second subject
                // are filled. Its address and birth fields stay unset.
                doc.AltroSoggetto = new ArkService.Anagrafica();
                doc.AltroSoggetto.Codice = _Codice2;
                doc.AltroSoggetto.Denominazione = _Descrizione2;
                doc.AltroSoggetto.CodiceFiscale = _CodiceFiscale2;
                doc.AltroSoggetto.PartitaIVA = _PartitaIva2;
            }
            stypedoc = _TipoDocumento;
            return doc;
        }

        private string Interm(string codice)
        {
            // A code missing from the dictionary becomes an empty string, so every intermediary
            // text field ends up non-null.
            return _Intermediario.ContainsKey(codice) ? _Intermediario[codice] : string.Empty;
        }
    }
}
