namespace RalraRa.ArkInternalService {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://arkm.vendor.example/arkws/1/0/0/")]
    public class AS_ParametriConfWS {
        
        private int iDStudioField;
        
        private int iDSedeField;
        
        private int iDSupportoField;
        
        private int iDOperatoreRifField;
        
        private int iDOperatoreRespField;
        
        private string pathScambioField;
        
        private string pathCompedField;
        
        private int gGAvvisoScadField;
        
        private int dimVolMaxField;
        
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
        
        public string PathScambio {
            get {
                return this.pathScambioField;
            }
            set {
                this.pathScambioField = value;
            }
        }
        
        public string PathComped {
            get {
                return this.pathCompedField;
            }
            set {
                this.pathCompedField = value;
            }
        }
        
        public int GGAvvisoScad {
            get {
                return this.gGAvvisoScadField;
            }
            set {
                this.gGAvvisoScadField = value;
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
    }
}
