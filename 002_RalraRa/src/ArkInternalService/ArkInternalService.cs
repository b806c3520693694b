namespace RalraRa.ArkInternalService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ArkInternalServiceSoap", Namespace="http://arkm.vallarex.it/arkws/1/0/0/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(baseEntity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RispostaWS))]
    public class ArkInternalService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://arkm.vallarex.it/arkws/1/0/0/GetIdAsSostitutivo", RequestNamespace="http://arkm.vallarex.it/arkws/1/0/0/", ResponseNamespace="http://arkm.vallarex.it/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetIdAsSostitutivo(string ticket, string nomeVolume) {
            object[] results = this.Invoke("GetIdAsSostitutivo", new object[] {
                        ticket,
                        nomeVolume});
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://arkm.vallarex.it/arkws/1/0/0/CreateAsTipologia", RequestNamespace="http://arkm.vallarex.it/arkws/1/0/0/", ResponseNamespace="http://arkm.vallarex.it/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CreateAsTipologia(AS_TipolConfWS tipologia, string ticket) {
            object[] results = this.Invoke("CreateAsTipologia", new object[] {
                        tipologia,
                        ticket});
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://arkm.vallarex.it/arkws/1/0/0/CreateAsSostitutivo", RequestNamespace="http://arkm.vallarex.it/arkws/1/0/0/", ResponseNamespace="http://arkm.vallarex.it/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CreateAsSostitutivo(AS_SostitutivoWS sostitutivo, string ticket) {
            object[] results = this.Invoke("CreateAsSostitutivo", new object[] {
                        sostitutivo,
                        ticket});
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://arkm.vallarex.it/arkws/1/0/0/EseguiReindexDB", RequestNamespace="http://arkm.vallarex.it/arkws/1/0/0/", ResponseNamespace="http://arkm.vallarex.it/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EseguiReindexDB(string ticket) {
            this.Invoke("EseguiReindexDB", new object[] {
                        ticket});
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://arkm.vendor.example/arkws/1/0/0/")]
    public enum TipoEsito {
        
        OK,
        
        KO,
    }
}
