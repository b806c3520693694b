namespace RalraRa.ArkService
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://arkm.archive.example/arkws/1/0/0/")]
    public class RicercaDocumentoWS : RispostaWS
    {
        private int iDAnagraficaDocumentoField;
        private string codiceStudioField;
        private string codiceSedeField;
        private string descrizioneDocumentoField;
        private System.DateTime dataRegistrazioneStartField;
        private System.DateTime dataRegistrazioneStopField;
        private System.DateTime dataUltimaModificaStartField;
        private System.DateTime dataUltimaModificaStopField;
        private int annoField;
        private string numeroDocumentoField;
        private System.DateTime dataDocumentoStartField;
        private System.DateTime dataDocumentoStopField;
        private System.DateTime dataPubblicazioneStartField;
        private System.DateTime dataPubblicazioneStopField;
        private System.DateTime dataStoricizzazioneStartField;
        private System.DateTime dataStoricizzazioneStopField;
        private string argomentoField;
        private string codiceSottoModelloField;
        private string aliasClienteField;
        private string codiceClienteField;
        private string codiceContribuenteField;
        private string codiceDestinatarioField;
        private string codiceFornitoreField;
        private string denominazioneClienteField;
        private string partitaIVAClienteField;
        private string codiceFiscaleClienteField;
        private System.Nullable<System.DateTime> dataFirmaField;
        private System.Nullable<System.DateTime> dataMarcaField;
        private string denominazioneContribuenteField;
        private string partitaIVAContribuenteField;
        private string codiceFiscaleContribuenteField;
        private string denominazioneFornitoreField;
        private string partitaIVAFornitoreField;
        private string codiceFiscaleFornitoreField;
        private string denominazioneDestinatarioField;
        private string partitaIVADestinatarioField;
        private string codiceFiscaleDestinatarioField;
        private double importoFatturaStartField;
        private double importoFatturaStopField;
        private string numeroPraticaField;
        private int annoPraticaField;
        private bool intermediariField;

        /// <remarks/>
        public int IDAnagraficaDocumento
        {
            get
            {
                return this.iDAnagraficaDocumentoField;
            }
            set
            {
                this.iDAnagraficaDocumentoField = value;
            }
        }

        /// <remarks/>
        public string CodiceStudio
        {
            get
            {
                return this.codiceStudioField;
            }
            set
            {
                this.codiceStudioField = value;
            }
        }

        /// <remarks/>
        public string CodiceSede
        {
            get
            {
                return this.codiceSedeField;
            }
            set
            {
                this.codiceSedeField = value;
            }
        }

        /// <remarks/>
        public string DescrizioneDocumento
        {
            get
            {
                return this.descrizioneDocumentoField;
            }
            set
            {
                this.descrizioneDocumentoField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DataRegistrazioneStart
        {
            get
            {
                return this.dataRegistrazioneStartField;
            }
            set
            {
                this.dataRegistrazioneStartField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DataRegistrazioneStop
        {
            get
            {
                return this.dataRegistrazioneStopField;
            }
            set
            {
                this.dataRegistrazioneStopField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DataUltimaModificaStart
        {
            get
            {
                return this.dataUltimaModificaStartField;
            }
            set
            {
                this.dataUltimaModificaStartField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DataUltimaModificaStop
        {
            get
            {
                return this.dataUltimaModificaStopField;
            }
            set
            {
                this.dataUltimaModificaStopField = value;
            }
        }

        /// <remarks/>
        public int Anno
        {
            get
            {
                return this.annoField;
            }
            set
            {
                this.annoField = value;
            }
        }

        /// <remarks/>
        public string NumeroDocumento
        {
            get
            {
                return this.numeroDocumentoField;
            }
            set
            {
                this.numeroDocumentoField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DataDocumentoStart
        {
            get
            {
                return this.dataDocumentoStartField;
            }
            set
            {
                this.dataDocumentoStartField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DataDocumentoStop
        {
            get
            {
                return this.dataDocumentoStopField;
            }
            set
            {
                this.dataDocumentoStopField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DataPubblicazioneStart
        {
            get
            {
                return this.dataPubblicazioneStartField;
            }
            set
            {
                this.dataPubblicazioneStartField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DataPubblicazioneStop
        {
            get
            {
                return this.dataPubblicazioneStopField;
            }
            set
            {
                this.dataPubblicazioneStopField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DataStoricizzazioneStart
        {
            get
            {
                return this.dataStoricizzazioneStartField;
            }
            set
            {
                this.dataStoricizzazioneStartField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DataStoricizzazioneStop
        {
            get
            {
                return this.dataStoricizzazioneStopField;
            }
            set
            {
                this.dataStoricizzazioneStopField = value;
            }
        }

        /// <remarks/>
        public string Argomento
        {
            get
            {
                return this.argomentoField;
            }
            set
            {
                this.argomentoField = value;
            }
        }

        /// <remarks/>
        public string CodiceSottoModello
        {
            get
            {
                return this.codiceSottoModelloField;
            }
            set
            {
                this.codiceSottoModelloField = value;
            }
        }

        /// <remarks/>
        public string AliasCliente
        {
            get
            {
                return this.aliasClienteField;
            }
            set
            {
                this.aliasClienteField = value;
            }
        }

        /// <remarks/>
        public string CodiceCliente
        {
            get
            {
                return this.codiceClienteField;
            }
            set
            {
                this.codiceClienteField = value;
            }
        }

        /// <remarks/>
        public string CodiceContribuente
        {
            get
            {
                return this.codiceContribuenteField;
            }
            set
            {
                this.codiceContribuenteField = value;
            }
        }

        /// <remarks/>
        public string CodiceDestinatario
        {
            get
            {
                return this.codiceDestinatarioField;
            }
            set
            {
                this.codiceDestinatarioField = value;
            }
        }

        /// <remarks/>
        public string CodiceFornitore
        {
            get
            {
                return this.codiceFornitoreField;
            }
            set
            {
                this.codiceFornitoreField = value;
            }
        }

        /// <remarks/>
        public string DenominazioneCliente
        {
            get
            {
                return this.denominazioneClienteField;
            }
            set
            {
                this.denominazioneClienteField = value;
            }
        }

        /// <remarks/>
        public string PartitaIVACliente
        {
            get
            {
                return this.partitaIVAClienteField;
            }
            set
            {
                this.partitaIVAClienteField = value;
            }
        }

        /// <remarks/>
        public string CodiceFiscaleCliente
        {
            get
            {
                return this.codiceFiscaleClienteField;
            }
            set
            {
                this.codiceFiscaleClienteField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> DataFirma
        {
            get
            {
                return this.dataFirmaField;
            }
            set
            {
                this.dataFirmaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> DataMarca
        {
            get
            {
                return this.dataMarcaField;
            }
            set
            {
                this.dataMarcaField = value;
            }
        }

        /// <remarks/>
        public string DenominazioneContribuente
        {
            get
            {
                return this.denominazioneContribuenteField;
            }
            set
            {
                this.denominazioneContribuenteField = value;
            }
        }

        /// <remarks/>
        public string PartitaIVAContribuente
        {
            get
            {
                return this.partitaIVAContribuenteField;
            }
            set
            {
                this.partitaIVAContribuenteField = value;
            }
        }

        /// <remarks/>
        public string CodiceFiscaleContribuente
        {
            get
            {
                return this.codiceFiscaleContribuenteField;
            }
            set
            {
                this.codiceFiscaleContribuenteField = value;
            }
        }

        /// <remarks/>
        public string DenominazioneFornitore
        {
            get
            {
                return this.denominazioneFornitoreField;
            }
            set
            {
                this.denominazioneFornitoreField = value;
            }
        }

        /// <remarks/>
        public string PartitaIVAFornitore
        {
            get
            {
                return this.partitaIVAFornitoreField;
            }
            set
            {
                this.partitaIVAFornitoreField = value;
            }
        }

        /// <remarks/>
        public string CodiceFiscaleFornitore
        {
            get
            {
                return this.codiceFiscaleFornitoreField;
            }
            set
            {
                this.codiceFiscaleFornitoreField = value;
            }
        }

        /// <remarks/>
        public string DenominazioneDestinatario
        {
            get
            {
                return this.denominazioneDestinatarioField;
            }
            set
            {
                this.denominazioneDestinatarioField = value;
            }
        }

        /// <remarks/>
        public string PartitaIVADestinatario
        {
            get
            {
                return this.partitaIVADestinatarioField;
            }
            set
            {
                this.partitaIVADestinatarioField = value;
            }
        }

        /// <remarks/>
        public string CodiceFiscaleDestinatario
        {
            get
            {
                return this.codiceFiscaleDestinatarioField;
            }
            set
            {
                this.codiceFiscaleDestinatarioField = value;
            }
        }

        /// <remarks/>
        public double ImportoFatturaStart
        {
            get
            {
                return this.importoFatturaStartField;
            }
            set
            {
                this.importoFatturaStartField = value;
            }
        }

        /// <remarks/>
        public double ImportoFatturaStop
        {
            get
            {
                return this.importoFatturaStopField;
            }
            set
            {
                this.importoFatturaStopField = value;
            }
        }

        /// <remarks/>
        public string NumeroPratica
        {
            get
            {
                return this.numeroPraticaField;
            }
            set
            {
                this.numeroPraticaField = value;
            }
        }

        /// <remarks/>
        public int AnnoPratica
        {
            get
            {
                return this.annoPraticaField;
            }
            set
            {
                this.annoPraticaField = value;
            }
        }

        /// <remarks/>
        public bool Intermediari
        {
            get
            {
                return this.intermediariField;
            }
            set
            {
                this.intermediariField = value;
            }
        }
    }
}
