namespace RalraRa.ArkService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Anagrafica))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClasseDocumento))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://arkm.example/arkws/1/0/0/")]
    public abstract class baseEntity {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CentroCostoWS))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FilialeWS))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DittaWS))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CedolinoWS))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentResultWS))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentInfoWS))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataResultWS))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RicercaDocumentoWS))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TicketWS))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://arkm.example/arkws/1/0/0/")]
    public class RispostaWS {
        
        private string idErrorField;
        
        private int codiceErroreField;
        
        private string descrizioneErroreField;
        
        private string descrizioneWarningField;
        
        private TipoEsito esitoField;
        
        public string idError {
            get {
                return this.idErrorField;
            }
            set {
                this.idErrorField = value;
            }
        }
        
        public int CodiceErrore {
            get {
                return this.codiceErroreField;
            }
            set {
                this.codiceErroreField = value;
            }
        }
        
        public string DescrizioneErrore {
            get {
                return this.descrizioneErroreField;
            }
            set {
                this.descrizioneErroreField = value;
            }
        }
        
        public string DescrizioneWarning {
            get {
                return this.descrizioneWarningField;
            }
            set {
                this.descrizioneWarningField = value;
            }
        }
        
        public TipoEsito Esito {
            get {
                return this.esitoField;
            }
            set {
                this.esitoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://arkm.example/arkws/1/0/0/")]
    public class TicketWS : RispostaWS {
        
        private string idTicketField;
        
        private string languageField;
        
        public string idTicket {
            get {
                return this.idTicketField;
            }
            set {
                this.idTicketField = value;
            }
        }
        
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://arkm.example/arkws/1/0/0/")]
    public class Anagrafica : baseEntity {
        
        private string iDStudioField;
        
        private string iDSedeField;
        
        private string codiceField;
        
        private string codAliasField;
        
        private string denominazioneField;
        
        private string partitaIVAField;
        
        private string codiceFiscaleField;
        
        private string indirField;
        
        private string locField;
        
        private string cAPField;
        
        private string provField;
        
        private string telField;
        
        private string faxField;
        
        private string eMailField;
        
        private string sitoWebField;
        
        private string cognomeField;
        
        private string nomeField;
        
        private string sessoField;
        
        private System.DateTime dataNaField;
        
        private string locNascitaField;
        
        private string pvNascitaField;
        
        private string numCivicoField;
        
        private EnumApplicativoOrigine applicativoOrigineField;
        
        private bool fromProdComplementareField;
        
        private EnumAnagrafiche tipoAnagraficaField;
        
        private bool tenutaConservazioneField;
        
        private bool intermediarioField;
        
        private System.DateTime dataImpegnoField;
        
        private string numeroAlboCaafField;
        
        private int tipoImpegnoField;
        
        public string IDStudio {
            get {
                return this.iDStudioField;
            }
            set {
                this.iDStudioField = value;
            }
        }
        
        public string IDSede {
            get {
                return this.iDSedeField;
            }
            set {
                this.iDSedeField = value;
            }
        }
        
        public string Codice {
            get {
                return this.codiceField;
            }
            set {
                this.codiceField = value;
            }
        }
        
        public string CodAlias {
            get {
                return this.codAliasField;
            }
            set {
                this.codAliasField = value;
            }
        }
        
        public string Denominazione {
            get {
                return this.denominazioneField;
            }
            set {
                this.denominazioneField = value;
            }
        }
        
        public string PartitaIVA {
            get {
                return this.partitaIVAField;
            }
            set {
                this.partitaIVAField = value;
            }
        }
        
        public string CodiceFiscale {
            get {
                return this.codiceFiscaleField;
            }
            set {
                this.codiceFiscaleField = value;
            }
        }
        
        public string Indir {
            get {
                return this.indirField;
            }
            set {
                this.indirField = value;
            }
        }
        
        public string Loc {
            get {
                return this.locField;
            }
            set {
                this.locField = value;
            }
        }
        
        public string CAP {
            get {
                return this.cAPField;
            }
            set {
                this.cAPField = value;
            }
        }
        
        public string Prov {
            get {
                return this.provField;
            }
            set {
                this.provField = value;
            }
        }
        
        public string Tel {
            get {
                return this.telField;
            }
            set {
                this.telField = value;
            }
        }
        
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        public string EMail {
            get {
                return this.eMailField;
            }
            set {
                this.eMailField = value;
            }
        }
        
        public string SitoWeb {
            get {
                return this.sitoWebField;
            }
            set {
                this.sitoWebField = value;
            }
        }
        
        public string Cognome {
            get {
                return this.cognomeField;
            }
            set {
                this.cognomeField = value;
            }
        }
        
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        public string Sesso {
            get {
                return this.sessoField;
            }
            set {
                this.sessoField = value;
            }
        }
        
        public System.DateTime DataNa {
            get {
                return this.dataNaField;
            }
            set {
                this.dataNaField = value;
            }
        }
        
        public string LocNascita {
            get {
                return this.locNascitaField;
            }
            set {
                this.locNascitaField = value;
            }
        }
        
        public string PvNascita {
            get {
                return this.pvNascitaField;
            }
            set {
                this.pvNascitaField = value;
            }
        }
        
        public string NumCivico {
            get {
                return this.numCivicoField;
            }
            set {
                this.numCivicoField = value;
            }
        }
        
        public EnumApplicativoOrigine ApplicativoOrigine {
            get {
                return this.applicativoOrigineField;
            }
            set {
                this.applicativoOrigineField = value;
            }
        }
        
        public bool FromProdComplementare {
            get {
                return this.fromProdComplementareField;
            }
            set {
                this.fromProdComplementareField = value;
            }
        }
        
        public EnumAnagrafiche TipoAnagrafica {
            get {
                return this.tipoAnagraficaField;
            }
            set {
                this.tipoAnagraficaField = value;
            }
        }
        
        public bool TenutaConservazione {
            get {
                return this.tenutaConservazioneField;
            }
            set {
                this.tenutaConservazioneField = value;
            }
        }
        
        public bool Intermediario {
            get {
                return this.intermediarioField;
            }
            set {
                this.intermediarioField = value;
            }
        }
        
        public System.DateTime DataImpegno {
            get {
                return this.dataImpegnoField;
            }
            set {
                this.dataImpegnoField = value;
            }
        }
        
        public string NumeroAlboCaaf {
            get {
                return this.numeroAlboCaafField;
            }
            set {
                this.numeroAlboCaafField = value;
            }
        }
        
        public int TipoImpegno {
            get {
                return this.tipoImpegnoField;
            }
            set {
                this.tipoImpegnoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://arkm.example/arkws/1/0/0/")]
    public class ClasseDocumento : baseEntity {
        
        private string gruppoField;
        
        private string descrizioneGruppoField;
        
        private string modelloField;
        
        private string descrizioneModelloField;
        
        private string sottoModelloField;
        
        private string descrizioneSottoModelloField;
        
        private string codiceAgenziaEntrateField;
        
        private bool rilevanzaTributariaField;
        
        private bool fattureAttiveField;
        
        private bool fatturePassiveField;
        
        public string Gruppo {
            get {
                return this.gruppoField;
            }
            set {
                this.gruppoField = value;
            }
        }
        
        public string DescrizioneGruppo {
            get {
                return this.descrizioneGruppoField;
            }
            set {
                this.descrizioneGruppoField = value;
            }
        }
        
        public string Modello {
            get {
                return this.modelloField;
            }
            set {
                this.modelloField = value;
            }
        }
        
        public string DescrizioneModello {
            get {
                return this.descrizioneModelloField;
            }
            set {
                this.descrizioneModelloField = value;
            }
        }
        
        public string SottoModello {
            get {
                return this.sottoModelloField;
            }
            set {
                this.sottoModelloField = value;
            }
        }
        
        public string DescrizioneSottoModello {
            get {
                return this.descrizioneSottoModelloField;
            }
            set {
                this.descrizioneSottoModelloField = value;
            }
        }
        
        public string CodiceAgenziaEntrate {
            get {
                return this.codiceAgenziaEntrateField;
            }
            set {
                this.codiceAgenziaEntrateField = value;
            }
        }
        
        public bool RilevanzaTributaria {
            get {
                return this.rilevanzaTributariaField;
            }
            set {
                this.rilevanzaTributariaField = value;
            }
        }
        
        public bool FattureAttive {
            get {
                return this.fattureAttiveField;
            }
            set {
                this.fattureAttiveField = value;
            }
        }
        
        public bool FatturePassive {
            get {
                return this.fatturePassiveField;
            }
            set {
                this.fatturePassiveField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://arkm.example/arkws/1/0/0/")]
    public class CentroCostoWS : RispostaWS {
        
        private string codiceField;
        
        private string descrizioneField;
        
        private string livelloField;
        
        public string Codice {
            get {
                return this.codiceField;
            }
            set {
                this.codiceField = value;
            }
        }
        
        public string Descrizione {
            get {
                return this.descrizioneField;
            }
            set {
                this.descrizioneField = value;
            }
        }
        
        public string Livello {
            get {
                return this.livelloField;
            }
            set {
                this.livelloField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://arkm.example/arkws/1/0/0/")]
    public class FilialeWS : RispostaWS {
        
        private string codiceField;
        
        private string descrizioneField;
        
        private string codiceFiscaleField;
        
        private string partitaIvaField;
        
        private string emailField;
        
        public string Codice {
            get {
                return this.codiceField;
            }
            set {
                this.codiceField = value;
            }
        }
        
        public string Descrizione {
            get {
                return this.descrizioneField;
            }
            set {
                this.descrizioneField = value;
            }
        }
        
        public string CodiceFiscale {
            get {
                return this.codiceFiscaleField;
            }
            set {
                this.codiceFiscaleField = value;
            }
        }
        
        public string PartitaIva {
            get {
                return this.partitaIvaField;
            }
            set {
                this.partitaIvaField = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://arkm.example/arkws/1/0/0/")]
    public class DittaWS : RispostaWS {
        
        private string codiceDittaField;
        
        private string codAliasField;
        
        private string denominazioneField;
        
        private string partitaIVAField;
        
        private string codiceFiscaleField;
        
        private string indirizzoField;
        
        private string localitaField;
        
        private string cAPField;
        
        private string provField;
        
        private string telefonoField;
        
        private string faxField;
        
        private string eMailField;
        
        private string sitoWebField;
        
        private string numCivicoField;
        
        private EnumApplicativoOrigine applicativoOrigineField;
        
        public string CodiceDitta {
            get {
                return this.codiceDittaField;
            }
            set {
                this.codiceDittaField = value;
            }
        }
        
        public string CodAlias {
            get {
                return this.codAliasField;
            }
            set {
                this.codAliasField = value;
            }
        }
        
        public string Denominazione {
            get {
                return this.denominazioneField;
            }
            set {
                this.denominazioneField = value;
            }
        }
        
        public string PartitaIVA {
            get {
                return this.partitaIVAField;
            }
            set {
                this.partitaIVAField = value;
            }
        }
        
        public string CodiceFiscale {
            get {
                return this.codiceFiscaleField;
            }
            set {
                this.codiceFiscaleField = value;
            }
        }
        
        public string Indirizzo {
            get {
                return this.indirizzoField;
            }
            set {
                this.indirizzoField = value;
            }
        }
        
        public string Localita {
            get {
                return this.localitaField;
            }
            set {
                this.localitaField = value;
            }
        }
        
        public string CAP {
            get {
                return this.cAPField;
            }
            set {
                this.cAPField = value;
            }
        }
        
        public string Prov {
            get {
                return this.provField;
            }
            set {
                this.provField = value;
            }
        }
        
        public string Telefono {
            get {
                return this.telefonoField;
            }
            set {
                this.telefonoField = value;
            }
        }
        
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        public string EMail {
            get {
                return this.eMailField;
            }
            set {
                this.eMailField = value;
            }
        }
        
        public string SitoWeb {
            get {
                return this.sitoWebField;
            }
            set {
                this.sitoWebField = value;
            }
        }
        
        public string NumCivico {
            get {
                return this.numCivicoField;
            }
            set {
                this.numCivicoField = value;
            }
        }
        
        public EnumApplicativoOrigine ApplicativoOrigine {
            get {
                return this.applicativoOrigineField;
            }
            set {
                this.applicativoOrigineField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://arkm.example/arkws/1/0/0/")]
    public class CedolinoWS : RispostaWS {
        
        private string descrGruppoField;
        
        private string descrModelloField;
        
        private string descrSottoModelloField;
        
        private string partitaIvaDipendenteField;
        
        private string codiceFiscaleDipendenteField;
        
        private string emailDipendenteField;
        
        private string updateDocField;
        
        private string cognomeDipendenteField;
        
        private string nomeDipendenteField;
        
        private string sessoDipendenteField;
        
        private System.DateTime datanaDipendenteField;
        
        private string provnaDipendenteField;
        
        private string locnaDipendenteField;
        
        private string indirSedeDipendenteField;
        
        private string locSedeDipendenteField;
        
        private string numcivSedeDipendenteField;
        
        private string provSedeDipendenteField;
        
        private string capSedeDipendenteField;
        
        private string telDipendenteField;
        
        private string faxDipendenteField;
        
        private System.Nullable<System.DateTime> dataInizioValiditaValAEField;
        
        private System.Nullable<System.DateTime> dataFineValiditaAEField;
        
        private int idCodiceAEField;
        
        private string codiceAEField;
        
        private bool pubblicatoField;
        
        private bool storicizzatoField;
        
        private System.DateTime dataUltimaModificaField;
        
        private System.DateTime dataPubblicazioneField;
        
        private System.DateTime dataStoricizzazioneField;
        
        private System.DateTime dataCreazioneField;
        
        private int[] elencoVersioniField;
        
        private string matricolaField;
        
        private string qualificaField;
        
        private string annoPraticaField;
        
        private string numeroPraticaField;
        
        private string codiceDipendenteField;
        
        private System.DateTime dataDocumentoField;
        
        private int annoField;
        
        private string numeroDocumentoField;
        
        private string argomentoField;
        
        private int versioneField;
        
        private int idAnagraficaDocumentoField;
        
        private string idSedeField;
        
        private string idStudioField;
        
        private string idGruppoField;
        
        private string idModelloField;
        
        private string idSottoModelloField;
        
        private string descrizioneField;
        
        private byte[] fileField;
        
        private string fileNameField;
        
        private string contentTypeField;
        
        private string tempServerFileNameField;
        
        public string DescrGruppo {
            get {
                return this.descrGruppoField;
            }
            set {
                this.descrGruppoField = value;
            }
        }
        
        public string DescrModello {
            get {
                return this.descrModelloField;
            }
            set {
                this.descrModelloField = value;
            }
        }
        
        public string DescrSottoModello {
            get {
                return this.descrSottoModelloField;
            }
            set {
                this.descrSottoModelloField = value;
            }
        }
        
        public string PartitaIvaDipendente {
            get {
                return this.partitaIvaDipendenteField;
            }
            set {
                this.partitaIvaDipendenteField = value;
            }
        }
        
        public string CodiceFiscaleDipendente {
            get {
                return this.codiceFiscaleDipendenteField;
            }
            set {
                this.codiceFiscaleDipendenteField = value;
            }
        }
        
        public string EmailDipendente {
            get {
                return this.emailDipendenteField;
            }
            set {
                this.emailDipendenteField = value;
            }
        }
        
        public string UpdateDoc {
            get {
                return this.updateDocField;
            }
            set {
                this.updateDocField = value;
            }
        }
        
        public string CognomeDipendente {
            get {
                return this.cognomeDipendenteField;
            }
            set {
                this.cognomeDipendenteField = value;
            }
        }
        
        public string NomeDipendente {
            get {
                return this.nomeDipendenteField;
            }
            set {
                this.nomeDipendenteField = value;
            }
        }
        
        public string SessoDipendente {
            get {
                return this.sessoDipendenteField;
            }
            set {
                this.sessoDipendenteField = value;
            }
        }
        
        public System.DateTime DatanaDipendente {
            get {
                return this.datanaDipendenteField;
            }
            set {
                this.datanaDipendenteField = value;
            }
        }
        
        public string ProvnaDipendente {
            get {
                return this.provnaDipendenteField;
            }
            set {
                this.provnaDipendenteField = value;
            }
        }
        
        public string LocnaDipendente {
            get {
                return this.locnaDipendenteField;
            }
            set {
                this.locnaDipendenteField = value;
            }
        }
        
        public string IndirSedeDipendente {
            get {
                return this.indirSedeDipendenteField;
            }
            set {
                this.indirSedeDipendenteField = value;
            }
        }
        
        public string LocSedeDipendente {
            get {
                return this.locSedeDipendenteField;
            }
            set {
                this.locSedeDipendenteField = value;
            }
        }
        
        public string NumcivSedeDipendente {
            get {
                return this.numcivSedeDipendenteField;
            }
            set {
                this.numcivSedeDipendenteField = value;
            }
        }
        
        public string ProvSedeDipendente {
            get {
                return this.provSedeDipendenteField;
            }
            set {
                this.provSedeDipendenteField = value;
            }
        }
        
        public string CapSedeDipendente {
            get {
                return this.capSedeDipendenteField;
            }
            set {
                this.capSedeDipendenteField = value;
            }
        }
        
        public string TelDipendente {
            get {
                return this.telDipendenteField;
            }
            set {
                this.telDipendenteField = value;
            }
        }
        
        public string FaxDipendente {
            get {
                return this.faxDipendenteField;
            }
            set {
                this.faxDipendenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataInizioValiditaValAE {
            get {
                return this.dataInizioValiditaValAEField;
            }
            set {
                this.dataInizioValiditaValAEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataFineValiditaAE {
            get {
                return this.dataFineValiditaAEField;
            }
            set {
                this.dataFineValiditaAEField = value;
            }
        }
        
        public int IdCodiceAE {
            get {
                return this.idCodiceAEField;
            }
            set {
                this.idCodiceAEField = value;
            }
        }
        
        public string CodiceAE {
            get {
                return this.codiceAEField;
            }
            set {
                this.codiceAEField = value;
            }
        }
        
        public bool Pubblicato {
            get {
                return this.pubblicatoField;
            }
            set {
                this.pubblicatoField = value;
            }
        }
        
        public bool Storicizzato {
            get {
                return this.storicizzatoField;
            }
            set {
                this.storicizzatoField = value;
            }
        }
        
        public System.DateTime DataUltimaModifica {
            get {
                return this.dataUltimaModificaField;
            }
            set {
                this.dataUltimaModificaField = value;
            }
        }
        
        public System.DateTime DataPubblicazione {
            get {
                return this.dataPubblicazioneField;
            }
            set {
                this.dataPubblicazioneField = value;
            }
        }
        
        public System.DateTime DataStoricizzazione {
            get {
                return this.dataStoricizzazioneField;
            }
            set {
                this.dataStoricizzazioneField = value;
            }
        }
        
        public System.DateTime DataCreazione {
            get {
                return this.dataCreazioneField;
            }
            set {
                this.dataCreazioneField = value;
            }
        }
        
        public int[] ElencoVersioni {
            get {
                return this.elencoVersioniField;
            }
            set {
                this.elencoVersioniField = value;
            }
        }
        
        public string Matricola {
            get {
                return this.matricolaField;
            }
            set {
                this.matricolaField = value;
            }
        }
        
        public string Qualifica {
            get {
                return this.qualificaField;
            }
            set {
                this.qualificaField = value;
            }
        }
        
        public string AnnoPratica {
            get {
                return this.annoPraticaField;
            }
            set {
                this.annoPraticaField = value;
            }
        }
        
        public string NumeroPratica {
            get {
                return this.numeroPraticaField;
            }
            set {
                this.numeroPraticaField = value;
            }
        }
        
        public string CodiceDipendente {
            get {
                return this.codiceDipendenteField;
            }
            set {
                this.codiceDipendenteField = value;
            }
        }
        
        public System.DateTime DataDocumento {
            get {
                return this.dataDocumentoField;
            }
            set {
                this.dataDocumentoField = value;
            }
        }
        
        public int Anno {
            get {
                return this.annoField;
            }
            set {
                this.annoField = value;
            }
        }
        
        public string NumeroDocumento {
            get {
                return this.numeroDocumentoField;
            }
            set {
                this.numeroDocumentoField = value;
            }
        }
        
        public string Argomento {
            get {
                return this.argomentoField;
            }
            set {
                this.argomentoField = value;
            }
        }
        
        public int Versione {
            get {
                return this.versioneField;
            }
            set {
                this.versioneField = value;
            }
        }
        
        public int IdAnagraficaDocumento {
            get {
                return this.idAnagraficaDocumentoField;
            }
            set {
                this.idAnagraficaDocumentoField = value;
            }
        }
        
        public string IdSede {
            get {
                return this.idSedeField;
            }
            set {
                this.idSedeField = value;
            }
        }
        
        public string IdStudio {
            get {
                return this.idStudioField;
            }
            set {
                this.idStudioField = value;
            }
        }
        
        public string IdGruppo {
            get {
                return this.idGruppoField;
            }
            set {
                this.idGruppoField = value;
            }
        }
        
        public string IdModello {
            get {
                return this.idModelloField;
            }
            set {
                this.idModelloField = value;
            }
        }
        
        public string IdSottoModello {
            get {
                return this.idSottoModelloField;
            }
            set {
                this.idSottoModelloField = value;
            }
        }
        
        public string Descrizione {
            get {
                return this.descrizioneField;
            }
            set {
                this.descrizioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] File {
            get {
                return this.fileField;
            }
            set {
                this.fileField = value;
            }
        }
        
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        public string ContentType {
            get {
                return this.contentTypeField;
            }
            set {
                this.contentTypeField = value;
            }
        }
        
        public string TempServerFileName {
            get {
                return this.tempServerFileNameField;
            }
            set {
                this.tempServerFileNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://arkm.example/arkws/1/0/0/")]
    public class DocumentResultWS : RispostaWS {
        
        private string iDStudioField;
        
        private string iDSedeField;
        
        private int iDAnagraficaDocumentoField;
        
        private int versioneDocunentoField;
        
        private int iDAnagraficaDocumentoContribuenteField;
        
        private int versioneDocumentoContribuenteField;
        
        public string IDStudio {
            get {
                return this.iDStudioField;
            }
            set {
                this.iDStudioField = value;
            }
        }
        
        public string IDSede {
            get {
                return this.iDSedeField;
            }
            set {
                this.iDSedeField = value;
            }
        }
        
        public int IDAnagraficaDocumento {
            get {
                return this.iDAnagraficaDocumentoField;
            }
            set {
                this.iDAnagraficaDocumentoField = value;
            }
        }
        
        public int VersioneDocunento {
            get {
                return this.versioneDocunentoField;
            }
            set {
                this.versioneDocunentoField = value;
            }
        }
        
        public int IDAnagraficaDocumentoContribuente {
            get {
                return this.iDAnagraficaDocumentoContribuenteField;
            }
            set {
                this.iDAnagraficaDocumentoContribuenteField = value;
            }
        }
        
        public int VersioneDocumentoContribuente {
            get {
                return this.versioneDocumentoContribuenteField;
            }
            set {
                this.versioneDocumentoContribuenteField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://arkm.example/arkws/1/0/0/")]
    public class DocumentInfoWS : RispostaWS {
        
        private System.Nullable<System.DateTime> dataInizioValiditaAEField;
        
        private System.Nullable<System.DateTime> dataFineValiditaAEField;
        
        private int idCodiceAEField;
        
        private string codiceAEField;
        
        private bool pubblicatoField;
        
        private bool storicizzatoField;
        
        private System.DateTime dataUltimaModificaField;
        
        private System.DateTime dataPubblicazioneField;
        
        private System.DateTime dataStoricizzazioneField;
        
        private System.DateTime dataCreazioneField;
        
        private int[] elencoVersioniField;
        
        private string matricolaField;
        
        private string annoPraticaField;
        
        private string numeroPraticaField;
        
        private System.DateTime dataDocumentoField;
        
        private int annoField;
        
        private string numeroDocumentoField;
        
        private string argomentoField;
        
        private int versioneField;
        
        private int idAnagraficaDocumentoField;
        
        private string idSedeField;
        
        private string idStudioField;
        
        private ClasseDocumento classeDocumentoField;
        
        private Anagrafica clienteField;
        
        private Anagrafica titolareField;
        
        private Anagrafica altroSoggettoField;
        
        private string descrizioneField;
        
        private byte[] fileField;
        
        private string fileNameField;
        
        private string contentTypeField;
        
        private string tempServerFileNameField;
        
        private string codConservazioneField;
        
        private string updateDocField;
        
        private double importoFatturaField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataInizioValiditaAE {
            get {
                return this.dataInizioValiditaAEField;
            }
            set {
                this.dataInizioValiditaAEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataFineValiditaAE {
            get {
                return this.dataFineValiditaAEField;
            }
            set {
                this.dataFineValiditaAEField = value;
            }
        }
        
        public int IdCodiceAE {
            get {
                return this.idCodiceAEField;
            }
            set {
                this.idCodiceAEField = value;
            }
        }
        
        public string CodiceAE {
            get {
                return this.codiceAEField;
            }
            set {
                this.codiceAEField = value;
            }
        }
        
        public bool Pubblicato {
            get {
                return this.pubblicatoField;
            }
            set {
                this.pubblicatoField = value;
            }
        }
        
        public bool Storicizzato {
            get {
                return this.storicizzatoField;
            }
            set {
                this.storicizzatoField = value;
            }
        }
        
        public System.DateTime DataUltimaModifica {
            get {
                return this.dataUltimaModificaField;
            }
            set {
                this.dataUltimaModificaField = value;
            }
        }
        
        public System.DateTime DataPubblicazione {
            get {
                return this.dataPubblicazioneField;
            }
            set {
                this.dataPubblicazioneField = value;
            }
        }
        
        public System.DateTime DataStoricizzazione {
            get {
                return this.dataStoricizzazioneField;
            }
            set {
                this.dataStoricizzazioneField = value;
            }
        }
        
        public System.DateTime DataCreazione {
            get {
                return this.dataCreazioneField;
            }
            set {
                this.dataCreazioneField = value;
            }
        }
        
        public int[] ElencoVersioni {
            get {
                return this.elencoVersioniField;
            }
            set {
                this.elencoVersioniField = value;
            }
        }
        
        public string Matricola {
            get {
                return this.matricolaField;
            }
            set {
                this.matricolaField = value;
            }
        }
        
        public string AnnoPratica {
            get {
                return this.annoPraticaField;
            }
            set {
                this.annoPraticaField = value;
            }
        }
        
        public string NumeroPratica {
            get {
                return this.numeroPraticaField;
            }
            set {
                this.numeroPraticaField = value;
            }
        }
        
        public System.DateTime DataDocumento {
            get {
                return this.dataDocumentoField;
            }
            set {
                this.dataDocumentoField = value;
            }
        }
        
        public int Anno {
            get {
                return this.annoField;
            }
            set {
                this.annoField = value;
            }
        }
        
        public string NumeroDocumento {
            get {
                return this.numeroDocumentoField;
            }
            set {
                this.numeroDocumentoField = value;
            }
        }
        
        public string Argomento {
            get {
                return this.argomentoField;
            }
            set {
                this.argomentoField = value;
            }
        }
        
        public int Versione {
            get {
                return this.versioneField;
            }
            set {
                this.versioneField = value;
            }
        }
        
        public int IdAnagraficaDocumento {
            get {
                return this.idAnagraficaDocumentoField;
            }
            set {
                this.idAnagraficaDocumentoField = value;
            }
        }
        
        public string IdSede {
            get {
                return this.idSedeField;
            }
            set {
                this.idSedeField = value;
            }
        }
        
        public string IdStudio {
            get {
                return this.idStudioField;
            }
            set {
                this.idStudioField = value;
            }
        }
        
        public ClasseDocumento ClasseDocumento {
            get {
                return this.classeDocumentoField;
            }
            set {
                this.classeDocumentoField = value;
            }
        }
        
        public Anagrafica Cliente {
            get {
                return this.clienteField;
            }
            set {
                this.clienteField = value;
            }
        }
        
        public Anagrafica Titolare {
            get {
                return this.titolareField;
            }
            set {
                this.titolareField = value;
            }
        }
        
        public Anagrafica AltroSoggetto {
            get {
                return this.altroSoggettoField;
            }
            set {
                this.altroSoggettoField = value;
            }
        }
        
        public string Descrizione {
            get {
                return this.descrizioneField;
            }
            set {
                this.descrizioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] File {
            get {
                return this.fileField;
            }
            set {
                this.fileField = value;
            }
        }
        
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        public string ContentType {
            get {
                return this.contentTypeField;
            }
            set {
                this.contentTypeField = value;
            }
        }
        
        public string TempServerFileName {
            get {
                return this.tempServerFileNameField;
            }
            set {
                this.tempServerFileNameField = value;
            }
        }
        
        public string CodConservazione {
            get {
                return this.codConservazioneField;
            }
            set {
                this.codConservazioneField = value;
            }
        }
        
        public string UpdateDoc {
            get {
                return this.updateDocField;
            }
            set {
                this.updateDocField = value;
            }
        }
        
        public double ImportoFattura {
            get {
                return this.importoFatturaField;
            }
            set {
                this.importoFatturaField = value;
            }
        }
    }
}
