#pragma warning disable 1591

namespace POS_NG_2.WS_Rendalia {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceSoap", Namespace="http://productsandServices.com/")]
    public class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback DoTransactionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelTransactionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckTransactionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTransactionFromPeriodOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllBalancesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBalancebyCarrierIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllProductListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllProductExtendListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductsByCarrierOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductExtendByCarrierOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductsByCategoryIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductExtendByCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubmitPayNotificationOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaymentsStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAvailablePaymentMethodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAvailableBanksOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAvailableCarriersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAvailableCarriersbyCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCarriersSMSMarketingOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertSuscriberSMSMarketingOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnSuscribeSMSMarketingOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckSuscriberSMSMarketingOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendSMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetActiveSuscribersOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidateCredentialsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClientBalanceTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeClerkCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFTPReconciliationInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBalancesbyClientOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBalancebyCarrierOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFinantialOperationsFromDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAvailableCarriers_UPOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductExtendByCarrier_UPOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductExtendByCategory_UPOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllProductExtendList_UPOperationCompleted;
        
        private System.Threading.SendOrPostCallback DoTransaction_UPOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckTransaction_UPOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubmitPayNotification_UPOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidateCredentials_UPOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBalancesbyClient_UPOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBalancebyCarrierId_UPOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTransactionFromPeriod_UPOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeClerkCode_UPOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClientBalanceType_UPOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductFamiliesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubmitPayNotificationReferencesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubmitPayNotificationReferences_UPOperationCompleted;
        
        private System.Threading.SendOrPostCallback DoTransactionSmsOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public Service() {
            this.Url = global::POS_NG_2.Properties.Settings.Default.POS_NG_2_WS_Rendalia_Service;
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
        
        /// <remarks/>
        public event DoTransactionCompletedEventHandler DoTransactionCompleted;
        
        /// <remarks/>
        public event CancelTransactionCompletedEventHandler CancelTransactionCompleted;
        
        /// <remarks/>
        public event CheckTransactionCompletedEventHandler CheckTransactionCompleted;
        
        /// <remarks/>
        public event GetTransactionFromPeriodCompletedEventHandler GetTransactionFromPeriodCompleted;
        
        /// <remarks/>
        public event GetAllBalancesCompletedEventHandler GetAllBalancesCompleted;
        
        /// <remarks/>
        public event GetBalancebyCarrierIdCompletedEventHandler GetBalancebyCarrierIdCompleted;
        
        /// <remarks/>
        public event GetAllProductListCompletedEventHandler GetAllProductListCompleted;
        
        /// <remarks/>
        public event GetAllProductExtendListCompletedEventHandler GetAllProductExtendListCompleted;
        
        /// <remarks/>
        public event GetProductsByCarrierCompletedEventHandler GetProductsByCarrierCompleted;
        
        /// <remarks/>
        public event GetProductExtendByCarrierCompletedEventHandler GetProductExtendByCarrierCompleted;
        
        /// <remarks/>
        public event GetProductsByCategoryIdCompletedEventHandler GetProductsByCategoryIdCompleted;
        
        /// <remarks/>
        public event GetProductExtendByCategoryCompletedEventHandler GetProductExtendByCategoryCompleted;
        
        /// <remarks/>
        public event SubmitPayNotificationCompletedEventHandler SubmitPayNotificationCompleted;
        
        /// <remarks/>
        public event PaymentsStatusCompletedEventHandler PaymentsStatusCompleted;
        
        /// <remarks/>
        public event GetAvailablePaymentMethodsCompletedEventHandler GetAvailablePaymentMethodsCompleted;
        
        /// <remarks/>
        public event GetAvailableBanksCompletedEventHandler GetAvailableBanksCompleted;
        
        /// <remarks/>
        public event GetAvailableCarriersCompletedEventHandler GetAvailableCarriersCompleted;
        
        /// <remarks/>
        public event GetAvailableCarriersbyCategoryCompletedEventHandler GetAvailableCarriersbyCategoryCompleted;
        
        /// <remarks/>
        public event GetCarriersSMSMarketingCompletedEventHandler GetCarriersSMSMarketingCompleted;
        
        /// <remarks/>
        public event InsertSuscriberSMSMarketingCompletedEventHandler InsertSuscriberSMSMarketingCompleted;
        
        /// <remarks/>
        public event UnSuscribeSMSMarketingCompletedEventHandler UnSuscribeSMSMarketingCompleted;
        
        /// <remarks/>
        public event CheckSuscriberSMSMarketingCompletedEventHandler CheckSuscriberSMSMarketingCompleted;
        
        /// <remarks/>
        public event SendSMSCompletedEventHandler SendSMSCompleted;
        
        /// <remarks/>
        public event GetActiveSuscribersCompletedEventHandler GetActiveSuscribersCompleted;
        
        /// <remarks/>
        public event ValidateCredentialsCompletedEventHandler ValidateCredentialsCompleted;
        
        /// <remarks/>
        public event GetClientBalanceTypeCompletedEventHandler GetClientBalanceTypeCompleted;
        
        /// <remarks/>
        public event ChangeClerkCodeCompletedEventHandler ChangeClerkCodeCompleted;
        
        /// <remarks/>
        public event GetProductCategoryCompletedEventHandler GetProductCategoryCompleted;
        
        /// <remarks/>
        public event GetFTPReconciliationInfoCompletedEventHandler GetFTPReconciliationInfoCompleted;
        
        /// <remarks/>
        public event GetBalancesbyClientCompletedEventHandler GetBalancesbyClientCompleted;
        
        /// <remarks/>
        public event GetBalancebyCarrierCompletedEventHandler GetBalancebyCarrierCompleted;
        
        /// <remarks/>
        public event GetFinantialOperationsFromDateCompletedEventHandler GetFinantialOperationsFromDateCompleted;
        
        /// <remarks/>
        public event GetAvailableCarriers_UPCompletedEventHandler GetAvailableCarriers_UPCompleted;
        
        /// <remarks/>
        public event GetProductExtendByCarrier_UPCompletedEventHandler GetProductExtendByCarrier_UPCompleted;
        
        /// <remarks/>
        public event GetProductExtendByCategory_UPCompletedEventHandler GetProductExtendByCategory_UPCompleted;
        
        /// <remarks/>
        public event GetAllProductExtendList_UPCompletedEventHandler GetAllProductExtendList_UPCompleted;
        
        /// <remarks/>
        public event DoTransaction_UPCompletedEventHandler DoTransaction_UPCompleted;
        
        /// <remarks/>
        public event CheckTransaction_UPCompletedEventHandler CheckTransaction_UPCompleted;
        
        /// <remarks/>
        public event SubmitPayNotification_UPCompletedEventHandler SubmitPayNotification_UPCompleted;
        
        /// <remarks/>
        public event ValidateCredentials_UPCompletedEventHandler ValidateCredentials_UPCompleted;
        
        /// <remarks/>
        public event GetBalancesbyClient_UPCompletedEventHandler GetBalancesbyClient_UPCompleted;
        
        /// <remarks/>
        public event GetBalancebyCarrierId_UPCompletedEventHandler GetBalancebyCarrierId_UPCompleted;
        
        /// <remarks/>
        public event GetTransactionFromPeriod_UPCompletedEventHandler GetTransactionFromPeriod_UPCompleted;
        
        /// <remarks/>
        public event ChangeClerkCode_UPCompletedEventHandler ChangeClerkCode_UPCompleted;
        
        /// <remarks/>
        public event GetClientBalanceType_UPCompletedEventHandler GetClientBalanceType_UPCompleted;
        
        /// <remarks/>
        public event GetProductFamiliesCompletedEventHandler GetProductFamiliesCompleted;
        
        /// <remarks/>
        public event SubmitPayNotificationReferencesCompletedEventHandler SubmitPayNotificationReferencesCompleted;
        
        /// <remarks/>
        public event SubmitPayNotificationReferences_UPCompletedEventHandler SubmitPayNotificationReferences_UPCompleted;
        
        /// <remarks/>
        public event DoTransactionSmsCompletedEventHandler DoTransactionSmsCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/DoTransaction", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TransactionResponse DoTransaction(TransactionRequest transactionRequest) {
            object[] results = this.Invoke("DoTransaction", new object[] {
                        transactionRequest});
            return ((TransactionResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DoTransactionAsync(TransactionRequest transactionRequest) {
            this.DoTransactionAsync(transactionRequest, null);
        }
        
        /// <remarks/>
        public void DoTransactionAsync(TransactionRequest transactionRequest, object userState) {
            if ((this.DoTransactionOperationCompleted == null)) {
                this.DoTransactionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoTransactionOperationCompleted);
            }
            this.InvokeAsync("DoTransaction", new object[] {
                        transactionRequest}, this.DoTransactionOperationCompleted, userState);
        }
        
        private void OnDoTransactionOperationCompleted(object arg) {
            if ((this.DoTransactionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DoTransactionCompleted(this, new DoTransactionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/CancelTransaction", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TransactionResponse CancelTransaction(TransactionRequest transactionRequest) {
            object[] results = this.Invoke("CancelTransaction", new object[] {
                        transactionRequest});
            return ((TransactionResponse)(results[0]));
        }
        
        /// <remarks/>
        public void CancelTransactionAsync(TransactionRequest transactionRequest) {
            this.CancelTransactionAsync(transactionRequest, null);
        }
        
        /// <remarks/>
        public void CancelTransactionAsync(TransactionRequest transactionRequest, object userState) {
            if ((this.CancelTransactionOperationCompleted == null)) {
                this.CancelTransactionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelTransactionOperationCompleted);
            }
            this.InvokeAsync("CancelTransaction", new object[] {
                        transactionRequest}, this.CancelTransactionOperationCompleted, userState);
        }
        
        private void OnCancelTransactionOperationCompleted(object arg) {
            if ((this.CancelTransactionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelTransactionCompleted(this, new CancelTransactionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/CheckTransaction", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TransactionResponse CheckTransaction(TransactionRequest transactionRequest) {
            object[] results = this.Invoke("CheckTransaction", new object[] {
                        transactionRequest});
            return ((TransactionResponse)(results[0]));
        }
        
        /// <remarks/>
        public void CheckTransactionAsync(TransactionRequest transactionRequest) {
            this.CheckTransactionAsync(transactionRequest, null);
        }
        
        /// <remarks/>
        public void CheckTransactionAsync(TransactionRequest transactionRequest, object userState) {
            if ((this.CheckTransactionOperationCompleted == null)) {
                this.CheckTransactionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckTransactionOperationCompleted);
            }
            this.InvokeAsync("CheckTransaction", new object[] {
                        transactionRequest}, this.CheckTransactionOperationCompleted, userState);
        }
        
        private void OnCheckTransactionOperationCompleted(object arg) {
            if ((this.CheckTransactionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckTransactionCompleted(this, new CheckTransactionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/GetTransactionFromPeriod", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TransactionsSales[] GetTransactionFromPeriod(string dtStartyyyyMMdd, string dtEndyyyyMMdd, string clientId, string storeId, string posid, string productcategory) {
            object[] results = this.Invoke("GetTransactionFromPeriod", new object[] {
                        dtStartyyyyMMdd,
                        dtEndyyyyMMdd,
                        clientId,
                        storeId,
                        posid,
                        productcategory});
            return ((TransactionsSales[])(results[0]));
        }
        
        /// <remarks/>
        public void GetTransactionFromPeriodAsync(string dtStartyyyyMMdd, string dtEndyyyyMMdd, string clientId, string storeId, string posid, string productcategory) {
            this.GetTransactionFromPeriodAsync(dtStartyyyyMMdd, dtEndyyyyMMdd, clientId, storeId, posid, productcategory, null);
        }
        
        /// <remarks/>
        public void GetTransactionFromPeriodAsync(string dtStartyyyyMMdd, string dtEndyyyyMMdd, string clientId, string storeId, string posid, string productcategory, object userState) {
            if ((this.GetTransactionFromPeriodOperationCompleted == null)) {
                this.GetTransactionFromPeriodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTransactionFromPeriodOperationCompleted);
            }
            this.InvokeAsync("GetTransactionFromPeriod", new object[] {
                        dtStartyyyyMMdd,
                        dtEndyyyyMMdd,
                        clientId,
                        storeId,
                        posid,
                        productcategory}, this.GetTransactionFromPeriodOperationCompleted, userState);
        }
        
        private void OnGetTransactionFromPeriodOperationCompleted(object arg) {
            if ((this.GetTransactionFromPeriodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTransactionFromPeriodCompleted(this, new GetTransactionFromPeriodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/GetAllBalances", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAllBalances(Credentials credentials) {
            object[] results = this.Invoke("GetAllBalances", new object[] {
                        credentials});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetAllBalancesAsync(Credentials credentials) {
            this.GetAllBalancesAsync(credentials, null);
        }
        
        /// <remarks/>
        public void GetAllBalancesAsync(Credentials credentials, object userState) {
            if ((this.GetAllBalancesOperationCompleted == null)) {
                this.GetAllBalancesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllBalancesOperationCompleted);
            }
            this.InvokeAsync("GetAllBalances", new object[] {
                        credentials}, this.GetAllBalancesOperationCompleted, userState);
        }
        
        private void OnGetAllBalancesOperationCompleted(object arg) {
            if ((this.GetAllBalancesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllBalancesCompleted(this, new GetAllBalancesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/GetBalancebyCarrierId", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetBalancebyCarrierId(Credentials credentials, int CarrierId) {
            object[] results = this.Invoke("GetBalancebyCarrierId", new object[] {
                        credentials,
                        CarrierId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetBalancebyCarrierIdAsync(Credentials credentials, int CarrierId) {
            this.GetBalancebyCarrierIdAsync(credentials, CarrierId, null);
        }
        
        /// <remarks/>
        public void GetBalancebyCarrierIdAsync(Credentials credentials, int CarrierId, object userState) {
            if ((this.GetBalancebyCarrierIdOperationCompleted == null)) {
                this.GetBalancebyCarrierIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBalancebyCarrierIdOperationCompleted);
            }
            this.InvokeAsync("GetBalancebyCarrierId", new object[] {
                        credentials,
                        CarrierId}, this.GetBalancebyCarrierIdOperationCompleted, userState);
        }
        
        private void OnGetBalancebyCarrierIdOperationCompleted(object arg) {
            if ((this.GetBalancebyCarrierIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBalancebyCarrierIdCompleted(this, new GetBalancebyCarrierIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/GetAllProductList", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAllProductList(Credentials credentials) {
            object[] results = this.Invoke("GetAllProductList", new object[] {
                        credentials});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetAllProductListAsync(Credentials credentials) {
            this.GetAllProductListAsync(credentials, null);
        }
        
        /// <remarks/>
        public void GetAllProductListAsync(Credentials credentials, object userState) {
            if ((this.GetAllProductListOperationCompleted == null)) {
                this.GetAllProductListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllProductListOperationCompleted);
            }
            this.InvokeAsync("GetAllProductList", new object[] {
                        credentials}, this.GetAllProductListOperationCompleted, userState);
        }
        
        private void OnGetAllProductListOperationCompleted(object arg) {
            if ((this.GetAllProductListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllProductListCompleted(this, new GetAllProductListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/GetAllProductExtendList", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductExtended[] GetAllProductExtendList(Credentials credentials) {
            object[] results = this.Invoke("GetAllProductExtendList", new object[] {
                        credentials});
            return ((ProductExtended[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllProductExtendListAsync(Credentials credentials) {
            this.GetAllProductExtendListAsync(credentials, null);
        }
        
        /// <remarks/>
        public void GetAllProductExtendListAsync(Credentials credentials, object userState) {
            if ((this.GetAllProductExtendListOperationCompleted == null)) {
                this.GetAllProductExtendListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllProductExtendListOperationCompleted);
            }
            this.InvokeAsync("GetAllProductExtendList", new object[] {
                        credentials}, this.GetAllProductExtendListOperationCompleted, userState);
        }
        
        private void OnGetAllProductExtendListOperationCompleted(object arg) {
            if ((this.GetAllProductExtendListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllProductExtendListCompleted(this, new GetAllProductExtendListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/GetProductsByCarrier", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetProductsByCarrier(Credentials credentials, int CarrierId) {
            object[] results = this.Invoke("GetProductsByCarrier", new object[] {
                        credentials,
                        CarrierId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetProductsByCarrierAsync(Credentials credentials, int CarrierId) {
            this.GetProductsByCarrierAsync(credentials, CarrierId, null);
        }
        
        /// <remarks/>
        public void GetProductsByCarrierAsync(Credentials credentials, int CarrierId, object userState) {
            if ((this.GetProductsByCarrierOperationCompleted == null)) {
                this.GetProductsByCarrierOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductsByCarrierOperationCompleted);
            }
            this.InvokeAsync("GetProductsByCarrier", new object[] {
                        credentials,
                        CarrierId}, this.GetProductsByCarrierOperationCompleted, userState);
        }
        
        private void OnGetProductsByCarrierOperationCompleted(object arg) {
            if ((this.GetProductsByCarrierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductsByCarrierCompleted(this, new GetProductsByCarrierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/GetProductExtendByCarrier", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductExtended[] GetProductExtendByCarrier(Credentials credentials, int CarrierId) {
            object[] results = this.Invoke("GetProductExtendByCarrier", new object[] {
                        credentials,
                        CarrierId});
            return ((ProductExtended[])(results[0]));
        }
        
        /// <remarks/>
        public void GetProductExtendByCarrierAsync(Credentials credentials, int CarrierId) {
            this.GetProductExtendByCarrierAsync(credentials, CarrierId, null);
        }
        
        /// <remarks/>
        public void GetProductExtendByCarrierAsync(Credentials credentials, int CarrierId, object userState) {
            if ((this.GetProductExtendByCarrierOperationCompleted == null)) {
                this.GetProductExtendByCarrierOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductExtendByCarrierOperationCompleted);
            }
            this.InvokeAsync("GetProductExtendByCarrier", new object[] {
                        credentials,
                        CarrierId}, this.GetProductExtendByCarrierOperationCompleted, userState);
        }
        
        private void OnGetProductExtendByCarrierOperationCompleted(object arg) {
            if ((this.GetProductExtendByCarrierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductExtendByCarrierCompleted(this, new GetProductExtendByCarrierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/GetProductsByCategoryId", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetProductsByCategoryId(Credentials credentials, int CategoryId) {
            object[] results = this.Invoke("GetProductsByCategoryId", new object[] {
                        credentials,
                        CategoryId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetProductsByCategoryIdAsync(Credentials credentials, int CategoryId) {
            this.GetProductsByCategoryIdAsync(credentials, CategoryId, null);
        }
        
        /// <remarks/>
        public void GetProductsByCategoryIdAsync(Credentials credentials, int CategoryId, object userState) {
            if ((this.GetProductsByCategoryIdOperationCompleted == null)) {
                this.GetProductsByCategoryIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductsByCategoryIdOperationCompleted);
            }
            this.InvokeAsync("GetProductsByCategoryId", new object[] {
                        credentials,
                        CategoryId}, this.GetProductsByCategoryIdOperationCompleted, userState);
        }
        
        private void OnGetProductsByCategoryIdOperationCompleted(object arg) {
            if ((this.GetProductsByCategoryIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductsByCategoryIdCompleted(this, new GetProductsByCategoryIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/GetProductExtendByCategory", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductExtended[] GetProductExtendByCategory(Credentials credentials, int CategoryId) {
            object[] results = this.Invoke("GetProductExtendByCategory", new object[] {
                        credentials,
                        CategoryId});
            return ((ProductExtended[])(results[0]));
        }
        
        /// <remarks/>
        public void GetProductExtendByCategoryAsync(Credentials credentials, int CategoryId) {
            this.GetProductExtendByCategoryAsync(credentials, CategoryId, null);
        }
        
        /// <remarks/>
        public void GetProductExtendByCategoryAsync(Credentials credentials, int CategoryId, object userState) {
            if ((this.GetProductExtendByCategoryOperationCompleted == null)) {
                this.GetProductExtendByCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductExtendByCategoryOperationCompleted);
            }
            this.InvokeAsync("GetProductExtendByCategory", new object[] {
                        credentials,
                        CategoryId}, this.GetProductExtendByCategoryOperationCompleted, userState);
        }
        
        private void OnGetProductExtendByCategoryOperationCompleted(object arg) {
            if ((this.GetProductExtendByCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductExtendByCategoryCompleted(this, new GetProductExtendByCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/SubmitPayNotification", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PayNotificationResult SubmitPayNotification(string clientId, string storeId, string clerkCode, string amount, string bank, string documentNumber, string documentDateyyyyMMdd, string originAccountNumber, string paymentMethod, string carriername) {
            object[] results = this.Invoke("SubmitPayNotification", new object[] {
                        clientId,
                        storeId,
                        clerkCode,
                        amount,
                        bank,
                        documentNumber,
                        documentDateyyyyMMdd,
                        originAccountNumber,
                        paymentMethod,
                        carriername});
            return ((PayNotificationResult)(results[0]));
        }
        
        /// <remarks/>
        public void SubmitPayNotificationAsync(string clientId, string storeId, string clerkCode, string amount, string bank, string documentNumber, string documentDateyyyyMMdd, string originAccountNumber, string paymentMethod, string carriername) {
            this.SubmitPayNotificationAsync(clientId, storeId, clerkCode, amount, bank, documentNumber, documentDateyyyyMMdd, originAccountNumber, paymentMethod, carriername, null);
        }
        
        /// <remarks/>
        public void SubmitPayNotificationAsync(string clientId, string storeId, string clerkCode, string amount, string bank, string documentNumber, string documentDateyyyyMMdd, string originAccountNumber, string paymentMethod, string carriername, object userState) {
            if ((this.SubmitPayNotificationOperationCompleted == null)) {
                this.SubmitPayNotificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitPayNotificationOperationCompleted);
            }
            this.InvokeAsync("SubmitPayNotification", new object[] {
                        clientId,
                        storeId,
                        clerkCode,
                        amount,
                        bank,
                        documentNumber,
                        documentDateyyyyMMdd,
                        originAccountNumber,
                        paymentMethod,
                        carriername}, this.SubmitPayNotificationOperationCompleted, userState);
        }
        
        private void OnSubmitPayNotificationOperationCompleted(object arg) {
            if ((this.SubmitPayNotificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubmitPayNotificationCompleted(this, new SubmitPayNotificationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/PaymentsStatus", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PaymentsInfo[] PaymentsStatus(string clientId, string storeId, string clerkCode) {
            object[] results = this.Invoke("PaymentsStatus", new object[] {
                        clientId,
                        storeId,
                        clerkCode});
            return ((PaymentsInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void PaymentsStatusAsync(string clientId, string storeId, string clerkCode) {
            this.PaymentsStatusAsync(clientId, storeId, clerkCode, null);
        }
        
        /// <remarks/>
        public void PaymentsStatusAsync(string clientId, string storeId, string clerkCode, object userState) {
            if ((this.PaymentsStatusOperationCompleted == null)) {
                this.PaymentsStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPaymentsStatusOperationCompleted);
            }
            this.InvokeAsync("PaymentsStatus", new object[] {
                        clientId,
                        storeId,
                        clerkCode}, this.PaymentsStatusOperationCompleted, userState);
        }
        
        private void OnPaymentsStatusOperationCompleted(object arg) {
            if ((this.PaymentsStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PaymentsStatusCompleted(this, new PaymentsStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/GetAvailablePaymentMethods", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetAvailablePaymentMethods() {
            object[] results = this.Invoke("GetAvailablePaymentMethods", new object[0]);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAvailablePaymentMethodsAsync() {
            this.GetAvailablePaymentMethodsAsync(null);
        }
        
        /// <remarks/>
        public void GetAvailablePaymentMethodsAsync(object userState) {
            if ((this.GetAvailablePaymentMethodsOperationCompleted == null)) {
                this.GetAvailablePaymentMethodsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAvailablePaymentMethodsOperationCompleted);
            }
            this.InvokeAsync("GetAvailablePaymentMethods", new object[0], this.GetAvailablePaymentMethodsOperationCompleted, userState);
        }
        
        private void OnGetAvailablePaymentMethodsOperationCompleted(object arg) {
            if ((this.GetAvailablePaymentMethodsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAvailablePaymentMethodsCompleted(this, new GetAvailablePaymentMethodsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/GetAvailableBanks", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetAvailableBanks() {
            object[] results = this.Invoke("GetAvailableBanks", new object[0]);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAvailableBanksAsync() {
            this.GetAvailableBanksAsync(null);
        }
        
        /// <remarks/>
        public void GetAvailableBanksAsync(object userState) {
            if ((this.GetAvailableBanksOperationCompleted == null)) {
                this.GetAvailableBanksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAvailableBanksOperationCompleted);
            }
            this.InvokeAsync("GetAvailableBanks", new object[0], this.GetAvailableBanksOperationCompleted, userState);
        }
        
        private void OnGetAvailableBanksOperationCompleted(object arg) {
            if ((this.GetAvailableBanksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAvailableBanksCompleted(this, new GetAvailableBanksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/GetAvailableCarriers", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Carrier[] GetAvailableCarriers() {
            object[] results = this.Invoke("GetAvailableCarriers", new object[0]);
            return ((Carrier[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAvailableCarriersAsync() {
            this.GetAvailableCarriersAsync(null);
        }
        
        /// <remarks/>
        public void GetAvailableCarriersAsync(object userState) {
            if ((this.GetAvailableCarriersOperationCompleted == null)) {
                this.GetAvailableCarriersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAvailableCarriersOperationCompleted);
            }
            this.InvokeAsync("GetAvailableCarriers", new object[0], this.GetAvailableCarriersOperationCompleted, userState);
        }
        
        private void OnGetAvailableCarriersOperationCompleted(object arg) {
            if ((this.GetAvailableCarriersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAvailableCarriersCompleted(this, new GetAvailableCarriersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/GetAvailableCarriersbyCategory", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Carrier[] GetAvailableCarriersbyCategory(int CategoryId) {
            object[] results = this.Invoke("GetAvailableCarriersbyCategory", new object[] {
                        CategoryId});
            return ((Carrier[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAvailableCarriersbyCategoryAsync(int CategoryId) {
            this.GetAvailableCarriersbyCategoryAsync(CategoryId, null);
        }
        
        /// <remarks/>
        public void GetAvailableCarriersbyCategoryAsync(int CategoryId, object userState) {
            if ((this.GetAvailableCarriersbyCategoryOperationCompleted == null)) {
                this.GetAvailableCarriersbyCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAvailableCarriersbyCategoryOperationCompleted);
            }
            this.InvokeAsync("GetAvailableCarriersbyCategory", new object[] {
                        CategoryId}, this.GetAvailableCarriersbyCategoryOperationCompleted, userState);
        }
        
        private void OnGetAvailableCarriersbyCategoryOperationCompleted(object arg) {
            if ((this.GetAvailableCarriersbyCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAvailableCarriersbyCategoryCompleted(this, new GetAvailableCarriersbyCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/GetCarriersSMSMarketing", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Carrier[] GetCarriersSMSMarketing() {
            object[] results = this.Invoke("GetCarriersSMSMarketing", new object[0]);
            return ((Carrier[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCarriersSMSMarketingAsync() {
            this.GetCarriersSMSMarketingAsync(null);
        }
        
        /// <remarks/>
        public void GetCarriersSMSMarketingAsync(object userState) {
            if ((this.GetCarriersSMSMarketingOperationCompleted == null)) {
                this.GetCarriersSMSMarketingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCarriersSMSMarketingOperationCompleted);
            }
            this.InvokeAsync("GetCarriersSMSMarketing", new object[0], this.GetCarriersSMSMarketingOperationCompleted, userState);
        }
        
        private void OnGetCarriersSMSMarketingOperationCompleted(object arg) {
            if ((this.GetCarriersSMSMarketingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCarriersSMSMarketingCompleted(this, new GetCarriersSMSMarketingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/InsertSuscriberSMSMarketing", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TransactionResponse InsertSuscriberSMSMarketing(Credentials credentials, string phoneNumber, string carriername) {
            object[] results = this.Invoke("InsertSuscriberSMSMarketing", new object[] {
                        credentials,
                        phoneNumber,
                        carriername});
            return ((TransactionResponse)(results[0]));
        }
        
        /// <remarks/>
        public void InsertSuscriberSMSMarketingAsync(Credentials credentials, string phoneNumber, string carriername) {
            this.InsertSuscriberSMSMarketingAsync(credentials, phoneNumber, carriername, null);
        }
        
        /// <remarks/>
        public void InsertSuscriberSMSMarketingAsync(Credentials credentials, string phoneNumber, string carriername, object userState) {
            if ((this.InsertSuscriberSMSMarketingOperationCompleted == null)) {
                this.InsertSuscriberSMSMarketingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertSuscriberSMSMarketingOperationCompleted);
            }
            this.InvokeAsync("InsertSuscriberSMSMarketing", new object[] {
                        credentials,
                        phoneNumber,
                        carriername}, this.InsertSuscriberSMSMarketingOperationCompleted, userState);
        }
        
        private void OnInsertSuscriberSMSMarketingOperationCompleted(object arg) {
            if ((this.InsertSuscriberSMSMarketingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertSuscriberSMSMarketingCompleted(this, new InsertSuscriberSMSMarketingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/UnSuscribeSMSMarketing", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TransactionResponse UnSuscribeSMSMarketing(Credentials credentials, string phoneNumber, string comments) {
            object[] results = this.Invoke("UnSuscribeSMSMarketing", new object[] {
                        credentials,
                        phoneNumber,
                        comments});
            return ((TransactionResponse)(results[0]));
        }
        
        /// <remarks/>
        public void UnSuscribeSMSMarketingAsync(Credentials credentials, string phoneNumber, string comments) {
            this.UnSuscribeSMSMarketingAsync(credentials, phoneNumber, comments, null);
        }
        
        /// <remarks/>
        public void UnSuscribeSMSMarketingAsync(Credentials credentials, string phoneNumber, string comments, object userState) {
            if ((this.UnSuscribeSMSMarketingOperationCompleted == null)) {
                this.UnSuscribeSMSMarketingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnSuscribeSMSMarketingOperationCompleted);
            }
            this.InvokeAsync("UnSuscribeSMSMarketing", new object[] {
                        credentials,
                        phoneNumber,
                        comments}, this.UnSuscribeSMSMarketingOperationCompleted, userState);
        }
        
        private void OnUnSuscribeSMSMarketingOperationCompleted(object arg) {
            if ((this.UnSuscribeSMSMarketingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UnSuscribeSMSMarketingCompleted(this, new UnSuscribeSMSMarketingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/CheckSuscriberSMSMarketing", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckSuscriberSMSMarketing(Credentials credentials, string phoneNumber) {
            object[] results = this.Invoke("CheckSuscriberSMSMarketing", new object[] {
                        credentials,
                        phoneNumber});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CheckSuscriberSMSMarketingAsync(Credentials credentials, string phoneNumber) {
            this.CheckSuscriberSMSMarketingAsync(credentials, phoneNumber, null);
        }
        
        /// <remarks/>
        public void CheckSuscriberSMSMarketingAsync(Credentials credentials, string phoneNumber, object userState) {
            if ((this.CheckSuscriberSMSMarketingOperationCompleted == null)) {
                this.CheckSuscriberSMSMarketingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckSuscriberSMSMarketingOperationCompleted);
            }
            this.InvokeAsync("CheckSuscriberSMSMarketing", new object[] {
                        credentials,
                        phoneNumber}, this.CheckSuscriberSMSMarketingOperationCompleted, userState);
        }
        
        private void OnCheckSuscriberSMSMarketingOperationCompleted(object arg) {
            if ((this.CheckSuscriberSMSMarketingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckSuscriberSMSMarketingCompleted(this, new CheckSuscriberSMSMarketingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/SendSMS", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SMS_SendResponse SendSMS(string username, string password, Suscriberinfo[] suscribers, int storeid, string message, int messagetype) {
            object[] results = this.Invoke("SendSMS", new object[] {
                        username,
                        password,
                        suscribers,
                        storeid,
                        message,
                        messagetype});
            return ((SMS_SendResponse)(results[0]));
        }
        
        /// <remarks/>
        public void SendSMSAsync(string username, string password, Suscriberinfo[] suscribers, int storeid, string message, int messagetype) {
            this.SendSMSAsync(username, password, suscribers, storeid, message, messagetype, null);
        }
        
        /// <remarks/>
        public void SendSMSAsync(string username, string password, Suscriberinfo[] suscribers, int storeid, string message, int messagetype, object userState) {
            if ((this.SendSMSOperationCompleted == null)) {
                this.SendSMSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendSMSOperationCompleted);
            }
            this.InvokeAsync("SendSMS", new object[] {
                        username,
                        password,
                        suscribers,
                        storeid,
                        message,
                        messagetype}, this.SendSMSOperationCompleted, userState);
        }
        
        private void OnSendSMSOperationCompleted(object arg) {
            if ((this.SendSMSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendSMSCompleted(this, new SendSMSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/GetActiveSuscribers", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SMS_Suscriber[] GetActiveSuscribers(Credentials credentials) {
            object[] results = this.Invoke("GetActiveSuscribers", new object[] {
                        credentials});
            return ((SMS_Suscriber[])(results[0]));
        }
        
        /// <remarks/>
        public void GetActiveSuscribersAsync(Credentials credentials) {
            this.GetActiveSuscribersAsync(credentials, null);
        }
        
        /// <remarks/>
        public void GetActiveSuscribersAsync(Credentials credentials, object userState) {
            if ((this.GetActiveSuscribersOperationCompleted == null)) {
                this.GetActiveSuscribersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetActiveSuscribersOperationCompleted);
            }
            this.InvokeAsync("GetActiveSuscribers", new object[] {
                        credentials}, this.GetActiveSuscribersOperationCompleted, userState);
        }
        
        private void OnGetActiveSuscribersOperationCompleted(object arg) {
            if ((this.GetActiveSuscribersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetActiveSuscribersCompleted(this, new GetActiveSuscribersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/ValidateCredentials", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ValidateCredentials(Credentials credentials) {
            object[] results = this.Invoke("ValidateCredentials", new object[] {
                        credentials});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ValidateCredentialsAsync(Credentials credentials) {
            this.ValidateCredentialsAsync(credentials, null);
        }
        
        /// <remarks/>
        public void ValidateCredentialsAsync(Credentials credentials, object userState) {
            if ((this.ValidateCredentialsOperationCompleted == null)) {
                this.ValidateCredentialsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateCredentialsOperationCompleted);
            }
            this.InvokeAsync("ValidateCredentials", new object[] {
                        credentials}, this.ValidateCredentialsOperationCompleted, userState);
        }
        
        private void OnValidateCredentialsOperationCompleted(object arg) {
            if ((this.ValidateCredentialsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidateCredentialsCompleted(this, new ValidateCredentialsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/GetClientBalanceType", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BalanceBagType GetClientBalanceType(Credentials credentials) {
            object[] results = this.Invoke("GetClientBalanceType", new object[] {
                        credentials});
            return ((BalanceBagType)(results[0]));
        }
        
        /// <remarks/>
        public void GetClientBalanceTypeAsync(Credentials credentials) {
            this.GetClientBalanceTypeAsync(credentials, null);
        }
        
        /// <remarks/>
        public void GetClientBalanceTypeAsync(Credentials credentials, object userState) {
            if ((this.GetClientBalanceTypeOperationCompleted == null)) {
                this.GetClientBalanceTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClientBalanceTypeOperationCompleted);
            }
            this.InvokeAsync("GetClientBalanceType", new object[] {
                        credentials}, this.GetClientBalanceTypeOperationCompleted, userState);
        }
        
        private void OnGetClientBalanceTypeOperationCompleted(object arg) {
            if ((this.GetClientBalanceTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetClientBalanceTypeCompleted(this, new GetClientBalanceTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/ChangeClerkCode", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TransactionResponse ChangeClerkCode(long ClientId, int StoreId, string Clerk_Old, string Clerk_New) {
            object[] results = this.Invoke("ChangeClerkCode", new object[] {
                        ClientId,
                        StoreId,
                        Clerk_Old,
                        Clerk_New});
            return ((TransactionResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ChangeClerkCodeAsync(long ClientId, int StoreId, string Clerk_Old, string Clerk_New) {
            this.ChangeClerkCodeAsync(ClientId, StoreId, Clerk_Old, Clerk_New, null);
        }
        
        /// <remarks/>
        public void ChangeClerkCodeAsync(long ClientId, int StoreId, string Clerk_Old, string Clerk_New, object userState) {
            if ((this.ChangeClerkCodeOperationCompleted == null)) {
                this.ChangeClerkCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeClerkCodeOperationCompleted);
            }
            this.InvokeAsync("ChangeClerkCode", new object[] {
                        ClientId,
                        StoreId,
                        Clerk_Old,
                        Clerk_New}, this.ChangeClerkCodeOperationCompleted, userState);
        }
        
        private void OnChangeClerkCodeOperationCompleted(object arg) {
            if ((this.ChangeClerkCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangeClerkCodeCompleted(this, new ChangeClerkCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/GetProductCategory", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductCategories[] GetProductCategory() {
            object[] results = this.Invoke("GetProductCategory", new object[0]);
            return ((ProductCategories[])(results[0]));
        }
        
        /// <remarks/>
        public void GetProductCategoryAsync() {
            this.GetProductCategoryAsync(null);
        }
        
        /// <remarks/>
        public void GetProductCategoryAsync(object userState) {
            if ((this.GetProductCategoryOperationCompleted == null)) {
                this.GetProductCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductCategoryOperationCompleted);
            }
            this.InvokeAsync("GetProductCategory", new object[0], this.GetProductCategoryOperationCompleted, userState);
        }
        
        private void OnGetProductCategoryOperationCompleted(object arg) {
            if ((this.GetProductCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductCategoryCompleted(this, new GetProductCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/GetFTPReconciliationInfo", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FTP_ReconciliationInfo GetFTPReconciliationInfo(long ClientId, int StoreId) {
            object[] results = this.Invoke("GetFTPReconciliationInfo", new object[] {
                        ClientId,
                        StoreId});
            return ((FTP_ReconciliationInfo)(results[0]));
        }
        
        /// <remarks/>
        public void GetFTPReconciliationInfoAsync(long ClientId, int StoreId) {
            this.GetFTPReconciliationInfoAsync(ClientId, StoreId, null);
        }
        
        /// <remarks/>
        public void GetFTPReconciliationInfoAsync(long ClientId, int StoreId, object userState) {
            if ((this.GetFTPReconciliationInfoOperationCompleted == null)) {
                this.GetFTPReconciliationInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFTPReconciliationInfoOperationCompleted);
            }
            this.InvokeAsync("GetFTPReconciliationInfo", new object[] {
                        ClientId,
                        StoreId}, this.GetFTPReconciliationInfoOperationCompleted, userState);
        }
        
        private void OnGetFTPReconciliationInfoOperationCompleted(object arg) {
            if ((this.GetFTPReconciliationInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFTPReconciliationInfoCompleted(this, new GetFTPReconciliationInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/GetBalancesbyClient", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AccountBalance[] GetBalancesbyClient(Credentials credentials) {
            object[] results = this.Invoke("GetBalancesbyClient", new object[] {
                        credentials});
            return ((AccountBalance[])(results[0]));
        }
        
        /// <remarks/>
        public void GetBalancesbyClientAsync(Credentials credentials) {
            this.GetBalancesbyClientAsync(credentials, null);
        }
        
        /// <remarks/>
        public void GetBalancesbyClientAsync(Credentials credentials, object userState) {
            if ((this.GetBalancesbyClientOperationCompleted == null)) {
                this.GetBalancesbyClientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBalancesbyClientOperationCompleted);
            }
            this.InvokeAsync("GetBalancesbyClient", new object[] {
                        credentials}, this.GetBalancesbyClientOperationCompleted, userState);
        }
        
        private void OnGetBalancesbyClientOperationCompleted(object arg) {
            if ((this.GetBalancesbyClientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBalancesbyClientCompleted(this, new GetBalancesbyClientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/GetBalancebyCarrier", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AccountBalance[] GetBalancebyCarrier(Credentials credentials, int CarrierId) {
            object[] results = this.Invoke("GetBalancebyCarrier", new object[] {
                        credentials,
                        CarrierId});
            return ((AccountBalance[])(results[0]));
        }
        
        /// <remarks/>
        public void GetBalancebyCarrierAsync(Credentials credentials, int CarrierId) {
            this.GetBalancebyCarrierAsync(credentials, CarrierId, null);
        }
        
        /// <remarks/>
        public void GetBalancebyCarrierAsync(Credentials credentials, int CarrierId, object userState) {
            if ((this.GetBalancebyCarrierOperationCompleted == null)) {
                this.GetBalancebyCarrierOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBalancebyCarrierOperationCompleted);
            }
            this.InvokeAsync("GetBalancebyCarrier", new object[] {
                        credentials,
                        CarrierId}, this.GetBalancebyCarrierOperationCompleted, userState);
        }
        
        private void OnGetBalancebyCarrierOperationCompleted(object arg) {
            if ((this.GetBalancebyCarrierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBalancebyCarrierCompleted(this, new GetBalancebyCarrierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/GetFinantialOperationsFromDate", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FinantialOperations[] GetFinantialOperationsFromDate(int clientId, int storeId, System.DateTime dtStart, System.DateTime dtEnd) {
            object[] results = this.Invoke("GetFinantialOperationsFromDate", new object[] {
                        clientId,
                        storeId,
                        dtStart,
                        dtEnd});
            return ((FinantialOperations[])(results[0]));
        }
        
        /// <remarks/>
        public void GetFinantialOperationsFromDateAsync(int clientId, int storeId, System.DateTime dtStart, System.DateTime dtEnd) {
            this.GetFinantialOperationsFromDateAsync(clientId, storeId, dtStart, dtEnd, null);
        }
        
        /// <remarks/>
        public void GetFinantialOperationsFromDateAsync(int clientId, int storeId, System.DateTime dtStart, System.DateTime dtEnd, object userState) {
            if ((this.GetFinantialOperationsFromDateOperationCompleted == null)) {
                this.GetFinantialOperationsFromDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFinantialOperationsFromDateOperationCompleted);
            }
            this.InvokeAsync("GetFinantialOperationsFromDate", new object[] {
                        clientId,
                        storeId,
                        dtStart,
                        dtEnd}, this.GetFinantialOperationsFromDateOperationCompleted, userState);
        }
        
        private void OnGetFinantialOperationsFromDateOperationCompleted(object arg) {
            if ((this.GetFinantialOperationsFromDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFinantialOperationsFromDateCompleted(this, new GetFinantialOperationsFromDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/GetAvailableCarriers_UP", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Carrier_UP[] GetAvailableCarriers_UP(string username, string password) {
            object[] results = this.Invoke("GetAvailableCarriers_UP", new object[] {
                        username,
                        password});
            return ((Carrier_UP[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAvailableCarriers_UPAsync(string username, string password) {
            this.GetAvailableCarriers_UPAsync(username, password, null);
        }
        
        /// <remarks/>
        public void GetAvailableCarriers_UPAsync(string username, string password, object userState) {
            if ((this.GetAvailableCarriers_UPOperationCompleted == null)) {
                this.GetAvailableCarriers_UPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAvailableCarriers_UPOperationCompleted);
            }
            this.InvokeAsync("GetAvailableCarriers_UP", new object[] {
                        username,
                        password}, this.GetAvailableCarriers_UPOperationCompleted, userState);
        }
        
        private void OnGetAvailableCarriers_UPOperationCompleted(object arg) {
            if ((this.GetAvailableCarriers_UPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAvailableCarriers_UPCompleted(this, new GetAvailableCarriers_UPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/GetProductExtendByCarrier_UP", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductExtended[] GetProductExtendByCarrier_UP(string username, string password, int CarrierId) {
            object[] results = this.Invoke("GetProductExtendByCarrier_UP", new object[] {
                        username,
                        password,
                        CarrierId});
            return ((ProductExtended[])(results[0]));
        }
        
        /// <remarks/>
        public void GetProductExtendByCarrier_UPAsync(string username, string password, int CarrierId) {
            this.GetProductExtendByCarrier_UPAsync(username, password, CarrierId, null);
        }
        
        /// <remarks/>
        public void GetProductExtendByCarrier_UPAsync(string username, string password, int CarrierId, object userState) {
            if ((this.GetProductExtendByCarrier_UPOperationCompleted == null)) {
                this.GetProductExtendByCarrier_UPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductExtendByCarrier_UPOperationCompleted);
            }
            this.InvokeAsync("GetProductExtendByCarrier_UP", new object[] {
                        username,
                        password,
                        CarrierId}, this.GetProductExtendByCarrier_UPOperationCompleted, userState);
        }
        
        private void OnGetProductExtendByCarrier_UPOperationCompleted(object arg) {
            if ((this.GetProductExtendByCarrier_UPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductExtendByCarrier_UPCompleted(this, new GetProductExtendByCarrier_UPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/GetProductExtendByCategory_UP", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductExtended[] GetProductExtendByCategory_UP(string username, string password, int CategoryId) {
            object[] results = this.Invoke("GetProductExtendByCategory_UP", new object[] {
                        username,
                        password,
                        CategoryId});
            return ((ProductExtended[])(results[0]));
        }
        
        /// <remarks/>
        public void GetProductExtendByCategory_UPAsync(string username, string password, int CategoryId) {
            this.GetProductExtendByCategory_UPAsync(username, password, CategoryId, null);
        }
        
        /// <remarks/>
        public void GetProductExtendByCategory_UPAsync(string username, string password, int CategoryId, object userState) {
            if ((this.GetProductExtendByCategory_UPOperationCompleted == null)) {
                this.GetProductExtendByCategory_UPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductExtendByCategory_UPOperationCompleted);
            }
            this.InvokeAsync("GetProductExtendByCategory_UP", new object[] {
                        username,
                        password,
                        CategoryId}, this.GetProductExtendByCategory_UPOperationCompleted, userState);
        }
        
        private void OnGetProductExtendByCategory_UPOperationCompleted(object arg) {
            if ((this.GetProductExtendByCategory_UPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductExtendByCategory_UPCompleted(this, new GetProductExtendByCategory_UPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/GetAllProductExtendList_UP", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductExtended[] GetAllProductExtendList_UP(string username, string password) {
            object[] results = this.Invoke("GetAllProductExtendList_UP", new object[] {
                        username,
                        password});
            return ((ProductExtended[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllProductExtendList_UPAsync(string username, string password) {
            this.GetAllProductExtendList_UPAsync(username, password, null);
        }
        
        /// <remarks/>
        public void GetAllProductExtendList_UPAsync(string username, string password, object userState) {
            if ((this.GetAllProductExtendList_UPOperationCompleted == null)) {
                this.GetAllProductExtendList_UPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllProductExtendList_UPOperationCompleted);
            }
            this.InvokeAsync("GetAllProductExtendList_UP", new object[] {
                        username,
                        password}, this.GetAllProductExtendList_UPOperationCompleted, userState);
        }
        
        private void OnGetAllProductExtendList_UPOperationCompleted(object arg) {
            if ((this.GetAllProductExtendList_UPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllProductExtendList_UPCompleted(this, new GetAllProductExtendList_UPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/DoTransaction_UP", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TransactionResponse DoTransaction_UP(string username, string password, string clerkCode, int productId, decimal amount, string reference1, string reference2, string reference3, int posTransactionId) {
            object[] results = this.Invoke("DoTransaction_UP", new object[] {
                        username,
                        password,
                        clerkCode,
                        productId,
                        amount,
                        reference1,
                        reference2,
                        reference3,
                        posTransactionId});
            return ((TransactionResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DoTransaction_UPAsync(string username, string password, string clerkCode, int productId, decimal amount, string reference1, string reference2, string reference3, int posTransactionId) {
            this.DoTransaction_UPAsync(username, password, clerkCode, productId, amount, reference1, reference2, reference3, posTransactionId, null);
        }
        
        /// <remarks/>
        public void DoTransaction_UPAsync(string username, string password, string clerkCode, int productId, decimal amount, string reference1, string reference2, string reference3, int posTransactionId, object userState) {
            if ((this.DoTransaction_UPOperationCompleted == null)) {
                this.DoTransaction_UPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoTransaction_UPOperationCompleted);
            }
            this.InvokeAsync("DoTransaction_UP", new object[] {
                        username,
                        password,
                        clerkCode,
                        productId,
                        amount,
                        reference1,
                        reference2,
                        reference3,
                        posTransactionId}, this.DoTransaction_UPOperationCompleted, userState);
        }
        
        private void OnDoTransaction_UPOperationCompleted(object arg) {
            if ((this.DoTransaction_UPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DoTransaction_UPCompleted(this, new DoTransaction_UPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/CheckTransaction_UP", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TransactionResponse CheckTransaction_UP(string username, string password, string clerkCode, int productId, decimal amount, string reference1, string reference2, string reference3, int posTransactionId) {
            object[] results = this.Invoke("CheckTransaction_UP", new object[] {
                        username,
                        password,
                        clerkCode,
                        productId,
                        amount,
                        reference1,
                        reference2,
                        reference3,
                        posTransactionId});
            return ((TransactionResponse)(results[0]));
        }
        
        /// <remarks/>
        public void CheckTransaction_UPAsync(string username, string password, string clerkCode, int productId, decimal amount, string reference1, string reference2, string reference3, int posTransactionId) {
            this.CheckTransaction_UPAsync(username, password, clerkCode, productId, amount, reference1, reference2, reference3, posTransactionId, null);
        }
        
        /// <remarks/>
        public void CheckTransaction_UPAsync(string username, string password, string clerkCode, int productId, decimal amount, string reference1, string reference2, string reference3, int posTransactionId, object userState) {
            if ((this.CheckTransaction_UPOperationCompleted == null)) {
                this.CheckTransaction_UPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckTransaction_UPOperationCompleted);
            }
            this.InvokeAsync("CheckTransaction_UP", new object[] {
                        username,
                        password,
                        clerkCode,
                        productId,
                        amount,
                        reference1,
                        reference2,
                        reference3,
                        posTransactionId}, this.CheckTransaction_UPOperationCompleted, userState);
        }
        
        private void OnCheckTransaction_UPOperationCompleted(object arg) {
            if ((this.CheckTransaction_UPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckTransaction_UPCompleted(this, new CheckTransaction_UPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/SubmitPayNotification_UP", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PayNotificationResult SubmitPayNotification_UP(string username, string password, string clerkCode, string amount, string bank, string documentNumber, string documentDateyyyyMMdd, string originAccountNumber, string paymentMethod, int carrierId) {
            object[] results = this.Invoke("SubmitPayNotification_UP", new object[] {
                        username,
                        password,
                        clerkCode,
                        amount,
                        bank,
                        documentNumber,
                        documentDateyyyyMMdd,
                        originAccountNumber,
                        paymentMethod,
                        carrierId});
            return ((PayNotificationResult)(results[0]));
        }
        
        /// <remarks/>
        public void SubmitPayNotification_UPAsync(string username, string password, string clerkCode, string amount, string bank, string documentNumber, string documentDateyyyyMMdd, string originAccountNumber, string paymentMethod, int carrierId) {
            this.SubmitPayNotification_UPAsync(username, password, clerkCode, amount, bank, documentNumber, documentDateyyyyMMdd, originAccountNumber, paymentMethod, carrierId, null);
        }
        
        /// <remarks/>
        public void SubmitPayNotification_UPAsync(string username, string password, string clerkCode, string amount, string bank, string documentNumber, string documentDateyyyyMMdd, string originAccountNumber, string paymentMethod, int carrierId, object userState) {
            if ((this.SubmitPayNotification_UPOperationCompleted == null)) {
                this.SubmitPayNotification_UPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitPayNotification_UPOperationCompleted);
            }
            this.InvokeAsync("SubmitPayNotification_UP", new object[] {
                        username,
                        password,
                        clerkCode,
                        amount,
                        bank,
                        documentNumber,
                        documentDateyyyyMMdd,
                        originAccountNumber,
                        paymentMethod,
                        carrierId}, this.SubmitPayNotification_UPOperationCompleted, userState);
        }
        
        private void OnSubmitPayNotification_UPOperationCompleted(object arg) {
            if ((this.SubmitPayNotification_UPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubmitPayNotification_UPCompleted(this, new SubmitPayNotification_UPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/ValidateCredentials_UP", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ValidateCredentials_UP(string username, string password, string clerkCode) {
            object[] results = this.Invoke("ValidateCredentials_UP", new object[] {
                        username,
                        password,
                        clerkCode});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ValidateCredentials_UPAsync(string username, string password, string clerkCode) {
            this.ValidateCredentials_UPAsync(username, password, clerkCode, null);
        }
        
        /// <remarks/>
        public void ValidateCredentials_UPAsync(string username, string password, string clerkCode, object userState) {
            if ((this.ValidateCredentials_UPOperationCompleted == null)) {
                this.ValidateCredentials_UPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateCredentials_UPOperationCompleted);
            }
            this.InvokeAsync("ValidateCredentials_UP", new object[] {
                        username,
                        password,
                        clerkCode}, this.ValidateCredentials_UPOperationCompleted, userState);
        }
        
        private void OnValidateCredentials_UPOperationCompleted(object arg) {
            if ((this.ValidateCredentials_UPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidateCredentials_UPCompleted(this, new ValidateCredentials_UPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/GetBalancesbyClient_UP", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AccountBalance[] GetBalancesbyClient_UP(string username, string password) {
            object[] results = this.Invoke("GetBalancesbyClient_UP", new object[] {
                        username,
                        password});
            return ((AccountBalance[])(results[0]));
        }
        
        /// <remarks/>
        public void GetBalancesbyClient_UPAsync(string username, string password) {
            this.GetBalancesbyClient_UPAsync(username, password, null);
        }
        
        /// <remarks/>
        public void GetBalancesbyClient_UPAsync(string username, string password, object userState) {
            if ((this.GetBalancesbyClient_UPOperationCompleted == null)) {
                this.GetBalancesbyClient_UPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBalancesbyClient_UPOperationCompleted);
            }
            this.InvokeAsync("GetBalancesbyClient_UP", new object[] {
                        username,
                        password}, this.GetBalancesbyClient_UPOperationCompleted, userState);
        }
        
        private void OnGetBalancesbyClient_UPOperationCompleted(object arg) {
            if ((this.GetBalancesbyClient_UPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBalancesbyClient_UPCompleted(this, new GetBalancesbyClient_UPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/GetBalancebyCarrierId_UP", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AccountBalance[] GetBalancebyCarrierId_UP(string username, string password, int carrierId) {
            object[] results = this.Invoke("GetBalancebyCarrierId_UP", new object[] {
                        username,
                        password,
                        carrierId});
            return ((AccountBalance[])(results[0]));
        }
        
        /// <remarks/>
        public void GetBalancebyCarrierId_UPAsync(string username, string password, int carrierId) {
            this.GetBalancebyCarrierId_UPAsync(username, password, carrierId, null);
        }
        
        /// <remarks/>
        public void GetBalancebyCarrierId_UPAsync(string username, string password, int carrierId, object userState) {
            if ((this.GetBalancebyCarrierId_UPOperationCompleted == null)) {
                this.GetBalancebyCarrierId_UPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBalancebyCarrierId_UPOperationCompleted);
            }
            this.InvokeAsync("GetBalancebyCarrierId_UP", new object[] {
                        username,
                        password,
                        carrierId}, this.GetBalancebyCarrierId_UPOperationCompleted, userState);
        }
        
        private void OnGetBalancebyCarrierId_UPOperationCompleted(object arg) {
            if ((this.GetBalancebyCarrierId_UPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBalancebyCarrierId_UPCompleted(this, new GetBalancebyCarrierId_UPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/GetTransactionFromPeriod_UP", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TransactionsSales[] GetTransactionFromPeriod_UP(string dtStartyyyyMMdd, string dtEndyyyyMMdd, string username, string password, string productcategory) {
            object[] results = this.Invoke("GetTransactionFromPeriod_UP", new object[] {
                        dtStartyyyyMMdd,
                        dtEndyyyyMMdd,
                        username,
                        password,
                        productcategory});
            return ((TransactionsSales[])(results[0]));
        }
        
        /// <remarks/>
        public void GetTransactionFromPeriod_UPAsync(string dtStartyyyyMMdd, string dtEndyyyyMMdd, string username, string password, string productcategory) {
            this.GetTransactionFromPeriod_UPAsync(dtStartyyyyMMdd, dtEndyyyyMMdd, username, password, productcategory, null);
        }
        
        /// <remarks/>
        public void GetTransactionFromPeriod_UPAsync(string dtStartyyyyMMdd, string dtEndyyyyMMdd, string username, string password, string productcategory, object userState) {
            if ((this.GetTransactionFromPeriod_UPOperationCompleted == null)) {
                this.GetTransactionFromPeriod_UPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTransactionFromPeriod_UPOperationCompleted);
            }
            this.InvokeAsync("GetTransactionFromPeriod_UP", new object[] {
                        dtStartyyyyMMdd,
                        dtEndyyyyMMdd,
                        username,
                        password,
                        productcategory}, this.GetTransactionFromPeriod_UPOperationCompleted, userState);
        }
        
        private void OnGetTransactionFromPeriod_UPOperationCompleted(object arg) {
            if ((this.GetTransactionFromPeriod_UPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTransactionFromPeriod_UPCompleted(this, new GetTransactionFromPeriod_UPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/ChangeClerkCode_UP", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TransactionResponse ChangeClerkCode_UP(string username, string password, string oldClerkCode, string newClerkCode) {
            object[] results = this.Invoke("ChangeClerkCode_UP", new object[] {
                        username,
                        password,
                        oldClerkCode,
                        newClerkCode});
            return ((TransactionResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ChangeClerkCode_UPAsync(string username, string password, string oldClerkCode, string newClerkCode) {
            this.ChangeClerkCode_UPAsync(username, password, oldClerkCode, newClerkCode, null);
        }
        
        /// <remarks/>
        public void ChangeClerkCode_UPAsync(string username, string password, string oldClerkCode, string newClerkCode, object userState) {
            if ((this.ChangeClerkCode_UPOperationCompleted == null)) {
                this.ChangeClerkCode_UPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeClerkCode_UPOperationCompleted);
            }
            this.InvokeAsync("ChangeClerkCode_UP", new object[] {
                        username,
                        password,
                        oldClerkCode,
                        newClerkCode}, this.ChangeClerkCode_UPOperationCompleted, userState);
        }
        
        private void OnChangeClerkCode_UPOperationCompleted(object arg) {
            if ((this.ChangeClerkCode_UPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangeClerkCode_UPCompleted(this, new ChangeClerkCode_UPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/GetClientBalanceType_UP", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BalanceBagType GetClientBalanceType_UP(string username, string password) {
            object[] results = this.Invoke("GetClientBalanceType_UP", new object[] {
                        username,
                        password});
            return ((BalanceBagType)(results[0]));
        }
        
        /// <remarks/>
        public void GetClientBalanceType_UPAsync(string username, string password) {
            this.GetClientBalanceType_UPAsync(username, password, null);
        }
        
        /// <remarks/>
        public void GetClientBalanceType_UPAsync(string username, string password, object userState) {
            if ((this.GetClientBalanceType_UPOperationCompleted == null)) {
                this.GetClientBalanceType_UPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClientBalanceType_UPOperationCompleted);
            }
            this.InvokeAsync("GetClientBalanceType_UP", new object[] {
                        username,
                        password}, this.GetClientBalanceType_UPOperationCompleted, userState);
        }
        
        private void OnGetClientBalanceType_UPOperationCompleted(object arg) {
            if ((this.GetClientBalanceType_UPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetClientBalanceType_UPCompleted(this, new GetClientBalanceType_UPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/GetProductFamilies", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductFamily[] GetProductFamilies() {
            object[] results = this.Invoke("GetProductFamilies", new object[0]);
            return ((ProductFamily[])(results[0]));
        }
        
        /// <remarks/>
        public void GetProductFamiliesAsync() {
            this.GetProductFamiliesAsync(null);
        }
        
        /// <remarks/>
        public void GetProductFamiliesAsync(object userState) {
            if ((this.GetProductFamiliesOperationCompleted == null)) {
                this.GetProductFamiliesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductFamiliesOperationCompleted);
            }
            this.InvokeAsync("GetProductFamilies", new object[0], this.GetProductFamiliesOperationCompleted, userState);
        }
        
        private void OnGetProductFamiliesOperationCompleted(object arg) {
            if ((this.GetProductFamiliesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductFamiliesCompleted(this, new GetProductFamiliesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/SubmitPayNotificationReferences", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PayNotificationResult SubmitPayNotificationReferences(string clientId, string storeId, string clerkCode, string amount, string bank, string documentDateyyyyMMdd, string ref1, string ref2, string ref3, string ref4, string ref5) {
            object[] results = this.Invoke("SubmitPayNotificationReferences", new object[] {
                        clientId,
                        storeId,
                        clerkCode,
                        amount,
                        bank,
                        documentDateyyyyMMdd,
                        ref1,
                        ref2,
                        ref3,
                        ref4,
                        ref5});
            return ((PayNotificationResult)(results[0]));
        }
        
        /// <remarks/>
        public void SubmitPayNotificationReferencesAsync(string clientId, string storeId, string clerkCode, string amount, string bank, string documentDateyyyyMMdd, string ref1, string ref2, string ref3, string ref4, string ref5) {
            this.SubmitPayNotificationReferencesAsync(clientId, storeId, clerkCode, amount, bank, documentDateyyyyMMdd, ref1, ref2, ref3, ref4, ref5, null);
        }
        
        /// <remarks/>
        public void SubmitPayNotificationReferencesAsync(string clientId, string storeId, string clerkCode, string amount, string bank, string documentDateyyyyMMdd, string ref1, string ref2, string ref3, string ref4, string ref5, object userState) {
            if ((this.SubmitPayNotificationReferencesOperationCompleted == null)) {
                this.SubmitPayNotificationReferencesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitPayNotificationReferencesOperationCompleted);
            }
            this.InvokeAsync("SubmitPayNotificationReferences", new object[] {
                        clientId,
                        storeId,
                        clerkCode,
                        amount,
                        bank,
                        documentDateyyyyMMdd,
                        ref1,
                        ref2,
                        ref3,
                        ref4,
                        ref5}, this.SubmitPayNotificationReferencesOperationCompleted, userState);
        }
        
        private void OnSubmitPayNotificationReferencesOperationCompleted(object arg) {
            if ((this.SubmitPayNotificationReferencesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubmitPayNotificationReferencesCompleted(this, new SubmitPayNotificationReferencesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/SubmitPayNotificationReferences_UP", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PayNotificationResult SubmitPayNotificationReferences_UP(string username, string password, string clerkCode, string amount, string bank, string documentDateyyyyMMdd, string ref1, string ref2, string ref3, string ref4, string ref5) {
            object[] results = this.Invoke("SubmitPayNotificationReferences_UP", new object[] {
                        username,
                        password,
                        clerkCode,
                        amount,
                        bank,
                        documentDateyyyyMMdd,
                        ref1,
                        ref2,
                        ref3,
                        ref4,
                        ref5});
            return ((PayNotificationResult)(results[0]));
        }
        
        /// <remarks/>
        public void SubmitPayNotificationReferences_UPAsync(string username, string password, string clerkCode, string amount, string bank, string documentDateyyyyMMdd, string ref1, string ref2, string ref3, string ref4, string ref5) {
            this.SubmitPayNotificationReferences_UPAsync(username, password, clerkCode, amount, bank, documentDateyyyyMMdd, ref1, ref2, ref3, ref4, ref5, null);
        }
        
        /// <remarks/>
        public void SubmitPayNotificationReferences_UPAsync(string username, string password, string clerkCode, string amount, string bank, string documentDateyyyyMMdd, string ref1, string ref2, string ref3, string ref4, string ref5, object userState) {
            if ((this.SubmitPayNotificationReferences_UPOperationCompleted == null)) {
                this.SubmitPayNotificationReferences_UPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitPayNotificationReferences_UPOperationCompleted);
            }
            this.InvokeAsync("SubmitPayNotificationReferences_UP", new object[] {
                        username,
                        password,
                        clerkCode,
                        amount,
                        bank,
                        documentDateyyyyMMdd,
                        ref1,
                        ref2,
                        ref3,
                        ref4,
                        ref5}, this.SubmitPayNotificationReferences_UPOperationCompleted, userState);
        }
        
        private void OnSubmitPayNotificationReferences_UPOperationCompleted(object arg) {
            if ((this.SubmitPayNotificationReferences_UPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubmitPayNotificationReferences_UPCompleted(this, new SubmitPayNotificationReferences_UPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://productsandServices.com/DoTransactionSms", RequestNamespace="http://productsandServices.com/", ResponseNamespace="http://productsandServices.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TransactionResponse DoTransactionSms(TransactionRequestSms transactionRequest) {
            object[] results = this.Invoke("DoTransactionSms", new object[] {
                        transactionRequest});
            return ((TransactionResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DoTransactionSmsAsync(TransactionRequestSms transactionRequest) {
            this.DoTransactionSmsAsync(transactionRequest, null);
        }
        
        /// <remarks/>
        public void DoTransactionSmsAsync(TransactionRequestSms transactionRequest, object userState) {
            if ((this.DoTransactionSmsOperationCompleted == null)) {
                this.DoTransactionSmsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoTransactionSmsOperationCompleted);
            }
            this.InvokeAsync("DoTransactionSms", new object[] {
                        transactionRequest}, this.DoTransactionSmsOperationCompleted, userState);
        }
        
        private void OnDoTransactionSmsOperationCompleted(object arg) {
            if ((this.DoTransactionSmsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DoTransactionSmsCompleted(this, new DoTransactionSmsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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

#pragma warning restore 1591
