namespace RalraRa.ArkManagement {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(baseEntity))]
    [System.Web.Services.WebServiceBindingAttribute(Name="ArkManagementSoap", Namespace="http://service.example/arkws/1/0/0/")]
    public class ArkManagement : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback CreateOperatoreLicenzaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCodiceProfiloOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateSedeOperationCompleted;
        
        private System.Threading.SendOrPostCallback AttachRivenditoreOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateStudioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadSedeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadStudioOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateStudioOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteStudioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListStudiOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateOperatoreOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadOperatoreOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateOperatoreOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteOperatoreOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPersonaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListOperatoriOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadClienteByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateClientiOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListClientiOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateGruppoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateModelloOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateSottomodelloOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateGruppoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateModelloOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSottomodelloOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteGruppoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteModelloOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteSottomodelloOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadInfoOperatoreByProfOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        public ArkManagement() {
            this.Url = global::RalraRa.Properties.Settings.Default.RalraRa_ArkManagement_ArkManagement;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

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

        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public event CreateOperatoreLicenzaCompletedEventHandler CreateOperatoreLicenzaCompleted;

        public event GetCodiceProfiloCompletedEventHandler GetCodiceProfiloCompleted;

        public event CreateSedeCompletedEventHandler CreateSedeCompleted;

        public event AttachRivenditoreCompletedEventHandler AttachRivenditoreCompleted;

        public event CreateStudioCompletedEventHandler CreateStudioCompleted;

        public event ReadSedeCompletedEventHandler ReadSedeCompleted;

        public event ReadStudioCompletedEventHandler ReadStudioCompleted;

        public event UpdateStudioCompletedEventHandler UpdateStudioCompleted;

        public event DeleteStudioCompletedEventHandler DeleteStudioCompleted;

        public event ListStudiCompletedEventHandler ListStudiCompleted;

        public event CreateOperatoreCompletedEventHandler CreateOperatoreCompleted;

        public event ReadOperatoreCompletedEventHandler ReadOperatoreCompleted;

        public event UpdateOperatoreCompletedEventHandler UpdateOperatoreCompleted;

        public event DeleteOperatoreCompletedEventHandler DeleteOperatoreCompleted;

        public event GetPersonaCompletedEventHandler GetPersonaCompleted;

        public event ListOperatoriCompletedEventHandler ListOperatoriCompleted;

        public event CreateClienteCompletedEventHandler CreateClienteCompleted;

        public event ReadClienteCompletedEventHandler ReadClienteCompleted;

        public event ReadClienteByIdCompletedEventHandler ReadClienteByIdCompleted;

        public event UpdateClienteCompletedEventHandler UpdateClienteCompleted;

        public event UpdateClientiCompletedEventHandler UpdateClientiCompleted;

        public event DeleteClienteCompletedEventHandler DeleteClienteCompleted;

        public event ListClientiCompletedEventHandler ListClientiCompleted;

        public event CreateGruppoCompletedEventHandler CreateGruppoCompleted;

        public event CreateModelloCompletedEventHandler CreateModelloCompleted;

        public event CreateSottomodelloCompletedEventHandler CreateSottomodelloCompleted;

        public event UpdateGruppoCompletedEventHandler UpdateGruppoCompleted;

        public event UpdateModelloCompletedEventHandler UpdateModelloCompleted;

        public event UpdateSottomodelloCompletedEventHandler UpdateSottomodelloCompleted;

        public event DeleteGruppoCompletedEventHandler DeleteGruppoCompleted;

        public event DeleteModelloCompletedEventHandler DeleteModelloCompleted;

        public event DeleteSottomodelloCompletedEventHandler DeleteSottomodelloCompleted;

        public event ReadInfoOperatoreByProfCompletedEventHandler ReadInfoOperatoreByProfCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/arkws/1/0/0/CreateOperatoreLicenza", RequestNamespace="http://service.example/arkws/1/0/0/", ResponseNamespace="http://service.example/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RispostaWS CreateOperatoreLicenza(string ticket, string username, string passwordTemporanea, string nome, string cognome, string email, string idStudio, string chiaveFisica, string codiceAttivazione, int nAnagrafica, int nLogin, int spazioMax) {
            object[] results = this.Invoke("CreateOperatoreLicenza", new object[] {
                        ticket,
                        username,
                        passwordTemporanea,
                        nome,
                        cognome,
                        email,
                        idStudio,
                        chiaveFisica,
                        codiceAttivazione,
                        nAnagrafica,
                        nLogin,
                        spazioMax});
            return ((RispostaWS)(results[0]));
        }
        
        public void CreateOperatoreLicenzaAsync(string ticket, string username, string passwordTemporanea, string nome, string cognome, string email, string idStudio, string chiaveFisica, string codiceAttivazione, int nAnagrafica, int nLogin, int spazioMax) {
            this.CreateOperatoreLicenzaAsync(ticket, username, passwordTemporanea, nome, cognome, email, idStudio, chiaveFisica, codiceAttivazione, nAnagrafica, nLogin, spazioMax, null);
        }
        
        public void CreateOperatoreLicenzaAsync(string ticket, string username, string passwordTemporanea, string nome, string cognome, string email, string idStudio, string chiaveFisica, string codiceAttivazione, int nAnagrafica, int nLogin, int spazioMax, object userState) {
            if ((this.CreateOperatoreLicenzaOperationCompleted == null)) {
                this.CreateOperatoreLicenzaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateOperatoreLicenzaOperationCompleted);
            }
            this.InvokeAsync("CreateOperatoreLicenza", new object[] {
                        ticket,
                        username,
                        passwordTemporanea,
                        nome,
                        cognome,
                        email,
                        idStudio,
                        chiaveFisica,
                        codiceAttivazione,
                        nAnagrafica,
                        nLogin,
                        spazioMax}, this.CreateOperatoreLicenzaOperationCompleted, userState);
        }
        
        private void OnCreateOperatoreLicenzaOperationCompleted(object arg) {
            if ((this.CreateOperatoreLicenzaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateOperatoreLicenzaCompleted(this, new CreateOperatoreLicenzaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/arkws/1/0/0/GetCodiceProfilo", RequestNamespace="http://service.example/arkws/1/0/0/", ResponseNamespace="http://service.example/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetCodiceProfilo(codiceProfiloAccesso codiceProfiloAccesso) {
            object[] results = this.Invoke("GetCodiceProfilo", new object[] {
                        codiceProfiloAccesso});
            return ((int)(results[0]));
        }
        
        public void GetCodiceProfiloAsync(codiceProfiloAccesso codiceProfiloAccesso) {
            this.GetCodiceProfiloAsync(codiceProfiloAccesso, null);
        }
        
        public void GetCodiceProfiloAsync(codiceProfiloAccesso codiceProfiloAccesso, object userState) {
            if ((this.GetCodiceProfiloOperationCompleted == null)) {
                this.GetCodiceProfiloOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCodiceProfiloOperationCompleted);
            }
            this.InvokeAsync("GetCodiceProfilo", new object[] {
                        codiceProfiloAccesso}, this.GetCodiceProfiloOperationCompleted, userState);
        }
        
        private void OnGetCodiceProfiloOperationCompleted(object arg) {
            if ((this.GetCodiceProfiloCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCodiceProfiloCompleted(this, new GetCodiceProfiloCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/arkws/1/0/0/CreateSede", RequestNamespace="http://service.example/arkws/1/0/0/", ResponseNamespace="http://service.example/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RispostaWS CreateSede(string ticket, SedeWS sedeWS) {
            object[] results = this.Invoke("CreateSede", new object[] {
                        ticket,
                        sedeWS});
            return ((RispostaWS)(results[0]));
        }
        
        public void CreateSedeAsync(string ticket, SedeWS sedeWS) {
            this.CreateSedeAsync(ticket, sedeWS, null);
        }
        
        public void CreateSedeAsync(string ticket, SedeWS sedeWS, object userState) {
            if ((this.CreateSedeOperationCompleted == null)) {
                this.CreateSedeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateSedeOperationCompleted);
            }
            this.InvokeAsync("CreateSede", new object[] {
                        ticket,
                        sedeWS}, this.CreateSedeOperationCompleted, userState);
        }
        
        private void OnCreateSedeOperationCompleted(object arg) {
            if ((this.CreateSedeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateSedeCompleted(this, new CreateSedeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/arkws/1/0/0/AttachRivenditore", RequestNamespace="http://service.example/arkws/1/0/0/", ResponseNamespace="http://service.example/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RispostaWS AttachRivenditore(string ticket, string IdStudio, string codiceRivenditore, string denominazione, string email) {
            object[] results = this.Invoke("AttachRivenditore", new object[] {
                        ticket,
                        IdStudio,
                        codiceRivenditore,
                        denominazione,
                        email});
            return ((RispostaWS)(results[0]));
        }
        
        public void AttachRivenditoreAsync(string ticket, string IdStudio, string codiceRivenditore, string denominazione, string email) {
            this.AttachRivenditoreAsync(ticket, IdStudio, codiceRivenditore, denominazione, email, null);
        }
        
        public void AttachRivenditoreAsync(string ticket, string IdStudio, string codiceRivenditore, string denominazione, string email, object userState) {
            if ((this.AttachRivenditoreOperationCompleted == null)) {
                this.AttachRivenditoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAttachRivenditoreOperationCompleted);
            }
            this.InvokeAsync("AttachRivenditore", new object[] {
                        ticket,
                        IdStudio,
                        codiceRivenditore,
                        denominazione,
                        email}, this.AttachRivenditoreOperationCompleted, userState);
        }
        
        private void OnAttachRivenditoreOperationCompleted(object arg) {
            if ((this.AttachRivenditoreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AttachRivenditoreCompleted(this, new AttachRivenditoreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/arkws/1/0/0/CreateStudio", RequestNamespace="http://service.example/arkws/1/0/0/", ResponseNamespace="http://service.example/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RispostaWS CreateStudio(string ticket, StudioWS StudioWS) {
            object[] results = this.Invoke("CreateStudio", new object[] {
                        ticket,
                        StudioWS});
            return ((RispostaWS)(results[0]));
        }
        
        public void CreateStudioAsync(string ticket, StudioWS StudioWS) {
            this.CreateStudioAsync(ticket, StudioWS, null);
        }
        
        public void CreateStudioAsync(string ticket, StudioWS StudioWS, object userState) {
            if ((this.CreateStudioOperationCompleted == null)) {
                this.CreateStudioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateStudioOperationCompleted);
            }
            this.InvokeAsync("CreateStudio", new object[] {
                        ticket,
                        StudioWS}, this.CreateStudioOperationCompleted, userState);
        }
        
        private void OnCreateStudioOperationCompleted(object arg) {
            if ((this.CreateStudioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateStudioCompleted(this, new CreateStudioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/arkws/1/0/0/ReadSede", RequestNamespace="http://service.example/arkws/1/0/0/", ResponseNamespace="http://service.example/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SedeWS ReadSede(string ticket, string IDStudio, string IDSede) {
            object[] results = this.Invoke("ReadSede", new object[] {
                        ticket,
                        IDStudio,
                        IDSede});
            return ((SedeWS)(results[0]));
        }
        
        public void ReadSedeAsync(string ticket, string IDStudio, string IDSede) {
            this.ReadSedeAsync(ticket, IDStudio, IDSede, null);
        }
        
        public void ReadSedeAsync(string ticket, string IDStudio, string IDSede, object userState) {
            if ((this.ReadSedeOperationCompleted == null)) {
                this.ReadSedeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadSedeOperationCompleted);
            }
            this.InvokeAsync("ReadSede", new object[] {
                        ticket,
                        IDStudio,
                        IDSede}, this.ReadSedeOperationCompleted, userState);
        }
        
        private void OnReadSedeOperationCompleted(object arg) {
            if ((this.ReadSedeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadSedeCompleted(this, new ReadSedeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/arkws/1/0/0/ReadStudio", RequestNamespace="http://service.example/arkws/1/0/0/", ResponseNamespace="http://service.example/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StudioWS ReadStudio(string ticket, string IDStudio) {
            object[] results = this.Invoke("ReadStudio", new object[] {
                        ticket,
                        IDStudio});
            return ((StudioWS)(results[0]));
        }
        
        public void ReadStudioAsync(string ticket, string IDStudio) {
            this.ReadStudioAsync(ticket, IDStudio, null);
        }
        
        public void ReadStudioAsync(string ticket, string IDStudio, object userState) {
            if ((this.ReadStudioOperationCompleted == null)) {
                this.ReadStudioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadStudioOperationCompleted);
            }
            this.InvokeAsync("ReadStudio", new object[] {
                        ticket,
                        IDStudio}, this.ReadStudioOperationCompleted, userState);
        }
        
        private void OnReadStudioOperationCompleted(object arg) {
            if ((this.ReadStudioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadStudioCompleted(this, new ReadStudioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/arkws/1/0/0/UpdateStudio", RequestNamespace="http://service.example/arkws/1/0/0/", ResponseNamespace="http://service.example/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RispostaWS UpdateStudio(string ticket, StudioWS StudioWS) {
            object[] results = this.Invoke("UpdateStudio", new object[] {
                        ticket,
                        StudioWS});
            return ((RispostaWS)(results[0]));
        }
        
        public void UpdateStudioAsync(string ticket, StudioWS StudioWS) {
            this.UpdateStudioAsync(ticket, StudioWS, null);
        }
        
        public void UpdateStudioAsync(string ticket, StudioWS StudioWS, object userState) {
            if ((this.UpdateStudioOperationCompleted == null)) {
                this.UpdateStudioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateStudioOperationCompleted);
            }
            this.InvokeAsync("UpdateStudio", new object[] {
                        ticket,
                        StudioWS}, this.UpdateStudioOperationCompleted, userState);
        }
        
        private void OnUpdateStudioOperationCompleted(object arg) {
            if ((this.UpdateStudioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateStudioCompleted(this, new UpdateStudioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/arkws/1/0/0/DeleteStudio", RequestNamespace="http://service.example/arkws/1/0/0/", ResponseNamespace="http://service.example/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RispostaWS DeleteStudio(string ticket, string IDStudio) {
            object[] results = this.Invoke("DeleteStudio", new object[] {
                        ticket,
                        IDStudio});
            return ((RispostaWS)(results[0]));
        }
        
        public void DeleteStudioAsync(string ticket, string IDStudio) {
            this.DeleteStudioAsync(ticket, IDStudio, null);
        }
        
        public void DeleteStudioAsync(string ticket, string IDStudio, object userState) {
            if ((this.DeleteStudioOperationCompleted == null)) {
                this.DeleteStudioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteStudioOperationCompleted);
            }
            this.InvokeAsync("DeleteStudio", new object[] {
                        ticket,
                        IDStudio}, this.DeleteStudioOperationCompleted, userState);
        }
        
        private void OnDeleteStudioOperationCompleted(object arg) {
            if ((this.DeleteStudioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteStudioCompleted(this, new DeleteStudioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/arkws/1/0/0/ListStudi", RequestNamespace="http://service.example/arkws/1/0/0/", ResponseNamespace="http://service.example/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataResultWS ListStudi(string ticket, StudioWS StudioWS) {
            object[] results = this.Invoke("ListStudi", new object[] {
                        ticket,
                        StudioWS});
            return ((DataResultWS)(results[0]));
        }
        
        public void ListStudiAsync(string ticket, StudioWS StudioWS) {
            this.ListStudiAsync(ticket, StudioWS, null);
        }
        
        public void ListStudiAsync(string ticket, StudioWS StudioWS, object userState) {
            if ((this.ListStudiOperationCompleted == null)) {
                this.ListStudiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListStudiOperationCompleted);
            }
            this.InvokeAsync("ListStudi", new object[] {
                        ticket,
                        StudioWS}, this.ListStudiOperationCompleted, userState);
        }
        
        private void OnListStudiOperationCompleted(object arg) {
            if ((this.ListStudiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListStudiCompleted(this, new ListStudiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/arkws/1/0/0/CreateOperatore", RequestNamespace="http://service.example/arkws/1/0/0/", ResponseNamespace="http://service.example/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RispostaWS CreateOperatore(string ticket, OperatoreWS OperatoreWS) {
            object[] results = this.Invoke("CreateOperatore", new object[] {
                        ticket,
                        OperatoreWS});
            return ((RispostaWS)(results[0]));
        }
        
        public void CreateOperatoreAsync(string ticket, OperatoreWS OperatoreWS) {
            this.CreateOperatoreAsync(ticket, OperatoreWS, null);
        }
        
        public void CreateOperatoreAsync(string ticket, OperatoreWS OperatoreWS, object userState) {
            if ((this.CreateOperatoreOperationCompleted == null)) {
                this.CreateOperatoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateOperatoreOperationCompleted);
            }
            this.InvokeAsync("CreateOperatore", new object[] {
                        ticket,
                        OperatoreWS}, this.CreateOperatoreOperationCompleted, userState);
        }
        
        private void OnCreateOperatoreOperationCompleted(object arg) {
            if ((this.CreateOperatoreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateOperatoreCompleted(this, new CreateOperatoreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/arkws/1/0/0/ReadOperatore", RequestNamespace="http://service.example/arkws/1/0/0/", ResponseNamespace="http://service.example/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OperatoreWS ReadOperatore(string ticket, string userID) {
            object[] results = this.Invoke("ReadOperatore", new object[] {
                        ticket,
                        userID});
            return ((OperatoreWS)(results[0]));
        }
        
        public void ReadOperatoreAsync(string ticket, string userID) {
            this.ReadOperatoreAsync(ticket, userID, null);
        }
        
        public void ReadOperatoreAsync(string ticket, string userID, object userState) {
            if ((this.ReadOperatoreOperationCompleted == null)) {
                this.ReadOperatoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadOperatoreOperationCompleted);
            }
            this.InvokeAsync("ReadOperatore", new object[] {
                        ticket,
                        userID}, this.ReadOperatoreOperationCompleted, userState);
        }
        
        private void OnReadOperatoreOperationCompleted(object arg) {
            if ((this.ReadOperatoreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadOperatoreCompleted(this, new ReadOperatoreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/arkws/1/0/0/UpdateOperatore", RequestNamespace="http://service.example/arkws/1/0/0/", ResponseNamespace="http://service.example/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RispostaWS UpdateOperatore(string ticket, OperatoreWS OperatoreWS) {
            object[] results = this.Invoke("UpdateOperatore", new object[] {
                        ticket,
                        OperatoreWS});
            return ((RispostaWS)(results[0]));
        }
        
        public void UpdateOperatoreAsync(string ticket, OperatoreWS OperatoreWS) {
            this.UpdateOperatoreAsync(ticket, OperatoreWS, null);
        }
        
        public void UpdateOperatoreAsync(string ticket, OperatoreWS OperatoreWS, object userState) {
            if ((this.UpdateOperatoreOperationCompleted == null)) {
                this.UpdateOperatoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateOperatoreOperationCompleted);
            }
            this.InvokeAsync("UpdateOperatore", new object[] {
                        ticket,
                        OperatoreWS}, this.UpdateOperatoreOperationCompleted, userState);
        }
        
        private void OnUpdateOperatoreOperationCompleted(object arg) {
            if ((this.UpdateOperatoreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateOperatoreCompleted(this, new UpdateOperatoreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/arkws/1/0/0/DeleteOperatore", RequestNamespace="http://service.example/arkws/1/0/0/", ResponseNamespace="http://service.example/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RispostaWS DeleteOperatore(string ticket, string userID) {
            object[] results = this.Invoke("DeleteOperatore", new object[] {
                        ticket,
                        userID});
            return ((RispostaWS)(results[0]));
        }
        
        public void DeleteOperatoreAsync(string ticket, string userID) {
            this.DeleteOperatoreAsync(ticket, userID, null);
        }
        
        public void DeleteOperatoreAsync(string ticket, string userID, object userState) {
            if ((this.DeleteOperatoreOperationCompleted == null)) {
                this.DeleteOperatoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteOperatoreOperationCompleted);
            }
            this.InvokeAsync("DeleteOperatore", new object[] {
                        ticket,
                        userID}, this.DeleteOperatoreOperationCompleted, userState);
        }
        
        private void OnDeleteOperatoreOperationCompleted(object arg) {
            if ((this.DeleteOperatoreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteOperatoreCompleted(this, new DeleteOperatoreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/arkws/1/0/0/GetPersona", RequestNamespace="http://service.example/arkws/1/0/0/", ResponseNamespace="http://service.example/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Persona GetPersona(string ticket, int idOperatore) {
            object[] results = this.Invoke("GetPersona", new object[] {
                        ticket,
                        idOperatore});
            return ((Persona)(results[0]));
        }
        
        public void GetPersonaAsync(string ticket, int idOperatore) {
            this.GetPersonaAsync(ticket, idOperatore, null);
        }
        
        public void GetPersonaAsync(string ticket, int idOperatore, object userState) {
            if ((this.GetPersonaOperationCompleted == null)) {
                this.GetPersonaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPersonaOperationCompleted);
            }
            this.InvokeAsync("GetPersona", new object[] {
                        ticket,
                        idOperatore}, this.GetPersonaOperationCompleted, userState);
        }
        
        private void OnGetPersonaOperationCompleted(object arg) {
            if ((this.GetPersonaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPersonaCompleted(this, new GetPersonaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/arkws/1/0/0/ListOperatori", RequestNamespace="http://service.example/arkws/1/0/0/", ResponseNamespace="http://service.example/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataResultWS ListOperatori(string ticket, OperatoreWS OperatoreWS) {
            object[] results = this.Invoke("ListOperatori", new object[] {
                        ticket,
                        OperatoreWS});
            return ((DataResultWS)(results[0]));
        }
        
        public void ListOperatoriAsync(string ticket, OperatoreWS OperatoreWS) {
            this.ListOperatoriAsync(ticket, OperatoreWS, null);
        }
        
        public void ListOperatoriAsync(string ticket, OperatoreWS OperatoreWS, object userState) {
            if ((this.ListOperatoriOperationCompleted == null)) {
                this.ListOperatoriOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListOperatoriOperationCompleted);
            }
            this.InvokeAsync("ListOperatori", new object[] {
                        ticket,
                        OperatoreWS}, this.ListOperatoriOperationCompleted, userState);
        }
        
        private void OnListOperatoriOperationCompleted(object arg) {
            if ((this.ListOperatoriCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListOperatoriCompleted(this, new ListOperatoriCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/arkws/1/0/0/CreateCliente", RequestNamespace="http://service.example/arkws/1/0/0/", ResponseNamespace="http://service.example/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RispostaWS CreateCliente(string ticket, ClienteWS ClienteWS) {
            object[] results = this.Invoke("CreateCliente", new object[] {
                        ticket,
                        ClienteWS});
            return ((RispostaWS)(results[0]));
        }
        
        public void CreateClienteAsync(string ticket, ClienteWS ClienteWS) {
            this.CreateClienteAsync(ticket, ClienteWS, null);
        }
        
        public void CreateClienteAsync(string ticket, ClienteWS ClienteWS, object userState) {
            if ((this.CreateClienteOperationCompleted == null)) {
                this.CreateClienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateClienteOperationCompleted);
            }
            this.InvokeAsync("CreateCliente", new object[] {
                        ticket,
                        ClienteWS}, this.CreateClienteOperationCompleted, userState);
        }
        
        private void OnCreateClienteOperationCompleted(object arg) {
            if ((this.CreateClienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateClienteCompleted(this, new CreateClienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/arkws/1/0/0/ReadCliente", RequestNamespace="http://service.example/arkws/1/0/0/", ResponseNamespace="http://service.example/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClienteWS ReadCliente(string ticket, string IDStudio, string IDSede, string IDCliente) {
            object[] results = this.Invoke("ReadCliente", new object[] {
                        ticket,
                        IDStudio,
                        IDSede,
                        IDCliente});
            return ((ClienteWS)(results[0]));
        }
        
        public void ReadClienteAsync(string ticket, string IDStudio, string IDSede, string IDCliente) {
            this.ReadClienteAsync(ticket, IDStudio, IDSede, IDCliente, null);
        }
        
        public void ReadClienteAsync(string ticket, string IDStudio, string IDSede, string IDCliente, object userState) {
            if ((this.ReadClienteOperationCompleted == null)) {
                this.ReadClienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadClienteOperationCompleted);
            }
            this.InvokeAsync("ReadCliente", new object[] {
                        ticket,
                        IDStudio,
                        IDSede,
                        IDCliente}, this.ReadClienteOperationCompleted, userState);
        }
        
        private void OnReadClienteOperationCompleted(object arg) {
            if ((this.ReadClienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadClienteCompleted(this, new ReadClienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/arkws/1/0/0/ReadClienteById", RequestNamespace="http://service.example/arkws/1/0/0/", ResponseNamespace="http://service.example/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClienteWS ReadClienteById(string ticket, int IDCliente) {
            object[] results = this.Invoke("ReadClienteById", new object[] {
                        ticket,
                        IDCliente});
            return ((ClienteWS)(results[0]));
        }
        
        public void ReadClienteByIdAsync(string ticket, int IDCliente) {
            this.ReadClienteByIdAsync(ticket, IDCliente, null);
        }
        
        public void ReadClienteByIdAsync(string ticket, int IDCliente, object userState) {
            if ((this.ReadClienteByIdOperationCompleted == null)) {
                this.ReadClienteByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadClienteByIdOperationCompleted);
            }
            this.InvokeAsync("ReadClienteById", new object[] {
                        ticket,
                        IDCliente}, this.ReadClienteByIdOperationCompleted, userState);
        }
        
        private void OnReadClienteByIdOperationCompleted(object arg) {
            if ((this.ReadClienteByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadClienteByIdCompleted(this, new ReadClienteByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/arkws/1/0/0/UpdateCliente", RequestNamespace="http://service.example/arkws/1/0/0/", ResponseNamespace="http://service.example/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RispostaWS UpdateCliente(string ticket, ClienteWS ClienteWS) {
            object[] results = this.Invoke("UpdateCliente", new object[] {
                        ticket,
                        ClienteWS});
            return ((RispostaWS)(results[0]));
        }
        
        public void UpdateClienteAsync(string ticket, ClienteWS ClienteWS) {
            this.UpdateClienteAsync(ticket, ClienteWS, null);
        }
        
        public void UpdateClienteAsync(string ticket, ClienteWS ClienteWS, object userState) {
            if ((this.UpdateClienteOperationCompleted == null)) {
                this.UpdateClienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateClienteOperationCompleted);
            }
            this.InvokeAsync("UpdateCliente", new object[] {
                        ticket,
                        ClienteWS}, this.UpdateClienteOperationCompleted, userState);
        }
        
        private void OnUpdateClienteOperationCompleted(object arg) {
            if ((this.UpdateClienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateClienteCompleted(this, new UpdateClienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/arkws/1/0/0/UpdateClienti", RequestNamespace="http://service.example/arkws/1/0/0/", ResponseNamespace="http://service.example/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RispostaWS UpdateClienti(string ticket, ClienteWS[] ClientiWS) {
            object[] results = this.Invoke("UpdateClienti", new object[] {
                        ticket,
                        ClientiWS});
            return ((RispostaWS)(results[0]));
        }
        
        public void UpdateClientiAsync(string ticket, ClienteWS[] ClientiWS) {
            this.UpdateClientiAsync(ticket, ClientiWS, null);
        }
        
        public void UpdateClientiAsync(string ticket, ClienteWS[] ClientiWS, object userState) {
            if ((this.UpdateClientiOperationCompleted == null)) {
                this.UpdateClientiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateClientiOperationCompleted);
            }
            this.InvokeAsync("UpdateClienti", new object[] {
                        ticket,
                        ClientiWS}, this.UpdateClientiOperationCompleted, userState);
        }
        
        private void OnUpdateClientiOperationCompleted(object arg) {
            if ((this.UpdateClientiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateClientiCompleted(this, new UpdateClientiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/arkws/1/0/0/DeleteCliente", RequestNamespace="http://service.example/arkws/1/0/0/", ResponseNamespace="http://service.example/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RispostaWS DeleteCliente(string ticket, string IDStudio, string IDSede, string IDCliente) {
            object[] results = this.Invoke("DeleteCliente", new object[] {
                        ticket,
                        IDStudio,
                        IDSede,
                        IDCliente});
            return ((RispostaWS)(results[0]));
        }
        
        public void DeleteClienteAsync(string ticket, string IDStudio, string IDSede, string IDCliente) {
            this.DeleteClienteAsync(ticket, IDStudio, IDSede, IDCliente, null);
        }
        
        public void DeleteClienteAsync(string ticket, string IDStudio, string IDSede, string IDCliente, object userState) {
            if ((this.DeleteClienteOperationCompleted == null)) {
                this.DeleteClienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteClienteOperationCompleted);
            }
            this.InvokeAsync("DeleteCliente", new object[] {
                        ticket,
                        IDStudio,
                        IDSede,
                        IDCliente}, this.DeleteClienteOperationCompleted, userState);
        }
        
        private void OnDeleteClienteOperationCompleted(object arg) {
            if ((this.DeleteClienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteClienteCompleted(this, new DeleteClienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/arkws/1/0/0/ListClienti", RequestNamespace="http://service.example/arkws/1/0/0/", ResponseNamespace="http://service.example/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataResultWS ListClienti(string ticket, ClienteWS ClienteWS) {
            object[] results = this.Invoke("ListClienti", new object[] {
                        ticket,
                        ClienteWS});
            return ((DataResultWS)(results[0]));
        }
        
        public void ListClientiAsync(string ticket, ClienteWS ClienteWS) {
            this.ListClientiAsync(ticket, ClienteWS, null);
        }
        
        public void ListClientiAsync(string ticket, ClienteWS ClienteWS, object userState) {
            if ((this.ListClientiOperationCompleted == null)) {
                this.ListClientiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListClientiOperationCompleted);
            }
            this.InvokeAsync("ListClienti", new object[] {
                        ticket,
                        ClienteWS}, this.ListClientiOperationCompleted, userState);
        }
        
        private void OnListClientiOperationCompleted(object arg) {
            if ((this.ListClientiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListClientiCompleted(this, new ListClientiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/arkws/1/0/0/CreateGruppo", RequestNamespace="http://service.example/arkws/1/0/0/", ResponseNamespace="http://service.example/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RispostaWS CreateGruppo(string ticket, GruppoWS gruppoWS) {
            object[] results = this.Invoke("CreateGruppo", new object[] {
                        ticket,
                        gruppoWS});
            return ((RispostaWS)(results[0]));
        }
        
        public void CreateGruppoAsync(string ticket, GruppoWS gruppoWS) {
            this.CreateGruppoAsync(ticket, gruppoWS, null);
        }
        
        public void CreateGruppoAsync(string ticket, GruppoWS gruppoWS, object userState) {
            if ((this.CreateGruppoOperationCompleted == null)) {
                this.CreateGruppoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateGruppoOperationCompleted);
            }
            this.InvokeAsync("CreateGruppo", new object[] {
                        ticket,
                        gruppoWS}, this.CreateGruppoOperationCompleted, userState);
        }
        
        private void OnCreateGruppoOperationCompleted(object arg) {
            if ((this.CreateGruppoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateGruppoCompleted(this, new CreateGruppoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/arkws/1/0/0/CreateModello", RequestNamespace="http://service.example/arkws/1/0/0/", ResponseNamespace="http://service.example/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RispostaWS CreateModello(string ticket, ModelloWS modelloWS) {
            object[] results = this.Invoke("CreateModello", new object[] {
                        ticket,
                        modelloWS});
            return ((RispostaWS)(results[0]));
        }
        
        public void CreateModelloAsync(string ticket, ModelloWS modelloWS) {
            this.CreateModelloAsync(ticket, modelloWS, null);
        }
        
        public void CreateModelloAsync(string ticket, ModelloWS modelloWS, object userState) {
            if ((this.CreateModelloOperationCompleted == null)) {
                this.CreateModelloOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateModelloOperationCompleted);
            }
            this.InvokeAsync("CreateModello", new object[] {
                        ticket,
                        modelloWS}, this.CreateModelloOperationCompleted, userState);
        }
        
        private void OnCreateModelloOperationCompleted(object arg) {
            if ((this.CreateModelloCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateModelloCompleted(this, new CreateModelloCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/arkws/1/0/0/CreateSottomodello", RequestNamespace="http://service.example/arkws/1/0/0/", ResponseNamespace="http://service.example/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RispostaWS CreateSottomodello(string ticket, SottomodelloWS sottomodelloWS) {
            object[] results = this.Invoke("CreateSottomodello", new object[] {
                        ticket,
                        sottomodelloWS});
            return ((RispostaWS)(results[0]));
        }
        
        public void CreateSottomodelloAsync(string ticket, SottomodelloWS sottomodelloWS) {
            this.CreateSottomodelloAsync(ticket, sottomodelloWS, null);
        }
        
        public void CreateSottomodelloAsync(string ticket, SottomodelloWS sottomodelloWS, object userState) {
            if ((this.CreateSottomodelloOperationCompleted == null)) {
                this.CreateSottomodelloOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateSottomodelloOperationCompleted);
            }
            this.InvokeAsync("CreateSottomodello", new object[] {
                        ticket,
                        sottomodelloWS}, this.CreateSottomodelloOperationCompleted, userState);
        }
        
        private void OnCreateSottomodelloOperationCompleted(object arg) {
            if ((this.CreateSottomodelloCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateSottomodelloCompleted(this, new CreateSottomodelloCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/arkws/1/0/0/UpdateGruppo", RequestNamespace="http://service.example/arkws/1/0/0/", ResponseNamespace="http://service.example/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RispostaWS UpdateGruppo(string ticket, GruppoWS gruppoWS) {
            object[] results = this.Invoke("UpdateGruppo", new object[] {
                        ticket,
                        gruppoWS});
            return ((RispostaWS)(results[0]));
        }
        
        public void UpdateGruppoAsync(string ticket, GruppoWS gruppoWS) {
            this.UpdateGruppoAsync(ticket, gruppoWS, null);
        }
        
        public void UpdateGruppoAsync(string ticket, GruppoWS gruppoWS, object userState) {
            if ((this.UpdateGruppoOperationCompleted == null)) {
                this.UpdateGruppoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateGruppoOperationCompleted);
            }
            this.InvokeAsync("UpdateGruppo", new object[] {
                        ticket,
                        gruppoWS}, this.UpdateGruppoOperationCompleted, userState);
        }
        
        private void OnUpdateGruppoOperationCompleted(object arg) {
            if ((this.UpdateGruppoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateGruppoCompleted(this, new UpdateGruppoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/arkws/1/0/0/UpdateModello", RequestNamespace="http://service.example/arkws/1/0/0/", ResponseNamespace="http://service.example/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RispostaWS UpdateModello(string ticket, ModelloWS modelloWS) {
            object[] results = this.Invoke("UpdateModello", new object[] {
                        ticket,
                        modelloWS});
            return ((RispostaWS)(results[0]));
        }
        
        public void UpdateModelloAsync(string ticket, ModelloWS modelloWS) {
            this.UpdateModelloAsync(ticket, modelloWS, null);
        }
        
        public void UpdateModelloAsync(string ticket, ModelloWS modelloWS, object userState) {
            if ((this.UpdateModelloOperationCompleted == null)) {
                this.UpdateModelloOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateModelloOperationCompleted);
            }
            this.InvokeAsync("UpdateModello", new object[] {
                        ticket,
                        modelloWS}, this.UpdateModelloOperationCompleted, userState);
        }
        
        private void OnUpdateModelloOperationCompleted(object arg) {
            if ((this.UpdateModelloCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateModelloCompleted(this, new UpdateModelloCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/arkws/1/0/0/UpdateSottomodello", RequestNamespace="http://service.example/arkws/1/0/0/", ResponseNamespace="http://service.example/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RispostaWS UpdateSottomodello(string ticket, SottomodelloWS sottomodelloWS) {
            object[] results = this.Invoke("UpdateSottomodello", new object[] {
                        ticket,
                        sottomodelloWS});
            return ((RispostaWS)(results[0]));
        }
        
        public void UpdateSottomodelloAsync(string ticket, SottomodelloWS sottomodelloWS) {
            this.UpdateSottomodelloAsync(ticket, sottomodelloWS, null);
        }
        
        public void UpdateSottomodelloAsync(string ticket, SottomodelloWS sottomodelloWS, object userState) {
            if ((this.UpdateSottomodelloOperationCompleted == null)) {
                this.UpdateSottomodelloOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSottomodelloOperationCompleted);
            }
            this.InvokeAsync("UpdateSottomodello", new object[] {
                        ticket,
                        sottomodelloWS}, this.UpdateSottomodelloOperationCompleted, userState);
        }
        
        private void OnUpdateSottomodelloOperationCompleted(object arg) {
            if ((this.UpdateSottomodelloCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateSottomodelloCompleted(this, new UpdateSottomodelloCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/arkws/1/0/0/DeleteGruppo", RequestNamespace="http://service.example/arkws/1/0/0/", ResponseNamespace="http://service.example/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RispostaWS DeleteGruppo(string ticket, string IDGruppo, string IDStudio) {
            object[] results = this.Invoke("DeleteGruppo", new object[] {
                        ticket,
                        IDGruppo,
                        IDStudio});
            return ((RispostaWS)(results[0]));
        }
        
        public void DeleteGruppoAsync(string ticket, string IDGruppo, string IDStudio) {
            this.DeleteGruppoAsync(ticket, IDGruppo, IDStudio, null);
        }
        
        public void DeleteGruppoAsync(string ticket, string IDGruppo, string IDStudio, object userState) {
            if ((this.DeleteGruppoOperationCompleted == null)) {
                this.DeleteGruppoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteGruppoOperationCompleted);
            }
            this.InvokeAsync("DeleteGruppo", new object[] {
                        ticket,
                        IDGruppo,
                        IDStudio}, this.DeleteGruppoOperationCompleted, userState);
        }
        
        private void OnDeleteGruppoOperationCompleted(object arg) {
            if ((this.DeleteGruppoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteGruppoCompleted(this, new DeleteGruppoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/arkws/1/0/0/DeleteModello", RequestNamespace="http://service.example/arkws/1/0/0/", ResponseNamespace="http://service.example/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RispostaWS DeleteModello(string ticket, string IDModello, string IDGruppo, string IDStudio) {
            object[] results = this.Invoke("DeleteModello", new object[] {
                        ticket,
                        IDModello,
                        IDGruppo,
                        IDStudio});
            return ((RispostaWS)(results[0]));
        }
        
        public void DeleteModelloAsync(string ticket, string IDModello, string IDGruppo, string IDStudio) {
            this.DeleteModelloAsync(ticket, IDModello, IDGruppo, IDStudio, null);
        }
        
        public void DeleteModelloAsync(string ticket, string IDModello, string IDGruppo, string IDStudio, object userState) {
            if ((this.DeleteModelloOperationCompleted == null)) {
                this.DeleteModelloOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteModelloOperationCompleted);
            }
            this.InvokeAsync("DeleteModello", new object[] {
                        ticket,
                        IDModello,
                        IDGruppo,
                        IDStudio}, this.DeleteModelloOperationCompleted, userState);
        }
        
        private void OnDeleteModelloOperationCompleted(object arg) {
            if ((this.DeleteModelloCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteModelloCompleted(this, new DeleteModelloCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/arkws/1/0/0/DeleteSottomodello", RequestNamespace="http://service.example/arkws/1/0/0/", ResponseNamespace="http://service.example/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RispostaWS DeleteSottomodello(string ticket, string IDSottomodello, string IDModello, string IDGruppo, string IDStudio) {
            object[] results = this.Invoke("DeleteSottomodello", new object[] {
                        ticket,
                        IDSottomodello,
                        IDModello,
                        IDGruppo,
                        IDStudio});
            return ((RispostaWS)(results[0]));
        }
        
        public void DeleteSottomodelloAsync(string ticket, string IDSottomodello, string IDModello, string IDGruppo, string IDStudio) {
            this.DeleteSottomodelloAsync(ticket, IDSottomodello, IDModello, IDGruppo, IDStudio, null);
        }
        
        public void DeleteSottomodelloAsync(string ticket, string IDSottomodello, string IDModello, string IDGruppo, string IDStudio, object userState) {
            if ((this.DeleteSottomodelloOperationCompleted == null)) {
                this.DeleteSottomodelloOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSottomodelloOperationCompleted);
            }
            this.InvokeAsync("DeleteSottomodello", new object[] {
                        ticket,
                        IDSottomodello,
                        IDModello,
                        IDGruppo,
                        IDStudio}, this.DeleteSottomodelloOperationCompleted, userState);
        }
        
        private void OnDeleteSottomodelloOperationCompleted(object arg) {
            if ((this.DeleteSottomodelloCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteSottomodelloCompleted(this, new DeleteSottomodelloCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/arkws/1/0/0/ReadInfoOperatoreByProf", RequestNamespace="http://service.example/arkws/1/0/0/", ResponseNamespace="http://service.example/arkws/1/0/0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OperatoreWS[] ReadInfoOperatoreByProf(string ticket, string userID, int profiloAccesso) {
            object[] results = this.Invoke("ReadInfoOperatoreByProf", new object[] {
                        ticket,
                        userID,
                        profiloAccesso});
            return ((OperatoreWS[])(results[0]));
        }
        
        public void ReadInfoOperatoreByProfAsync(string ticket, string userID, int profiloAccesso) {
            this.ReadInfoOperatoreByProfAsync(ticket, userID, profiloAccesso, null);
        }
        
        public void ReadInfoOperatoreByProfAsync(string ticket, string userID, int profiloAccesso, object userState) {
            if ((this.ReadInfoOperatoreByProfOperationCompleted == null)) {
                this.ReadInfoOperatoreByProfOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadInfoOperatoreByProfOperationCompleted);
            }
            this.InvokeAsync("ReadInfoOperatoreByProf", new object[] {
                        ticket,
                        userID,
                        profiloAccesso}, this.ReadInfoOperatoreByProfOperationCompleted, userState);
        }
        
        private void OnReadInfoOperatoreByProfOperationCompleted(object arg) {
            if ((this.ReadInfoOperatoreByProfCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadInfoOperatoreByProfCompleted(this, new ReadInfoOperatoreByProfCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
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
