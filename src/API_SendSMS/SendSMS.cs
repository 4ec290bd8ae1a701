namespace BELSANO.API_SendSMS {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SendSMSSoap", Namespace="http://BelsaNo.com")]
    public class SendSMS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public SendSMS() {
            this.Url = global::BELSANO.Properties.Settings.Default.BELSANO_API_SendSMS_SendSMS;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BelsaNo.com/SendGroupSMS", RequestNamespace="http://BelsaNo.com", ResponseNamespace="http://BelsaNo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendGroupSMS(string signature, string from, string[] to, string text, bool isFlash, string udh, ref int success, ref string[] retStr) {
            object[] results = this.Invoke("SendGroupSMS", new object[] {
                        signature,
                        from,
                        to,
                        text,
                        isFlash,
                        udh,
                        success,
                        retStr});
            success = ((int)(results[1]));
            retStr = ((string[])(results[2]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BelsaNo.com/SendGroupSmsSimple", RequestNamespace="http://BelsaNo.com", ResponseNamespace="http://BelsaNo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendGroupSmsSimple(string signature, string from, string[] to, string text, bool isFlash, string udh) {
            object[] results = this.Invoke("SendGroupSmsSimple", new object[] {
                        signature,
                        from,
                        to,
                        text,
                        isFlash,
                        udh});
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BelsaNo.com/GetDelivery", RequestNamespace="http://BelsaNo.com", ResponseNamespace="http://BelsaNo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetDelivery(string signature, string recId) {
            object[] results = this.Invoke("GetDelivery", new object[] {
                        signature,
                        recId});
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BelsaNo.com/GetSMSNumbers", RequestNamespace="http://BelsaNo.com", ResponseNamespace="http://BelsaNo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSMSNumbers(string signature, int NumberType, ref string[] numbers) {
            object[] results = this.Invoke("GetSMSNumbers", new object[] {
                        signature,
                        NumberType,
                        numbers});
            numbers = ((string[])(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BelsaNo.com/MessageInfo", RequestNamespace="http://BelsaNo.com", ResponseNamespace="http://BelsaNo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double MessageInfo(string signature, string MsgBody, ref int part, ref bool isUnicode) {
            object[] results = this.Invoke("MessageInfo", new object[] {
                        signature,
                        MsgBody,
                        part,
                        isUnicode});
            part = ((int)(results[1]));
            isUnicode = ((bool)(results[2]));
            return ((double)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BelsaNo.com/SendToGroup", RequestNamespace="http://BelsaNo.com", ResponseNamespace="http://BelsaNo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendToGroup(string signature, string from, string groupIdEncrypt, string text, bool isFlash, string udh, ref int success, ref string[] retStr) {
            object[] results = this.Invoke("SendToGroup", new object[] {
                        signature,
                        from,
                        groupIdEncrypt,
                        text,
                        isFlash,
                        udh,
                        success,
                        retStr});
            success = ((int)(results[1]));
            retStr = ((string[])(results[2]));
            return ((int)(results[0]));
        }
    }
}
