namespace TEF.ICWin.FendeZa {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="soap", Namespace="http://tempuri.org/")]
    public class FENDEZA : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetAuthorizationTrack2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAuthorizationManualOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReverseTransactionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVoidOperationCompleted;
        
        private System.Threading.SendOrPostCallback KeyExchangeOperationCompleted;
        
        private System.Threading.SendOrPostCallback EchoTestOperationCompleted;
        
        public event GetAuthorizationTrack2CompletedEventHandler GetAuthorizationTrack2Completed;
        
        public event GetAuthorizationManualCompletedEventHandler GetAuthorizationManualCompleted;
        
        public event ReverseTransactionCompletedEventHandler ReverseTransactionCompleted;
        
        public event GetVoidCompletedEventHandler GetVoidCompleted;
        
        public event KeyExchangeCompletedEventHandler KeyExchangeCompleted;
        
        public event EchoTestCompletedEventHandler EchoTestCompleted;

        public FENDEZA(string pURL) {
            this.Url = pURL;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFENDEZA/GetAuthorizationTrack2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Authorization GetAuthorizationTrack2([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string CardAcqID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string TerminalID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Key, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Track2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Amount, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string AdditionalData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ProcessingCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SystemsTraceAuditNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string MACValue) {
            object[] results = this.Invoke("GetAuthorizationTrack2", new object[] {
                        CardAcqID,
                        TerminalID,
                        Key,
                        Track2,
                        Amount,
                        AdditionalData,
                        ProcessingCode,
                        SystemsTraceAuditNumber,
                        MACValue});
            return ((Authorization)(results[0]));
        }
        
        public System.IAsyncResult BeginGetAuthorizationTrack2(string CardAcqID, string TerminalID, string Key, string Track2, string Amount, string AdditionalData, string ProcessingCode, string SystemsTraceAuditNumber, string MACValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAuthorizationTrack2", new object[] {
                        CardAcqID,
                        TerminalID,
                        Key,
                        Track2,
                        Amount,
                        AdditionalData,
                        ProcessingCode,
                        SystemsTraceAuditNumber,
                        MACValue}, callback, asyncState);
        }
        
        public Authorization EndGetAuthorizationTrack2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Authorization)(results[0]));
        }
        
        public void GetAuthorizationTrack2Async(string CardAcqID, string TerminalID, string Key, string Track2, string Amount, string AdditionalData, string ProcessingCode, string SystemsTraceAuditNumber, string MACValue) {
            this.GetAuthorizationTrack2Async(CardAcqID, TerminalID, Key, Track2, Amount, AdditionalData, ProcessingCode, SystemsTraceAuditNumber, MACValue, null);
        }
        
        public void GetAuthorizationTrack2Async(string CardAcqID, string TerminalID, string Key, string Track2, string Amount, string AdditionalData, string ProcessingCode, string SystemsTraceAuditNumber, string MACValue, object userState) {
            if ((this.GetAuthorizationTrack2OperationCompleted == null)) {
                this.GetAuthorizationTrack2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAuthorizationTrack2OperationCompleted);
            }
            this.InvokeAsync("GetAuthorizationTrack2", new object[] {
                        CardAcqID,
                        TerminalID,
                        Key,
                        Track2,
                        Amount,
                        AdditionalData,
                        ProcessingCode,
                        SystemsTraceAuditNumber,
                        MACValue}, this.GetAuthorizationTrack2OperationCompleted, userState);
        }
        
        private void OnGetAuthorizationTrack2OperationCompleted(object arg) {
            if ((this.GetAuthorizationTrack2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAuthorizationTrack2Completed(this, new GetAuthorizationTrack2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFENDEZA/GetAuthorizationManual", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Authorization GetAuthorizationManual([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string CardAcqID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string TerminalID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Key, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string PrimaryAccountNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string DateExpiration, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string CVV2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Amount, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string AdditionalData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ProcessingCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SystemsTraceAuditNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string MACValue) {
            object[] results = this.Invoke("GetAuthorizationManual", new object[] {
                        CardAcqID,
                        TerminalID,
                        Key,
                        PrimaryAccountNumber,
                        DateExpiration,
                        CVV2,
                        Amount,
                        AdditionalData,
                        ProcessingCode,
                        SystemsTraceAuditNumber,
                        MACValue});
            return ((Authorization)(results[0]));
        }
        
        public System.IAsyncResult BeginGetAuthorizationManual(string CardAcqID, string TerminalID, string Key, string PrimaryAccountNumber, string DateExpiration, string CVV2, string Amount, string AdditionalData, string ProcessingCode, string SystemsTraceAuditNumber, string MACValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAuthorizationManual", new object[] {
                        CardAcqID,
                        TerminalID,
                        Key,
                        PrimaryAccountNumber,
                        DateExpiration,
                        CVV2,
                        Amount,
                        AdditionalData,
                        ProcessingCode,
                        SystemsTraceAuditNumber,
                        MACValue}, callback, asyncState);
        }
        
        public Authorization EndGetAuthorizationManual(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Authorization)(results[0]));
        }
        
        public void GetAuthorizationManualAsync(string CardAcqID, string TerminalID, string Key, string PrimaryAccountNumber, string DateExpiration, string CVV2, string Amount, string AdditionalData, string ProcessingCode, string SystemsTraceAuditNumber, string MACValue) {
            this.GetAuthorizationManualAsync(CardAcqID, TerminalID, Key, PrimaryAccountNumber, DateExpiration, CVV2, Amount, AdditionalData, ProcessingCode, SystemsTraceAuditNumber, MACValue, null);
        }
        
        public void GetAuthorizationManualAsync(string CardAcqID, string TerminalID, string Key, string PrimaryAccountNumber, string DateExpiration, string CVV2, string Amount, string AdditionalData, string ProcessingCode, string SystemsTraceAuditNumber, string MACValue, object userState) {
            if ((this.GetAuthorizationManualOperationCompleted == null)) {
                this.GetAuthorizationManualOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAuthorizationManualOperationCompleted);
            }
            this.InvokeAsync("GetAuthorizationManual", new object[] {
                        CardAcqID,
                        TerminalID,
                        Key,
                        PrimaryAccountNumber,
                        DateExpiration,
                        CVV2,
                        Amount,
                        AdditionalData,
                        ProcessingCode,
                        SystemsTraceAuditNumber,
                        MACValue}, this.GetAuthorizationManualOperationCompleted, userState);
        }
        
        private void OnGetAuthorizationManualOperationCompleted(object arg) {
            if ((this.GetAuthorizationManualCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAuthorizationManualCompleted(this, new GetAuthorizationManualCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFENDEZA/ReverseTransaction", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Authorization ReverseTransaction([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string CardAcqID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string TerminalID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Key, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string PrimaryAccountNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Amount, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string AdditionalData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ProcessingCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SystemsTraceAuditNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string MACValue) {
            object[] results = this.Invoke("ReverseTransaction", new object[] {
                        CardAcqID,
                        TerminalID,
                        Key,
                        PrimaryAccountNumber,
                        Amount,
                        AdditionalData,
                        ProcessingCode,
                        SystemsTraceAuditNumber,
                        MACValue});
            return ((Authorization)(results[0]));
        }
        
        public System.IAsyncResult BeginReverseTransaction(string CardAcqID, string TerminalID, string Key, string PrimaryAccountNumber, string Amount, string AdditionalData, string ProcessingCode, string SystemsTraceAuditNumber, string MACValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReverseTransaction", new object[] {
                        CardAcqID,
                        TerminalID,
                        Key,
                        PrimaryAccountNumber,
                        Amount,
                        AdditionalData,
                        ProcessingCode,
                        SystemsTraceAuditNumber,
                        MACValue}, callback, asyncState);
        }
        
        public Authorization EndReverseTransaction(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Authorization)(results[0]));
        }
        
        public void ReverseTransactionAsync(string CardAcqID, string TerminalID, string Key, string PrimaryAccountNumber, string Amount, string AdditionalData, string ProcessingCode, string SystemsTraceAuditNumber, string MACValue) {
            this.ReverseTransactionAsync(CardAcqID, TerminalID, Key, PrimaryAccountNumber, Amount, AdditionalData, ProcessingCode, SystemsTraceAuditNumber, MACValue, null);
        }
        
        public void ReverseTransactionAsync(string CardAcqID, string TerminalID, string Key, string PrimaryAccountNumber, string Amount, string AdditionalData, string ProcessingCode, string SystemsTraceAuditNumber, string MACValue, object userState) {
            if ((this.ReverseTransactionOperationCompleted == null)) {
                this.ReverseTransactionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReverseTransactionOperationCompleted);
            }
            this.InvokeAsync("ReverseTransaction", new object[] {
                        CardAcqID,
                        TerminalID,
                        Key,
                        PrimaryAccountNumber,
                        Amount,
                        AdditionalData,
                        ProcessingCode,
                        SystemsTraceAuditNumber,
                        MACValue}, this.ReverseTransactionOperationCompleted, userState);
        }
        
        private void OnReverseTransactionOperationCompleted(object arg) {
            if ((this.ReverseTransactionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReverseTransactionCompleted(this, new ReverseTransactionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFENDEZA/GetVoid", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Authorization GetVoid([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string CardAcqID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string TerminalID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Key, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string PrimaryAccountNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SystemsTraceAuditNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string RetrievalReferenceNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string AuthorizationIdentificationResponse, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Amount, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ProcessingCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string MACValue) {
            object[] results = this.Invoke("GetVoid", new object[] {
                        CardAcqID,
                        TerminalID,
                        Key,
                        PrimaryAccountNumber,
                        SystemsTraceAuditNumber,
                        RetrievalReferenceNumber,
                        AuthorizationIdentificationResponse,
                        Amount,
                        ProcessingCode,
                        MACValue});
            return ((Authorization)(results[0]));
        }
        
        public System.IAsyncResult BeginGetVoid(string CardAcqID, string TerminalID, string Key, string PrimaryAccountNumber, string SystemsTraceAuditNumber, string RetrievalReferenceNumber, string AuthorizationIdentificationResponse, string Amount, string ProcessingCode, string MACValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetVoid", new object[] {
                        CardAcqID,
                        TerminalID,
                        Key,
                        PrimaryAccountNumber,
                        SystemsTraceAuditNumber,
                        RetrievalReferenceNumber,
                        AuthorizationIdentificationResponse,
                        Amount,
                        ProcessingCode,
                        MACValue}, callback, asyncState);
        }
        
        public Authorization EndGetVoid(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Authorization)(results[0]));
        }
        
        public void GetVoidAsync(string CardAcqID, string TerminalID, string Key, string PrimaryAccountNumber, string SystemsTraceAuditNumber, string RetrievalReferenceNumber, string AuthorizationIdentificationResponse, string Amount, string ProcessingCode, string MACValue) {
            this.GetVoidAsync(CardAcqID, TerminalID, Key, PrimaryAccountNumber, SystemsTraceAuditNumber, RetrievalReferenceNumber, AuthorizationIdentificationResponse, Amount, ProcessingCode, MACValue, null);
        }
        
        public void GetVoidAsync(string CardAcqID, string TerminalID, string Key, string PrimaryAccountNumber, string SystemsTraceAuditNumber, string RetrievalReferenceNumber, string AuthorizationIdentificationResponse, string Amount, string ProcessingCode, string MACValue, object userState) {
            if ((this.GetVoidOperationCompleted == null)) {
                this.GetVoidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVoidOperationCompleted);
            }
            this.InvokeAsync("GetVoid", new object[] {
                        CardAcqID,
                        TerminalID,
                        Key,
                        PrimaryAccountNumber,
                        SystemsTraceAuditNumber,
                        RetrievalReferenceNumber,
                        AuthorizationIdentificationResponse,
                        Amount,
                        ProcessingCode,
                        MACValue}, this.GetVoidOperationCompleted, userState);
        }
        
        private void OnGetVoidOperationCompleted(object arg) {
            if ((this.GetVoidCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVoidCompleted(this, new GetVoidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFENDEZA/KeyExchange", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string KeyExchange([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string CardAcqID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string TerminalID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string OldKey) {
            object[] results = this.Invoke("KeyExchange", new object[] {
                        CardAcqID,
                        TerminalID,
                        OldKey});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginKeyExchange(string CardAcqID, string TerminalID, string OldKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("KeyExchange", new object[] {
                        CardAcqID,
                        TerminalID,
                        OldKey}, callback, asyncState);
        }
        
        public string EndKeyExchange(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void KeyExchangeAsync(string CardAcqID, string TerminalID, string OldKey) {
            this.KeyExchangeAsync(CardAcqID, TerminalID, OldKey, null);
        }
        
        public void KeyExchangeAsync(string CardAcqID, string TerminalID, string OldKey, object userState) {
            if ((this.KeyExchangeOperationCompleted == null)) {
                this.KeyExchangeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKeyExchangeOperationCompleted);
            }
            this.InvokeAsync("KeyExchange", new object[] {
                        CardAcqID,
                        TerminalID,
                        OldKey}, this.KeyExchangeOperationCompleted, userState);
        }
        
        private void OnKeyExchangeOperationCompleted(object arg) {
            if ((this.KeyExchangeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KeyExchangeCompleted(this, new KeyExchangeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFENDEZA/EchoTest", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string EchoTest([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Data) {
            object[] results = this.Invoke("EchoTest", new object[] {
                        Data});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginEchoTest(string Data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EchoTest", new object[] {
                        Data}, callback, asyncState);
        }
        
        public string EndEchoTest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void EchoTestAsync(string Data) {
            this.EchoTestAsync(Data, null);
        }
        
        public void EchoTestAsync(string Data, object userState) {
            if ((this.EchoTestOperationCompleted == null)) {
                this.EchoTestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEchoTestOperationCompleted);
            }
            this.InvokeAsync("EchoTest", new object[] {
                        Data}, this.EchoTestOperationCompleted, userState);
        }
        
        private void OnEchoTestOperationCompleted(object arg) {
            if ((this.EchoTestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EchoTestCompleted(this, new EchoTestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/TELNOTOR.EPS.BE")]
    public class Authorization {
        
        private string additionalDataField;

        private double amountField;
        
        private bool amountFieldSpecified;
        
        private string authorizationIdentificationResponseField;
        
        private string cardAcquirerIDField;
        
        private string dateLocalTransField;
        
        private string mACValueField;
        
        private string primaryAccountNumberField;
        
        private string responseCodeField;
        
        private string responseCodeDescriptionField;
        
        private string retrievalReferenceNumberField;
        
        private string systemsTraceAuditNumberField;
        
        private string terminalIDField;
        
        private string timeLocalTransField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AdditionalData {
            get {
                return this.additionalDataField;
            }
            set {
                this.additionalDataField = value;
            }
        }
        
        public double Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountSpecified {
            get {
                return this.amountFieldSpecified;
            }
            set {
                this.amountFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AuthorizationIdentificationResponse {
            get {
                return this.authorizationIdentificationResponseField;
            }
            set {
                this.authorizationIdentificationResponseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CardAcquirerID {
            get {
                return this.cardAcquirerIDField;
            }
            set {
                this.cardAcquirerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DateLocalTrans {
            get {
                return this.dateLocalTransField;
            }
            set {
                this.dateLocalTransField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MACValue {
            get {
                return this.mACValueField;
            }
            set {
                this.mACValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PrimaryAccountNumber {
            get {
                return this.primaryAccountNumberField;
            }
            set {
                this.primaryAccountNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ResponseCode {
            get {
                return this.responseCodeField;
            }
            set {
                this.responseCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ResponseCodeDescription {
            get {
                return this.responseCodeDescriptionField;
            }
            set {
                this.responseCodeDescriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RetrievalReferenceNumber {
            get {
                return this.retrievalReferenceNumberField;
            }
            set {
                this.retrievalReferenceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SystemsTraceAuditNumber {
            get {
                return this.systemsTraceAuditNumberField;
            }
            set {
                this.systemsTraceAuditNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TerminalID {
            get {
                return this.terminalIDField;
            }
            set {
                this.terminalIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TimeLocalTrans {
            get {
                return this.timeLocalTransField;
            }
            set {
                this.timeLocalTransField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void GetAuthorizationTrack2CompletedEventHandler(object sender, GetAuthorizationTrack2CompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetAuthorizationTrack2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAuthorizationTrack2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Authorization Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Authorization)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void GetAuthorizationManualCompletedEventHandler(object sender, GetAuthorizationManualCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetAuthorizationManualCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAuthorizationManualCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Authorization Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Authorization)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void ReverseTransactionCompletedEventHandler(object sender, ReverseTransactionCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReverseTransactionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReverseTransactionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Authorization Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Authorization)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void GetVoidCompletedEventHandler(object sender, GetVoidCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetVoidCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetVoidCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Authorization Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Authorization)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void KeyExchangeCompletedEventHandler(object sender, KeyExchangeCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class KeyExchangeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KeyExchangeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void EchoTestCompletedEventHandler(object sender, EchoTestCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EchoTestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EchoTestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
