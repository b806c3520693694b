/*
 * Looks up and updates customer records on a remote SOAP service through a generated client proxy,
 * using the studio id, login, password and base URL set through the properties. Each public method
 * first calls GetWebServices, which picks the TLS protocol, rebuilds the proxy and resolves its
 * endpoint URL. It then builds a Credential from the properties and calls the service. Exceptions
 * are caught inside each public method: the lookup falls back to the input's own mnemonic code,
 * and the update returns false. The properties must be set before any call, because the endpoint
 * is derived from UrlWebService at call time.
 */
using System;
using System.Net;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Net.Security;
using RenvoVex.WebDeskServiceOther;


namespace RenvoVex
{
    public class csServiceWdOther
    {

        public string User
        {
            get { return _muser; }
            set
            {
                _muser = value;
            }
        }
        public string Password
        {
            get { return _mpassword; }
            set
            {
                _mpassword = value;
            }
        }
        public string UrlWebService
        {
            get { return _murlWebServices; }
            set
            {
                _murlWebServices = value;
            }
        }
        public string IdStudio
        {
            get { return _mIdstudio; }
            set
            {
                _mIdstudio = value;
            }
        }


        /// <summary>
        /// GetWebServices replaces this with a fresh instance at the start of every public call, so
        /// its Url and Proxy always reflect the current property values.
        /// </summary>
        private BasicHttpBinding_IWSService02 wsPublisherServiceOther = new BasicHttpBinding_IWSService02();

        private string _muser = string.Empty;
        private string _mpassword = string.Empty;
        private string _mIdstudio = string.Empty;
        private string _murlWebServices = string.Empty;


        /// <summary>
        /// Returns the mnemonic code of the first customer the service returns for the input's
        /// codice fiscale, partita IVA and customer type. Otherwise it returns
        /// customerIn.MnemonicCode unchanged. customerIn is read before the try block, so a null
        /// argument throws to the caller.
        /// </summary>
        public string GetMnemonicCodeCustomer(Customer customerIn)
        {
            string sOutput = customerIn.MnemonicCode;
            try
            {
                GetWebServices();
                Credential credential = new Credential();
                credential.Studio = IdStudio;
                credential.Login = User;
                credential.Password = Password;

                Filters filters = new Filters();
                filters.CodiceFiscale = customerIn.CodiceFiscale;
                filters.PartitaIva = customerIn.PartitaIva;
                filters.CustomerType = customerIn.CustomerType; filters.CustomerTypeSpecified = true;
                // Only the first customer in the result is used below, even when several match.
                StudioCustomerListResult response = wsPublisherServiceOther.StudioCustomerList(credential, filters, SortingSearch.CodiceFiscalePartitaIva, true, 1, true, 10, true);

                // A null or empty list, or an empty code on the first entry, keeps the fallback.
                // For example, a response with Customers of length 0 returns
                // customerIn.MnemonicCode.
                if (response.Customers != null)
                    if (response.Customers.Length > 0)
                        if (!string.IsNullOrEmpty(response.Customers[0].Customer.MnemonicCode))
                            sOutput = response.Customers[0].Customer.MnemonicCode;

            }
            catch (SoapException ex)
            {
                string strErrore;
                // The null-conditional covers faults with no detail element; in that case the
                // plain SOAP message is used instead of the service's code and message.
                if (ex.Detail?["WebSuiteWSFault"] == null) strErrore = ex.Message;
                else
                {
                    strErrore = " Errore in interrogazione Webdesk : " + ex.Detail["WebSuiteWSFault"]["CodeError"].InnerText.Trim() + " - " + ex.Detail["WebSuiteWSFault"]["Message"].InnerText;
                }
            }
            catch (Exception ex)
            {
                string strErrore = ex.Message;
            }
            return sOutput;
        }

        /// <summary>
        /// Sends a copy of customerIn to UpdateCustomer and returns true unless something throws. A
        /// null customerIn, or a null or empty Addresses array, throws inside the try block and
        /// yields false.
        /// </summary>
        public bool UpdateCustomerWD(Customer customerIn)
        {
            bool lOutput = true;
            try
            {
                GetWebServices();
                Customer customer = new Customer();
                // Exactly one address is sent; any further addresses on customerIn are dropped.
                customer.Addresses = new Address[1];
                customer.Addresses[0] = new Address();
                customer.Addresses[0].AddressType = customerIn.Addresses[0].AddressType;
                customer.Addresses[0].AddressTypeSpecified = customerIn.Addresses[0].AddressTypeSpecified;
                customer.Addresses[0].City = customerIn.Addresses[0].City;
                customer.Addresses[0].CityCode = customerIn.Addresses[0].CityCode;
                customer.Addresses[0].Number = customerIn.Addresses[0].Number;
                customer.Addresses[0].PostalCode = customerIn.Addresses[0].PostalCode;
                customer.Addresses[0].Province = customerIn.Addresses[0].Province;
                customer.Addresses[0].Street = customerIn.Addresses[0].Street;
                customer.Addresses[0].Typology = customerIn.Addresses[0].Typology;
                customer.Addresses[0].Village = customerIn.Addresses[0].Village;
                customer.CodiceFiscale = customerIn.CodiceFiscale;
                customer.PartitaIva = customerIn.PartitaIva;
                customer.MnemonicCode = customerIn.MnemonicCode;
                customer.CustomerType = customerIn.CustomerType;
                customer.CustomerTypeSpecified = customerIn.CustomerTypeSpecified;
                customer.Company = customerIn.Company;
                customer.FirstName = customerIn.FirstName;
                customer.InternalCode = customerIn.InternalCode;
                customer.LastName = customerIn.LastName;
                // A zero-length input array gives an empty array and skips the loop. A null
                // EContacts throws on Length, and the method returns false.
                customer.Addresses[0].EContacts = new EContact[customerIn.Addresses[0].EContacts.Length];
                if (customerIn.Addresses[0].EContacts.Length > 0)
                {
                    for (int i = 0; i < customer.Addresses[0].EContacts.Length; i++)
                    {
                        customer.Addresses[0].EContacts[i] = new EContact();
                        customer.Addresses[0].EContacts[i].CustomEContactTypeDescription = customerIn.Addresses[0].EContacts[i].CustomEContactTypeDescription;
                        customer.Addresses[0].EContacts[i].ECType = customerIn.Addresses[0].EContacts[i].ECType;
                        customer.Addresses[0].EContacts[i].ECTypeSpecified = customerIn.Addresses[0].EContacts[i].ECTypeSpecified;
                        customer.Addresses[0].EContacts[i].Value = customerIn.Addresses[0].EContacts[i].Value;
                    }
                }

                Credential credential = new Credential();
                credential.Studio = IdStudio;
                credential.Login = User;
                credential.Password = Password;                               

                // The response is not examined; success is judged only by the absence of an
                // exception.
                UnmanagedCustomer response = wsPublisherServiceOther.UpdateCustomer(credential, customer);
            }
            catch (SoapException ex)
            {
                string strErrore;
                if (ex.Detail?["WebSuiteWSFault"] == null) strErrore = ex.Message;
                else
                {
                    strErrore = " Aggiornamento cliente lato Webdesk fallito: " + ex.Detail["WebSuiteWSFault"]["CodeError"].InnerText.Trim() + " - " + ex.Detail["WebSuiteWSFault"]["Message"].InnerText;
                }
                lOutput = false;
            }
            catch (Exception ex)
            {
                string strErrore = ex.Message;
                lOutput = false;
            }

            return lOutput;
        }


        /// <summary>
        /// Returns true whenever it returns normally. Exceptions from building the proxy propagate
        /// to the calling public method's catch blocks.
        /// </summary>
        private bool GetWebServices()
        {
            bool lOutput = false;

            try
            {
                // Tries TLS 1.2 first. If csUtility.TestSecurityProtocol reports failure, or
                // anything throws, it falls back to SecurityProtocolType.Tls. ServicePointManager
                // is process-wide, so this choice affects every other connection in the process.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                if (!csUtility.TestSecurityProtocol())
                    throw new Exception("");
            }
            catch
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
            }

            try
            {
                wsPublisherServiceOther = new BasicHttpBinding_IWSService02();
                if (!UrlWebService.ToLower().StartsWith("https://") && !UrlWebService.ToLower().StartsWith("http://"))
                    UrlWebService = "https://" + UrlWebService;
                if (UrlWebService.ToLower().EndsWith("webdesk.it"))
                    wsPublisherServiceOther.Url = UrlWebService + "/Services/WSService02.svc";
                else
                    wsPublisherServiceOther.Url = UrlWebService;
                // A proxy is attached only when none is set: a default WebProxy using the current
                // security context's default credentials.
                if (wsPublisherServiceOther.Proxy == null)
                {
                    wsPublisherServiceOther.Proxy = new WebProxy();
                    wsPublisherServiceOther.Proxy.Credentials = CredentialCache.DefaultCredentials;
                }
                lOutput = true;
            }
            catch (SoapException SOAPex)
            {
                throw SOAPex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lOutput;
        }


    }
    
}
