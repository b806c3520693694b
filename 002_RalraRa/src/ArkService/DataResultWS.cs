namespace RalraRa.ArkService
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://arkm.archive.example/arkws/1/0/0/")]
    public class DataResultWS : RispostaWS
    {
        private System.Data.DataSet dataSetField;

        /// <remarks/>
        public System.Data.DataSet DataSet
        {
            get
            {
                return this.dataSetField;
            }
            set
            {
                this.dataSetField = value;
            }
        }
    }
}
