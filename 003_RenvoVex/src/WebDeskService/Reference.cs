namespace RenvoVex.WebDeskService {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_IWSPublisherService04", Namespace="http://tempuri.org/")]
    public partial class BasicHttpBinding_IWSPublisherService04 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public BasicHttpBinding_IWSPublisherService04() {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IWSPublisherService04/GetRequestId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetRequestId(Credential credential, UploadRequest03 request) {
            object[] results = this.Invoke("GetRequestId", new object[] {
                        credential,
                        request});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IWSPublisherService04/GetBufferSize", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GetBufferSize(out int bufferSize, out bool isChunked) {
            object[] results = this.Invoke("GetBufferSize", new object[] {});
            bufferSize = ((int)(results[0]));
            isChunked = ((bool)(results[1]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IWSPublisherService04/UploadFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UploadFile(Credential credential, UploadData data) {
            this.Invoke("UploadFile", new object[] {
                        credential,
                        data});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IWSPublisherService04/PublishAtCustomer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PublishAtCustomer(Credential credential, string requestId, CustomersFilter filter, bool createCustomer, bool notifyCustomer) {
            object[] results = this.Invoke("PublishAtCustomer", new object[] {
                        credential,
                        requestId,
                        filter,
                        createCustomer,
                        notifyCustomer});
            return ((string)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WebDesk.Publisher")]
    public partial class Credential {
        
        private string studioField;
        
        private string loginField;
        
        private string passwordField;
        
        /// <remarks/>
        public string Studio {
            get {
                return this.studioField;
            }
            set {
                this.studioField = value;
            }
        }
        
        /// <remarks/>
        public string Login {
            get {
                return this.loginField;
            }
            set {
                this.loginField = value;
            }
        }
        
        /// <remarks/>
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WebDesk.Publisher")]
    public partial class UploadRequest03 {
        
        private short annoField;
        
        private bool annoFieldSpecified;
        
        private string descrizioneField;
        
        private string gruppoIdField;
        
        private string gruppoDescrizioneField;
        
        private string modelloIdField;
        
        private string modelloDescrizioneField;
        
        private string sottoModelloIdField;
        
        private string sottoModelloDescrizioneField;
        
        private string destinationFileNameField;
        
        private long sizeField;
        
        private bool sizeFieldSpecified;
        
        private string md5HashField;
        
        private string contentTypeField;
        
        /// <remarks/>
        public short Anno {
            get {
                return this.annoField;
            }
            set {
                this.annoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnnoSpecified {
            get {
                return this.annoFieldSpecified;
            }
            set {
                this.annoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Descrizione {
            get {
                return this.descrizioneField;
            }
            set {
                this.descrizioneField = value;
            }
        }
        
        /// <remarks/>
        public string GruppoId {
            get {
                return this.gruppoIdField;
            }
            set {
                this.gruppoIdField = value;
            }
        }
        
        /// <remarks/>
        public string GruppoDescrizione {
            get {
                return this.gruppoDescrizioneField;
            }
            set {
                this.gruppoDescrizioneField = value;
            }
        }
        
        /// <remarks/>
        public string ModelloId {
            get {
                return this.modelloIdField;
            }
            set {
                this.modelloIdField = value;
            }
        }
        
        /// <remarks/>
        public string ModelloDescrizione {
            get {
                return this.modelloDescrizioneField;
            }
            set {
                this.modelloDescrizioneField = value;
            }
        }
        
        /// <remarks/>
        public string SottoModelloId {
            get {
                return this.sottoModelloIdField;
            }
            set {
                this.sottoModelloIdField = value;
            }
        }
        
        /// <remarks/>
        public string SottoModelloDescrizione {
            get {
                return this.sottoModelloDescrizioneField;
            }
            set {
                this.sottoModelloDescrizioneField = value;
            }
        }
        
        /// <remarks/>
        public string DestinationFileName {
            get {
                return this.destinationFileNameField;
            }
            set {
                this.destinationFileNameField = value;
            }
        }
        
        /// <remarks/>
        public long Size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SizeSpecified {
            get {
                return this.sizeFieldSpecified;
            }
            set {
                this.sizeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Md5Hash {
            get {
                return this.md5HashField;
            }
            set {
                this.md5HashField = value;
            }
        }
        
        /// <remarks/>
        public string ContentType {
            get {
                return this.contentTypeField;
            }
            set {
                this.contentTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WebDesk.Publisher")]
    public partial class UploadData {
        
        private string requestIdField;
        
        private byte[] contentField;
        
        private long offsetField;
        
        private bool offsetFieldSpecified;
        
        private long sizeField;
        
        private bool sizeFieldSpecified;
        
        /// <remarks/>
        public string RequestId {
            get {
                return this.requestIdField;
            }
            set {
                this.requestIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
            }
        }
        
        /// <remarks/>
        public long Offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OffsetSpecified {
            get {
                return this.offsetFieldSpecified;
            }
            set {
                this.offsetFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public long Size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SizeSpecified {
            get {
                return this.sizeFieldSpecified;
            }
            set {
                this.sizeFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WebDesk.Publisher")]
    public partial class CustomersFilter {
        
        private FiltroClienteFiscale selezionaPerDatiFiscaliField;
        
        /// <remarks/>
        public FiltroClienteFiscale SelezionaPerDatiFiscali {
            get {
                return this.selezionaPerDatiFiscaliField;
            }
            set {
                this.selezionaPerDatiFiscaliField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WebDesk.Publisher")]
    public partial class FiltroClienteFiscale {
        
        private string codiceFiscaleField;
        
        private string partitaIvaField;
        
        private CustomerType tipoSoggettoField;
        
        private bool tipoSoggettoFieldSpecified;
        
        /// <remarks/>
        public string CodiceFiscale {
            get {
                return this.codiceFiscaleField;
            }
            set {
                this.codiceFiscaleField = value;
            }
        }
        
        /// <remarks/>
        public string PartitaIva {
            get {
                return this.partitaIvaField;
            }
            set {
                this.partitaIvaField = value;
            }
        }
        
        /// <remarks/>
        public CustomerType TipoSoggetto {
            get {
                return this.tipoSoggettoField;
            }
            set {
                this.tipoSoggettoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TipoSoggettoSpecified {
            get {
                return this.tipoSoggettoFieldSpecified;
            }
            set {
                this.tipoSoggettoFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WebDesk.Publisher")]
    public enum CustomerType {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        LegalPerson,
        
        /// <remarks/>
        PhysicalPerson,
    }
}
