namespace talleto.ArtiKurumsalServiceReference {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendFormAnketSMSMulti", WrapperNamespace="urn:IArtiAPIIntf-IIArtiAPI", IsWrapped=true)]
    public class SendFormAnketSMSMultiRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string pSecurityToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public talleto.ArtiKurumsalServiceReference.TArtiSMSSendRequestMultiMessage pRequest;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public talleto.ArtiKurumsalServiceReference.TArtiFormAnketConfig pFormAnketConfig;
        
        public SendFormAnketSMSMultiRequest() {
        }
        
        public SendFormAnketSMSMultiRequest(string pSecurityToken, talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo, talleto.ArtiKurumsalServiceReference.TArtiSMSSendRequestMultiMessage pRequest, talleto.ArtiKurumsalServiceReference.TArtiFormAnketConfig pFormAnketConfig) {
            this.pSecurityToken = pSecurityToken;
            this.pLoginInfo = pLoginInfo;
            this.pRequest = pRequest;
            this.pFormAnketConfig = pFormAnketConfig;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class IArtiAPIClient : System.ServiceModel.ClientBase<talleto.ArtiKurumsalServiceReference.IIArtiAPI>, talleto.ArtiKurumsalServiceReference.IIArtiAPI {
        
        public IArtiAPIClient() {
        }
        
        public IArtiAPIClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public IArtiAPIClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IArtiAPIClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IArtiAPIClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        talleto.ArtiKurumsalServiceReference.InitServiceBaseClassesResponse talleto.ArtiKurumsalServiceReference.IIArtiAPI.InitServiceBaseClasses(talleto.ArtiKurumsalServiceReference.InitServiceBaseClassesRequest request) {
            return base.Channel.InitServiceBaseClasses(request);
        }
        
        public talleto.ArtiKurumsalServiceReference.TServiceInitResponse InitServiceBaseClasses() {
            talleto.ArtiKurumsalServiceReference.InitServiceBaseClassesRequest inValue = new talleto.ArtiKurumsalServiceReference.InitServiceBaseClassesRequest();
            talleto.ArtiKurumsalServiceReference.InitServiceBaseClassesResponse retVal = ((talleto.ArtiKurumsalServiceReference.IIArtiAPI)(this)).InitServiceBaseClasses(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<talleto.ArtiKurumsalServiceReference.InitServiceBaseClassesResponse> talleto.ArtiKurumsalServiceReference.IIArtiAPI.InitServiceBaseClassesAsync(talleto.ArtiKurumsalServiceReference.InitServiceBaseClassesRequest request) {
            return base.Channel.InitServiceBaseClassesAsync(request);
        }
        
        public System.Threading.Tasks.Task<talleto.ArtiKurumsalServiceReference.InitServiceBaseClassesResponse> InitServiceBaseClassesAsync() {
            talleto.ArtiKurumsalServiceReference.InitServiceBaseClassesRequest inValue = new talleto.ArtiKurumsalServiceReference.InitServiceBaseClassesRequest();
            return ((talleto.ArtiKurumsalServiceReference.IIArtiAPI)(this)).InitServiceBaseClassesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        talleto.ArtiKurumsalServiceReference.SendSMSSingleResponse talleto.ArtiKurumsalServiceReference.IIArtiAPI.SendSMSSingle(talleto.ArtiKurumsalServiceReference.SendSMSSingleRequest request) {
            return base.Channel.SendSMSSingle(request);
        }
        
        public talleto.ArtiKurumsalServiceReference.TArtiSMSSendResponse SendSMSSingle(talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo, talleto.ArtiKurumsalServiceReference.TArtiSMSSendRequestSingleMessage pRequest) {
            talleto.ArtiKurumsalServiceReference.SendSMSSingleRequest inValue = new talleto.ArtiKurumsalServiceReference.SendSMSSingleRequest();
            inValue.pLoginInfo = pLoginInfo;
            inValue.pRequest = pRequest;
            talleto.ArtiKurumsalServiceReference.SendSMSSingleResponse retVal = ((talleto.ArtiKurumsalServiceReference.IIArtiAPI)(this)).SendSMSSingle(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<talleto.ArtiKurumsalServiceReference.SendSMSSingleResponse> talleto.ArtiKurumsalServiceReference.IIArtiAPI.SendSMSSingleAsync(talleto.ArtiKurumsalServiceReference.SendSMSSingleRequest request) {
            return base.Channel.SendSMSSingleAsync(request);
        }
        
        public System.Threading.Tasks.Task<talleto.ArtiKurumsalServiceReference.SendSMSSingleResponse> SendSMSSingleAsync(talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo, talleto.ArtiKurumsalServiceReference.TArtiSMSSendRequestSingleMessage pRequest) {
            talleto.ArtiKurumsalServiceReference.SendSMSSingleRequest inValue = new talleto.ArtiKurumsalServiceReference.SendSMSSingleRequest();
            inValue.pLoginInfo = pLoginInfo;
            inValue.pRequest = pRequest;
            return ((talleto.ArtiKurumsalServiceReference.IIArtiAPI)(this)).SendSMSSingleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        talleto.ArtiKurumsalServiceReference.SendSMSMultiResponse talleto.ArtiKurumsalServiceReference.IIArtiAPI.SendSMSMulti(talleto.ArtiKurumsalServiceReference.SendSMSMultiRequest request) {
            return base.Channel.SendSMSMulti(request);
        }
        
        public talleto.ArtiKurumsalServiceReference.TArtiSMSSendResponse SendSMSMulti(talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo, talleto.ArtiKurumsalServiceReference.TArtiSMSSendRequestMultiMessage pRequest) {
            talleto.ArtiKurumsalServiceReference.SendSMSMultiRequest inValue = new talleto.ArtiKurumsalServiceReference.SendSMSMultiRequest();
            inValue.pLoginInfo = pLoginInfo;
            inValue.pRequest = pRequest;
            talleto.ArtiKurumsalServiceReference.SendSMSMultiResponse retVal = ((talleto.ArtiKurumsalServiceReference.IIArtiAPI)(this)).SendSMSMulti(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<talleto.ArtiKurumsalServiceReference.SendSMSMultiResponse> talleto.ArtiKurumsalServiceReference.IIArtiAPI.SendSMSMultiAsync(talleto.ArtiKurumsalServiceReference.SendSMSMultiRequest request) {
            return base.Channel.SendSMSMultiAsync(request);
        }
        
        public System.Threading.Tasks.Task<talleto.ArtiKurumsalServiceReference.SendSMSMultiResponse> SendSMSMultiAsync(talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo, talleto.ArtiKurumsalServiceReference.TArtiSMSSendRequestMultiMessage pRequest) {
            talleto.ArtiKurumsalServiceReference.SendSMSMultiRequest inValue = new talleto.ArtiKurumsalServiceReference.SendSMSMultiRequest();
            inValue.pLoginInfo = pLoginInfo;
            inValue.pRequest = pRequest;
            return ((talleto.ArtiKurumsalServiceReference.IIArtiAPI)(this)).SendSMSMultiAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        talleto.ArtiKurumsalServiceReference.GetReportsResponse talleto.ArtiKurumsalServiceReference.IIArtiAPI.GetReports(talleto.ArtiKurumsalServiceReference.GetReportsRequest request) {
            return base.Channel.GetReports(request);
        }
        
        public talleto.ArtiKurumsalServiceReference.TArtiReportResponse GetReports(talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo, talleto.ArtiKurumsalServiceReference.TArtiReportFilter pReporFilter) {
            talleto.ArtiKurumsalServiceReference.GetReportsRequest inValue = new talleto.ArtiKurumsalServiceReference.GetReportsRequest();
            inValue.pLoginInfo = pLoginInfo;
            inValue.pReporFilter = pReporFilter;
            talleto.ArtiKurumsalServiceReference.GetReportsResponse retVal = ((talleto.ArtiKurumsalServiceReference.IIArtiAPI)(this)).GetReports(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<talleto.ArtiKurumsalServiceReference.GetReportsResponse> talleto.ArtiKurumsalServiceReference.IIArtiAPI.GetReportsAsync(talleto.ArtiKurumsalServiceReference.GetReportsRequest request) {
            return base.Channel.GetReportsAsync(request);
        }
        
        public System.Threading.Tasks.Task<talleto.ArtiKurumsalServiceReference.GetReportsResponse> GetReportsAsync(talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo, talleto.ArtiKurumsalServiceReference.TArtiReportFilter pReporFilter) {
            talleto.ArtiKurumsalServiceReference.GetReportsRequest inValue = new talleto.ArtiKurumsalServiceReference.GetReportsRequest();
            inValue.pLoginInfo = pLoginInfo;
            inValue.pReporFilter = pReporFilter;
            return ((talleto.ArtiKurumsalServiceReference.IIArtiAPI)(this)).GetReportsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        talleto.ArtiKurumsalServiceReference.GetReportDetailsResponse talleto.ArtiKurumsalServiceReference.IIArtiAPI.GetReportDetails(talleto.ArtiKurumsalServiceReference.GetReportDetailsRequest request) {
            return base.Channel.GetReportDetails(request);
        }
        
        public talleto.ArtiKurumsalServiceReference.TArtiReportDetailsResponse GetReportDetails(talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo, string pTransactionID) {
            talleto.ArtiKurumsalServiceReference.GetReportDetailsRequest inValue = new talleto.ArtiKurumsalServiceReference.GetReportDetailsRequest();
            inValue.pLoginInfo = pLoginInfo;
            inValue.pTransactionID = pTransactionID;
            talleto.ArtiKurumsalServiceReference.GetReportDetailsResponse retVal = ((talleto.ArtiKurumsalServiceReference.IIArtiAPI)(this)).GetReportDetails(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<talleto.ArtiKurumsalServiceReference.GetReportDetailsResponse> talleto.ArtiKurumsalServiceReference.IIArtiAPI.GetReportDetailsAsync(talleto.ArtiKurumsalServiceReference.GetReportDetailsRequest request) {
            return base.Channel.GetReportDetailsAsync(request);
        }
        
        public System.Threading.Tasks.Task<talleto.ArtiKurumsalServiceReference.GetReportDetailsResponse> GetReportDetailsAsync(talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo, string pTransactionID) {
            talleto.ArtiKurumsalServiceReference.GetReportDetailsRequest inValue = new talleto.ArtiKurumsalServiceReference.GetReportDetailsRequest();
            inValue.pLoginInfo = pLoginInfo;
            inValue.pTransactionID = pTransactionID;
            return ((talleto.ArtiKurumsalServiceReference.IIArtiAPI)(this)).GetReportDetailsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        talleto.ArtiKurumsalServiceReference.GetReportForSingleNumberResponse talleto.ArtiKurumsalServiceReference.IIArtiAPI.GetReportForSingleNumber(talleto.ArtiKurumsalServiceReference.GetReportForSingleNumberRequest request) {
            return base.Channel.GetReportForSingleNumber(request);
        }
        
        public talleto.ArtiKurumsalServiceReference.TArtiReportSingleNumberDetailsResponse GetReportForSingleNumber(talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo, string pGsmNumber) {
            talleto.ArtiKurumsalServiceReference.GetReportForSingleNumberRequest inValue = new talleto.ArtiKurumsalServiceReference.GetReportForSingleNumberRequest();
            inValue.pLoginInfo = pLoginInfo;
            inValue.pGsmNumber = pGsmNumber;
            talleto.ArtiKurumsalServiceReference.GetReportForSingleNumberResponse retVal = ((talleto.ArtiKurumsalServiceReference.IIArtiAPI)(this)).GetReportForSingleNumber(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<talleto.ArtiKurumsalServiceReference.GetReportForSingleNumberResponse> talleto.ArtiKurumsalServiceReference.IIArtiAPI.GetReportForSingleNumberAsync(talleto.ArtiKurumsalServiceReference.GetReportForSingleNumberRequest request) {
            return base.Channel.GetReportForSingleNumberAsync(request);
        }
        
        public System.Threading.Tasks.Task<talleto.ArtiKurumsalServiceReference.GetReportForSingleNumberResponse> GetReportForSingleNumberAsync(talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo, string pGsmNumber) {
            talleto.ArtiKurumsalServiceReference.GetReportForSingleNumberRequest inValue = new talleto.ArtiKurumsalServiceReference.GetReportForSingleNumberRequest();
            inValue.pLoginInfo = pLoginInfo;
            inValue.pGsmNumber = pGsmNumber;
            return ((talleto.ArtiKurumsalServiceReference.IIArtiAPI)(this)).GetReportForSingleNumberAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        talleto.ArtiKurumsalServiceReference.GetUserInfoResponse talleto.ArtiKurumsalServiceReference.IIArtiAPI.GetUserInfo(talleto.ArtiKurumsalServiceReference.GetUserInfoRequest request) {
            return base.Channel.GetUserInfo(request);
        }
        
        public talleto.ArtiKurumsalServiceReference.TArtiUserInfo GetUserInfo(talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo) {
            talleto.ArtiKurumsalServiceReference.GetUserInfoRequest inValue = new talleto.ArtiKurumsalServiceReference.GetUserInfoRequest();
            inValue.pLoginInfo = pLoginInfo;
            talleto.ArtiKurumsalServiceReference.GetUserInfoResponse retVal = ((talleto.ArtiKurumsalServiceReference.IIArtiAPI)(this)).GetUserInfo(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<talleto.ArtiKurumsalServiceReference.GetUserInfoResponse> talleto.ArtiKurumsalServiceReference.IIArtiAPI.GetUserInfoAsync(talleto.ArtiKurumsalServiceReference.GetUserInfoRequest request) {
            return base.Channel.GetUserInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<talleto.ArtiKurumsalServiceReference.GetUserInfoResponse> GetUserInfoAsync(talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo) {
            talleto.ArtiKurumsalServiceReference.GetUserInfoRequest inValue = new talleto.ArtiKurumsalServiceReference.GetUserInfoRequest();
            inValue.pLoginInfo = pLoginInfo;
            return ((talleto.ArtiKurumsalServiceReference.IIArtiAPI)(this)).GetUserInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        talleto.ArtiKurumsalServiceReference.GetCompanyCodeResponse talleto.ArtiKurumsalServiceReference.IIArtiAPI.GetCompanyCode(talleto.ArtiKurumsalServiceReference.GetCompanyCodeRequest request) {
            return base.Channel.GetCompanyCode(request);
        }
        
        public talleto.ArtiKurumsalServiceReference.TArtiResultBase GetCompanyCode(string pSecurityToken, string pUserName, string pPassword, string pOrginator) {
            talleto.ArtiKurumsalServiceReference.GetCompanyCodeRequest inValue = new talleto.ArtiKurumsalServiceReference.GetCompanyCodeRequest();
            inValue.pSecurityToken = pSecurityToken;
            inValue.pUserName = pUserName;
            inValue.pPassword = pPassword;
            inValue.pOrginator = pOrginator;
            talleto.ArtiKurumsalServiceReference.GetCompanyCodeResponse retVal = ((talleto.ArtiKurumsalServiceReference.IIArtiAPI)(this)).GetCompanyCode(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<talleto.ArtiKurumsalServiceReference.GetCompanyCodeResponse> talleto.ArtiKurumsalServiceReference.IIArtiAPI.GetCompanyCodeAsync(talleto.ArtiKurumsalServiceReference.GetCompanyCodeRequest request) {
            return base.Channel.GetCompanyCodeAsync(request);
        }
        
        public System.Threading.Tasks.Task<talleto.ArtiKurumsalServiceReference.GetCompanyCodeResponse> GetCompanyCodeAsync(string pSecurityToken, string pUserName, string pPassword, string pOrginator) {
            talleto.ArtiKurumsalServiceReference.GetCompanyCodeRequest inValue = new talleto.ArtiKurumsalServiceReference.GetCompanyCodeRequest();
            inValue.pSecurityToken = pSecurityToken;
            inValue.pUserName = pUserName;
            inValue.pPassword = pPassword;
            inValue.pOrginator = pOrginator;
            return ((talleto.ArtiKurumsalServiceReference.IIArtiAPI)(this)).GetCompanyCodeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        talleto.ArtiKurumsalServiceReference.GetPriceListResponse talleto.ArtiKurumsalServiceReference.IIArtiAPI.GetPriceList(talleto.ArtiKurumsalServiceReference.GetPriceListRequest request) {
            return base.Channel.GetPriceList(request);
        }
        
        public talleto.ArtiKurumsalServiceReference.TArtiPriceListResult GetPriceList(string pSecurityToken, talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo) {
            talleto.ArtiKurumsalServiceReference.GetPriceListRequest inValue = new talleto.ArtiKurumsalServiceReference.GetPriceListRequest();
            inValue.pSecurityToken = pSecurityToken;
            inValue.pLoginInfo = pLoginInfo;
            talleto.ArtiKurumsalServiceReference.GetPriceListResponse retVal = ((talleto.ArtiKurumsalServiceReference.IIArtiAPI)(this)).GetPriceList(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<talleto.ArtiKurumsalServiceReference.GetPriceListResponse> talleto.ArtiKurumsalServiceReference.IIArtiAPI.GetPriceListAsync(talleto.ArtiKurumsalServiceReference.GetPriceListRequest request) {
            return base.Channel.GetPriceListAsync(request);
        }
        
        public System.Threading.Tasks.Task<talleto.ArtiKurumsalServiceReference.GetPriceListResponse> GetPriceListAsync(string pSecurityToken, talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo) {
            talleto.ArtiKurumsalServiceReference.GetPriceListRequest inValue = new talleto.ArtiKurumsalServiceReference.GetPriceListRequest();
            inValue.pSecurityToken = pSecurityToken;
            inValue.pLoginInfo = pLoginInfo;
            return ((talleto.ArtiKurumsalServiceReference.IIArtiAPI)(this)).GetPriceListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        talleto.ArtiKurumsalServiceReference.AddCreditWithPaymentResponse talleto.ArtiKurumsalServiceReference.IIArtiAPI.AddCreditWithPayment(talleto.ArtiKurumsalServiceReference.AddCreditWithPaymentRequest request) {
            return base.Channel.AddCreditWithPayment(request);
        }
        
        public talleto.ArtiKurumsalServiceReference.TArtiPaymentResult AddCreditWithPayment(string pSecurityToken, talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo, talleto.ArtiKurumsalServiceReference.TArtiPaymentRequest pPaymentRequest) {
            talleto.ArtiKurumsalServiceReference.AddCreditWithPaymentRequest inValue = new talleto.ArtiKurumsalServiceReference.AddCreditWithPaymentRequest();
            inValue.pSecurityToken = pSecurityToken;
            inValue.pLoginInfo = pLoginInfo;
            inValue.pPaymentRequest = pPaymentRequest;
            talleto.ArtiKurumsalServiceReference.AddCreditWithPaymentResponse retVal = ((talleto.ArtiKurumsalServiceReference.IIArtiAPI)(this)).AddCreditWithPayment(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<talleto.ArtiKurumsalServiceReference.AddCreditWithPaymentResponse> talleto.ArtiKurumsalServiceReference.IIArtiAPI.AddCreditWithPaymentAsync(talleto.ArtiKurumsalServiceReference.AddCreditWithPaymentRequest request) {
            return base.Channel.AddCreditWithPaymentAsync(request);
        }
        
        public System.Threading.Tasks.Task<talleto.ArtiKurumsalServiceReference.AddCreditWithPaymentResponse> AddCreditWithPaymentAsync(string pSecurityToken, talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo, talleto.ArtiKurumsalServiceReference.TArtiPaymentRequest pPaymentRequest) {
            talleto.ArtiKurumsalServiceReference.AddCreditWithPaymentRequest inValue = new talleto.ArtiKurumsalServiceReference.AddCreditWithPaymentRequest();
            inValue.pSecurityToken = pSecurityToken;
            inValue.pLoginInfo = pLoginInfo;
            inValue.pPaymentRequest = pPaymentRequest;
            return ((talleto.ArtiKurumsalServiceReference.IIArtiAPI)(this)).AddCreditWithPaymentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        talleto.ArtiKurumsalServiceReference.GetKVKKTokenResponse talleto.ArtiKurumsalServiceReference.IIArtiAPI.GetKVKKToken(talleto.ArtiKurumsalServiceReference.GetKVKKTokenRequest request) {
            return base.Channel.GetKVKKToken(request);
        }
        
        public talleto.ArtiKurumsalServiceReference.TArtiKVKKTokenResult GetKVKKToken(string pSecurityToken, talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo, string pGSM, string pAd, string pSoyad) {
            talleto.ArtiKurumsalServiceReference.GetKVKKTokenRequest inValue = new talleto.ArtiKurumsalServiceReference.GetKVKKTokenRequest();
            inValue.pSecurityToken = pSecurityToken;
            inValue.pLoginInfo = pLoginInfo;
            inValue.pGSM = pGSM;
            inValue.pAd = pAd;
            inValue.pSoyad = pSoyad;
            talleto.ArtiKurumsalServiceReference.GetKVKKTokenResponse retVal = ((talleto.ArtiKurumsalServiceReference.IIArtiAPI)(this)).GetKVKKToken(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<talleto.ArtiKurumsalServiceReference.GetKVKKTokenResponse> talleto.ArtiKurumsalServiceReference.IIArtiAPI.GetKVKKTokenAsync(talleto.ArtiKurumsalServiceReference.GetKVKKTokenRequest request) {
            return base.Channel.GetKVKKTokenAsync(request);
        }
        
        public System.Threading.Tasks.Task<talleto.ArtiKurumsalServiceReference.GetKVKKTokenResponse> GetKVKKTokenAsync(string pSecurityToken, talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo, string pGSM, string pAd, string pSoyad) {
            talleto.ArtiKurumsalServiceReference.GetKVKKTokenRequest inValue = new talleto.ArtiKurumsalServiceReference.GetKVKKTokenRequest();
            inValue.pSecurityToken = pSecurityToken;
            inValue.pLoginInfo = pLoginInfo;
            inValue.pGSM = pGSM;
            inValue.pAd = pAd;
            inValue.pSoyad = pSoyad;
            return ((talleto.ArtiKurumsalServiceReference.IIArtiAPI)(this)).GetKVKKTokenAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        talleto.ArtiKurumsalServiceReference.ApproveKVKKTokenResponse talleto.ArtiKurumsalServiceReference.IIArtiAPI.ApproveKVKKToken(talleto.ArtiKurumsalServiceReference.ApproveKVKKTokenRequest request) {
            return base.Channel.ApproveKVKKToken(request);
        }
        
        public talleto.ArtiKurumsalServiceReference.TArtiResultBase ApproveKVKKToken(string pSecurityToken, talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo, string pKVKKToken, string pSecurityCode) {
            talleto.ArtiKurumsalServiceReference.ApproveKVKKTokenRequest inValue = new talleto.ArtiKurumsalServiceReference.ApproveKVKKTokenRequest();
            inValue.pSecurityToken = pSecurityToken;
            inValue.pLoginInfo = pLoginInfo;
            inValue.pKVKKToken = pKVKKToken;
            inValue.pSecurityCode = pSecurityCode;
            talleto.ArtiKurumsalServiceReference.ApproveKVKKTokenResponse retVal = ((talleto.ArtiKurumsalServiceReference.IIArtiAPI)(this)).ApproveKVKKToken(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<talleto.ArtiKurumsalServiceReference.ApproveKVKKTokenResponse> talleto.ArtiKurumsalServiceReference.IIArtiAPI.ApproveKVKKTokenAsync(talleto.ArtiKurumsalServiceReference.ApproveKVKKTokenRequest request) {
            return base.Channel.ApproveKVKKTokenAsync(request);
        }
        
        public System.Threading.Tasks.Task<talleto.ArtiKurumsalServiceReference.ApproveKVKKTokenResponse> ApproveKVKKTokenAsync(string pSecurityToken, talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo, string pKVKKToken, string pSecurityCode) {
            talleto.ArtiKurumsalServiceReference.ApproveKVKKTokenRequest inValue = new talleto.ArtiKurumsalServiceReference.ApproveKVKKTokenRequest();
            inValue.pSecurityToken = pSecurityToken;
            inValue.pLoginInfo = pLoginInfo;
            inValue.pKVKKToken = pKVKKToken;
            inValue.pSecurityCode = pSecurityCode;
            return ((talleto.ArtiKurumsalServiceReference.IIArtiAPI)(this)).ApproveKVKKTokenAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        talleto.ArtiKurumsalServiceReference.GetKVKKReportsResponse talleto.ArtiKurumsalServiceReference.IIArtiAPI.GetKVKKReports(talleto.ArtiKurumsalServiceReference.GetKVKKReportsRequest request) {
            return base.Channel.GetKVKKReports(request);
        }
        
        public talleto.ArtiKurumsalServiceReference.TArtiKVKKReportResult GetKVKKReports(string pSecurityToken, talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo, talleto.ArtiKurumsalServiceReference.TArtiKVKKReportFilter pReportFilter) {
            talleto.ArtiKurumsalServiceReference.GetKVKKReportsRequest inValue = new talleto.ArtiKurumsalServiceReference.GetKVKKReportsRequest();
            inValue.pSecurityToken = pSecurityToken;
            inValue.pLoginInfo = pLoginInfo;
            inValue.pReportFilter = pReportFilter;
            talleto.ArtiKurumsalServiceReference.GetKVKKReportsResponse retVal = ((talleto.ArtiKurumsalServiceReference.IIArtiAPI)(this)).GetKVKKReports(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<talleto.ArtiKurumsalServiceReference.GetKVKKReportsResponse> talleto.ArtiKurumsalServiceReference.IIArtiAPI.GetKVKKReportsAsync(talleto.ArtiKurumsalServiceReference.GetKVKKReportsRequest request) {
            return base.Channel.GetKVKKReportsAsync(request);
        }
        
        public System.Threading.Tasks.Task<talleto.ArtiKurumsalServiceReference.GetKVKKReportsResponse> GetKVKKReportsAsync(string pSecurityToken, talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo, talleto.ArtiKurumsalServiceReference.TArtiKVKKReportFilter pReportFilter) {
            talleto.ArtiKurumsalServiceReference.GetKVKKReportsRequest inValue = new talleto.ArtiKurumsalServiceReference.GetKVKKReportsRequest();
            inValue.pSecurityToken = pSecurityToken;
            inValue.pLoginInfo = pLoginInfo;
            inValue.pReportFilter = pReportFilter;
            return ((talleto.ArtiKurumsalServiceReference.IIArtiAPI)(this)).GetKVKKReportsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        talleto.ArtiKurumsalServiceReference.GetFormAnketDefinationListResponse talleto.ArtiKurumsalServiceReference.IIArtiAPI.GetFormAnketDefinationList(talleto.ArtiKurumsalServiceReference.GetFormAnketDefinationListRequest request) {
            return base.Channel.GetFormAnketDefinationList(request);
        }
        
        public talleto.ArtiKurumsalServiceReference.TArtiFormAnketDefinationListResult GetFormAnketDefinationList(string pSecurityToken, talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo) {
            talleto.ArtiKurumsalServiceReference.GetFormAnketDefinationListRequest inValue = new talleto.ArtiKurumsalServiceReference.GetFormAnketDefinationListRequest();
            inValue.pSecurityToken = pSecurityToken;
            inValue.pLoginInfo = pLoginInfo;
            talleto.ArtiKurumsalServiceReference.GetFormAnketDefinationListResponse retVal = ((talleto.ArtiKurumsalServiceReference.IIArtiAPI)(this)).GetFormAnketDefinationList(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<talleto.ArtiKurumsalServiceReference.GetFormAnketDefinationListResponse> talleto.ArtiKurumsalServiceReference.IIArtiAPI.GetFormAnketDefinationListAsync(talleto.ArtiKurumsalServiceReference.GetFormAnketDefinationListRequest request) {
            return base.Channel.GetFormAnketDefinationListAsync(request);
        }
        
        public System.Threading.Tasks.Task<talleto.ArtiKurumsalServiceReference.GetFormAnketDefinationListResponse> GetFormAnketDefinationListAsync(string pSecurityToken, talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo) {
            talleto.ArtiKurumsalServiceReference.GetFormAnketDefinationListRequest inValue = new talleto.ArtiKurumsalServiceReference.GetFormAnketDefinationListRequest();
            inValue.pSecurityToken = pSecurityToken;
            inValue.pLoginInfo = pLoginInfo;
            return ((talleto.ArtiKurumsalServiceReference.IIArtiAPI)(this)).GetFormAnketDefinationListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        talleto.ArtiKurumsalServiceReference.GetFormAnketNotificationGroupListResponse talleto.ArtiKurumsalServiceReference.IIArtiAPI.GetFormAnketNotificationGroupList(talleto.ArtiKurumsalServiceReference.GetFormAnketNotificationGroupListRequest request) {
            return base.Channel.GetFormAnketNotificationGroupList(request);
        }
        
        public talleto.ArtiKurumsalServiceReference.TArtiFormAnketNotificationGroupListResult GetFormAnketNotificationGroupList(string pSecurityToken, talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo) {
            talleto.ArtiKurumsalServiceReference.GetFormAnketNotificationGroupListRequest inValue = new talleto.ArtiKurumsalServiceReference.GetFormAnketNotificationGroupListRequest();
            inValue.pSecurityToken = pSecurityToken;
            inValue.pLoginInfo = pLoginInfo;
            talleto.ArtiKurumsalServiceReference.GetFormAnketNotificationGroupListResponse retVal = ((talleto.ArtiKurumsalServiceReference.IIArtiAPI)(this)).GetFormAnketNotificationGroupList(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<talleto.ArtiKurumsalServiceReference.GetFormAnketNotificationGroupListResponse> talleto.ArtiKurumsalServiceReference.IIArtiAPI.GetFormAnketNotificationGroupListAsync(talleto.ArtiKurumsalServiceReference.GetFormAnketNotificationGroupListRequest request) {
            return base.Channel.GetFormAnketNotificationGroupListAsync(request);
        }
        
        public System.Threading.Tasks.Task<talleto.ArtiKurumsalServiceReference.GetFormAnketNotificationGroupListResponse> GetFormAnketNotificationGroupListAsync(string pSecurityToken, talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo) {
            talleto.ArtiKurumsalServiceReference.GetFormAnketNotificationGroupListRequest inValue = new talleto.ArtiKurumsalServiceReference.GetFormAnketNotificationGroupListRequest();
            inValue.pSecurityToken = pSecurityToken;
            inValue.pLoginInfo = pLoginInfo;
            return ((talleto.ArtiKurumsalServiceReference.IIArtiAPI)(this)).GetFormAnketNotificationGroupListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        talleto.ArtiKurumsalServiceReference.SendFormAnketSMSMultiResponse talleto.ArtiKurumsalServiceReference.IIArtiAPI.SendFormAnketSMSMulti(talleto.ArtiKurumsalServiceReference.SendFormAnketSMSMultiRequest request) {
            return base.Channel.SendFormAnketSMSMulti(request);
        }
        
        public talleto.ArtiKurumsalServiceReference.TArtiSMSSendResponse SendFormAnketSMSMulti(string pSecurityToken, talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo, talleto.ArtiKurumsalServiceReference.TArtiSMSSendRequestMultiMessage pRequest, talleto.ArtiKurumsalServiceReference.TArtiFormAnketConfig pFormAnketConfig) {
            talleto.ArtiKurumsalServiceReference.SendFormAnketSMSMultiRequest inValue = new talleto.ArtiKurumsalServiceReference.SendFormAnketSMSMultiRequest();
            inValue.pSecurityToken = pSecurityToken;
            inValue.pLoginInfo = pLoginInfo;
            inValue.pRequest = pRequest;
            inValue.pFormAnketConfig = pFormAnketConfig;
            talleto.ArtiKurumsalServiceReference.SendFormAnketSMSMultiResponse retVal = ((talleto.ArtiKurumsalServiceReference.IIArtiAPI)(this)).SendFormAnketSMSMulti(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<talleto.ArtiKurumsalServiceReference.SendFormAnketSMSMultiResponse> talleto.ArtiKurumsalServiceReference.IIArtiAPI.SendFormAnketSMSMultiAsync(talleto.ArtiKurumsalServiceReference.SendFormAnketSMSMultiRequest request) {
            return base.Channel.SendFormAnketSMSMultiAsync(request);
        }
        
        public System.Threading.Tasks.Task<talleto.ArtiKurumsalServiceReference.SendFormAnketSMSMultiResponse> SendFormAnketSMSMultiAsync(string pSecurityToken, talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo, talleto.ArtiKurumsalServiceReference.TArtiSMSSendRequestMultiMessage pRequest, talleto.ArtiKurumsalServiceReference.TArtiFormAnketConfig pFormAnketConfig) {
            talleto.ArtiKurumsalServiceReference.SendFormAnketSMSMultiRequest inValue = new talleto.ArtiKurumsalServiceReference.SendFormAnketSMSMultiRequest();
            inValue.pSecurityToken = pSecurityToken;
            inValue.pLoginInfo = pLoginInfo;
            inValue.pRequest = pRequest;
            inValue.pFormAnketConfig = pFormAnketConfig;
            return ((talleto.ArtiKurumsalServiceReference.IIArtiAPI)(this)).SendFormAnketSMSMultiAsync(inValue);
        }
    }
}
