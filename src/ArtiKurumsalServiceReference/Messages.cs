namespace talleto.ArtiKurumsalServiceReference {
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitServiceBaseClasses", WrapperNamespace="urn:IArtiAPIIntf-IIArtiAPI", IsWrapped=true)]
    public class InitServiceBaseClassesRequest {
        
        public InitServiceBaseClassesRequest() {
        }
        
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitServiceBaseClassesResponse", WrapperNamespace="urn:IArtiAPIIntf-IIArtiAPI", IsWrapped=true)]
    public class InitServiceBaseClassesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public talleto.ArtiKurumsalServiceReference.TServiceInitResponse @return;
        
        public InitServiceBaseClassesResponse() {
        }
        
        public InitServiceBaseClassesResponse(talleto.ArtiKurumsalServiceReference.TServiceInitResponse @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendSMSSingle", WrapperNamespace="urn:IArtiAPIIntf-IIArtiAPI", IsWrapped=true)]
    public class SendSMSSingleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public talleto.ArtiKurumsalServiceReference.TArtiSMSSendRequestSingleMessage pRequest;
        
        public SendSMSSingleRequest() {
        }
        
        public SendSMSSingleRequest(talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo, talleto.ArtiKurumsalServiceReference.TArtiSMSSendRequestSingleMessage pRequest) {
            this.pLoginInfo = pLoginInfo;
            this.pRequest = pRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendSMSSingleResponse", WrapperNamespace="urn:IArtiAPIIntf-IIArtiAPI", IsWrapped=true)]
    public class SendSMSSingleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public talleto.ArtiKurumsalServiceReference.TArtiSMSSendResponse @return;
        
        public SendSMSSingleResponse() {
        }
        
        public SendSMSSingleResponse(talleto.ArtiKurumsalServiceReference.TArtiSMSSendResponse @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendSMSMulti", WrapperNamespace="urn:IArtiAPIIntf-IIArtiAPI", IsWrapped=true)]
    public class SendSMSMultiRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public talleto.ArtiKurumsalServiceReference.TArtiSMSSendRequestMultiMessage pRequest;
        
        public SendSMSMultiRequest() {
        }
        
        public SendSMSMultiRequest(talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo, talleto.ArtiKurumsalServiceReference.TArtiSMSSendRequestMultiMessage pRequest) {
            this.pLoginInfo = pLoginInfo;
            this.pRequest = pRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendSMSMultiResponse", WrapperNamespace="urn:IArtiAPIIntf-IIArtiAPI", IsWrapped=true)]
    public class SendSMSMultiResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public talleto.ArtiKurumsalServiceReference.TArtiSMSSendResponse @return;
        
        public SendSMSMultiResponse() {
        }
        
        public SendSMSMultiResponse(talleto.ArtiKurumsalServiceReference.TArtiSMSSendResponse @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReports", WrapperNamespace="urn:IArtiAPIIntf-IIArtiAPI", IsWrapped=true)]
    public class GetReportsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public talleto.ArtiKurumsalServiceReference.TArtiReportFilter pReporFilter;
        
        public GetReportsRequest() {
        }
        
        public GetReportsRequest(talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo, talleto.ArtiKurumsalServiceReference.TArtiReportFilter pReporFilter) {
            this.pLoginInfo = pLoginInfo;
            this.pReporFilter = pReporFilter;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportsResponse", WrapperNamespace="urn:IArtiAPIIntf-IIArtiAPI", IsWrapped=true)]
    public class GetReportsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public talleto.ArtiKurumsalServiceReference.TArtiReportResponse @return;
        
        public GetReportsResponse() {
        }
        
        public GetReportsResponse(talleto.ArtiKurumsalServiceReference.TArtiReportResponse @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportDetails", WrapperNamespace="urn:IArtiAPIIntf-IIArtiAPI", IsWrapped=true)]
    public class GetReportDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string pTransactionID;
        
        public GetReportDetailsRequest() {
        }
        
        public GetReportDetailsRequest(talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo, string pTransactionID) {
            this.pLoginInfo = pLoginInfo;
            this.pTransactionID = pTransactionID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportDetailsResponse", WrapperNamespace="urn:IArtiAPIIntf-IIArtiAPI", IsWrapped=true)]
    public class GetReportDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public talleto.ArtiKurumsalServiceReference.TArtiReportDetailsResponse @return;
        
        public GetReportDetailsResponse() {
        }
        
        public GetReportDetailsResponse(talleto.ArtiKurumsalServiceReference.TArtiReportDetailsResponse @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportForSingleNumber", WrapperNamespace="urn:IArtiAPIIntf-IIArtiAPI", IsWrapped=true)]
    public class GetReportForSingleNumberRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string pGsmNumber;
        
        public GetReportForSingleNumberRequest() {
        }
        
        public GetReportForSingleNumberRequest(talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo, string pGsmNumber) {
            this.pLoginInfo = pLoginInfo;
            this.pGsmNumber = pGsmNumber;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportForSingleNumberResponse", WrapperNamespace="urn:IArtiAPIIntf-IIArtiAPI", IsWrapped=true)]
    public class GetReportForSingleNumberResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public talleto.ArtiKurumsalServiceReference.TArtiReportSingleNumberDetailsResponse @return;
        
        public GetReportForSingleNumberResponse() {
        }
        
        public GetReportForSingleNumberResponse(talleto.ArtiKurumsalServiceReference.TArtiReportSingleNumberDetailsResponse @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserInfo", WrapperNamespace="urn:IArtiAPIIntf-IIArtiAPI", IsWrapped=true)]
    public class GetUserInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo;
        
        public GetUserInfoRequest() {
        }
        
        public GetUserInfoRequest(talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo) {
            this.pLoginInfo = pLoginInfo;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserInfoResponse", WrapperNamespace="urn:IArtiAPIIntf-IIArtiAPI", IsWrapped=true)]
    public class GetUserInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public talleto.ArtiKurumsalServiceReference.TArtiUserInfo @return;
        
        public GetUserInfoResponse() {
        }
        
        public GetUserInfoResponse(talleto.ArtiKurumsalServiceReference.TArtiUserInfo @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCompanyCode", WrapperNamespace="urn:IArtiAPIIntf-IIArtiAPI", IsWrapped=true)]
    public class GetCompanyCodeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string pSecurityToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string pUserName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string pPassword;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string pOrginator;
        
        public GetCompanyCodeRequest() {
        }
        
        public GetCompanyCodeRequest(string pSecurityToken, string pUserName, string pPassword, string pOrginator) {
            this.pSecurityToken = pSecurityToken;
            this.pUserName = pUserName;
            this.pPassword = pPassword;
            this.pOrginator = pOrginator;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCompanyCodeResponse", WrapperNamespace="urn:IArtiAPIIntf-IIArtiAPI", IsWrapped=true)]
    public class GetCompanyCodeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public talleto.ArtiKurumsalServiceReference.TArtiResultBase @return;
        
        public GetCompanyCodeResponse() {
        }
        
        public GetCompanyCodeResponse(talleto.ArtiKurumsalServiceReference.TArtiResultBase @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPriceList", WrapperNamespace="urn:IArtiAPIIntf-IIArtiAPI", IsWrapped=true)]
    public class GetPriceListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string pSecurityToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo;
        
        public GetPriceListRequest() {
        }
        
        public GetPriceListRequest(string pSecurityToken, talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo) {
            this.pSecurityToken = pSecurityToken;
            this.pLoginInfo = pLoginInfo;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPriceListResponse", WrapperNamespace="urn:IArtiAPIIntf-IIArtiAPI", IsWrapped=true)]
    public class GetPriceListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public talleto.ArtiKurumsalServiceReference.TArtiPriceListResult @return;
        
        public GetPriceListResponse() {
        }
        
        public GetPriceListResponse(talleto.ArtiKurumsalServiceReference.TArtiPriceListResult @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddCreditWithPayment", WrapperNamespace="urn:IArtiAPIIntf-IIArtiAPI", IsWrapped=true)]
    public class AddCreditWithPaymentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string pSecurityToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public talleto.ArtiKurumsalServiceReference.TArtiPaymentRequest pPaymentRequest;
        
        public AddCreditWithPaymentRequest() {
        }
        
        public AddCreditWithPaymentRequest(string pSecurityToken, talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo, talleto.ArtiKurumsalServiceReference.TArtiPaymentRequest pPaymentRequest) {
            this.pSecurityToken = pSecurityToken;
            this.pLoginInfo = pLoginInfo;
            this.pPaymentRequest = pPaymentRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddCreditWithPaymentResponse", WrapperNamespace="urn:IArtiAPIIntf-IIArtiAPI", IsWrapped=true)]
    public class AddCreditWithPaymentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public talleto.ArtiKurumsalServiceReference.TArtiPaymentResult @return;
        
        public AddCreditWithPaymentResponse() {
        }
        
        public AddCreditWithPaymentResponse(talleto.ArtiKurumsalServiceReference.TArtiPaymentResult @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKVKKToken", WrapperNamespace="urn:IArtiAPIIntf-IIArtiAPI", IsWrapped=true)]
    public class GetKVKKTokenRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string pSecurityToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string pGSM;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string pAd;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public string pSoyad;
        
        public GetKVKKTokenRequest() {
        }
        
        public GetKVKKTokenRequest(string pSecurityToken, talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo, string pGSM, string pAd, string pSoyad) {
            this.pSecurityToken = pSecurityToken;
            this.pLoginInfo = pLoginInfo;
            this.pGSM = pGSM;
            this.pAd = pAd;
            this.pSoyad = pSoyad;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKVKKTokenResponse", WrapperNamespace="urn:IArtiAPIIntf-IIArtiAPI", IsWrapped=true)]
    public class GetKVKKTokenResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public talleto.ArtiKurumsalServiceReference.TArtiKVKKTokenResult @return;
        
        public GetKVKKTokenResponse() {
        }
        
        public GetKVKKTokenResponse(talleto.ArtiKurumsalServiceReference.TArtiKVKKTokenResult @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ApproveKVKKToken", WrapperNamespace="urn:IArtiAPIIntf-IIArtiAPI", IsWrapped=true)]
    public class ApproveKVKKTokenRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string pSecurityToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string pKVKKToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string pSecurityCode;
        
        public ApproveKVKKTokenRequest() {
        }
        
        public ApproveKVKKTokenRequest(string pSecurityToken, talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo, string pKVKKToken, string pSecurityCode) {
            this.pSecurityToken = pSecurityToken;
            this.pLoginInfo = pLoginInfo;
            this.pKVKKToken = pKVKKToken;
            this.pSecurityCode = pSecurityCode;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ApproveKVKKTokenResponse", WrapperNamespace="urn:IArtiAPIIntf-IIArtiAPI", IsWrapped=true)]
    public class ApproveKVKKTokenResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public talleto.ArtiKurumsalServiceReference.TArtiResultBase @return;
        
        public ApproveKVKKTokenResponse() {
        }
        
        public ApproveKVKKTokenResponse(talleto.ArtiKurumsalServiceReference.TArtiResultBase @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKVKKReports", WrapperNamespace="urn:IArtiAPIIntf-IIArtiAPI", IsWrapped=true)]
    public class GetKVKKReportsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string pSecurityToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public talleto.ArtiKurumsalServiceReference.TArtiKVKKReportFilter pReportFilter;
        
        public GetKVKKReportsRequest() {
        }
        
        public GetKVKKReportsRequest(string pSecurityToken, talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo, talleto.ArtiKurumsalServiceReference.TArtiKVKKReportFilter pReportFilter) {
            this.pSecurityToken = pSecurityToken;
            this.pLoginInfo = pLoginInfo;
            this.pReportFilter = pReportFilter;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKVKKReportsResponse", WrapperNamespace="urn:IArtiAPIIntf-IIArtiAPI", IsWrapped=true)]
    public class GetKVKKReportsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public talleto.ArtiKurumsalServiceReference.TArtiKVKKReportResult @return;
        
        public GetKVKKReportsResponse() {
        }
        
        public GetKVKKReportsResponse(talleto.ArtiKurumsalServiceReference.TArtiKVKKReportResult @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFormAnketDefinationList", WrapperNamespace="urn:IArtiAPIIntf-IIArtiAPI", IsWrapped=true)]
    public class GetFormAnketDefinationListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string pSecurityToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo;
        
        public GetFormAnketDefinationListRequest() {
        }
        
        public GetFormAnketDefinationListRequest(string pSecurityToken, talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo) {
            this.pSecurityToken = pSecurityToken;
            this.pLoginInfo = pLoginInfo;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFormAnketDefinationListResponse", WrapperNamespace="urn:IArtiAPIIntf-IIArtiAPI", IsWrapped=true)]
    public class GetFormAnketDefinationListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public talleto.ArtiKurumsalServiceReference.TArtiFormAnketDefinationListResult @return;
        
        public GetFormAnketDefinationListResponse() {
        }
        
        public GetFormAnketDefinationListResponse(talleto.ArtiKurumsalServiceReference.TArtiFormAnketDefinationListResult @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFormAnketNotificationGroupList", WrapperNamespace="urn:IArtiAPIIntf-IIArtiAPI", IsWrapped=true)]
    public class GetFormAnketNotificationGroupListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string pSecurityToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo;
        
        public GetFormAnketNotificationGroupListRequest() {
        }
        
        public GetFormAnketNotificationGroupListRequest(string pSecurityToken, talleto.ArtiKurumsalServiceReference.TArtiLoginInfo pLoginInfo) {
            this.pSecurityToken = pSecurityToken;
            this.pLoginInfo = pLoginInfo;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFormAnketNotificationGroupListResponse", WrapperNamespace="urn:IArtiAPIIntf-IIArtiAPI", IsWrapped=true)]
    public class GetFormAnketNotificationGroupListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public talleto.ArtiKurumsalServiceReference.TArtiFormAnketNotificationGroupListResult @return;
        
        public GetFormAnketNotificationGroupListResponse() {
        }
        
        public GetFormAnketNotificationGroupListResponse(talleto.ArtiKurumsalServiceReference.TArtiFormAnketNotificationGroupListResult @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendFormAnketSMSMultiResponse", WrapperNamespace="urn:IArtiAPIIntf-IIArtiAPI", IsWrapped=true)]
    public class SendFormAnketSMSMultiResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public talleto.ArtiKurumsalServiceReference.TArtiSMSSendResponse @return;
        
        public SendFormAnketSMSMultiResponse() {
        }
        
        public SendFormAnketSMSMultiResponse(talleto.ArtiKurumsalServiceReference.TArtiSMSSendResponse @return) {
            this.@return = @return;
        }
    }
    
}
