namespace RalraRa.ArkInternalService {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AS_TipolConfWS))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AS_SostitutivoWS))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://arkm.vendor.example/arkws/1/0/0/")]
    public abstract class baseEntity {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://arkm.vendor.example/arkws/1/0/0/")]
    public class AS_TipolConfWS : baseEntity {
        
        private int iDStudioField;
        
        private int iDSedeField;
        
        private int iDTipolConfField;
        
        private int iDSupportoField;
        
        private int iDOperatoreRifField;
        
        private int iDOperatoreRespField;
        
        private string descrField;
        
        private int dimVolMaxField;
        
        private int gGSegnalazioneField;
        
        private string nomeArchivioField;
        
        private System.DateTime dTEsecuzioneField;
        
        private int periodicitaField;
        
        private int gGPeriodicitaField;
        
        private bool isFullField;
        
        public int IDStudio {
            get {
                return this.iDStudioField;
            }
            set {
                this.iDStudioField = value;
            }
        }
        
        public int IDSede {
            get {
                return this.iDSedeField;
            }
            set {
                this.iDSedeField = value;
            }
        }
        
        public int IDTipolConf {
            get {
                return this.iDTipolConfField;
            }
            set {
                this.iDTipolConfField = value;
            }
        }
        
        public int IDSupporto {
            get {
                return this.iDSupportoField;
            }
            set {
                this.iDSupportoField = value;
            }
        }
        
        public int IDOperatoreRif {
            get {
                return this.iDOperatoreRifField;
            }
            set {
                this.iDOperatoreRifField = value;
            }
        }
        
        public int IDOperatoreResp {
            get {
                return this.iDOperatoreRespField;
            }
            set {
                this.iDOperatoreRespField = value;
            }
        }
        
        public string Descr {
            get {
                return this.descrField;
            }
            set {
                this.descrField = value;
            }
        }
        
        public int DimVolMax {
            get {
                return this.dimVolMaxField;
            }
            set {
                this.dimVolMaxField = value;
            }
        }
        
        public int GGSegnalazione {
            get {
                return this.gGSegnalazioneField;
            }
            set {
                this.gGSegnalazioneField = value;
            }
        }
        
        public string NomeArchivio {
            get {
                return this.nomeArchivioField;
            }
            set {
                this.nomeArchivioField = value;
            }
        }
        
        public System.DateTime DTEsecuzione {
            get {
                return this.dTEsecuzioneField;
            }
            set {
                this.dTEsecuzioneField = value;
            }
        }
        
        public int Periodicita {
            get {
                return this.periodicitaField;
            }
            set {
                this.periodicitaField = value;
            }
        }
        
        public int GGPeriodicita {
            get {
                return this.gGPeriodicitaField;
            }
            set {
                this.gGPeriodicitaField = value;
            }
        }
        
        public bool IsFull {
            get {
                return this.isFullField;
            }
            set {
                this.isFullField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://arkm.vendor.example/arkws/1/0/0/")]
    public class AS_SostitutivoWS : baseEntity {
        
        private int iDStudioField;
        
        private int iDSedeField;
        
        private int iDASSostitutivoField;
        
        private int iDSupportoField;
        
        private int iDOperatoreRifField;
        
        private int iDOperatoreRespField;
        
        private int iDOpImpField;
        
        private int iDRespImpField;
        
        private int iDTipolConfField;
        
        private System.DateTime dTGenField;
        
        private string nomeVolumeField;
        
        private string descrField;
        
        private string descrInternaField;
        
        private int nrDocField;
        
        private int nrSubVolumiField;
        
        private int idOperatoreFirmatarioField;
        
        private string certificatoValidoDaField;
        
        private string certificatoValidoAField;
        
        private string certificatoNumeroSerieField;
        
        private string certificatoAlgoritmoField;
        
        private string firmaDigitaleField;
        
        private string dataMarcaField;
        
        private string soggettoMarcaField;
        
        private string serialNumberMarcaField;
        
        private string marcaValidaDaField;
        
        private string marcaValidaAField;
        
        private string improntaField;
        
        private string marcaB64Field;
        
        private int hashTypeField;
        
        public int IDStudio {
            get {
                return this.iDStudioField;
            }
            set {
                this.iDStudioField = value;
            }
        }
        
        public int IDSede {
            get {
                return this.iDSedeField;
            }
            set {
                this.iDSedeField = value;
            }
        }
        
        public int IDASSostitutivo {
            get {
                return this.iDASSostitutivoField;
            }
            set {
                this.iDASSostitutivoField = value;
            }
        }
        
        public int IDSupporto {
            get {
                return this.iDSupportoField;
            }
            set {
                this.iDSupportoField = value;
            }
        }
        
        public int IDOperatoreRif {
            get {
                return this.iDOperatoreRifField;
            }
            set {
                this.iDOperatoreRifField = value;
            }
        }
        
        public int IDOperatoreResp {
            get {
                return this.iDOperatoreRespField;
            }
            set {
                this.iDOperatoreRespField = value;
            }
        }
        
        public int IDOpImp {
            get {
                return this.iDOpImpField;
            }
            set {
                this.iDOpImpField = value;
            }
        }
        
        public int IDRespImp {
            get {
                return this.iDRespImpField;
            }
            set {
                this.iDRespImpField = value;
            }
        }
        
        public int IDTipolConf {
            get {
                return this.iDTipolConfField;
            }
            set {
                this.iDTipolConfField = value;
            }
        }
        
        public System.DateTime DTGen {
            get {
                return this.dTGenField;
            }
            set {
                this.dTGenField = value;
            }
        }
        
        public string NomeVolume {
            get {
                return this.nomeVolumeField;
            }
            set {
                this.nomeVolumeField = value;
            }
        }
        
        public string Descr {
            get {
                return this.descrField;
            }
            set {
                this.descrField = value;
            }
        }
        
        public string DescrInterna {
            get {
                return this.descrInternaField;
            }
            set {
                this.descrInternaField = value;
            }
        }
        
        public int NrDoc {
            get {
                return this.nrDocField;
            }
            set {
                this.nrDocField = value;
            }
        }
        
        public int NrSubVolumi {
            get {
                return this.nrSubVolumiField;
            }
            set {
                this.nrSubVolumiField = value;
            }
        }
        
        public int IdOperatoreFirmatario {
            get {
                return this.idOperatoreFirmatarioField;
            }
            set {
                this.idOperatoreFirmatarioField = value;
            }
        }
        
        public string CertificatoValidoDa {
            get {
                return this.certificatoValidoDaField;
            }
            set {
                this.certificatoValidoDaField = value;
            }
        }
        
        public string CertificatoValidoA {
            get {
                return this.certificatoValidoAField;
            }
            set {
                this.certificatoValidoAField = value;
            }
        }
        
        public string CertificatoNumeroSerie {
            get {
                return this.certificatoNumeroSerieField;
            }
            set {
                this.certificatoNumeroSerieField = value;
            }
        }
        
        public string CertificatoAlgoritmo {
            get {
                return this.certificatoAlgoritmoField;
            }
            set {
                this.certificatoAlgoritmoField = value;
            }
        }
        
        public string FirmaDigitale {
            get {
                return this.firmaDigitaleField;
            }
            set {
                this.firmaDigitaleField = value;
            }
        }
        
        public string DataMarca {
            get {
                return this.dataMarcaField;
            }
            set {
                this.dataMarcaField = value;
            }
        }
        
        public string SoggettoMarca {
            get {
                return this.soggettoMarcaField;
            }
            set {
                this.soggettoMarcaField = value;
            }
        }
        
        public string SerialNumberMarca {
            get {
                return this.serialNumberMarcaField;
            }
            set {
                this.serialNumberMarcaField = value;
            }
        }
        
        public string MarcaValidaDa {
            get {
                return this.marcaValidaDaField;
            }
            set {
                this.marcaValidaDaField = value;
            }
        }
        
        public string MarcaValidaA {
            get {
                return this.marcaValidaAField;
            }
            set {
                this.marcaValidaAField = value;
            }
        }
        
        public string Impronta {
            get {
                return this.improntaField;
            }
            set {
                this.improntaField = value;
            }
        }
        
        public string MarcaB64 {
            get {
                return this.marcaB64Field;
            }
            set {
                this.marcaB64Field = value;
            }
        }
        
        public int HashType {
            get {
                return this.hashTypeField;
            }
            set {
                this.hashTypeField = value;
            }
        }
    }
}
