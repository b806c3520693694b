namespace RalraRa.ArkInternalService {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataResultWS))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RicercaDocumentoWS))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TicketWS))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://arkm.vendor.example/arkws/1/0/0/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://arkm.vendor.example/arkws/1/0/0/")]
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
}
