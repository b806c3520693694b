namespace RalraRa.ArkService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ArkServiceSoap", Namespace="http://arkm.vallarex.it/arkws/1/0/0/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(baseEntity))]
    public class ArkService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private System.Threading.SendOrPostCallback LogWriteErrorMsgOperationCompleted;

        private System.Threading.SendOrPostCallback LogWriteInfoMsgOperationCompleted;

        private System.Threading.SendOrPostCallback WriteWarningMsgOperationCompleted;

        private System.Threading.SendOrPostCallback GetAuthenticationTicketOperationCompleted;

        private System.Threading.SendOrPostCallback RicercaDocumentiOperationCompleted;

        private System.Threading.SendOrPostCallback LeggeDocumentoOperationCompleted;

        private System.Threading.SendOrPostCallback LeggeAnagDocumentoOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteDocumentoOperationCompleted;

        private System.Threading.SendOrPostCallback ElencoSediOperationCompleted;

        private System.Threading.SendOrPostCallback ElencoSediStudioOperationCompleted;

        private System.Threading.SendOrPostCallback ElencoClientiOperationCompleted;

        private System.Threading.SendOrPostCallback PubblicaDocumentoOperationCompleted;

        private System.Threading.SendOrPostCallback StoricizzaDocumentoOperationCompleted;

        private System.Threading.SendOrPostCallback GetFileTempNameOperationCompleted;

        private System.Threading.SendOrPostCallback AppendChunkOperationCompleted;

        private System.Threading.SendOrPostCallback ListGruppiOperationCompleted;

        private System.Threading.SendOrPostCallback ListModelliOperationCompleted;

        private System.Threading.SendOrPostCallback ListSottoModelliOperationCompleted;

        private System.Threading.SendOrPostCallback RegistraDocumentoOperationCompleted;

        private System.Threading.SendOrPostCallback RegistraCedolinoOperationCompleted;

        private System.Threading.SendOrPostCallback GetUrlWSOperationCompleted;

        private System.Threading.SendOrPostCallback AcquisisciFileSpoolOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public ArkService() {
            this.Url = global::RalraRa.Properties.Settings.Default.RalraRa_ArkService_ArkService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <remarks/>
        public event LogWriteErrorMsgCompletedEventHandler LogWriteErrorMsgCompleted;

        /// <remarks/>
        public event LogWriteInfoMsgCompletedEventHandler LogWriteInfoMsgCompleted;

        /// <remarks/>
        public event WriteWarningMsgCompletedEventHandler WriteWarningMsgCompleted;

        /// <remarks/>
        public event GetAuthenticationTicketCompletedEventHandler GetAuthenticationTicketCompleted;

        /// <remarks/>
        public event RicercaDocumentiCompletedEventHandler RicercaDocumentiCompleted;

        /// <remarks/>
        public event LeggeDocumentoCompletedEventHandler LeggeDocumentoCompleted;

        /// <remarks/>
        public event LeggeAnagDocumentoCompletedEventHandler LeggeAnagDocumentoCompleted;

        /// <remarks/>
        public event DeleteDocumentoCompletedEventHandler DeleteDocumentoCompleted;

        /// <remarks/>
        public event ElencoSediCompletedEventHandler ElencoSediCompleted;

        /// <remarks/>
        public event ElencoSediStudioCompletedEventHandler ElencoSediStudioCompleted;

        /// <remarks/>
        public event ElencoClientiCompletedEventHandler ElencoClientiCompleted;

        /// <remarks/>
        public event PubblicaDocumentoCompletedEventHandler PubblicaDocumentoCompleted;

        /// <remarks/>
        public event StoricizzaDocumentoCompletedEventHandler StoricizzaDocumentoCompleted;

        /// <remarks/>
        public event GetFileTempNameCompletedEventHandler GetFileTempNameCompleted;

        /// <remarks/>
        public event AppendChunkCompletedEventHandler AppendChunkCompleted;

        /// <remarks/>
        public event ListGruppiCompletedEventHandler ListGruppiCompleted;

        /// <remarks/>
        public event ListModelliCompletedEventHandler ListModelliCompleted;

        /// <remarks/>
        public event ListSottoModelliCompletedEventHandler ListSottoModelliCompleted;

        /// <remarks/>
        public event RegistraDocumentoCompletedEventHandler RegistraDocumentoCompleted;

        /// <remarks/>
        public event RegistraCedolinoCompletedEventHandler RegistraCedolinoCompleted;

        /// <remarks/>
        public event GetUrlWSCompletedEventHandler GetUrlWSCompleted;

        /// <remarks/>
        public event AcquisisciFileSpoolCompletedEventHandler AcquisisciFileSpoolCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://arkm.vallarex.it/arkws/1/0/0/LogWriteErrorMsg", RequestNamespace="http://arkm.vallarex.it/arkws/1/0/0/", ResponseNamespace="http://arkm.vallarex.it/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LogWriteErrorMsg(string msg) {
            this.Invoke("LogWriteErrorMsg", new object[] {
                        msg});
        }

        /// <remarks/>
        public void LogWriteErrorMsgAsync(string msg) {
            this.LogWriteErrorMsgAsync(msg, null);
        }

        /// <remarks/>
        public void LogWriteErrorMsgAsync(string msg, object userState) {
            if ((this.LogWriteErrorMsgOperationCompleted == null)) {
                this.LogWriteErrorMsgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogWriteErrorMsgOperationCompleted);
            }
            this.InvokeAsync("LogWriteErrorMsg", new object[] {
                        msg}, this.LogWriteErrorMsgOperationCompleted, userState);
        }

        private void OnLogWriteErrorMsgOperationCompleted(object arg) {
            if ((this.LogWriteErrorMsgCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogWriteErrorMsgCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://arkm.vallarex.it/arkws/1/0/0/LogWriteInfoMsg", RequestNamespace="http://arkm.vallarex.it/arkws/1/0/0/", ResponseNamespace="http://arkm.vallarex.it/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LogWriteInfoMsg(string msg) {
            this.Invoke("LogWriteInfoMsg", new object[] {
                        msg});
        }

        /// <remarks/>
        public void LogWriteInfoMsgAsync(string msg) {
            this.LogWriteInfoMsgAsync(msg, null);
        }

        /// <remarks/>
        public void LogWriteInfoMsgAsync(string msg, object userState) {
            if ((this.LogWriteInfoMsgOperationCompleted == null)) {
                this.LogWriteInfoMsgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogWriteInfoMsgOperationCompleted);
            }
            this.InvokeAsync("LogWriteInfoMsg", new object[] {
                        msg}, this.LogWriteInfoMsgOperationCompleted, userState);
        }

        private void OnLogWriteInfoMsgOperationCompleted(object arg) {
            if ((this.LogWriteInfoMsgCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogWriteInfoMsgCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://arkm.vallarex.it/arkws/1/0/0/WriteWarningMsg", RequestNamespace="http://arkm.vallarex.it/arkws/1/0/0/", ResponseNamespace="http://arkm.vallarex.it/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void WriteWarningMsg(string msg) {
            this.Invoke("WriteWarningMsg", new object[] {
                        msg});
        }

        /// <remarks/>
        public void WriteWarningMsgAsync(string msg) {
            this.WriteWarningMsgAsync(msg, null);
        }

        /// <remarks/>
        public void WriteWarningMsgAsync(string msg, object userState) {
            if ((this.WriteWarningMsgOperationCompleted == null)) {
                this.WriteWarningMsgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWriteWarningMsgOperationCompleted);
            }
            this.InvokeAsync("WriteWarningMsg", new object[] {
                        msg}, this.WriteWarningMsgOperationCompleted, userState);
        }

        private void OnWriteWarningMsgOperationCompleted(object arg) {
            if ((this.WriteWarningMsgCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WriteWarningMsgCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://arkm.vallarex.it/arkws/1/0/0/GetAuthenticationTicket", RequestNamespace="http://arkm.vallarex.it/arkws/1/0/0/", ResponseNamespace="http://arkm.vallarex.it/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TicketWS GetAuthenticationTicket(string userId, string password, string language) {
            object[] results = this.Invoke("GetAuthenticationTicket", new object[] {
                        userId,
                        password,
                        language});
            return ((TicketWS)(results[0]));
        }

        /// <remarks/>
        public void GetAuthenticationTicketAsync(string userId, string password, string language) {
            this.GetAuthenticationTicketAsync(userId, password, language, null);
        }

        /// <remarks/>
        public void GetAuthenticationTicketAsync(string userId, string password, string language, object userState) {
            if ((this.GetAuthenticationTicketOperationCompleted == null)) {
                this.GetAuthenticationTicketOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAuthenticationTicketOperationCompleted);
            }
            this.InvokeAsync("GetAuthenticationTicket", new object[] {
                        userId,
                        password,
                        language}, this.GetAuthenticationTicketOperationCompleted, userState);
        }

        private void OnGetAuthenticationTicketOperationCompleted(object arg) {
            if ((this.GetAuthenticationTicketCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAuthenticationTicketCompleted(this, new GetAuthenticationTicketCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://arkm.vallarex.it/arkws/1/0/0/RicercaDocumenti", RequestNamespace="http://arkm.vallarex.it/arkws/1/0/0/", ResponseNamespace="http://arkm.vallarex.it/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataResultWS RicercaDocumenti(string ticket, RicercaDocumentoWS ricercaDocumentoWS, int MaxRighe) {
            object[] results = this.Invoke("RicercaDocumenti", new object[] {
                        ticket,
                        ricercaDocumentoWS,
                        MaxRighe});
            return ((DataResultWS)(results[0]));
        }

        /// <remarks/>
        public void RicercaDocumentiAsync(string ticket, RicercaDocumentoWS ricercaDocumentoWS, int MaxRighe) {
            this.RicercaDocumentiAsync(ticket, ricercaDocumentoWS, MaxRighe, null);
        }

        /// <remarks/>
        public void RicercaDocumentiAsync(string ticket, RicercaDocumentoWS ricercaDocumentoWS, int MaxRighe, object userState) {
            if ((this.RicercaDocumentiOperationCompleted == null)) {
                this.RicercaDocumentiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRicercaDocumentiOperationCompleted);
            }
            this.InvokeAsync("RicercaDocumenti", new object[] {
                        ticket,
                        ricercaDocumentoWS,
                        MaxRighe}, this.RicercaDocumentiOperationCompleted, userState);
        }

        private void OnRicercaDocumentiOperationCompleted(object arg) {
            if ((this.RicercaDocumentiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RicercaDocumentiCompleted(this, new RicercaDocumentiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://arkm.vallarex.it/arkws/1/0/0/LeggeDocumento", RequestNamespace="http://arkm.vallarex.it/arkws/1/0/0/", ResponseNamespace="http://arkm.vallarex.it/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentInfoWS LeggeDocumento(string ticket, string IdStudio, string IdSede, int IdAnagraficaDocumento, int Versione) {
            object[] results = this.Invoke("LeggeDocumento", new object[] {
                        ticket,
                        IdStudio,
                        IdSede,
                        IdAnagraficaDocumento,
                        Versione});
            return ((DocumentInfoWS)(results[0]));
        }

        /// <remarks/>
        public void LeggeDocumentoAsync(string ticket, string IdStudio, string IdSede, int IdAnagraficaDocumento, int Versione) {
            this.LeggeDocumentoAsync(ticket, IdStudio, IdSede, IdAnagraficaDocumento, Versione, null);
        }

        /// <remarks/>
        public void LeggeDocumentoAsync(string ticket, string IdStudio, string IdSede, int IdAnagraficaDocumento, int Versione, object userState) {
            if ((this.LeggeDocumentoOperationCompleted == null)) {
                this.LeggeDocumentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLeggeDocumentoOperationCompleted);
            }
            this.InvokeAsync("LeggeDocumento", new object[] {
                        ticket,
                        IdStudio,
                        IdSede,
                        IdAnagraficaDocumento,
                        Versione}, this.LeggeDocumentoOperationCompleted, userState);
        }

        private void OnLeggeDocumentoOperationCompleted(object arg) {
            if ((this.LeggeDocumentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LeggeDocumentoCompleted(this, new LeggeDocumentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://arkm.vallarex.it/arkws/1/0/0/LeggeAnagDocumento", RequestNamespace="http://arkm.vallarex.it/arkws/1/0/0/", ResponseNamespace="http://arkm.vallarex.it/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentInfoWS LeggeAnagDocumento(string ticket, string IdStudio, string IdSede, int IdAnagraficaDocumento, int Versione) {
            object[] results = this.Invoke("LeggeAnagDocumento", new object[] {
                        ticket,
                        IdStudio,
                        IdSede,
                        IdAnagraficaDocumento,
                        Versione});
            return ((DocumentInfoWS)(results[0]));
        }

        /// <remarks/>
        public void LeggeAnagDocumentoAsync(string ticket, string IdStudio, string IdSede, int IdAnagraficaDocumento, int Versione) {
            this.LeggeAnagDocumentoAsync(ticket, IdStudio, IdSede, IdAnagraficaDocumento, Versione, null);
        }

        /// <remarks/>
        public void LeggeAnagDocumentoAsync(string ticket, string IdStudio, string IdSede, int IdAnagraficaDocumento, int Versione, object userState) {
            if ((this.LeggeAnagDocumentoOperationCompleted == null)) {
                this.LeggeAnagDocumentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLeggeAnagDocumentoOperationCompleted);
            }
            this.InvokeAsync("LeggeAnagDocumento", new object[] {
                        ticket,
                        IdStudio,
                        IdSede,
                        IdAnagraficaDocumento,
                        Versione}, this.LeggeAnagDocumentoOperationCompleted, userState);
        }

        private void OnLeggeAnagDocumentoOperationCompleted(object arg) {
            if ((this.LeggeAnagDocumentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LeggeAnagDocumentoCompleted(this, new LeggeAnagDocumentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://arkm.vallarex.it/arkws/1/0/0/DeleteDocumento", RequestNamespace="http://arkm.vallarex.it/arkws/1/0/0/", ResponseNamespace="http://arkm.vallarex.it/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RispostaWS DeleteDocumento(string ticket, string IdStudio, string IdSede, int IdAnagraficaDocumento) {
            object[] results = this.Invoke("DeleteDocumento", new object[] {
                        ticket,
                        IdStudio,
                        IdSede,
                        IdAnagraficaDocumento});
            return ((RispostaWS)(results[0]));
        }

        /// <remarks/>
        public void DeleteDocumentoAsync(string ticket, string IdStudio, string IdSede, int IdAnagraficaDocumento) {
            this.DeleteDocumentoAsync(ticket, IdStudio, IdSede, IdAnagraficaDocumento, null);
        }

        /// <remarks/>
        public void DeleteDocumentoAsync(string ticket, string IdStudio, string IdSede, int IdAnagraficaDocumento, object userState) {
            if ((this.DeleteDocumentoOperationCompleted == null)) {
                this.DeleteDocumentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDocumentoOperationCompleted);
            }
            this.InvokeAsync("DeleteDocumento", new object[] {
                        ticket,
                        IdStudio,
                        IdSede,
                        IdAnagraficaDocumento}, this.DeleteDocumentoOperationCompleted, userState);
        }

        private void OnDeleteDocumentoOperationCompleted(object arg) {
            if ((this.DeleteDocumentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteDocumentoCompleted(this, new DeleteDocumentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://arkm.vallarex.it/arkws/1/0/0/ElencoSedi", RequestNamespace="http://arkm.vallarex.it/arkws/1/0/0/", ResponseNamespace="http://arkm.vallarex.it/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataResultWS ElencoSedi(string ticket) {
            object[] results = this.Invoke("ElencoSedi", new object[] {
                        ticket});
            return ((DataResultWS)(results[0]));
        }

        /// <remarks/>
        public void ElencoSediAsync(string ticket) {
            this.ElencoSediAsync(ticket, null);
        }

        /// <remarks/>
        public void ElencoSediAsync(string ticket, object userState) {
            if ((this.ElencoSediOperationCompleted == null)) {
                this.ElencoSediOperationCompleted = new System.Threading.SendOrPostCallback(this.OnElencoSediOperationCompleted);
            }
            this.InvokeAsync("ElencoSedi", new object[] {
                        ticket}, this.ElencoSediOperationCompleted, userState);
        }

        private void OnElencoSediOperationCompleted(object arg) {
            if ((this.ElencoSediCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ElencoSediCompleted(this, new ElencoSediCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://arkm.vallarex.it/arkws/1/0/0/ElencoSediStudio", RequestNamespace="http://arkm.vallarex.it/arkws/1/0/0/", ResponseNamespace="http://arkm.vallarex.it/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataResultWS ElencoSediStudio(string ticket, string IdStudio) {
            object[] results = this.Invoke("ElencoSediStudio", new object[] {
                        ticket,
                        IdStudio});
            return ((DataResultWS)(results[0]));
        }

        /// <remarks/>
        public void ElencoSediStudioAsync(string ticket, string IdStudio) {
            this.ElencoSediStudioAsync(ticket, IdStudio, null);
        }

        /// <remarks/>
        public void ElencoSediStudioAsync(string ticket, string IdStudio, object userState) {
            if ((this.ElencoSediStudioOperationCompleted == null)) {
                this.ElencoSediStudioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnElencoSediStudioOperationCompleted);
            }
            this.InvokeAsync("ElencoSediStudio", new object[] {
                        ticket,
                        IdStudio}, this.ElencoSediStudioOperationCompleted, userState);
        }

        private void OnElencoSediStudioOperationCompleted(object arg) {
            if ((this.ElencoSediStudioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ElencoSediStudioCompleted(this, new ElencoSediStudioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://arkm.vallarex.it/arkws/1/0/0/ElencoClienti", RequestNamespace="http://arkm.vallarex.it/arkws/1/0/0/", ResponseNamespace="http://arkm.vallarex.it/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataResultWS ElencoClienti(string ticket, string IDSede) {
            object[] results = this.Invoke("ElencoClienti", new object[] {
                        ticket,
                        IDSede});
            return ((DataResultWS)(results[0]));
        }

        /// <remarks/>
        public void ElencoClientiAsync(string ticket, string IDSede) {
            this.ElencoClientiAsync(ticket, IDSede, null);
        }

        /// <remarks/>
        public void ElencoClientiAsync(string ticket, string IDSede, object userState) {
            if ((this.ElencoClientiOperationCompleted == null)) {
                this.ElencoClientiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnElencoClientiOperationCompleted);
            }
            this.InvokeAsync("ElencoClienti", new object[] {
                        ticket,
                        IDSede}, this.ElencoClientiOperationCompleted, userState);
        }

        private void OnElencoClientiOperationCompleted(object arg) {
            if ((this.ElencoClientiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ElencoClientiCompleted(this, new ElencoClientiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://arkm.vallarex.it/arkws/1/0/0/PubblicaDocumento", RequestNamespace="http://arkm.vallarex.it/arkws/1/0/0/", ResponseNamespace="http://arkm.vallarex.it/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RispostaWS PubblicaDocumento(string ticket, string IdStudio, string IdSede, int IdAnagraficaDocumento, int Versione) {
            object[] results = this.Invoke("PubblicaDocumento", new object[] {
                        ticket,
                        IdStudio,
                        IdSede,
                        IdAnagraficaDocumento,
                        Versione});
            return ((RispostaWS)(results[0]));
        }

        /// <remarks/>
        public void PubblicaDocumentoAsync(string ticket, string IdStudio, string IdSede, int IdAnagraficaDocumento, int Versione) {
            this.PubblicaDocumentoAsync(ticket, IdStudio, IdSede, IdAnagraficaDocumento, Versione, null);
        }

        /// <remarks/>
        public void PubblicaDocumentoAsync(string ticket, string IdStudio, string IdSede, int IdAnagraficaDocumento, int Versione, object userState) {
            if ((this.PubblicaDocumentoOperationCompleted == null)) {
                this.PubblicaDocumentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPubblicaDocumentoOperationCompleted);
            }
            this.InvokeAsync("PubblicaDocumento", new object[] {
                        ticket,
                        IdStudio,
                        IdSede,
                        IdAnagraficaDocumento,
                        Versione}, this.PubblicaDocumentoOperationCompleted, userState);
        }

        private void OnPubblicaDocumentoOperationCompleted(object arg) {
            if ((this.PubblicaDocumentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PubblicaDocumentoCompleted(this, new PubblicaDocumentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://arkm.vallarex.it/arkws/1/0/0/StoricizzaDocumento", RequestNamespace="http://arkm.vallarex.it/arkws/1/0/0/", ResponseNamespace="http://arkm.vallarex.it/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RispostaWS StoricizzaDocumento(string ticket, string IdStudio, string IdSede, int IdAnagraficaDocumento, int Versione) {
            object[] results = this.Invoke("StoricizzaDocumento", new object[] {
                        ticket,
                        IdStudio,
                        IdSede,
                        IdAnagraficaDocumento,
                        Versione});
            return ((RispostaWS)(results[0]));
        }

        /// <remarks/>
        public void StoricizzaDocumentoAsync(string ticket, string IdStudio, string IdSede, int IdAnagraficaDocumento, int Versione) {
            this.StoricizzaDocumentoAsync(ticket, IdStudio, IdSede, IdAnagraficaDocumento, Versione, null);
        }

        /// <remarks/>
        public void StoricizzaDocumentoAsync(string ticket, string IdStudio, string IdSede, int IdAnagraficaDocumento, int Versione, object userState) {
            if ((this.StoricizzaDocumentoOperationCompleted == null)) {
                this.StoricizzaDocumentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStoricizzaDocumentoOperationCompleted);
            }
            this.InvokeAsync("StoricizzaDocumento", new object[] {
                        ticket,
                        IdStudio,
                        IdSede,
                        IdAnagraficaDocumento,
                        Versione}, this.StoricizzaDocumentoOperationCompleted, userState);
        }

        private void OnStoricizzaDocumentoOperationCompleted(object arg) {
            if ((this.StoricizzaDocumentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StoricizzaDocumentoCompleted(this, new StoricizzaDocumentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://arkm.vallarex.it/arkws/1/0/0/GetFileTempName", RequestNamespace="http://arkm.vallarex.it/arkws/1/0/0/", ResponseNamespace="http://arkm.vallarex.it/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFileTempName() {
            object[] results = this.Invoke("GetFileTempName", new object[0]);
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetFileTempNameAsync() {
            this.GetFileTempNameAsync(null);
        }

        /// <remarks/>
        public void GetFileTempNameAsync(object userState) {
            if ((this.GetFileTempNameOperationCompleted == null)) {
                this.GetFileTempNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFileTempNameOperationCompleted);
            }
            this.InvokeAsync("GetFileTempName", new object[0], this.GetFileTempNameOperationCompleted, userState);
        }

        private void OnGetFileTempNameOperationCompleted(object arg) {
            if ((this.GetFileTempNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFileTempNameCompleted(this, new GetFileTempNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://arkm.vallarex.it/arkws/1/0/0/AppendChunk", RequestNamespace="http://arkm.vallarex.it/arkws/1/0/0/", ResponseNamespace="http://arkm.vallarex.it/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RispostaWS AppendChunk(string tempFileServer, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] buffer, long Offset, int bufferSize) {
            object[] results = this.Invoke("AppendChunk", new object[] {
                        tempFileServer,
                        buffer,
                        Offset,
                        bufferSize});
            return ((RispostaWS)(results[0]));
        }

        /// <remarks/>
        public void AppendChunkAsync(string tempFileServer, byte[] buffer, long Offset, int bufferSize) {
            this.AppendChunkAsync(tempFileServer, buffer, Offset, bufferSize, null);
        }

        /// <remarks/>
        public void AppendChunkAsync(string tempFileServer, byte[] buffer, long Offset, int bufferSize, object userState) {
            if ((this.AppendChunkOperationCompleted == null)) {
                this.AppendChunkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppendChunkOperationCompleted);
            }
            this.InvokeAsync("AppendChunk", new object[] {
                        tempFileServer,
                        buffer,
                        Offset,
                        bufferSize}, this.AppendChunkOperationCompleted, userState);
        }

        private void OnAppendChunkOperationCompleted(object arg) {
            if ((this.AppendChunkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppendChunkCompleted(this, new AppendChunkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://arkm.vallarex.it/arkws/1/0/0/ListGruppi", RequestNamespace="http://arkm.vallarex.it/arkws/1/0/0/", ResponseNamespace="http://arkm.vallarex.it/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataResultWS ListGruppi(string ticket) {
            object[] results = this.Invoke("ListGruppi", new object[] {
                        ticket});
            return ((DataResultWS)(results[0]));
        }

        /// <remarks/>
        public void ListGruppiAsync(string ticket) {
            this.ListGruppiAsync(ticket, null);
        }

        /// <remarks/>
        public void ListGruppiAsync(string ticket, object userState) {
            if ((this.ListGruppiOperationCompleted == null)) {
                this.ListGruppiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListGruppiOperationCompleted);
            }
            this.InvokeAsync("ListGruppi", new object[] {
                        ticket}, this.ListGruppiOperationCompleted, userState);
        }

        private void OnListGruppiOperationCompleted(object arg) {
            if ((this.ListGruppiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListGruppiCompleted(this, new ListGruppiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://arkm.vallarex.it/arkws/1/0/0/ListModelli", RequestNamespace="http://arkm.vallarex.it/arkws/1/0/0/", ResponseNamespace="http://arkm.vallarex.it/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataResultWS ListModelli(string ticket, string IDGruppo) {
            object[] results = this.Invoke("ListModelli", new object[] {
                        ticket,
                        IDGruppo});
            return ((DataResultWS)(results[0]));
        }

        /// <remarks/>
        public void ListModelliAsync(string ticket, string IDGruppo) {
            this.ListModelliAsync(ticket, IDGruppo, null);
        }

        /// <remarks/>
        public void ListModelliAsync(string ticket, string IDGruppo, object userState) {
            if ((this.ListModelliOperationCompleted == null)) {
                this.ListModelliOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListModelliOperationCompleted);
            }
            this.InvokeAsync("ListModelli", new object[] {
                        ticket,
                        IDGruppo}, this.ListModelliOperationCompleted, userState);
        }

        private void OnListModelliOperationCompleted(object arg) {
            if ((this.ListModelliCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListModelliCompleted(this, new ListModelliCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://arkm.vallarex.it/arkws/1/0/0/ListSottoModelli", RequestNamespace="http://arkm.vallarex.it/arkws/1/0/0/", ResponseNamespace="http://arkm.vallarex.it/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataResultWS ListSottoModelli(string ticket, string IDGruppo, string IDModello) {
            object[] results = this.Invoke("ListSottoModelli", new object[] {
                        ticket,
                        IDGruppo,
                        IDModello});
            return ((DataResultWS)(results[0]));
        }

        /// <remarks/>
        public void ListSottoModelliAsync(string ticket, string IDGruppo, string IDModello) {
            this.ListSottoModelliAsync(ticket, IDGruppo, IDModello, null);
        }

        /// <remarks/>
        public void ListSottoModelliAsync(string ticket, string IDGruppo, string IDModello, object userState) {
            if ((this.ListSottoModelliOperationCompleted == null)) {
                this.ListSottoModelliOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListSottoModelliOperationCompleted);
            }
            this.InvokeAsync("ListSottoModelli", new object[] {
                        ticket,
                        IDGruppo,
                        IDModello}, this.ListSottoModelliOperationCompleted, userState);
        }

        private void OnListSottoModelliOperationCompleted(object arg) {
            if ((this.ListSottoModelliCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListSottoModelliCompleted(this, new ListSottoModelliCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://arkm.vallarex.it/arkws/1/0/0/RegistraDocumento", RequestNamespace="http://arkm.vallarex.it/arkws/1/0/0/", ResponseNamespace="http://arkm.vallarex.it/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentResultWS RegistraDocumento(string ticket, DocumentInfoWS documentoWS, bool pubblica, bool storicizza) {
            object[] results = this.Invoke("RegistraDocumento", new object[] {
                        ticket,
                        documentoWS,
                        pubblica,
                        storicizza});
            return ((DocumentResultWS)(results[0]));
        }

        /// <remarks/>
        public void RegistraDocumentoAsync(string ticket, DocumentInfoWS documentoWS, bool pubblica, bool storicizza) {
            this.RegistraDocumentoAsync(ticket, documentoWS, pubblica, storicizza, null);
        }

        /// <remarks/>
        public void RegistraDocumentoAsync(string ticket, DocumentInfoWS documentoWS, bool pubblica, bool storicizza, object userState) {
            if ((this.RegistraDocumentoOperationCompleted == null)) {
                this.RegistraDocumentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistraDocumentoOperationCompleted);
            }
            this.InvokeAsync("RegistraDocumento", new object[] {
                        ticket,
                        documentoWS,
                        pubblica,
                        storicizza}, this.RegistraDocumentoOperationCompleted, userState);
        }

        private void OnRegistraDocumentoOperationCompleted(object arg) {
            if ((this.RegistraDocumentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegistraDocumentoCompleted(this, new RegistraDocumentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://arkm.vallarex.it/arkws/1/0/0/RegistraCedolino", RequestNamespace="http://arkm.vallarex.it/arkws/1/0/0/", ResponseNamespace="http://arkm.vallarex.it/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentResultWS RegistraCedolino(string ticket, CedolinoWS cedolinoWS, DittaWS dittaWS, FilialeWS filialeWS, CentroCostoWS[] centricostoWS, bool pubblica, bool storicizza) {
            object[] results = this.Invoke("RegistraCedolino", new object[] {
                        ticket,
                        cedolinoWS,
                        dittaWS,
                        filialeWS,
                        centricostoWS,
                        pubblica,
                        storicizza});
            return ((DocumentResultWS)(results[0]));
        }

        /// <remarks/>
        public void RegistraCedolinoAsync(string ticket, CedolinoWS cedolinoWS, DittaWS dittaWS, FilialeWS filialeWS, CentroCostoWS[] centricostoWS, bool pubblica, bool storicizza) {
            this.RegistraCedolinoAsync(ticket, cedolinoWS, dittaWS, filialeWS, centricostoWS, pubblica, storicizza, null);
        }

        /// <remarks/>
        public void RegistraCedolinoAsync(string ticket, CedolinoWS cedolinoWS, DittaWS dittaWS, FilialeWS filialeWS, CentroCostoWS[] centricostoWS, bool pubblica, bool storicizza, object userState) {
            if ((this.RegistraCedolinoOperationCompleted == null)) {
                this.RegistraCedolinoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistraCedolinoOperationCompleted);
            }
            this.InvokeAsync("RegistraCedolino", new object[] {
                        ticket,
                        cedolinoWS,
                        dittaWS,
                        filialeWS,
                        centricostoWS,
                        pubblica,
                        storicizza}, this.RegistraCedolinoOperationCompleted, userState);
        }

        private void OnRegistraCedolinoOperationCompleted(object arg) {
            if ((this.RegistraCedolinoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegistraCedolinoCompleted(this, new RegistraCedolinoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://arkm.vallarex.it/arkws/1/0/0/GetUrlWS", RequestNamespace="http://arkm.vallarex.it/arkws/1/0/0/", ResponseNamespace="http://arkm.vallarex.it/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUrlWS() {
            object[] results = this.Invoke("GetUrlWS", new object[0]);
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetUrlWSAsync() {
            this.GetUrlWSAsync(null);
        }

        /// <remarks/>
        public void GetUrlWSAsync(object userState) {
            if ((this.GetUrlWSOperationCompleted == null)) {
                this.GetUrlWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUrlWSOperationCompleted);
            }
            this.InvokeAsync("GetUrlWS", new object[0], this.GetUrlWSOperationCompleted, userState);
        }

        private void OnGetUrlWSOperationCompleted(object arg) {
            if ((this.GetUrlWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUrlWSCompleted(this, new GetUrlWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://arkm.vallarex.it/arkws/1/0/0/AcquisisciFileSpool", RequestNamespace="http://arkm.vallarex.it/arkws/1/0/0/", ResponseNamespace="http://arkm.vallarex.it/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RispostaWS AcquisisciFileSpool(string ticket, string FileServer, string IdStudio, string IdSede) {
            object[] results = this.Invoke("AcquisisciFileSpool", new object[] {
                        ticket,
                        FileServer,
                        IdStudio,
                        IdSede});
            return ((RispostaWS)(results[0]));
        }

        /// <remarks/>
        public void AcquisisciFileSpoolAsync(string ticket, string FileServer, string IdStudio, string IdSede) {
            this.AcquisisciFileSpoolAsync(ticket, FileServer, IdStudio, IdSede, null);
        }

        /// <remarks/>
        public void AcquisisciFileSpoolAsync(string ticket, string FileServer, string IdStudio, string IdSede, object userState) {
            if ((this.AcquisisciFileSpoolOperationCompleted == null)) {
                this.AcquisisciFileSpoolOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquisisciFileSpoolOperationCompleted);
            }
            this.InvokeAsync("AcquisisciFileSpool", new object[] {
                        ticket,
                        FileServer,
                        IdStudio,
                        IdSede}, this.AcquisisciFileSpoolOperationCompleted, userState);
        }

        private void OnAcquisisciFileSpoolOperationCompleted(object arg) {
            if ((this.AcquisisciFileSpoolCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AcquisisciFileSpoolCompleted(this, new AcquisisciFileSpoolCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
