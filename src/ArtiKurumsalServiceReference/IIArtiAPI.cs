namespace talleto.ArtiKurumsalServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ArtiKurumsalServiceReference.IIArtiAPI")]
    public interface IIArtiAPI {
        
        // CODEGEN: Generating message contract since the operation InitServiceBaseClasses is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:IArtiAPIIntf-IIArtiAPI#InitServiceBaseClasses", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TMultiSMSItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiFormAnketNotificationGroupItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiFormAnketDefinationItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiKVKKReportItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiPriceItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiSingleNumberReportDetailItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiReportDetailItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiReportItem))]
        InitServiceBaseClassesResponse InitServiceBaseClasses(InitServiceBaseClassesRequest request);
        
        // CODEGEN: Generating message contract since the operation InitServiceBaseClasses is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:IArtiAPIIntf-IIArtiAPI#InitServiceBaseClasses", ReplyAction="*")]
        System.Threading.Tasks.Task<InitServiceBaseClassesResponse> InitServiceBaseClassesAsync(InitServiceBaseClassesRequest request);
        
        // CODEGEN: Generating message contract since the operation SendSMSSingle is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:IArtiAPIIntf-IIArtiAPI#SendSMSSingle", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TMultiSMSItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiFormAnketNotificationGroupItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiFormAnketDefinationItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiKVKKReportItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiPriceItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiSingleNumberReportDetailItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiReportDetailItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiReportItem))]
        SendSMSSingleResponse SendSMSSingle(SendSMSSingleRequest request);
        
        // CODEGEN: Generating message contract since the operation SendSMSSingle is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:IArtiAPIIntf-IIArtiAPI#SendSMSSingle", ReplyAction="*")]
        System.Threading.Tasks.Task<SendSMSSingleResponse> SendSMSSingleAsync(SendSMSSingleRequest request);
        
        // CODEGEN: Generating message contract since the operation SendSMSMulti is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:IArtiAPIIntf-IIArtiAPI#SendSMSMulti", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TMultiSMSItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiFormAnketNotificationGroupItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiFormAnketDefinationItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiKVKKReportItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiPriceItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiSingleNumberReportDetailItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiReportDetailItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiReportItem))]
        SendSMSMultiResponse SendSMSMulti(SendSMSMultiRequest request);
        
        // CODEGEN: Generating message contract since the operation SendSMSMulti is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:IArtiAPIIntf-IIArtiAPI#SendSMSMulti", ReplyAction="*")]
        System.Threading.Tasks.Task<SendSMSMultiResponse> SendSMSMultiAsync(SendSMSMultiRequest request);
        
        // CODEGEN: Generating message contract since the operation GetReports is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:IArtiAPIIntf-IIArtiAPI#GetReports", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TMultiSMSItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiFormAnketNotificationGroupItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiFormAnketDefinationItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiKVKKReportItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiPriceItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiSingleNumberReportDetailItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiReportDetailItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiReportItem))]
        GetReportsResponse GetReports(GetReportsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetReports is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:IArtiAPIIntf-IIArtiAPI#GetReports", ReplyAction="*")]
        System.Threading.Tasks.Task<GetReportsResponse> GetReportsAsync(GetReportsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetReportDetails is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:IArtiAPIIntf-IIArtiAPI#GetReportDetails", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TMultiSMSItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiFormAnketNotificationGroupItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiFormAnketDefinationItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiKVKKReportItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiPriceItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiSingleNumberReportDetailItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiReportDetailItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiReportItem))]
        GetReportDetailsResponse GetReportDetails(GetReportDetailsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetReportDetails is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:IArtiAPIIntf-IIArtiAPI#GetReportDetails", ReplyAction="*")]
        System.Threading.Tasks.Task<GetReportDetailsResponse> GetReportDetailsAsync(GetReportDetailsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetReportForSingleNumber is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:IArtiAPIIntf-IIArtiAPI#GetReportForSingleNumber", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TMultiSMSItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiFormAnketNotificationGroupItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiFormAnketDefinationItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiKVKKReportItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiPriceItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiSingleNumberReportDetailItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiReportDetailItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiReportItem))]
        GetReportForSingleNumberResponse GetReportForSingleNumber(GetReportForSingleNumberRequest request);
        
        // CODEGEN: Generating message contract since the operation GetReportForSingleNumber is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:IArtiAPIIntf-IIArtiAPI#GetReportForSingleNumber", ReplyAction="*")]
        System.Threading.Tasks.Task<GetReportForSingleNumberResponse> GetReportForSingleNumberAsync(GetReportForSingleNumberRequest request);
        
        // CODEGEN: Generating message contract since the operation GetUserInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:IArtiAPIIntf-IIArtiAPI#GetUserInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TMultiSMSItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiFormAnketNotificationGroupItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiFormAnketDefinationItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiKVKKReportItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiPriceItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiSingleNumberReportDetailItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiReportDetailItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiReportItem))]
        GetUserInfoResponse GetUserInfo(GetUserInfoRequest request);
        
        // CODEGEN: Generating message contract since the operation GetUserInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:IArtiAPIIntf-IIArtiAPI#GetUserInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<GetUserInfoResponse> GetUserInfoAsync(GetUserInfoRequest request);
        
        // CODEGEN: Generating message contract since the operation GetCompanyCode is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:IArtiAPIIntf-IIArtiAPI#GetCompanyCode", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TMultiSMSItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiFormAnketNotificationGroupItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiFormAnketDefinationItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiKVKKReportItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiPriceItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiSingleNumberReportDetailItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiReportDetailItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiReportItem))]
        GetCompanyCodeResponse GetCompanyCode(GetCompanyCodeRequest request);
        
        // CODEGEN: Generating message contract since the operation GetCompanyCode is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:IArtiAPIIntf-IIArtiAPI#GetCompanyCode", ReplyAction="*")]
        System.Threading.Tasks.Task<GetCompanyCodeResponse> GetCompanyCodeAsync(GetCompanyCodeRequest request);
        
        // CODEGEN: Generating message contract since the operation GetPriceList is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:IArtiAPIIntf-IIArtiAPI#GetPriceList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TMultiSMSItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiFormAnketNotificationGroupItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiFormAnketDefinationItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiKVKKReportItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiPriceItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiSingleNumberReportDetailItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiReportDetailItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiReportItem))]
        GetPriceListResponse GetPriceList(GetPriceListRequest request);
        
        // CODEGEN: Generating message contract since the operation GetPriceList is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:IArtiAPIIntf-IIArtiAPI#GetPriceList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetPriceListResponse> GetPriceListAsync(GetPriceListRequest request);
        
        // CODEGEN: Generating message contract since the operation AddCreditWithPayment is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:IArtiAPIIntf-IIArtiAPI#AddCreditWithPayment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TMultiSMSItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiFormAnketNotificationGroupItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiFormAnketDefinationItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiKVKKReportItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiPriceItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiSingleNumberReportDetailItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiReportDetailItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiReportItem))]
        AddCreditWithPaymentResponse AddCreditWithPayment(AddCreditWithPaymentRequest request);
        
        // CODEGEN: Generating message contract since the operation AddCreditWithPayment is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:IArtiAPIIntf-IIArtiAPI#AddCreditWithPayment", ReplyAction="*")]
        System.Threading.Tasks.Task<AddCreditWithPaymentResponse> AddCreditWithPaymentAsync(AddCreditWithPaymentRequest request);
        
        // CODEGEN: Generating message contract since the operation GetKVKKToken is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:IArtiAPIIntf-IIArtiAPI#GetKVKKToken", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TMultiSMSItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiFormAnketNotificationGroupItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiFormAnketDefinationItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiKVKKReportItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiPriceItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiSingleNumberReportDetailItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiReportDetailItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiReportItem))]
        GetKVKKTokenResponse GetKVKKToken(GetKVKKTokenRequest request);
        
        // CODEGEN: Generating message contract since the operation GetKVKKToken is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:IArtiAPIIntf-IIArtiAPI#GetKVKKToken", ReplyAction="*")]
        System.Threading.Tasks.Task<GetKVKKTokenResponse> GetKVKKTokenAsync(GetKVKKTokenRequest request);
        
        // CODEGEN: Generating message contract since the operation ApproveKVKKToken is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:IArtiAPIIntf-IIArtiAPI#ApproveKVKKToken", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TMultiSMSItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiFormAnketNotificationGroupItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiFormAnketDefinationItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiKVKKReportItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiPriceItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiSingleNumberReportDetailItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiReportDetailItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiReportItem))]
        ApproveKVKKTokenResponse ApproveKVKKToken(ApproveKVKKTokenRequest request);
        
        // CODEGEN: Generating message contract since the operation ApproveKVKKToken is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:IArtiAPIIntf-IIArtiAPI#ApproveKVKKToken", ReplyAction="*")]
        System.Threading.Tasks.Task<ApproveKVKKTokenResponse> ApproveKVKKTokenAsync(ApproveKVKKTokenRequest request);
        
        // CODEGEN: Generating message contract since the operation GetKVKKReports is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:IArtiAPIIntf-IIArtiAPI#GetKVKKReports", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TMultiSMSItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiFormAnketNotificationGroupItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiFormAnketDefinationItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiKVKKReportItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiPriceItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiSingleNumberReportDetailItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiReportDetailItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiReportItem))]
        GetKVKKReportsResponse GetKVKKReports(GetKVKKReportsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetKVKKReports is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:IArtiAPIIntf-IIArtiAPI#GetKVKKReports", ReplyAction="*")]
        System.Threading.Tasks.Task<GetKVKKReportsResponse> GetKVKKReportsAsync(GetKVKKReportsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetFormAnketDefinationList is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:IArtiAPIIntf-IIArtiAPI#GetFormAnketDefinationList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TMultiSMSItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiFormAnketNotificationGroupItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiFormAnketDefinationItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiKVKKReportItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiPriceItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiSingleNumberReportDetailItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiReportDetailItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiReportItem))]
        GetFormAnketDefinationListResponse GetFormAnketDefinationList(GetFormAnketDefinationListRequest request);
        
        // CODEGEN: Generating message contract since the operation GetFormAnketDefinationList is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:IArtiAPIIntf-IIArtiAPI#GetFormAnketDefinationList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetFormAnketDefinationListResponse> GetFormAnketDefinationListAsync(GetFormAnketDefinationListRequest request);
        
        // CODEGEN: Generating message contract since the operation GetFormAnketNotificationGroupList is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:IArtiAPIIntf-IIArtiAPI#GetFormAnketNotificationGroupList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TMultiSMSItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiFormAnketNotificationGroupItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiFormAnketDefinationItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiKVKKReportItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiPriceItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiSingleNumberReportDetailItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiReportDetailItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiReportItem))]
        GetFormAnketNotificationGroupListResponse GetFormAnketNotificationGroupList(GetFormAnketNotificationGroupListRequest request);
        
        // CODEGEN: Generating message contract since the operation GetFormAnketNotificationGroupList is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:IArtiAPIIntf-IIArtiAPI#GetFormAnketNotificationGroupList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetFormAnketNotificationGroupListResponse> GetFormAnketNotificationGroupListAsync(GetFormAnketNotificationGroupListRequest request);
        
        // CODEGEN: Generating message contract since the operation SendFormAnketSMSMulti is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:IArtiAPIIntf-IIArtiAPI#SendFormAnketSMSMulti", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TMultiSMSItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiFormAnketNotificationGroupItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiFormAnketDefinationItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiKVKKReportItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiPriceItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiSingleNumberReportDetailItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiReportDetailItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TArtiReportItem))]
        SendFormAnketSMSMultiResponse SendFormAnketSMSMulti(SendFormAnketSMSMultiRequest request);
        
        // CODEGEN: Generating message contract since the operation SendFormAnketSMSMulti is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:IArtiAPIIntf-IIArtiAPI#SendFormAnketSMSMulti", ReplyAction="*")]
        System.Threading.Tasks.Task<SendFormAnketSMSMultiResponse> SendFormAnketSMSMultiAsync(SendFormAnketSMSMultiRequest request);
    }
}
